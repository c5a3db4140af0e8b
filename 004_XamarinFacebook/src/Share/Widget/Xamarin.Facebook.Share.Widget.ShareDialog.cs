/*
 * Binds a Java share dialog class to .NET through JNI. Each member looks up its JNI method or
 * field ID the first time it runs, stores it in a static field, then calls into the Java object
 * behind Handle and wraps the reference that comes back. class_ref resolves the Java class once
 * and is used both for those lookups and for ThresholdClass. The nested Mode type exposes the Java
 * enum's constants and its values() array in the same way, using static field reads and a static
 * method call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Xamarin.Facebook.Internal;

namespace Xamarin.Facebook.Share.Widget
{
	[Register("com/facebook/share/widget/ShareDialog", DoNotGenerateAcw = true)]
	public sealed partial class ShareDialog : FacebookDialogBase, ISharer, IJavaObject, IDisposable
	{
		/// <summary>
		/// Class reference cache shared by every ID lookup in ShareDialog; it stays zero until
		/// class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		private static IntPtr id_ctor_Landroid_app_Fragment_;
		private static IntPtr id_ctor_Landroid_app_Activity_;
		private static IntPtr id_ctor_Landroid_support_v4_app_Fragment_;
		private static IntPtr id_getOrderedModeHandlers;
		private static IntPtr id_getShouldFailOnDataError;
		private static IntPtr id_setShouldFailOnDataError_Z;
		private static IntPtr id_canShow_Lcom_facebook_share_model_ShareContent_Lcom_facebook_share_widget_ShareDialog_Mode_;
		private static IntPtr id_canShow_Ljava_lang_Class_;
		private static IntPtr id_createBaseAppCall;
		private static IntPtr id_registerCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_;
		private static IntPtr id_show_Landroid_app_Activity_Lcom_facebook_share_model_ShareContent_;
		private static IntPtr id_show_Landroid_app_Fragment_Lcom_facebook_share_model_ShareContent_;
		private static IntPtr id_show_Landroid_support_v4_app_Fragment_Lcom_facebook_share_model_ShareContent_;
		private static IntPtr id_show_Lcom_facebook_share_model_ShareContent_Lcom_facebook_share_widget_ShareDialog_Mode_;

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference or only borrows it.
		/// </summary>
		internal ShareDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		internal static IntPtr class_ref
		{
			get
			{
				// FindClass with a ref argument only looks the class up while java_class_handle is
				// zero, then returns the stored reference on later calls.
				return JNIEnv.FindClass("com/facebook/share/widget/ShareDialog", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reported to the Java.Lang.Object base so the runtime knows which Java class this binding
		/// corresponds to; ThresholdType gives the matching .NET type.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get
			{
				return class_ref;
			}
		}

		protected override Type ThresholdType
		{
			get
			{
				return typeof(ShareDialog);
			}
		}

		protected override IList<FacebookDialogBase.ModeHandler> OrderedModeHandlers
		{
			[Register("getOrderedModeHandlers", "()Ljava/util/List;", "GetGetOrderedModeHandlersHandler")]
			get
			{
				// The method ID is looked up only while the cache is zero; every later call reuses
				// it.
				if (id_getOrderedModeHandlers == IntPtr.Zero)
				{
					id_getOrderedModeHandlers = JNIEnv.GetMethodID(class_ref, "getOrderedModeHandlers", "()Ljava/util/List;");
				}
				// TransferLocalRef hands the local reference from CallObjectMethod to the JavaList
				// wrapper, so no separate delete is needed here.
				return JavaList<FacebookDialogBase.ModeHandler>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getOrderedModeHandlers), JniHandleOwnership.TransferLocalRef);
			}
		}

		public bool ShouldFailOnDataError
		{
			[Register("getShouldFailOnDataError", "()Z", "GetGetShouldFailOnDataErrorHandler")]
			get
			{
				if (id_getShouldFailOnDataError == IntPtr.Zero)
				{
					id_getShouldFailOnDataError = JNIEnv.GetMethodID(class_ref, "getShouldFailOnDataError", "()Z");
				}
				// The flag is read from the Java object on every access; nothing is cached on the
				// .NET side.
				return JNIEnv.CallBooleanMethod(Handle, id_getShouldFailOnDataError);
			}
			[Register("setShouldFailOnDataError", "(Z)V", "GetSetShouldFailOnDataError_ZHandler")]
			set
			{
				if (id_setShouldFailOnDataError_Z == IntPtr.Zero)
				{
					id_setShouldFailOnDataError_Z = JNIEnv.GetMethodID(class_ref, "setShouldFailOnDataError", "(Z)V");
				}
				JNIEnv.CallVoidMethod(Handle, id_setShouldFailOnDataError_Z, new JValue(value));
			}
		}

		[Register("createBaseAppCall", "()Lcom/facebook/internal/AppCall;", "")]
		protected override AppCall CreateBaseAppCall()
		{
			if (id_createBaseAppCall == IntPtr.Zero)
			{
				id_createBaseAppCall = JNIEnv.GetMethodID(class_ref, "createBaseAppCall", "()Lcom/facebook/internal/AppCall;");
			}
			// GetObject wraps the returned AppCall reference and takes ownership of the local
			// reference.
			return Java.Lang.Object.GetObject<AppCall>(JNIEnv.CallObjectMethod(Handle, id_createBaseAppCall), JniHandleOwnership.TransferLocalRef);
		}

		[Register("com/facebook/share/widget/ShareDialog$Mode", DoNotGenerateAcw = true)]
		public sealed partial class Mode : Java.Lang.Enum
		{
			/// <summary>
			/// Field IDs for the four enum constants, each resolved the first time its property is
			/// read.
			/// </summary>
			private static IntPtr AUTOMATIC_jfieldId;
			private static IntPtr FEED_jfieldId;
			private static IntPtr NATIVE_jfieldId;
			private static IntPtr WEB_jfieldId;
			internal static IntPtr java_class_handle;
			private static IntPtr id_valueOf_Ljava_lang_String_;
			private static IntPtr id_values;

			internal Mode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			[Register("AUTOMATIC")]
			public static ShareDialog.Mode Automatic
			{
				get
				{
					if (AUTOMATIC_jfieldId == IntPtr.Zero)
					{
						AUTOMATIC_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "AUTOMATIC", "Lcom/facebook/share/widget/ShareDialog$Mode;");
					}
					// Every read fetches the static field again, and GetObject takes over the new
					// local reference.
					IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, AUTOMATIC_jfieldId);
					return Java.Lang.Object.GetObject<ShareDialog.Mode>(handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register("FEED")]
			public static ShareDialog.Mode Feed
			{
				get
				{
					if (FEED_jfieldId == IntPtr.Zero)
					{
						FEED_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FEED", "Lcom/facebook/share/widget/ShareDialog$Mode;");
					}
					IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, FEED_jfieldId);
					return Java.Lang.Object.GetObject<ShareDialog.Mode>(handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register("NATIVE")]
			public static ShareDialog.Mode Native
			{
				get
				{
					if (NATIVE_jfieldId == IntPtr.Zero)
					{
						NATIVE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "NATIVE", "Lcom/facebook/share/widget/ShareDialog$Mode;");
					}
					IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, NATIVE_jfieldId);
					return Java.Lang.Object.GetObject<ShareDialog.Mode>(handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register("WEB")]
			public static ShareDialog.Mode Web
			{
				get
				{
					if (WEB_jfieldId == IntPtr.Zero)
					{
						WEB_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "WEB", "Lcom/facebook/share/widget/ShareDialog$Mode;");
					}
					IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, WEB_jfieldId);
					return Java.Lang.Object.GetObject<ShareDialog.Mode>(handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Inside Mode, an unqualified class_ref means this property rather than ShareDialog's,
			/// so the enum lookups use the Mode class and its own java_class_handle cache.
			/// </summary>
			internal static IntPtr class_ref
			{
				get
				{
					return JNIEnv.FindClass("com/facebook/share/widget/ShareDialog$Mode", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass
			{
				get
				{
					return class_ref;
				}
			}

			protected override Type ThresholdType
			{
				get
				{
					return typeof(ShareDialog.Mode);
				}
			}

			[Register("values", "()[Lcom/facebook/share/widget/ShareDialog$Mode;", "")]
			public static ShareDialog.Mode[] Values()
			{
				if (id_values == IntPtr.Zero)
				{
					id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/facebook/share/widget/ShareDialog$Mode;");
				}
				// Calls the static values() method and converts the returned Java array into a
				// .NET Mode array, with TransferLocalRef releasing the array reference.
				return (ShareDialog.Mode[])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(ShareDialog.Mode));
			}
		}
	}
}
