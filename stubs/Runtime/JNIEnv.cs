// Stand-in for Mono.Android's JNIEnv: an in-process JNI over the stand-in JVM in Jvm.cs. Handles index a table of
// Java objects (stand-in objects, strings, arrays), classes and member ids; references are never freed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Jvm;

namespace Android.Runtime
{
	public static class JNIEnv
	{
		sealed class MemberId
		{
			public JClass Class;
			public string Name, Signature;
			public MethodBase Method;
			public FieldInfo Field;
		}

		static readonly List<object> table = new List<object> { null };
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<(IntPtr, string, string, bool), IntPtr> members = new Dictionary<(IntPtr, string, string, bool), IntPtr> ();
		static readonly Dictionary<IntPtr, IJavaObject> peers = new Dictionary<IntPtr, IJavaObject> ();
		static bool initialized;

		/// <summary>Starts the runtime the way Android starts an app: each assembly's type registrations are run once.</summary>
		public static void Initialize ()
		{
			if (initialized)
				return;
			initialized = true;
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
				assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)?.Invoke (null, null);
		}

		internal static IntPtr Ref (object o)
		{
			if (o == null)
				return IntPtr.Zero;
			if (o is JavaProxy p)
				o = p.Target;
			lock (table) {
				if (!handles.TryGetValue (o, out var h)) {
					table.Add (o);
					handles [o] = h = (IntPtr) (table.Count - 1);
				}
				return h;
			}
		}

		internal static object Deref (IntPtr handle)
		{
			lock (table)
				return table [(int) handle];
		}

		internal static void AddPeer (IntPtr handle, IJavaObject peer)
		{
			lock (peers)
				peers.TryAdd (handle, peer);
		}

		/// <summary>The live peer of a handle, or a new wrapper of the managed type that TypeManager maps, else T, else T's Invoker.</summary>
		internal static T Wrap<T> (IntPtr handle, bool usePeer = true) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			IJavaObject peer;
			lock (peers)
				peers.TryGetValue (handle, out peer);
			if (usePeer && peer is T found)
				return found;
			return (T) Wrap (handle, typeof (T));
		}

		internal static object Wrap (IntPtr handle, Type want)
		{
			var value = Deref (handle);
			if (want == typeof (string) || value is string)
				return value;
			var cls = JClass.Of (value);
			Type type = null;
			for (var t = cls.Type; type == null && t != null; t = t.BaseType) {
				var name = t.GetCustomAttribute<JavaAttribute> (false)?.Name;
				var managed = name == null ? null : Java.Interop.TypeManager.GetJavaToManagedType (name);
				if (managed != null && want.IsAssignableFrom (managed))
					type = managed;
			}
			if (type == null) {
				var r = want.GetCustomAttribute<RegisterAttribute> (false);
				if (!want.IsInterface && (r == null || !JClass.ForName (r.Name).IsInstance (value)))
					throw new InvalidCastException ($"Unable to convert instance of type '{cls.Name.Replace ('/', '.')}' to type '{want.FullName}'.");
				type = want;
			}
			if (type.IsAbstract)
				type = type.Assembly.GetType (type.FullName + "Invoker", true);
			return Activator.CreateInstance (type, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		public static IntPtr FindClass (string classname) => Ref (JClass.ForName (classname));

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		static JClass Class (IntPtr jclass) => (JClass) Deref (jclass);

		static IntPtr Member (IntPtr jclass, string name, string sig, bool isStatic, bool field)
		{
			try {
				return FindMember (jclass, name, sig, isStatic, field);
			} catch (JavaException e) {
				throw Managed (e);
			}
		}

		static IntPtr FindMember (IntPtr jclass, string name, string sig, bool isStatic, bool field)
		{
			lock (members) {
				if (!members.TryGetValue ((jclass, name, sig, field), out var id)) {
					var cls = Class (jclass);
					var member = new MemberId { Class = cls, Name = name, Signature = sig };
					if (field)
						member.Field = cls.FindField (name, sig);
					else
						member.Method = cls.FindMethod (name, sig, isStatic);
					members [(jclass, name, sig, field)] = id = Ref (member);
				}
				return id;
			}
		}

		public static IntPtr GetMethodID (IntPtr jclass, string name, string sig) => Member (jclass, name, sig, false, false);
		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string sig) => Member (jclass, name, sig, true, false);
		public static IntPtr GetFieldID (IntPtr jclass, string name, string sig) => Member (jclass, name, sig, false, true);
		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) => Member (jclass, name, sig, true, true);

		/// <summary>The Java arguments of a call, unmarshalled per the signature.</summary>
		static object[] Arguments (string sig, JValue[] args)
		{
			var values = new object [args.Length];
			int i = 0;
			for (int p = 1; sig [p] != ')'; p++, i++) {
				int start = p;
				while (sig [p] == '[')
					p++;
				if (sig [p] == 'L')
					p = sig.IndexOf (';', p);
				values [i] = sig [start] == 'L' || sig [start] == '[' ? Deref ((IntPtr) args [i].Value) : args [i].Value;
			}
			return values;
		}

		static object Call (IntPtr self, IntPtr methodID, bool isVirtual, JValue[] args)
		{
			var m = (MemberId) Deref (methodID);
			var target = self == IntPtr.Zero ? null : Deref (self);
			var values = Arguments (m.Signature, args);
			try {
				if (isVirtual && target is JObject j && j.Acw != null && JClass.Override (j.Acw, m.Name, m.Signature) is Delegate d)
					return JClass.CallManaged (d, target, values);
				if (m.Method == null)
					throw new JavaException (new ThrowableJ ("java.lang.AbstractMethodError: " + m.Name + m.Signature));
				return JClass.Invoke (m.Method, m.Method.IsStatic ? null : target, values);
			} catch (JavaException e) {
				throw Managed (e);
			}
		}

		static Exception Managed (JavaException e) => (Exception) Wrap (Ref (e.Throwable), typeof (Java.Lang.Throwable));

		static IntPtr Result (object o) => o is IntPtr h ? h : Ref (o);

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Result (Call (jobject, jmethod, true, parms));
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Call (jobject, jmethod, true, parms);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (bool) Call (jobject, jmethod, true, parms);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (int) Call (jobject, jmethod, true, parms);
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (long) Call (jobject, jmethod, true, parms);
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (float) Call (jobject, jmethod, true, parms);
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (double) Call (jobject, jmethod, true, parms);

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Result (Call (jobject, jmethod, false, parms));
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call (jobject, jmethod, false, parms);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (bool) Call (jobject, jmethod, false, parms);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (int) Call (jobject, jmethod, false, parms);
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (long) Call (jobject, jmethod, false, parms);

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Result (Call (IntPtr.Zero, jmethod, false, parms));
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call (IntPtr.Zero, jmethod, false, parms);
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (bool) Call (IntPtr.Zero, jmethod, false, parms);
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (int) Call (IntPtr.Zero, jmethod, false, parms);
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (long) Call (IntPtr.Zero, jmethod, false, parms);

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => Ref (((MemberId) Deref (jfieldID)).Field.GetValue (Deref (jobject)));
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) => ((MemberId) Deref (jfieldID)).Field.SetValue (Deref (jobject), Deref (val));
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => Ref (((MemberId) Deref (jfieldID)).Field.GetValue (null));
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) => ((MemberId) Deref (jfieldID)).Field.SetValue (null, Deref (val));

		static IntPtr Create (Type standin, Type acw, MethodBase ctor, JValue[] args)
		{
			var o = (JObject) System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject (standin);
			o.Acw = acw;
			o.PendingInit = (ctor, args);
			return Ref (o);
		}

		/// <summary>Makes the Java object for a managed type: the nearest bound Java base, made for the managed subclass.</summary>
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters)
		{
			var acw = type.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true ? null : type;
			var standin = JClass.StandinBase (type);
			return Create (standin, acw, JClass.Constructor (standin, jniCtorSignature), constructorParameters);
		}

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters)
			=> StartCreateInstance (JClass.ForName (jniClassName).Managed ?? throw new InvalidOperationException (jniClassName), jniCtorSignature, constructorParameters);

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
			=> Create (Class (jclass).Type, null, ((MemberId) Deref (constructorId)).Method, constructorParameters);

		/// <summary>Runs the Java constructor once the managed peer holds the handle.</summary>
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) => Construct (instance);
		/// <summary>
		/// Both FinishCreateInstance overloads ignore every argument but the instance. They run the
		/// constructor and arguments that StartCreateInstance saved. Mono.Android's
		/// FinishCreateInstance instead invokes the constructor named by the signature or
		/// constructor id it is given, with the parameters it is given.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => Construct (instance);

		static void Construct (IntPtr instance)
		{
			var o = (JObject) Deref (instance);
			var (ctor, args) = o.PendingInit;
			o.PendingInit = default;
			if (ctor != null)
				JClass.Invoke (ctor, o, Arguments (JClass.Signature (ctor), args));
		}

		public static IntPtr NewString (string text) => Ref (text);

		/// <summary>
		/// The transfer argument is ignored here. Mono.Android's GetString deletes the local
		/// reference when ownership is TransferLocalRef.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => value == IntPtr.Zero ? null : (string) Deref (value);

		/// <summary>
		/// This stub hands back the same handle. Real JNI's NewGlobalRef returns a new global
		/// reference that is distinct from the local one passed in.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		/// <summary>
		/// DeleteLocalRef and DeleteGlobalRef do nothing here, so a handle stays usable after
		/// deletion. In Mono.Android they release the JNI reference, and the handle must not be
		/// used afterwards.
		/// </summary>
		public static void DeleteLocalRef (IntPtr jobject) { }
		public static void DeleteGlobalRef (IntPtr jobject) { }

		/// <summary>
		/// This returns the peer's own handle. Mono.Android's ToLocalJniHandle creates a new local
		/// reference to it, which the caller owns.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		public static IntPtr GetObjectClass (IntPtr jobject) => Ref (JClass.Of (Deref (jobject)));

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => Class (clazz).IsInstance (Deref (obj));

		public static string GetClassNameFromInstance (IntPtr jobject) => JClass.Of (Deref (jobject)).Name.Replace ('/', '.');

		/// <summary>A Java value for a managed one: strings stay strings, peers give their Java object.</summary>
		internal static object ToJava (object value) => value is IJavaObject o ? Deref (o.Handle) : value;

		internal static object ToManaged (object value, Type type)
			=> value == null || value is string ? value : Wrap (Ref (value), type == typeof (object) ? typeof (Java.Lang.Object) : type);

		/// <summary>
		/// The transfer argument is ignored here. Mono.Android's GetArray releases the array's
		/// local reference when ownership is TransferLocalRef.
		/// </summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			var java = (Array) Deref (array_ptr);
			var result = Array.CreateInstance (element_type, java.Length);
			for (int i = 0; i < java.Length; i++)
				result.SetValue (ToManaged (java.GetValue (i), element_type), i);
			return result;
		}

		public static IntPtr NewArray<T> (T[] array)
		{
			if (array == null)
				return IntPtr.Zero;
			var r = typeof (T).GetCustomAttribute<RegisterAttribute> (false);
			var java = Array.CreateInstance (r == null ? typeof (string) : JClass.ForName (r.Name).Type, array.Length);
			CopyArray (array, Ref (java));
			return Ref (java);
		}

		public static void CopyArray (Array src, IntPtr dest)
		{
			var java = (Array) Deref (dest);
			for (int i = 0; i < src.Length; i++)
				java.SetValue (ToJava (src.GetValue (i)), i);
		}

		internal static List<T> ToManagedList<T> (IntPtr handle)
			=> ((IEnumerable) Deref (handle)).Cast<object> ().Select (v => (T) ToManaged (v, typeof (T))).ToList ();

		internal static IntPtr NewJavaCollection (IEnumerable items, bool set)
		{
			if (items == null)
				return IntPtr.Zero;
			var values = items.Cast<object> ().Select (ToJava);
			return Ref (set ? new HashSetJ (values) : new ArrayListJ (values));
		}
	}
}
