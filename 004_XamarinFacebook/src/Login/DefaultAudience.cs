/*
 * Wraps a Java enum with four constants, None, OnlyMe, Friends and Everyone, as static properties,
 * plus its valueOf and values methods. The properties share one pattern: the static field ID is
 * looked up on first use and cached, then the field is read and wrapped on each access. ValueOf
 * and Values call static Java methods found the same way. ValueOf owns and frees the temporary
 * Java string it passes.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Login {

	[global::Android.Runtime.Register ("com/facebook/login/DefaultAudience", DoNotGenerateAcw=true)]
	public sealed class DefaultAudience : global::Java.Lang.Enum {

		/// <summary>
		/// Declared new so this class caches its own Java class reference instead of sharing a base
		/// class's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/login/DefaultAudience", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultAudience); }
		}

		/// <summary>
		/// Used when a Java reference to a DefaultAudience constant is wrapped; the transfer flag
		/// says who owns that reference.
		/// </summary>
		internal DefaultAudience (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr NONE_jfieldId;

		[Register ("NONE")]
		public static global::Xamarin.Facebook.Login.DefaultAudience None {
			get {
				// Each constant has its own cached field ID, so reading one never resolves the
				// others.
				if (NONE_jfieldId == IntPtr.Zero)
					NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/facebook/login/DefaultAudience;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Login.DefaultAudience> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ONLY_ME_jfieldId;

		[Register ("ONLY_ME")]
		public static global::Xamarin.Facebook.Login.DefaultAudience OnlyMe {
			get {
				if (ONLY_ME_jfieldId == IntPtr.Zero)
					ONLY_ME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ONLY_ME", "Lcom/facebook/login/DefaultAudience;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ONLY_ME_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Login.DefaultAudience> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr FRIENDS_jfieldId;

		[Register ("FRIENDS")]
		public static global::Xamarin.Facebook.Login.DefaultAudience Friends {
			get {
				if (FRIENDS_jfieldId == IntPtr.Zero)
					FRIENDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FRIENDS", "Lcom/facebook/login/DefaultAudience;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FRIENDS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Login.DefaultAudience> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr EVERYONE_jfieldId;

		[Register ("EVERYONE")]
		public static global::Xamarin.Facebook.Login.DefaultAudience Everyone {
			get {
				if (EVERYONE_jfieldId == IntPtr.Zero)
					EVERYONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EVERYONE", "Lcom/facebook/login/DefaultAudience;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EVERYONE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Login.DefaultAudience> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/facebook/login/DefaultAudience;", "")]
		public static unsafe global::Xamarin.Facebook.Login.DefaultAudience ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/facebook/login/DefaultAudience;");
			// Converts the managed name to a local Java string; the finally block deletes it so
			// repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A name such as "ONLY_ME" matches; the managed property name "OnlyMe" does not,
				// because Java compares against the declared constant name.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Login.DefaultAudience> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[Register ("values", "()[Lcom/facebook/login/DefaultAudience;", "")]
		public static unsafe global::Xamarin.Facebook.Login.DefaultAudience[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/facebook/login/DefaultAudience;");
			try {
				// The cast is needed because GetArray returns a general Array built for the
				// element type passed as the last argument.
				return (global::Xamarin.Facebook.Login.DefaultAudience[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Facebook.Login.DefaultAudience));
			} finally {
			}
		}
	}
}
