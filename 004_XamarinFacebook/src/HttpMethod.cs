/*
 * Binds a Java enum of HTTP verbs. The three static properties read the enum's static fields, and
 * ValueOf and Values call the enum's static methods. Field and method IDs are resolved lazily and
 * cached in static fields, but every property read fetches the field again and wraps the returned
 * local reference.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook {

	[global::Android.Runtime.Register ("com/facebook/HttpMethod", DoNotGenerateAcw=true)]
	public sealed class HttpMethod : global::Java.Lang.Enum {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/HttpMethod", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HttpMethod); }
		}

		internal HttpMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches only the JNI field ID, not the field's value, so each read goes back to Java.
		/// </summary>
		static IntPtr GET_jfieldId;

		[Register ("GET")]
		public static global::Xamarin.Facebook.HttpMethod Get {
			get {
				if (GET_jfieldId == IntPtr.Zero)
					GET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GET", "Lcom/facebook/HttpMethod;");
				// A new local reference is returned on every read; GetObject takes it over, so no
				// explicit delete is needed.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GET_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.HttpMethod> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr POST_jfieldId;

		[Register ("POST")]
		public static global::Xamarin.Facebook.HttpMethod Post {
			get {
				if (POST_jfieldId == IntPtr.Zero)
					POST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POST", "Lcom/facebook/HttpMethod;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, POST_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.HttpMethod> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DELETE_jfieldId;

		[Register ("DELETE")]
		public static global::Xamarin.Facebook.HttpMethod Delete {
			get {
				if (DELETE_jfieldId == IntPtr.Zero)
					DELETE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DELETE", "Lcom/facebook/HttpMethod;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DELETE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.HttpMethod> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/facebook/HttpMethod;", "")]
		public static unsafe global::Xamarin.Facebook.HttpMethod ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/facebook/HttpMethod;");
			// The name is passed as a temporary Java string, freed after the call even when Java
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Java enum valueOf matches the exact constant name and throws
				// IllegalArgumentException when none matches. For example, "GET" succeeds but
				// "get" does not.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.HttpMethod> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[Register ("values", "()[Lcom/facebook/HttpMethod;", "")]
		public static unsafe global::Xamarin.Facebook.HttpMethod[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/facebook/HttpMethod;");
			try {
				// GetArray turns the Java array into a managed HttpMethod array, wrapping each
				// element, and takes ownership of the array's local reference.
				return (global::Xamarin.Facebook.HttpMethod[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Facebook.HttpMethod));
			} finally {
			}
		}
	}
}
