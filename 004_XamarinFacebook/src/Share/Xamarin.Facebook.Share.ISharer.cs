/*
 * Binds the Java sharer interface, exposing the fail-on-data-error flag as one C# property whose
 * getter and setter map to the Java get and set methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.Facebook.Share
{
	[Register("com/facebook/share/Sharer", "", "Xamarin.Facebook.Share.ISharerInvoker")]
	public interface ISharer : IJavaObject, IDisposable
	{
		bool ShouldFailOnDataError
		{
			[Register("getShouldFailOnDataError", "()Z", "GetGetShouldFailOnDataErrorHandler:Xamarin.Facebook.Share.ISharerInvoker, Xamarin.Facebook")]
			get;
			[Register("setShouldFailOnDataError", "(Z)V", "GetSetShouldFailOnDataError_ZHandler:Xamarin.Facebook.Share.ISharerInvoker, Xamarin.Facebook")]
			set;
		}
	}
}
