using System;
using Android.Runtime;

namespace Xamarin.Facebook {
	/// <summary>
	/// <para>Contains static properties and methods for managing the Facebook Android SDK.
	/// One of the most common things developers need to do, even before making other calls to the SDK, is to set the Facebook app ID.
	/// It can be specified in several ways:
	/// <list type="bullet">
	/// <item>
	/// <description>Specify the app ID in AndroidManifest.xml. This will set the app ID when FacebookSdk is initialized during startup.</description>
	/// </item>
	/// <item>
	/// <description>Call your Application method, passing the app ID. This will set the app ID before FacebookSdk is initialized.</description>
	/// </item>
	/// <item>
	/// <description>Set the value in the strings.xml file. This will set the app ID when FacebookSdk is initialized during startup.</description>
	/// </item>
	/// </list></para><para>FacebookSdk is capable of retrieving the application ID from the metadata that you configure in your associated android project. To do so, add the following to your AndroidManifest.xml:</para><para><code>&lt;meta-data android:name="com.facebook.sdk.ApplicationId"
	///           android:value="@string/app_id" /&gt;</code></para><para>Additionally, you need to add the following to your strings.xml:</para><para><code>&lt;resources&gt;
	///     &lt;string name="app_id"&gt;YOUR-FB-APP-ID&lt;/string&gt;
	/// &lt;/resources&gt;</code></para>
	/// </summary>
	/// <remarks>
	/// <para>Contains static properties and methods for managing the Facebook Android SDK.
	/// One of the most common things developers need to do, even before making other calls to the SDK, is to set the Facebook app ID.
	/// It can be specified in several ways:
	/// <list type="bullet">
	/// <item>
	/// <description>Specify the app ID in AndroidManifest.xml. This will set the app ID when FacebookSdk is initialized during startup.</description>
	/// </item>
	/// <item>
	/// <description>Call your Application method, passing the app ID. This will set the app ID before FacebookSdk is initialized.</description>
	/// </item>
	/// <item>
	/// <description>Set the value in the strings.xml file. This will set the app ID when FacebookSdk is initialized during startup.</description>
	/// </item>
	/// </list></para><para>FacebookSdk is capable of retrieving the application ID from the metadata that you configure in your associated android project. To do so, add the following to your AndroidManifest.xml:</para><para><code>&lt;meta-data android:name="com.facebook.sdk.ApplicationId"
	///           android:value="@string/app_id" /&gt;</code></para><para>Additionally, you need to add the following to your strings.xml:</para><para><code>&lt;resources&gt;
	///     &lt;string name="app_id"&gt;YOUR-FB-APP-ID&lt;/string&gt;
	/// &lt;/resources&gt;</code></para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/facebook/FacebookSdk", DoNotGenerateAcw=true)]
	public sealed class FacebookSdk : global::Java.Lang.Object {
		/// <summary>
		/// This stays zero until class_ref is first read. After that it holds the class handle for
		/// every static call below.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The ref argument caches the resolved class in java_class_handle, so the class
				// lookup is done only on first use and reused afterwards.
				return JNIEnv.FindClass ("com/facebook/FacebookSdk", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the binding stops and the Java class begins.
		/// The runtime uses them to decide which class a call should dispatch to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (FacebookSdk); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// ownership value says whether the wrapper must release the incoming reference.
		/// </summary>
		internal FacebookSdk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FacebookSdk () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, this object is wrapping an existing Java instance, and
			// creating a second one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (FacebookSdk)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocation and constructor invocation are split into a start step and a finish
				// step. TransferLocalRef hands the new local reference to this wrapper, which then
				// owns its lifetime.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// <para>Return the current applicationContext associated with this Application Object. THis will throw if an ApplicationContext has not been set.</para>
		/// </summary>
		/// <returns>
		/// <para>public static final android.content.Context getApplicationContext ()
		/// </para>
		/// </returns>
		/// <java-name>
		/// getApplicationContext
		/// </java-name>
		public static global::Android.Content.Context ApplicationContext {
			[global::Android.Runtime.Register ("getApplicationContext", "()Landroid/content/Context;", "GetGetApplicationContextHandler")]
			get {
				// Method IDs are looked up lazily and kept in static fields. Zero means the lookup
				// has not been done yet. Every member below follows the same rule.
				if (id_getApplicationContext == IntPtr.Zero)
					id_getApplicationContext = JNIEnv.GetStaticMethodID (class_ref, "getApplicationContext", "()Landroid/content/Context;");
				try {
					// TransferLocalRef lets the wrapper take over and release the local reference
					// returned by Java. A null Java result comes back as a null Context.
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getApplicationContext), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getApplicationContext;
		/// <summary>
		/// <para>Gets the Facebook application ID for the current app.</para>
		/// </summary>
		/// <returns>
		/// <para>The application ID for the app.</para>
		/// </returns>
		/// <java-name>
		/// getApplicationId
		/// </java-name>
		public static string ApplicationId {
			[global::Android.Runtime.Register ("getApplicationId", "()Ljava/lang/String;", "GetGetApplicationIdHandler")]
			get {
				if (id_getApplicationId == IntPtr.Zero)
					id_getApplicationId = JNIEnv.GetStaticMethodID (class_ref, "getApplicationId", "()Ljava/lang/String;");
				try {
					// The Java string is copied into a managed string, and its local reference is
					// released. A null Java string becomes a null managed string.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getApplicationId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='FacebookSdk']/method[@name='getApplicationId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("setApplicationId", "(Ljava/lang/String;)V", "GetSetApplicationId_Ljava_lang_String_Handler")]
			set {
				if (id_setApplicationId_Ljava_lang_String_ == IntPtr.Zero)
					id_setApplicationId_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setApplicationId", "(Ljava/lang/String;)V");
				// NewString creates a local reference that has to be deleted after the call. A
				// null value is passed to Java as a null string.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.CallStaticVoidMethod (class_ref, id_setApplicationId_Ljava_lang_String_, new JValue (native_value));
				// Local references are a limited per-thread resource, so each one is freed right
				// after the call instead of being left until the thread returns to Java.
				JNIEnv.DeleteLocalRef (native_value);
// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='FacebookSdk']/method[@name='setApplicationId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			}
		}

		static IntPtr id_getApplicationId;
		static IntPtr id_setApplicationId_Ljava_lang_String_;
		/// <summary>
		/// <para>Gets the Facebook application name for the current app.</para>
		/// </summary>
		/// <returns>
		/// <para>the application name.</para>
		/// </returns>
		/// <java-name>
		/// getApplicationName
		/// </java-name>
		public static string ApplicationName {
			[global::Android.Runtime.Register ("getApplicationName", "()Ljava/lang/String;", "GetGetApplicationNameHandler")]
			get {
				if (id_getApplicationName == IntPtr.Zero)
					id_getApplicationName = JNIEnv.GetStaticMethodID (class_ref, "getApplicationName", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getApplicationName), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='FacebookSdk']/method[@name='getApplicationName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("setApplicationName", "(Ljava/lang/String;)V", "GetSetApplicationName_Ljava_lang_String_Handler")]
			set {
				if (id_setApplicationName_Ljava_lang_String_ == IntPtr.Zero)
					id_setApplicationName_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setApplicationName", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.CallStaticVoidMethod (class_ref, id_setApplicationName_Ljava_lang_String_, new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='FacebookSdk']/method[@name='setApplicationName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			}
		}

		static IntPtr id_getApplicationName;
		static IntPtr id_setApplicationName_Ljava_lang_String_;
		/// <summary>
		/// <para>Gets the location where the Facebook SDK can store persistent data, such as user and token information.</para>
		/// </summary>
		/// <returns>
		/// <para>the location to store persistent data.</para>
		/// </returns>
		/// <java-name>
		/// getCacheDir
		/// </java-name>
		public static global::Java.IO.File CacheDir {
			[global::Android.Runtime.Register ("getCacheDir", "()Ljava/io/File;", "GetGetCacheDirHandler")]
			get {
				if (id_getCacheDir == IntPtr.Zero)
					id_getCacheDir = JNIEnv.GetStaticMethodID (class_ref, "getCacheDir", "()Ljava/io/File;");
				try {
					return global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCacheDir), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='FacebookSdk']/method[@name='getCacheDir' and count(parameter)=0]"
			[global::Android.Runtime.Register ("setCacheDir", "(Ljava/io/File;)V", "GetSetCacheDir_Ljava_io_File_Handler")]
			set {
				if (id_setCacheDir_Ljava_io_File_ == IntPtr.Zero)
					id_setCacheDir_Ljava_io_File_ = JNIEnv.GetStaticMethodID (class_ref, "setCacheDir", "(Ljava/io/File;)V");
				// The File is passed as its existing Java handle, so no new local reference is
				// created here and nothing needs deleting.
				JNIEnv.CallStaticVoidMethod (class_ref, id_setCacheDir_Ljava_io_File_, new JValue (value));
// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='FacebookSdk']/method[@name='setCacheDir' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
			}
		}

		static IntPtr id_getCacheDir;
		static IntPtr id_setCacheDir_Ljava_io_File_;
		/// <summary>
		/// <para>Getter for the request code offset, that will be used to verify if the Facebook SDK can handle activity results.</para>
		/// </summary>
		/// <java-name>
		/// getCallbackRequestCodeOffset
		/// </java-name>
		public static int CallbackRequestCodeOffset {
			[global::Android.Runtime.Register ("getCallbackRequestCodeOffset", "()I", "GetGetCallbackRequestCodeOffsetHandler")]
			get {
				if (id_getCallbackRequestCodeOffset == IntPtr.Zero)
					id_getCallbackRequestCodeOffset = JNIEnv.GetStaticMethodID (class_ref, "getCallbackRequestCodeOffset", "()I");
				try {
					// The offset is read from Java on every access. It is the value the
					// request-code checks are measured against, and the SdkInitialize overloads
					// that take requestCodeOffset are the ones that set it.
					return JNIEnv.CallStaticIntMethod  (class_ref, id_getCallbackRequestCodeOffset);
				} finally {
				}
			}
		}

		static IntPtr id_getCallbackRequestCodeOffset;
		/// <summary>
		/// <para>Gets the Facebook client token for the current app.</para>
		/// </summary>
		/// <java-name>
		/// getClientToken
		/// </java-name>
		public static string ClientToken {
			[global::Android.Runtime.Register ("getClientToken", "()Ljava/lang/String;", "GetGetClientTokenHandler")]
			get {
				if (id_getClientToken == IntPtr.Zero)
					id_getClientToken = JNIEnv.GetStaticMethodID (class_ref, "getClientToken", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getClientToken), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='FacebookSdk']/method[@name='getClientToken' and count(parameter)=0]"
			[global::Android.Runtime.Register ("setClientToken", "(Ljava/lang/String;)V", "GetSetClientToken_Ljava_lang_String_Handler")]
			set {
				if (id_setClientToken_Ljava_lang_String_ == IntPtr.Zero)
					id_setClientToken_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setClientToken", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.CallStaticVoidMethod (class_ref, id_setClientToken_Ljava_lang_String_, new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='FacebookSdk']/method[@name='setClientToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			}
		}

		static IntPtr id_getClientToken;
		static IntPtr id_setClientToken_Ljava_lang_String_;
		/// <summary>
		/// <para>Gets the Executor used by the Facebook SDK for non-AsyncTask background work.</para>
		/// </summary>
		/// <returns>
		/// <para>an Executor used by the Facebook SDK and related classes.</para>
		/// </returns>
		/// <java-name>
		/// getExecutor
		/// </java-name>
		public static global::Java.Util.Concurrent.IExecutor Executor {
			[global::Android.Runtime.Register ("getExecutor", "()Ljava/util/concurrent/Executor;", "GetGetExecutorHandler")]
			get {
				if (id_getExecutor == IntPtr.Zero)
					id_getExecutor = JNIEnv.GetStaticMethodID (class_ref, "getExecutor", "()Ljava/util/concurrent/Executor;");
				try {
					return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getExecutor), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='FacebookSdk']/method[@name='getExecutor' and count(parameter)=0]"
			[global::Android.Runtime.Register ("setExecutor", "(Ljava/util/concurrent/Executor;)V", "GetSetExecutor_Ljava_util_concurrent_Executor_Handler")]
			set {
				if (id_setExecutor_Ljava_util_concurrent_Executor_ == IntPtr.Zero)
					id_setExecutor_Ljava_util_concurrent_Executor_ = JNIEnv.GetStaticMethodID (class_ref, "setExecutor", "(Ljava/util/concurrent/Executor;)V");
				// As with CacheDir, the executor goes across as its existing Java handle. A
				// managed implementation must therefore also be a Java object.
				JNIEnv.CallStaticVoidMethod (class_ref, id_setExecutor_Ljava_util_concurrent_Executor_, new JValue (value));
// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='FacebookSdk']/method[@name='setExecutor' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.Executor']]"
			}
		}

		static IntPtr id_getExecutor;
		static IntPtr id_setExecutor_Ljava_util_concurrent_Executor_;
		/// <summary>
		/// <para>Gets the base Facebook domain to use when making Web requests; by default
		/// "facebook.com"</para>
		/// </summary>
		/// <returns>
		/// <para>the Facebook domain</para>
		/// </returns>
		/// <java-name>
		/// getFacebookDomain
		/// </java-name>
		public static string FacebookDomain {
			[global::Android.Runtime.Register ("getFacebookDomain", "()Ljava/lang/String;", "GetGetFacebookDomainHandler")]
			get {
				if (id_getFacebookDomain == IntPtr.Zero)
					id_getFacebookDomain = JNIEnv.GetStaticMethodID (class_ref, "getFacebookDomain", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getFacebookDomain), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='FacebookSdk']/method[@name='getFacebookDomain' and count(parameter)=0]"
			[global::Android.Runtime.Register ("setFacebookDomain", "(Ljava/lang/String;)V", "GetSetFacebookDomain_Ljava_lang_String_Handler")]
			set {
				if (id_setFacebookDomain_Ljava_lang_String_ == IntPtr.Zero)
					id_setFacebookDomain_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setFacebookDomain", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.CallStaticVoidMethod (class_ref, id_setFacebookDomain_Ljava_lang_String_, new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='FacebookSdk']/method[@name='setFacebookDomain' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			}
		}

		static IntPtr id_getFacebookDomain;
		static IntPtr id_setFacebookDomain_Ljava_lang_String_;
		/// <summary>
		/// <para>Indicates whether debug logging is enabled.</para>
		/// </summary>
		/// <returns>
		/// <para>if debug logging is enabled.</para>
		/// </returns>
		/// <java-name>
		/// isDebugEnabled
		/// </java-name>
		public static bool IsDebugEnabled {
			[global::Android.Runtime.Register ("isDebugEnabled", "()Z", "GetIsDebugEnabledHandler")]
			get {
				if (id_isDebugEnabled == IntPtr.Zero)
					id_isDebugEnabled = JNIEnv.GetStaticMethodID (class_ref, "isDebugEnabled", "()Z");
				try {
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isDebugEnabled);
				} finally {
				}
			}
// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='FacebookSdk']/method[@name='isDebugEnabled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("setIsDebugEnabled", "(Z)V", "GetSetIsDebugEnabled_ZHandler")]
			set {
				if (id_setIsDebugEnabled_Z == IntPtr.Zero)
					id_setIsDebugEnabled_Z = JNIEnv.GetStaticMethodID (class_ref, "setIsDebugEnabled", "(Z)V");
				// The bool is converted to a JNI boolean by JValue. No reference is created.
				JNIEnv.CallStaticVoidMethod (class_ref, id_setIsDebugEnabled_Z, new JValue (value));
// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='FacebookSdk']/method[@name='setIsDebugEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			}
		}

		static IntPtr id_isDebugEnabled;
		static IntPtr id_setIsDebugEnabled_Z;
		/// <summary>
		/// <para>Indicates if the Facebook Android API has been initialized.</para>
		/// </summary>
		/// <returns>
		/// <para>if the Facebook SDK has been initialized.</para>
		/// </returns>
		/// <java-name>
		/// isInitialized
		/// </java-name>
		public static bool IsInitialized {
			[global::Android.Runtime.Register ("isInitialized", "()Z", "GetIsInitializedHandler")]
			get {
				if (id_isInitialized == IntPtr.Zero)
					id_isInitialized = JNIEnv.GetStaticMethodID (class_ref, "isInitialized", "()Z");
				try {
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isInitialized);
				} finally {
				}
			}
		}

		static IntPtr id_isInitialized;
		/// <summary>
		/// <para>Getter for legacy access token upgrade setting for the application. For convenience this may be default
		/// enabled or disabled for certain versions of the API.</para>
		/// </summary>
		/// <java-name>
		/// isLegacyTokenUpgradeSupported
		/// </java-name>
		public static bool LegacyTokenUpgradeSupported {
			[global::Android.Runtime.Register ("isLegacyTokenUpgradeSupported", "()Z", "GetIsLegacyTokenUpgradeSupportedHandler")]
			get {
				if (id_isLegacyTokenUpgradeSupported == IntPtr.Zero)
					id_isLegacyTokenUpgradeSupported = JNIEnv.GetStaticMethodID (class_ref, "isLegacyTokenUpgradeSupported", "()Z");
				try {
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isLegacyTokenUpgradeSupported);
				} finally {
				}
			}
// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='FacebookSdk']/method[@name='isLegacyTokenUpgradeSupported' and count(parameter)=0]"
			[global::Android.Runtime.Register ("setLegacyTokenUpgradeSupported", "(Z)V", "GetSetLegacyTokenUpgradeSupported_ZHandler")]
			set {
				if (id_setLegacyTokenUpgradeSupported_Z == IntPtr.Zero)
					id_setLegacyTokenUpgradeSupported_Z = JNIEnv.GetStaticMethodID (class_ref, "setLegacyTokenUpgradeSupported", "(Z)V");
				JNIEnv.CallStaticVoidMethod (class_ref, id_setLegacyTokenUpgradeSupported_Z, new JValue (value));
// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='FacebookSdk']/method[@name='setLegacyTokenUpgradeSupported' and count(parameter)=1 and parameter[1][@type='boolean']]"
			}
		}

		static IntPtr id_isLegacyTokenUpgradeSupported;
		static IntPtr id_setLegacyTokenUpgradeSupported_Z;
		/// <summary>
		/// <para>Getter for LoggingBehavior.</para>
		/// </summary>
		/// <java-name>
		/// getLoggingBehaviors
		/// </java-name>
		public static System.Collections.Generic.ICollection<LoggingBehavior> LoggingBehaviors {
			[global::Android.Runtime.Register ("getLoggingBehaviors", "()Ljava/util/Set;", "GetGetLoggingBehaviorsHandler")]
			get {
				if (id_getLoggingBehaviors == IntPtr.Zero)
					id_getLoggingBehaviors = JNIEnv.GetStaticMethodID (class_ref, "getLoggingBehaviors", "()Ljava/util/Set;");
				try {
					// The returned Java Set is wrapped as a managed collection of LoggingBehavior
					// values. The wrapper takes over the local reference.
					return global::Android.Runtime.JavaSet<LoggingBehavior>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLoggingBehaviors), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getLoggingBehaviors;
		/// <summary>
		/// <para>Getter for OnProgress threshold. GraphRequests call onProgress with incremental updates. This configures the granularity
		/// of those updates.</para>
		/// </summary>
		/// <java-name>
		/// getOnProgressThreshold
		/// </java-name>
		public static long OnProgressThreshold {
			[global::Android.Runtime.Register ("getOnProgressThreshold", "()J", "GetGetOnProgressThresholdHandler")]
			get {
				if (id_getOnProgressThreshold == IntPtr.Zero)
					id_getOnProgressThreshold = JNIEnv.GetStaticMethodID (class_ref, "getOnProgressThreshold", "()J");
				try {
					return JNIEnv.CallStaticLongMethod  (class_ref, id_getOnProgressThreshold);
				} finally {
				}
			}
// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='FacebookSdk']/method[@name='getOnProgressThreshold' and count(parameter)=0]"
			[global::Android.Runtime.Register ("setOnProgressThreshold", "(J)V", "GetSetOnProgressThreshold_JHandler")]
			set {
				if (id_setOnProgressThreshold_J == IntPtr.Zero)
					id_setOnProgressThreshold_J = JNIEnv.GetStaticMethodID (class_ref, "setOnProgressThreshold", "(J)V");
				// The threshold is passed through as a Java long. No range check is done on this
				// side.
				JNIEnv.CallStaticVoidMethod (class_ref, id_setOnProgressThreshold_J, new JValue (value));
// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='FacebookSdk']/method[@name='setOnProgressThreshold' and count(parameter)=1 and parameter[1][@type='long']]"
			}
		}

		static IntPtr id_getOnProgressThreshold;
		static IntPtr id_setOnProgressThreshold_J;
		/// <summary>
		/// <para>Gets the current version of the SDK in use.</para>
		/// </summary>
		/// <java-name>
		/// getSdkVersion
		/// </java-name>
		public static string SdkVersion {
			[global::Android.Runtime.Register ("getSdkVersion", "()Ljava/lang/String;", "GetGetSdkVersionHandler")]
			get {
				if (id_getSdkVersion == IntPtr.Zero)
					id_getSdkVersion = JNIEnv.GetStaticMethodID (class_ref, "getSdkVersion", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSdkVersion), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getSdkVersion;
		/// <summary>
		/// <para>Getter for WebDialogTheme.</para>
		/// </summary>
		/// <java-name>
		/// getWebDialogTheme
		/// </java-name>
		public static int WebDialogTheme {
			[global::Android.Runtime.Register ("getWebDialogTheme", "()I", "GetGetWebDialogThemeHandler")]
			get {
				if (id_getWebDialogTheme == IntPtr.Zero)
					id_getWebDialogTheme = JNIEnv.GetStaticMethodID (class_ref, "getWebDialogTheme", "()I");
				try {
					return JNIEnv.CallStaticIntMethod  (class_ref, id_getWebDialogTheme);
				} finally {
				}
			}
// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='FacebookSdk']/method[@name='getWebDialogTheme' and count(parameter)=0]"
			[global::Android.Runtime.Register ("setWebDialogTheme", "(I)V", "GetSetWebDialogTheme_IHandler")]
			set {
				if (id_setWebDialogTheme_I == IntPtr.Zero)
					id_setWebDialogTheme_I = JNIEnv.GetStaticMethodID (class_ref, "setWebDialogTheme", "(I)V");
				// The theme is passed through unchanged as an int. This property does not restrict
				// its value.
				JNIEnv.CallStaticVoidMethod (class_ref, id_setWebDialogTheme_I, new JValue (value));
// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook']/class[@name='FacebookSdk']/method[@name='setWebDialogTheme' and count(parameter)=1 and parameter[1][@type='int']]"
			}
		}

		static IntPtr id_getWebDialogTheme;
		static IntPtr id_setWebDialogTheme_I;
		/// <summary>
		/// <para>Allows for logging of the given behavior.</para>
		/// </summary>
		/// <java-name>
		/// addLoggingBehavior
		/// </java-name>
		[global::Android.Runtime.Register ("addLoggingBehavior", "(Lcom/facebook/LoggingBehavior;)V", "")]
		public static void AddLoggingBehavior (LoggingBehavior behavior)
		{
			if (id_addLoggingBehavior_Lcom_facebook_LoggingBehavior_ == IntPtr.Zero)
				id_addLoggingBehavior_Lcom_facebook_LoggingBehavior_ = JNIEnv.GetStaticMethodID (class_ref, "addLoggingBehavior", "(Lcom/facebook/LoggingBehavior;)V");
			try {
				// The behavior enum is a Java object, so it is passed by its handle. Adding a
				// behavior that is already enabled is handled by the Java set.
				JNIEnv.CallStaticVoidMethod (class_ref, id_addLoggingBehavior_Lcom_facebook_LoggingBehavior_, new JValue (behavior));
			} finally {
			}
		}

		static IntPtr id_addLoggingBehavior_Lcom_facebook_LoggingBehavior_;
		/// <summary>
		/// <para>Stops all logging.</para>
		/// </summary>
		/// <java-name>
		/// clearLoggingBehaviors
		/// </java-name>
		[global::Android.Runtime.Register ("clearLoggingBehaviors", "()V", "")]
		public static void ClearLoggingBehaviors ()
		{
			if (id_clearLoggingBehaviors == IntPtr.Zero)
				id_clearLoggingBehaviors = JNIEnv.GetStaticMethodID (class_ref, "clearLoggingBehaviors", "()V");
			try {
				JNIEnv.CallStaticVoidMethod (class_ref, id_clearLoggingBehaviors);
			} finally {
			}
		}

		static IntPtr id_clearLoggingBehaviors;
		/// <summary>
		/// <para>Returns a signature that can be used by the Facebook server to verify the identify of an app installed on
		/// a device.</para>
		/// </summary>
		/// <returns>
		/// <para>a signature, or null if none is available.</para>
		/// </returns>
		/// <java-name>
		/// getApplicationSignature
		/// </java-name>
		[global::Android.Runtime.Register ("getApplicationSignature", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static string GetApplicationSignature (global::Android.Content.Context context)
		{
			if (id_getApplicationSignature_Landroid_content_Context_ == IntPtr.Zero)
				id_getApplicationSignature_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getApplicationSignature", "(Landroid/content/Context;)Ljava/lang/String;");
			try {
				// The returned string may be null when no signature is available, and null is
				// passed through unchanged.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getApplicationSignature_Landroid_content_Context_, new JValue (context)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_getApplicationSignature_Landroid_content_Context_;
		/// <summary>
		/// <para>Returns the current limit event and data usage setting for the application.</para>
		/// </summary>
		/// <java-name>
		/// getLimitEventAndDataUsage
		/// </java-name>
		[global::Android.Runtime.Register ("getLimitEventAndDataUsage", "(Landroid/content/Context;)Z", "")]
		public static bool GetLimitEventAndDataUsage (global::Android.Content.Context context)
		{
			if (id_getLimitEventAndDataUsage_Landroid_content_Context_ == IntPtr.Zero)
				id_getLimitEventAndDataUsage_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getLimitEventAndDataUsage", "(Landroid/content/Context;)Z");
			try {
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_getLimitEventAndDataUsage_Landroid_content_Context_, new JValue (context));
			} finally {
			}
		}

		static IntPtr id_getLimitEventAndDataUsage_Landroid_content_Context_;
		/// <summary>
		/// <para>Returns a value indicating whether the provided request code could have originated from the Facebook SDK.</para>
		/// </summary>
		/// <returns>
		/// <para>if requestCode is Facebook SDK request code.</para>
		/// </returns>
		/// <java-name>
		/// isFacebookRequestCode
		/// </java-name>
		[global::Android.Runtime.Register ("isFacebookRequestCode", "(I)Z", "")]
		public static bool IsFacebookRequestCode (int requestCode)
		{
			if (id_isFacebookRequestCode_I == IntPtr.Zero)
				id_isFacebookRequestCode_I = JNIEnv.GetStaticMethodID (class_ref, "isFacebookRequestCode", "(I)Z");
			try {
				// The request code is passed as it is. Whether it counts as an SDK request code
				// depends on the offset the SDK was initialised with.
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isFacebookRequestCode_I, new JValue (requestCode));
			} finally {
			}
		}

		static IntPtr id_isFacebookRequestCode_I;
		/// <summary>
		/// <para>Indicates whether the specified logging behavior is enabled.</para>
		/// </summary>
		/// <returns>
		/// <para>if the specified behavior is enabled.</para>
		/// </returns>
		/// <java-name>
		/// isLoggingBehaviorEnabled
		/// </java-name>
		[global::Android.Runtime.Register ("isLoggingBehaviorEnabled", "(Lcom/facebook/LoggingBehavior;)Z", "")]
		public static bool IsLoggingBehaviorEnabled (LoggingBehavior behavior)
		{
			if (id_isLoggingBehaviorEnabled_Lcom_facebook_LoggingBehavior_ == IntPtr.Zero)
				id_isLoggingBehaviorEnabled_Lcom_facebook_LoggingBehavior_ = JNIEnv.GetStaticMethodID (class_ref, "isLoggingBehaviorEnabled", "(Lcom/facebook/LoggingBehavior;)Z");
			try {
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isLoggingBehaviorEnabled_Lcom_facebook_LoggingBehavior_, new JValue (behavior));
			} finally {
			}
		}

		static IntPtr id_isLoggingBehaviorEnabled_Lcom_facebook_LoggingBehavior_;
		/// <summary>
		/// <para>Publishes the specified attribution and (optional) app event to the Facebook app attribution service.</para>
		/// <para>This method should be called on any code path that might launch the application (both a user
		/// launch and from any of several system callbacks) but the Facebook SDK can determine duplicates and ignore
		/// them. </para>
		/// </summary>
		/// <returns>
		/// <para>returns Task containing results of attempted publish.
		/// This Task can safely be ignored, no action is required to handle the result.
		/// </para>
		/// </returns>
		/// <java-name>
		/// publishInstallAsync
		/// </java-name>
		[global::Android.Runtime.Register ("publishInstallAsync", "(Landroid/content/Context;Ljava/lang/String;)Lbolts/Task;", "")]
		public static global::Bolts.Task PublishInstallAsync (global::Android.Content.Context context, string applicationId)
		{
			if (id_publishInstallAsync_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_publishInstallAsync_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "publishInstallAsync", "(Landroid/content/Context;Ljava/lang/String;)Lbolts/Task;");
			// The application ID string is created before the try block, so the finally block
			// always has a reference to delete.
			global::System.IntPtr native_applicationId = JNIEnv.NewString (applicationId);
			try {
				// The Bolts Task wraps the result of the publish attempt. Callers may ignore it,
				// and duplicate publishes are left to the SDK to filter out.
				return global::Java.Lang.Object.GetObject<global::Bolts.Task> (JNIEnv.CallStaticObjectMethod  (class_ref, id_publishInstallAsync_Landroid_content_Context_Ljava_lang_String_, new JValue (context), new JValue (native_applicationId)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// This release sits in finally, so the local reference is freed even if the Java
				// call throws.
				JNIEnv.DeleteLocalRef (native_applicationId);
			}
		}

		static IntPtr id_publishInstallAsync_Landroid_content_Context_Ljava_lang_String_;
		/// <summary>
		/// <para>Removes the specified logging behavior.</para>
		/// </summary>
		/// <java-name>
		/// removeLoggingBehavior
		/// </java-name>
		[global::Android.Runtime.Register ("removeLoggingBehavior", "(Lcom/facebook/LoggingBehavior;)V", "")]
		public static void RemoveLoggingBehavior (LoggingBehavior behavior)
		{
			if (id_removeLoggingBehavior_Lcom_facebook_LoggingBehavior_ == IntPtr.Zero)
				id_removeLoggingBehavior_Lcom_facebook_LoggingBehavior_ = JNIEnv.GetStaticMethodID (class_ref, "removeLoggingBehavior", "(Lcom/facebook/LoggingBehavior;)V");
			try {
				JNIEnv.CallStaticVoidMethod (class_ref, id_removeLoggingBehavior_Lcom_facebook_LoggingBehavior_, new JValue (behavior));
			} finally {
			}
		}

		static IntPtr id_removeLoggingBehavior_Lcom_facebook_LoggingBehavior_;
		/// <summary>
		/// <para>Initializes the default configuration for the Facebook SDK.
		/// This should be called as early as possible, generally from Application#onCreate().</para>
		/// </summary>
		/// <java-name>
		/// sdkInitialize
		/// </java-name>
		[global::Android.Runtime.Register ("sdkInitialize", "(Landroid/content/Context;)V", "")]
		public static void SdkInitialize (global::Android.Content.Context applicationContext)
		{
			if (id_sdkInitialize_Landroid_content_Context_ == IntPtr.Zero)
				id_sdkInitialize_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "sdkInitialize", "(Landroid/content/Context;)V");
			try {
				// This overload keeps the SDK's own request code offset. Use the int overloads to
				// choose a different offset.
				JNIEnv.CallStaticVoidMethod (class_ref, id_sdkInitialize_Landroid_content_Context_, new JValue (applicationContext));
			} finally {
			}
		}

		static IntPtr id_sdkInitialize_Landroid_content_Context_;
		/// <summary>
		/// <para>Initializes the default configuration for the Facebook SDK.
		/// This should be called as early as possible, generally from Application#onCreate(). Not calling this will cause most SDK operations to fail.</para>
		/// </summary>
		/// <java-name>
		/// sdkInitialize
		/// </java-name>
		[global::Android.Runtime.Register ("sdkInitialize", "(Landroid/content/Context;Lcom/facebook/FacebookSdk$InitializeCallback;)V", "")]
		public static void SdkInitialize (global::Android.Content.Context applicationContext, global::Xamarin.Facebook.FacebookSdk.IInitializeCallback callback)
		{
			if (id_sdkInitialize_Landroid_content_Context_Lcom_facebook_FacebookSdk_InitializeCallback_ == IntPtr.Zero)
				id_sdkInitialize_Landroid_content_Context_Lcom_facebook_FacebookSdk_InitializeCallback_ = JNIEnv.GetStaticMethodID (class_ref, "sdkInitialize", "(Landroid/content/Context;Lcom/facebook/FacebookSdk$InitializeCallback;)V");
			try {
				// The callback crosses to Java as a Java object handle, so managed implementations
				// must derive from Java.Lang.Object. A null callback is passed to Java as null.
				JNIEnv.CallStaticVoidMethod (class_ref, id_sdkInitialize_Landroid_content_Context_Lcom_facebook_FacebookSdk_InitializeCallback_, new JValue (applicationContext), new JValue (callback));
			} finally {
			}
		}

		static IntPtr id_sdkInitialize_Landroid_content_Context_Lcom_facebook_FacebookSdk_InitializeCallback_;
		/// <summary>
		/// <para>Initializes the default configuration for the Facebook SDK, using <paramref name="requestCodeOffset" /> as the offset for its request codes.
		/// This should be called as early as possible, generally from Application#onCreate().</para>
		/// </summary>
		/// <java-name>
		/// sdkInitialize
		/// </java-name>
		[global::Android.Runtime.Register ("sdkInitialize", "(Landroid/content/Context;I)V", "")]
		public static void SdkInitialize (global::Android.Content.Context applicationContext, int requestCodeOffset)
		{
			if (id_sdkInitialize_Landroid_content_Context_I == IntPtr.Zero)
				id_sdkInitialize_Landroid_content_Context_I = JNIEnv.GetStaticMethodID (class_ref, "sdkInitialize", "(Landroid/content/Context;I)V");
			try {
				// The offset given here becomes the base for IsFacebookRequestCode and
				// CallbackRequestCodeOffset, so it should not collide with the app's own request
				// codes.
				JNIEnv.CallStaticVoidMethod (class_ref, id_sdkInitialize_Landroid_content_Context_I, new JValue (applicationContext), new JValue (requestCodeOffset));
			} finally {
			}
		}

		static IntPtr id_sdkInitialize_Landroid_content_Context_I;
		/// <summary>
		/// <para>Initializes the default configuration for the Facebook SDK, using <paramref name="requestCodeOffset" /> as the offset for its request codes.
		/// This should be called as early as possible, generally from Application#onCreate().</para>
		/// </summary>
		/// <java-name>
		/// sdkInitialize
		/// </java-name>
		[global::Android.Runtime.Register ("sdkInitialize", "(Landroid/content/Context;ILcom/facebook/FacebookSdk$InitializeCallback;)V", "")]
		public static void SdkInitialize (global::Android.Content.Context applicationContext, int requestCodeOffset, global::Xamarin.Facebook.FacebookSdk.IInitializeCallback callback)
		{
			if (id_sdkInitialize_Landroid_content_Context_ILcom_facebook_FacebookSdk_InitializeCallback_ == IntPtr.Zero)
				id_sdkInitialize_Landroid_content_Context_ILcom_facebook_FacebookSdk_InitializeCallback_ = JNIEnv.GetStaticMethodID (class_ref, "sdkInitialize", "(Landroid/content/Context;ILcom/facebook/FacebookSdk$InitializeCallback;)V");
			try {
				// The offset and the callback are passed together in one call, in the order of the
				// JNI signature. Reordering the JValue arguments would not match the descriptor.
				JNIEnv.CallStaticVoidMethod (class_ref, id_sdkInitialize_Landroid_content_Context_ILcom_facebook_FacebookSdk_InitializeCallback_, new JValue (applicationContext), new JValue (requestCodeOffset), new JValue (callback));
			} finally {
			}
		}

		static IntPtr id_sdkInitialize_Landroid_content_Context_ILcom_facebook_FacebookSdk_InitializeCallback_;
		/// <summary>
		/// <para>Sets the Facebook SDK to be limit event and data usage.</para>
		/// </summary>
		/// <java-name>
		/// setLimitEventAndDataUsage
		/// </java-name>
		[global::Android.Runtime.Register ("setLimitEventAndDataUsage", "(Landroid/content/Context;Z)V", "")]
		public static void SetLimitEventAndDataUsage (global::Android.Content.Context context, bool limitEventUsage)
		{
			if (id_setLimitEventAndDataUsage_Landroid_content_Context_Z == IntPtr.Zero)
				id_setLimitEventAndDataUsage_Landroid_content_Context_Z = JNIEnv.GetStaticMethodID (class_ref, "setLimitEventAndDataUsage", "(Landroid/content/Context;Z)V");
			try {
				// The context and the flag are forwarded as they are. The setting can be read back
				// with GetLimitEventAndDataUsage for the same context.
				JNIEnv.CallStaticVoidMethod (class_ref, id_setLimitEventAndDataUsage_Landroid_content_Context_Z, new JValue (context), new JValue (limitEventUsage));
			} finally {
			}
		}

		static IntPtr id_setLimitEventAndDataUsage_Landroid_content_Context_Z;

		/// <summary>
		/// <para>A callback used by sdkInitialize to notify an app when the FacebookSdk initialization is complete.</para>
		/// </summary>
		/// <java-name>
		/// com/facebook/FacebookSdk$InitializeCallback
		/// </java-name>
		[global::Android.Runtime.Register ("com/facebook/FacebookSdk$InitializeCallback", "", "Xamarin.Facebook.FacebookSdk/IInitializeCallbackInvoker")]
		public interface IInitializeCallback : global::Android.Runtime.IJavaObject {
			/// <summary>
			/// The connector string names the invoker type and the assembly, so the runtime can
			/// find GetOnInitializedHandler when Java calls into a managed implementation.
			/// </summary>
			[global::Android.Runtime.Register ("onInitialized", "()V", "GetOnInitializedHandler:Xamarin.Facebook.FacebookSdk/IInitializeCallbackInvoker, Xamarin.Facebook")]
			void OnInitialized ();
		}

		/// <summary>
		/// DoNotGenerateAcw stops a Java wrapper class being generated for the invoker, because it
		/// only wraps Java implementations that already exist.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/FacebookSdk$InitializeCallback", DoNotGenerateAcw=true)]
		internal class IInitializeCallbackInvoker : global::Java.Lang.Object, IInitializeCallback {
			/// <summary>
			/// The interface class is resolved once, when the type is first initialised. Validate
			/// compares every incoming handle against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/FacebookSdk$InitializeCallback");
			IntPtr class_ref;

			/// <summary>
			/// Validate runs inside the base constructor argument, so a handle of the wrong Java
			/// type is rejected before any wrapper takes ownership of it.
			/// </summary>
			public IInitializeCallbackInvoker (IntPtr handle, JniHandleOwnership transfer)
				: base (Validate (handle), transfer)
			{
				// The method lookups in this invoker use the object's own runtime class rather
				// than the interface, so calls reach the Java implementation that was actually
				// passed in.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// A global reference is needed because a local reference would stop being valid
				// once the current JNI call returns. Dispose releases this global reference.
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				// Only the temporary local reference is freed here. The global one above keeps the
				// class alive.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof (IInitializeCallbackInvoker); }
			}

			public static IInitializeCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IInitializeCallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// An unrelated Java object fails here with an InvalidCastException that names its
				// real Java class, so the error shows what was actually received.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.FacebookSdk.InitializeCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The global class reference is deleted at most once. Zeroing it afterwards makes
				// a repeated Dispose a no-op for this field.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				// The base Dispose runs last, because the class reference is released from this
				// object's own state and must not depend on the Java handle after the base has
				// torn it down.
				base.Dispose (disposing);
			}

			static Delegate cb_onInitialized;
#pragma warning disable 0169
			/// <summary>
			/// This method is found by name through the connector string in the Register attribute
			/// on OnInitialized. That is why the unused-member warning is disabled around it. The
			/// delegate is built once and then reused.
			/// </summary>
			static Delegate GetOnInitializedHandler ()
			{
				if (cb_onInitialized == null)
					cb_onInitialized = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnInitialized);
				return cb_onInitialized;
			}

			/// <summary>
			/// Java calls into this method when onInitialized is invoked on a managed
			/// implementation. DoNotTransfer is used because the Java caller still owns the
			/// reference to its own object.
			/// </summary>
			static void n_OnInitialized (IntPtr jnienv, IntPtr native__this)
			{
				IInitializeCallback __this = global::Java.Lang.Object.GetObject<IInitializeCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnInitialized ();
			}
#pragma warning restore 0169

			IntPtr id_onInitialized;
			public void OnInitialized ()
			{
				// The method ID is cached per instance, not statically, because it is looked up
				// against this object's class_ref, and that can differ between instances.
				if (id_onInitialized == IntPtr.Zero)
					id_onInitialized = JNIEnv.GetMethodID (class_ref, "onInitialized", "()V");
				// This is a virtual call on the Java object, so it runs whatever onInitialized the
				// concrete Java class defines.
				JNIEnv.CallVoidMethod  (Handle, id_onInitialized);
			}

		}
	}
}
