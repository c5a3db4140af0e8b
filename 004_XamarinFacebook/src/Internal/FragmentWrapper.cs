/*
 * Builds a Java FragmentWrapper around either a platform Fragment or a support-library Fragment.
 * Each constructor passes its fragment as the single JNI argument. The two Java constructors
 * differ only by parameter type, so they have different signatures and each keeps its own cached
 * constructor ID. The handle constructor adopts an existing Java object without creating one.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Internal {

	[global::Android.Runtime.Register ("com/facebook/internal/FragmentWrapper", DoNotGenerateAcw=true)]
	public class FragmentWrapper : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/internal/FragmentWrapper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FragmentWrapper); }
		}

		protected FragmentWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_app_Fragment_;
		[Register (".ctor", "(Landroid/app/Fragment;)V", "")]
		public unsafe FragmentWrapper (global::Android.App.Fragment p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound to a Java peer, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue[] __args = new JValue[] { new JValue (p0) };
				// For a managed subclass, the runtime type picks the Java class to instantiate;
				// using class_ref would create the base Java class rather than the subclass's own
				// Java type.
				if (GetType () != typeof (FragmentWrapper)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Fragment;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Fragment;)V", __args);
					return;
				}

				// Looked up once; zero means the ID has not been resolved yet.
				if (id_ctor_Landroid_app_Fragment_ == IntPtr.Zero)
					id_ctor_Landroid_app_Fragment_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Fragment;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Fragment_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Fragment_, __args);
			} finally {
			}
		}

		static IntPtr id_ctor_Landroid_support_v4_app_Fragment_;
		[Register (".ctor", "(Landroid/support/v4/app/Fragment;)V", "")]
		public unsafe FragmentWrapper (global::Android.Support.V4.App.Fragment p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Same subclass check as the platform-Fragment constructor; only the signature
				// string differs.
				JValue[] __args = new JValue[] { new JValue (p0) };
				if (GetType () != typeof (FragmentWrapper)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/support/v4/app/Fragment;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/support/v4/app/Fragment;)V", __args);
					return;
				}

				if (id_ctor_Landroid_support_v4_app_Fragment_ == IntPtr.Zero)
					id_ctor_Landroid_support_v4_app_Fragment_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/support/v4/app/Fragment;)V");
				// TransferLocalRef hands the new local reference over to this wrapper, so this
				// method does not release it itself.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_support_v4_app_Fragment_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_support_v4_app_Fragment_, __args);
			} finally {
			}
		}
	}
}
