/*
 * Wraps the SDK's Java callback-routing object so managed code can create it, forward activity
 * results to it, and register callbacks under an int key. It also lets managed objects serve as
 * those callbacks. Each call looks up its JNI method ID once, keeps it in a static field, and then
 * invokes the Java method through JNIEnv. Java reaches managed ICallback implementations through
 * the handler named in the interface's Register attribute. Java callbacks handed to managed code
 * are wrapped in ICallbackInvoker, which holds a global reference to the object's class until it
 * is disposed.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.internal']/class[@name='CallbackManagerImpl']"
	[global::Android.Runtime.Register ("com/facebook/internal/CallbackManagerImpl", DoNotGenerateAcw=true)]
	public sealed partial class CallbackManagerImpl : global::Java.Lang.Object, ICallbackManager {
		internal static IntPtr java_class_handle;

		internal CallbackManagerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.internal']/class[@name='CallbackManagerImpl']/constructor[@name='CallbackManagerImpl' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CallbackManagerImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the runtime builds this wrapper around an existing
			// Java object, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subtype gets its Java instance from its own Java type, so Java calls
				// can reach its overrides. Otherwise the bound class's no-argument constructor is
				// used, with its method ID cached on first use.
				if (GetType () != typeof (CallbackManagerImpl)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the object and yields a local reference, which
				// SetHandle takes over. FinishCreateInstance then runs the Java constructor on
				// that object.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_onActivityResult_IILandroid_content_Intent_;
		/// <summary>
		/// Passes both ints as Java ints and the intent by its handle, and returns the boolean
		/// answer from Java.
		/// </summary>
		[Register ("onActivityResult", "(IILandroid/content/Intent;)Z", "")]
		public  bool OnActivityResult (int p0, int p1, global::Android.Content.Intent p2)
		{
			if (id_onActivityResult_IILandroid_content_Intent_ == IntPtr.Zero)
				id_onActivityResult_IILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onActivityResult", "(IILandroid/content/Intent;)Z");
			try {
				bool __ret;
				// An exact CallbackManagerImpl uses a normal virtual call. Any other runtime type
				// calls this class's Java implementation nonvirtually, so a managed override that
				// calls into it does not loop back through its own Java type.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_onActivityResult_IILandroid_content_Intent_, new JValue (p0), new JValue (p1), new JValue (p2));
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_onActivityResult_IILandroid_content_Intent_, new JValue (p0), new JValue (p1), new JValue (p2));
				return __ret;
			} finally {
			}
		}

		static IntPtr id_registerCallback_ILcom_facebook_internal_CallbackManagerImpl_Callback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal']/class[@name='CallbackManagerImpl']/method[@name='registerCallback' and count(parameter)=2 and parameter[1]/@type='int' and parameter[2]/@type='com.facebook.internal.CallbackManagerImpl.Callback']"
		[Register ("registerCallback", "(ILcom/facebook/internal/CallbackManagerImpl$Callback;)V", "")]
		public static void RegisterCallback (int p0, global::Xamarin.Facebook.Internal.CallbackManagerImpl.ICallback p1)
		{
			// Static call: the ID comes from GetStaticMethodID and is invoked on the class, not on
			// an instance. p1 crosses as its Java handle, so it needs a live Java peer.
			if (id_registerCallback_ILcom_facebook_internal_CallbackManagerImpl_Callback_ == IntPtr.Zero)
				id_registerCallback_ILcom_facebook_internal_CallbackManagerImpl_Callback_ = JNIEnv.GetStaticMethodID (class_ref, "registerCallback", "(ILcom/facebook/internal/CallbackManagerImpl$Callback;)V");
			try {
				JNIEnv.CallStaticVoidMethod (class_ref, id_registerCallback_ILcom_facebook_internal_CallbackManagerImpl_Callback_, new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		static IntPtr id_registerStaticCallback_ILcom_facebook_internal_CallbackManagerImpl_Callback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal']/class[@name='CallbackManagerImpl']/method[@name='registerStaticCallback' and count(parameter)=2 and parameter[1]/@type='int' and parameter[2]/@type='com.facebook.internal.CallbackManagerImpl.Callback']"
		[Register ("registerStaticCallback", "(ILcom/facebook/internal/CallbackManagerImpl$Callback;)V", "")]
		public static void RegisterStaticCallback (int p0, global::Xamarin.Facebook.Internal.CallbackManagerImpl.ICallback p1)
		{
			if (id_registerStaticCallback_ILcom_facebook_internal_CallbackManagerImpl_Callback_ == IntPtr.Zero)
				id_registerStaticCallback_ILcom_facebook_internal_CallbackManagerImpl_Callback_ = JNIEnv.GetStaticMethodID (class_ref, "registerStaticCallback", "(ILcom/facebook/internal/CallbackManagerImpl$Callback;)V");
			try {
				JNIEnv.CallStaticVoidMethod (class_ref, id_registerStaticCallback_ILcom_facebook_internal_CallbackManagerImpl_Callback_, new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		/// <summary>
		/// Passing java_class_handle by ref lets FindClass reuse the class reference it stored on
		/// the first lookup instead of searching again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/internal/CallbackManagerImpl", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CallbackManagerImpl); }
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.internal']/class[@name='CallbackManagerImpl']/interface[@name='CallbackManagerImpl.Callback']"
		[Register ("com/facebook/internal/CallbackManagerImpl$Callback", DoNotGenerateAcw=true)]
		internal partial class ICallbackInvoker : global::Java.Lang.Object, global::Xamarin.Facebook.Internal.CallbackManagerImpl.ICallback {
			/// <summary>
			/// Global reference to the wrapped object's own runtime class, used as ThresholdClass
			/// and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/internal/CallbackManagerImpl$Callback");

			/// <summary>
			/// Validate runs before the base stores the handle, so a Java object of another type is
			/// rejected with InvalidCastException. The class arrives as a local reference and is
			/// promoted to a global one so it stays valid beyond this native frame; the local copy
			/// is then deleted.
			/// </summary>
			public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ICallbackInvoker); }
			}

			public static new global::Xamarin.Facebook.Internal.CallbackManagerImpl.ICallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.CallbackManagerImpl.ICallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.internal.CallbackManagerImpl.Callback"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes the field so a second Dispose does not
			/// free it twice, then lets the base release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}




			static Delegate cb_onActivityResult_ILandroid_content_Intent_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the native-callable delegate once and caches it. The runtime reaches this
			/// method through the connector string on ICallback.OnActivityResult when exposing a
			/// managed implementation to Java.
			/// </summary>
			static Delegate GetOnActivityResult_ILandroid_content_Intent_Handler ()
			{
				if (cb_onActivityResult_ILandroid_content_Intent_ == null)
					cb_onActivityResult_ILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr, bool> (n_OnActivityResult_ILandroid_content_Intent_));
				return cb_onActivityResult_ILandroid_content_Intent_;
			}

			/// <summary>
			/// Entry point from Java. It maps the native this and intent handles to managed objects
			/// with DoNotTransfer, because Java still owns those references, and returns the
			/// implementation's result.
			/// </summary>
			static bool n_OnActivityResult_ILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Xamarin.Facebook.Internal.CallbackManagerImpl.ICallback __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.CallbackManagerImpl.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnActivityResult (p0, p1);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_onActivityResult_ILandroid_content_Intent_;
		}

		/// <summary>
		/// The third Register argument names ICallbackInvoker as the type used to wrap Java objects
		/// that surface in managed code as ICallback.
		/// </summary>
		[Register ("com/facebook/internal/CallbackManagerImpl$Callback", "", "Xamarin.Facebook.Internal.CallbackManagerImpl/ICallbackInvoker")]
		public interface ICallback : IJavaObject {

			[Register ("onActivityResult", "(ILandroid/content/Intent;)Z", "GetOnActivityResult_ILandroid_content_Intent_Handler:Xamarin.Facebook.Internal.CallbackManagerImpl/ICallbackInvoker, Xamarin.Facebook")]
			bool OnActivityResult (int p0, global::Android.Content.Intent p1);
		}
	}
}
