/*
 * Read-only wrapper over a Java Graph response. Each property lazily caches its method ID, calls
 * the Java getter on Handle, and turns the result into a managed JSON object, request wrapper or
 * string. In each case it takes ownership of the returned local reference. Instances come only
 * from existing Java references, since the only constructor takes a handle.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook {

	[global::Android.Runtime.Register ("com/facebook/GraphResponse", DoNotGenerateAcw=true)]
	public class GraphResponse : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/GraphResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GraphResponse); }
		}

		/// <summary>
		/// The only constructor wraps an existing Java reference, so managed code cannot create a
		/// response from scratch.
		/// </summary>
		protected GraphResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getJSONObject;
		public global::Org.Json.JSONObject JSONObject {
			[Register ("getJSONObject", "()Lorg/json/JSONObject;", "GetGetJSONObjectHandler")]
			get {
				if (id_getJSONObject == IntPtr.Zero)
					id_getJSONObject = JNIEnv.GetMethodID (class_ref, "getJSONObject", "()Lorg/json/JSONObject;");
				try {
					// A null Java result gives a null JSONObject.
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getJSONObject), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getRequest;
		public global::Xamarin.Facebook.GraphRequest Request {
			[Register ("getRequest", "()Lcom/facebook/GraphRequest;", "GetGetRequestHandler")]
			get {
				if (id_getRequest == IntPtr.Zero)
					id_getRequest = JNIEnv.GetMethodID (class_ref, "getRequest", "()Lcom/facebook/GraphRequest;");
				try {
					// Returns a wrapper for the request object that the Java getter reports for
					// this response.
					return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequest> (JNIEnv.CallObjectMethod  (Handle, id_getRequest), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getRawResponse;
		public string RawResponse {
			[Register ("getRawResponse", "()Ljava/lang/String;", "GetGetRawResponseHandler")]
			get {
				if (id_getRawResponse == IntPtr.Zero)
					id_getRawResponse = JNIEnv.GetMethodID (class_ref, "getRawResponse", "()Ljava/lang/String;");
				try {
					// The raw text comes back as a managed string built from the Java string, and
					// the local reference is deleted afterwards.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRawResponse), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
