/*
 * Abstract base wrapper for Java share content. It only adopts existing Java references, and
 * subclasses such as ShareLinkContent add their own class reference and members.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Share.Model {

	[global::Android.Runtime.Register ("com/facebook/share/model/ShareContent", DoNotGenerateAcw=true)]
	public abstract class ShareContent : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/share/model/ShareContent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ShareContent); }
		}

		/// <summary>
		/// Protected, so only subclasses can adopt a Java handle through it.
		/// </summary>
		protected ShareContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
