/*
 * Gives C# code access to the Java class com.facebook.GraphRequest by forwarding each public
 * member through JNI. Every member takes the same path. It resolves the class through class_ref
 * and looks up its JNI method ID once, keeping it in a static field. It converts arguments to JNI
 * values and calls Java on this instance's handle, or on the class handle for static members. Any
 * object result is wrapped so that the wrapper owns the returned local reference. Strings, arrays
 * and collections passed in become temporary Java references, which finally blocks delete after
 * the call.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']"
	[global::Android.Runtime.Register ("com/facebook/GraphRequest", DoNotGenerateAcw=true)]
	public partial class GraphRequest : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI handle for the Java class. It stays zero until class_ref is first read.
		/// FindClass then fills it through the ref parameter, and later reads return the stored
		/// handle instead of searching again.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup in this class goes through this property, so the class is
		/// resolved before GetMethodID or GetStaticMethodID receives it. Static members also use it
		/// as the call target in place of an instance handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/GraphRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this tells the Java.Lang.Object base which Java class and
		/// which managed type this binding stands for. That lets a managed subclass be told apart
		/// from the bound class itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Always GraphRequest itself, never GetType(), because it names the bound type that a
		/// subclass's runtime type is compared against.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GraphRequest); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer value says whether
		/// the wrapper takes over the passed reference, as TransferLocalRef does in the getters
		/// below, or leaves it with the caller, as DoNotTransfer does.
		/// </summary>
		protected GraphRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_facebook_AccessToken_Ljava_lang_String_Landroid_os_Bundle_Lcom_facebook_HttpMethod_Lcom_facebook_GraphRequest_Callback_Ljava_lang_String_;
		static IntPtr id_ctor_Lcom_facebook_AccessToken_Ljava_lang_String_Landroid_os_Bundle_Lcom_facebook_HttpMethod_Lcom_facebook_GraphRequest_Callback_;
		/// <summary>
		/// Method ID of the Java no-argument constructor. It is filled the first time a plain
		/// GraphRequest, not a subclass, is constructed.
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_ctor_Lcom_facebook_AccessToken_Ljava_lang_String_;
		static IntPtr id_ctor_Lcom_facebook_AccessToken_Ljava_lang_String_Landroid_os_Bundle_Lcom_facebook_HttpMethod_;
		/// <summary>
		/// Creates a new Java GraphRequest and binds it to this object. The base call passes a zero
		/// handle with DoNotTransfer, so this object owns nothing until SetHandle runs below.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public GraphRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means this object is already bound to a Java instance.
			// Creating another would leave two Java objects behind one managed object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java instance of its own Java-side type, so that Java
				// calls to methods it overrides come back to the managed override. Construction
				// therefore goes by the runtime type, with the same ()V signature, instead of
				// using class_ref.
				if (GetType () != typeof (GraphRequest)) {
					// Allocation and the constructor call are split. SetHandle stores the new
					// local reference, taking ownership of it, before FinishCreateInstance runs
					// the Java constructor. The managed object therefore already has its handle if
					// that constructor calls into overridden methods.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Plain GraphRequest path: the constructor ID is resolved once and reused, and the
				// instance is created from the bound class itself.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Same split as above: ownership of the new local reference passes to this object
				// before the Java constructor runs against the stored Handle.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_getAccessToken;
		static IntPtr id_setAccessToken_Lcom_facebook_AccessToken_;
		public AccessToken AccessToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='getAccessToken' and count(parameter)=0]"
			[Register ("getAccessToken", "()Lcom/facebook/AccessToken;", "GetGetAccessTokenHandler")]
			get {
				// Getters resolve their method ID lazily. A zero value means the ID has not been
				// looked up yet. Because the ID belongs to the Java class rather than to one
				// instance, a static field serves every GraphRequest object after the first read.
				if (id_getAccessToken == IntPtr.Zero)
					id_getAccessToken = JNIEnv.GetMethodID (class_ref, "getAccessToken", "()Lcom/facebook/AccessToken;");
				try {

					// CallObjectMethod returns a local reference. GetObject with TransferLocalRef
					// wraps it, takes over releasing it, and yields null when Java returns null.
					return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.AccessToken> (JNIEnv.CallObjectMethod  (Handle, id_getAccessToken), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getBatchEntryDependsOn;
		static IntPtr id_setBatchEntryDependsOn_Ljava_lang_String_;
		public string BatchEntryDependsOn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='getBatchEntryDependsOn' and count(parameter)=0]"
			[Register ("getBatchEntryDependsOn", "()Ljava/lang/String;", "GetGetBatchEntryDependsOnHandler")]
			get {
				// The first read of this property performs one extra JNI lookup. After that, each
				// read is a single JNI call plus the string conversion.
				if (id_getBatchEntryDependsOn == IntPtr.Zero)
					id_getBatchEntryDependsOn = JNIEnv.GetMethodID (class_ref, "getBatchEntryDependsOn", "()Ljava/lang/String;");
				try {
					// JNIEnv.GetString copies the returned java.lang.String into a managed string
					// and, with TransferLocalRef, deletes the local reference. A null Java string
					// yields null.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBatchEntryDependsOn), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getBatchEntryName;
		static IntPtr id_setBatchEntryName_Ljava_lang_String_;
		public string BatchEntryName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='getBatchEntryName' and count(parameter)=0]"
			[Register ("getBatchEntryName", "()Ljava/lang/String;", "GetGetBatchEntryNameHandler")]
			get {
				// Each Java getter has its own static ID field, so caching one getter's ID does
				// nothing for another.
				if (id_getBatchEntryName == IntPtr.Zero)
					id_getBatchEntryName = JNIEnv.GetMethodID (class_ref, "getBatchEntryName", "()Ljava/lang/String;");
				try {
					// Like the other string getters, the managed string is a copy. Holding it does
					// not keep the Java string alive, and changing the Java request later does not
					// change a string already read.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBatchEntryName), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getBatchEntryOmitResultOnSuccess;
		static IntPtr id_setBatchEntryOmitResultOnSuccess_Z;
		public bool BatchEntryOmitResultOnSuccess {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='getBatchEntryOmitResultOnSuccess' and count(parameter)=0]"
			[Register ("getBatchEntryOmitResultOnSuccess", "()Z", "GetGetBatchEntryOmitResultOnSuccessHandler")]
			get {
				// The ID is looked up with the ()Z signature, so it names the Java method that
				// returns a primitive boolean.
				if (id_getBatchEntryOmitResultOnSuccess == IntPtr.Zero)
					id_getBatchEntryOmitResultOnSuccess = JNIEnv.GetMethodID (class_ref, "getBatchEntryOmitResultOnSuccess", "()Z");
				try {
					// A boolean comes back as a JNI primitive, so there is no reference to hand
					// over or free, unlike the object getters.
					return JNIEnv.CallBooleanMethod (Handle, id_getBatchEntryOmitResultOnSuccess);
				} finally {
				}
			}
		}

		static IntPtr id_getCallback;
		static IntPtr id_setCallback_Lcom_facebook_GraphRequest_Callback_;
		public global::Xamarin.Facebook.GraphRequest.ICallback Callback {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='getCallback' and count(parameter)=0]"
			[Register ("getCallback", "()Lcom/facebook/GraphRequest$Callback;", "GetGetCallbackHandler")]
			get {
				// The signature names the nested Java type GraphRequest$Callback. The $ form is
				// how JNI spells nested classes.
				if (id_getCallback == IntPtr.Zero)
					id_getCallback = JNIEnv.GetMethodID (class_ref, "getCallback", "()Lcom/facebook/GraphRequest$Callback;");
				try {

					// The result is wrapped as ICallback. When the Java object is not backed by a
					// managed implementation, the runtime supplies the ICallbackInvoker named in
					// the interface's Register attribute, which forwards calls back to Java. A
					// null callback yields null.
					return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequest.ICallback> (JNIEnv.CallObjectMethod  (Handle, id_getCallback), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getDefaultBatchApplicationId;
		static IntPtr id_setDefaultBatchApplicationId_Ljava_lang_String_;
		public static string DefaultBatchApplicationId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='getDefaultBatchApplicationId' and count(parameter)=0]"
			[Register ("getDefaultBatchApplicationId", "()Ljava/lang/String;", "GetGetDefaultBatchApplicationIdHandler")]
			get {
				// Static getter: the ID comes from GetStaticMethodID, and the call targets
				// class_ref instead of an instance handle. It therefore reads one value for the
				// whole Java class and works without any GraphRequest object.
				if (id_getDefaultBatchApplicationId == IntPtr.Zero)
					id_getDefaultBatchApplicationId = JNIEnv.GetStaticMethodID (class_ref, "getDefaultBatchApplicationId", "()Ljava/lang/String;");
				try {
					// Same string conversion as the instance getters: the local reference is
					// released and null stays null.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDefaultBatchApplicationId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getGraphObject;
		static IntPtr id_setGraphObject_Lorg_json_JSONObject_;
		public global::Org.Json.JSONObject GraphObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='getGraphObject' and count(parameter)=0]"
			[Register ("getGraphObject", "()Lorg/json/JSONObject;", "GetGetGraphObjectHandler")]
			get {
				// A lazily cached ID, as with the other getters. The signature returns
				// org/json/JSONObject.
				if (id_getGraphObject == IntPtr.Zero)
					id_getGraphObject = JNIEnv.GetMethodID (class_ref, "getGraphObject", "()Lorg/json/JSONObject;");
				try {

					// Wrapped directly as JSONObject in one step, unlike CreateOpenGraphObject
					// below, which goes through a plain Java object and a checked cast.
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getGraphObject), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getGraphPath;
		static IntPtr id_setGraphPath_Ljava_lang_String_;
		public string GraphPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='getGraphPath' and count(parameter)=0]"
			[Register ("getGraphPath", "()Ljava/lang/String;", "GetGetGraphPathHandler")]
			get {
				// A lookup on first read only. Repeated reads reuse the cached ID.
				if (id_getGraphPath == IntPtr.Zero)
					id_getGraphPath = JNIEnv.GetMethodID (class_ref, "getGraphPath", "()Ljava/lang/String;");
				try {
					// Returns a managed copy of the Java path string, or null if Java holds none.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGraphPath), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getHttpMethod;
		static IntPtr id_setHttpMethod_Lcom_facebook_HttpMethod_;
		public global::Xamarin.Facebook.HttpMethod HttpMethod {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='getHttpMethod' and count(parameter)=0]"
			[Register ("getHttpMethod", "()Lcom/facebook/HttpMethod;", "GetGetHttpMethodHandler")]
			get {
				// The method returns a Java object, not a primitive, as the L…; form of the
				// signature shows.
				if (id_getHttpMethod == IntPtr.Zero)
					id_getHttpMethod = JNIEnv.GetMethodID (class_ref, "getHttpMethod", "()Lcom/facebook/HttpMethod;");
				try {

					// GetObject takes only Java object types, so HttpMethod here is a wrapper
					// class around the Java value, not a C# enum. Compare it as an object, and do
					// not cast it to a number.
					return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.HttpMethod> (JNIEnv.CallObjectMethod  (Handle, id_getHttpMethod), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getParameters;
		static IntPtr id_setParameters_Landroid_os_Bundle_;
		public global::Android.OS.Bundle Parameters {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='getParameters' and count(parameter)=0]"
			[Register ("getParameters", "()Landroid/os/Bundle;", "GetGetParametersHandler")]
			get {
				// Lazily resolved ID for getParameters.
				if (id_getParameters == IntPtr.Zero)
					id_getParameters = JNIEnv.GetMethodID (class_ref, "getParameters", "()Landroid/os/Bundle;");
				try {

					// The parameters come back as an Android.OS.Bundle wrapper around the Java
					// Bundle. Values are read and written through Bundle methods, and a null
					// result stays null.
					return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod  (Handle, id_getParameters), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getTag;
		static IntPtr id_setTag_Ljava_lang_Object_;
		public global::Java.Lang.Object Tag {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='getTag' and count(parameter)=0]"
			[Register ("getTag", "()Ljava/lang/Object;", "GetGetTagHandler")]
			get {
				// The signature returns java/lang/Object, so the Java side places no type limit on
				// the tag.
				if (id_getTag == IntPtr.Zero)
					id_getTag = JNIEnv.GetMethodID (class_ref, "getTag", "()Ljava/lang/Object;");
				try {

					// Tag is typed as plain Java.Lang.Object. A caller that needs a specific type
					// must convert it, for example with JavaCast, which checks the Java type and
					// throws on a mismatch.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getTag), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getVersion;
		static IntPtr id_setVersion_Ljava_lang_String_;
		public string Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				// A lazily resolved ID, cached in its own static field like the other getters.
				if (id_getVersion == IntPtr.Zero)
					id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()Ljava/lang/String;");
				try {
					// A managed copy of the Java version string, with null when Java returns null.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVersion), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_createOpenGraphObject_Lcom_facebook_share_model_ShareOpenGraphObject_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='createOpenGraphObject' and count(parameter)=1 and parameter[1][@type='com.facebook.share.model.ShareOpenGraphObject']]"
		[Register ("createOpenGraphObject", "(Lcom/facebook/share/model/ShareOpenGraphObject;)Lorg/json/JSONObject;", "")]
		public static global::Org.Json.JSONObject CreateOpenGraphObject (global::Xamarin.Facebook.Share.Model.ShareOpenGraphObject p0)
		{
			// Static method: the ID comes from GetStaticMethodID on class_ref, and p0 is passed by
			// its handle, so a null p0 reaches Java as null.
			if (id_createOpenGraphObject_Lcom_facebook_share_model_ShareOpenGraphObject_ == IntPtr.Zero)
				id_createOpenGraphObject_Lcom_facebook_share_model_ShareOpenGraphObject_ = JNIEnv.GetStaticMethodID (class_ref, "createOpenGraphObject", "(Lcom/facebook/share/model/ShareOpenGraphObject;)Lorg/json/JSONObject;");
			try {
				// The result is first wrapped as a plain Java.Lang.Object, which takes ownership
				// of the returned local reference.
				global::Java.Lang.Object __result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallStaticObjectMethod (class_ref, id_createOpenGraphObject_Lcom_facebook_share_model_ShareOpenGraphObject_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				// JavaCast then converts the wrapper to JSONObject after checking the Java type,
				// and it throws if the object is of another type. A null result skips the cast and
				// returns null, so JavaCast never receives null.
				return __result == null ? (global::Org.Json.JSONObject) null : global::Android.Runtime.Extensions.JavaCast<global::Org.Json.JSONObject> (__result);
			} finally {
			}
		}

		static IntPtr id_executeAndWait;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='executeAndWait' and count(parameter)=0]"
		[Register ("executeAndWait", "()Lcom/facebook/GraphResponse;", "")]
		public global::Xamarin.Facebook.GraphResponse ExecuteAndWait ()
		{
			// Instance form: the ID is looked up with GetMethodID and the call runs on this
			// request's own Handle.
			if (id_executeAndWait == IntPtr.Zero)
				id_executeAndWait = JNIEnv.GetMethodID (class_ref, "executeAndWait", "()Lcom/facebook/GraphResponse;");
			try {

				// The JNI call returns only when the Java method returns, so the calling thread
				// waits for the GraphResponse. The wrapper owns the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphResponse> (JNIEnv.CallObjectMethod (Handle, id_executeAndWait), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_executeAndWait_Lcom_facebook_GraphRequest_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='executeAndWait' and count(parameter)=1 and parameter[1][@type='com.facebook.GraphRequest']]"
		[Register ("executeAndWait", "(Lcom/facebook/GraphRequest;)Lcom/facebook/GraphResponse;", "")]
		public static global::Xamarin.Facebook.GraphResponse ExecuteAndWait (global::Xamarin.Facebook.GraphRequest p0)
		{
			// Static form taking the request as p0. It uses its own cached ID because its
			// signature differs from the instance form.
			if (id_executeAndWait_Lcom_facebook_GraphRequest_ == IntPtr.Zero)
				id_executeAndWait_Lcom_facebook_GraphRequest_ = JNIEnv.GetStaticMethodID (class_ref, "executeAndWait", "(Lcom/facebook/GraphRequest;)Lcom/facebook/GraphResponse;");
			try {
				// new JValue(p0) passes p0's handle, so p0 must still be bound to a live Java
				// object. A null p0 reaches Java as null.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphResponse> (JNIEnv.CallStaticObjectMethod (class_ref, id_executeAndWait_Lcom_facebook_GraphRequest_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_executeAsync;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='executeAsync' and count(parameter)=0]"
		[Register ("executeAsync", "()Lcom/facebook/GraphRequestAsyncTask;", "")]
		public global::Xamarin.Facebook.GraphRequestAsyncTask ExecuteAsync ()
		{
			// Separate ID field from ExecuteAndWait because the Java method and its signature
			// differ.
			if (id_executeAsync == IntPtr.Zero)
				id_executeAsync = JNIEnv.GetMethodID (class_ref, "executeAsync", "()Lcom/facebook/GraphRequestAsyncTask;");
			try {

				// Unlike ExecuteAndWait, the result is a GraphRequestAsyncTask wrapper, not a
				// GraphResponse.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequestAsyncTask> (JNIEnv.CallObjectMethod (Handle, id_executeAsync), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_executeBatchAndWait_Lcom_facebook_GraphRequestBatch_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='executeBatchAndWait' and count(parameter)=1 and parameter[1][@type='com.facebook.GraphRequestBatch']]"
		[Register ("executeBatchAndWait", "(Lcom/facebook/GraphRequestBatch;)Ljava/util/List;", "")]
		public static global::System.Collections.IList ExecuteBatchAndWait (global::Xamarin.Facebook.GraphRequestBatch p0)
		{
			// Overload for a GraphRequestBatch. The batch is already a Java object wrapper, so it
			// goes over by handle and no temporary reference is created.
			if (id_executeBatchAndWait_Lcom_facebook_GraphRequestBatch_ == IntPtr.Zero)
				id_executeBatchAndWait_Lcom_facebook_GraphRequestBatch_ = JNIEnv.GetStaticMethodID (class_ref, "executeBatchAndWait", "(Lcom/facebook/GraphRequestBatch;)Ljava/util/List;");
			try {
				// JavaList.FromJniHandle wraps the returned java.util.List as a non-generic IList
				// and takes over its local reference. The items are Java objects, so callers
				// convert each one to the type they expect.
				return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallStaticObjectMethod (class_ref, id_executeBatchAndWait_Lcom_facebook_GraphRequestBatch_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_executeBatchAndWait_arrayLcom_facebook_GraphRequest_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='executeBatchAndWait' and count(parameter)=1 and parameter[1][@type='com.facebook.GraphRequest[]']]"
		[Register ("executeBatchAndWait", "([Lcom/facebook/GraphRequest;)Ljava/util/List;", "")]
		public static global::System.Collections.IList ExecuteBatchAndWait (global::Xamarin.Facebook.GraphRequest[] p0)
		{
			// Array overload. The signature [Lcom/facebook/GraphRequest; selects the Java method
			// that takes a GraphRequest array.
			if (id_executeBatchAndWait_arrayLcom_facebook_GraphRequest_ == IntPtr.Zero)
				id_executeBatchAndWait_arrayLcom_facebook_GraphRequest_ = JNIEnv.GetStaticMethodID (class_ref, "executeBatchAndWait", "([Lcom/facebook/GraphRequest;)Ljava/util/List;");
			// JNIEnv.NewArray builds a new Java array holding the element objects and returns a
			// local reference that this method owns until finally.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallStaticObjectMethod (class_ref, id_executeBatchAndWait_arrayLcom_facebook_GraphRequest_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed in finally, so the array's local reference is released whether the Java
				// call returns or throws. The returned list is a separate reference owned by the
				// IList wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_executeBatchAndWait_Ljava_util_Collection_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='executeBatchAndWait' and count(parameter)=1 and parameter[1][@type='java.util.Collection']]"
		[Register ("executeBatchAndWait", "(Ljava/util/Collection;)Ljava/util/List;", "")]
		public static global::System.Collections.IList ExecuteBatchAndWait (global::System.Collections.ICollection p0)
		{
			// Collection overload. The Java parameter is java.util.Collection, so any ICollection
			// is accepted here, but its elements are handled as GraphRequest.
			if (id_executeBatchAndWait_Ljava_util_Collection_ == IntPtr.Zero)
				id_executeBatchAndWait_Ljava_util_Collection_ = JNIEnv.GetStaticMethodID (class_ref, "executeBatchAndWait", "(Ljava/util/Collection;)Ljava/util/List;");
			// ToLocalJniHandle builds a java.util.Collection local reference from p0, typed for
			// GraphRequest elements. This method must delete it after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<global::Xamarin.Facebook.GraphRequest>.ToLocalJniHandle (p0);
			try {
				return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallStaticObjectMethod (class_ref, id_executeBatchAndWait_Ljava_util_Collection_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary collection reference after the call, or when the call
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_executeBatchAsync_Lcom_facebook_GraphRequestBatch_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='executeBatchAsync' and count(parameter)=1 and parameter[1][@type='com.facebook.GraphRequestBatch']]"
		[Register ("executeBatchAsync", "(Lcom/facebook/GraphRequestBatch;)Lcom/facebook/GraphRequestAsyncTask;", "")]
		public static global::Xamarin.Facebook.GraphRequestAsyncTask ExecuteBatchAsync (global::Xamarin.Facebook.GraphRequestBatch p0)
		{
			// A batch object needs no conversion, so this overload has no finally cleanup.
			if (id_executeBatchAsync_Lcom_facebook_GraphRequestBatch_ == IntPtr.Zero)
				id_executeBatchAsync_Lcom_facebook_GraphRequestBatch_ = JNIEnv.GetStaticMethodID (class_ref, "executeBatchAsync", "(Lcom/facebook/GraphRequestBatch;)Lcom/facebook/GraphRequestAsyncTask;");
			try {
				// The returned task comes back wrapped, with ownership of its local reference
				// taken by the wrapper.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequestAsyncTask> (JNIEnv.CallStaticObjectMethod (class_ref, id_executeBatchAsync_Lcom_facebook_GraphRequestBatch_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_executeBatchAsync_arrayLcom_facebook_GraphRequest_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='executeBatchAsync' and count(parameter)=1 and parameter[1][@type='com.facebook.GraphRequest[]']]"
		[Register ("executeBatchAsync", "([Lcom/facebook/GraphRequest;)Lcom/facebook/GraphRequestAsyncTask;", "")]
		public static global::Xamarin.Facebook.GraphRequestAsyncTask ExecuteBatchAsync (global::Xamarin.Facebook.GraphRequest[] p0)
		{
			// Array form of the asynchronous batch call, with its own cached ID.
			if (id_executeBatchAsync_arrayLcom_facebook_GraphRequest_ == IntPtr.Zero)
				id_executeBatchAsync_arrayLcom_facebook_GraphRequest_ = JNIEnv.GetStaticMethodID (class_ref, "executeBatchAsync", "([Lcom/facebook/GraphRequest;)Lcom/facebook/GraphRequestAsyncTask;");
			// Builds a temporary Java array from p0, as the synchronous array overload does.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequestAsyncTask> (JNIEnv.CallStaticObjectMethod (class_ref, id_executeBatchAsync_arrayLcom_facebook_GraphRequest_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local reference after an asynchronous call only drops this method's
				// own reference. Whatever the Java side kept from the array stays reachable to it,
				// because a JNI local reference does not own the object.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_executeBatchAsync_Ljava_util_Collection_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='executeBatchAsync' and count(parameter)=1 and parameter[1][@type='java.util.Collection']]"
		[Register ("executeBatchAsync", "(Ljava/util/Collection;)Lcom/facebook/GraphRequestAsyncTask;", "")]
		public static global::Xamarin.Facebook.GraphRequestAsyncTask ExecuteBatchAsync (global::System.Collections.ICollection p0)
		{
			// Collection form of the asynchronous batch call.
			if (id_executeBatchAsync_Ljava_util_Collection_ == IntPtr.Zero)
				id_executeBatchAsync_Ljava_util_Collection_ = JNIEnv.GetStaticMethodID (class_ref, "executeBatchAsync", "(Ljava/util/Collection;)Lcom/facebook/GraphRequestAsyncTask;");
			// Temporary Java collection of the GraphRequest elements, owned until finally.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<global::Xamarin.Facebook.GraphRequest>.ToLocalJniHandle (p0);
			try {
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequestAsyncTask> (JNIEnv.CallStaticObjectMethod (class_ref, id_executeBatchAsync_Ljava_util_Collection_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// As with the array form, deleting this reference does not take the collection
				// away from any Java code still using it.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_executeConnectionAndWait_Ljava_net_HttpURLConnection_Lcom_facebook_GraphRequestBatch_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='executeConnectionAndWait' and count(parameter)=2 and parameter[1][@type='java.net.HttpURLConnection'] and parameter[2][@type='com.facebook.GraphRequestBatch']]"
		[Register ("executeConnectionAndWait", "(Ljava/net/HttpURLConnection;Lcom/facebook/GraphRequestBatch;)Ljava/util/List;", "")]
		public static global::System.Collections.IList ExecuteConnectionAndWait (global::Java.Net.HttpURLConnection p0, global::Xamarin.Facebook.GraphRequestBatch p1)
		{
			// Both arguments are Java object wrappers, the connection in p0 and the batch in p1.
			// Neither needs a temporary reference, so nothing is freed afterwards.
			if (id_executeConnectionAndWait_Ljava_net_HttpURLConnection_Lcom_facebook_GraphRequestBatch_ == IntPtr.Zero)
				id_executeConnectionAndWait_Ljava_net_HttpURLConnection_Lcom_facebook_GraphRequestBatch_ = JNIEnv.GetStaticMethodID (class_ref, "executeConnectionAndWait", "(Ljava/net/HttpURLConnection;Lcom/facebook/GraphRequestBatch;)Ljava/util/List;");
			try {
				// Argument order follows the signature: the connection first, then the batch.
				return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallStaticObjectMethod (class_ref, id_executeConnectionAndWait_Ljava_net_HttpURLConnection_Lcom_facebook_GraphRequestBatch_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_executeConnectionAndWait_Ljava_net_HttpURLConnection_Ljava_util_Collection_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='executeConnectionAndWait' and count(parameter)=2 and parameter[1][@type='java.net.HttpURLConnection'] and parameter[2][@type='java.util.Collection&lt;com.facebook.GraphRequest&gt;']]"
		[Register ("executeConnectionAndWait", "(Ljava/net/HttpURLConnection;Ljava/util/Collection;)Ljava/util/List;", "")]
		public static global::System.Collections.IList ExecuteConnectionAndWait (global::Java.Net.HttpURLConnection p0, global::System.Collections.ICollection p1)
		{
			// The second parameter is java.util.Collection, which selects a different Java
			// overload from the batch form above.
			if (id_executeConnectionAndWait_Ljava_net_HttpURLConnection_Ljava_util_Collection_ == IntPtr.Zero)
				id_executeConnectionAndWait_Ljava_net_HttpURLConnection_Ljava_util_Collection_ = JNIEnv.GetStaticMethodID (class_ref, "executeConnectionAndWait", "(Ljava/net/HttpURLConnection;Ljava/util/Collection;)Ljava/util/List;");
			// Only the collection needs converting. The connection in p0 is already a Java object
			// wrapper and goes over by its handle.
			IntPtr native_p1 = global::Android.Runtime.JavaCollection<global::Xamarin.Facebook.GraphRequest>.ToLocalJniHandle (p1);
			try {
				return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallStaticObjectMethod (class_ref, id_executeConnectionAndWait_Ljava_net_HttpURLConnection_Ljava_util_Collection_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees only the converted collection. p0's handle belongs to its own wrapper and
				// is left alone.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_executeConnectionAsync_Landroid_os_Handler_Ljava_net_HttpURLConnection_Lcom_facebook_GraphRequestBatch_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='executeConnectionAsync' and count(parameter)=3 and parameter[1][@type='android.os.Handler'] and parameter[2][@type='java.net.HttpURLConnection'] and parameter[3][@type='com.facebook.GraphRequestBatch']]"
		[Register ("executeConnectionAsync", "(Landroid/os/Handler;Ljava/net/HttpURLConnection;Lcom/facebook/GraphRequestBatch;)Lcom/facebook/GraphRequestAsyncTask;", "")]
		public static global::Xamarin.Facebook.GraphRequestAsyncTask ExecuteConnectionAsync (global::Android.OS.Handler p0, global::Java.Net.HttpURLConnection p1, global::Xamarin.Facebook.GraphRequestBatch p2)
		{
			// Three-argument form that also passes an Android Handler as p0. The Java overload is
			// chosen by the signature string given to GetStaticMethodID, not by C# overload
			// resolution.
			if (id_executeConnectionAsync_Landroid_os_Handler_Ljava_net_HttpURLConnection_Lcom_facebook_GraphRequestBatch_ == IntPtr.Zero)
				id_executeConnectionAsync_Landroid_os_Handler_Ljava_net_HttpURLConnection_Lcom_facebook_GraphRequestBatch_ = JNIEnv.GetStaticMethodID (class_ref, "executeConnectionAsync", "(Landroid/os/Handler;Ljava/net/HttpURLConnection;Lcom/facebook/GraphRequestBatch;)Lcom/facebook/GraphRequestAsyncTask;");
			try {
				// All three arguments go over by handle, so this call creates no temporary
				// references.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequestAsyncTask> (JNIEnv.CallStaticObjectMethod (class_ref, id_executeConnectionAsync_Landroid_os_Handler_Ljava_net_HttpURLConnection_Lcom_facebook_GraphRequestBatch_, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_executeConnectionAsync_Ljava_net_HttpURLConnection_Lcom_facebook_GraphRequestBatch_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='executeConnectionAsync' and count(parameter)=2 and parameter[1][@type='java.net.HttpURLConnection'] and parameter[2][@type='com.facebook.GraphRequestBatch']]"
		[Register ("executeConnectionAsync", "(Ljava/net/HttpURLConnection;Lcom/facebook/GraphRequestBatch;)Lcom/facebook/GraphRequestAsyncTask;", "")]
		public static global::Xamarin.Facebook.GraphRequestAsyncTask ExecuteConnectionAsync (global::Java.Net.HttpURLConnection p0, global::Xamarin.Facebook.GraphRequestBatch p1)
		{
			// Two-argument form without the Handler. It uses its own ID field because its
			// signature differs from the three-argument form.
			if (id_executeConnectionAsync_Ljava_net_HttpURLConnection_Lcom_facebook_GraphRequestBatch_ == IntPtr.Zero)
				id_executeConnectionAsync_Ljava_net_HttpURLConnection_Lcom_facebook_GraphRequestBatch_ = JNIEnv.GetStaticMethodID (class_ref, "executeConnectionAsync", "(Ljava/net/HttpURLConnection;Lcom/facebook/GraphRequestBatch;)Lcom/facebook/GraphRequestAsyncTask;");
			try {
				// The connection and the batch are passed by handle, and the task wrapper takes
				// ownership of the result.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequestAsyncTask> (JNIEnv.CallStaticObjectMethod (class_ref, id_executeConnectionAsync_Ljava_net_HttpURLConnection_Lcom_facebook_GraphRequestBatch_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_newCustomAudienceThirdPartyIdRequest_Lcom_facebook_AccessToken_Landroid_content_Context_Lcom_facebook_GraphRequest_Callback_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='newCustomAudienceThirdPartyIdRequest' and count(parameter)=3 and parameter[1][@type='com.facebook.AccessToken'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='com.facebook.GraphRequest.Callback']]"
		[Register ("newCustomAudienceThirdPartyIdRequest", "(Lcom/facebook/AccessToken;Landroid/content/Context;Lcom/facebook/GraphRequest$Callback;)Lcom/facebook/GraphRequest;", "")]
		public static global::Xamarin.Facebook.GraphRequest NewCustomAudienceThirdPartyIdRequest (global::Xamarin.Facebook.AccessToken p0, global::Android.Content.Context p1, global::Xamarin.Facebook.GraphRequest.ICallback p2)
		{
			// Static factory. The AccessToken, Context and callback go over by handle, and the
			// result is a new GraphRequest wrapper.
			if (id_newCustomAudienceThirdPartyIdRequest_Lcom_facebook_AccessToken_Landroid_content_Context_Lcom_facebook_GraphRequest_Callback_ == IntPtr.Zero)
				id_newCustomAudienceThirdPartyIdRequest_Lcom_facebook_AccessToken_Landroid_content_Context_Lcom_facebook_GraphRequest_Callback_ = JNIEnv.GetStaticMethodID (class_ref, "newCustomAudienceThirdPartyIdRequest", "(Lcom/facebook/AccessToken;Landroid/content/Context;Lcom/facebook/GraphRequest$Callback;)Lcom/facebook/GraphRequest;");
			try {
				// GetObject may return an existing managed peer if the Java object already has
				// one, so the result is not always a freshly created wrapper.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequest> (JNIEnv.CallStaticObjectMethod (class_ref, id_newCustomAudienceThirdPartyIdRequest_Lcom_facebook_AccessToken_Landroid_content_Context_Lcom_facebook_GraphRequest_Callback_, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_newCustomAudienceThirdPartyIdRequest_Lcom_facebook_AccessToken_Landroid_content_Context_Ljava_lang_String_Lcom_facebook_GraphRequest_Callback_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='newCustomAudienceThirdPartyIdRequest' and count(parameter)=4 and parameter[1][@type='com.facebook.AccessToken'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.facebook.GraphRequest.Callback']]"
		[Register ("newCustomAudienceThirdPartyIdRequest", "(Lcom/facebook/AccessToken;Landroid/content/Context;Ljava/lang/String;Lcom/facebook/GraphRequest$Callback;)Lcom/facebook/GraphRequest;", "")]
		public static global::Xamarin.Facebook.GraphRequest NewCustomAudienceThirdPartyIdRequest (global::Xamarin.Facebook.AccessToken p0, global::Android.Content.Context p1, string p2, global::Xamarin.Facebook.GraphRequest.ICallback p3)
		{
			// Four-argument form with an extra string in p2. The signature adds Ljava/lang/String;
			// before the callback.
			if (id_newCustomAudienceThirdPartyIdRequest_Lcom_facebook_AccessToken_Landroid_content_Context_Ljava_lang_String_Lcom_facebook_GraphRequest_Callback_ == IntPtr.Zero)
				id_newCustomAudienceThirdPartyIdRequest_Lcom_facebook_AccessToken_Landroid_content_Context_Ljava_lang_String_Lcom_facebook_GraphRequest_Callback_ = JNIEnv.GetStaticMethodID (class_ref, "newCustomAudienceThirdPartyIdRequest", "(Lcom/facebook/AccessToken;Landroid/content/Context;Ljava/lang/String;Lcom/facebook/GraphRequest$Callback;)Lcom/facebook/GraphRequest;");
			// The managed string is copied into a new Java string whose local reference lives
			// until finally. It is the only argument that needs such a temporary.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequest> (JNIEnv.CallStaticObjectMethod (class_ref, id_newCustomAudienceThirdPartyIdRequest_Lcom_facebook_AccessToken_Landroid_content_Context_Ljava_lang_String_Lcom_facebook_GraphRequest_Callback_, new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releasing the Java string after the call is enough, because the JNI call has
				// returned by then.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static IntPtr id_newDeleteObjectRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Lcom_facebook_GraphRequest_Callback_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='newDeleteObjectRequest' and count(parameter)=3 and parameter[1][@type='com.facebook.AccessToken'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.facebook.GraphRequest.Callback']]"
		[Register ("newDeleteObjectRequest", "(Lcom/facebook/AccessToken;Ljava/lang/String;Lcom/facebook/GraphRequest$Callback;)Lcom/facebook/GraphRequest;", "")]
		public static global::Xamarin.Facebook.GraphRequest NewDeleteObjectRequest (global::Xamarin.Facebook.AccessToken p0, string p1, global::Xamarin.Facebook.GraphRequest.ICallback p2)
		{
			// The object to delete is named by the string p1. The token and callback go over by
			// handle.
			if (id_newDeleteObjectRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Lcom_facebook_GraphRequest_Callback_ == IntPtr.Zero)
				id_newDeleteObjectRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Lcom_facebook_GraphRequest_Callback_ = JNIEnv.GetStaticMethodID (class_ref, "newDeleteObjectRequest", "(Lcom/facebook/AccessToken;Ljava/lang/String;Lcom/facebook/GraphRequest$Callback;)Lcom/facebook/GraphRequest;");
			// Temporary Java copy of p1, deleted in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequest> (JNIEnv.CallStaticObjectMethod (class_ref, id_newDeleteObjectRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Lcom_facebook_GraphRequest_Callback_, new JValue (p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released after the call or on an exception, so repeated calls do not build up
				// local references.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_newGraphPathRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Lcom_facebook_GraphRequest_Callback_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='newGraphPathRequest' and count(parameter)=3 and parameter[1][@type='com.facebook.AccessToken'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.facebook.GraphRequest.Callback']]"
		[Register ("newGraphPathRequest", "(Lcom/facebook/AccessToken;Ljava/lang/String;Lcom/facebook/GraphRequest$Callback;)Lcom/facebook/GraphRequest;", "")]
		public static global::Xamarin.Facebook.GraphRequest NewGraphPathRequest (global::Xamarin.Facebook.AccessToken p0, string p1, global::Xamarin.Facebook.GraphRequest.ICallback p2)
		{
			// Same parameter shape as NewDeleteObjectRequest but a different Java method, so each
			// has its own ID field.
			if (id_newGraphPathRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Lcom_facebook_GraphRequest_Callback_ == IntPtr.Zero)
				id_newGraphPathRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Lcom_facebook_GraphRequest_Callback_ = JNIEnv.GetStaticMethodID (class_ref, "newGraphPathRequest", "(Lcom/facebook/AccessToken;Ljava/lang/String;Lcom/facebook/GraphRequest$Callback;)Lcom/facebook/GraphRequest;");
			// p1 becomes a temporary Java string for the duration of the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequest> (JNIEnv.CallStaticObjectMethod (class_ref, id_newGraphPathRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Lcom_facebook_GraphRequest_Callback_, new JValue (p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary string reference.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_newMeRequest_Lcom_facebook_AccessToken_Lcom_facebook_GraphRequest_GraphJSONObjectCallback_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='newMeRequest' and count(parameter)=2 and parameter[1][@type='com.facebook.AccessToken'] and parameter[2][@type='com.facebook.GraphRequest.GraphJSONObjectCallback']]"
		[Register ("newMeRequest", "(Lcom/facebook/AccessToken;Lcom/facebook/GraphRequest$GraphJSONObjectCallback;)Lcom/facebook/GraphRequest;", "")]
		public static global::Xamarin.Facebook.GraphRequest NewMeRequest (global::Xamarin.Facebook.AccessToken p0, global::Xamarin.Facebook.GraphRequest.IGraphJSONObjectCallback p1)
		{
			// Takes the JSON-object callback interface instead of ICallback. A managed
			// implementation needs a Java handle to pass through JValue, which in practice means
			// deriving from Java.Lang.Object.
			if (id_newMeRequest_Lcom_facebook_AccessToken_Lcom_facebook_GraphRequest_GraphJSONObjectCallback_ == IntPtr.Zero)
				id_newMeRequest_Lcom_facebook_AccessToken_Lcom_facebook_GraphRequest_GraphJSONObjectCallback_ = JNIEnv.GetStaticMethodID (class_ref, "newMeRequest", "(Lcom/facebook/AccessToken;Lcom/facebook/GraphRequest$GraphJSONObjectCallback;)Lcom/facebook/GraphRequest;");
			try {
				// No strings or collections, so no temporaries to free. Both arguments go over by
				// handle.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequest> (JNIEnv.CallStaticObjectMethod (class_ref, id_newMeRequest_Lcom_facebook_AccessToken_Lcom_facebook_GraphRequest_GraphJSONObjectCallback_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_newMyFriendsRequest_Lcom_facebook_AccessToken_Lcom_facebook_GraphRequest_GraphJSONArrayCallback_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='newMyFriendsRequest' and count(parameter)=2 and parameter[1][@type='com.facebook.AccessToken'] and parameter[2][@type='com.facebook.GraphRequest.GraphJSONArrayCallback']]"
		[Register ("newMyFriendsRequest", "(Lcom/facebook/AccessToken;Lcom/facebook/GraphRequest$GraphJSONArrayCallback;)Lcom/facebook/GraphRequest;", "")]
		public static global::Xamarin.Facebook.GraphRequest NewMyFriendsRequest (global::Xamarin.Facebook.AccessToken p0, global::Xamarin.Facebook.GraphRequest.IGraphJSONArrayCallback p1)
		{
			// Uses the JSON-array callback interface. The signature must name
			// GraphRequest$GraphJSONArrayCallback for the lookup to find the method.
			if (id_newMyFriendsRequest_Lcom_facebook_AccessToken_Lcom_facebook_GraphRequest_GraphJSONArrayCallback_ == IntPtr.Zero)
				id_newMyFriendsRequest_Lcom_facebook_AccessToken_Lcom_facebook_GraphRequest_GraphJSONArrayCallback_ = JNIEnv.GetStaticMethodID (class_ref, "newMyFriendsRequest", "(Lcom/facebook/AccessToken;Lcom/facebook/GraphRequest$GraphJSONArrayCallback;)Lcom/facebook/GraphRequest;");
			try {
				// The new request comes back wrapped, with ownership of its local reference passed
				// to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequest> (JNIEnv.CallStaticObjectMethod (class_ref, id_newMyFriendsRequest_Lcom_facebook_AccessToken_Lcom_facebook_GraphRequest_GraphJSONArrayCallback_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_newPlacesSearchRequest_Lcom_facebook_AccessToken_Landroid_location_Location_IILjava_lang_String_Lcom_facebook_GraphRequest_GraphJSONArrayCallback_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='newPlacesSearchRequest' and count(parameter)=6 and parameter[1][@type='com.facebook.AccessToken'] and parameter[2][@type='android.location.Location'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='com.facebook.GraphRequest.GraphJSONArrayCallback']]"
		[Register ("newPlacesSearchRequest", "(Lcom/facebook/AccessToken;Landroid/location/Location;IILjava/lang/String;Lcom/facebook/GraphRequest$GraphJSONArrayCallback;)Lcom/facebook/GraphRequest;", "")]
		public static global::Xamarin.Facebook.GraphRequest NewPlacesSearchRequest (global::Xamarin.Facebook.AccessToken p0, global::Android.Locations.Location p1, int p2, int p3, string p4, global::Xamarin.Facebook.GraphRequest.IGraphJSONArrayCallback p5)
		{
			// The II in the signature marks two primitive int parameters, which must line up with
			// p2 and p3 in that order.
			if (id_newPlacesSearchRequest_Lcom_facebook_AccessToken_Landroid_location_Location_IILjava_lang_String_Lcom_facebook_GraphRequest_GraphJSONArrayCallback_ == IntPtr.Zero)
				id_newPlacesSearchRequest_Lcom_facebook_AccessToken_Landroid_location_Location_IILjava_lang_String_Lcom_facebook_GraphRequest_GraphJSONArrayCallback_ = JNIEnv.GetStaticMethodID (class_ref, "newPlacesSearchRequest", "(Lcom/facebook/AccessToken;Landroid/location/Location;IILjava/lang/String;Lcom/facebook/GraphRequest$GraphJSONArrayCallback;)Lcom/facebook/GraphRequest;");
			// Of the six arguments, only p4, the string, needs a temporary Java reference.
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// The ints go over by value as JNI ints. For example, p2 = 1000 and p3 = 50 arrive
				// in Java as 1000 and 50, with no reference involved.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequest> (JNIEnv.CallStaticObjectMethod (class_ref, id_newPlacesSearchRequest_Lcom_facebook_AccessToken_Landroid_location_Location_IILjava_lang_String_Lcom_facebook_GraphRequest_GraphJSONArrayCallback_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4), new JValue (p5)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary string for p4 after the call.
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		static IntPtr id_newPostRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Lorg_json_JSONObject_Lcom_facebook_GraphRequest_Callback_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='newPostRequest' and count(parameter)=4 and parameter[1][@type='com.facebook.AccessToken'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.json.JSONObject'] and parameter[4][@type='com.facebook.GraphRequest.Callback']]"
		[Register ("newPostRequest", "(Lcom/facebook/AccessToken;Ljava/lang/String;Lorg/json/JSONObject;Lcom/facebook/GraphRequest$Callback;)Lcom/facebook/GraphRequest;", "")]
		public static global::Xamarin.Facebook.GraphRequest NewPostRequest (global::Xamarin.Facebook.AccessToken p0, string p1, global::Org.Json.JSONObject p2, global::Xamarin.Facebook.GraphRequest.ICallback p3)
		{
			// The JSONObject in p2 is already a Java object wrapper, so it goes over by handle.
			// Only the string in p1 is converted.
			if (id_newPostRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Lorg_json_JSONObject_Lcom_facebook_GraphRequest_Callback_ == IntPtr.Zero)
				id_newPostRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Lorg_json_JSONObject_Lcom_facebook_GraphRequest_Callback_ = JNIEnv.GetStaticMethodID (class_ref, "newPostRequest", "(Lcom/facebook/AccessToken;Ljava/lang/String;Lorg/json/JSONObject;Lcom/facebook/GraphRequest$Callback;)Lcom/facebook/GraphRequest;");
			// Temporary Java copy of p1.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequest> (JNIEnv.CallStaticObjectMethod (class_ref, id_newPostRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Lorg_json_JSONObject_Lcom_facebook_GraphRequest_Callback_, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees p1's Java string after the call returns or throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_newUploadPhotoRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Landroid_graphics_Bitmap_Ljava_lang_String_Landroid_os_Bundle_Lcom_facebook_GraphRequest_Callback_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='newUploadPhotoRequest' and count(parameter)=6 and parameter[1][@type='com.facebook.AccessToken'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.graphics.Bitmap'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='android.os.Bundle'] and parameter[6][@type='com.facebook.GraphRequest.Callback']]"
		[Register ("newUploadPhotoRequest", "(Lcom/facebook/AccessToken;Ljava/lang/String;Landroid/graphics/Bitmap;Ljava/lang/String;Landroid/os/Bundle;Lcom/facebook/GraphRequest$Callback;)Lcom/facebook/GraphRequest;", "")]
		public static global::Xamarin.Facebook.GraphRequest NewUploadPhotoRequest (global::Xamarin.Facebook.AccessToken p0, string p1, global::Android.Graphics.Bitmap p2, string p3, global::Android.OS.Bundle p4, global::Xamarin.Facebook.GraphRequest.ICallback p5)
		{
			// Bitmap overload. The three NewUploadPhotoRequest overloads differ only in p2's type,
			// and each signature string selects its own Java method and ID field.
			if (id_newUploadPhotoRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Landroid_graphics_Bitmap_Ljava_lang_String_Landroid_os_Bundle_Lcom_facebook_GraphRequest_Callback_ == IntPtr.Zero)
				id_newUploadPhotoRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Landroid_graphics_Bitmap_Ljava_lang_String_Landroid_os_Bundle_Lcom_facebook_GraphRequest_Callback_ = JNIEnv.GetStaticMethodID (class_ref, "newUploadPhotoRequest", "(Lcom/facebook/AccessToken;Ljava/lang/String;Landroid/graphics/Bitmap;Ljava/lang/String;Landroid/os/Bundle;Lcom/facebook/GraphRequest$Callback;)Lcom/facebook/GraphRequest;");
			// The two strings, p1 and p3, are copied into Java strings before the try.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequest> (JNIEnv.CallStaticObjectMethod (class_ref, id_newUploadPhotoRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Landroid_graphics_Bitmap_Ljava_lang_String_Landroid_os_Bundle_Lcom_facebook_GraphRequest_Callback_, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (native_p3), new JValue (p4), new JValue (p5)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both temporary strings are released in the finally block, in the order they were
				// created.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		static IntPtr id_newUploadPhotoRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Landroid_net_Uri_Ljava_lang_String_Landroid_os_Bundle_Lcom_facebook_GraphRequest_Callback_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='newUploadPhotoRequest' and count(parameter)=6 and parameter[1][@type='com.facebook.AccessToken'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.net.Uri'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='android.os.Bundle'] and parameter[6][@type='com.facebook.GraphRequest.Callback']]"
		[Register ("newUploadPhotoRequest", "(Lcom/facebook/AccessToken;Ljava/lang/String;Landroid/net/Uri;Ljava/lang/String;Landroid/os/Bundle;Lcom/facebook/GraphRequest$Callback;)Lcom/facebook/GraphRequest;", "")]
		public static global::Xamarin.Facebook.GraphRequest NewUploadPhotoRequest (global::Xamarin.Facebook.AccessToken p0, string p1, global::Android.Net.Uri p2, string p3, global::Android.OS.Bundle p4, global::Xamarin.Facebook.GraphRequest.ICallback p5)
		{
			// Uri overload. Its signature names android/net/Uri in the third position.
			if (id_newUploadPhotoRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Landroid_net_Uri_Ljava_lang_String_Landroid_os_Bundle_Lcom_facebook_GraphRequest_Callback_ == IntPtr.Zero)
				id_newUploadPhotoRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Landroid_net_Uri_Ljava_lang_String_Landroid_os_Bundle_Lcom_facebook_GraphRequest_Callback_ = JNIEnv.GetStaticMethodID (class_ref, "newUploadPhotoRequest", "(Lcom/facebook/AccessToken;Ljava/lang/String;Landroid/net/Uri;Ljava/lang/String;Landroid/os/Bundle;Lcom/facebook/GraphRequest$Callback;)Lcom/facebook/GraphRequest;");
			// Same two temporary strings as the Bitmap overload.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequest> (JNIEnv.CallStaticObjectMethod (class_ref, id_newUploadPhotoRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Landroid_net_Uri_Ljava_lang_String_Landroid_os_Bundle_Lcom_facebook_GraphRequest_Callback_, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (native_p3), new JValue (p4), new JValue (p5)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both string references are freed after the call.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		static IntPtr id_newUploadPhotoRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_Landroid_os_Bundle_Lcom_facebook_GraphRequest_Callback_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='newUploadPhotoRequest' and count(parameter)=6 and parameter[1][@type='com.facebook.AccessToken'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.io.File'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='android.os.Bundle'] and parameter[6][@type='com.facebook.GraphRequest.Callback']]"
		[Register ("newUploadPhotoRequest", "(Lcom/facebook/AccessToken;Ljava/lang/String;Ljava/io/File;Ljava/lang/String;Landroid/os/Bundle;Lcom/facebook/GraphRequest$Callback;)Lcom/facebook/GraphRequest;", "")]
		public static global::Xamarin.Facebook.GraphRequest NewUploadPhotoRequest (global::Xamarin.Facebook.AccessToken p0, string p1, global::Java.IO.File p2, string p3, global::Android.OS.Bundle p4, global::Xamarin.Facebook.GraphRequest.ICallback p5)
		{
			// File overload. Its signature names java/io/File in the third position.
			if (id_newUploadPhotoRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_Landroid_os_Bundle_Lcom_facebook_GraphRequest_Callback_ == IntPtr.Zero)
				id_newUploadPhotoRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_Landroid_os_Bundle_Lcom_facebook_GraphRequest_Callback_ = JNIEnv.GetStaticMethodID (class_ref, "newUploadPhotoRequest", "(Lcom/facebook/AccessToken;Ljava/lang/String;Ljava/io/File;Ljava/lang/String;Landroid/os/Bundle;Lcom/facebook/GraphRequest$Callback;)Lcom/facebook/GraphRequest;");
			// p1 and p3 become temporary Java strings, as in the other two overloads.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphRequest> (JNIEnv.CallStaticObjectMethod (class_ref, id_newUploadPhotoRequest_Lcom_facebook_AccessToken_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_Landroid_os_Bundle_Lcom_facebook_GraphRequest_Callback_, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (native_p3), new JValue (p4), new JValue (p5)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases both temporary strings.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		static IntPtr id_setSkipClientToken_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='setSkipClientToken' and parameter[1][@type='boolean']]"
		[Register ("setSkipClientToken", "(Z)V", "")]
		public static void SetSkipClientToken (bool p0)
		{
			// Static void with no reference arguments. The bool becomes a JNI boolean, nothing is
			// returned or freed, and no try block is needed.
			if (id_setSkipClientToken_Z == IntPtr.Zero)
				id_setSkipClientToken_Z = JNIEnv.GetStaticMethodID (class_ref, "setSkipClientToken", "(Z)V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_setSkipClientToken_Z, new JValue (p0));
		}

		static IntPtr id_toHttpConnection_Lcom_facebook_GraphRequestBatch_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='toHttpConnection' and count(parameter)=1 and parameter[1][@type='com.facebook.GraphRequestBatch']]"
		[Register ("toHttpConnection", "(Lcom/facebook/GraphRequestBatch;)Ljava/net/HttpURLConnection;", "")]
		public static global::Java.Net.HttpURLConnection ToHttpConnection (global::Xamarin.Facebook.GraphRequestBatch p0)
		{
			// Static method whose result is a java.net.HttpURLConnection wrapper. That is the type
			// ExecuteConnectionAndWait and ExecuteConnectionAsync take as their connection
			// argument.
			if (id_toHttpConnection_Lcom_facebook_GraphRequestBatch_ == IntPtr.Zero)
				id_toHttpConnection_Lcom_facebook_GraphRequestBatch_ = JNIEnv.GetStaticMethodID (class_ref, "toHttpConnection", "(Lcom/facebook/GraphRequestBatch;)Ljava/net/HttpURLConnection;");
			try {
				// The connection wrapper takes ownership of the returned local reference. A null
				// result yields null.
				return global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (JNIEnv.CallStaticObjectMethod (class_ref, id_toHttpConnection_Lcom_facebook_GraphRequestBatch_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_toHttpConnection_arrayLcom_facebook_GraphRequest_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='toHttpConnection' and count(parameter)=1 and parameter[1][@type='com.facebook.GraphRequest[]']]"
		[Register ("toHttpConnection", "([Lcom/facebook/GraphRequest;)Ljava/net/HttpURLConnection;", "")]
		public static global::Java.Net.HttpURLConnection ToHttpConnection (global::Xamarin.Facebook.GraphRequest[] p0)
		{
			// Array form. It builds a temporary Java array like the other array overloads.
			if (id_toHttpConnection_arrayLcom_facebook_GraphRequest_ == IntPtr.Zero)
				id_toHttpConnection_arrayLcom_facebook_GraphRequest_ = JNIEnv.GetStaticMethodID (class_ref, "toHttpConnection", "([Lcom/facebook/GraphRequest;)Ljava/net/HttpURLConnection;");
			// The local reference to the array is owned here until finally.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				return global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (JNIEnv.CallStaticObjectMethod (class_ref, id_toHttpConnection_arrayLcom_facebook_GraphRequest_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The array reference is released whether toHttpConnection returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_toHttpConnection_Ljava_util_Collection_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='GraphRequest']/method[@name='toHttpConnection' and count(parameter)=1 and parameter[1][@type='java.util.Collection']]"
		[Register ("toHttpConnection", "(Ljava/util/Collection;)Ljava/net/HttpURLConnection;", "")]
		public static global::Java.Net.HttpURLConnection ToHttpConnection (global::System.Collections.ICollection p0)
		{
			// Collection form, with its own cached ID for the java.util.Collection signature.
			if (id_toHttpConnection_Ljava_util_Collection_ == IntPtr.Zero)
				id_toHttpConnection_Ljava_util_Collection_ = JNIEnv.GetStaticMethodID (class_ref, "toHttpConnection", "(Ljava/util/Collection;)Ljava/net/HttpURLConnection;");
			// A temporary Java collection of the GraphRequest elements in p0.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<global::Xamarin.Facebook.GraphRequest>.ToLocalJniHandle (p0);
			try {
				return global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (JNIEnv.CallStaticObjectMethod (class_ref, id_toHttpConnection_Ljava_util_Collection_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary collection reference after the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
