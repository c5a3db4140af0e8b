/*
 * Registers no package lookups with TypeManager and keeps a helper that turns a Java type name
 * into a managed Type.
 */
using System;

namespace Java.Interop
{
    internal class __TypeRegistrations
    {
        public __TypeRegistrations()
        {
        }

        public static void RegisterPackages()
        {
            TypeManager.RegisterPackages(new string[0], new Converter<string, Type>[0]);
        }

        private static Type Lookup(string[] mappings, string javaType)
        {
            string typeName = TypeManager.LookupTypeMapping(mappings, javaType);
            // Lookup returns null when no mapping matches the Java type name.
            if (typeName == null)
                return null;
            return Type.GetType(typeName);
        }
    }
}
