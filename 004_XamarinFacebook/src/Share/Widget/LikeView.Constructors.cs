/*
 * Creates a LikeView from an Android Context. It builds the Java view unless a peer already
 * exists, and picks the Java class by whether the object is a LikeView or a managed subclass.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Share.Widget {

	public partial class LikeView {

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe LikeView (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue[] __args = new JValue[] { new JValue (p0) };
				// A subclass gets its own Java type, found from the runtime type and the
				// constructor signature, rather than the cached LikeView constructor ID.
				if (GetType () != typeof (LikeView)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}
	}
}
