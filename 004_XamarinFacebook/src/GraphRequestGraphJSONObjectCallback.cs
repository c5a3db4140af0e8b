/*
 * Binds the Java interface GraphRequest.GraphJSONObjectCallback, whose onCompleted receives a JSON
 * object together with the GraphResponse. A Java call into a managed implementation is dispatched
 * by the handler named in the Register connector to n_OnCompleted, which wraps both arguments and
 * invokes the managed OnCompleted. A Java implementation seen from C# is wrapped in
 * IGraphJSONObjectCallbackInvoker. It checks the handle's type on construction, holds a global
 * reference to the object's class, and forwards OnCompleted to Java through JNI.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook {

	public partial class GraphRequest {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/interface[@name='GraphRequest.GraphJSONObjectCallback']"
		[Register ("com/facebook/GraphRequest$GraphJSONObjectCallback", "", "Xamarin.Facebook.GraphRequest/IGraphJSONObjectCallbackInvoker")]
		public interface IGraphJSONObjectCallback : global::Android.Runtime.IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/interface[@name='GraphRequest.GraphJSONObjectCallback']/method[@name='onCompleted' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='com.facebook.GraphResponse']]"
			[Register ("onCompleted", "(Lorg/json/JSONObject;Lcom/facebook/GraphResponse;)V", "GetOnCompleted_Lorg_json_JSONObject_Lcom_facebook_GraphResponse_Handler:Xamarin.Facebook.GraphRequest/IGraphJSONObjectCallbackInvoker, Xamarin.Facebook")]
			void OnCompleted (global::Org.Json.JSONObject p0, global::Xamarin.Facebook.GraphResponse p1);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/interface[@name='GraphRequest.GraphJSONObjectCallback']"
		[global::Android.Runtime.Register ("com/facebook/GraphRequest$GraphJSONObjectCallback", DoNotGenerateAcw=true)]
		internal class IGraphJSONObjectCallbackInvoker : global::Java.Lang.Object, IGraphJSONObjectCallback {

			/// <summary>
			/// Global reference to the wrapped object's own Java class. The method ID lookup in
			/// OnCompleted uses it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The JSON-object callback interface class, used only by Validate to check handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/GraphRequest$GraphJSONObjectCallback");

			/// <summary>
			/// Because Validate runs in the base argument, a handle of the wrong type throws before
			/// the base constructor stores it.
			/// </summary>
			public IGraphJSONObjectCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// A local class reference is valid only in the current JNI frame, so a global copy
				// is kept for the invoker's lifetime and the local one is deleted.
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IGraphJSONObjectCallbackInvoker); }
			}

			public static IGraphJSONObjectCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequest.IGraphJSONObjectCallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Throws InvalidCastException naming both the handle's actual class and the
				// expected interface when the check fails.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.GraphRequest.GraphJSONObjectCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deleting and then zeroing makes a repeated Dispose harmless for this reference
				// before the base class releases the object handle.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			static Delegate cb_onCompleted_Lorg_json_JSONObject_Lcom_facebook_GraphResponse_;
#pragma warning disable 0169
			/// <summary>
			/// Reached only through the connector string in the interface's Register attribute. The
			/// cached static delegate is reused on every registration and stays reachable for as
			/// long as Java may call it.
			/// </summary>
			static Delegate GetOnCompleted_Lorg_json_JSONObject_Lcom_facebook_GraphResponse_Handler ()
			{
				if (cb_onCompleted_Lorg_json_JSONObject_Lcom_facebook_GraphResponse_ == null)
					cb_onCompleted_Lorg_json_JSONObject_Lcom_facebook_GraphResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCompleted_Lorg_json_JSONObject_Lcom_facebook_GraphResponse_);
				return cb_onCompleted_Lorg_json_JSONObject_Lcom_facebook_GraphResponse_;
			}

			/// <summary>
			/// Native entry point for Java's onCompleted. It receives the JNI environment, the
			/// target, the JSON object and the response, in that order.
			/// </summary>
			static void n_OnCompleted_Lorg_json_JSONObject_Lcom_facebook_GraphResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Xamarin.Facebook.GraphRequest.IGraphJSONObjectCallback __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequest.IGraphJSONObjectCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The arguments are wrapped with DoNotTransfer because JNI frees them when the
				// native call returns. A null JSON object from Java arrives as null.
				global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Xamarin.Facebook.GraphResponse p1 = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphResponse> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnCompleted (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Kept per instance because the lookup runs against this invoker's class_ref, not the
			/// interface class.
			/// </summary>
			IntPtr id_onCompleted_Lorg_json_JSONObject_Lcom_facebook_GraphResponse_;
			public void OnCompleted (global::Org.Json.JSONObject p0, global::Xamarin.Facebook.GraphResponse p1)
			{
				if (id_onCompleted_Lorg_json_JSONObject_Lcom_facebook_GraphResponse_ == IntPtr.Zero)
					id_onCompleted_Lorg_json_JSONObject_Lcom_facebook_GraphResponse_ = JNIEnv.GetMethodID (class_ref, "onCompleted", "(Lorg/json/JSONObject;Lcom/facebook/GraphResponse;)V");
				// Arguments go to Java in signature order, JSONObject first, then GraphResponse,
				// each passed by its handle.
				JNIEnv.CallVoidMethod (Handle, id_onCompleted_Lorg_json_JSONObject_Lcom_facebook_GraphResponse_, new JValue (p0), new JValue (p1));
			}

		}
	}
}
