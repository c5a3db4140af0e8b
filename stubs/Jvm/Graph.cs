// Stand-in for the Facebook SDK's Graph requests (Java side) and for the Graph API server: requests are written into
// a connection as a batch body and answered from the objects, users and edges that the caller put in GraphApi.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading;

namespace Jvm
{
	/// <summary>The in-memory Graph API server.</summary>
	public static class GraphApi
	{
		static readonly Dictionary<string, JsonObject> objects = new Dictionary<string, JsonObject> ();
		static readonly Dictionary<string, List<string>> edges = new Dictionary<string, List<string>> ();
		static readonly Dictionary<string, string> users = new Dictionary<string, string> ();
		static long lastId = 1000;

		/// <summary>Stores an object under its "id", which it returns.</summary>
		public static string Put (string json)
		{
			var o = JsonNode.Parse (json).AsObject ();
			lock (objects)
				objects [(string) o ["id"]] = o;
			return (string) o ["id"];
		}

		/// <summary>Stores a user's profile; the access token stands for that user.</summary>
		public static void AddUser (string accessToken, string profileJson)
		{
			var id = Put (profileJson);
			lock (objects)
				users [accessToken] = id;
		}

		/// <summary>The user an access token stands for, or null.</summary>
		public static string UserOf (string accessToken)
		{
			lock (objects)
				return users.GetValueOrDefault (accessToken);
		}

		/// <summary>Links an object to another on one of its edges, e.g. a user's friends.</summary>
		public static void AddEdge (string id, string edge, string otherId)
		{
			lock (objects)
				Edge (id + "/" + edge).Add (otherId);
		}

		static List<string> Edge (string path) => edges.TryGetValue (path, out var list) ? list : edges [path] = new List<string> ();

		static JsonObject Error (int code, string type, string message)
			=> new JsonObject { ["error"] = new JsonObject { ["message"] = message, ["type"] = type, ["code"] = code } };

		/// <summary>Answers one request: the body of its response.</summary>
		public static JsonObject Call (string accessToken, string method, string path, JsonObject parameters)
		{
			lock (objects) {
				var app = accessToken?.Contains ('|') == true;
				if (accessToken == null)
					return Error (104, "OAuthException", "An access token is required to request this resource.");
				if (!app && !users.ContainsKey (accessToken))
					return Error (190, "OAuthException", "Invalid OAuth access token.");
				var parts = (path ?? "").Split ('?') [0].Trim ('/').Split ('/');
				if (parts [0] == "me") {
					if (app)
						return Error (2500, "OAuthException", "An active access token must be used to query information about the current user.");
					parts [0] = users [accessToken];
				}
				if (parts [0] == "search" && method == "GET")
					return Search (parameters);
				if (!objects.TryGetValue (parts [0], out var target) || parts.Length > 2)
					return Error (803, "OAuthException", "(#803) Some of the aliases you requested do not exist: " + path);
				if (parts.Length == 2 && parts [1] == "custom_audience_third_party_id")
					return app ? Error (104, "OAuthException", "An access token is required to request this resource.")
						: new JsonObject { ["custom_audience_third_party_id"] = Convert.ToHexString (System.Security.Cryptography.SHA256.HashData (System.Text.Encoding.UTF8.GetBytes (parts [0] + ":" + users [accessToken]))).ToLowerInvariant () };
				switch (method) {
				case "GET" when parts.Length == 1:
					return (JsonObject) target.DeepClone ();
				case "GET":
					return new JsonObject { ["data"] = new JsonArray (Edge (string.Join ("/", parts)).Where (objects.ContainsKey).Select (id => objects [id].DeepClone ()).ToArray ()) };
				case "POST" when parts.Length == 1:
					foreach (var p in parameters)
						target [p.Key] = p.Value?.DeepClone ();
					return new JsonObject { ["success"] = true };
				case "POST":
					var created = (JsonObject) parameters.DeepClone ();
					created ["id"] = Interlocked.Increment (ref lastId).ToString (CultureInfo.InvariantCulture);
					objects [(string) created ["id"]] = created;
					Edge (string.Join ("/", parts)).Add ((string) created ["id"]);
					return new JsonObject { ["id"] = created ["id"].DeepClone () };
				case "DELETE" when parts.Length == 1:
					objects.Remove (parts [0]);
					return new JsonObject { ["success"] = true };
				default:
					return Error (100, "GraphMethodException", "Unsupported " + method.ToLowerInvariant () + " request.");
				}
			}
		}

		/// <summary>Places within "distance" meters of "center" whose name holds "q", at most "limit" of them.</summary>
		static JsonObject Search (JsonObject parameters)
		{
			if ((string) parameters ["type"] != "place")
				return Error (100, "OAuthException", "(#100) Unsupported type: " + parameters ["type"]);
			var center = ((string) parameters ["center"])?.Split (',').Select (v => double.Parse (v, CultureInfo.InvariantCulture)).ToArray ();
			var distance = double.Parse ((string) parameters ["distance"] ?? "1000", CultureInfo.InvariantCulture);
			var q = (string) parameters ["q"] ?? "";
			var places = objects.Values.Where (o => o ["location"] is JsonObject l
					&& (center == null || Meters (center [0], center [1], (double) l ["latitude"], (double) l ["longitude"]) <= distance)
					&& ((string) o ["name"] ?? "").Contains (q, StringComparison.OrdinalIgnoreCase))
				.Take (int.Parse ((string) parameters ["limit"] ?? "25", CultureInfo.InvariantCulture));
			return new JsonObject { ["data"] = new JsonArray (places.Select (o => o.DeepClone ()).ToArray ()) };
		}

		static double Meters (double lat1, double lon1, double lat2, double lon2)
		{
			double r (double d) => d * Math.PI / 180;
			var a = Math.Pow (Math.Sin (r (lat2 - lat1) / 2), 2) + Math.Cos (r (lat1)) * Math.Cos (r (lat2)) * Math.Pow (Math.Sin (r (lon2 - lon1) / 2), 2);
			return 6371000 * 2 * Math.Asin (Math.Sqrt (a));
		}
	}

	[Java ("com/facebook/GraphResponse")]
	public sealed class GraphResponseJ : JObject
	{
		readonly GraphRequestJ request;
		readonly JsonObject body;
		internal GraphResponseJ (GraphRequestJ request, JsonObject body) { this.request = request; this.body = body; }

		internal JsonObject Error => body ["error"] as JsonObject;
		internal string ErrorMessage => (string) Error? ["message"];
		public GraphRequestJ getRequest () => request;
		public JSONObjectJ getJSONObject () => Error == null ? new JSONObjectJ (body) : null;
		public string getRawResponse () => body.ToJsonString ();
		public override string toString () => "{Response: " + getRawResponse () + "}";
		internal JSONArrayJ Data => body ["data"] is JsonArray a ? new JSONArrayJ (a) : null;
	}

	[Java ("com/facebook/GraphRequestBatch")]
	public sealed class GraphRequestBatchJ : JObject
	{
		internal readonly List<GraphRequestJ> Requests;
		internal GraphRequestBatchJ (IEnumerable<object> requests) { Requests = requests.Cast<GraphRequestJ> ().ToList (); }
		public GraphRequestBatchJ (GraphRequestJ[] requests) : this ((IEnumerable<object>) requests) { }
		public int size () => Requests.Count;
	}

	[Java ("com/facebook/GraphRequestAsyncTask")]
	public class GraphRequestAsyncTaskJ : AsyncTaskJ
	{
		readonly HttpURLConnectionJ connection;
		readonly GraphRequestBatchJ requests;
		ExceptionJ exception;

		internal GraphRequestAsyncTaskJ (HttpURLConnectionJ connection, GraphRequestBatchJ requests)
		{
			this.connection = connection;
			this.requests = requests;
		}

		/// <summary>
		/// The batch runs on the SDK executor only when it is a ThreadPoolExecutorJ, and otherwise
		/// on a new one; the SDK's task runs on whatever executor setExecutor set.
		/// </summary>
		internal GraphRequestAsyncTaskJ Start ()
		{
			(FacebookSdkJ.getExecutor () as ThreadPoolExecutorJ ?? new ThreadPoolExecutorJ ()).Run (() => Up ("onPostExecute", Up ("doInBackground", (object) new VoidJ [0])));
			return this;
		}

		public ExceptionJ getException () => exception;
		public GraphRequestBatchJ getRequests () => requests;

		public ListJ doInBackground (VoidJ[] @params)
		{
			try {
				return connection == null ? GraphRequestJ.executeBatchAndWait (requests) : GraphRequestJ.executeConnectionAndWait (connection, requests);
			} catch (JavaException e) {
				exception = e.Throwable as ExceptionJ;
				return null;
			}
		}

		public void onPostExecute (ListJ result) { }
	}

	/// <summary>A request of the Graph API; its callback gets the response when the request runs.</summary>
	[Java ("com/facebook/GraphRequest")]
	public class GraphRequestJ : JObject
	{
		static bool skipClientToken;
		readonly AccessTokenJ accessToken;
		readonly string graphPath;
		readonly BundleJ parameters;
		readonly HttpMethodJ httpMethod;
		readonly CallbackJ callback;
		JSONObjectJ graphObject;

		[Java ("com/facebook/GraphRequest$Callback")]
		public interface CallbackJ
		{
			void onCompleted (GraphResponseJ response);
		}

		[Java ("com/facebook/GraphRequest$GraphJSONObjectCallback")]
		public interface GraphJSONObjectCallbackJ
		{
			void onCompleted (JSONObjectJ @object, GraphResponseJ response);
		}

		[Java ("com/facebook/GraphRequest$GraphJSONArrayCallback")]
		public interface GraphJSONArrayCallbackJ
		{
			void onCompleted (JSONArrayJ objects, GraphResponseJ response);
		}

		/// <summary>A callback that hands the response on in another form.</summary>
		[Java ("com/facebook/GraphRequest$1")]
		sealed class Adapter : JObject, CallbackJ
		{
			readonly Action<GraphResponseJ> completed;
			internal Adapter (Action<GraphResponseJ> completed) { this.completed = completed; }
			public void onCompleted (GraphResponseJ response) => completed (response);
		}

		public GraphRequestJ () : this (null, null, null, null, null) { }

		internal GraphRequestJ (AccessTokenJ accessToken, string graphPath, BundleJ parameters, HttpMethodJ httpMethod, CallbackJ callback)
		{
			this.accessToken = accessToken;
			this.graphPath = graphPath;
			this.parameters = parameters ?? new BundleJ ();
			this.httpMethod = httpMethod ?? HttpMethodJ.GET;
			this.callback = callback;
		}

		public AccessTokenJ getAccessToken () => accessToken;
		public string getGraphPath () => graphPath;
		public JSONObjectJ getGraphObject () => graphObject;
		public HttpMethodJ getHttpMethod () => httpMethod;
		public BundleJ getParameters () => parameters;
		public object getTag () => null;
		public string getVersion () => null;
		public string getBatchEntryName () => null;
		public string getBatchEntryDependsOn () => null;
		public bool getBatchEntryOmitResultOnSuccess () => true;
		public CallbackJ getCallback () => callback;
		public static void setSkipClientToken (bool skip) => skipClientToken = skip;
		public static string getDefaultBatchApplicationId () => FacebookSdkJ.ClientAccessToken?.Split ('|') [0];

		public static GraphRequestJ newMeRequest (AccessTokenJ accessToken, GraphJSONObjectCallbackJ callback)
			=> new GraphRequestJ (accessToken, "me", null, null, callback == null ? null : new Adapter (r => callback.onCompleted (r.getJSONObject (), r)));

		public static GraphRequestJ newMyFriendsRequest (AccessTokenJ accessToken, GraphJSONArrayCallbackJ callback)
			=> new GraphRequestJ (accessToken, "me/friends", null, null, callback == null ? null : new Adapter (r => callback.onCompleted (r.Data, r)));

		public static GraphRequestJ newGraphPathRequest (AccessTokenJ accessToken, string graphPath, CallbackJ callback)
			=> new GraphRequestJ (accessToken, graphPath, null, null, callback);

		public static GraphRequestJ newPostRequest (AccessTokenJ accessToken, string graphPath, JSONObjectJ graphObject, CallbackJ callback)
			=> new GraphRequestJ (accessToken, graphPath, null, HttpMethodJ.POST, callback) { graphObject = graphObject };

		public static GraphRequestJ newDeleteObjectRequest (AccessTokenJ accessToken, string id, CallbackJ callback)
			=> new GraphRequestJ (accessToken, id, null, HttpMethodJ.DELETE, callback);

		public static GraphRequestJ newPlacesSearchRequest (AccessTokenJ accessToken, LocationJ location, int radiusInMeters, int resultsLimit, string searchText, GraphJSONArrayCallbackJ callback)
		{
			if (location == null && string.IsNullOrEmpty (searchText))
				throw new FacebookExceptionJ ("Either location or searchText must be specified.").Throw ();
			var parameters = new BundleJ ();
			parameters.putString ("type", "place");
			parameters.putString ("limit", resultsLimit.ToString (CultureInfo.InvariantCulture));
			if (location != null) {
				parameters.putString ("center", string.Format (CultureInfo.InvariantCulture, "{0},{1}", location.getLatitude (), location.getLongitude ()));
				parameters.putString ("distance", radiusInMeters.ToString (CultureInfo.InvariantCulture));
			}
			if (!string.IsNullOrEmpty (searchText))
				parameters.putString ("q", searchText);
			return new GraphRequestJ (accessToken, "search", parameters, null, callback == null ? null : new Adapter (r => callback.onCompleted (r.Data, r)));
		}

		/// <summary>
		/// Every upload variant sends the picture as a short text description in the "picture"
		/// parameter, where the SDK attaches the image data itself to a multipart request.
		/// </summary>
		static GraphRequestJ Upload (AccessTokenJ accessToken, string graphPath, string picture, string caption, BundleJ @params, CallbackJ callback)
		{
			var parameters = new BundleJ ();
			foreach (var p in @params?.Values ?? new Dictionary<string, object> ())
				parameters.Values [p.Key] = p.Value;
			parameters.putString ("picture", picture);
			if (!string.IsNullOrEmpty (caption))
				parameters.putString ("caption", caption);
			return new GraphRequestJ (accessToken, graphPath ?? "me/photos", parameters, HttpMethodJ.POST, callback);
		}

		public static GraphRequestJ newUploadPhotoRequest (AccessTokenJ accessToken, string graphPath, BitmapJ image, string caption, BundleJ @params, CallbackJ callback)
			=> Upload (accessToken, graphPath, image.Width + "x" + image.Height + " bitmap", caption, @params, callback);

		public static GraphRequestJ newUploadPhotoRequest (AccessTokenJ accessToken, string graphPath, FileJ file, string caption, BundleJ @params, CallbackJ callback)
		{
			if (!System.IO.File.Exists (file.Path))
				throw new RuntimeExceptionJ ("java.io.FileNotFoundException: " + file.Path).Throw ();
			return Upload (accessToken, graphPath, System.IO.Path.GetFileName (file.Path) + ", " + new System.IO.FileInfo (file.Path).Length + " bytes", caption, @params, callback);
		}

		public static GraphRequestJ newUploadPhotoRequest (AccessTokenJ accessToken, string graphPath, UriJ photoUri, string caption, BundleJ @params, CallbackJ callback)
		{
			if (!photoUri.Uri.IsFile)
				throw new FacebookExceptionJ ("The photo Uri must be either a file:// or content:// Uri").Throw ();
			return newUploadPhotoRequest (accessToken, graphPath, new FileJ (photoUri.Uri.LocalPath), caption, @params, callback);
		}

		public static GraphRequestJ newCustomAudienceThirdPartyIdRequest (AccessTokenJ accessToken, ContextJ context, CallbackJ callback)
			=> newCustomAudienceThirdPartyIdRequest (accessToken, context, null, callback);

		public static GraphRequestJ newCustomAudienceThirdPartyIdRequest (AccessTokenJ accessToken, ContextJ context, string applicationId, CallbackJ callback)
		{
			applicationId ??= accessToken?.getApplicationId () ?? FacebookSdkJ.getApplicationId ();
			if (applicationId == null)
				throw new FacebookExceptionJ ("Facebook App ID cannot be determined").Throw ();
			var parameters = new BundleJ ();
			if (FacebookSdkJ.getLimitEventAndDataUsage (context))
				parameters.putString ("limit_event_usage", "1");
			return new GraphRequestJ (accessToken, applicationId + "/custom_audience_third_party_id", parameters, null, callback);
		}

		public static JSONObjectJ createOpenGraphObject (ShareOpenGraphObjectJ openGraphObject) => new JSONObjectJ ((JsonObject) openGraphObject.Values.DeepClone ());

		public GraphResponseJ executeAndWait () => executeAndWait (this);
		public GraphRequestAsyncTaskJ executeAsync () => executeBatchAsync (new[] { this });
		public static GraphResponseJ executeAndWait (GraphRequestJ request) => (GraphResponseJ) ((ArrayListJ) executeBatchAndWait (new[] { request })).get (0);

		public static ListJ executeBatchAndWait (GraphRequestJ[] requests) => executeBatchAndWait (new GraphRequestBatchJ (requests));
		public static ListJ executeBatchAndWait (CollectionJ requests) => executeBatchAndWait (new GraphRequestBatchJ (requests));
		public static ListJ executeBatchAndWait (GraphRequestBatchJ requests) => executeConnectionAndWait (toHttpConnection (requests), requests);
		public static GraphRequestAsyncTaskJ executeBatchAsync (GraphRequestJ[] requests) => executeBatchAsync (new GraphRequestBatchJ (requests));
		public static GraphRequestAsyncTaskJ executeBatchAsync (CollectionJ requests) => executeBatchAsync (new GraphRequestBatchJ (requests));

		public static GraphRequestAsyncTaskJ executeBatchAsync (GraphRequestBatchJ requests)
		{
			Validate (requests);
			return new GraphRequestAsyncTaskJ (null, requests).Start ();
		}

		public static ListJ executeConnectionAndWait (HttpURLConnectionJ connection, CollectionJ requests) => executeConnectionAndWait (connection, new GraphRequestBatchJ (requests));
		public static GraphRequestAsyncTaskJ executeConnectionAsync (HttpURLConnectionJ connection, GraphRequestBatchJ requests) => new GraphRequestAsyncTaskJ (connection, requests).Start ();
		/// <summary>
		/// The callback handler is ignored here, so callbacks run on the executor's thread; the SDK
		/// delivers them through that handler.
		/// </summary>
		public static GraphRequestAsyncTaskJ executeConnectionAsync (HandlerJ callbackHandler, HttpURLConnectionJ connection, GraphRequestBatchJ requests) => executeConnectionAsync (connection, requests);

		/// <summary>Sends the connection's batch to the server; each request's callback gets the response in the request's place.</summary>
		public static ListJ executeConnectionAndWait (HttpURLConnectionJ connection, GraphRequestBatchJ requests)
		{
			Validate (requests);
			var entries = JsonNode.Parse (connection.Body).AsArray ();
			if (entries.Count != requests.Requests.Count)
				throw new FacebookExceptionJ ("Unexpected number of results: " + entries.Count + " for " + requests.Requests.Count + " requests").Throw ();
			var responses = requests.Requests.Select ((r, i) => new GraphResponseJ (r, GraphApi.Call ((string) entries [i] ["access_token"], (string) entries [i] ["method"], (string) entries [i] ["relative_url"], entries [i] ["body"].AsObject ()))).ToList ();
			foreach (var response in responses)
				response.getRequest ().callback?.onCompleted (response);
			return new ArrayListJ (responses);
		}

		public static HttpURLConnectionJ toHttpConnection (GraphRequestJ[] requests) => toHttpConnection (new GraphRequestBatchJ (requests));
		public static HttpURLConnectionJ toHttpConnection (CollectionJ requests) => toHttpConnection (new GraphRequestBatchJ (requests));

		/// <summary>A connection to the Graph API holding the requests as a batch body.</summary>
		public static HttpURLConnectionJ toHttpConnection (GraphRequestBatchJ requests)
		{
			Validate (requests);
			var body = new JsonArray (requests.Requests.Select (r => (JsonNode) new JsonObject {
				["method"] = r.httpMethod.name (),
				["relative_url"] = r.graphPath,
				["access_token"] = r.accessToken?.getToken () ?? (skipClientToken ? null : FacebookSdkJ.ClientAccessToken),
				["body"] = r.Body (),
			}).ToArray ());
			return new HttpURLConnectionJ ("https://graph." + FacebookSdkJ.getFacebookDomain (), body.ToJsonString ());
		}

		/// <summary>
		/// Only string parameter values are carried; any other bundle value is sent as null, where
		/// the SDK also serializes numbers, booleans and attachments.
		/// </summary>
		JsonObject Body ()
		{
			var body = (JsonObject) graphObject?.Json.DeepClone () ?? new JsonObject ();
			foreach (var p in parameters.Values)
				body [p.Key] = p.Value as string;
			return body;
		}

		static void Validate (GraphRequestBatchJ requests)
		{
			if (requests.Requests.Count == 0)
				throw new IllegalArgumentExceptionJ ("Container 'requests' cannot be empty").Throw ();
			if (requests.Requests.Contains (null))
				throw new IllegalArgumentExceptionJ ("Container 'requests' cannot contain null values").Throw ();
		}
	}
}
