// Stand-in for the Java side of the Facebook SDK's dialogs: the dialog base with its mode handlers and app calls, the
// share content model and ShareDialog. The share screen (the Facebook app or web dialog) is an outside service: it
// answers through onActivityResult, and RESULT_OK means the user confirmed, so ShareDialog posts the content to the
// user's feed in GraphApi.
using System;
using System.Linq;

namespace Jvm
{
	[Java ("com/facebook/internal/FragmentWrapper")]
	public sealed class FragmentWrapperJ : JObject
	{
		internal readonly JObject Fragment;
		public FragmentWrapperJ (FragmentJ fragment) { Fragment = fragment; }
		public FragmentWrapperJ (SupportFragmentJ fragment) { Fragment = fragment; }

		/// <summary>Starts an activity for a result from an activity, an Android fragment or a support fragment.</summary>
		internal static void Start (JObject host, IntentJ intent, int requestCode)
		{
			if (host is ActivityJ activity)
				activity.startActivityForResult (intent, requestCode);
			else if (host is FragmentJ fragment)
				fragment.startActivityForResult (intent, requestCode);
			else
				((SupportFragmentJ) host).startActivityForResult (intent, requestCode);
		}
	}

	[Java ("com/facebook/internal/AppCall")]
	public class AppCallJ : JObject
	{
		readonly int requestCode;
		IntentJ requestIntent;
		public AppCallJ (int requestCode) { this.requestCode = requestCode; }
		public int getRequestCode () => requestCode;
		public IntentJ getRequestIntent () => requestIntent;
		public void setRequestIntent (IntentJ value) => requestIntent = value;
	}

	/// <summary>Shows content with the first of its mode handlers that can, in the given mode or in any mode.</summary>
	[Java ("com/facebook/internal/FacebookDialogBase")]
	public class FacebookDialogBaseJ : JObject
	{
		public static readonly object BASE_AUTOMATIC_MODE = new JObject ();
		readonly ActivityJ activity;
		readonly FragmentWrapperJ fragmentWrapper;
		int requestCode;

		public FacebookDialogBaseJ (ActivityJ activity, int requestCode) { this.activity = activity; this.requestCode = requestCode; }
		public FacebookDialogBaseJ (FragmentWrapperJ fragmentWrapper, int requestCode) { this.fragmentWrapper = fragmentWrapper; this.requestCode = requestCode; }

		static JavaException Abstract (string name) => new JavaException (new ThrowableJ ("java.lang.AbstractMethodError: " + name));

		/// <summary>
		/// FacebookDialogBase is abstract in the Facebook SDK, so a subclass must override these
		/// three there; in this stub the class can be made as is, and each throws
		/// AbstractMethodError only when called.
		/// </summary>
		public virtual ListJ getOrderedModeHandlers () => throw Abstract ("getOrderedModeHandlers");
		public virtual AppCallJ createBaseAppCall () => throw Abstract ("createBaseAppCall");
		public virtual void registerCallbackImpl (CallbackManagerImplJ callbackManager, FacebookCallbackJ callback) => throw Abstract ("registerCallbackImpl");

		public ActivityJ getActivityContext () => activity;
		public int getRequestCode () => requestCode;

		/// <summary>The SDK's own dialogs use codes in its range; an app's code must be outside it.</summary>
		public void setRequestCode (int value)
		{
			if (FacebookSdkJ.isFacebookRequestCode (value))
				throw new IllegalArgumentExceptionJ ($"Request code {value} is in the range that the Facebook SDK keeps for itself").Throw ();
			requestCode = value;
		}

		public void registerCallback (CallbackManagerJ callbackManager, FacebookCallbackJ callback)
		{
			Up ("registerCallbackImpl", CallbackManagerImplJ.Of (callbackManager), callback);
		}

		public void registerCallback (CallbackManagerJ callbackManager, FacebookCallbackJ callback, int requestCode)
		{
			Up ("setRequestCode", requestCode);
			registerCallback (callbackManager, callback);
		}

		static string Name (object mode) => mode == BASE_AUTOMATIC_MODE ? "AUTOMATIC" : mode?.ToString ();

		ModeHandlerJ Handler (object content, object mode)
			=> ((ListJ) Up ("getOrderedModeHandlers")).Cast<ModeHandlerJ> ()
				.FirstOrDefault (h => (mode == BASE_AUTOMATIC_MODE || h.Up ("getMode") == mode) && h.canShow (content));

		public bool canShow (object content) => canShowImpl (content, BASE_AUTOMATIC_MODE);
		public bool canShowImpl (object content, object mode) => Handler (content, mode) != null;
		public void show (object content) => showImpl (content, BASE_AUTOMATIC_MODE);

		public void showImpl (object content, object mode)
		{
			var handler = Handler (content, mode) ?? throw new FacebookExceptionJ ($"No mode handler can show {content} in mode {Name (mode)}").Throw ();
			var appCall = handler.createAppCall (content);
			Up ("startActivityForResult", appCall.getRequestIntent (), appCall.getRequestCode ());
		}

		public void startActivityForResult (IntentJ intent, int requestCode) => FragmentWrapperJ.Start (fragmentWrapper?.Fragment ?? activity, intent, requestCode);

		/// <summary>Shows content in one mode; by default it can show any content, with the dialog's base app call.</summary>
		[Java ("com/facebook/internal/FacebookDialogBase$ModeHandler")]
		public class ModeHandlerJ : JObject
		{
			internal readonly FacebookDialogBaseJ Dialog;
			public ModeHandlerJ (FacebookDialogBaseJ dialog) { Dialog = dialog; }

			public virtual object getMode () => BASE_AUTOMATIC_MODE;
			/// <summary>
			/// In the Facebook SDK canShow and createAppCall are abstract; in this stub a handler
			/// without overrides can show any content and builds an intent with content and mode
			/// extras.
			/// </summary>
			public virtual bool canShow (object content) => true;

			public virtual AppCallJ createAppCall (object content)
			{
				var appCall = (AppCallJ) Dialog.Up ("createBaseAppCall");
				var mode = Up ("getMode");
				appCall.setRequestIntent (new IntentJ ().putExtra ("content", content?.ToString ()).putExtra ("mode", Name (mode)));
				return appCall;
			}
		}
	}

	[Java ("com/facebook/share/model/ShareContent")]
	public abstract class ShareContentJ : JObject
	{
		public UriJ ContentUrl;
	}

	[Java ("com/facebook/share/model/ShareLinkContent")]
	public sealed class ShareLinkContentJ : ShareContentJ
	{
		public override string toString () => ContentUrl?.toString ();

		[Java ("com/facebook/share/model/ShareLinkContent$Builder")]
		public sealed class BuilderJ : JObject
		{
			UriJ contentUrl;
			public BuilderJ () { }
			public BuilderJ setContentUrl (UriJ value) { contentUrl = value; return this; }
			public ShareLinkContentJ build () => new ShareLinkContentJ { ContentUrl = contentUrl };
		}
	}

	[Java ("com/facebook/share/Sharer")]
	public interface SharerJ
	{
		bool getShouldFailOnDataError ();
		void setShouldFailOnDataError (bool value);
	}

	[Java ("com/facebook/share/Sharer$Result")]
	public sealed class SharerResultJ : JObject
	{
		readonly string postId;
		internal SharerResultJ (string postId) { this.postId = postId; }
		public string getPostId () => postId;
		public override string toString () => "Sharer.Result " + postId;
	}

	/// <summary>Shares link content on the web or in the feed dialog; there is no Facebook app here, so not natively.
	/// A link that isn't http(s) can't be fetched: a data error, which fails the share only if the dialog says so.</summary>
	[Java ("com/facebook/share/widget/ShareDialog")]
	public sealed class ShareDialogJ : FacebookDialogBaseJ, SharerJ
	{
		bool shouldFailOnDataError;
		ShareContentJ pending;

		static int DefaultRequestCode => FacebookSdkJ.getCallbackRequestCodeOffset () + 1;

		public ShareDialogJ (ActivityJ activity) : base (activity, DefaultRequestCode) { }
		public ShareDialogJ (FragmentJ fragment) : base (new FragmentWrapperJ (fragment), DefaultRequestCode) { }
		public ShareDialogJ (SupportFragmentJ fragment) : base (new FragmentWrapperJ (fragment), DefaultRequestCode) { }

		public bool getShouldFailOnDataError () => shouldFailOnDataError;
		public void setShouldFailOnDataError (bool value) => shouldFailOnDataError = value;

		static object Base (ModeJ mode) => mode == ModeJ.AUTOMATIC ? BASE_AUTOMATIC_MODE : mode;
		public bool canShow (ShareContentJ content, ModeJ mode) => canShowImpl (content, Base (mode));
		public void show (ShareContentJ content, ModeJ mode) => showImpl (content, Base (mode));

		public override ListJ getOrderedModeHandlers () => new ArrayListJ (new[] { ModeJ.NATIVE, ModeJ.WEB, ModeJ.FEED }.Select (m => new Handler (this, m)));
		public override AppCallJ createBaseAppCall () => new AppCallJ (getRequestCode ());

		public override void registerCallbackImpl (CallbackManagerImplJ callbackManager, FacebookCallbackJ callback)
			=> CallbackManagerImplJ.registerCallback (getRequestCode (), new Result (this, callback));

		sealed class Handler : ModeHandlerJ
		{
			readonly ModeJ mode;
			internal Handler (ShareDialogJ dialog, ModeJ mode) : base (dialog) { this.mode = mode; }

			public override object getMode () => mode;
			public override bool canShow (object content) => content is ShareLinkContentJ && mode != ModeJ.NATIVE;

			public override AppCallJ createAppCall (object content)
			{
				((ShareDialogJ) Dialog).pending = (ShareContentJ) content;
				return base.createAppCall (content);
			}
		}

		sealed class Result : JObject, CallbackManagerImplJ.CallbackJ
		{
			readonly ShareDialogJ dialog;
			readonly FacebookCallbackJ callback;
			internal Result (ShareDialogJ dialog, FacebookCallbackJ callback) { this.dialog = dialog; this.callback = callback; }

			public bool onActivityResult (int resultCode, IntentJ data)
			{
				var content = dialog.pending;
				dialog.pending = null;
				if (content == null) {
					callback?.onError (new FacebookExceptionJ ("Unexpected call to ShareDialog.onActivityResult"));
					return true;
				}
				if (resultCode != ActivityJ.RESULT_OK) {
					callback?.onCancel ();
					return true;
				}
				var link = content.ContentUrl?.toString ();
				if (link != null && !link.StartsWith ("http://") && !link.StartsWith ("https://")) {
					if (dialog.shouldFailOnDataError) {
						callback?.onError (new FacebookExceptionJ ("The link can't be fetched: " + link));
						return true;
					}
					link = null;
				}
				var parameters = new BundleJ ();
				if (link != null)
					parameters.putString ("link", link);
				var response = new GraphRequestJ (AccessTokenJ.getCurrentAccessToken (), "me/feed", parameters, HttpMethodJ.POST, null).executeAndWait ();
				if (response.Error != null)
					callback?.onError (new FacebookExceptionJ (response.ErrorMessage));
				else
					callback?.onSuccess (new SharerResultJ (response.getJSONObject ().optString ("id")));
				return true;
			}
		}

		[Java ("com/facebook/share/widget/ShareDialog$Mode")]
		public sealed class ModeJ : EnumJ
		{
			public static readonly ModeJ AUTOMATIC = new ModeJ (), NATIVE = new ModeJ (), WEB = new ModeJ (), FEED = new ModeJ ();
			public static ModeJ[] values () => Values<ModeJ> ();
			public static ModeJ valueOf (string name) => ValueOf<ModeJ> (name);
		}
	}
}
