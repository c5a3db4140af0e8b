/*
 * Wraps Java link share content and its nested Builder. Content is made by creating a Builder,
 * setting a URL through SetContentUrl, and then calling Build to get a ShareLinkContent wrapper.
 * SetContentUrl returns a builder, so the calls can be chained. The outer class and Builder each
 * cache their own Java class reference, since they bind to different Java classes.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Share.Model {

	[global::Android.Runtime.Register ("com/facebook/share/model/ShareLinkContent", DoNotGenerateAcw=true)]
	public sealed class ShareLinkContent : global::Xamarin.Facebook.Share.Model.ShareContent {

		/// <summary>
		/// Hides ShareContent's cached handle so this class resolves its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/share/model/ShareLinkContent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ShareLinkContent); }
		}

		/// <summary>
		/// Internal; callers get instances from Builder.Build rather than constructing them.
		/// </summary>
		internal ShareLinkContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("com/facebook/share/model/ShareLinkContent$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The $ in the name is how JNI names a nested Java class.
					return JNIEnv.FindClass ("com/facebook/share/model/ShareLinkContent$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skip creation if a Java peer is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// Builder is sealed, so there is no subclass branch, and the cached no-argument
				// constructor ID is always used.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			static IntPtr id_build;
			[Register ("build", "()Lcom/facebook/share/model/ShareLinkContent;", "")]
			public global::Xamarin.Facebook.Share.Model.ShareLinkContent Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/facebook/share/model/ShareLinkContent;");
				// Wraps whatever the Java build method returns, taking ownership of its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Model.ShareLinkContent> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setContentUrl_Landroid_net_Uri_;
			[Register ("setContentUrl", "(Landroid/net/Uri;)Lcom/facebook/share/model/ShareLinkContent$Builder;", "")]
			public global::Xamarin.Facebook.Share.Model.ShareLinkContent.Builder SetContentUrl (global::Android.Net.Uri p0)
			{
				if (id_setContentUrl_Landroid_net_Uri_ == IntPtr.Zero)
					id_setContentUrl_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "setContentUrl", "(Landroid/net/Uri;)Lcom/facebook/share/model/ShareLinkContent$Builder;");
				// The returned builder is wrapped from the Java return value, so a chain such as
				// new Builder().SetContentUrl(uri).Build() goes through JNI at each step.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Model.ShareLinkContent.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setContentUrl_Landroid_net_Uri_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
