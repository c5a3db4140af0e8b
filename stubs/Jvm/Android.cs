// Stand-in for the Java side of java.*, android.* and the support library: only the classes and members the bindings
// reach, holding real state.
using System.Collections.Generic;
using System.Linq;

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
		public ContextJ () { }
	}

	[Java ("android/app/Activity")]
	public class ActivityJ : ContextJ
	{
		public ActivityJ () { }
	}

	[Java ("android/app/Fragment")]
	public class FragmentJ : JObject
	{
		public FragmentJ () { }
	}

	[Java ("android/support/v4/app/Fragment")]
	public class SupportFragmentJ : JObject
	{
		public SupportFragmentJ () { }
	}

	[Java ("android/content/Intent")]
	public class IntentJ : JObject
	{
		public IntentJ () { }
	}

	[Java ("android/os/Bundle")]
	public class BundleJ : JObject
	{
		public BundleJ () { }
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
	public class UriJ : JObject { }

	[Java ("android/location/Location")]
	public class LocationJ : JObject { }

	[Java ("android/graphics/Bitmap")]
	public class BitmapJ : JObject { }

	[Java ("java/io/File")]
	public class FileJ : JObject { }

	[Java ("java/net/HttpURLConnection")]
	public class HttpURLConnectionJ : JObject { }

	[Java ("java/util/concurrent/Executor")]
	public interface ExecutorJ { }

	[Java ("org/json/JSONObject")]
	public class JSONObjectJ : JObject { }

	[Java ("org/json/JSONArray")]
	public class JSONArrayJ : JObject { }

	[Java ("bolts/Task")]
	public class TaskJ : JObject { }

	[Java ("android/view/View")]
	public class ViewJ : JObject
	{
		public ViewJ (ContextJ context) { }
		ViewGroupJ.LayoutParamsJ layoutParams;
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
