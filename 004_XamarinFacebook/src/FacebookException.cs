/*
 * Lets a Java runtime exception of this class surface in managed code as a typed exception, built
 * from an existing Java reference and an ownership flag.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook {

	[global::Android.Runtime.Register ("com/facebook/FacebookException", DoNotGenerateAcw=true)]
	public class FacebookException : global::Java.Lang.RuntimeException {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/FacebookException", ref java_class_handle);
			}
		}

		public FacebookException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
