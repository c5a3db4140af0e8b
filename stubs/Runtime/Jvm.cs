// Stand-in for the JVM: Java classes are C# classes marked [Java], found by JNI name; members by Java name and a JNI
// signature derived from their C# types. An object made for a managed subclass (an ACW) sends the Java methods its
// managed type overrides to the [Register] connectors of the bindings.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Jvm
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
	public sealed class JavaAttribute : Attribute
	{
		public JavaAttribute (string name) { Name = name; }
		public string Name { get; }
	}

	/// <summary>A Java exception thrown by stand-in Java code.</summary>
	public sealed class JavaException : Exception
	{
		public JavaException (ThrowableJ throwable) : base (throwable.getMessage ()) { Throwable = throwable; }
		public ThrowableJ Throwable { get; }
	}

	[Java ("java/lang/Object")]
	public class JObject
	{
		/// <summary>The managed subclass this object was made for, if any.</summary>
		internal Type Acw;
		/// <summary>The constructor that FinishCreateInstance runs.</summary>
		internal (MethodBase, JValue[]) PendingInit;

		public virtual string toString () => JClass.Of (this).Name.Replace ('/', '.') + "@" + GetHashCode ().ToString ("x");

		public override string ToString () => toString ();

		/// <summary>Calls a Java method of this object that a managed subclass may override.</summary>
		protected internal object Up (string name, params object[] args) => JClass.CallVirtual (this, name, args);
	}

	public sealed class JClass
	{
		static readonly ConcurrentDictionary<string, JClass> byName = new ConcurrentDictionary<string, JClass> ();
		static Dictionary<string, Type> standins;
		static readonly ConcurrentDictionary<(Type, string, string), Delegate> overrides = new ConcurrentDictionary<(Type, string, string), Delegate> ();

		public string Name { get; private set; }
		/// <summary>The C# stand-in type.</summary>
		public Type Type { get; private set; }
		/// <summary>The managed type, for the Java class made for a managed subclass.</summary>
		public Type Managed { get; private set; }

		public static JClass ForName (string name)
		{
			return byName.GetOrAdd (name, n => {
				standins ??= typeof (JClass).Assembly.GetTypes ().Where (t => t.GetCustomAttribute<JavaAttribute> () != null)
					.ToDictionary (t => t.GetCustomAttribute<JavaAttribute> ().Name);
				if (standins.TryGetValue (n, out var type))
					return new JClass { Name = n, Type = type };
				var managed = Java.Interop.TypeManager.GetJavaToManagedType (n);
				if (managed != null && managed.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r && !r.DoNotGenerateAcw)
					return new JClass { Name = n, Type = StandinBase (managed), Managed = managed };
				throw new JavaException (new ThrowableJ ("java.lang.NoClassDefFoundError: " + n));
			});
		}

		public static JClass Of (object o)
		{
			if (o is JObject j && j.Acw != null)
				return ForManaged (j.Acw);
			if (o is string)
				return ForName ("java/lang/String");
			if (o is Array a)
				return byName.GetOrAdd (Descriptor (a.GetType ()), n => new JClass { Name = n, Type = a.GetType () });
			return ForName (JavaName (o.GetType ()));
		}

		/// <summary>The Java class made for a managed subclass (an ACW).</summary>
		public static JClass ForManaged (Type managed)
		{
			var r = managed.GetCustomAttribute<RegisterAttribute> (false);
			if (r != null)
				return ForName (r.Name);
			return byName.GetOrAdd ("acw/" + managed.FullName.Replace ('.', '/'), n => new JClass { Name = n, Type = StandinBase (managed), Managed = managed });
		}

		/// <summary>The stand-in type of the nearest bound Java base of a managed type.</summary>
		public static Type StandinBase (Type managed)
		{
			for (var t = managed; ; t = t.BaseType) {
				var r = t.GetCustomAttribute<RegisterAttribute> (false);
				if (r != null && r.DoNotGenerateAcw) {
					var type = ForName (r.Name).Type;
					return type == typeof (JObject) ? typeof (AcwObject) : type;
				}
			}
		}

		public bool IsInstance (object o)
		{
			if (o == null)
				return true;
			if (o is JObject j && j.Acw != null) {
				if (Managed != null)
					return Managed.IsAssignableFrom (j.Acw);
				if (ManagedImplements (j.Acw, Name))
					return true;
				return !(o is AcwObject && Type.IsInterface) && Type.IsInstanceOfType (o);
			}
			return Managed == null && Type.IsInstanceOfType (o);
		}

		static bool ManagedImplements (Type managed, string javaName)
			=> managed.GetInterfaces ().Concat (Bases (managed)).Any (t => t.GetCustomAttribute<RegisterAttribute> (false)?.Name == javaName);

		static IEnumerable<Type> Bases (Type t)
		{
			for (; t != null; t = t.BaseType)
				yield return t;
		}

		public static string JavaName (Type t)
		{
			if (t == typeof (string))
				return "java/lang/String";
			if (t == typeof (object))
				return "java/lang/Object";
			for (; t != null; t = t.BaseType)
				if (t.GetCustomAttribute<JavaAttribute> () is JavaAttribute a)
					return a.Name;
			throw new InvalidOperationException ("not a Java type");
		}

		public static string Descriptor (Type t)
		{
			if (t == typeof (void)) return "V";
			if (t == typeof (bool)) return "Z";
			if (t == typeof (int)) return "I";
			if (t == typeof (long)) return "J";
			if (t == typeof (float)) return "F";
			if (t == typeof (double)) return "D";
			if (t.IsArray) return "[" + Descriptor (t.GetElementType ());
			return "L" + JavaName (t) + ";";
		}

		public static string Signature (MethodBase m)
			=> "(" + string.Concat (m.GetParameters ().Select (p => Descriptor (p.ParameterType))) + ")" + (m is MethodInfo mi ? Descriptor (mi.ReturnType) : "V");

		/// <summary>The stand-in member with this Java name and signature; an unknown one throws NoSuchMethodError.</summary>
		public MethodBase FindMethod (string name, string sig, bool isStatic)
		{
			var flags = BindingFlags.Public | BindingFlags.Instance | (isStatic ? BindingFlags.Static | BindingFlags.FlattenHierarchy : 0);
			IEnumerable<MethodBase> candidates = name == "<init>" ? Type.GetConstructors () : Type.GetMethods (flags).Where (m => m.Name == name && m.IsStatic == isStatic);
			if (Type.IsInterface && !isStatic)
				candidates = candidates.Concat (Type.GetInterfaces ().SelectMany (i => i.GetMethods ()).Where (m => m.Name == name));
			var found = candidates.FirstOrDefault (m => Signature (m) == sig);
			if (found == null && !(Managed != null && Override (Managed, name, sig) != null))
				throw new JavaException (new ThrowableJ ("java.lang.NoSuchMethodError: " + Name + "." + name + sig));
			return found;
		}

		public static ConstructorInfo Constructor (Type type, string sig)
			=> type.GetConstructors ().FirstOrDefault (c => Signature (c) == sig)
				?? throw new JavaException (new ThrowableJ ("java.lang.NoSuchMethodError: " + JavaName (type) + ".<init>" + sig));

		public FieldInfo FindField (string name, string sig)
		{
			var f = Type.GetField (name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy);
			if (f == null || Descriptor (f.FieldType) != sig)
				throw new JavaException (new ThrowableJ ("java.lang.NoSuchFieldError: " + Name + "." + name));
			return f;
		}

		/// <summary>The connector delegate of the managed override of a Java method, or null.</summary>
		public static Delegate Override (Type managed, string name, string sig)
		{
			return overrides.GetOrAdd ((managed, name, sig), key => {
				const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
				foreach (var i in managed.GetInterfaces ())
					foreach (var m in i.GetMethods ())
						if (Matches (m, name, sig, out var r))
							return Connect (m, r);
				var acwTypes = Bases (managed).TakeWhile (t => t.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw != true).ToList ();
				foreach (var t in Bases (managed).Skip (acwTypes.Count))
					foreach (var m in t.GetMethods (all))
						if (Matches (m, name, sig, out var r) && acwTypes.Any (a => a.GetMethods (all).Any (o => o.GetBaseDefinition () == m.GetBaseDefinition ())))
							return Connect (m, r);
				return null;
			});
		}

		static bool Matches (MethodInfo m, string name, string sig, out RegisterAttribute r)
		{
			r = m.GetCustomAttribute<RegisterAttribute> ();
			return r != null && r.Name == name && r.Signature == sig && !string.IsNullOrEmpty (r.Connector);
		}

		static Delegate Connect (MethodInfo m, RegisterAttribute r)
		{
			var parts = r.Connector.Split (':', 2);
			var type = parts.Length > 1 ? Type.GetType (parts [1].Replace ('/', '+'), true) : m.DeclaringType;
			return (Delegate) type.GetMethod (parts [0], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).Invoke (null, null);
		}

		/// <summary>Runs a managed override through its connector: Java values go in as handles and come back out.</summary>
		public static object CallManaged (Delegate connector, object self, object[] args)
		{
			var ps = connector.Method.GetParameters ();
			var values = new object [ps.Length];
			values [0] = IntPtr.Zero;
			values [1] = JNIEnv.Ref (self);
			for (int i = 2; i < ps.Length; i++)
				values [i] = ps [i].ParameterType == typeof (IntPtr) ? JNIEnv.Ref (args [i - 2]) : Convert.ChangeType (args [i - 2], ps [i].ParameterType);
			var result = Invoke (connector.Method, connector.Target, values);
			return result is IntPtr h ? JNIEnv.Deref (h) : result;
		}

		/// <summary>A call of a Java interface method: the managed implementation of an ACW, else the stand-in method.</summary>
		public static object CallVirtual (object self, MethodInfo method, object[] args)
		{
			if (self is JObject j && j.Acw != null && Override (j.Acw, method.Name, Signature (method)) is Delegate d)
				return CallManaged (d, self, args);
			if (self is AcwObject || !method.DeclaringType.IsInstanceOfType (self))
				throw new JavaException (new ThrowableJ ("java.lang.AbstractMethodError: " + method.Name + Signature (method)));
			return Invoke (method, self, args);
		}

		/// <summary>A virtual call: the managed override if the object's managed type has one, else the stand-in method.</summary>
		public static object CallVirtual (object self, string name, object[] args)
		{
			var method = self.GetType ().GetMethods ().Concat (self.GetType ().GetInterfaces ().SelectMany (i => i.GetMethods ()))
				.First (m => m.Name == name && m.GetParameters ().Length == args.Length);
			return CallVirtual (self, method, args);
		}

		public static object Invoke (MethodBase m, object target, object[] args)
		{
			var ps = m.GetParameters ();
			for (int i = 0; i < ps.Length; i++)
				if (args [i] != null && ps [i].ParameterType.IsPrimitive)
					args [i] = Convert.ChangeType (args [i], ps [i].ParameterType);
				else if (args [i] is JObject j && ps [i].ParameterType.IsInterface && !ps [i].ParameterType.IsInstanceOfType (j))
					args [i] = JavaProxy.For (j, ps [i].ParameterType);
			try {
				return m.Invoke (target, args);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}
	}

	/// <summary>A java.lang.Object made for a managed class: its interface methods go to the managed implementation.</summary>
	public sealed class AcwObject : JObject
	{
	}

	/// <summary>A Java interface of an object made for a managed class that implements it: calls go to the managed implementation.</summary>
	public class JavaProxy : DispatchProxy
	{
		internal JObject Target;

		internal static object For (JObject target, Type javaInterface)
		{
			var proxy = (JavaProxy) Create (javaInterface, typeof (JavaProxy));
			proxy.Target = target;
			return proxy;
		}

		protected override object Invoke (MethodInfo method, object[] args) => JClass.CallVirtual (Target, method, args);
	}

	[Java ("java/lang/Throwable")]
	public class ThrowableJ : JObject
	{
		readonly string message;
		public ThrowableJ (string message) { this.message = message; }
		public string getMessage () => message;
		public override string toString () => JClass.Of (this).Name.Replace ('/', '.') + (message == null ? "" : ": " + message);
		public JavaException Throw () => new JavaException (this);
	}

	[Java ("java/lang/Exception")]
	public class ExceptionJ : ThrowableJ
	{
		public ExceptionJ (string message) : base (message) { }
	}

	[Java ("java/lang/RuntimeException")]
	public class RuntimeExceptionJ : ExceptionJ
	{
		public RuntimeExceptionJ (string message) : base (message) { }
	}

	[Java ("java/lang/String")]
	public sealed class StringJ
	{
	}

	[Java ("java/lang/Void")]
	public sealed class VoidJ : JObject
	{
	}

	[Java ("java/lang/Enum")]
	public abstract class EnumJ : JObject
	{
		string constant;

		public string name () => constant ??= GetType ().GetFields (BindingFlags.Public | BindingFlags.Static).First (f => f.GetValue (null) == this).Name;
		public override string toString () => name ();

		/// <summary>The constants of an enum class, in declaration order.</summary>
		protected static T[] Values<T> () where T : EnumJ
			=> typeof (T).GetFields (BindingFlags.Public | BindingFlags.Static).Where (f => f.FieldType == typeof (T)).Select (f => (T) f.GetValue (null)).Distinct ().ToArray ();

		protected static T ValueOf<T> (string name) where T : EnumJ
			=> Values<T> ().FirstOrDefault (v => v.name () == name)
				?? throw new RuntimeExceptionJ ("No enum constant " + JavaName (typeof (T)) + "." + name).Throw ();

		static string JavaName (Type t) => JClass.JavaName (t).Replace ('/', '.');
	}
}
