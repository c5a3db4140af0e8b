/*
 * Gives ShareDialog its constructors and its canShow and show calls over JNI. Each constructor
 * starts with no Java object, creates a Java ShareDialog from the Activity, framework Fragment or
 * support Fragment it is given, and binds that object to the wrapper. CanShow and Show then call
 * the Java instance through Handle, and Mode.ValueOf maps a constant name to the Java
 * ShareDialog$Mode value. Every method looks up its JNI method ID on first use and caches it in a
 * field.
 */
using System;
using Android.Runtime;
using Xamarin.Facebook.Share.Model;

namespace Xamarin.Facebook.Share.Widget
{
	public sealed partial class ShareDialog
	{
		[Register(".ctor", "(Landroid/app/Activity;)V", "")]
		public ShareDialog(Android.App.Activity p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (id_ctor_Landroid_app_Activity_ == IntPtr.Zero)
			{
				id_ctor_Landroid_app_Activity_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/app/Activity;)V");
			}
			// The two calls are a pair: StartCreateInstance yields the new Java object's local
			// reference, which SetHandle takes over. FinishCreateInstance then completes
			// construction against Handle with the same constructor ID and argument, so Handle
			// must already be set when it runs.
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_app_Activity_, new JValue(p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_app_Activity_, new JValue(p0));
		}

		[Register(".ctor", "(Landroid/app/Fragment;)V", "")]
		public ShareDialog(Android.App.Fragment p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (id_ctor_Landroid_app_Fragment_ == IntPtr.Zero)
			{
				id_ctor_Landroid_app_Fragment_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/app/Fragment;)V");
			}
			// Same two-step creation, with the framework Fragment constructor.
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_app_Fragment_, new JValue(p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_app_Fragment_, new JValue(p0));
		}

		[Register(".ctor", "(Landroid/support/v4/app/Fragment;)V", "")]
		public ShareDialog(Android.Support.V4.App.Fragment p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (id_ctor_Landroid_support_v4_app_Fragment_ == IntPtr.Zero)
			{
				id_ctor_Landroid_support_v4_app_Fragment_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/support/v4/app/Fragment;)V");
			}
			// Same two-step creation, with the support library Fragment constructor.
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_support_v4_app_Fragment_, new JValue(p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_support_v4_app_Fragment_, new JValue(p0));
		}

		[Register("canShow", "(Lcom/facebook/share/model/ShareContent;Lcom/facebook/share/widget/ShareDialog$Mode;)Z", "")]
		public bool CanShow(ShareContent p0, ShareDialog.Mode p1)
		{
			if (id_canShow_Lcom_facebook_share_model_ShareContent_Lcom_facebook_share_widget_ShareDialog_Mode_ == IntPtr.Zero)
			{
				id_canShow_Lcom_facebook_share_model_ShareContent_Lcom_facebook_share_widget_ShareDialog_Mode_ = JNIEnv.GetMethodID(class_ref, "canShow", "(Lcom/facebook/share/model/ShareContent;Lcom/facebook/share/widget/ShareDialog$Mode;)Z");
			}
			// Returns the Java boolean from canShow for this content and mode; Program asks it
			// once for each Mode value.
			return JNIEnv.CallBooleanMethod(Handle, id_canShow_Lcom_facebook_share_model_ShareContent_Lcom_facebook_share_widget_ShareDialog_Mode_, new JValue(p0), new JValue(p1));
		}

		[Register("show", "(Lcom/facebook/share/model/ShareContent;Lcom/facebook/share/widget/ShareDialog$Mode;)V", "")]
		public void Show(ShareContent p0, ShareDialog.Mode p1)
		{
			if (id_show_Lcom_facebook_share_model_ShareContent_Lcom_facebook_share_widget_ShareDialog_Mode_ == IntPtr.Zero)
			{
				id_show_Lcom_facebook_share_model_ShareContent_Lcom_facebook_share_widget_ShareDialog_Mode_ = JNIEnv.GetMethodID(class_ref, "show", "(Lcom/facebook/share/model/ShareContent;Lcom/facebook/share/widget/ShareDialog$Mode;)V");
			}
			// Both arguments are passed as Java object references; the method returns nothing to
			// the caller.
			JNIEnv.CallVoidMethod(Handle, id_show_Lcom_facebook_share_model_ShareContent_Lcom_facebook_share_widget_ShareDialog_Mode_, new JValue(p0), new JValue(p1));
		}

		public sealed partial class Mode
		{
			[Register("valueOf", "(Ljava/lang/String;)Lcom/facebook/share/widget/ShareDialog$Mode;", "")]
			public static ShareDialog.Mode ValueOf(string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				{
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/facebook/share/widget/ShareDialog$Mode;");
				}
				IntPtr native_p0 = JNIEnv.NewString(p0);
				try
				{
					// valueOf returns the constant whose Java name equals p0 exactly, and it
					// throws on the Java side for any other name. TransferLocalRef hands the
					// returned reference to the wrapper.
					return Java.Lang.Object.GetObject<ShareDialog.Mode>(JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, new JValue(native_p0)), JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					// Releases only the Java string made above; the constant's reference belongs
					// to the wrapper.
					JNIEnv.DeleteLocalRef(native_p0);
				}
			}
		}
	}
}
