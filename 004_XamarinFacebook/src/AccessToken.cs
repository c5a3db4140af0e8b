/*
 * Wraps a Java access-token object. Managed code can build one, read its token string, application
 * and user identifiers and permission sets, and get or replace the current token through static
 * Java methods. Every member resolves its JNI ID lazily against class_ref, caches it in a static
 * field, and converts the Java result to a managed string, collection or wrapper while taking
 * ownership of the returned local reference. The public constructor turns strings and collections
 * into temporary Java objects, creates the Java instance in two steps, and frees those temporaries
 * whether or not creation succeeds.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook {

	[global::Android.Runtime.Register ("com/facebook/AccessToken", DoNotGenerateAcw=true)]
	public sealed class AccessToken : global::Java.Lang.Object {

		/// <summary>
		/// Cache slot that FindClass fills with the class reference on the first read of class_ref,
		/// so later reads skip the lookup.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/AccessToken", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base class uses this together with ThresholdType to choose between virtual and
		/// nonvirtual Java calls. For this sealed type both name the Java class itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AccessToken); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over that
		/// reference.
		/// </summary>
		internal AccessToken (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Collection_Ljava_util_Collection_Lcom_facebook_AccessTokenSource_Ljava_util_Date_Ljava_util_Date_;
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Collection;Ljava/util/Collection;Lcom/facebook/AccessTokenSource;Ljava/util/Date;Ljava/util/Date;)V", "")]
		public unsafe AccessToken (string accessToken, string applicationId, string userId, global::System.Collections.Generic.ICollection<string> permissions, global::System.Collections.Generic.ICollection<string> declinedPermissions, global::Xamarin.Facebook.AccessTokenSource accessTokenSource, global::Java.Util.Date expirationTime, global::Java.Util.Date lastRefreshTime) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base already holds a handle, a Java peer exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed string becomes a new local Java string reference, owned by this
			// constructor until the finally block.
			IntPtr native_accessToken = JNIEnv.NewString (accessToken);
			IntPtr native_applicationId = JNIEnv.NewString (applicationId);
			IntPtr native_userId = JNIEnv.NewString (userId);
			// The two collections are converted into local Java collection handles. The enum and
			// Date arguments are already Java wrappers and are passed directly as JValue.
			IntPtr native_permissions = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (permissions);
			IntPtr native_declinedPermissions = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (declinedPermissions);
			try {
				JValue[] __args = new JValue[] { new JValue (native_accessToken), new JValue (native_applicationId), new JValue (native_userId), new JValue (native_permissions), new JValue (native_declinedPermissions), new JValue (accessTokenSource), new JValue (expirationTime), new JValue (lastRefreshTime) };
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Collection_Ljava_util_Collection_Lcom_facebook_AccessTokenSource_Ljava_util_Date_Ljava_util_Date_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Collection_Ljava_util_Collection_Lcom_facebook_AccessTokenSource_Ljava_util_Date_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Collection;Ljava/util/Collection;Lcom/facebook/AccessTokenSource;Ljava/util/Date;Ljava/util/Date;)V");
				// StartCreateInstance allocates the Java object, and SetHandle binds it to this
				// wrapper. Only then does FinishCreateInstance run the Java constructor with the
				// same arguments, so the managed peer already exists while that constructor runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Collection_Ljava_util_Collection_Lcom_facebook_AccessTokenSource_Ljava_util_Date_Ljava_util_Date_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Collection_Ljava_util_Collection_Lcom_facebook_AccessTokenSource_Ljava_util_Date_Ljava_util_Date_, __args);
			} finally {
				// Runs even when creation throws, so none of the five temporary local references
				// outlives the constructor.
				JNIEnv.DeleteLocalRef (native_accessToken);
				JNIEnv.DeleteLocalRef (native_applicationId);
				JNIEnv.DeleteLocalRef (native_userId);
				JNIEnv.DeleteLocalRef (native_permissions);
				JNIEnv.DeleteLocalRef (native_declinedPermissions);
			}
		}

		/// <summary>
		/// These IDs are static method IDs, because both accessors call static Java methods on
		/// class_ref and need no instance.
		/// </summary>
		static IntPtr id_getCurrentAccessToken;
		static IntPtr id_setCurrentAccessToken_Lcom_facebook_AccessToken_;
		public static global::Xamarin.Facebook.AccessToken CurrentAccessToken {
			[Register ("getCurrentAccessToken", "()Lcom/facebook/AccessToken;", "GetGetCurrentAccessTokenHandler")]
			get {
				if (id_getCurrentAccessToken == IntPtr.Zero)
					id_getCurrentAccessToken = JNIEnv.GetStaticMethodID (class_ref, "getCurrentAccessToken", "()Lcom/facebook/AccessToken;");
				try {
					// Called on the class rather than on Handle. A null Java result gives null.
					return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.AccessToken> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCurrentAccessToken), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCurrentAccessToken", "(Lcom/facebook/AccessToken;)V", "GetSetCurrentAccessToken_Lcom_facebook_AccessToken_Handler")]
			set {
				if (id_setCurrentAccessToken_Lcom_facebook_AccessToken_ == IntPtr.Zero)
					id_setCurrentAccessToken_Lcom_facebook_AccessToken_ = JNIEnv.GetStaticMethodID (class_ref, "setCurrentAccessToken", "(Lcom/facebook/AccessToken;)V");
				// Passes the wrapper's handle; assigning null passes a null Java reference.
				JNIEnv.CallStaticVoidMethod (class_ref, id_setCurrentAccessToken_Lcom_facebook_AccessToken_, new JValue (value));
			}
		}

		static IntPtr id_getToken;
		public string Token {
			[Register ("getToken", "()Ljava/lang/String;", "GetGetTokenHandler")]
			get {
				if (id_getToken == IntPtr.Zero)
					id_getToken = JNIEnv.GetMethodID (class_ref, "getToken", "()Ljava/lang/String;");
				try {
					// GetString builds a managed string from the returned Java string and, because
					// of TransferLocalRef, deletes the local reference afterwards.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getToken), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getApplicationId;
		public string ApplicationId {
			[Register ("getApplicationId", "()Ljava/lang/String;", "GetGetApplicationIdHandler")]
			get {
				if (id_getApplicationId == IntPtr.Zero)
					id_getApplicationId = JNIEnv.GetMethodID (class_ref, "getApplicationId", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getApplicationId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getUserId;
		public string UserId {
			[Register ("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler")]
			get {
				if (id_getUserId == IntPtr.Zero)
					id_getUserId = JNIEnv.GetMethodID (class_ref, "getUserId", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getPermissions;
		public global::System.Collections.Generic.ICollection<string> Permissions {
			[Register ("getPermissions", "()Ljava/util/Set;", "GetGetPermissionsHandler")]
			get {
				if (id_getPermissions == IntPtr.Zero)
					id_getPermissions = JNIEnv.GetMethodID (class_ref, "getPermissions", "()Ljava/util/Set;");
				try {
					// The Java method returns a Set. JavaSet wraps that handle as an ICollection
					// of strings and takes ownership of the local reference.
					return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPermissions), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getDeclinedPermissions;
		public global::System.Collections.Generic.ICollection<string> DeclinedPermissions {
			[Register ("getDeclinedPermissions", "()Ljava/util/Set;", "GetGetDeclinedPermissionsHandler")]
			get {
				if (id_getDeclinedPermissions == IntPtr.Zero)
					id_getDeclinedPermissions = JNIEnv.GetMethodID (class_ref, "getDeclinedPermissions", "()Ljava/util/Set;");
				try {
					// Same conversion as Permissions, applied to the declined set.
					return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getDeclinedPermissions), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
