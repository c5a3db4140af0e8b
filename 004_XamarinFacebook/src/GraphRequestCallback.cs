/*
 * Binds the Java interface GraphRequest.Callback in both directions. When managed code implements
 * ICallback, Java's onCompleted reaches it through the handler named in the Register connector.
 * That handler's delegate wraps n_OnCompleted, which turns the raw handles into managed objects
 * and calls the managed OnCompleted. In the other direction, a Java object implementing the
 * interface is wrapped in ICallbackInvoker. Its OnCompleted calls back into Java through a method
 * ID looked up on that object's own class.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook {

	public partial class GraphRequest {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/interface[@name='GraphRequest.Callback']"
		[Register ("com/facebook/GraphRequest$Callback", "", "Xamarin.Facebook.GraphRequest/ICallbackInvoker")]
		public interface ICallback : global::Android.Runtime.IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/interface[@name='GraphRequest.Callback']/method[@name='onCompleted' and count(parameter)=1 and parameter[1][@type='com.facebook.GraphResponse']]"
			[Register ("onCompleted", "(Lcom/facebook/GraphResponse;)V", "GetOnCompleted_Lcom_facebook_GraphResponse_Handler:Xamarin.Facebook.GraphRequest/ICallbackInvoker, Xamarin.Facebook")]
			void OnCompleted (global::Xamarin.Facebook.GraphResponse p0);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/interface[@name='GraphRequest.Callback']"
		[global::Android.Runtime.Register ("com/facebook/GraphRequest$Callback", DoNotGenerateAcw=true)]
		internal class ICallbackInvoker : global::Java.Lang.Object, ICallback {

			/// <summary>
			/// Global reference to the wrapped object's actual Java class. This invoker owns it,
			/// and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface class itself, used only by Validate to check handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/GraphRequest$Callback");

			/// <summary>
			/// Validate runs inside the base call, so a handle that does not implement the
			/// interface throws before the base constructor takes it.
			/// </summary>
			public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Promoted to a global reference because a local one stops being valid when the
				// current JNI frame ends, while class_ref must last as long as the invoker.
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ICallbackInvoker); }
			}

			public static ICallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequest.ICallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.GraphRequest.Callback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing after deletion keeps a second Dispose from deleting the same global
				// reference twice.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			static Delegate cb_onCompleted_Lcom_facebook_GraphResponse_;
#pragma warning disable 0169
			/// <summary>
			/// Reached by name through the connector string in the interface's Register attribute,
			/// not by direct calls. The delegate is built once and held in the static field, which
			/// also keeps it reachable while Java uses the native function made from it.
			/// </summary>
			static Delegate GetOnCompleted_Lcom_facebook_GraphResponse_Handler ()
			{
				if (cb_onCompleted_Lcom_facebook_GraphResponse_ == null)
					cb_onCompleted_Lcom_facebook_GraphResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCompleted_Lcom_facebook_GraphResponse_);
				return cb_onCompleted_Lcom_facebook_GraphResponse_;
			}

			static void n_OnCompleted_Lcom_facebook_GraphResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer is used because JNI owns the references passed into a native
				// method and frees them when it returns, so the wrappers must not delete them.
				global::Xamarin.Facebook.GraphRequest.ICallback __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequest.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Xamarin.Facebook.GraphResponse p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnCompleted (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance field, not static, because the ID is looked up on this object's own class
			/// in class_ref, which can differ between invokers.
			/// </summary>
			IntPtr id_onCompleted_Lcom_facebook_GraphResponse_;
			public void OnCompleted (global::Xamarin.Facebook.GraphResponse p0)
			{
				if (id_onCompleted_Lcom_facebook_GraphResponse_ == IntPtr.Zero)
					id_onCompleted_Lcom_facebook_GraphResponse_ = JNIEnv.GetMethodID (class_ref, "onCompleted", "(Lcom/facebook/GraphResponse;)V");
				JNIEnv.CallVoidMethod (Handle, id_onCompleted_Lcom_facebook_GraphResponse_, new JValue (p0));
			}

		}
	}
}
