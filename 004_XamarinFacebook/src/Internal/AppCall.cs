/*
 * Wraps a Java AppCall object through JNI. A managed AppCall either creates its Java peer through
 * the int constructor or adopts an existing Java reference through the handle constructor.
 * RequestCode calls the Java getter to read the int back. Class and method IDs are looked up once
 * and kept in static fields.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Internal {

	[global::Android.Runtime.Register ("com/facebook/internal/AppCall", DoNotGenerateAcw=true)]
	public class AppCall : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/internal/AppCall", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AppCall); }
		}

		protected AppCall (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_I;
		[Register (".ctor", "(I)V", "")]
		public unsafe AppCall (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java peer already exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue[] __args = new JValue[] { new JValue (p0) };
				// A managed subclass needs its own Java peer class, so creation goes by the
				// runtime type and signature instead of the cached constructor ID.
				if (GetType () != typeof (AppCall)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
					return;
				}

				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
			} finally {
			}
		}

		static IntPtr id_getRequestCode;
		public unsafe int RequestCode {
			[Register ("getRequestCode", "()I", "")]
			get {
				if (id_getRequestCode == IntPtr.Zero)
					id_getRequestCode = JNIEnv.GetMethodID (class_ref, "getRequestCode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getRequestCode);
			}
		}
	}
}
