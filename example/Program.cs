// Does the host's part: starts the runtime the way Android starts an app, then runs each job once and prints what came back.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Views;
using Com.Syvetor.Basebehavior;
using Jvm;
using Org.Json;
using Xamarin.Facebook;
using Xamarin.Facebook.Share.Model;
using Xamarin.Facebook.Share.Widget;

namespace App
{
	/// <summary>
	/// BaseBehavior subclass used by RunBaseBehavior; its overrides print when they are invoked,
	/// and its two public members expose protected state so the caller can check it.
	/// </summary>
	class Behavior : BaseBehavior
	{
		/// <summary>
		/// Prints whether the CoordinatorLayout passed in is the same object as the
		/// MCoordinatorLayout field.
		/// </summary>
		protected override void OnInit (CoordinatorLayout p0, AppBarLayout p1)
			=> Console.WriteLine ($"BaseBehavior OnInit from Java: coordinator {p0 == MCoordinatorLayout}, app bar {p1}");

		protected override View GetSupportedScrollTarget (View p0)
		{
			// Keeps the base result and only logs it, so the chosen scroll target is unchanged.
			var target = base.GetSupportedScrollTarget (p0);
			Console.WriteLine ($"BaseBehavior GetSupportedScrollTarget({p0}) from Java -> {target}");
			return target;
		}

		public CoordinatorLayout Coordinator { get => MCoordinatorLayout; set => MCoordinatorLayout = value; }

		/// <summary>
		/// Passes true as GetViewTag's second argument; RunBaseBehavior prints the tags for the
		/// scroll target and for the app bar.
		/// </summary>
		public long Tag (View view) => GetViewTag (view, true);
	}

	/// <summary>
	/// Derives from Java.Lang.Object because a managed class must have a Java peer to implement a
	/// bound Java interface; SdkInitialize receives instances of it.
	/// </summary>
	class Initialized : Java.Lang.Object, FacebookSdk.IInitializeCallback
	{
		public void OnInitialized () => Console.WriteLine ($"FacebookSdk OnInitialized from Java: IsInitialized {FacebookSdk.IsInitialized}");
	}

	/// <summary>
	/// One class serves three Graph callback interfaces, with C# picking the OnCompleted overload
	/// by parameter types; name labels each printed line with its request.
	/// </summary>
	class Callback : Java.Lang.Object, GraphRequest.ICallback, GraphRequest.IGraphJSONObjectCallback, GraphRequest.IGraphJSONArrayCallback
	{
		readonly string name;
		public Callback (string name) { this.name = name; }
		public void OnCompleted (GraphResponse p0) => Console.WriteLine ($"Graph {name}: {p0.RawResponse}");
		/// <summary>
		/// A null p0 prints as an empty name, because of the ?. operator.
		/// </summary>
		public void OnCompleted (JSONObject p0, GraphResponse p1) => Console.WriteLine ($"Graph {name}: name {p0?.OptString ("name")}");
		public void OnCompleted (JSONArray p0, GraphResponse p1) => Console.WriteLine ($"Graph {name}: {p0}");
	}

	class AsyncCallback : Java.Lang.Object, GraphRequest.ICallback
	{
		/// <summary>
		/// Shared with RunGraphRequests, which blocks on it until the ExecuteAsync callback
		/// arrives.
		/// </summary>
		readonly System.Threading.ManualResetEventSlim done;
		public AsyncCallback (System.Threading.ManualResetEventSlim done) { this.done = done; }

		public void OnCompleted (GraphResponse p0)
		{
			Console.WriteLine ($"Graph async me: {p0.RawResponse}");
			// Set after printing, so once the wait succeeds the response line is already written.
			done.Set ();
		}
	}

	class ResultCallback : Java.Lang.Object, Xamarin.Facebook.Internal.CallbackManagerImpl.ICallback
	{
		readonly string job;
		public ResultCallback (string job) { this.job = job; }

		public bool OnActivityResult (int p0, Intent p1)
		{
			Console.WriteLine ($"{job} callback got result {p0}, data {p1 != null}");
			// Returns true for every result; Main prints what manager.OnActivityResult answers as
			// "handled".
			return true;
		}
	}

	class LoginCallback : Java.Lang.Object, IFacebookCallback
	{
		public void OnSuccess (Java.Lang.Object p0)
		{
			// The result arrives typed as Java.Lang.Object, so JavaCast is used to view it as
			// LoginResult; a plain C# cast would not convert the Java peer.
			var token = p0.JavaCast<Xamarin.Facebook.Login.LoginResult> ().AccessToken;
			Console.WriteLine ($"Login OnSuccess: user {token.UserId}, permissions {string.Join (", ", token.Permissions)}");
		}

		public void OnCancel () => Console.WriteLine ("Login OnCancel");
		public void OnError (FacebookException p0) => Console.WriteLine ($"Login OnError: {p0.Message}");
	}

	class ShareCallback : Java.Lang.Object, IFacebookCallback
	{
		public void OnSuccess (Java.Lang.Object p0) => Console.WriteLine ($"Share OnSuccess: {p0}");
		public void OnCancel () => Console.WriteLine ("Share OnCancel");
		public void OnError (FacebookException p0) => Console.WriteLine ($"Share OnError: {p0.Message}");
	}

	/// <summary>A dialog written in C#, with one handler for the feed mode.</summary>
	class FeedDialog : Xamarin.Facebook.Internal.FacebookDialogBase
	{
		/// <summary>
		/// 0x3001 becomes RequestCode; RunShareDialogs sends its simulated result to the same
		/// literal code.
		/// </summary>
		public FeedDialog (Android.App.Activity p0) : base (p0, 0x3001) { }

		/// <summary>
		/// Builds a new list on every read, holding a single FeedHandler, so this dialog offers
		/// only the feed mode.
		/// </summary>
		protected override IList<ModeHandler> OrderedModeHandlers => new List<ModeHandler> { new FeedHandler (this) };

		protected override Xamarin.Facebook.Internal.AppCall CreateBaseAppCall ()
		{
			Console.WriteLine ($"C# CreateBaseAppCall for request code 0x{RequestCode:x}");
			return new Xamarin.Facebook.Internal.AppCall (RequestCode);
		}

		/// <summary>
		/// p0 and p1 go unused. Results for RequestCode go to a new ResultCallback labelled "C#
		/// dialog", so this override does not register the ShareCallback passed to
		/// RegisterCallback.
		/// </summary>
		protected override void RegisterCallbackImpl (Xamarin.Facebook.Internal.CallbackManagerImpl p0, IFacebookCallback p1)
			=> Xamarin.Facebook.Internal.CallbackManagerImpl.RegisterCallback (RequestCode, new ResultCallback ("C# dialog"));

		class FeedHandler : ModeHandler
		{
			public FeedHandler (Xamarin.Facebook.Internal.FacebookDialogBase p0) : base (p0) { }
			/// <summary>
			/// CanShowImpl in RunShareDialogs asks about this mode and about WEB.
			/// </summary>
			public override Java.Lang.Object Mode => ShareDialog.Mode.Feed;
		}
	}

	static class Program
	{
		static void Main ()
		{
			// Runs first because every later step calls into Java through JNIEnv; the next line
			// then checks which managed type is registered for BaseBehavior's Java name.
			JNIEnv.Initialize ();
			Console.WriteLine ($"type registrations ran; com/syvetor/basebehavior/BaseBehavior -> {Java.Interop.TypeManager.GetJavaToManagedType ("com/syvetor/basebehavior/BaseBehavior")}");
			// The ids printed are those that UpdateIdValues in Resource.cs assigns, 0x7f080000 and
			// 0x7f040000. Updates counts how many times it ran, so 1 means exactly once.
			Console.WriteLine ($"ZXing contentFrame 0x{ZXing.Mobile.Resource.Id.contentFrame:x}, HockeyApp background header 0x{HockeyApp.Resource.Color.hockeyapp_background_header:x}, app designer updates {Resource.Updates}");
			RunBaseBehavior ();
			var context = new Context ();
			// Seeds the data that later requests read: app 1234, the string "token-ann" paired
			// with Ann (id 1), Ben (id 2), a "friends" edge from 1 to 2, and object 10 with a
			// location.
			GraphApi.Put ("{\"id\":\"1234\",\"name\":\"Example app\"}");
			GraphApi.AddUser ("token-ann", "{\"id\":\"1\",\"name\":\"Ann\"}");
			GraphApi.Put ("{\"id\":\"2\",\"name\":\"Ben\"}");
			GraphApi.AddEdge ("1", "friends", "2");
			GraphApi.Put ("{\"id\":\"10\",\"name\":\"Cafe Blue\",\"location\":{\"latitude\":52.52,\"longitude\":13.40}}");
			RunFacebookSdk (context);
			RunGraphRequests (context);
			// One manager receives every simulated activity result below; login and both share
			// dialogs register with it.
			ICallbackManager manager = new Xamarin.Facebook.Internal.CallbackManagerImpl ();
			Xamarin.Facebook.Internal.CallbackManagerImpl.RegisterStaticCallback (0x5001, new ResultCallback ("Static"));
			// Only 0x5001 has a callback registered here, so the second call shows the answer for
			// a code nothing claimed, given null data.
			Console.WriteLine ($"CallbackManager request code 0x5001 handled: {manager.OnActivityResult (0x5001, ActivityJ.RESULT_OK, new Intent ())}, 0x5002 handled: {manager.OnActivityResult (0x5002, ActivityJ.RESULT_OK, null)}");
			var login = Xamarin.Facebook.Login.LoginManager.Instance;
			login.RegisterCallback (manager, new LoginCallback ());
			login.SetLoginBehavior (Xamarin.Facebook.Login.LoginBehavior.WebOnly).SetDefaultAudience (Xamarin.Facebook.Login.DefaultAudience.Friends);
			login.LogInWithReadPermissions (new Android.App.Activity (), new[] { "public_profile", "user_friends" });
			// Simulates the login activity returning: the request code is
			// CallbackRequestCodeOffset itself, and the extra carries "token-ann", the token
			// seeded for Ann.
			manager.OnActivityResult (FacebookSdk.CallbackRequestCodeOffset, ActivityJ.RESULT_OK, new Intent ().PutExtra ("access_token", "token-ann"));
			login.LogInWithPublishPermissions (new Android.Support.V4.App.Fragment (), new[] { "publish_actions" });
			// Result code 0 is Android's RESULT_CANCELED, so this replays a cancelled publish
			// login.
			manager.OnActivityResult (FacebookSdk.CallbackRequestCodeOffset, 0, null);
			login.ResolveError (new Android.App.Fragment (), null);
			// Replays RESULT_OK with no intent at all after ResolveError was given a null
			// response.
			manager.OnActivityResult (FacebookSdk.CallbackRequestCodeOffset, ActivityJ.RESULT_OK, null);
			try {
				// A publish permission in a read login is expected to raise FacebookException,
				// which the catch prints.
				login.LogInWithReadPermissions (new Android.App.Activity (), new[] { "publish_actions" });
			} catch (FacebookException e) {
				Console.WriteLine ($"Read login with a publish permission: {e.Message}");
			}
			// UserId is read without a null check, so a token must be current here, as set by the
			// first, successful login result.
			Console.WriteLine ($"Login behavior {login.LoginBehavior}, audience {login.DefaultAudience}; current user {AccessToken.CurrentAccessToken.UserId}");
			login.LogOut ();
			// After LogOut the token may be null, hence the ?. operator and the "null" fallback.
			Console.WriteLine ($"Login after LogOut current token {AccessToken.CurrentAccessToken?.ToString () ?? "null"}");
			var like = new Xamarin.Facebook.Share.Widget.LikeView (context);
			// Subscribed before the first PerformClick, which runs right after LogOut and before
			// any object id is set.
			like.Error += (sender, e) => Console.WriteLine ($"LikeView error: {e.P0.Message}");
			like.PerformClick ();
			// Targets object 10, the page seeded as "Cafe Blue".
			like.SetObjectIdAndType ("10", Xamarin.Facebook.Share.Widget.LikeView.ObjectType.Page);
			like.SetLikeViewStyle (Xamarin.Facebook.Share.Widget.LikeView.Style.Button);
			// Goes through the JNI ValueOf in LikeView.ValueOf.cs, so "RIGHT" must match the Java
			// constant name exactly.
			like.SetHorizontalAlignment (Xamarin.Facebook.Share.Widget.LikeView.HorizontalAlignment.ValueOf ("RIGHT"));
			// Makes Ann (user 1, app 1234) current, with public_profile only, before the second
			// click.
			AccessToken.CurrentAccessToken = new AccessToken ("token-ann", "1234", "1", new[] { "public_profile" }, null, null, null, null);
			like.PerformClick ();
			// Reads 10/likes back with Ann's token to show what the click stored.
			Console.WriteLine ($"{like}; liked by Ann: {GraphRequest.NewGraphPathRequest (AccessToken.CurrentAccessToken, "10/likes", null).ExecuteAndWait ().RawResponse}; styles {string.Join (", ", (object[]) Xamarin.Facebook.Share.Widget.LikeView.Style.Values ())}");
			RunShareDialogs (manager);
		}

		static void RunShareDialogs (ICallbackManager manager)
		{
			var dialog = new ShareDialog (new Android.App.Activity ());
			dialog.RegisterCallback (manager, new ShareCallback ());
			var link = new ShareLinkContent.Builder ().SetContentUrl (Android.Net.Uri.Parse ("https://example.org/menu")).Build ();
			// Asks CanShow once for each value that Mode.Values returns and prints "mode result"
			// pairs.
			Console.WriteLine ($"ShareDialog request code 0x{dialog.RequestCode:x}, can show: {string.Join (", ", ShareDialog.Mode.Values ().Select (m => m + " " + dialog.CanShow (link, m)))}");
			dialog.Show (link, ShareDialog.Mode.Web);
			// Each Show is followed by a simulated result for dialog.RequestCode, since no real
			// activity returns one.
			manager.OnActivityResult (dialog.RequestCode, ActivityJ.RESULT_OK, null);
			dialog.Show (link);
			// Code 0 replays a cancelled share for the Show called without a mode.
			manager.OnActivityResult (dialog.RequestCode, 0, null);
			dialog.ShouldFailOnDataError = true;
			dialog.Show (new ShareLinkContent.Builder ().SetContentUrl (Android.Net.Uri.Parse ("file:///menu.pdf")).Build ());
			manager.OnActivityResult (dialog.RequestCode, ActivityJ.RESULT_OK, null);
			try {
				// The Native mode is expected to raise FacebookException, which is printed below.
				dialog.Show (link, ShareDialog.Mode.Native);
			} catch (FacebookException e) {
				Console.WriteLine ($"Native share: {e.Message}");
			}
			var feed = new FeedDialog (new Android.App.Activity ());
			feed.RegisterCallback (manager, new ShareCallback ());
			// FeedDialog has only the feed handler, so the two answers contrast a mode it offers
			// with one it lacks.
			Console.WriteLine ($"C# dialog can show in FEED {feed.CanShowImpl (link, ShareDialog.Mode.Feed)}, in WEB {feed.CanShowImpl (link, ShareDialog.Mode.Web)}");
			feed.Show (link);
			// 0x3001 is the request code that FeedDialog passes to its base.
			manager.OnActivityResult (0x3001, ActivityJ.RESULT_OK, new Intent ());
		}

		static void RunFacebookSdk (Context context)
		{
			// Reads ApplicationId before any id is set, and expects a FacebookException.
			try {
				Console.WriteLine (FacebookSdk.ApplicationId);
			} catch (FacebookException e) {
				Console.WriteLine ($"FacebookSdk ApplicationId before SdkInitialize: {e.Message}");
			}
			FacebookSdk.ApplicationId = "1234";
			FacebookSdk.ApplicationName = "Example app";
			FacebookSdk.ClientToken = "client-token";
			// Calls all four SdkInitialize overloads in turn: offset and callback, callback only,
			// offset only, then context only.
			FacebookSdk.SdkInitialize (context, 0x1000, new Initialized ());
			FacebookSdk.SdkInitialize (context, new Initialized ());
			FacebookSdk.SdkInitialize (context, 0x1000);
			FacebookSdk.SdkInitialize (context);
			Console.WriteLine ($"FacebookSdk app {FacebookSdk.ApplicationId} \"{FacebookSdk.ApplicationName}\", client token {FacebookSdk.ClientToken}, context {FacebookSdk.ApplicationContext == context}, cache dir {FacebookSdk.CacheDir.Path}");
			// 0x1005 is offset + 5 and 0x1064 is offset + 100. The Facebook SDK claims offset
			// through offset + 99, so with offset 0x1000 the first code is inside and the second
			// just outside.
			Console.WriteLine ($"FacebookSdk request code offset 0x{FacebookSdk.CallbackRequestCodeOffset:x}: 0x1005 {FacebookSdk.IsFacebookRequestCode (0x1005)}, 0x1064 {FacebookSdk.IsFacebookRequestCode (0x1064)}");
			FacebookSdk.AddLoggingBehavior (LoggingBehavior.Requests);
			// Read before debug is turned on; the Facebook SDK counts a behavior as enabled only
			// while debug is on, so the two printed values show that rule.
			var before = FacebookSdk.IsLoggingBehaviorEnabled (LoggingBehavior.Requests);
			FacebookSdk.IsDebugEnabled = true;
			Console.WriteLine ($"FacebookSdk logging {string.Join (", ", FacebookSdk.LoggingBehaviors)}; Requests enabled without debug {before}, with debug {FacebookSdk.IsLoggingBehaviorEnabled (LoggingBehavior.Requests)}");
			FacebookSdk.RemoveLoggingBehavior (LoggingBehavior.Requests);
			// Counted between the remove and the clear, so each step shows separately.
			var removed = FacebookSdk.LoggingBehaviors.Count;
			FacebookSdk.ClearLoggingBehaviors ();
			Console.WriteLine ($"FacebookSdk logging behaviors after remove {removed}, after clear {FacebookSdk.LoggingBehaviors.Count}; all: {string.Join (", ", (object[]) LoggingBehavior.Values ())}");
			FacebookSdk.SetLimitEventAndDataUsage (context, true);
			FacebookSdk.OnProgressThreshold = 4096;
			FacebookSdk.WebDialogTheme = 7;
			FacebookSdk.LegacyTokenUpgradeSupported = false;
			Console.WriteLine ($"FacebookSdk limit event usage {FacebookSdk.GetLimitEventAndDataUsage (context)}, progress threshold {FacebookSdk.OnProgressThreshold}, theme {FacebookSdk.WebDialogTheme}, legacy upgrade {FacebookSdk.LegacyTokenUpgradeSupported}, domain {FacebookSdk.FacebookDomain}, executor {FacebookSdk.Executor}");
			Console.WriteLine ($"FacebookSdk signature {FacebookSdk.GetApplicationSignature (context)}, SDK version {FacebookSdk.SdkVersion}");
			var install = FacebookSdk.PublishInstallAsync (context, "1234");
			// The cast assumes the first task's Result is a GraphResponse; a null Result for the
			// repeated publish prints as "ignored".
			Console.WriteLine ($"FacebookSdk install published: {((GraphResponse) install.Result).RawResponse}; again: {FacebookSdk.PublishInstallAsync (context, "1234").Result?.ToString () ?? "ignored"}");
		}

		static void RunGraphRequests (Context context)
		{
			// Ann's seeded token string with two permissions; every request below except the
			// no-token one uses it.
			var token = new AccessToken ("token-ann", "1234", "1", new[] { "public_profile", "user_friends" }, null, null, null, null);
			GraphRequest.NewMeRequest (token, new Callback ("me")).ExecuteAndWait ();
			GraphRequest.NewMyFriendsRequest (token, new Callback ("friends")).ExecuteAndWait ();
			var post = GraphRequest.NewPostRequest (token, "me/feed", new JSONObject ("{\"message\":\"Hello\"}"), new Callback ("post"));
			// The new post's id comes from the raw JSON response, and the read and delete below
			// both target it.
			var id = new JSONObject (post.ExecuteAndWait ().RawResponse).OptString ("id");
			Console.WriteLine ($"Graph request {post.HttpMethod} {post.GraphPath} {post.GraphObject} token {post.AccessToken.Token}");
			GraphRequest.ExecuteAndWait (GraphRequest.NewGraphPathRequest (token, id, new Callback ("read")));
			GraphRequest.NewDeleteObjectRequest (token, id, new Callback ("delete")).ExecuteAndWait ();
			// A null token makes a request with no access token.
			GraphRequest.NewGraphPathRequest (null, "me", new Callback ("no token")).ExecuteAndWait ();
			// The searched point is 0.001° north and east of page 10 (52.52, 13.40). At this
			// latitude that is about 111 m and 68 m, roughly 130 m in all, inside the 500 m
			// radius. 5 is the result limit.
			GraphRequest.NewPlacesSearchRequest (token, new Android.Locations.Location ("gps") { Latitude = 52.521, Longitude = 13.401 }, 500, 5, "cafe", new Callback ("places")).ExecuteAndWait ();
			var photo = System.IO.Path.GetTempFileName ();
			// 300 zero bytes make a temporary file for the file and uri uploads.
			System.IO.File.WriteAllBytes (photo, new byte [300]);
			GraphRequest.NewUploadPhotoRequest (token, null, new Java.IO.File (photo), "A file", null, new Callback ("upload file")).ExecuteAndWait ();
			GraphRequest.NewUploadPhotoRequest (token, null, Android.Net.Uri.Parse (new Uri (photo).AbsoluteUri), "A uri", null, new Callback ("upload uri")).ExecuteAndWait ();
			// A 64 × 48 ARGB_8888 bitmap at 4 bytes per pixel holds 12288 bytes of pixel data.
			GraphRequest.NewUploadPhotoRequest (token, null, Android.Graphics.Bitmap.CreateBitmap (64, 48, Android.Graphics.Bitmap.Config.Argb8888), "A bitmap", null, new Callback ("upload bitmap")).ExecuteAndWait ();
			GraphRequest.NewCustomAudienceThirdPartyIdRequest (token, context, new Callback ("custom audience")).ExecuteAndWait ();
			var og = GraphRequest.CreateOpenGraphObject (new Xamarin.Facebook.Share.Model.ShareOpenGraphObject.Builder ().PutString ("og:type", "books.book").PutString ("og:title", "A book").Build ());
			Console.WriteLine ($"Graph open graph object {og}");
			// Both callbacks are null; the responses are read from what ExecuteBatchAndWait
			// returns.
			var batch = new GraphRequestBatch (GraphRequest.NewMeRequest (token, null), GraphRequest.NewGraphPathRequest (token, "2", null));
			Console.WriteLine ($"Graph batch of {batch.Size ()}: {string.Join (" ", GraphRequest.ExecuteBatchAndWait (batch).Cast<GraphResponse> ().Select (r => r.RawResponse))}");
			var me = GraphRequest.NewMeRequest (token, new Callback ("connection me"));
			var connection = GraphRequest.ToHttpConnection (new[] { me });
			// The batch passed here holds the same single request the connection was built from.
			Console.WriteLine ($"Graph connection to {connection}: {GraphRequest.ExecuteConnectionAndWait (connection, new GraphRequestBatch (me)).Count} response");
			var done = new System.Threading.ManualResetEventSlim ();
			var async = GraphRequest.NewGraphPathRequest (token, "me", new AsyncCallback (done)).ExecuteAsync ();
			// Waits at most 5000 ms; the task is printed whether or not the callback has set done
			// by then.
			done.Wait (5000);
			Console.WriteLine ($"Graph ExecuteAsync task {async}");
		}

		static void RunBaseBehavior ()
		{
			var context = new Context ();
			var coordinator = new CoordinatorLayout (context);
			var appBar = new AppBarLayout (context);
			var behavior = new Behavior ();
			// -1 and -2 are Android's MATCH_PARENT and WRAP_CONTENT; the initializer attaches the
			// managed Behavior to the app bar's layout params.
			coordinator.AddView (appBar, new CoordinatorLayout.LayoutParams (-1, -2) { Behavior = behavior });
			// Lays out a 1080 × 1920 area before the nested-scroll calls.
			coordinator.Layout (0, 0, 1080, 1920);
			var target = new View (context);
			// A vertical fling of 4000 with no horizontal speed; the target view is never added to
			// the coordinator.
			Console.WriteLine ($"BaseBehavior fling handled: {coordinator.OnNestedPreFling (target, 0, 4000)}");
			// Axes value 2 is the vertical scroll axis; the horizontal axis is 1.
			coordinator.OnNestedScrollAccepted (appBar, target, 2);
			Console.WriteLine ($"BaseBehavior tags: target {behavior.Tag (target)}, app bar {behavior.Tag (appBar)}; MCoordinatorLayout is the coordinator: {behavior.Coordinator == coordinator}");
		}
	}
}
