/*
 * Binds the Java callback manager interface; OnActivityResult passes an activity's two result ints
 * and its Intent to Java and returns that method's boolean.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.Facebook
{
	[Register("com/facebook/CallbackManager", "", "Xamarin.Facebook.ICallbackManagerInvoker")]
	public partial interface ICallbackManager : IJavaObject, IDisposable
	{
		[Register("onActivityResult", "(IILandroid/content/Intent;)Z", "GetOnActivityResult_IILandroid_content_Intent_Handler:Xamarin.Facebook.ICallbackManagerInvoker, Xamarin.Facebook")]
		bool OnActivityResult(int p0, int p1, Android.Content.Intent p2);
	}
}
