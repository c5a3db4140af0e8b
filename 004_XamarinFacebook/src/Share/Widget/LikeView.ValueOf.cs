/*
 * Adds name lookups to four enum-like classes nested in LikeView, each forwarding to the Java
 * enum's static valueOf(String) over JNI. Every ValueOf takes the same path: it caches the static
 * method ID on first use, turns the managed string into a Java string, calls valueOf, and wraps
 * the returned Java constant as the matching managed type. The Java string is a local reference
 * this code creates, so a finally block deletes it whether the call returns or throws.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Share.Widget {

	public partial class LikeView {

		public sealed partial class AuxiliaryViewPosition {

			[Register ("valueOf", "(Ljava/lang/String;)Lcom/facebook/share/widget/LikeView$AuxiliaryViewPosition;", "")]
			public static unsafe global::Xamarin.Facebook.Share.Widget.LikeView.AuxiliaryViewPosition ValueOf (string p0)
			{
				// The lookup runs only while the cached field still holds IntPtr.Zero, so it
				// happens once per class rather than on every call.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/facebook/share/widget/LikeView$AuxiliaryViewPosition;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// TransferLocalRef gives the wrapper ownership of the reference valueOf
					// returns, so it is not deleted here; Java's Enum.valueOf throws for a name
					// that matches no constant, for example "right" where the constant is "RIGHT".
					return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Widget.LikeView.AuxiliaryViewPosition> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even when the call throws, so the Java string never outlives this
					// method.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		public sealed partial class HorizontalAlignment {

			/// <summary>
			/// Same steps, against LikeView$HorizontalAlignment; Program calls this with "RIGHT".
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/facebook/share/widget/LikeView$HorizontalAlignment;", "")]
			public static unsafe global::Xamarin.Facebook.Share.Widget.LikeView.HorizontalAlignment ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/facebook/share/widget/LikeView$HorizontalAlignment;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Widget.LikeView.HorizontalAlignment> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		public sealed partial class ObjectType {

			/// <summary>
			/// Same steps, against LikeView$ObjectType.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/facebook/share/widget/LikeView$ObjectType;", "")]
			public static unsafe global::Xamarin.Facebook.Share.Widget.LikeView.ObjectType ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/facebook/share/widget/LikeView$ObjectType;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Widget.LikeView.ObjectType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		public sealed partial class Style {

			/// <summary>
			/// Same steps, against LikeView$Style.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/facebook/share/widget/LikeView$Style;", "")]
			public static unsafe global::Xamarin.Facebook.Share.Widget.LikeView.Style ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/facebook/share/widget/LikeView$Style;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Widget.LikeView.Style> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
