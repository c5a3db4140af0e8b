/*
 * Binds the Java generic callback interface, with one method each for success, cancellation and
 * error. RESULT is generic on the Java side, so the type is not kept in C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.Facebook
{
	[JavaTypeParameters(new string[] { "RESULT" })]
	[Register("com/facebook/FacebookCallback", "", "Xamarin.Facebook.IFacebookCallbackInvoker")]
	public partial interface IFacebookCallback : IJavaObject, IDisposable
	{
		[Register("onCancel", "()V", "GetOnCancelHandler:Xamarin.Facebook.IFacebookCallbackInvoker, Xamarin.Facebook")]
		void OnCancel();

		[Register("onError", "(Lcom/facebook/FacebookException;)V", "GetOnError_Lcom_facebook_FacebookException_Handler:Xamarin.Facebook.IFacebookCallbackInvoker, Xamarin.Facebook")]
		void OnError(FacebookException p0);

		// OnSuccess therefore receives a plain Java.Lang.Object that the implementer must cast to
		// the concrete result type.
		[Register("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler:Xamarin.Facebook.IFacebookCallbackInvoker, Xamarin.Facebook")]
		void OnSuccess(Java.Lang.Object p0);
	}
}
