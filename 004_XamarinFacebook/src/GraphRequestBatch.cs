/*
 * Binds a Java request batch. The public constructor packs managed requests into a temporary Java
 * array, creates and binds the Java object in two steps, and frees the array. Size forwards to the
 * Java size method.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook {

	[global::Android.Runtime.Register ("com/facebook/GraphRequestBatch", DoNotGenerateAcw=true)]
	public class GraphRequestBatch : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/GraphRequestBatch", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GraphRequestBatch); }
		}

		protected GraphRequestBatch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_arrayLcom_facebook_GraphRequest_;
		[Register (".ctor", "([Lcom/facebook/GraphRequest;)V", "")]
		public unsafe GraphRequestBatch (params global::Xamarin.Facebook.GraphRequest[] requests) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the base already bound a Java peer.
			if (Handle != IntPtr.Zero)
				return;

			// Local Java array of the requests' handles, deleted in finally even if construction
			// throws.
			IntPtr native_requests = JNIEnv.NewArray (requests);
			try {
				JValue[] __args = new JValue[] { new JValue (native_requests) };
				if (id_ctor_arrayLcom_facebook_GraphRequest_ == IntPtr.Zero)
					id_ctor_arrayLcom_facebook_GraphRequest_ = JNIEnv.GetMethodID (class_ref, "<init>", "([Lcom/facebook/GraphRequest;)V");
				// The handle is bound before FinishCreateInstance runs the Java constructor, so
				// the peer already exists during construction.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayLcom_facebook_GraphRequest_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayLcom_facebook_GraphRequest_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_requests);
			}
		}

		static IntPtr id_size;
		[Register ("size", "()I", "")]
		public int Size ()
		{
			if (id_size == IntPtr.Zero)
				id_size = JNIEnv.GetMethodID (class_ref, "size", "()I");
			try {
				// Makes a plain virtual Java call on Handle, with no managed-subclass check, and
				// returns the Java int unchanged.
				return JNIEnv.CallIntMethod  (Handle, id_size);
			} finally {
			}
		}
	}
}
