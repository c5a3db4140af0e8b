/*
 * Registers a callback manager and callback pair on the Java LoginManager, choosing virtual or
 * nonvirtual JNI dispatch by the runtime type.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Login {

	public partial class LoginManager
	{
		[Register ("registerCallback", "(Lcom/facebook/CallbackManager;Lcom/facebook/FacebookCallback;)V", "GetRegisterCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_Handler")]
		public virtual void RegisterCallback (global::Xamarin.Facebook.ICallbackManager p0, global::Xamarin.Facebook.IFacebookCallback p1)
		{
			if (id_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_ == IntPtr.Zero)
				id_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_ = JNIEnv.GetMethodID (class_ref, "registerCallback", "(Lcom/facebook/CallbackManager;Lcom/facebook/FacebookCallback;)V");
			// A managed subclass may override this method. Calling the Java method virtually would
			// then route back into that override, so the nonvirtual call pins the Java
			// implementation of this class.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerCallback", "(Lcom/facebook/CallbackManager;Lcom/facebook/FacebookCallback;)V"), new JValue (p0), new JValue (p1));
		}
	}
}
