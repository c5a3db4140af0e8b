/*
 * Exposes three constants of a Java enum as static properties and wraps the enum's valueOf and
 * values methods. Each property resolves its static field ID once, then reads the field and wraps
 * the returned reference on every access, so no managed copy of a constant is kept. ValueOf
 * converts the name to a Java string and frees it afterward. Values turns the Java array into a
 * managed array of wrappers.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook {

	[global::Android.Runtime.Register ("com/facebook/LoggingBehavior", DoNotGenerateAcw=true)]
	public sealed class LoggingBehavior : global::Java.Lang.Enum {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/LoggingBehavior", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LoggingBehavior); }
		}

		/// <summary>
		/// Internal, so code outside this assembly cannot construct constants; instances come from
		/// wrapping Java references.
		/// </summary>
		internal LoggingBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr REQUESTS_jfieldId;

		[Register ("REQUESTS")]
		public static global::Xamarin.Facebook.LoggingBehavior Requests {
			get {
				// The field ID is resolved lazily; zero means it has not been looked up yet.
				if (REQUESTS_jfieldId == IntPtr.Zero)
					REQUESTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REQUESTS", "Lcom/facebook/LoggingBehavior;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, REQUESTS_jfieldId);
				// TransferLocalRef lets the wrapper take over the local reference returned by the
				// field read.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.LoggingBehavior> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr INCLUDE_ACCESS_TOKENS_jfieldId;

		[Register ("INCLUDE_ACCESS_TOKENS")]
		public static global::Xamarin.Facebook.LoggingBehavior IncludeAccessTokens {
			get {
				if (INCLUDE_ACCESS_TOKENS_jfieldId == IntPtr.Zero)
					INCLUDE_ACCESS_TOKENS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INCLUDE_ACCESS_TOKENS", "Lcom/facebook/LoggingBehavior;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INCLUDE_ACCESS_TOKENS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.LoggingBehavior> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DEVELOPER_ERRORS_jfieldId;

		[Register ("DEVELOPER_ERRORS")]
		public static global::Xamarin.Facebook.LoggingBehavior DeveloperErrors {
			get {
				if (DEVELOPER_ERRORS_jfieldId == IntPtr.Zero)
					DEVELOPER_ERRORS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEVELOPER_ERRORS", "Lcom/facebook/LoggingBehavior;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEVELOPER_ERRORS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.LoggingBehavior> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/facebook/LoggingBehavior;", "")]
		public static unsafe global::Xamarin.Facebook.LoggingBehavior ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/facebook/LoggingBehavior;");
			// The Java string is a local reference this method owns, so the finally block deletes
			// it whether or not valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Java's valueOf matches the exact declared constant name, for example "REQUESTS".
				// For a name with no matching constant, the Java method throws
				// IllegalArgumentException instead of returning null.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.LoggingBehavior> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[Register ("values", "()[Lcom/facebook/LoggingBehavior;", "")]
		public static unsafe global::Xamarin.Facebook.LoggingBehavior[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/facebook/LoggingBehavior;");
			try {
				// Java's values returns a fresh array on each call; GetArray converts it element
				// by element into wrappers, in declaration order.
				return (global::Xamarin.Facebook.LoggingBehavior[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Facebook.LoggingBehavior));
			} finally {
			}
		}
	}
}
