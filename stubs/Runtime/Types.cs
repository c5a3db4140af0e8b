// Stand-in for Mono.Android's runtime types (Android.Runtime, Java.Interop) that the bindings use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Assembly)]
	public sealed class ResourceDesignerAttribute : Attribute
	{
		public ResourceDesignerAttribute (string fullName) { FullName = fullName; }
		public string FullName { get; }
		public bool IsApplication { get; set; }
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	/// <summary>One JNI argument: a boxed primitive or a handle.</summary>
	public struct JValue
	{
		internal readonly object Value;
		public JValue (IntPtr value) { Value = value; }
		public JValue (bool value) { Value = value; }
		public JValue (int value) { Value = value; }
		public JValue (long value) { Value = value; }
		public JValue (float value) { Value = value; }
		public JValue (double value) { Value = value; }
		public JValue (IJavaObject value) { Value = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate unchanged, so an exception thrown by a managed override reaches the
		/// Java caller as a plain .NET exception; Mono.Android's version wraps the delegate so such
		/// exceptions are passed on to Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class Extensions
	{
		public static T JavaCast<T> (this IJavaObject instance) where T : class, IJavaObject
			=> instance as T ?? JNIEnv.Wrap<T> (instance?.Handle ?? IntPtr.Zero, false);
	}

	/// <summary>Does what the Android runtime does with the app's resource designer: runs its UpdateIdValues once.</summary>
	public static class ResourceIdManager
	{
		static bool updated;

		public static void UpdateIdValues ()
		{
			if (updated)
				return;
			updated = true;
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
				var designer = assembly.GetCustomAttribute<ResourceDesignerAttribute> ();
				if (designer != null && designer.IsApplication)
					assembly.GetType (designer.FullName, true).GetMethod ("UpdateIdValues", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).Invoke (null, null);
			}
		}
	}

	/// <summary>A managed copy of a java.util collection; ToLocalJniHandle makes a Java ArrayList or HashSet.</summary>
	public class JavaList : List<object>
	{
		/// <summary>
		/// Ignores transfer and returns a managed copy of the Java list's items; Mono.Android's
		/// JavaList wraps the Java object, so changes show on both sides.
		/// </summary>
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : JNIEnv.ToManagedList<Java.Lang.Object> (handle);
	}

	public class JavaList<T> : List<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : JNIEnv.ToManagedList<T> (handle);

		public static IntPtr ToLocalJniHandle (IList<T> items) => JNIEnv.NewJavaCollection (items, false);
	}

	public class JavaCollection<T> : List<T>
	{
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : JNIEnv.ToManagedList<T> (handle);

		public static IntPtr ToLocalJniHandle (IEnumerable items) => JNIEnv.NewJavaCollection (items, false);
	}

	public class JavaSet<T> : HashSet<T>
	{
		/// <summary>
		/// Returns a plain HashSet copy and ignores transfer; Mono.Android's JavaSet wraps the Java
		/// set itself.
		/// </summary>
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new HashSet<T> (JNIEnv.ToManagedList<T> (handle));

		public static IntPtr ToLocalJniHandle (IEnumerable items) => JNIEnv.NewJavaCollection (items, true);
	}
}

namespace Java.Interop
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string[] typeParameters) { TypeParameters = typeParameters; }
		public string[] TypeParameters { get; }
	}

	/// <summary>Maps Java class names to managed binding types.</summary>
	public static class TypeManager
	{
		static readonly List<(string Package, Converter<string, Type> Lookup)> packages = new List<(string, Converter<string, Type>)> ();
		static Dictionary<string, Type> registered;
		static int scanned;

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			for (int i = 0; i < packages.Length; i++)
				TypeManager.packages.Add ((packages [i], lookups [i]));
		}

		/// <summary>mappings holds "java/class/Name:Managed.Type, Assembly" entries.</summary>
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			string prefix = javaType + ":";
			return mappings.FirstOrDefault (m => m.StartsWith (prefix, StringComparison.Ordinal))?.Substring (prefix.Length);
		}

		/// <summary>The managed type bound to a Java class: a registered package lookup first, then the [Register] names.</summary>
		public static Type GetJavaToManagedType (string javaType)
		{
			foreach (var (package, lookup) in packages)
				if (javaType.StartsWith (package + "/", StringComparison.Ordinal) && lookup (javaType) is Type type)
					return type;
			lock (packages) {
				var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
				if (registered == null || (scanned != assemblies.Length && !registered.ContainsKey (javaType))) {
					scanned = assemblies.Length;
					registered = new Dictionary<string, Type> ();
					foreach (var t in assemblies.Where (a => !a.IsDynamic).SelectMany (a => a.GetTypes ())) {
						var r = t.GetCustomAttribute<Android.Runtime.RegisterAttribute> (false);
						if (r != null && !t.Name.EndsWith ("Invoker", StringComparison.Ordinal))
							registered.TryAdd (r.Name, t);
					}
				}
				return registered.GetValueOrDefault (javaType);
			}
		}
	}

	public static class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is TImplementor impl) {
				remove (impl);
				if (empty (impl)) {
					unsetListener (impl);
					implementor = null;
				}
			}
		}
	}
}
