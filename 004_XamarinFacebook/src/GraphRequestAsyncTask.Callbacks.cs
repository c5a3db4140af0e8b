/*
 * Binds two background-task hooks so that managed subclasses can override them and still reach the
 * Java implementations. Arguments are marshalled into temporary Java objects, and the call is
 * virtual or nonvirtual depending on whether a managed subclass is running. The temporaries are
 * released in finally blocks.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook
{
	public partial class GraphRequestAsyncTask {

		[Register ("doInBackground", "([Ljava/lang/Void;)Ljava/util/List;", "GetDoInBackground_arrayLjava_lang_Void_Handler")]
		protected virtual global::System.Collections.Generic.IList<global::Xamarin.Facebook.GraphResponse> DoInBackground (params global::Java.Lang.Void[] @params)
		{
			if (id_doInBackground_arrayLjava_lang_Void_ == IntPtr.Zero)
				id_doInBackground_arrayLjava_lang_Void_ = JNIEnv.GetMethodID (class_ref, "doInBackground", "([Ljava/lang/Void;)Ljava/util/List;");
			// Even an empty params array becomes a Java array of length zero. It is deleted after
			// the call whether the call returns or throws.
			IntPtr native__params = JNIEnv.NewArray (@params);
			try {
				IntPtr __ret = GetType () == ThresholdType
					? JNIEnv.CallObjectMethod (Handle, id_doInBackground_arrayLjava_lang_Void_, new JValue (native__params))
					: JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_doInBackground_arrayLjava_lang_Void_, new JValue (native__params));
				// Wraps the returned Java List as an IList of responses and takes ownership of the
				// local reference.
				return global::Android.Runtime.JavaList<global::Xamarin.Facebook.GraphResponse>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native__params);
			}
		}

		[Register ("onPostExecute", "(Ljava/util/List;)V", "GetOnPostExecute_Ljava_util_List_Handler")]
		protected virtual void OnPostExecute (global::System.Collections.Generic.IList<global::Xamarin.Facebook.GraphResponse> result)
		{
			if (id_onPostExecute_Ljava_util_List_ == IntPtr.Zero)
				id_onPostExecute_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onPostExecute", "(Ljava/util/List;)V");
			// The managed list is turned into a local Java List for the duration of the call and
			// deleted afterwards.
			IntPtr native_result = global::Android.Runtime.JavaList<global::Xamarin.Facebook.GraphResponse>.ToLocalJniHandle (result);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onPostExecute_Ljava_util_List_, new JValue (native_result));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_onPostExecute_Ljava_util_List_, new JValue (native_result));
			} finally {
				JNIEnv.DeleteLocalRef (native_result);
			}
		}
	}
}
