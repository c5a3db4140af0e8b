/*
 * Lets managed code use, through ICallbackManager, any Java object that implements the
 * callback-manager interface. The constructor first checks the handle's Java type. It then keeps a
 * global reference to the object's own runtime class, which serves as ThresholdClass and for
 * method-ID lookups until Dispose releases it. The static handler and n_ method carry Java calls
 * into a managed implementation, while OnActivityResult carries managed calls out to Java.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook {

	[global::Android.Runtime.Register ("com/facebook/CallbackManager", DoNotGenerateAcw=true)]
	internal class ICallbackManagerInvoker : global::Java.Lang.Object, ICallbackManager {
		/// <summary>
		/// Interface class looked up once during type initialisation and used only to validate
		/// incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/CallbackManager");
		/// <summary>
		/// Kept per instance because the concrete Java class can differ between wrapped objects.
		/// The method ID below is per instance for the same reason.
		/// </summary>
		IntPtr class_ref;

		public ICallbackManagerInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (ICallbackManagerInvoker); }
		}

		public static ICallbackManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICallbackManager> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor adopts the handle, so a wrongly typed object is
		/// rejected with an InvalidCastException naming its Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.CallbackManager"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroed so that a second Dispose does not delete the global reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_onActivityResult_IILandroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around n_OnActivityResult once and returns the cached delegate on
		/// later calls.
		/// </summary>
		static Delegate GetOnActivityResult_IILandroid_content_Intent_Handler ()
		{
			if (cb_onActivityResult_IILandroid_content_Intent_ == null)
				cb_onActivityResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, bool>) n_OnActivityResult_IILandroid_content_Intent_);
			return cb_onActivityResult_IILandroid_content_Intent_;
		}

		static bool n_OnActivityResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			// DoNotTransfer: the JNI caller keeps ownership of these references, so the wrappers
			// must not release them.
			ICallbackManager __this = global::Java.Lang.Object.GetObject<ICallbackManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p2, JniHandleOwnership.DoNotTransfer);
			return __this.OnActivityResult (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onActivityResult_IILandroid_content_Intent_;
		public bool OnActivityResult (int p0, int p1, global::Android.Content.Intent p2)
		{
			if (id_onActivityResult_IILandroid_content_Intent_ == IntPtr.Zero)
				id_onActivityResult_IILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onActivityResult", "(IILandroid/content/Intent;)Z");
			return JNIEnv.CallBooleanMethod  (Handle, id_onActivityResult_IILandroid_content_Intent_, new JValue (p0), new JValue (p1), new JValue (p2));
		}

	}
}
