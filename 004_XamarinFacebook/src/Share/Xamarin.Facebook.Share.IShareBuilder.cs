/*
 * Binds the Java builder interface. Build returns the built object as an untyped Java.Lang.Object
 * because the P type parameter is not carried into C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.Facebook.Share
{
	[Register("com/facebook/share/ShareBuilder", "", "Xamarin.Facebook.Share.IShareBuilderInvoker")]
	[JavaTypeParameters(new string[] { "P", "E extends com.facebook.share.ShareBuilder" })]
	public partial interface IShareBuilder : IJavaObject, IDisposable
	{
		[Register("build", "()Ljava/lang/Object;", "GetBuildHandler:Xamarin.Facebook.Share.IShareBuilderInvoker, Xamarin.Facebook")]
		Java.Lang.Object Build();
	}
}
