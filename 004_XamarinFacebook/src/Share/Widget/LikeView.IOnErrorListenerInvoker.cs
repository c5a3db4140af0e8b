/*
 * Forwards OnError to the Java listener behind this invoker, passing the FacebookException wrapper
 * as the single JNI argument; the method ID is resolved once and cached.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Share.Widget
{
	public partial class LikeView {

		internal partial class IOnErrorListenerInvoker {

			public void OnError (global::Xamarin.Facebook.FacebookException p0)
			{
				if (id_onError_Lcom_facebook_FacebookException_ == IntPtr.Zero)
					id_onError_Lcom_facebook_FacebookException_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/facebook/FacebookException;)V");
				JNIEnv.CallVoidMethod (Handle, id_onError_Lcom_facebook_FacebookException_, new JValue (p0));
			}
		}
	}
}
