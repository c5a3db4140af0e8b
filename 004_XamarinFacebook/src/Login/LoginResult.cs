/*
 * Wraps a Java login result that managed code obtains only by wrapping Java references, since its
 * one constructor is internal. It reads the access token through a cached getter ID on each
 * access.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Login {

	[global::Android.Runtime.Register ("com/facebook/login/LoginResult", DoNotGenerateAcw=true)]
	public sealed class LoginResult : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/login/LoginResult", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LoginResult); }
		}

		internal LoginResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getAccessToken;
		public global::Xamarin.Facebook.AccessToken AccessToken {
			[Register ("getAccessToken", "()Lcom/facebook/AccessToken;", "GetGetAccessTokenHandler")]
			get {
				if (id_getAccessToken == IntPtr.Zero)
					id_getAccessToken = JNIEnv.GetMethodID (class_ref, "getAccessToken", "()Lcom/facebook/AccessToken;");
				try {
					// Each read calls getAccessToken again and wraps the returned local reference,
					// so the value reflects the Java object at the time of the read.
					return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.AccessToken> (JNIEnv.CallObjectMethod  (Handle, id_getAccessToken), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
