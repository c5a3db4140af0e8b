/*
 * Overrides RegisterCallbackImpl so that both arguments are forwarded to the Java ShareDialog
 * object this wrapper holds.
 */
using System;
using Android.Runtime;
using Xamarin.Facebook.Internal;

namespace Xamarin.Facebook.Share.Widget
{
	public sealed partial class ShareDialog
	{
		[Register("registerCallbackImpl", "(Lcom/facebook/internal/CallbackManagerImpl;Lcom/facebook/FacebookCallback;)V", "")]
		protected override void RegisterCallbackImpl(CallbackManagerImpl p0, IFacebookCallback p1)
		{
			// The instance method ID is resolved once and then reused from the field.
			if (id_registerCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_ == IntPtr.Zero)
			{
				id_registerCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_ = JNIEnv.GetMethodID(class_ref, "registerCallbackImpl", "(Lcom/facebook/internal/CallbackManagerImpl;Lcom/facebook/FacebookCallback;)V");
			}
			// CallVoidMethod dispatches virtually on the Java object behind Handle.
			JNIEnv.CallVoidMethod(Handle, id_registerCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_, new JValue(p0), new JValue(p1));
		}
	}
}
