// Does the host's part: starts the runtime the way Android starts an app, then runs each job once and prints what came back.
using System;
using Android.Content;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Views;
using Com.Syvetor.Basebehavior;

namespace App
{
	class Behavior : BaseBehavior
	{
		protected override void OnInit (CoordinatorLayout p0, AppBarLayout p1)
			=> Console.WriteLine ($"J1 OnInit from Java: coordinator {p0 == MCoordinatorLayout}, app bar {p1}");

		protected override View GetSupportedScrollTarget (View p0)
		{
			var target = base.GetSupportedScrollTarget (p0);
			Console.WriteLine ($"J1 GetSupportedScrollTarget({p0}) from Java -> {target}");
			return target;
		}

		public CoordinatorLayout Coordinator { get => MCoordinatorLayout; set => MCoordinatorLayout = value; }

		public long Tag (View view) => GetViewTag (view, true);
	}

	static class Program
	{
		static void Main ()
		{
			JNIEnv.Initialize ();
			Console.WriteLine ($"J2 type registrations ran; com/syvetor/basebehavior/BaseBehavior -> {Java.Interop.TypeManager.GetJavaToManagedType ("com/syvetor/basebehavior/BaseBehavior")}");
			Console.WriteLine ($"J3 ZXing contentFrame 0x{ZXing.Mobile.Resource.Id.contentFrame:x}, HockeyApp background header 0x{HockeyApp.Resource.Color.hockeyapp_background_header:x}, app designer updates {Resource.Updates}");
			RunBaseBehavior ();
		}

		static void RunBaseBehavior ()
		{
			var context = new Context ();
			var coordinator = new CoordinatorLayout (context);
			var appBar = new AppBarLayout (context);
			var behavior = new Behavior ();
			coordinator.AddView (appBar, new CoordinatorLayout.LayoutParams (-1, -2) { Behavior = behavior });
			coordinator.Layout (0, 0, 1080, 1920);
			var target = new View (context);
			Console.WriteLine ($"J1 fling handled: {coordinator.OnNestedPreFling (target, 0, 4000)}");
			coordinator.OnNestedScrollAccepted (appBar, target, 2);
			Console.WriteLine ($"J1 tags: target {behavior.Tag (target)}, app bar {behavior.Tag (appBar)}; MCoordinatorLayout is the coordinator: {behavior.Coordinator == coordinator}");
		}
	}
}
