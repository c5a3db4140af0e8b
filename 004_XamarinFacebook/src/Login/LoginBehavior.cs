/*
 * Maps a Java enum with three constants, NativeWithFallback, NativeOnly and WebOnly, onto static
 * properties, and wraps its static valueOf and values methods. Field and method IDs are cached
 * after the first lookup. Every access still goes back to Java, and the constant itself is fetched
 * and wrapped again each time.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Login {

	[global::Android.Runtime.Register ("com/facebook/login/LoginBehavior", DoNotGenerateAcw=true)]
	public sealed class LoginBehavior : global::Java.Lang.Enum {

		/// <summary>
		/// Filled by FindClass on the first use of class_ref and reused afterward.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/login/LoginBehavior", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding base class which Java class and
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LoginBehavior); }
		}

		internal LoginBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr NATIVE_WITH_FALLBACK_jfieldId;

		[Register ("NATIVE_WITH_FALLBACK")]
		public static global::Xamarin.Facebook.Login.LoginBehavior NativeWithFallback {
			get {
				// Zero is the unresolved marker, so the lookup runs until a nonzero ID has been
				// stored.
				if (NATIVE_WITH_FALLBACK_jfieldId == IntPtr.Zero)
					NATIVE_WITH_FALLBACK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NATIVE_WITH_FALLBACK", "Lcom/facebook/login/LoginBehavior;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NATIVE_WITH_FALLBACK_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Login.LoginBehavior> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NATIVE_ONLY_jfieldId;

		[Register ("NATIVE_ONLY")]
		public static global::Xamarin.Facebook.Login.LoginBehavior NativeOnly {
			get {
				if (NATIVE_ONLY_jfieldId == IntPtr.Zero)
					NATIVE_ONLY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NATIVE_ONLY", "Lcom/facebook/login/LoginBehavior;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NATIVE_ONLY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Login.LoginBehavior> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WEB_ONLY_jfieldId;

		[Register ("WEB_ONLY")]
		public static global::Xamarin.Facebook.Login.LoginBehavior WebOnly {
			get {
				if (WEB_ONLY_jfieldId == IntPtr.Zero)
					WEB_ONLY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WEB_ONLY", "Lcom/facebook/login/LoginBehavior;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WEB_ONLY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Login.LoginBehavior> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/facebook/login/LoginBehavior;", "")]
		public static unsafe global::Xamarin.Facebook.Login.LoginBehavior ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/facebook/login/LoginBehavior;");
			// The local string must outlive the call and be released after it, which the
			// try/finally ensures.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// For example, ValueOf("WEB_ONLY") returns the same Java constant as the WebOnly
				// property.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Login.LoginBehavior> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[Register ("values", "()[Lcom/facebook/login/LoginBehavior;", "")]
		public static unsafe global::Xamarin.Facebook.Login.LoginBehavior[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/facebook/login/LoginBehavior;");
			try {
				// GetArray builds a managed array, wraps each element as a LoginBehavior, and
				// takes over the returned local array reference.
				return (global::Xamarin.Facebook.Login.LoginBehavior[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Facebook.Login.LoginBehavior));
			} finally {
			}
		}
	}
}
