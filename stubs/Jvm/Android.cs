// Stand-in for the Java side of java.*, android.* and the support library: only the classes and members the bindings
// reach, holding real state.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Jvm
{
	[Java ("java/util/Collection")]
	public interface CollectionJ : IEnumerable<object> { }

	[Java ("java/util/List")]
	public interface ListJ : CollectionJ { }

	[Java ("java/util/Set")]
	public interface SetJ : CollectionJ { }

	[Java ("java/util/ArrayList")]
	public class ArrayListJ : JObject, ListJ
	{
		public readonly List<object> Items;
		public ArrayListJ () : this (Enumerable.Empty<object> ()) { }
		public ArrayListJ (IEnumerable<object> items) { Items = items.ToList (); }
		public int size () => Items.Count;
		public object get (int index) => Items [index];
		public IEnumerator<object> GetEnumerator () => Items.GetEnumerator ();
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator () => GetEnumerator ();
		public override string toString () => "[" + string.Join (", ", Items) + "]";
	}

	[Java ("java/util/HashSet")]
	public class HashSetJ : JObject, SetJ
	{
		public readonly HashSet<object> Items;
		public HashSetJ (IEnumerable<object> items) { Items = new HashSet<object> (items); }
		public IEnumerator<object> GetEnumerator () => Items.GetEnumerator ();
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	[Java ("android/content/Context")]
	public class ContextJ : JObject
	{
		/// <summary>The app's signing certificate, made when the app starts.</summary>
		internal static readonly byte[] Signature = System.Security.Cryptography.RandomNumberGenerator.GetBytes (32);

		public ContextJ () { }
		/// <summary>
		/// Returns the system temp folder, which every context shares here; Android gives each app
		/// its own cache directory.
		/// </summary>
		public FileJ getCacheDir () => new FileJ (System.IO.Path.GetTempPath ());
	}

	[Java ("android/app/Activity")]
	public class ActivityJ : ContextJ
	{
		public const int RESULT_OK = -1;
		/// <summary>The activities started for a result, with their request codes.</summary>
		public readonly List<(IntentJ Intent, int RequestCode)> Started = new List<(IntentJ, int)> ();
		public ActivityJ () { }
		/// <summary>
		/// Only records the intent and code in this stub; Android launches the activity and later
		/// delivers its result to onActivityResult.
		/// </summary>
		public void startActivityForResult (IntentJ intent, int requestCode) => Started.Add ((intent, requestCode));
	}

	[Java ("android/app/Fragment")]
	public class FragmentJ : JObject
	{
		/// <summary>The activities started for a result, with their request codes.</summary>
		public readonly List<(IntentJ Intent, int RequestCode)> Started = new List<(IntentJ, int)> ();
		public FragmentJ () { }
		public void startActivityForResult (IntentJ intent, int requestCode) => Started.Add ((intent, requestCode));
	}

	[Java ("android/support/v4/app/Fragment")]
	public class SupportFragmentJ : JObject
	{
		/// <summary>The activities started for a result, with their request codes.</summary>
		public readonly List<(IntentJ Intent, int RequestCode)> Started = new List<(IntentJ, int)> ();
		public SupportFragmentJ () { }
		public void startActivityForResult (IntentJ intent, int requestCode) => Started.Add ((intent, requestCode));
	}

	[Java ("android/content/Intent")]
	public class IntentJ : JObject
	{
		readonly Dictionary<string, string> extras = new Dictionary<string, string> ();
		public IntentJ () { }
		public IntentJ putExtra (string name, string value) { extras [name] = value; return this; }
		public string getStringExtra (string name) => extras.GetValueOrDefault (name);
	}

	[Java ("android/os/Bundle")]
	public class BundleJ : JObject
	{
		public readonly Dictionary<string, object> Values = new Dictionary<string, object> ();
		public BundleJ () { }
		public void putString (string key, string value) => Values [key] = value;
		public string getString (string key) => Values.GetValueOrDefault (key) as string;
	}

	[Java ("android/os/Parcel")]
	public class ParcelJ : JObject { }

	[Java ("android/os/Handler")]
	public class HandlerJ : JObject
	{
		public HandlerJ () { }
	}

	[Java ("android/os/AsyncTask")]
	public abstract class AsyncTaskJ : JObject { }

	[Java ("android/net/Uri")]
	public class UriJ : JObject
	{
		public readonly System.Uri Uri;
		UriJ (string uri) { Uri = new System.Uri (uri); }
		/// <summary>
		/// System.Uri throws on a relative or malformed string, unlike Android's Uri.parse, which
		/// accepts any non-null text without checking it.
		/// </summary>
		public static UriJ parse (string uriString) => new UriJ (uriString);
		public override string toString () => Uri.ToString ();
	}

	[Java ("android/location/Location")]
	public class LocationJ : JObject
	{
		double latitude, longitude;
		/// <summary>
		/// The provider is ignored in this stub, unlike Android's Location, which keeps it for
		/// getProvider.
		/// </summary>
		public LocationJ (string provider) { }
		public double getLatitude () => latitude;
		public double getLongitude () => longitude;
		public void setLatitude (double value) => latitude = value;
		public void setLongitude (double value) => longitude = value;
	}

	[Java ("android/graphics/Bitmap")]
	public class BitmapJ : JObject
	{
		public readonly int Width, Height;
		BitmapJ (int width, int height) { Width = width; Height = height; }
		/// <summary>
		/// Keeps only the size and ignores config; Android throws IllegalArgumentException when
		/// width or height is not above zero, which this stub never does.
		/// </summary>
		public static BitmapJ createBitmap (int width, int height, ConfigJ config) => new BitmapJ (width, height);

		[Java ("android/graphics/Bitmap$Config")]
		public sealed class ConfigJ : EnumJ
		{
			public static readonly ConfigJ ARGB_8888 = new ConfigJ ();
		}
	}

	[Java ("java/io/File")]
	public class FileJ : JObject
	{
		public readonly string Path;
		public FileJ (string pathname) { Path = pathname; }
		public string getPath () => Path;
		public override string toString () => Path;
	}

	[Java ("java/util/Date")]
	public class DateJ : JObject
	{
		public readonly long Time;
		public DateJ (long date) { Time = date; }
	}

	/// <summary>A connection that holds the request body written to it until it is executed.</summary>
	[Java ("java/net/HttpURLConnection")]
	public class HttpURLConnectionJ : JObject
	{
		public readonly string Url, Body;
		public HttpURLConnectionJ (string url, string body) { Url = url; Body = body; }
		public override string toString () => Url;
	}

	[Java ("java/util/concurrent/Executor")]
	public interface ExecutorJ { }

	[Java ("java/util/concurrent/ThreadPoolExecutor")]
	public class ThreadPoolExecutorJ : JObject, ExecutorJ
	{
		internal void Run (System.Action command) => System.Threading.Tasks.Task.Run (command);
	}

	[Java ("org/json/JSONException")]
	public class JSONExceptionJ : ExceptionJ
	{
		public JSONExceptionJ (string message) : base (message) { }
	}

	[Java ("org/json/JSONObject")]
	public class JSONObjectJ : JObject
	{
		public readonly JsonObject Json;
		internal JSONObjectJ (JsonObject json) { Json = json; }

		public JSONObjectJ (string json)
		{
			try {
				Json = JsonNode.Parse (json) as JsonObject ?? throw new JSONExceptionJ ("Value " + json + " cannot be converted to JSONObject").Throw ();
			} catch (JsonException e) {
				throw new JSONExceptionJ (e.Message).Throw ();
			}
		}

		/// <summary>
		/// Gives an empty string for a nested object or array and for a JSON null, where org.json
		/// on Android gives that value's JSON text and "null".
		/// </summary>
		public string optString (string name) => Json [name] is JsonValue v ? (v.TryGetValue<string> (out var text) ? text : v.ToJsonString ()) : "";
		public override string toString () => Json.ToJsonString ();
	}

	[Java ("org/json/JSONArray")]
	public class JSONArrayJ : JObject
	{
		public readonly JsonArray Json;
		internal JSONArrayJ (JsonArray json) { Json = json; }
		public int length () => Json.Count;
		public override string toString () => Json.ToJsonString ();
	}

	[Java ("bolts/Task")]
	public class TaskJ : JObject
	{
		readonly object result;
		internal TaskJ (object result) { this.result = result; }
		/// <summary>
		/// Always reports completion here, since the result is fixed at construction; a Bolts task
		/// reports false until it finishes.
		/// </summary>
		public bool isCompleted () => true;
		public object getResult () => result;
	}

	[Java ("android/view/View")]
	public class ViewJ : JObject
	{
		public ViewJ (ContextJ context) { }
		ViewGroupJ.LayoutParamsJ layoutParams;
		bool enabled = true;
		public bool isEnabled () => enabled;
		public void setEnabled (bool value) => enabled = value;
		public virtual bool performClick () => false;
		public ViewGroupJ.LayoutParamsJ getLayoutParams () => layoutParams;
		public void setLayoutParams (ViewGroupJ.LayoutParamsJ value) => layoutParams = value;
	}

	[Java ("android/view/ViewGroup")]
	public class ViewGroupJ : ViewJ
	{
		public readonly List<ViewJ> Children = new List<ViewJ> ();
		public ViewGroupJ (ContextJ context) : base (context) { }

		public void addView (ViewJ child, LayoutParamsJ layoutParams)
		{
			// Android also sets the child's parent and throws IllegalStateException if the child
			// already has one; this stub adds it without any check.
			child.setLayoutParams (layoutParams);
			Children.Add (child);
		}

		[Java ("android/view/ViewGroup$LayoutParams")]
		public class LayoutParamsJ : JObject
		{
			public int width, height;
			public LayoutParamsJ (int width, int height) { this.width = width; this.height = height; }
		}
	}

	[Java ("android/widget/FrameLayout")]
	public class FrameLayoutJ : ViewGroupJ
	{
		public FrameLayoutJ (ContextJ context) : base (context) { }
	}

	[Java ("android/widget/LinearLayout")]
	public class LinearLayoutJ : ViewGroupJ
	{
		public LinearLayoutJ (ContextJ context) : base (context) { }
	}

	[Java ("android/support/design/widget/AppBarLayout")]
	public class AppBarLayoutJ : LinearLayoutJ
	{
		public AppBarLayoutJ (ContextJ context) : base (context) { }

		[Java ("android/support/design/widget/AppBarLayout$Behavior")]
		public class BehaviorJ : CoordinatorLayoutJ.BehaviorJ
		{
			public BehaviorJ () { }
		}
	}

	/// <summary>Lays out its children and hands nested scrolls and flings to their behaviors.</summary>
	[Java ("android/support/design/widget/CoordinatorLayout")]
	public class CoordinatorLayoutJ : ViewGroupJ
	{
		public CoordinatorLayoutJ (ContextJ context) : base (context) { }

		IEnumerable<(ViewJ View, BehaviorJ Behavior)> Behaviors ()
			=> Children.Where (c => (c.getLayoutParams () as LayoutParamsJ)?.getBehavior () != null).Select (c => (c, ((LayoutParamsJ) c.getLayoutParams ()).getBehavior ()));

		public void layout (int l, int t, int r, int b)
		{
			foreach (var (child, behavior) in Behaviors ().ToList ())
				behavior.Up ("onLayoutChild", this, child, 0);
		}

		public bool onNestedPreFling (ViewJ target, float velocityX, float velocityY)
			=> Behaviors ().ToList ().Aggregate (false, (handled, c) => (bool) c.Behavior.Up ("onNestedPreFling", this, c.View, target, velocityX, velocityY) | handled);

		public void onNestedScrollAccepted (ViewJ child, ViewJ target, int axes)
		{
			foreach (var c in Behaviors ().ToList ())
				c.Behavior.Up ("onNestedScrollAccepted", this, c.View, child, target, axes);
		}

		[Java ("android/support/design/widget/CoordinatorLayout$Behavior")]
		public class BehaviorJ : JObject
		{
			public BehaviorJ () { }
			internal new object Up (string name, params object[] args) => base.Up (name, args);
		}

		[Java ("android/support/design/widget/CoordinatorLayout$LayoutParams")]
		public class LayoutParamsJ : ViewGroupJ.LayoutParamsJ
		{
			BehaviorJ behavior;
			public LayoutParamsJ (int width, int height) : base (width, height) { }
			public BehaviorJ getBehavior () => behavior;
			public void setBehavior (BehaviorJ value) => behavior = value;
		}
	}

	/// <summary>Stand-in for the bound library class: calls onInit on its first layout and keeps the coordinator.</summary>
	[Java ("com/syvetor/basebehavior/BaseBehavior")]
	public class BaseBehaviorJ : AppBarLayoutJ.BehaviorJ
	{
		public CoordinatorLayoutJ mCoordinatorLayout;
		readonly Dictionary<ViewJ, long> tags = new Dictionary<ViewJ, long> ();

		public BaseBehaviorJ () { }

		public bool onLayoutChild (CoordinatorLayoutJ parent, AppBarLayoutJ child, int layoutDirection)
		{
			if (mCoordinatorLayout == null) {
				mCoordinatorLayout = parent;
				Up ("onInit", parent, child);
			}
			return true;
		}

		public virtual void onInit (CoordinatorLayoutJ coordinatorLayout, AppBarLayoutJ appBarLayout)
			=> throw new ThrowableJ ("java.lang.AbstractMethodError: onInit").Throw ();

		/// <summary>The view whose scrolling this behavior follows: the target itself.</summary>
		public ViewJ getSupportedScrollTarget (ViewJ view) => view;

		/// <summary>A tag per view, numbered in the order views are first tagged; -1 for an untagged view when create is false.</summary>
		public long getViewTag (ViewJ view, bool create)
		{
			if (!tags.TryGetValue (view, out var tag) && create)
				tags [view] = tag = tags.Count + 1;
			return tag == 0 ? -1 : tag;
		}

		public bool onNestedPreFling (CoordinatorLayoutJ coordinatorLayout, AppBarLayoutJ child, ViewJ target, float velocityX, float velocityY) => false;

		public void onNestedScrollAccepted (CoordinatorLayoutJ coordinatorLayout, AppBarLayoutJ child, ViewJ directTargetChild, ViewJ target, int nestedScrollAxes)
			=> getViewTag ((ViewJ) Up ("getSupportedScrollTarget", target), true);
	}
}
