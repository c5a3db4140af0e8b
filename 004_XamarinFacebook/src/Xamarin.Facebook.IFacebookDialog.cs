/*
 * Binds the generic Java dialog interface. CanShow lets a caller test content before calling Show,
 * and RegisterCallback attaches an IFacebookCallback through an ICallbackManager. CONTENT and
 * RESULT are not kept in C#, so content is passed as Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.Facebook
{
	[Register("com/facebook/FacebookDialog", "", "Xamarin.Facebook.IFacebookDialogInvoker")]
	[JavaTypeParameters(new string[] { "CONTENT", "RESULT" })]
	public partial interface IFacebookDialog : IJavaObject, IDisposable
	{
		[Register("canShow", "(Ljava/lang/Object;)Z", "GetCanShow_Ljava_lang_Object_Handler:Xamarin.Facebook.IFacebookDialogInvoker, Xamarin.Facebook")]
		bool CanShow(Java.Lang.Object p0);

		[Register("registerCallback", "(Lcom/facebook/CallbackManager;Lcom/facebook/FacebookCallback;)V", "GetRegisterCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_Handler:Xamarin.Facebook.IFacebookDialogInvoker, Xamarin.Facebook")]
		void RegisterCallback(ICallbackManager p0, IFacebookCallback p1);

		// Same as the two-argument overload, but it forwards an extra int as the third Java
		// argument; the parameters keep Java's positional names p0 to p2.
		[Register("registerCallback", "(Lcom/facebook/CallbackManager;Lcom/facebook/FacebookCallback;I)V", "GetRegisterCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_IHandler:Xamarin.Facebook.IFacebookDialogInvoker, Xamarin.Facebook")]
		void RegisterCallback(ICallbackManager p0, IFacebookCallback p1, int p2);

		[Register("show", "(Ljava/lang/Object;)V", "GetShow_Ljava_lang_Object_Handler:Xamarin.Facebook.IFacebookDialogInvoker, Xamarin.Facebook")]
		void Show(Java.Lang.Object p0);
	}
}
