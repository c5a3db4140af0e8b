/*
 * Setters for LikeView's position, color, fragment, alignment, style and target object, each
 * passing its arguments through JNI to the Java method of the same name. Every setter follows one
 * dispatch rule. When the runtime type is exactly LikeView, the call is virtual. When it is a
 * managed subclass, the call is nonvirtual on ThresholdClass, so the Java LikeView method runs
 * instead of dispatching back into a managed override. Method IDs for the virtual path are cached
 * in static fields; the nonvirtual path looks its ID up on every call.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Share.Widget
{
	public partial class LikeView {

		[Register ("setAuxiliaryViewPosition", "(Lcom/facebook/share/widget/LikeView$AuxiliaryViewPosition;)V", "GetSetAuxiliaryViewPosition_Lcom_facebook_share_widget_LikeView_AuxiliaryViewPosition_Handler")]
		public virtual void SetAuxiliaryViewPosition (Xamarin.Facebook.Share.Widget.LikeView.AuxiliaryViewPosition p0)
		{
			// The cached ID serves only the virtual call below; the subclass branch resolves its
			// own ID from ThresholdClass.
			if (id_setAuxiliaryViewPosition_Lcom_facebook_share_widget_LikeView_AuxiliaryViewPosition_ == IntPtr.Zero)
				id_setAuxiliaryViewPosition_Lcom_facebook_share_widget_LikeView_AuxiliaryViewPosition_ = JNIEnv.GetMethodID (class_ref, "setAuxiliaryViewPosition", "(Lcom/facebook/share/widget/LikeView$AuxiliaryViewPosition;)V");
			// The type must match exactly, so a subclass instance takes the nonvirtual branch even
			// if it overrides nothing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setAuxiliaryViewPosition_Lcom_facebook_share_widget_LikeView_AuxiliaryViewPosition_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAuxiliaryViewPosition", "(Lcom/facebook/share/widget/LikeView$AuxiliaryViewPosition;)V"), new JValue (p0));
		}

		[Register ("setForegroundColor", "(I)V", "GetSetForegroundColor_IHandler")]
		public virtual void SetForegroundColor (int p0)
		{
			// The int reaches Java bit for bit. An ARGB colour above 0x7FFFFFFF, such as opaque
			// black 0xFF000000, must be passed as its negative int value, -16777216.
			if (id_setForegroundColor_I == IntPtr.Zero)
				id_setForegroundColor_I = JNIEnv.GetMethodID (class_ref, "setForegroundColor", "(I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setForegroundColor_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setForegroundColor", "(I)V"), new JValue (p0));
		}

		[Register ("setFragment", "(Landroid/app/Fragment;)V", "GetSetFragment_Landroid_app_Fragment_Handler")]
		public virtual void SetFragment (global::Android.App.Fragment p0)
		{
			// The two SetFragment overloads differ only by Java parameter type, so each needs its
			// own signature string and cached method ID.
			if (id_setFragment_Landroid_app_Fragment_ == IntPtr.Zero)
				id_setFragment_Landroid_app_Fragment_ = JNIEnv.GetMethodID (class_ref, "setFragment", "(Landroid/app/Fragment;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setFragment_Landroid_app_Fragment_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFragment", "(Landroid/app/Fragment;)V"), new JValue (p0));
		}

		[Register ("setFragment", "(Landroid/support/v4/app/Fragment;)V", "GetSetFragment_Landroid_support_v4_app_Fragment_Handler")]
		public virtual void SetFragment (global::Android.Support.V4.App.Fragment p0)
		{
			// Support-library fragment overload; it uses the same dispatch as the platform
			// overload above.
			if (id_setFragment_Landroid_support_v4_app_Fragment_ == IntPtr.Zero)
				id_setFragment_Landroid_support_v4_app_Fragment_ = JNIEnv.GetMethodID (class_ref, "setFragment", "(Landroid/support/v4/app/Fragment;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setFragment_Landroid_support_v4_app_Fragment_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFragment", "(Landroid/support/v4/app/Fragment;)V"), new JValue (p0));
		}

		[Register ("setHorizontalAlignment", "(Lcom/facebook/share/widget/LikeView$HorizontalAlignment;)V", "GetSetHorizontalAlignment_Lcom_facebook_share_widget_LikeView_HorizontalAlignment_Handler")]
		public virtual void SetHorizontalAlignment (Xamarin.Facebook.Share.Widget.LikeView.HorizontalAlignment p0)
		{
			// Enum arguments are wrappers of Java enum constants and travel as object references.
			if (id_setHorizontalAlignment_Lcom_facebook_share_widget_LikeView_HorizontalAlignment_ == IntPtr.Zero)
				id_setHorizontalAlignment_Lcom_facebook_share_widget_LikeView_HorizontalAlignment_ = JNIEnv.GetMethodID (class_ref, "setHorizontalAlignment", "(Lcom/facebook/share/widget/LikeView$HorizontalAlignment;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setHorizontalAlignment_Lcom_facebook_share_widget_LikeView_HorizontalAlignment_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHorizontalAlignment", "(Lcom/facebook/share/widget/LikeView$HorizontalAlignment;)V"), new JValue (p0));
		}

		[Register ("setLikeViewStyle", "(Lcom/facebook/share/widget/LikeView$Style;)V", "GetSetLikeViewStyle_Lcom_facebook_share_widget_LikeView_Style_Handler")]
		public virtual void SetLikeViewStyle (Xamarin.Facebook.Share.Widget.LikeView.Style p0)
		{
			if (id_setLikeViewStyle_Lcom_facebook_share_widget_LikeView_Style_ == IntPtr.Zero)
				id_setLikeViewStyle_Lcom_facebook_share_widget_LikeView_Style_ = JNIEnv.GetMethodID (class_ref, "setLikeViewStyle", "(Lcom/facebook/share/widget/LikeView$Style;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setLikeViewStyle_Lcom_facebook_share_widget_LikeView_Style_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLikeViewStyle", "(Lcom/facebook/share/widget/LikeView$Style;)V"), new JValue (p0));
		}

		[Register ("setObjectIdAndType", "(Ljava/lang/String;Lcom/facebook/share/widget/LikeView$ObjectType;)V", "GetSetObjectIdAndType_Ljava_lang_String_Lcom_facebook_share_widget_LikeView_ObjectType_Handler")]
		public virtual void SetObjectIdAndType (string p0, Xamarin.Facebook.Share.Widget.LikeView.ObjectType p1)
		{
			if (id_setObjectIdAndType_Ljava_lang_String_Lcom_facebook_share_widget_LikeView_ObjectType_ == IntPtr.Zero)
				id_setObjectIdAndType_Ljava_lang_String_Lcom_facebook_share_widget_LikeView_ObjectType_ = JNIEnv.GetMethodID (class_ref, "setObjectIdAndType", "(Ljava/lang/String;Lcom/facebook/share/widget/LikeView$ObjectType;)V");
				// The object ID is copied into a local Java string used by both branches, and
				// deleted once the Java call returns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setObjectIdAndType_Ljava_lang_String_Lcom_facebook_share_widget_LikeView_ObjectType_, new JValue (native_p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setObjectIdAndType", "(Ljava/lang/String;Lcom/facebook/share/widget/LikeView$ObjectType;)V"), new JValue (native_p0), new JValue (p1));
				JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
