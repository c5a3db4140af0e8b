/*
 * Wraps a Java Open Graph object and its nested Builder. String properties are added with
 * PutString, and the object is produced with Build. The Builder constructor creates a fresh Java
 * builder using a cached no-argument constructor ID. Each later call passes the builder's handle
 * to the Java method and wraps what comes back. PutString allocates two temporary Java strings and
 * frees both when the call ends.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Share.Model {

	[global::Android.Runtime.Register ("com/facebook/share/model/ShareOpenGraphObject", DoNotGenerateAcw=true)]
	public sealed class ShareOpenGraphObject : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/share/model/ShareOpenGraphObject", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ShareOpenGraphObject); }
		}

		/// <summary>
		/// Reached only by wrapping a Java reference, such as the one Build returns.
		/// </summary>
		internal ShareOpenGraphObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("com/facebook/share/model/ShareOpenGraphObject$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/share/model/ShareOpenGraphObject$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means a Java peer exists already, so none is created.
				if (Handle != IntPtr.Zero)
					return;

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef gives the new local reference to the wrapper.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			static IntPtr id_build;
			[Register ("build", "()Lcom/facebook/share/model/ShareOpenGraphObject;", "")]
			public global::Xamarin.Facebook.Share.Model.ShareOpenGraphObject Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/facebook/share/model/ShareOpenGraphObject;");
				try {
					// Each call to Build calls the Java build method again and wraps its result.
					return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Model.ShareOpenGraphObject> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static IntPtr id_putString_Ljava_lang_String_Ljava_lang_String_;
			[Register ("putString", "(Ljava/lang/String;Ljava/lang/String;)Lcom/facebook/share/model/ShareOpenGraphObject$Builder;", "")]
			public global::Xamarin.Facebook.Share.Model.ShareOpenGraphObject.Builder PutString (string key, string value)
			{
				if (id_putString_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_putString_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "putString", "(Ljava/lang/String;Ljava/lang/String;)Lcom/facebook/share/model/ShareOpenGraphObject$Builder;");
				// Both strings become local Java references owned by this method; for example,
				// PutString("title", "Hello") creates two, and both are deleted in the finally
				// block.
				IntPtr native_key = JNIEnv.NewString (key);
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Model.ShareOpenGraphObject.Builder> (JNIEnv.CallObjectMethod  (Handle, id_putString_Ljava_lang_String_Ljava_lang_String_, new JValue (native_key), new JValue (native_value)), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting in the finally block releases the references even when the Java
					// call throws.
					JNIEnv.DeleteLocalRef (native_key);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
