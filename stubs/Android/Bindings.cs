// Stand-in for Mono.Android's bindings of the Android framework, the support library and the Java libraries the
// bindings name: each reaches its stand-in Java class through JNIEnv.
using System;
using Android.Runtime;

namespace Java.Lang
{
	public partial class Object
	{
		/// <summary>Makes the Java object for this managed type with the given constructor.</summary>
		internal void Create (string signature, params JValue[] args)
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (handle, signature, args);
		}

		internal IntPtr Method (string name, string signature) => JNIEnv.GetMethodID (JNIEnv.GetObjectClass (handle), name, signature);

		internal static IntPtr CallStatic (string className, string name, string signature, params JValue[] args)
		{
			var cls = JNIEnv.FindClass (className);
			return JNIEnv.CallStaticObjectMethod (cls, JNIEnv.GetStaticMethodID (cls, name, signature), args);
		}
	}
}

namespace Android.Content
{
	/// <summary>
	/// Context is abstract in Android and in Mono.Android, so it cannot be created with new there;
	/// this stub is concrete, and Program creates Contexts with new Context ().
	/// </summary>
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object
	{
		public Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object
	{
		public Intent () { }
		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Intent PutExtra (string name, string value)
			=> GetObject<Intent> (JNIEnv.CallObjectMethod (Handle, Method ("putExtra", "(Ljava/lang/String;Ljava/lang/String;)Landroid/content/Intent;"), new JValue (JNIEnv.NewString (name)), new JValue (JNIEnv.NewString (value))), JniHandleOwnership.TransferLocalRef);

		public string GetStringExtra (string name)
			=> JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, Method ("getStringExtra", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (JNIEnv.NewString (name))), JniHandleOwnership.TransferLocalRef);
	}
}

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Android.Content.Context
	{
		public Activity () { }
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object
	{
		public Fragment () { }
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Support.V4.App
{
	[Register ("android/support/v4/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object
	{
		public Fragment () { }
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public class Bundle : Java.Lang.Object
	{
		public Bundle () { }
		protected Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public void PutString (string key, string value)
			=> JNIEnv.CallVoidMethod (Handle, Method ("putString", "(Ljava/lang/String;Ljava/lang/String;)V"), new JValue (JNIEnv.NewString (key)), new JValue (JNIEnv.NewString (value)));

		public string GetString (string key)
			=> JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, Method ("getString", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (JNIEnv.NewString (key))), JniHandleOwnership.TransferLocalRef);
	}

	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed class Parcel : Java.Lang.Object
	{
		internal Parcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public class Handler : Java.Lang.Object
	{
		public Handler () { }
		protected Handler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/os/AsyncTask", DoNotGenerateAcw = true)]
	public abstract class AsyncTask : Java.Lang.Object
	{
		protected AsyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		protected abstract Java.Lang.Object DoInBackground (params Java.Lang.Object[] native_parms);
	}
}

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public class Uri : Java.Lang.Object
	{
		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static Uri Parse (string uriString)
			=> GetObject<Uri> (CallStatic ("android/net/Uri", "parse", "(Ljava/lang/String;)Landroid/net/Uri;", new JValue (JNIEnv.NewString (uriString))), JniHandleOwnership.TransferLocalRef);
	}
}

namespace Android.Locations
{
	[Register ("android/location/Location", DoNotGenerateAcw = true)]
	public class Location : Java.Lang.Object
	{
		public Location (string provider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			=> Create ("(Ljava/lang/String;)V", new JValue (JNIEnv.NewString (provider)));
		protected Location (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public double Latitude {
			get => JNIEnv.CallDoubleMethod (Handle, Method ("getLatitude", "()D"));
			set => JNIEnv.CallVoidMethod (Handle, Method ("setLatitude", "(D)V"), new JValue (value));
		}

		public double Longitude {
			get => JNIEnv.CallDoubleMethod (Handle, Method ("getLongitude", "()D"));
			set => JNIEnv.CallVoidMethod (Handle, Method ("setLongitude", "(D)V"), new JValue (value));
		}
	}
}

namespace Android.Graphics
{
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object
	{
		internal Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static Bitmap CreateBitmap (int width, int height, Config config)
			=> GetObject<Bitmap> (CallStatic ("android/graphics/Bitmap", "createBitmap", "(IILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;", new JValue (width), new JValue (height), new JValue (config)), JniHandleOwnership.TransferLocalRef);

		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed class Config : Java.Lang.Enum
		{
			internal Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public static Config Argb8888 {
				get {
					var cls = JNIEnv.FindClass ("android/graphics/Bitmap$Config");
					return GetObject<Config> (JNIEnv.GetStaticObjectField (cls, JNIEnv.GetStaticFieldID (cls, "ARGB_8888", "Landroid/graphics/Bitmap$Config;")), JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		public View (Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			=> Create ("(Landroid/content/Context;)V", new JValue (context));
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public bool Enabled {
			get => JNIEnv.CallBooleanMethod (Handle, Method ("isEnabled", "()Z"));
			set => JNIEnv.CallVoidMethod (Handle, Method ("setEnabled", "(Z)V"), new JValue (value));
		}

		public bool PerformClick () => JNIEnv.CallBooleanMethod (Handle, Method ("performClick", "()Z"));
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public class ViewGroup : View
	{
		public ViewGroup (Android.Content.Context context) : base (context) { }
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public void AddView (View child, LayoutParams @params)
			=> JNIEnv.CallVoidMethod (Handle, Method ("addView", "(Landroid/view/View;Landroid/view/ViewGroup$LayoutParams;)V"), new JValue (child), new JValue (@params));

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public class LayoutParams : Java.Lang.Object
		{
			public LayoutParams (int width, int height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				=> Create ("(II)V", new JValue (width), new JValue (height));
			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}

namespace Android.Widget
{
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public class FrameLayout : Android.Views.ViewGroup
	{
		public FrameLayout (Android.Content.Context context) : base (context) { }
		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public class LinearLayout : Android.Views.ViewGroup
	{
		public LinearLayout (Android.Content.Context context) : base (context) { }
		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Support.Design.Widget
{
	[Register ("android/support/design/widget/CoordinatorLayout", DoNotGenerateAcw = true)]
	public class CoordinatorLayout : Android.Views.ViewGroup
	{
		public CoordinatorLayout (Android.Content.Context context) : base (context) { }
		protected CoordinatorLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public void Layout (int l, int t, int r, int b)
			=> JNIEnv.CallVoidMethod (Handle, Method ("layout", "(IIII)V"), new JValue (l), new JValue (t), new JValue (r), new JValue (b));

		public bool OnNestedPreFling (Android.Views.View target, float velocityX, float velocityY)
			=> JNIEnv.CallBooleanMethod (Handle, Method ("onNestedPreFling", "(Landroid/view/View;FF)Z"), new JValue (target), new JValue (velocityX), new JValue (velocityY));

		public void OnNestedScrollAccepted (Android.Views.View child, Android.Views.View target, int axes)
			=> JNIEnv.CallVoidMethod (Handle, Method ("onNestedScrollAccepted", "(Landroid/view/View;Landroid/view/View;I)V"), new JValue (child), new JValue (target), new JValue (axes));

		/// <summary>
		/// In the support library, CoordinatorLayout.Behavior is abstract and generic over the
		/// child view type; this stub is a plain concrete class with a public constructor.
		/// </summary>
		[Register ("android/support/design/widget/CoordinatorLayout$Behavior", DoNotGenerateAcw = true)]
		public class Behavior : Java.Lang.Object
		{
			public Behavior () { }
			protected Behavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}

		[Register ("android/support/design/widget/CoordinatorLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new class LayoutParams : Android.Views.ViewGroup.LayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public Behavior Behavior {
				get => GetObject<Behavior> (JNIEnv.CallObjectMethod (Handle, Method ("getBehavior", "()Landroid/support/design/widget/CoordinatorLayout$Behavior;")), JniHandleOwnership.TransferLocalRef);
				set => JNIEnv.CallVoidMethod (Handle, Method ("setBehavior", "(Landroid/support/design/widget/CoordinatorLayout$Behavior;)V"), new JValue (value));
			}
		}
	}

	[Register ("android/support/design/widget/AppBarLayout", DoNotGenerateAcw = true)]
	public class AppBarLayout : Android.Widget.LinearLayout
	{
		public AppBarLayout (Android.Content.Context context) : base (context) { }
		protected AppBarLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/support/design/widget/AppBarLayout$Behavior", DoNotGenerateAcw = true)]
		public class Behavior : CoordinatorLayout.Behavior
		{
			public Behavior () { }
			protected Behavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}

namespace Java.IO
{
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object
	{
		public File (string pathname) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			=> Create ("(Ljava/lang/String;)V", new JValue (JNIEnv.NewString (pathname)));
		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Path => JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, Method ("getPath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
	}
}

namespace Java.Util
{
	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object
	{
		public Date (long date) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) => Create ("(J)V", new JValue (date));
		protected Date (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Net
{
	[Register ("java/net/HttpURLConnection", DoNotGenerateAcw = true)]
	public abstract class HttpURLConnection : Java.Lang.Object
	{
		protected HttpURLConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	sealed class HttpURLConnectionInvoker : HttpURLConnection
	{
		public HttpURLConnectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/Executor", "", "Java.Util.Concurrent.IExecutorInvoker")]
	public interface IExecutor : IJavaObject
	{
	}

	[Register ("java/util/concurrent/Executor", DoNotGenerateAcw = true)]
	sealed class IExecutorInvoker : Java.Lang.Object, IExecutor
	{
		public IExecutorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Org.Json
{
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object
	{
		public JSONObject (string json) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			=> Create ("(Ljava/lang/String;)V", new JValue (JNIEnv.NewString (json)));
		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string OptString (string name)
			=> JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, Method ("optString", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (JNIEnv.NewString (name))), JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// This stub has no public constructor, unlike org.json's JSONArray, which has JSONArray() and
	/// JSONArray(String).
	/// </summary>
	[Register ("org/json/JSONArray", DoNotGenerateAcw = true)]
	public class JSONArray : Java.Lang.Object
	{
		protected JSONArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int Length () => JNIEnv.CallIntMethod (Handle, Method ("length", "()I"));
	}
}

namespace Bolts
{
	[Register ("bolts/Task", DoNotGenerateAcw = true)]
	public class Task : Java.Lang.Object
	{
		protected Task (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public bool IsCompleted => JNIEnv.CallBooleanMethod (Handle, Method ("isCompleted", "()Z"));

		public Java.Lang.Object Result => GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, Method ("getResult", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
	}
}
