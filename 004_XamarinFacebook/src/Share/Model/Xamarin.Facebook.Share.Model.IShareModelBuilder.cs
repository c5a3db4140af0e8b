/*
 * Binds the Java builder interface that fills a builder from an existing share model or from an
 * Android Parcel. The Java signatures return a ShareModelBuilder, but E is not kept, so both
 * overloads return Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Java.Lang;

namespace Xamarin.Facebook.Share.Model
{
	[JavaTypeParameters(new string[] { "P extends com.facebook.share.model.ShareModel", "E extends com.facebook.share.model.ShareModelBuilder" })]
	[Register("com/facebook/share/model/ShareModelBuilder", "", "Xamarin.Facebook.Share.Model.IShareModelBuilderInvoker")]
	public partial interface IShareModelBuilder : IShareBuilder, IJavaObject, IDisposable
	{
		[Register("readFrom", "(Lcom/facebook/share/model/ShareModel;)Lcom/facebook/share/model/ShareModelBuilder;", "GetReadFrom_Lcom_facebook_share_model_ShareModel_Handler:Xamarin.Facebook.Share.Model.IShareModelBuilderInvoker, Xamarin.Facebook")]
		Java.Lang.Object ReadFrom(Java.Lang.Object p0);

		// Parcel overload: the JNI signature picks this method over the ShareModel one, which has
		// the same name.
		[Register("readFrom", "(Landroid/os/Parcel;)Lcom/facebook/share/model/ShareModelBuilder;", "GetReadFrom_Landroid_os_Parcel_Handler:Xamarin.Facebook.Share.Model.IShareModelBuilderInvoker, Xamarin.Facebook")]
		Java.Lang.Object ReadFrom(Android.OS.Parcel p0);
	}
}
