/*
 * Checks the managed binding of a Java BaseBehavior from both sides. A managed subclass is
 * attached to a CoordinatorLayout, and the layout and nested-scroll calls made there must reach
 * its overrides. A bare Java instance created through JNI must come back wrapped as
 * BaseBehaviorInvoker. The last two tests check Java-to-managed type lookup and library resource
 * ids.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Content;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Views;
using Com.Syvetor.Basebehavior;
using Xunit;

namespace Backend.Tests
{
	public class PlatformTests
	{
		/// <summary>
		/// Records each override call as a string in Calls, so the tests can check which callbacks
		/// the coordinator made and in what order.
		/// </summary>
		class Behavior : BaseBehavior
		{
			public readonly List<string> Calls = new List<string> ();

			/// <summary>
			/// Logs whether the coordinator passed in equals MCoordinatorLayout, so "init True"
			/// shows the field is already set when OnInit runs.
			/// </summary>
			protected override void OnInit (CoordinatorLayout p0, AppBarLayout p1) => Calls.Add ("init " + (p0 == MCoordinatorLayout));

			protected override View GetSupportedScrollTarget (View p0)
			{
				Calls.Add ("target");
				return base.GetSupportedScrollTarget (p0);
			}

			/// <summary>
			/// Returns true for any positive second velocity without calling base; for -5 it falls
			/// back to base, which the test expects to return false.
			/// </summary>
			public override bool OnNestedPreFling (CoordinatorLayout p0, AppBarLayout p1, View p2, float p3, float p4)
				=> p4 > 0 || base.OnNestedPreFling (p0, p1, p2, p3, p4);

			public CoordinatorLayout Coordinator { get => MCoordinatorLayout; set => MCoordinatorLayout = value; }

			/// <summary>
			/// Exposes the protected GetViewTag: an untagged view gives -1 when create is false,
			/// and tagged views get ids 1, 2 in the order they were tagged.
			/// </summary>
			public long Tag (View view, bool create) => GetViewTag (view, create);
		}

		[Fact]
		public void BaseBehaviorSubclassIsDrivenByTheJavaSide ()
		{
			var context = new Context ();
			var coordinator = new CoordinatorLayout (context);
			var appBar = new AppBarLayout (context);
			var behavior = new Behavior ();
			coordinator.AddView (appBar, new CoordinatorLayout.LayoutParams (-1, -2) { Behavior = behavior });
			coordinator.Layout (0, 0, 100, 100);
			// The second layout pass must not call OnInit again, as the next assertion shows.
			coordinator.Layout (0, 0, 100, 100);
			Assert.Equal (new[] { "init True" }, behavior.Calls);
			Assert.Same (coordinator, behavior.Coordinator);

			var target = new View (context);
			Assert.True (coordinator.OnNestedPreFling (target, 0, 5));
			Assert.False (coordinator.OnNestedPreFling (target, 0, -5));
			Assert.Equal (-1, behavior.Tag (target, false));
			// Accepting the nested scroll makes the behavior look up the scroll target, which logs
			// "target" and tags the view with id 1.
			coordinator.OnNestedScrollAccepted (appBar, target, 2);
			Assert.Equal (new[] { "init True", "target" }, behavior.Calls);
			Assert.Equal (1, behavior.Tag (target, false));
			Assert.Equal (2, behavior.Tag (appBar, true));

			var other = new CoordinatorLayout (context);
			behavior.Coordinator = other;
			Assert.Same (other, behavior.Coordinator);
			behavior.Coordinator = null;
			Assert.Null (behavior.Coordinator);
		}

		[Fact]
		public void JavaOnlyBaseBehaviorIsWrappedAndOtherClassesAreRefused ()
		{
			IntPtr javaClass = JNIEnv.FindClass ("com/syvetor/basebehavior/BaseBehavior");
			IntPtr constructor = JNIEnv.GetMethodID (javaClass, "<init>", "()V");
			IntPtr handle = JNIEnv.StartCreateInstance (javaClass, constructor);
			JNIEnv.FinishCreateInstance (handle, javaClass, constructor);
			// DoNotTransfer leaves ownership of the JNI handle with this code.
			var wrapped = Java.Lang.Object.GetObject<BaseBehavior> (handle, JniHandleOwnership.DoNotTransfer);
			Assert.IsType<BaseBehaviorInvoker> (wrapped);
			var context = new Context ();
			Assert.False (wrapped.OnNestedPreFling (new CoordinatorLayout (context), new AppBarLayout (context), new View (context), 0, 5));

			var view = new View (context);
			// A plain View handle is not a BaseBehavior, so wrapping it throws instead of
			// returning an invoker.
			Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<BaseBehavior> (view.Handle, JniHandleOwnership.DoNotTransfer));
		}

		[Fact]
		public void TypeRegistrationsRunAtStartAndLookUpMappedTypes ()
		{
			JNIEnv.Initialize ();
			Assert.Equal (typeof (BaseBehavior), Java.Interop.TypeManager.GetJavaToManagedType ("com/syvetor/basebehavior/BaseBehavior"));

			// Lookup is a non-public static method that takes "javaName:assemblyQualifiedName"
			// entries and returns the mapped type, or null for an unlisted name.
			var lookup = typeof (BaseBehavior).Assembly.GetType ("Java.Interop.__TypeRegistrations").GetMethod ("Lookup", BindingFlags.NonPublic | BindingFlags.Static);
			var mappings = new[] { "com/syvetor/basebehavior/BaseBehavior:" + typeof (BaseBehavior).AssemblyQualifiedName };
			Assert.Equal (typeof (BaseBehavior), lookup.Invoke (null, new object[] { mappings, "com/syvetor/basebehavior/BaseBehavior" }));
			Assert.Null (lookup.Invoke (null, new object[] { mappings, "com/syvetor/basebehavior/Other" }));
		}

		[Fact]
		public void ResourceIdsAreUpdatedOnceFromTheAppDesigner ()
		{
			Assert.Equal (0x7f080000, ZXing.Mobile.Resource.Id.contentFrame);
			Assert.Equal (0x7f040000, HockeyApp.Resource.Color.hockeyapp_background_header);
			Assert.Equal (0x7f030001, ZXing.Mobile.Resource.Layout.zxingscannerfragmentlayout);
			Assert.Equal (0x7f070012, HockeyApp.Resource.Id.button_login);
			// The counter proves the resource update ran exactly once.
			Assert.Equal (1, App.Resource.Updates);
		}
	}
}
