/*
 * Wraps a Java background task that runs a batch of graph requests, so managed code can read the
 * request batch and any exception, and can receive the task's doInBackground and onPostExecute
 * callbacks. Java method IDs are looked up on first use against the class handle from class_ref
 * and then kept in static fields. Each callback has a getter that builds and caches a delegate to
 * a static n_ method. That method rewraps the native this-pointer and arguments, then forwards to
 * the instance override.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequestAsyncTask']"
	[global::Android.Runtime.Register ("com/facebook/GraphRequestAsyncTask", DoNotGenerateAcw=true)]
	public partial class GraphRequestAsyncTask : global::Android.OS.AsyncTask {
		/// <summary>
		/// Filled by FindClass on the first class_ref access and reused after that, so the class is
		/// looked up once.
		/// </summary>
		internal static new IntPtr java_class_handle;

		static IntPtr id_ctor_Ljava_net_HttpURLConnection_Lcom_facebook_GraphRequestBatch_;
		static IntPtr id_ctor_Ljava_net_HttpURLConnection_Ljava_util_Collection_;
		static IntPtr id_ctor_Ljava_net_HttpURLConnection_arrayLcom_facebook_GraphRequest_;
		static IntPtr id_ctor_arrayLcom_facebook_GraphRequest_;
		static IntPtr id_ctor_Ljava_util_Collection_;
		static IntPtr id_ctor_Lcom_facebook_GraphRequestBatch_;
		static IntPtr id_getException;
		static IntPtr id_getRequests;
		static IntPtr id_doInBackground_arrayLjava_lang_Void_;
		static IntPtr id_onPostExecute_Ljava_util_List_;
		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes ownership of
		/// the JNI reference.
		/// </summary>
		protected GraphRequestAsyncTask (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		protected override global::Java.Lang.Object DoInBackground (params global::Java.Lang.Object[] @params)
		{
			// The method ID comes from the object's runtime class on every call and is not cached.
			// TransferLocalRef makes the new wrapper own and release the returned local reference.
			IntPtr native__params = global::Android.Runtime.JNIEnv.NewArray (@params);
			try {
				return new global::Java.Lang.Object (global::Android.Runtime.JNIEnv.CallObjectMethod  (base.Handle, global::Android.Runtime.JNIEnv.GetMethodID (global::Android.Runtime.JNIEnv.GetObjectClass (base.Handle), "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;"), new JValue (native__params)), JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__params);
			}
		}

		internal static IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/facebook/GraphRequestAsyncTask", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the base binding tell calls on this exact type from
		/// calls on a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GraphRequestAsyncTask); }
		}

		protected global::Java.Lang.Exception Exception {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequestAsyncTask']/method[@name='getException' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getException", "()Ljava/lang/Exception;", "GetGetExceptionHandler")]
			get
			{
				// IntPtr.Zero means the ID has not been resolved yet, so the lookup runs only on
				// the first access.
				if (id_getException == IntPtr.Zero)
					id_getException = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getException", "()Ljava/lang/Exception;");
				try {

					// A null Java result comes back as null; otherwise the wrapper takes over the
					// local reference.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getException), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		protected GraphRequestBatch Requests {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequestAsyncTask']/method[@name='getRequests' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRequests", "()Lcom/facebook/GraphRequestBatch;", "GetGetRequestsHandler")]
			get
			{
				// Resolved once, like id_getException.
				if (id_getRequests == IntPtr.Zero)
					id_getRequests = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getRequests", "()Lcom/facebook/GraphRequestBatch;");
				try {

					return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequestBatch> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getRequests), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_doInBackground_arrayLjava_lang_Void_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the same instance after that.
		/// CreateDelegate wraps the method so managed exceptions are handled before control returns
		/// to Java.
		/// </summary>
		static Delegate GetDoInBackground_arrayLjava_lang_Void_Handler ()
		{
			if (cb_doInBackground_arrayLjava_lang_Void_ == null)
				cb_doInBackground_arrayLjava_lang_Void_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoInBackground_arrayLjava_lang_Void_);
			return cb_doInBackground_arrayLjava_lang_Void_;
		}

		static IntPtr n_DoInBackground_arrayLjava_lang_Void_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parameters)
		{
			// DoNotTransfer is used because Java still owns the references it passes into this
			// callback.
			global::Xamarin.Facebook.GraphRequestAsyncTask __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequestAsyncTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Void[] @params = (global::Java.Lang.Void[]) global::Android.Runtime.JNIEnv.GetArray (native_parameters, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Void));
			// The returned list becomes a new local JNI reference, which Java receives as the
			// callback's result.
			IntPtr __ret = global::Android.Runtime.JavaList<global::Xamarin.Facebook.GraphResponse>.ToLocalJniHandle (__this.DoInBackground (@params));
			// Copies the managed array back into the Java array, so changes made by the override
			// reach the Java caller.
			if (@params != null)
				global::Android.Runtime.JNIEnv.CopyArray (@params, native_parameters);
			return __ret;
		}
#pragma warning restore 0169
		static Delegate cb_onPostExecute_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnPostExecute_Ljava_util_List_Handler ()
		{
			if (cb_onPostExecute_Ljava_util_List_ == null)
				cb_onPostExecute_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPostExecute_Ljava_util_List_);
			return cb_onPostExecute_Ljava_util_List_;
		}

		static void n_OnPostExecute_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			global::Xamarin.Facebook.GraphRequestAsyncTask __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequestAsyncTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list as a managed IList without taking ownership of native_result.
			global::System.Collections.Generic.IList<Xamarin.Facebook.GraphResponse> result = global::Android.Runtime.JavaList<global::Xamarin.Facebook.GraphResponse>.FromJniHandle (native_result, JniHandleOwnership.DoNotTransfer);
			__this.OnPostExecute (result);
		}
#pragma warning restore 0169
	}
}
