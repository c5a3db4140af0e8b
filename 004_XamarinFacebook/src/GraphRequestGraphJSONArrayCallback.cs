/*
 * Binds the Java interface GraphRequest.GraphJSONArrayCallback, whose onCompleted receives a JSON
 * array together with the GraphResponse. Calls from Java into a managed implementation go from the
 * connector in the Register attribute to the static handler, then to the delegate around
 * n_OnCompleted. That method wraps both raw arguments and calls the managed OnCompleted. Calls
 * from managed code into a Java implementation go through IGraphJSONArrayCallbackInvoker, which
 * checks the handle, keeps a global reference to the object's class, and calls onCompleted through
 * JNI.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook {

	public partial class GraphRequest {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/interface[@name='GraphRequest.GraphJSONArrayCallback']"
		[Register ("com/facebook/GraphRequest$GraphJSONArrayCallback", "", "Xamarin.Facebook.GraphRequest/IGraphJSONArrayCallbackInvoker")]
		public interface IGraphJSONArrayCallback : global::Android.Runtime.IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/interface[@name='GraphRequest.GraphJSONArrayCallback']/method[@name='onCompleted' and count(parameter)=2 and parameter[1][@type='org.json.JSONArray'] and parameter[2][@type='com.facebook.GraphResponse']]"
			[Register ("onCompleted", "(Lorg/json/JSONArray;Lcom/facebook/GraphResponse;)V", "GetOnCompleted_Lorg_json_JSONArray_Lcom_facebook_GraphResponse_Handler:Xamarin.Facebook.GraphRequest/IGraphJSONArrayCallbackInvoker, Xamarin.Facebook")]
			void OnCompleted (global::Org.Json.JSONArray p0, global::Xamarin.Facebook.GraphResponse p1);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/interface[@name='GraphRequest.GraphJSONArrayCallback']"
		[global::Android.Runtime.Register ("com/facebook/GraphRequest$GraphJSONArrayCallback", DoNotGenerateAcw=true)]
		internal class IGraphJSONArrayCallbackInvoker : global::Java.Lang.Object, IGraphJSONArrayCallback {

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object, created in the
			/// constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The JSON-array callback interface class, used by Validate for its instanceof check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/GraphRequest$GraphJSONArrayCallback");

			/// <summary>
			/// Validate is evaluated before the base constructor, so a wrong-type handle fails with
			/// InvalidCastException before being wrapped.
			/// </summary>
			public IGraphJSONArrayCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// GetObjectClass gives a local reference that would expire with the current JNI
				// frame. A global copy is kept, and the local one is deleted right away.
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IGraphJSONArrayCallbackInvoker); }
			}

			public static IGraphJSONArrayCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequest.IGraphJSONArrayCallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// The exception message names the handle's actual Java class and the expected
				// interface, which shows what was passed instead.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.GraphRequest.GraphJSONArrayCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Guarding on zero and then clearing lets Dispose run more than once without
				// deleting the global reference a second time.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			static Delegate cb_onCompleted_Lorg_json_JSONArray_Lcom_facebook_GraphResponse_;
#pragma warning disable 0169
			/// <summary>
			/// Found by name from the interface's connector string, not called directly. The
			/// delegate has four IntPtr parameters: the JNI environment, the target object, and the
			/// two callback arguments.
			/// </summary>
			static Delegate GetOnCompleted_Lorg_json_JSONArray_Lcom_facebook_GraphResponse_Handler ()
			{
				if (cb_onCompleted_Lorg_json_JSONArray_Lcom_facebook_GraphResponse_ == null)
					cb_onCompleted_Lorg_json_JSONArray_Lcom_facebook_GraphResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCompleted_Lorg_json_JSONArray_Lcom_facebook_GraphResponse_);
				return cb_onCompleted_Lorg_json_JSONArray_Lcom_facebook_GraphResponse_;
			}

			/// <summary>
			/// Native entry point for Java's onCompleted. The order of the raw handles matches the
			/// signature: the array, then the response.
			/// </summary>
			static void n_OnCompleted_Lorg_json_JSONArray_Lcom_facebook_GraphResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Xamarin.Facebook.GraphRequest.IGraphJSONArrayCallback __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequest.IGraphJSONArrayCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Both arguments are wrapped with DoNotTransfer because the JNI call owns them. A
				// null array from Java arrives as null.
				global::Org.Json.JSONArray p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Xamarin.Facebook.GraphResponse p1 = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphResponse> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnCompleted (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached per invoker, since the lookup uses this instance's class_ref.
			/// </summary>
			IntPtr id_onCompleted_Lorg_json_JSONArray_Lcom_facebook_GraphResponse_;
			public void OnCompleted (global::Org.Json.JSONArray p0, global::Xamarin.Facebook.GraphResponse p1)
			{
				if (id_onCompleted_Lorg_json_JSONArray_Lcom_facebook_GraphResponse_ == IntPtr.Zero)
					id_onCompleted_Lorg_json_JSONArray_Lcom_facebook_GraphResponse_ = JNIEnv.GetMethodID (class_ref, "onCompleted", "(Lorg/json/JSONArray;Lcom/facebook/GraphResponse;)V");
				// The argument order passed to Java must match the signature: the JSONArray first,
				// then the GraphResponse.
				JNIEnv.CallVoidMethod (Handle, id_onCompleted_Lorg_json_JSONArray_Lcom_facebook_GraphResponse_, new JValue (p0), new JValue (p1));
			}

		}
	}
}
