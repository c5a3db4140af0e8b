/*
 * Forwards OnActivityResult to the wrapped Java object, passing the int and the Intent through JNI
 * and returning the boolean it gives back; the method ID is looked up on the first call and then
 * cached.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Internal
{
	public sealed partial class CallbackManagerImpl {

		internal partial class ICallbackInvoker {

			public bool OnActivityResult (int p0, global::Android.Content.Intent p1)
			{
				if (id_onActivityResult_ILandroid_content_Intent_ == IntPtr.Zero)
					id_onActivityResult_ILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onActivityResult", "(ILandroid/content/Intent;)Z");
				return JNIEnv.CallBooleanMethod (Handle, id_onActivityResult_ILandroid_content_Intent_, new JValue (p0), new JValue (p1));
			}
		}
	}
}
