/*
 * xUnit tests that drive the Facebook SDK bindings from C#, through Java.Lang.Object subclasses
 * that Java code calls back into. One Sdk fixture initializes the SDK once for the whole class,
 * and every test reads or changes static state it does not reset: FacebookSdk settings,
 * AccessToken.CurrentAccessToken and the users and objects added through GraphApi. Callbacks
 * implements every callback interface the tests pass in and records each call as a string. Most
 * asserts compare those strings in the order the calls arrived.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Content;
using Android.Runtime;
using Jvm;
using Org.Json;
using Xamarin.Facebook;
using Xamarin.Facebook.Internal;
using Xamarin.Facebook.Share.Model;
using Xamarin.Facebook.Share.Widget;
using Xunit;

namespace Backend.Tests
{
	/// <summary>
	/// IClassFixture makes xUnit build one Sdk before the first test of this class and pass it to
	/// each test's constructor.
	/// </summary>
	public class FacebookTests : IClassFixture<FacebookTests.Sdk>
	{
		/// <summary>Reads a setting and initializes before any test runs, as an app does at start.</summary>
		public class Sdk
		{
			public readonly Context Context = new Context ();
			public readonly Callbacks Initialized = new Callbacks ();
			public readonly Exception BeforeInit, InitWithoutId;

			/// <summary>
			/// The two failing calls must come before ApplicationId is set, since they record what
			/// the SDK does when it is not initialized and when no id is set. The first test
			/// asserts both.
			/// </summary>
			public Sdk ()
			{
				BeforeInit = Record.Exception (() => FacebookSdk.ApplicationId);
				InitWithoutId = Record.Exception (() => FacebookSdk.SdkInitialize (Context));
				GraphApi.Put ("{\"id\":\"4321\"}");
				FacebookSdk.ApplicationId = "4321";
				FacebookSdk.ClientToken = "secret";
				// 0x2000 becomes the callback request code offset, which the first test probes.
				// Initialized records the OnInitialized call.
				FacebookSdk.SdkInitialize (Context, 0x2000, Initialized);
			}
		}

		readonly Sdk sdk;
		public FacebookTests (Sdk sdk) { this.sdk = sdk; }

		/// <summary>
		/// One class implements all the callback interfaces, so a single object can be registered
		/// with requests, the SDK, login, dialogs or a callback manager.
		/// </summary>
		public class Callbacks : Java.Lang.Object, GraphRequest.ICallback, GraphRequest.IGraphJSONObjectCallback, GraphRequest.IGraphJSONArrayCallback, FacebookSdk.IInitializeCallback, Xamarin.Facebook.Internal.CallbackManagerImpl.ICallback, IFacebookCallback
		{
			public readonly List<string> Calls = new List<string> ();
			public readonly ManualResetEventSlim Done = new ManualResetEventSlim ();

			public void OnCompleted (GraphResponse p0)
			{
				// Only this overload locks and sets Done, because the ExecuteAsync check waits on
				// Done while this callback runs.
				lock (Calls)
					Calls.Add (p0.RawResponse);
				Done.Set ();
			}

			/// <summary>
			/// A response without a JSON object still records "object " with an empty name rather
			/// than throwing.
			/// </summary>
			public void OnCompleted (JSONObject p0, GraphResponse p1) => Calls.Add ("object " + p0?.OptString ("name"));
			public void OnCompleted (JSONArray p0, GraphResponse p1) => Calls.Add ("array " + p0?.Length ());
			public void OnInitialized () => Calls.Add ("initialized " + FacebookSdk.IsInitialized);

			public void OnSuccess (Java.Lang.Object p0)
			{
				// A login result records the user id and permissions, e.g. "success fay email".
				// Any other result falls back to ToString, as with the share result whose last
				// word the share test takes as the post id.
				var token = (p0 as Xamarin.Facebook.Login.LoginResult)?.AccessToken;
				Calls.Add ("success " + (token == null ? p0.ToString () : token.UserId + " " + string.Join (",", token.Permissions)));
			}

			public void OnCancel () => Calls.Add ("cancel");
			public void OnError (FacebookException p0) => Calls.Add ("error " + p0.Message);

			public bool OnActivityResult (int p0, Intent p1)
			{
				Calls.Add ("result " + p0 + " " + (p1 != null));
				// The result code decides the return: RESULT_OK (-1) gives "result -1 True" and
				// true, and 0 gives false.
				return p0 != 0;
			}
		}

		/// <summary>A dialog written in C#: Java asks it for its mode handlers, app call and callback registration.</summary>
		sealed class Dialog : FacebookDialogBase
		{
			public readonly List<string> Started = new List<string> ();
			public Dialog (Android.App.Activity p0, int p1) : base (p0, p1) { }
			public Dialog (FragmentWrapper p0, int p1) : base (p0, p1) { }
			/// <summary>
			/// Web is the only mode this dialog offers. So CanShowImpl is true for Web and false
			/// for Feed, Show starts in WEB mode, and ShowImpl with Feed throws.
			/// </summary>
			protected override IList<ModeHandler> OrderedModeHandlers => new List<ModeHandler> { new Handler (this) };
			protected override AppCall CreateBaseAppCall () => new AppCall (RequestCode);
			/// <summary>
			/// The cast succeeds only because the tests pass a Callbacks, which implements
			/// CallbackManagerImpl.ICallback.
			/// </summary>
			protected override void RegisterCallbackImpl (CallbackManagerImpl p0, IFacebookCallback p1) => CallbackManagerImpl.RegisterCallback (RequestCode, (CallbackManagerImpl.ICallback) p1);

			public override void StartActivityForResult (Intent p0, int p1)
			{
				// Records the mode extra and the request code before the base class starts the
				// activity. With request code 43 this gives "WEB 43".
				Started.Add (p0.GetStringExtra ("mode") + " " + p1);
				base.StartActivityForResult (p0, p1);
			}

			sealed class Handler : ModeHandler
			{
				public Handler (FacebookDialogBase p0) : base (p0) { }
				public override Java.Lang.Object Mode => ShareDialog.Mode.Web;
			}
		}

		/// <summary>
		/// A callback manager that is not a CallbackManagerImpl; registering a dialog callback with
		/// it is expected to throw.
		/// </summary>
		sealed class Manager : Java.Lang.Object, ICallbackManager
		{
			public bool OnActivityResult (int p0, int p1, Intent p2) => false;
		}

		static ShareLinkContent Link (string url) => new ShareLinkContent.Builder ().SetContentUrl (Android.Net.Uri.Parse (url)).Build ();

		static AccessToken User (string name)
		{
			// Each user gets the token "token-<name>" and a Graph object whose id and name are
			// both the name. The returned token carries only public_profile.
			GraphApi.AddUser ("token-" + name, "{\"id\":\"" + name + "\",\"name\":\"" + name + "\"}");
			return new AccessToken ("token-" + name, "app", name, new[] { "public_profile" }, null, null, null, null);
		}

		[Fact]
		public void FacebookSdkKeepsItsSettingsFromInitialization ()
		{
			var context = sdk.Context;
			Assert.Contains ("not been initialized", Assert.IsType<FacebookException> (sdk.BeforeInit).Message);
			Assert.IsType<FacebookException> (sdk.InitWithoutId);
			// Exactly one OnInitialized call, and IsInitialized was already true when it ran.
			Assert.Equal (new[] { "initialized True" }, sdk.Initialized.Calls);
			Assert.Equal ("4321", FacebookSdk.ApplicationId);
			Assert.Same (context, FacebookSdk.ApplicationContext);
			// With offset 0x2000 the accepted codes are 0x2000 through 0x2063, i.e. 100 codes. So
			// 0x2064, one past the end, and 0x1fff, one before the start, are rejected.
			Assert.Equal (new[] { true, true, false, false }, new[] { 0x2000, 0x2063, 0x2064, 0x1fff }.Select (FacebookSdk.IsFacebookRequestCode));
			Assert.Throws<FacebookException> (() => FacebookSdk.SdkInitialize (context, 0x3000));

			FacebookSdk.AddLoggingBehavior (LoggingBehavior.Requests);
			// Adding a behavior is not enough; it reports enabled only once debug is on.
			Assert.False (FacebookSdk.IsLoggingBehaviorEnabled (LoggingBehavior.Requests));
			FacebookSdk.IsDebugEnabled = true;
			Assert.True (FacebookSdk.IsLoggingBehaviorEnabled (LoggingBehavior.Requests));
			FacebookSdk.RemoveLoggingBehavior (LoggingBehavior.Requests);
			Assert.Equal (new[] { "DEVELOPER_ERRORS" }, FacebookSdk.LoggingBehaviors.Select (b => b.ToString ()));

			var install = FacebookSdk.PublishInstallAsync (context, "4321");
			Assert.Contains ("\"id\"", ((GraphResponse) install.Result).RawResponse);
			// A second install publish for the same app id gives a null result.
			Assert.Null (FacebookSdk.PublishInstallAsync (context, "4321").Result);
		}

		[Fact]
		public void LoginEndsInTheCallbackRegisteredWithTheCallbackManager ()
		{
			var manager = new Xamarin.Facebook.Internal.CallbackManagerImpl ();
			var login = Xamarin.Facebook.Login.LoginManager.Instance;
			var results = new Callbacks ();
			login.RegisterCallback (manager, results);
			User ("fay");
			var activity = new Android.App.Activity ();
			login.LogInWithReadPermissions (activity, new[] { "email" });
			// Login results arrive at CallbackRequestCodeOffset. An OK result whose token belongs
			// to a registered user succeeds and makes it the current token.
			Assert.True (manager.OnActivityResult (FacebookSdk.CallbackRequestCodeOffset, ActivityJ.RESULT_OK, new Intent ().PutExtra ("access_token", "token-fay")));
			Assert.Equal ("fay", AccessToken.CurrentAccessToken.UserId);
			login.LogInWithPublishPermissions (new Android.App.Fragment (), new[] { "publish_actions" });
			manager.OnActivityResult (FacebookSdk.CallbackRequestCodeOffset, 0, null);
			login.LogInWithReadPermissions (new Android.Support.V4.App.Fragment (), null);
			// "stolen" was never registered, so the third login ends in the invalid-token error
			// rather than success.
			manager.OnActivityResult (FacebookSdk.CallbackRequestCodeOffset, ActivityJ.RESULT_OK, new Intent ().PutExtra ("access_token", "stolen"));
			Assert.Equal (new[] { "success fay email", "cancel", "error Invalid OAuth access token." }, results.Calls);

			// Read logins reject publish permissions and publish logins reject read permissions.
			Assert.Throws<FacebookException> (() => login.LogInWithReadPermissions (activity, new[] { "publish_actions" }));
			Assert.Throws<FacebookException> (() => login.LogInWithPublishPermissions (activity, new[] { "email" }));
			login.LogOut ();
			Assert.Null (AccessToken.CurrentAccessToken);
			Assert.Equal ("EVERYONE", login.SetDefaultAudience (Xamarin.Facebook.Login.DefaultAudience.Everyone).DefaultAudience.ToString ());
		}

		[Fact]
		public void GraphRequestsReadCreateAndDeleteThroughCallbacks ()
		{
			var token = User ("ann");
			User ("ben");
			GraphApi.AddEdge ("ann", "friends", "ben");
			var callbacks = new Callbacks ();
			GraphRequest.NewMeRequest (token, callbacks).ExecuteAndWait ();
			GraphRequest.NewMyFriendsRequest (token, callbacks).ExecuteAndWait ();
			// The friend edge added above makes the friends array length 1.
			Assert.Equal (new[] { "object ann", "array 1" }, callbacks.Calls);

			var post = GraphRequest.NewPostRequest (token, "me/feed", new JSONObject ("{\"message\":\"hi\"}"), callbacks);
			var id = post.ExecuteAndWait ().JSONObject.OptString ("id");
			Assert.Same (callbacks, post.Callback);
			Assert.Equal ("hi", GraphRequest.NewGraphPathRequest (token, id, null).ExecuteAndWait ().JSONObject.OptString ("message"));
			GraphRequest.NewDeleteObjectRequest (token, id, callbacks).ExecuteAndWait ();
			// Reading a deleted object returns an error containing code 803.
			Assert.Contains ("803", GraphRequest.NewGraphPathRequest (token, id, null).ExecuteAndWait ().RawResponse);
		}

		[Fact]
		public void BatchesConnectionsAndAsyncTasksCallEachRequestBack ()
		{
			var token = User ("cid");
			var callbacks = new Callbacks ();
			var me = GraphRequest.NewGraphPathRequest (token, "me", callbacks);
			// Responses come back in request order. The unknown path "nobody" gives no JSON object
			// but still calls its callback, so two calls are recorded.
			var responses = GraphRequest.ExecuteBatchAndWait (new GraphRequestBatch (me, GraphRequest.NewGraphPathRequest (token, "nobody", callbacks))).Cast<GraphResponse> ().ToList ();
			Assert.Same (me, responses [0].Request);
			Assert.Equal ("cid", responses [0].JSONObject.OptString ("name"));
			Assert.Null (responses [1].JSONObject);
			Assert.Equal (2, callbacks.Calls.Count);

			var connection = GraphRequest.ToHttpConnection (new List<GraphRequest> { me });
			Assert.Single (GraphRequest.ExecuteConnectionAndWait (connection, new List<GraphRequest> { me }));
			// The connection was built for one request, and executing it with a batch of two
			// throws.
			Assert.Throws<FacebookException> (() => GraphRequest.ExecuteConnectionAndWait (connection, new GraphRequestBatch (me, me)));

			// Reset first so the wait sees only this async call's completion, not earlier ones.
			callbacks.Done.Reset ();
			Assert.NotNull (me.ExecuteAsync ());
			Assert.True (callbacks.Done.Wait (5000));

			var json = new Callbacks ();
			// NewMeRequest wraps the JSON-object callback in a GraphRequest.ICallback. Feeding it
			// the earlier "me" response records the name.
			GraphRequest.NewMeRequest (token, json).Callback.OnCompleted (responses [0]);
			Assert.Equal (new[] { "object cid" }, json.Calls);
		}

		[Fact]
		public void CallbackManagerHandsAResultToTheCallbackOfItsRequestCode ()
		{
			ICallbackManager manager = new Xamarin.Facebook.Internal.CallbackManagerImpl ();
			Callbacks first = new Callbacks (), second = new Callbacks ();
			Xamarin.Facebook.Internal.CallbackManagerImpl.RegisterStaticCallback (7001, first);
			// The second static registration for 7001 does not replace the first, since the OK
			// result reaches only first.
			Xamarin.Facebook.Internal.CallbackManagerImpl.RegisterStaticCallback (7001, second);
			Assert.True (manager.OnActivityResult (7001, ActivityJ.RESULT_OK, new Intent ()));
			Xamarin.Facebook.Internal.CallbackManagerImpl.RegisterCallback (7001, second);
			// The instance registration does route 7001 to second. Its OnActivityResult returns
			// false for result code 0, and the manager passes that on.
			Assert.False (manager.OnActivityResult (7001, 0, null));
			// No callback is registered for 7999, so the manager reports false.
			Assert.False (manager.OnActivityResult (7999, ActivityJ.RESULT_OK, null));
			Assert.Equal (new[] { "result -1 True" }, first.Calls);
			Assert.Equal (new[] { "result 0 False" }, second.Calls);
			Assert.Throws<Java.Lang.RuntimeException> (() => Xamarin.Facebook.Internal.CallbackManagerImpl.RegisterCallback (7002, null));
		}

		[Fact]
		public void ShareDialogPostsTheLinkWhenTheShareScreenAnswers ()
		{
			var token = AccessToken.CurrentAccessToken = User ("gus");
			var dialog = new ShareDialog (new Android.App.Activity ());
			var manager = new CallbackManagerImpl ();
			var results = new Callbacks ();
			dialog.RegisterCallback (manager, results);
			var link = Link ("https://example.org/a");
			var modes = new[] { ShareDialog.Mode.Native, ShareDialog.Mode.Web, ShareDialog.Mode.Feed, ShareDialog.Mode.ValueOf ("AUTOMATIC") };
			// Native mode cannot show a link here; Web, Feed and AUTOMATIC can.
			Assert.Equal (new[] { false, true, true, true }, modes.Select (m => dialog.CanShow (link, m)));
			// OrderedModeHandlers is not public, so reflection reads it to check the order NATIVE,
			// WEB, FEED.
			var handlers = (IList<FacebookDialogBase.ModeHandler>) typeof (ShareDialog).GetProperty ("OrderedModeHandlers", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue (dialog);
			Assert.Equal ("NATIVE WEB FEED", string.Join (" ", handlers.Select (h => h.Mode)));

			dialog.Show (link, ShareDialog.Mode.Feed);
			Assert.True (manager.OnActivityResult (dialog.RequestCode, ActivityJ.RESULT_OK, null));
			// The success string ends with the new post's id, which is then read back to check its
			// link.
			var id = results.Calls.Single ().Split (' ').Last ();
			Assert.Equal ("https://example.org/a", GraphRequest.NewGraphPathRequest (token, id, null).ExecuteAndWait ().JSONObject.OptString ("link"));
			new ShareDialog (new Android.App.Fragment ()).Show (link);
			dialog.Show (link);
			manager.OnActivityResult (dialog.RequestCode, 0, null);
			// After the cancel, a second OK result has no pending share and reports "Unexpected
			// call".
			manager.OnActivityResult (dialog.RequestCode, ActivityJ.RESULT_OK, null);
			Assert.Equal (new[] { "cancel", "error Unexpected call to ShareDialog.onActivityResult" }, results.Calls.Skip (1));
			Assert.Throws<FacebookException> (() => dialog.Show (link, ShareDialog.Mode.Native));
		}

		[Fact]
		public void ShareDialogFailsOnALinkItCannotFetchOnlyWhenAsked ()
		{
			AccessToken.CurrentAccessToken = User ("hal");
			var dialog = new ShareDialog (new Android.Support.V4.App.Fragment ());
			var manager = new CallbackManagerImpl ();
			var results = new Callbacks ();
			dialog.RegisterCallback (manager, results);
			dialog.ShouldFailOnDataError = true;
			// With ShouldFailOnDataError on, the unfetchable ftp link ends in an error. With it
			// off, the same link still succeeds.
			dialog.Show (Link ("ftp://example.org/a"));
			manager.OnActivityResult (dialog.RequestCode, ActivityJ.RESULT_OK, null);
			dialog.ShouldFailOnDataError = false;
			dialog.Show (Link ("ftp://example.org/a"));
			manager.OnActivityResult (dialog.RequestCode, ActivityJ.RESULT_OK, null);
			Assert.StartsWith ("error The link can't be fetched", results.Calls [0]);
			Assert.StartsWith ("success Sharer.Result ", results.Calls [1]);
		}

		[Fact]
		public void JavaCallsACSharpDialogForItsModeHandlersAppCallAndCallback ()
		{
			var dialog = new Dialog (new FragmentWrapper (new Android.App.Fragment ()), 42);
			var link = Link ("https://example.org/b");
			Assert.True (dialog.CanShow (link));
			Assert.True (dialog.CanShowImpl (link, ShareDialog.Mode.Web));
			Assert.False (dialog.CanShowImpl (link, ShareDialog.Mode.Feed));
			var manager = new CallbackManagerImpl ();
			var results = new Callbacks ();
			// The request code passed here is the 43 that Show later uses and the manager answers.
			dialog.RegisterCallback (manager, results, 43);
			dialog.Show (link);
			Assert.True (manager.OnActivityResult (43, ActivityJ.RESULT_OK, new Intent ()));
			Assert.Equal (new[] { "WEB 43" }, dialog.Started);
			Assert.Equal (new[] { "result -1 True" }, results.Calls);

			// The offset lies in the SDK's reserved range, so a dialog may not use it as its
			// request code.
			Assert.Throws<Java.Lang.RuntimeException> (() => dialog.SetRequestCode (FacebookSdk.CallbackRequestCodeOffset));
			Assert.Throws<FacebookException> (() => dialog.RegisterCallback (new Manager (), results));
			Assert.Throws<FacebookException> (() => new Dialog (new Android.App.Activity (), 44).ShowImpl (link, ShareDialog.Mode.Feed));
		}

		[Fact]
		public void LikeViewKeepsItsSettingsAndReportsErrorsToItsListener ()
		{
			var view = new LikeView (new Context ());
			// A click with no Error listener still reports handled.
			Assert.True (view.PerformClick ());
			var errors = new List<string> ();
			view.Error += (sender, e) => errors.Add (e.P0.Message);
			view.PerformClick ();
			view.SetObjectIdAndType ("page-9", LikeView.ObjectType.Page);
			view.PerformClick ();
			// Both clicks fail: the first has no object id, and the second comes before GraphApi
			// knows page-9 and before any token is current.
			Assert.Equal (2, errors.Count);
			Assert.Contains ("object id", errors [0]);

			GraphApi.Put ("{\"id\":\"page-9\"}");
			AccessToken.CurrentAccessToken = User ("eve");
			view.PerformClick ();
			view.Enabled = false;
			Assert.False (view.PerformClick ());
			// With page-9 and a current token the click adds no error. A disabled view refuses
			// clicks.
			Assert.Equal (2, errors.Count);

			view.SetLikeViewStyle (LikeView.Style.ValueOf ("BOX_COUNT"));
			view.SetAuxiliaryViewPosition (LikeView.AuxiliaryViewPosition.Inline);
			view.SetHorizontalAlignment (LikeView.HorizontalAlignment.Left);
			view.SetForegroundColor (7);
			Assert.Equal ("LikeView page-9 (PAGE, BOX_COUNT, INLINE, LEFT, color 7)", view.ToString ());
			// ObjectType values are numbered 0, 1, 2 in declaration order.
			Assert.Equal (new[] { 0, 1, 2 }, LikeView.ObjectType.Values ().Select (t => t.Value));
			Assert.Throws<Java.Lang.RuntimeException> (() => LikeView.HorizontalAlignment.ValueOf ("MIDDLE"));
		}

		[Fact]
		public void RequestsWithoutATokenOrPathOrRequestsFail ()
		{
			// With no token the request still returns a response, with an error body and no JSON
			// object.
			var missing = GraphRequest.NewGraphPathRequest (null, "me", null).ExecuteAndWait ();
			Assert.Null (missing.JSONObject);
			Assert.Contains ("\"error\"", missing.RawResponse);
			var invalid = new AccessToken ("expired", "app", "x", null, null, null, null, null);
			// The unknown token "expired" gives error code 190. A path nested two levels below
			// "me" gives 803.
			Assert.Contains ("190", GraphRequest.NewGraphPathRequest (invalid, "me", null).ExecuteAndWait ().RawResponse);
			Assert.Contains ("803", GraphRequest.NewGraphPathRequest (User ("dee"), "me/a/b", null).ExecuteAndWait ().RawResponse);
			Assert.Throws<FacebookException> (() => GraphRequest.NewPlacesSearchRequest (User ("dee"), null, 100, 5, "", null));
			// An empty batch and a batch holding null both throw rather than returning responses.
			Assert.Throws<Java.Lang.RuntimeException> (() => GraphRequest.ExecuteBatchAndWait (new GraphRequest [0]));
			Assert.Throws<Java.Lang.RuntimeException> (() => GraphRequest.ExecuteBatchAsync (new GraphRequest[] { null }));
		}
	}
}
