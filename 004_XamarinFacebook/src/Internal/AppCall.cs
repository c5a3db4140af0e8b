using System;
using Android.Runtime;

namespace Xamarin.Facebook.Internal {

	[global::Android.Runtime.Register ("com/facebook/internal/AppCall", DoNotGenerateAcw=true)]
	public class AppCall : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/internal/AppCall", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AppCall); }
		}

		protected AppCall (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
