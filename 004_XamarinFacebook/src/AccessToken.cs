using System;
using Android.Runtime;

namespace Xamarin.Facebook {

	[global::Android.Runtime.Register ("com/facebook/AccessToken", DoNotGenerateAcw=true)]
	public sealed class AccessToken : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/AccessToken", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AccessToken); }
		}

		internal AccessToken (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
