/*
 * Wraps a Java like-button view, its nested Java enums and its error-listener interface so C# code
 * can drive them through JNI. The instance property and the enum accessors look up JNI method and
 * field IDs on first use, cache them in static fields, then call into Java. When the runtime type
 * is a C# subclass, calls go non-virtually through ThresholdClass, so Java does not dispatch back
 * into a C# override. The static n_ methods are entry points that Java calls, and each
 * Get...Handler builds and caches the delegate for one of them. The Error event turns listener
 * callbacks into a .NET event through an implementor object held by a weak reference.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Share.Widget
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView']"
	[global::Android.Runtime.Register ("com/facebook/share/widget/LikeView", DoNotGenerateAcw=true)]
	public partial class LikeView : global::Android.Widget.FrameLayout {
		/// <summary>
		/// Cached JNI class reference for the Java LikeView class; zero until class_ref is first
		/// read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class_ref so that every ID lookup in this class resolves against the Java
		/// LikeView class rather than FrameLayout.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass store the resolved handle there,
				// so later reads can reuse it instead of repeating the class lookup.
				return global::Android.Runtime.JNIEnv.FindClass ("com/facebook/share/widget/LikeView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Marks the Java class where this wrapper's bindings stop; the accessors use it as the
		/// target of non-virtual calls when a C# subclass is the runtime type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in the accessors to tell an exact LikeView from a C#
		/// subclass, which decides between virtual and non-virtual JNI dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LikeView); }
		}

		/// <summary>
		/// Wraps an already existing Java instance; transfer says whether this wrapper takes
		/// ownership of javaReference or only borrows it.
		/// </summary>
		protected LikeView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView']/constructor[@name='LikeView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		static IntPtr id_ctor_Landroid_content_Context_;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView']/method[@name='getOnErrorListener' and count(parameter)=0]"
		static Delegate cb_getOnErrorListener;
		/// <summary>
		/// Connector named in the Register attribute on the OnErrorListener getter. It builds the
		/// native-callable delegate for n_GetOnErrorListener once and caches it in
		/// cb_getOnErrorListener, so every later request returns the same delegate.
		/// </summary>
		static Delegate GetGetOnErrorListenerHandler ()
		{
			// The delegate is created only on the first call; afterwards the cached one is
			// returned.
			if (cb_getOnErrorListener == null)
				cb_getOnErrorListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnErrorListener);
			return cb_getOnErrorListener;
		}

		/// <summary>
		/// Called from Java when it invokes getOnErrorListener on an object with a C# peer. It
		/// finds the C# wrapper for native__this without taking ownership, because the caller still
		/// owns that reference, then reads the virtual property so a C# override can answer.
		/// </summary>
		static IntPtr n_GetOnErrorListener (IntPtr jnienv, IntPtr native__this)
		{
			Xamarin.Facebook.Share.Widget.LikeView __this = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects a JNI handle back, so the listener wrapper is turned into a local
			// reference that the caller receives.
			return JNIEnv.ToLocalJniHandle (__this.OnErrorListener);
		}
// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView']/method[@name='setOnErrorListener' and count(parameter)=1 and parameter[1][@type='com.facebook.share.widget.LikeView.OnErrorListener']]"
		static Delegate cb_setOnErrorListener_Lcom_facebook_share_widget_LikeView_OnErrorListener_;
		/// <summary>
		/// Connector named in the Register attribute on the OnErrorListener setter; like the
		/// getter's connector, it caches its delegate after the first call.
		/// </summary>
		static Delegate GetSetOnErrorListener_Lcom_facebook_share_widget_LikeView_OnErrorListener_Handler ()
		{
			if (cb_setOnErrorListener_Lcom_facebook_share_widget_LikeView_OnErrorListener_ == null)
				cb_setOnErrorListener_Lcom_facebook_share_widget_LikeView_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnErrorListener_Lcom_facebook_share_widget_LikeView_OnErrorListener_);
			return cb_setOnErrorListener_Lcom_facebook_share_widget_LikeView_OnErrorListener_;
		}

		/// <summary>
		/// Java entry point for setOnErrorListener. Both incoming handles are borrowed
		/// (DoNotTransfer) and converted to C# wrappers before the assignment.
		/// </summary>
		static void n_SetOnErrorListener_Lcom_facebook_share_widget_LikeView_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onErrorListener)
		{
			Xamarin.Facebook.Share.Widget.LikeView __this = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Xamarin.Facebook.Share.Widget.LikeView.IOnErrorListener onErrorListener = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView.IOnErrorListener> (native_onErrorListener, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property lets a C# subclass override intercept the
			// call; the base setter then forwards the value to Java.
			__this.OnErrorListener = onErrorListener;
		}

		/// <summary>
		/// JNI method IDs for getOnErrorListener and setOnErrorListener, resolved lazily by the
		/// property accessors and zero until then.
		/// </summary>
		static IntPtr id_getOnErrorListener;
		static IntPtr id_setOnErrorListener_Lcom_facebook_share_widget_LikeView_OnErrorListener_;
		/// <summary>
		/// The getter and setter each resolve their Java method ID once. An exact LikeView calls
		/// Java virtually, while a C# subclass calls the Java implementation directly through
		/// ThresholdClass. This direct call keeps Java from routing back into an overriding C#
		/// property and recursing.
		/// </summary>
		public virtual Xamarin.Facebook.Share.Widget.LikeView.IOnErrorListener OnErrorListener {
			[Register ("getOnErrorListener", "()Lcom/facebook/share/widget/LikeView$OnErrorListener;", "GetGetOnErrorListenerHandler")]
			get {
				// Lazy lookup: the first read pays for GetMethodID, and later reads reuse the
				// cached ID.
				if (id_getOnErrorListener == IntPtr.Zero)
					id_getOnErrorListener = JNIEnv.GetMethodID (class_ref, "getOnErrorListener", "()Lcom/facebook/share/widget/LikeView$OnErrorListener;");
				try {
					// Example: for a C# class MyLikeView deriving from LikeView, GetType() is
					// typeof(MyLikeView), not ThresholdType, so the else branch runs. That branch
					// resolves the method ID against ThresholdClass on every call and invokes it
					// non-virtually.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView.IOnErrorListener> (JNIEnv.CallObjectMethod (Handle, id_getOnErrorListener), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView.IOnErrorListener> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOnErrorListener", "()Lcom/facebook/share/widget/LikeView$OnErrorListener;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The third Register argument names the connector method that Java uses to reach
			// n_SetOnErrorListener... when a subclass overrides this setter.
			[Register ("setOnErrorListener", "(Lcom/facebook/share/widget/LikeView$OnErrorListener;)V", "GetSetOnErrorListener_Lcom_facebook_share_widget_LikeView_OnErrorListener_Handler")]
			set {
				// Resolved once and then reused, the same as the getter's ID.
				if (id_setOnErrorListener_Lcom_facebook_share_widget_LikeView_OnErrorListener_ == IntPtr.Zero)
					id_setOnErrorListener_Lcom_facebook_share_widget_LikeView_OnErrorListener_ = JNIEnv.GetMethodID (class_ref, "setOnErrorListener", "(Lcom/facebook/share/widget/LikeView$OnErrorListener;)V");
				try {
					// JNI calls take their arguments as a JValue array; the single element wraps
					// the listener's Java handle.
					JValue[] __args = new JValue[] { new JValue (value) };
					// Uses the same exact-type test as the getter, so subclasses reach the Java
					// setter non-virtually and do not loop back into their own override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setOnErrorListener_Lcom_facebook_share_widget_LikeView_OnErrorListener_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnErrorListener", "(Lcom/facebook/share/widget/LikeView$OnErrorListener;)V"), __args);
				} finally {
				}
			}
		}
// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView']/method[@name='setAuxiliaryViewPosition' and count(parameter)=1 and parameter[1][@type='com.facebook.share.widget.LikeView.AuxiliaryViewPosition']]"
		static Delegate cb_setAuxiliaryViewPosition_Lcom_facebook_share_widget_LikeView_AuxiliaryViewPosition_;
		static IntPtr id_setAuxiliaryViewPosition_Lcom_facebook_share_widget_LikeView_AuxiliaryViewPosition_;
		/// <summary>
		/// Connector for setAuxiliaryViewPosition; it lazily creates and caches the delegate that
		/// lets Java call n_SetAuxiliaryViewPosition....
		/// </summary>
		static Delegate GetSetAuxiliaryViewPosition_Lcom_facebook_share_widget_LikeView_AuxiliaryViewPosition_Handler ()
		{
			if (cb_setAuxiliaryViewPosition_Lcom_facebook_share_widget_LikeView_AuxiliaryViewPosition_ == null)
				cb_setAuxiliaryViewPosition_Lcom_facebook_share_widget_LikeView_AuxiliaryViewPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAuxiliaryViewPosition_Lcom_facebook_share_widget_LikeView_AuxiliaryViewPosition_);
			return cb_setAuxiliaryViewPosition_Lcom_facebook_share_widget_LikeView_AuxiliaryViewPosition_;
		}

		/// <summary>
		/// Java entry point. It borrows both handles, wraps the enum handle as an
		/// AuxiliaryViewPosition and calls the instance's SetAuxiliaryViewPosition.
		/// </summary>
		static void n_SetAuxiliaryViewPosition_Lcom_facebook_share_widget_LikeView_AuxiliaryViewPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_auxiliaryViewPosition)
		{
			Xamarin.Facebook.Share.Widget.LikeView __this = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Xamarin.Facebook.Share.Widget.LikeView.AuxiliaryViewPosition auxiliaryViewPosition = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView.AuxiliaryViewPosition> (native_auxiliaryViewPosition, JniHandleOwnership.DoNotTransfer);
			__this.SetAuxiliaryViewPosition (auxiliaryViewPosition);
		}
// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView']/method[@name='setForegroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		static Delegate cb_setForegroundColor_I;
		static IntPtr id_setForegroundColor_I;
		/// <summary>
		/// Connector for setForegroundColor(int); it caches its delegate after the first call.
		/// </summary>
		static Delegate GetSetForegroundColor_IHandler ()
		{
			if (cb_setForegroundColor_I == null)
				cb_setForegroundColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetForegroundColor_I);
			return cb_setForegroundColor_I;
		}

		/// <summary>
		/// A JNI int maps directly to a C# int, so the color value arrives and passes through with
		/// no wrapper conversion.
		/// </summary>
		static void n_SetForegroundColor_I (IntPtr jnienv, IntPtr native__this, int foregroundColor)
		{
			Xamarin.Facebook.Share.Widget.LikeView __this = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetForegroundColor (foregroundColor);
		}
// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView']/method[@name='setFragment' and count(parameter)=1 and parameter[1][@type='android.app.Fragment']]"
		static Delegate cb_setFragment_Landroid_app_Fragment_;
		static IntPtr id_setFragment_Landroid_app_Fragment_;
		/// <summary>
		/// Connector for the setFragment overload that takes android.app.Fragment; the JNI
		/// signature in the field name keeps it apart from the support-library overload below.
		/// </summary>
		static Delegate GetSetFragment_Landroid_app_Fragment_Handler ()
		{
			if (cb_setFragment_Landroid_app_Fragment_ == null)
				cb_setFragment_Landroid_app_Fragment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFragment_Landroid_app_Fragment_);
			return cb_setFragment_Landroid_app_Fragment_;
		}

		/// <summary>
		/// Wraps the borrowed handle as an Android.App.Fragment, so C# overload resolution picks
		/// the matching SetFragment.
		/// </summary>
		static void n_SetFragment_Landroid_app_Fragment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fragment)
		{
			Xamarin.Facebook.Share.Widget.LikeView __this = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Fragment fragment = global::Java.Lang.Object.GetObject<global::Android.App.Fragment> (native_fragment, JniHandleOwnership.DoNotTransfer);
			__this.SetFragment (fragment);
		}
// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView']/method[@name='setFragment' and count(parameter)=1 and parameter[1][@type='android.support.v4.app.Fragment']]"
		static Delegate cb_setFragment_Landroid_support_v4_app_Fragment_;
		static IntPtr id_setFragment_Landroid_support_v4_app_Fragment_;
		/// <summary>
		/// Connector for the setFragment overload that takes the support-library Fragment; its
		/// cached delegate is separate from the other overload's delegate.
		/// </summary>
		static Delegate GetSetFragment_Landroid_support_v4_app_Fragment_Handler ()
		{
			if (cb_setFragment_Landroid_support_v4_app_Fragment_ == null)
				cb_setFragment_Landroid_support_v4_app_Fragment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFragment_Landroid_support_v4_app_Fragment_);
			return cb_setFragment_Landroid_support_v4_app_Fragment_;
		}

		/// <summary>
		/// Same flow as the platform-Fragment entry point, but the handle is wrapped as
		/// Android.Support.V4.App.Fragment so that the other overload is chosen.
		/// </summary>
		static void n_SetFragment_Landroid_support_v4_app_Fragment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fragment)
		{
			Xamarin.Facebook.Share.Widget.LikeView __this = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.App.Fragment fragment = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.Fragment> (native_fragment, JniHandleOwnership.DoNotTransfer);
			__this.SetFragment (fragment);
		}
// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView']/method[@name='setHorizontalAlignment' and count(parameter)=1 and parameter[1][@type='com.facebook.share.widget.LikeView.HorizontalAlignment']]"
		static Delegate cb_setHorizontalAlignment_Lcom_facebook_share_widget_LikeView_HorizontalAlignment_;
		static IntPtr id_setHorizontalAlignment_Lcom_facebook_share_widget_LikeView_HorizontalAlignment_;
		/// <summary>
		/// Connector for setHorizontalAlignment; it caches its delegate after the first call.
		/// </summary>
		static Delegate GetSetHorizontalAlignment_Lcom_facebook_share_widget_LikeView_HorizontalAlignment_Handler ()
		{
			if (cb_setHorizontalAlignment_Lcom_facebook_share_widget_LikeView_HorizontalAlignment_ == null)
				cb_setHorizontalAlignment_Lcom_facebook_share_widget_LikeView_HorizontalAlignment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHorizontalAlignment_Lcom_facebook_share_widget_LikeView_HorizontalAlignment_);
			return cb_setHorizontalAlignment_Lcom_facebook_share_widget_LikeView_HorizontalAlignment_;
		}

		/// <summary>
		/// Borrows the enum handle, wraps it as HorizontalAlignment and forwards it to the instance
		/// method.
		/// </summary>
		static void n_SetHorizontalAlignment_Lcom_facebook_share_widget_LikeView_HorizontalAlignment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_horizontalAlignment)
		{
			Xamarin.Facebook.Share.Widget.LikeView __this = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Xamarin.Facebook.Share.Widget.LikeView.HorizontalAlignment horizontalAlignment = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView.HorizontalAlignment> (native_horizontalAlignment, JniHandleOwnership.DoNotTransfer);
			__this.SetHorizontalAlignment (horizontalAlignment);
		}
// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView']/method[@name='setLikeViewStyle' and count(parameter)=1 and parameter[1][@type='com.facebook.share.widget.LikeView.Style']]"
		static Delegate cb_setLikeViewStyle_Lcom_facebook_share_widget_LikeView_Style_;
		static IntPtr id_setLikeViewStyle_Lcom_facebook_share_widget_LikeView_Style_;
		/// <summary>
		/// Connector for setLikeViewStyle; it caches its delegate after the first call.
		/// </summary>
		static Delegate GetSetLikeViewStyle_Lcom_facebook_share_widget_LikeView_Style_Handler ()
		{
			if (cb_setLikeViewStyle_Lcom_facebook_share_widget_LikeView_Style_ == null)
				cb_setLikeViewStyle_Lcom_facebook_share_widget_LikeView_Style_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLikeViewStyle_Lcom_facebook_share_widget_LikeView_Style_);
			return cb_setLikeViewStyle_Lcom_facebook_share_widget_LikeView_Style_;
		}

		/// <summary>
		/// Borrows the enum handle, wraps it as Style and forwards it to SetLikeViewStyle on the
		/// resolved instance.
		/// </summary>
		static void n_SetLikeViewStyle_Lcom_facebook_share_widget_LikeView_Style_ (IntPtr jnienv, IntPtr native__this, IntPtr native_likeViewStyle)
		{
			Xamarin.Facebook.Share.Widget.LikeView __this = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Xamarin.Facebook.Share.Widget.LikeView.Style likeViewStyle = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView.Style> (native_likeViewStyle, JniHandleOwnership.DoNotTransfer);
			__this.SetLikeViewStyle (likeViewStyle);
		}
// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView']/method[@name='setObjectIdAndType' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.facebook.share.widget.LikeView.ObjectType']]"
		static Delegate cb_setObjectIdAndType_Ljava_lang_String_Lcom_facebook_share_widget_LikeView_ObjectType_;
		static IntPtr id_setObjectIdAndType_Ljava_lang_String_Lcom_facebook_share_widget_LikeView_ObjectType_;
		/// <summary>
		/// Connector for the two-argument setObjectIdAndType; the delegate type has four IntPtr
		/// slots: the JNI environment, the target object and the two arguments.
		/// </summary>
		static Delegate GetSetObjectIdAndType_Ljava_lang_String_Lcom_facebook_share_widget_LikeView_ObjectType_Handler ()
		{
			if (cb_setObjectIdAndType_Ljava_lang_String_Lcom_facebook_share_widget_LikeView_ObjectType_ == null)
				cb_setObjectIdAndType_Ljava_lang_String_Lcom_facebook_share_widget_LikeView_ObjectType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetObjectIdAndType_Ljava_lang_String_Lcom_facebook_share_widget_LikeView_ObjectType_);
			return cb_setObjectIdAndType_Ljava_lang_String_Lcom_facebook_share_widget_LikeView_ObjectType_;
		}

		/// <summary>
		/// Java entry point that converts a Java string and an ObjectType handle before calling
		/// SetObjectIdAndType.
		/// </summary>
		static void n_SetObjectIdAndType_Ljava_lang_String_Lcom_facebook_share_widget_LikeView_ObjectType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_objectId, IntPtr native_objectType)
		{
			Xamarin.Facebook.Share.Widget.LikeView __this = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a C# string; DoNotTransfer leaves the incoming
			// reference owned by the caller.
			string objectId = JNIEnv.GetString (native_objectId, JniHandleOwnership.DoNotTransfer);
			Xamarin.Facebook.Share.Widget.LikeView.ObjectType objectType = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView.ObjectType> (native_objectType, JniHandleOwnership.DoNotTransfer);
			__this.SetObjectIdAndType (objectId, objectType);
		}

		/// <summary>
		/// Adapts the Java listener to a .NET event. The add accessor uses the implementor held in
		/// the weak reference or creates one with the factory below, installs it as
		/// OnErrorListener, then adds the handler. The remove accessor takes the handler off the
		/// implementor, and once __IsEmpty reports no handlers left it sets OnErrorListener to
		/// null.
		/// </summary>
		public event EventHandler<ErrorEventArgs> Error {
			add {
				// The four arguments are: the weak-reference slot, a factory for a new
				// implementor, how to install it on the view, and how to attach this handler.
				global::Java.Interop.EventHelper.AddEventHandler<Xamarin.Facebook.Share.Widget.LikeView.IOnErrorListener, Xamarin.Facebook.Share.Widget.LikeView.IOnErrorListenerImplementor>(
						ref weak_implementor___SetOnErrorListener,
						__CreateIOnErrorListenerImplementor,
						__v => OnErrorListener = __v,
						__h => __h.Handler += value);
			}
			// Uses __IsEmpty to decide when the last handler has gone; only then is the Java
			// listener cleared.
			remove {
				// The setter lambda ignores its argument and always assigns null, so removing the
				// last handler detaches the listener from the Java view.
				global::Java.Interop.EventHelper.RemoveEventHandler<Xamarin.Facebook.Share.Widget.LikeView.IOnErrorListener, Xamarin.Facebook.Share.Widget.LikeView.IOnErrorListenerImplementor>(
						ref weak_implementor___SetOnErrorListener,
						Xamarin.Facebook.Share.Widget.LikeView.IOnErrorListenerImplementor.__IsEmpty,
						__v => OnErrorListener = null,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Holds the implementor that backs the Error event; being weak, this field alone does not
		/// keep the implementor alive.
		/// </summary>
		WeakReference weak_implementor___SetOnErrorListener;

		/// <summary>
		/// Passes this view as the sender, so every Error handler receives the LikeView that raised
		/// it.
		/// </summary>
		Xamarin.Facebook.Share.Widget.LikeView.IOnErrorListenerImplementor __CreateIOnErrorListenerImplementor ()
		{
			return new Xamarin.Facebook.Share.Widget.LikeView.IOnErrorListenerImplementor (this);
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView.AuxiliaryViewPosition']"
		[global::Android.Runtime.Register ("com/facebook/share/widget/LikeView$AuxiliaryViewPosition", DoNotGenerateAcw=true)]
		public sealed partial class AuxiliaryViewPosition : global::Java.Lang.Enum {
			/// <summary>
			/// Cached JNI class reference for the Java AuxiliaryViewPosition enum, filled on first
			/// use of class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return global::Android.Runtime.JNIEnv.FindClass ("com/facebook/share/widget/LikeView$AuxiliaryViewPosition", ref java_class_handle);
				}
			}

			/// <summary>
			/// Internal, so C# code cannot make new enum values; instances only wrap constants read
			/// from Java.
			/// </summary>
			internal AuxiliaryViewPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// For an enum wrapper the threshold is simply this Java enum class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AuxiliaryViewPosition); }
			}

			/// <summary>
			/// Cached field ID for the Java BOTTOM constant; zero until Bottom is first read.
			/// </summary>
			static IntPtr BOTTOM_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView.AuxiliaryViewPosition']/field[@name='BOTTOM']"
			[Register ("BOTTOM")]
			public static global::Xamarin.Facebook.Share.Widget.LikeView.AuxiliaryViewPosition Bottom {
				// Each read fetches the Java static field and wraps it; TransferLocalRef hands the
				// returned local reference to the wrapper, which then owns it.
				get {
					// The field ID is looked up once by name and type signature, then reused.
					if (BOTTOM_jfieldId == IntPtr.Zero)
						BOTTOM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOTTOM", "Lcom/facebook/share/widget/LikeView$AuxiliaryViewPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BOTTOM_jfieldId);
					return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView.AuxiliaryViewPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached field ID for INLINE, filled lazily by the Inline getter.
			/// </summary>
			static IntPtr INLINE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView.AuxiliaryViewPosition']/field[@name='INLINE']"
			[Register ("INLINE")]
			public static global::Xamarin.Facebook.Share.Widget.LikeView.AuxiliaryViewPosition Inline {
				// Same flow as Bottom: resolve the field ID once, read the static field, then wrap
				// the local reference.
				get {
					if (INLINE_jfieldId == IntPtr.Zero)
						INLINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INLINE", "Lcom/facebook/share/widget/LikeView$AuxiliaryViewPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INLINE_jfieldId);
					return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView.AuxiliaryViewPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached field ID for TOP, filled lazily by the Top getter.
			/// </summary>
			static IntPtr TOP_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView.AuxiliaryViewPosition']/field[@name='TOP']"
			[Register ("TOP")]
			public static global::Xamarin.Facebook.Share.Widget.LikeView.AuxiliaryViewPosition Top {
				// Same flow as Bottom, applied to the TOP constant.
				get {
					if (TOP_jfieldId == IntPtr.Zero)
						TOP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOP", "Lcom/facebook/share/widget/LikeView$AuxiliaryViewPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TOP_jfieldId);
					return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView.AuxiliaryViewPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;

			/// <summary>
			/// Cached method ID for the Java static values() method.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView.AuxiliaryViewPosition']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/facebook/share/widget/LikeView$AuxiliaryViewPosition;", "")]
			public static unsafe global::Xamarin.Facebook.Share.Widget.LikeView.AuxiliaryViewPosition[] Values ()
			{
				// Resolved once against the enum class; later calls reuse it.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/facebook/share/widget/LikeView$AuxiliaryViewPosition;");
				try {
					// Java returns a new array reference; GetArray takes ownership of it and
					// builds a C# array of AuxiliaryViewPosition wrappers, one per Java constant.
					return (Xamarin.Facebook.Share.Widget.LikeView.AuxiliaryViewPosition[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Xamarin.Facebook.Share.Widget.LikeView.AuxiliaryViewPosition));
				} finally {
				}
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView.HorizontalAlignment']"
		[global::Android.Runtime.Register ("com/facebook/share/widget/LikeView$HorizontalAlignment", DoNotGenerateAcw=true)]
		public sealed partial class HorizontalAlignment : global::Java.Lang.Enum {
			/// <summary>
			/// Cached JNI class reference for the Java HorizontalAlignment enum.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return global::Android.Runtime.JNIEnv.FindClass ("com/facebook/share/widget/LikeView$HorizontalAlignment", ref java_class_handle);
				}
			}

			/// <summary>
			/// Internal constructor; values come only from the static accessors or from handles
			/// passed in by Java.
			/// </summary>
			internal HorizontalAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The threshold is the Java HorizontalAlignment class itself.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (HorizontalAlignment); }
			}

			/// <summary>
			/// Cached field ID for CENTER, filled lazily by the Center getter.
			/// </summary>
			static IntPtr CENTER_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView.HorizontalAlignment']/field[@name='CENTER']"
			[Register ("CENTER")]
			public static global::Xamarin.Facebook.Share.Widget.LikeView.HorizontalAlignment Center {
				// Resolves the field ID once, then on each read wraps the static field value and
				// takes ownership of its local reference.
				get {
					if (CENTER_jfieldId == IntPtr.Zero)
						CENTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CENTER", "Lcom/facebook/share/widget/LikeView$HorizontalAlignment;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CENTER_jfieldId);
					return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView.HorizontalAlignment> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached field ID for LEFT, filled lazily by the Left getter.
			/// </summary>
			static IntPtr LEFT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView.HorizontalAlignment']/field[@name='LEFT']"
			[Register ("LEFT")]
			public static global::Xamarin.Facebook.Share.Widget.LikeView.HorizontalAlignment Left {
				// Same flow as Center, applied to LEFT.
				get {
					if (LEFT_jfieldId == IntPtr.Zero)
						LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT", "Lcom/facebook/share/widget/LikeView$HorizontalAlignment;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LEFT_jfieldId);
					return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView.HorizontalAlignment> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached field ID for RIGHT, filled lazily by the Right getter.
			/// </summary>
			static IntPtr RIGHT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView.HorizontalAlignment']/field[@name='RIGHT']"
			[Register ("RIGHT")]
			public static global::Xamarin.Facebook.Share.Widget.LikeView.HorizontalAlignment Right {
				// Same flow as Center, applied to RIGHT.
				get {
					if (RIGHT_jfieldId == IntPtr.Zero)
						RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT", "Lcom/facebook/share/widget/LikeView$HorizontalAlignment;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RIGHT_jfieldId);
					return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView.HorizontalAlignment> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;

			/// <summary>
			/// Cached method ID for HorizontalAlignment.values().
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView.HorizontalAlignment']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/facebook/share/widget/LikeView$HorizontalAlignment;", "")]
			public static unsafe global::Xamarin.Facebook.Share.Widget.LikeView.HorizontalAlignment[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/facebook/share/widget/LikeView$HorizontalAlignment;");
				try {
					// Converts the returned Java array into a C# array and takes ownership of the
					// array reference.
					return (Xamarin.Facebook.Share.Widget.LikeView.HorizontalAlignment[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Xamarin.Facebook.Share.Widget.LikeView.HorizontalAlignment));
				} finally {
				}
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView.ObjectType']"
		[global::Android.Runtime.Register ("com/facebook/share/widget/LikeView$ObjectType", DoNotGenerateAcw=true)]
		public sealed partial class ObjectType : global::Java.Lang.Enum {
			/// <summary>
			/// Cached JNI class reference for the Java ObjectType enum.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return global::Android.Runtime.JNIEnv.FindClass ("com/facebook/share/widget/LikeView$ObjectType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Internal constructor; ObjectType values are always wrappers around Java objects.
			/// </summary>
			internal ObjectType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ObjectType); }
			}

			/// <summary>
			/// Field ID for DEFAULT, shared by its getter and setter so whichever runs first
			/// resolves it.
			/// </summary>
			static IntPtr DEFAULT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView.ObjectType']/field[@name='DEFAULT']"
			[Register ("DEFAULT")]
			public static global::Xamarin.Facebook.Share.Widget.LikeView.ObjectType Default {
				// Reads the Java static field and wraps it, taking ownership of the local
				// reference.
				get {
					if (DEFAULT_jfieldId == IntPtr.Zero)
						DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT", "Lcom/facebook/share/widget/LikeView$ObjectType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEFAULT_jfieldId);
					return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes the Java static field DEFAULT, so the change is visible to Java code that
				// reads it.
				set {
					if (DEFAULT_jfieldId == IntPtr.Zero)
						DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT", "Lcom/facebook/share/widget/LikeView$ObjectType;");
					// The value is turned into a local JNI reference because SetStaticField needs
					// a raw handle.
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, DEFAULT_jfieldId, __ret);
					} finally {
						// Deleting the local reference in finally releases it even when
						// SetStaticField throws.
						JNIEnv.DeleteLocalRef (__ret);
					}
				}
			}

			/// <summary>
			/// Cached field ID for OPEN_GRAPH, filled lazily by the OpenGraph getter.
			/// </summary>
			static IntPtr OPEN_GRAPH_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView.ObjectType']/field[@name='OPEN_GRAPH']"
			[Register ("OPEN_GRAPH")]
			public static global::Xamarin.Facebook.Share.Widget.LikeView.ObjectType OpenGraph {
				// Same read-and-wrap flow as the Default getter.
				get {
					if (OPEN_GRAPH_jfieldId == IntPtr.Zero)
						OPEN_GRAPH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPEN_GRAPH", "Lcom/facebook/share/widget/LikeView$ObjectType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OPEN_GRAPH_jfieldId);
					return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached field ID for PAGE, filled lazily by the Page getter.
			/// </summary>
			static IntPtr PAGE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView.ObjectType']/field[@name='PAGE']"
			[Register ("PAGE")]
			public static global::Xamarin.Facebook.Share.Widget.LikeView.ObjectType Page {
				// Same read-and-wrap flow, applied to PAGE.
				get {
					if (PAGE_jfieldId == IntPtr.Zero)
						PAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAGE", "Lcom/facebook/share/widget/LikeView$ObjectType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAGE_jfieldId);
					return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached field ID for UNKNOWN, filled lazily by the Unknown getter.
			/// </summary>
			static IntPtr UNKNOWN_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView.ObjectType']/field[@name='UNKNOWN']"
			[Register ("UNKNOWN")]
			public static global::Xamarin.Facebook.Share.Widget.LikeView.ObjectType Unknown {
				// Same read-and-wrap flow, applied to UNKNOWN.
				get {
					if (UNKNOWN_jfieldId == IntPtr.Zero)
						UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/facebook/share/widget/LikeView$ObjectType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
					return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached method ID for the Java getValue() method.
			/// </summary>
			static IntPtr id_getValue;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView.ObjectType']/method[@name='getValue' and count(parameter)=0]"
			public int Value {
				[Register ("getValue", "()I", "GetGetValueHandler")]
				get {
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
					try {
						// The int result needs no wrapping, and there is no local reference to
						// release.
						return JNIEnv.CallIntMethod (Handle, id_getValue);
					} finally {
					}
				}
			}

			static IntPtr id_fromInt_I;
			static IntPtr id_valueOf_Ljava_lang_String_;

			/// <summary>
			/// Cached method ID for ObjectType.values().
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView.ObjectType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/facebook/share/widget/LikeView$ObjectType;", "")]
			public static unsafe global::Xamarin.Facebook.Share.Widget.LikeView.ObjectType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/facebook/share/widget/LikeView$ObjectType;");
				try {
					// Builds a C# ObjectType array from the Java array and takes ownership of the
					// returned reference.
					return (Xamarin.Facebook.Share.Widget.LikeView.ObjectType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Xamarin.Facebook.Share.Widget.LikeView.ObjectType));
				} finally {
				}
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.share.widget']/interface[@name='LikeView.OnErrorListener']"
		[global::Android.Runtime.Register ("com/facebook/share/widget/LikeView$OnErrorListener", "", "Xamarin.Facebook.Share.Widget.LikeView/IOnErrorListenerInvoker")]
		public interface IOnErrorListener : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/interface[@name='LikeView.OnErrorListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.facebook.FacebookException']]"
			[Register ("onError", "(Lcom/facebook/FacebookException;)V", "GetOnError_Lcom_facebook_FacebookException_Handler:Xamarin.Facebook.Share.Widget.LikeView/IOnErrorListenerInvoker, Xamarin.Facebook")]
			void OnError (global::Xamarin.Facebook.FacebookException p0);

		}
		[global::Android.Runtime.Register ("com/facebook/share/widget/LikeView$OnErrorListener", DoNotGenerateAcw=true)]
		internal partial class IOnErrorListenerInvoker : global::Java.Lang.Object, IOnErrorListener {

			/// <summary>
			/// Java interface class resolved once when the type initializes; Validate tests each
			/// incoming handle against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/share/widget/LikeView$OnErrorListener");

			/// <summary>
			/// Per-instance global reference to the actual runtime class of the wrapped Java
			/// object; it is released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Validate runs before the base constructor stores the handle, so a handle of the
			/// wrong type throws before any wrapper state exists.
			/// </summary>
			public IOnErrorListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is only valid during the current
				// native call.
				IntPtr jclass = JNIEnv.GetObjectClass (Handle);
				// Promoting the class to a global reference keeps it usable for the wrapper's
				// lifetime; the local reference can then be dropped.
				class_ref = JNIEnv.NewGlobalRef (jclass);
				JNIEnv.DeleteLocalRef (jclass);
			}

			/// <summary>
			/// Unlike the enum wrappers, the threshold here is the wrapped object's own runtime
			/// class, stored in class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnErrorListenerInvoker); }
			}

			/// <summary>
			/// Hides Java.Lang.Object.GetObject so the invoker type can produce IOnErrorListener
			/// wrappers directly from a handle.
			/// </summary>
			public new static IOnErrorListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView.IOnErrorListener> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException, naming both classes, when the handle's object does not
			/// implement the Java listener interface; otherwise it returns the handle unchanged.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.share.widget.LikeView.OnErrorListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before base disposal.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The zero check and the reset that follows make a second Dispose skip
				// DeleteGlobalRef rather than free the same reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			static Delegate cb_onError_Lcom_facebook_FacebookException_;
			/// <summary>
			/// Connector named in the interface's Register attribute; Java uses it to reach
			/// n_OnError... when a C# object implements the listener.
			/// </summary>
			static Delegate GetOnError_Lcom_facebook_FacebookException_Handler ()
			{
				if (cb_onError_Lcom_facebook_FacebookException_ == null)
					cb_onError_Lcom_facebook_FacebookException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Lcom_facebook_FacebookException_);
				return cb_onError_Lcom_facebook_FacebookException_;
			}

			/// <summary>
			/// Java entry point for onError. It borrows the listener and exception handles, wraps
			/// both, and calls the C# OnError implementation.
			/// </summary>
			static void n_OnError_Lcom_facebook_FacebookException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Xamarin.Facebook.Share.Widget.LikeView.IOnErrorListener __this = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView.IOnErrorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Xamarin.Facebook.FacebookException p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.FacebookException> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0);
			}

			IntPtr id_onError_Lcom_facebook_FacebookException_;

		}

		/// <summary>
		/// Event data for LikeView.Error; it carries the exception that the Java listener received.
		/// </summary>
		public class ErrorEventArgs : global::System.EventArgs {
			public ErrorEventArgs (global::Xamarin.Facebook.FacebookException p0)
			{
				this.p0 = p0;
			}
			FacebookException p0;
			/// <summary>
			/// Read-only access to the exception passed to the constructor.
			/// </summary>
			public FacebookException P0 { get { return p0; } }
		}

		/// <summary>
		/// The C# side of a Java listener object: the Java instance is registered under the
		/// mono/... class name, and its onError calls reach the OnError method below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/facebook/share/widget/LikeView_OnErrorListenerImplementor")]
		internal sealed class IOnErrorListenerImplementor : global::Java.Lang.Object, IOnErrorListener {
			/// <summary>
			/// The object reported as the sender to Error handlers; the view's factory sets it to
			/// the LikeView itself.
			/// </summary>
			object sender;
			/// <summary>
			/// StartCreateInstance creates the Java peer with its no-argument constructor, and the
			/// wrapper takes ownership of the returned local reference.
			/// </summary>
			public IOnErrorListenerImplementor (object sender) : base (
					JNIEnv.StartCreateInstance ("mono/com/facebook/share/widget/LikeView_OnErrorListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Finishes the Java construction now that this C# object is bound to the handle,
				// so callbacks during construction find their peer.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0169
			/// <summary>
			/// Multicast delegate that the Error event's add and remove accessors combine into and
			/// remove from.
			/// </summary>
			public EventHandler<LikeView.ErrorEventArgs> Handler;

			/// <summary>
			/// Raises the event with a fresh ErrorEventArgs for each Java callback; when no handler
			/// is attached, the call does nothing.
			/// </summary>
			public void OnError (global::Xamarin.Facebook.FacebookException p0)
			{
				// Copying the field to a local means the null check and the invocation see the
				// same delegate, even if a handler is removed in between.
				EventHandler<LikeView.ErrorEventArgs> __h = Handler;
				if (__h != null)
					__h (sender, new LikeView.ErrorEventArgs (p0));
			}

			/// <summary>
			/// Used by the Error remove accessor: true once every handler has been removed, which
			/// triggers clearing the Java listener.
			/// </summary>
			internal static bool __IsEmpty (LikeView.IOnErrorListenerImplementor value)
			{
				return value.Handler == null;
			}
#pragma warning restore 0169
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView.Style']"
		[global::Android.Runtime.Register ("com/facebook/share/widget/LikeView$Style", DoNotGenerateAcw=true)]
		public sealed partial class Style : global::Java.Lang.Enum {
			/// <summary>
			/// Cached JNI class reference for the Java Style enum.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return global::Android.Runtime.JNIEnv.FindClass ("com/facebook/share/widget/LikeView$Style", ref java_class_handle);
				}
			}

			/// <summary>
			/// Internal constructor; Style values always wrap Java constants.
			/// </summary>
			internal Style (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The threshold is the Java Style class itself.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Style); }
			}

			/// <summary>
			/// Cached field ID for BOX_COUNT, filled lazily by the BoxCount getter.
			/// </summary>
			static IntPtr BOX_COUNT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView.Style']/field[@name='BOX_COUNT']"
			[Register ("BOX_COUNT")]
			public static global::Xamarin.Facebook.Share.Widget.LikeView.Style BoxCount {
				// Resolves the field ID once; each read wraps the static field and takes ownership
				// of its local reference.
				get {
					if (BOX_COUNT_jfieldId == IntPtr.Zero)
						BOX_COUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOX_COUNT", "Lcom/facebook/share/widget/LikeView$Style;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BOX_COUNT_jfieldId);
					return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView.Style> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached field ID for BUTTON, filled lazily by the Button getter.
			/// </summary>
			static IntPtr BUTTON_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView.Style']/field[@name='BUTTON']"
			[Register ("BUTTON")]
			public static global::Xamarin.Facebook.Share.Widget.LikeView.Style Button {
				// Same read-and-wrap flow as BoxCount, applied to BUTTON.
				get {
					if (BUTTON_jfieldId == IntPtr.Zero)
						BUTTON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BUTTON", "Lcom/facebook/share/widget/LikeView$Style;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BUTTON_jfieldId);
					return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView.Style> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached field ID for STANDARD, filled lazily by the Standard getter.
			/// </summary>
			static IntPtr STANDARD_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView.Style']/field[@name='STANDARD']"
			[Register ("STANDARD")]
			public static global::Xamarin.Facebook.Share.Widget.LikeView.Style Standard {
				// Same read-and-wrap flow, applied to STANDARD.
				get {
					if (STANDARD_jfieldId == IntPtr.Zero)
						STANDARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STANDARD", "Lcom/facebook/share/widget/LikeView$Style;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STANDARD_jfieldId);
					return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Share.Widget.LikeView.Style> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;

			/// <summary>
			/// Cached method ID for Style.values().
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='LikeView.Style']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/facebook/share/widget/LikeView$Style;", "")]
			public static unsafe global::Xamarin.Facebook.Share.Widget.LikeView.Style[] Values ()
			{
				// Looked up once against the Style class and reused on later calls.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/facebook/share/widget/LikeView$Style;");
				try {
					// Converts the Java array of constants into a C# Style array, taking ownership
					// of the returned array reference.
					return (Xamarin.Facebook.Share.Widget.LikeView.Style[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Xamarin.Facebook.Share.Widget.LikeView.Style));
				} finally {
				}
			}

		}

	}
}
