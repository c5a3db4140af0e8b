// Stand-in for the Java side of the Facebook SDK: settings and init, access tokens, the callback manager, login (the
// sign-in service answers through onActivityResult) and LikeView; Graph requests are in Graph.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace Jvm
{
	[Java ("com/facebook/FacebookException")]
	public class FacebookExceptionJ : RuntimeExceptionJ
	{
		public FacebookExceptionJ (string message) : base (message) { }
	}

	[Java ("com/facebook/FacebookSdkNotInitializedException")]
	public class FacebookSdkNotInitializedExceptionJ : FacebookExceptionJ
	{
		public FacebookSdkNotInitializedExceptionJ (string message) : base (message) { }
	}

	[Java ("java/lang/IllegalArgumentException")]
	public class IllegalArgumentExceptionJ : RuntimeExceptionJ
	{
		public IllegalArgumentExceptionJ (string message) : base (message) { }
	}

	[Java ("com/facebook/LoggingBehavior")]
	public sealed class LoggingBehaviorJ : EnumJ
	{
		public static readonly LoggingBehaviorJ REQUESTS = new LoggingBehaviorJ ();
		public static readonly LoggingBehaviorJ INCLUDE_ACCESS_TOKENS = new LoggingBehaviorJ ();
		public static readonly LoggingBehaviorJ DEVELOPER_ERRORS = new LoggingBehaviorJ ();
		public static LoggingBehaviorJ[] values () => Values<LoggingBehaviorJ> ();
		public static LoggingBehaviorJ valueOf (string name) => ValueOf<LoggingBehaviorJ> (name);
	}

	[Java ("com/facebook/HttpMethod")]
	public sealed class HttpMethodJ : EnumJ
	{
		public static readonly HttpMethodJ GET = new HttpMethodJ ();
		public static readonly HttpMethodJ POST = new HttpMethodJ ();
		public static readonly HttpMethodJ DELETE = new HttpMethodJ ();
		public static HttpMethodJ[] values () => Values<HttpMethodJ> ();
		public static HttpMethodJ valueOf (string name) => ValueOf<HttpMethodJ> (name);
	}

	[Java ("com/facebook/AccessTokenSource")]
	public sealed class AccessTokenSourceJ : EnumJ
	{
	}

	/// <summary>SDK settings; those that come from the app are read only after sdkInitialize.</summary>
	[Java ("com/facebook/FacebookSdk")]
	public sealed class FacebookSdkJ : JObject
	{
		const int RequestCodeRange = 100;
		static readonly object sync = new object ();
		static bool initialized, debug, legacyTokenUpgradeSupported = true;
		static ContextJ applicationContext;
		static string applicationId, applicationName, clientToken, facebookDomain = "facebook.com";
		static FileJ cacheDir;
		static ExecutorJ executor = new ThreadPoolExecutorJ ();
		static int callbackRequestCodeOffset = 0xface, webDialogTheme;
		static long onProgressThreshold = 8192;
		static readonly HashSet<LoggingBehaviorJ> loggingBehaviors = new HashSet<LoggingBehaviorJ> { LoggingBehaviorJ.DEVELOPER_ERRORS };
		static readonly Dictionary<ContextJ, bool> limitEventUsage = new Dictionary<ContextJ, bool> ();
		static readonly HashSet<string> publishedInstalls = new HashSet<string> ();

		[Java ("com/facebook/FacebookSdk$InitializeCallback")]
		public interface InitializeCallbackJ
		{
			void onInitialized ();
		}

		static T Initialized<T> (T value)
		{
			if (!initialized)
				throw new FacebookSdkNotInitializedExceptionJ ("The SDK has not been initialized, make sure to call FacebookSdk.sdkInitialize() first.").Throw ();
			return value;
		}

		public static void sdkInitialize (ContextJ applicationContext) => sdkInitialize (applicationContext, callbackRequestCodeOffset, null);
		public static void sdkInitialize (ContextJ applicationContext, InitializeCallbackJ callback) => sdkInitialize (applicationContext, callbackRequestCodeOffset, callback);
		public static void sdkInitialize (ContextJ applicationContext, int requestCodeOffset) => sdkInitialize (applicationContext, requestCodeOffset, null);

		/// <summary>
		/// Unlike the SDK, which reads the app id and other settings from the manifest's meta-data
		/// during initialization, this stub reads nothing from the app, so setApplicationId must be
		/// called first or initialization throws.
		/// </summary>
		public static void sdkInitialize (ContextJ applicationContext, int requestCodeOffset, InitializeCallbackJ callback)
		{
			lock (sync) {
				if (initialized && requestCodeOffset != callbackRequestCodeOffset)
					throw new FacebookExceptionJ ("The callback request code offset can't be updated once the SDK is initialized.").Throw ();
				if (requestCodeOffset < 0)
					throw new FacebookExceptionJ ("The callback request code offset can't be negative.").Throw ();
				if (!initialized) {
					if (string.IsNullOrEmpty (applicationId))
						throw new FacebookExceptionJ ("A valid Facebook app id must be set by calling FacebookSdk.setApplicationId before initializing the sdk.").Throw ();
					FacebookSdkJ.applicationContext = applicationContext;
					callbackRequestCodeOffset = requestCodeOffset;
					cacheDir ??= applicationContext.getCacheDir ();
					initialized = true;
				}
			}
			callback?.onInitialized ();
		}

		public static bool isInitialized () => initialized;
		public static ContextJ getApplicationContext () => Initialized (applicationContext);
		public static string getApplicationId () => Initialized (applicationId);
		public static void setApplicationId (string value) => applicationId = value;
		public static string getApplicationName () => Initialized (applicationName);
		public static void setApplicationName (string value) => applicationName = value;
		public static string getClientToken () => Initialized (clientToken);
		public static void setClientToken (string value) => clientToken = value;
		public static FileJ getCacheDir () => Initialized (cacheDir);
		public static void setCacheDir (FileJ value) => cacheDir = value;
		public static ExecutorJ getExecutor () => executor;
		public static void setExecutor (ExecutorJ value) => executor = value ?? throw new IllegalArgumentExceptionJ ("Argument 'executor' cannot be null").Throw ();
		public static string getFacebookDomain () => facebookDomain;
		public static void setFacebookDomain (string value) => facebookDomain = value;
		public static bool isDebugEnabled () => debug;
		public static void setIsDebugEnabled (bool value) => debug = value;
		public static bool isLegacyTokenUpgradeSupported () => legacyTokenUpgradeSupported;
		public static void setLegacyTokenUpgradeSupported (bool value) => legacyTokenUpgradeSupported = value;
		public static long getOnProgressThreshold () => onProgressThreshold;
		public static void setOnProgressThreshold (long value) => onProgressThreshold = value;
		public static int getWebDialogTheme () => webDialogTheme;
		public static void setWebDialogTheme (int value) => webDialogTheme = value;
		/// <summary>
		/// Gives the version of the assembly that holds this stub, not the SDK's own version
		/// string.
		/// </summary>
		public static string getSdkVersion () => typeof (FacebookSdkJ).Assembly.GetName ().Version.ToString ();
		public static int getCallbackRequestCodeOffset () => Initialized (callbackRequestCodeOffset);

		public static bool isFacebookRequestCode (int requestCode)
			=> requestCode >= Initialized (callbackRequestCodeOffset) && requestCode < callbackRequestCodeOffset + RequestCodeRange;

		public static SetJ getLoggingBehaviors ()
		{
			lock (loggingBehaviors)
				return new HashSetJ (loggingBehaviors);
		}

		public static void addLoggingBehavior (LoggingBehaviorJ behavior) { lock (loggingBehaviors) loggingBehaviors.Add (behavior); }
		public static void removeLoggingBehavior (LoggingBehaviorJ behavior) { lock (loggingBehaviors) loggingBehaviors.Remove (behavior); }
		public static void clearLoggingBehaviors () { lock (loggingBehaviors) loggingBehaviors.Clear (); }

		/// <summary>A behavior logs only while debugging is enabled.</summary>
		public static bool isLoggingBehaviorEnabled (LoggingBehaviorJ behavior)
		{
			lock (loggingBehaviors)
				return debug && loggingBehaviors.Contains (behavior);
		}

		public static bool getLimitEventAndDataUsage (ContextJ context)
		{
			lock (limitEventUsage)
				return Initialized (limitEventUsage.GetValueOrDefault (context));
		}

		public static void setLimitEventAndDataUsage (ContextJ context, bool limitEventUsage)
		{
			lock (FacebookSdkJ.limitEventUsage)
				FacebookSdkJ.limitEventUsage [context] = limitEventUsage;
		}

		/// <summary>The URL-safe base64 SHA-1 of the app's signing certificate.</summary>
		public static string getApplicationSignature (ContextJ context)
			=> context == null ? null : Convert.ToBase64String (System.Security.Cryptography.SHA1.HashData (ContextJ.Signature)).TrimEnd ('=').Replace ('+', '-').Replace ('/', '_');

		/// <summary>Posts the app's install to the Graph API once; a repeated publish is ignored and has no result.</summary>
		public static TaskJ publishInstallAsync (ContextJ context, string applicationId)
		{
			lock (publishedInstalls) {
				if (publishedInstalls.Contains (applicationId))
					return new TaskJ (null);
				var parameters = new BundleJ ();
				parameters.putString ("event", "MOBILE_APP_INSTALL");
				lock (limitEventUsage)
					parameters.putString ("application_tracking_enabled", (!limitEventUsage.GetValueOrDefault (context)).ToString ().ToLowerInvariant ());
				var response = new GraphRequestJ (null, applicationId + "/activities", parameters, HttpMethodJ.POST, null).executeAndWait ();
				if (response.Error == null)
					publishedInstalls.Add (applicationId);
				return new TaskJ (response);
			}
		}

		/// <summary>The token a request without a user token is sent with: the app's client token.</summary>
		internal static string ClientAccessToken => applicationId == null || clientToken == null ? null : applicationId + "|" + clientToken;
	}

	[Java ("com/facebook/AccessToken")]
	public sealed class AccessTokenJ : JObject
	{
		static AccessTokenJ current;
		readonly string token, applicationId, userId;
		readonly HashSet<object> permissions, declinedPermissions;

		/// <summary>
		/// The access token source, expiration time and last refresh time are ignored here, whereas
		/// the SDK's AccessToken keeps and returns them.
		/// </summary>
		public AccessTokenJ (string accessToken, string applicationId, string userId, CollectionJ permissions, CollectionJ declinedPermissions, AccessTokenSourceJ accessTokenSource, DateJ expirationTime, DateJ lastRefreshTime)
		{
			token = accessToken;
			this.applicationId = applicationId;
			this.userId = userId;
			this.permissions = new HashSet<object> (permissions ?? Enumerable.Empty<object> ());
			this.declinedPermissions = new HashSet<object> (declinedPermissions ?? Enumerable.Empty<object> ());
		}

		public static AccessTokenJ getCurrentAccessToken () => current;
		/// <summary>
		/// Only replaces the static field; the SDK also caches the new token and broadcasts the
		/// change of current token.
		/// </summary>
		public static void setCurrentAccessToken (AccessTokenJ accessToken) => current = accessToken;
		public string getToken () => token;
		public string getApplicationId () => applicationId;
		public string getUserId () => userId;
		public SetJ getPermissions () => new HashSetJ (permissions);
		public SetJ getDeclinedPermissions () => new HashSetJ (declinedPermissions);
		public override string toString () => "{AccessToken token:" + (FacebookSdkJ.isLoggingBehaviorEnabled (LoggingBehaviorJ.INCLUDE_ACCESS_TOKENS) ? token : "ACCESS_TOKEN_REMOVED") + " permissions:[" + string.Join (", ", permissions) + "]}";
	}

	[Java ("com/facebook/share/model/ShareOpenGraphObject")]
	public sealed class ShareOpenGraphObjectJ : JObject
	{
		internal readonly JsonObject Values;
		ShareOpenGraphObjectJ (JsonObject values) { Values = values; }

		[Java ("com/facebook/share/model/ShareOpenGraphObject$Builder")]
		public sealed class BuilderJ : JObject
		{
			readonly JsonObject values = new JsonObject ();
			public BuilderJ () { }

			public BuilderJ putString (string key, string value)
			{
				values [key] = value;
				return this;
			}

			public ShareOpenGraphObjectJ build () => new ShareOpenGraphObjectJ ((JsonObject) values.DeepClone ());
		}
	}

	[Java ("com/facebook/CallbackManager")]
	public interface CallbackManagerJ
	{
		bool onActivityResult (int requestCode, int resultCode, IntentJ data);
	}

	/// <summary>Keeps activity result callbacks by request code; one registered by registerCallback is asked before a static one.</summary>
	[Java ("com/facebook/internal/CallbackManagerImpl")]
	public sealed class CallbackManagerImplJ : JObject, CallbackManagerJ
	{
		static readonly Dictionary<int, CallbackJ> callbacks = new Dictionary<int, CallbackJ> (), staticCallbacks = new Dictionary<int, CallbackJ> ();

		[Java ("com/facebook/internal/CallbackManagerImpl$Callback")]
		public interface CallbackJ
		{
			bool onActivityResult (int resultCode, IntentJ data);
		}

		public CallbackManagerImplJ () { }

		/// <summary>The manager that the provided factory made; another CallbackManager is refused.</summary>
		internal static CallbackManagerImplJ Of (CallbackManagerJ callbackManager)
			=> callbackManager as CallbackManagerImplJ ?? throw new FacebookExceptionJ ("Unexpected CallbackManager, please use the provided Factory.").Throw ();

		static CallbackJ NotNull (CallbackJ callback) => callback ?? throw new IllegalArgumentExceptionJ ("Argument 'callback' cannot be null").Throw ();

		/// <summary>
		/// This stub keeps these callbacks in one static table shared by every CallbackManagerImpl,
		/// so any manager answers a callback another registered; in the SDK, registerCallback is an
		/// instance method with a table per manager.
		/// </summary>
		public static void registerCallback (int requestCode, CallbackJ callback)
		{
			lock (callbacks)
				callbacks [requestCode] = NotNull (callback);
		}

		/// <summary>The first static callback for a request code stays.</summary>
		public static void registerStaticCallback (int requestCode, CallbackJ callback)
		{
			lock (callbacks)
				staticCallbacks.TryAdd (requestCode, NotNull (callback));
		}

		public bool onActivityResult (int requestCode, int resultCode, IntentJ data)
		{
			CallbackJ callback;
			lock (callbacks)
				callback = callbacks.GetValueOrDefault (requestCode) ?? staticCallbacks.GetValueOrDefault (requestCode);
			return callback != null && callback.onActivityResult (resultCode, data);
		}
	}

	/// <summary>A like button for one object: a click likes it for the current user, and a failure goes to the error listener.</summary>
	[Java ("com/facebook/share/widget/LikeView")]
	public class LikeViewJ : FrameLayoutJ
	{
		string objectId;
		ObjectTypeJ objectType = ObjectTypeJ.DEFAULT;
		StyleJ style = StyleJ.STANDARD;
		AuxiliaryViewPositionJ auxiliaryViewPosition = AuxiliaryViewPositionJ.BOTTOM;
		HorizontalAlignmentJ horizontalAlignment = HorizontalAlignmentJ.CENTER;
		int foregroundColor = -1;
		object fragment;
		OnErrorListenerJ onErrorListener;

		[Java ("com/facebook/share/widget/LikeView$OnErrorListener")]
		public interface OnErrorListenerJ
		{
			void onError (FacebookExceptionJ error);
		}

		public LikeViewJ (ContextJ context) : base (context) { }

		public OnErrorListenerJ getOnErrorListener () => onErrorListener;
		public void setOnErrorListener (OnErrorListenerJ value) => onErrorListener = value;
		public void setObjectIdAndType (string objectId, ObjectTypeJ objectType) { this.objectId = objectId; this.objectType = objectType ?? ObjectTypeJ.DEFAULT; }
		public void setLikeViewStyle (StyleJ value) => style = value ?? StyleJ.STANDARD;
		public void setAuxiliaryViewPosition (AuxiliaryViewPositionJ value) => auxiliaryViewPosition = value ?? AuxiliaryViewPositionJ.BOTTOM;
		public void setHorizontalAlignment (HorizontalAlignmentJ value) => horizontalAlignment = value ?? HorizontalAlignmentJ.CENTER;
		public void setForegroundColor (int value) => foregroundColor = value;
		public void setFragment (FragmentJ value) => fragment = value;
		public void setFragment (SupportFragmentJ value) => fragment = value;

		public override bool performClick ()
		{
			if (!isEnabled ())
				return false;
			var error = string.IsNullOrEmpty (objectId) ? "Unsupported: the LikeView has no object id" : null;
			if (error == null) {
				var response = new GraphRequestJ (AccessTokenJ.getCurrentAccessToken (), objectId + "/likes", null, HttpMethodJ.POST, null).executeAndWait ();
				error = response.ErrorMessage;
			}
			if (error != null)
				onErrorListener?.onError (new FacebookExceptionJ (error));
			return true;
		}

		public override string toString ()
			=> $"LikeView {objectId} ({objectType}, {style}, {auxiliaryViewPosition}, {horizontalAlignment}, color {foregroundColor}{(fragment == null ? "" : ", in " + fragment)})";

		[Java ("com/facebook/share/widget/LikeView$Style")]
		public sealed class StyleJ : EnumJ
		{
			public static readonly StyleJ STANDARD = new StyleJ (), BUTTON = new StyleJ (), BOX_COUNT = new StyleJ ();
			public static StyleJ[] values () => Values<StyleJ> ();
			public static StyleJ valueOf (string name) => ValueOf<StyleJ> (name);
		}

		[Java ("com/facebook/share/widget/LikeView$AuxiliaryViewPosition")]
		public sealed class AuxiliaryViewPositionJ : EnumJ
		{
			public static readonly AuxiliaryViewPositionJ BOTTOM = new AuxiliaryViewPositionJ (), INLINE = new AuxiliaryViewPositionJ (), TOP = new AuxiliaryViewPositionJ ();
			public static AuxiliaryViewPositionJ[] values () => Values<AuxiliaryViewPositionJ> ();
			public static AuxiliaryViewPositionJ valueOf (string name) => ValueOf<AuxiliaryViewPositionJ> (name);
		}

		[Java ("com/facebook/share/widget/LikeView$HorizontalAlignment")]
		public sealed class HorizontalAlignmentJ : EnumJ
		{
			public static readonly HorizontalAlignmentJ CENTER = new HorizontalAlignmentJ (), LEFT = new HorizontalAlignmentJ (), RIGHT = new HorizontalAlignmentJ ();
			public static HorizontalAlignmentJ[] values () => Values<HorizontalAlignmentJ> ();
			public static HorizontalAlignmentJ valueOf (string name) => ValueOf<HorizontalAlignmentJ> (name);
		}

		[Java ("com/facebook/share/widget/LikeView$ObjectType")]
		public sealed class ObjectTypeJ : EnumJ
		{
			public static readonly ObjectTypeJ UNKNOWN = new ObjectTypeJ (0), OPEN_GRAPH = new ObjectTypeJ (1), PAGE = new ObjectTypeJ (2);
			public static readonly ObjectTypeJ DEFAULT = UNKNOWN;
			readonly int value;
			ObjectTypeJ (int value) { this.value = value; }
			public int getValue () => value;
			public static ObjectTypeJ[] values () => Values<ObjectTypeJ> ();
			public static ObjectTypeJ valueOf (string name) => ValueOf<ObjectTypeJ> (name);
		}
	}

	[Java ("com/facebook/FacebookCallback")]
	public interface FacebookCallbackJ
	{
		void onSuccess (object result);
		void onCancel ();
		void onError (FacebookExceptionJ error);
	}

	[Java ("com/facebook/login/DefaultAudience")]
	public sealed class DefaultAudienceJ : EnumJ
	{
		public static readonly DefaultAudienceJ NONE = new DefaultAudienceJ (), ONLY_ME = new DefaultAudienceJ (), FRIENDS = new DefaultAudienceJ (), EVERYONE = new DefaultAudienceJ ();
		public static DefaultAudienceJ[] values () => Values<DefaultAudienceJ> ();
		public static DefaultAudienceJ valueOf (string name) => ValueOf<DefaultAudienceJ> (name);
	}

	[Java ("com/facebook/login/LoginBehavior")]
	public sealed class LoginBehaviorJ : EnumJ
	{
		public static readonly LoginBehaviorJ NATIVE_WITH_FALLBACK = new LoginBehaviorJ (), NATIVE_ONLY = new LoginBehaviorJ (), WEB_ONLY = new LoginBehaviorJ ();
		public static LoginBehaviorJ[] values () => Values<LoginBehaviorJ> ();
		public static LoginBehaviorJ valueOf (string name) => ValueOf<LoginBehaviorJ> (name);
	}

	[Java ("com/facebook/login/LoginResult")]
	public sealed class LoginResultJ : JObject
	{
		readonly AccessTokenJ accessToken;
		internal LoginResultJ (AccessTokenJ accessToken) { this.accessToken = accessToken; }
		public AccessTokenJ getAccessToken () => accessToken;
	}

	/// <summary>Starts the login activity from the host's activity or fragment; the result comes back through
	/// CallbackManagerImpl. The login activity (the sign-in service) answers with the access token of the user who
	/// signed in, in the "access_token" extra of its result.</summary>
	[Java ("com/facebook/login/LoginManager")]
	public class LoginManagerJ : JObject
	{
		static readonly object sync = new object ();
		static LoginManagerJ instance;
		DefaultAudienceJ defaultAudience = DefaultAudienceJ.FRIENDS;
		LoginBehaviorJ loginBehavior = LoginBehaviorJ.NATIVE_WITH_FALLBACK;
		List<object> pendingPermissions;

		/// <summary>The activity result callback for logins started without a callback manager.</summary>
		sealed class Result : JObject, CallbackManagerImplJ.CallbackJ
		{
			readonly FacebookCallbackJ callback;
			internal Result (FacebookCallbackJ callback) { this.callback = callback; }
			public bool onActivityResult (int resultCode, IntentJ data) => getInstance ().OnActivityResult (resultCode, data, callback);
		}

		static int RequestCode => FacebookSdkJ.getCallbackRequestCodeOffset ();

		public static LoginManagerJ getInstance ()
		{
			lock (sync) {
				if (instance == null) {
					CallbackManagerImplJ.registerStaticCallback (RequestCode, new Result (null));
					instance = new LoginManagerJ ();
				}
				return instance;
			}
		}

		public DefaultAudienceJ getDefaultAudience () => defaultAudience;
		public LoginManagerJ setDefaultAudience (DefaultAudienceJ value) { defaultAudience = value; return this; }
		public LoginBehaviorJ getLoginBehavior () => loginBehavior;
		public LoginManagerJ setLoginBehavior (LoginBehaviorJ value) { loginBehavior = value; return this; }
		/// <summary>
		/// Clears only the current token; the SDK's logOut also clears the current profile.
		/// </summary>
		public void logOut () => AccessTokenJ.setCurrentAccessToken (null);

		public void registerCallback (CallbackManagerJ callbackManager, FacebookCallbackJ callback)
		{
			CallbackManagerImplJ.Of (callbackManager);
			CallbackManagerImplJ.registerCallback (RequestCode, new Result (callback));
		}

		static bool IsPublishPermission (object permission)
			=> permission is string p && (p.StartsWith ("publish") || p.StartsWith ("manage") || p == "ads_management" || p == "create_event" || p == "rsvp_event");

		void LogIn (JObject host, CollectionJ permissions, bool publish)
		{
			var list = (permissions ?? (IEnumerable<object>) new object [0]).ToList ();
			foreach (var p in list)
				if (IsPublishPermission (p) != publish)
					throw new FacebookExceptionJ (publish ? $"Cannot pass a read permission ({p}) to a request for publish authorization" : $"Cannot pass a publish or manage permission ({p}) to a request for read authorization").Throw ();
			pendingPermissions = list;
			var intent = new IntentJ ();
			intent.putExtra ("permissions", string.Join (",", list));
			intent.putExtra ("login_behavior", loginBehavior.name ());
			intent.putExtra ("default_audience", defaultAudience.name ());
			FragmentWrapperJ.Start (host, intent, RequestCode);
		}

		public void logInWithReadPermissions (ActivityJ activity, CollectionJ permissions) => LogIn (activity, permissions, false);
		public void logInWithReadPermissions (FragmentJ fragment, CollectionJ permissions) => LogIn (fragment, permissions, false);
		public void logInWithReadPermissions (SupportFragmentJ fragment, CollectionJ permissions) => LogIn (fragment, permissions, false);
		public void logInWithPublishPermissions (ActivityJ activity, CollectionJ permissions) => LogIn (activity, permissions, true);
		public void logInWithPublishPermissions (FragmentJ fragment, CollectionJ permissions) => LogIn (fragment, permissions, true);
		public void logInWithPublishPermissions (SupportFragmentJ fragment, CollectionJ permissions) => LogIn (fragment, permissions, true);

		/// <summary>Asks the user again for what the error response needs: a new login with the token's permissions.</summary>
		void ResolveError (JObject host, GraphResponseJ response)
			=> LogIn (host, new ArrayListJ ((IEnumerable<object>) AccessTokenJ.getCurrentAccessToken ()?.getPermissions () ?? new object [0]), false);

		/// <summary>
		/// The response is ignored here and the new login asks for the current token's permissions;
		/// the SDK takes them from the access token of the response's failed request.
		/// </summary>
		public void resolveError (ActivityJ activity, GraphResponseJ response) => ResolveError (activity, response);
		public void resolveError (FragmentJ fragment, GraphResponseJ response) => ResolveError (fragment, response);
		public void resolveError (SupportFragmentJ fragment, GraphResponseJ response) => ResolveError (fragment, response);

		bool OnActivityResult (int resultCode, IntentJ data, FacebookCallbackJ callback)
		{
			var permissions = pendingPermissions;
			pendingPermissions = null;
			if (resultCode != ActivityJ.RESULT_OK) {
				callback?.onCancel ();
				return true;
			}
			var token = data?.getStringExtra ("access_token");
			var userId = token == null ? null : GraphApi.UserOf (token);
			if (permissions == null || userId == null) {
				callback?.onError (new FacebookExceptionJ (permissions == null || data == null ? "Unexpected call to LoginManager.onActivityResult" : "Invalid OAuth access token."));
				return true;
			}
			var accessToken = new AccessTokenJ (token, FacebookSdkJ.getApplicationId (), userId, new ArrayListJ (permissions), null, null, null, null);
			AccessTokenJ.setCurrentAccessToken (accessToken);
			callback?.onSuccess (new LoginResultJ (accessToken));
			return true;
		}
	}
}
