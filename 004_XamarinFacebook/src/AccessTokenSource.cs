/*
 * Binds a Java enum of token sources as a sealed managed type. No constants are exposed here, so
 * instances arrive only by wrapping existing Java references through the internal constructor.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook {

	[global::Android.Runtime.Register ("com/facebook/AccessTokenSource", DoNotGenerateAcw=true)]
	public sealed class AccessTokenSource : global::Java.Lang.Enum {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/AccessTokenSource", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AccessTokenSource); }
		}

		internal AccessTokenSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
