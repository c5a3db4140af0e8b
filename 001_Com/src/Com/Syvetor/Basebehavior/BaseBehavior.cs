/*
 * Managed binding for a Java class that extends the support library's AppBarLayout.Behavior, so C#
 * code can subclass it and Java can call back into C#. The default constructor creates the
 * matching Java object through JNI, and MCoordinatorLayout reads and writes that object's
 * protected mCoordinatorLayout field directly. The Java class handle, field ID and callback
 * delegates are looked up on first use and kept in static fields. Each n_ method maps the raw JNI
 * references it is given to managed wrappers and forwards the call to the instance method of the
 * same name. BaseBehaviorInvoker is the concrete type the runtime uses to wrap Java instances that
 * have no managed subclass of their own.
 */
using System;

namespace Com.Syvetor.Basebehavior
{
    [Android.Runtime.Register("com/syvetor/basebehavior/BaseBehavior", DoNotGenerateAcw = true)]
    public abstract partial class BaseBehavior: Android.Support.Design.Widget.AppBarLayout.Behavior
    {
        /// <summary>
        /// JNI field ID for mCoordinatorLayout, resolved by the property on its first get or set
        /// and reused after that.
        /// </summary>
        private static IntPtr mCoordinatorLayout_jfieldId;
        /// <summary>
        /// Global class reference that FindClass fills in on the first access to class_ref; it
        /// stays zero until then.
        /// </summary>
        internal static IntPtr java_class_handle;
        private static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
        private static IntPtr id_ctor;
        /// <summary>
        /// Each cb_ field holds the delegate its handler getter creates on the first request, so
        /// every later request gets the same delegate.
        /// </summary>
        private static Delegate cb_getSupportedScrollTarget_Landroid_view_View_;
        private static IntPtr id_getSupportedScrollTarget_Landroid_view_View_;
        private static Delegate cb_getViewTag_Landroid_view_View_Z;
        private static IntPtr id_getViewTag_Landroid_view_View_Z;
        private static Delegate cb_onInit_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_;
        private static Delegate cb_onNestedPreFling_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_Landroid_view_View_FF;
        private static IntPtr id_onNestedPreFling_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_Landroid_view_View_FF;
        private static Delegate cb_onNestedScrollAccepted_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_Landroid_view_View_Landroid_view_View_I;
        private static IntPtr id_onNestedScrollAccepted_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_Landroid_view_View_Landroid_view_View_I;

        /// <summary>
        /// The third Register argument names the connector method that the runtime calls to get the
        /// delegate backing this Java method.
        /// </summary>
        [Android.Runtime.Register("onInit", "(Landroid/support/design/widget/CoordinatorLayout;Landroid/support/design/widget/AppBarLayout;)V", "GetOnInit_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_Handler")]
        protected abstract void OnInit(Android.Support.Design.Widget.CoordinatorLayout p0, Android.Support.Design.Widget.AppBarLayout p1);

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; the transfer mode decides
        /// whether this wrapper takes over the given reference.
        /// </summary>
        protected BaseBehavior(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Android.Runtime.Register(".ctor", "()V", "")]
        public BaseBehavior() : base(IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java side created this object and is only
            // binding a managed peer to it, so no new Java object may be made.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass has its own Java type, so the Java object is created from that
            // type rather than from BaseBehavior's class.
            if (GetType() != typeof(BaseBehavior))
            {
                // Creation is split into start and finish so the handle is in place before the
                // Java constructor runs, letting callbacks made during construction find this
                // managed object; TransferLocalRef hands the local reference over to the wrapper.
                SetHandle(Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<Android.Runtime.JValue>()), Android.Runtime.JniHandleOwnership.TransferLocalRef);
                Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<Android.Runtime.JValue>());
                return;
            }

            // The constructor's method ID is looked up once and then kept.
            if (id_ctor == IntPtr.Zero)
                id_ctor = Android.Runtime.JNIEnv.GetMethodID(class_ref, "<init>", "()V");

            SetHandle(Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<Android.Runtime.JValue>()), Android.Runtime.JniHandleOwnership.TransferLocalRef);
            Android.Runtime.JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<Android.Runtime.JValue>());
        }

        [Android.Runtime.Register("mCoordinatorLayout")]
        protected Android.Support.Design.Widget.CoordinatorLayout MCoordinatorLayout
        {
            get
            {
                if (mCoordinatorLayout_jfieldId == IntPtr.Zero)
                    mCoordinatorLayout_jfieldId = Android.Runtime.JNIEnv.GetFieldID(class_ref, "mCoordinatorLayout", "Landroid/support/design/widget/CoordinatorLayout;");

                // GetObjectField returns a new local reference, and TransferLocalRef passes its
                // ownership to GetObject so it is released after wrapping.
                IntPtr fieldValue = Android.Runtime.JNIEnv.GetObjectField(Handle, mCoordinatorLayout_jfieldId);
                return Java.Lang.Object.GetObject<Android.Support.Design.Widget.CoordinatorLayout>(fieldValue, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (mCoordinatorLayout_jfieldId == IntPtr.Zero)
                    mCoordinatorLayout_jfieldId = Android.Runtime.JNIEnv.GetFieldID(class_ref, "mCoordinatorLayout", "Landroid/support/design/widget/CoordinatorLayout;");

                // The value needs a JNI reference before it can be stored, and the finally block
                // deletes that temporary reference even when SetField throws.
                IntPtr localRef = Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try
                {
                    Android.Runtime.JNIEnv.SetField(Handle, mCoordinatorLayout_jfieldId, localRef);
                }
                finally
                {
                    Android.Runtime.JNIEnv.DeleteLocalRef(localRef);
                }
            }
        }

        internal static IntPtr class_ref
        {
            // FindClass looks the class up only while java_class_handle is still zero and keeps
            // the result in it.
            get { return Android.Runtime.JNIEnv.FindClass("com/syvetor/basebehavior/BaseBehavior", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType let the binding runtime tell whether an instance is
        /// exactly this binding type or a managed subclass of it.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(BaseBehavior); }
        }

        private static Delegate GetGetSupportedScrollTarget_Landroid_view_View_Handler()
        {
            // JNINativeWrapper.CreateDelegate wraps the static method so that a managed exception
            // does not cross the JNI boundary unhandled.
            if (cb_getSupportedScrollTarget_Landroid_view_View_ == null)
                cb_getSupportedScrollTarget_Landroid_view_View_ = Android.Runtime.JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetSupportedScrollTarget_Landroid_view_View_));
            return cb_getSupportedScrollTarget_Landroid_view_View_;
        }

        private static IntPtr n_GetSupportedScrollTarget_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer is used for every incoming reference here because those references
            // belong to the calling Java frame and must not be released by the wrappers.
            BaseBehavior behavior = Java.Lang.Object.GetObject<BaseBehavior>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            Android.Views.View view = Java.Lang.Object.GetObject<Android.Views.View>(native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Java expects a reference back, so the managed result is turned into a new local JNI
            // reference for the caller.
            return Android.Runtime.JNIEnv.ToLocalJniHandle(behavior.GetSupportedScrollTarget(view));
        }

        private static Delegate GetGetViewTag_Landroid_view_View_ZHandler()
        {
            if (cb_getViewTag_Landroid_view_View_Z == null)
                cb_getViewTag_Landroid_view_View_Z = Android.Runtime.JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool, long>(n_GetViewTag_Landroid_view_View_Z));
            return cb_getViewTag_Landroid_view_View_Z;
        }

        private static long n_GetViewTag_Landroid_view_View_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            BaseBehavior behavior = Java.Lang.Object.GetObject<BaseBehavior>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            Android.Views.View view = Java.Lang.Object.GetObject<Android.Views.View>(native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The long result goes back to Java as it is, with no conversion of a reference.
            return behavior.GetViewTag(view, p1);
        }

        private static Delegate GetOnInit_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_Handler()
        {
            if (cb_onInit_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_ == null)
                cb_onInit_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_ = Android.Runtime.JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_OnInit_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_));
            return cb_onInit_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_;
        }

        private static void n_OnInit_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            BaseBehavior behavior = Java.Lang.Object.GetObject<BaseBehavior>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            Android.Support.Design.Widget.CoordinatorLayout coordinatorLayout = Java.Lang.Object.GetObject<Android.Support.Design.Widget.CoordinatorLayout>(native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            Android.Support.Design.Widget.AppBarLayout child = Java.Lang.Object.GetObject<Android.Support.Design.Widget.AppBarLayout>(native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            behavior.OnInit(coordinatorLayout, child);
        }

        private static Delegate GetOnNestedPreFling_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_Landroid_view_View_FFHandler()
        {
            if (cb_onNestedPreFling_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_Landroid_view_View_FF == null)
                cb_onNestedPreFling_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_Landroid_view_View_FF = Android.Runtime.JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, float, float, bool>(n_OnNestedPreFling_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_Landroid_view_View_FF));
            return cb_onNestedPreFling_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_Landroid_view_View_FF;
        }

        private static bool n_OnNestedPreFling_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_Landroid_view_View_FF(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, float p3, float p4)
        {
            BaseBehavior behavior = Java.Lang.Object.GetObject<BaseBehavior>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            Android.Support.Design.Widget.CoordinatorLayout coordinatorLayout = Java.Lang.Object.GetObject<Android.Support.Design.Widget.CoordinatorLayout>(native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            Android.Support.Design.Widget.AppBarLayout child = Java.Lang.Object.GetObject<Android.Support.Design.Widget.AppBarLayout>(native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            Android.Views.View target = Java.Lang.Object.GetObject<Android.Views.View>(native_p2, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Forwards the fling velocities p3 and p4 unchanged and returns the managed method's
            // boolean to Java.
            return behavior.OnNestedPreFling(coordinatorLayout, child, target, p3, p4);
        }

        private static Delegate GetOnNestedScrollAccepted_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_Landroid_view_View_Landroid_view_View_IHandler()
        {
            if (cb_onNestedScrollAccepted_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_Landroid_view_View_Landroid_view_View_I == null)
                cb_onNestedScrollAccepted_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_Landroid_view_View_Landroid_view_View_I = Android.Runtime.JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>(n_OnNestedScrollAccepted_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_Landroid_view_View_Landroid_view_View_I));
            return cb_onNestedScrollAccepted_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_Landroid_view_View_Landroid_view_View_I;
        }

        private static void n_OnNestedScrollAccepted_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_Landroid_view_View_Landroid_view_View_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, int p4)
        {
            BaseBehavior behavior = Java.Lang.Object.GetObject<BaseBehavior>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            Android.Support.Design.Widget.CoordinatorLayout coordinatorLayout = Java.Lang.Object.GetObject<Android.Support.Design.Widget.CoordinatorLayout>(native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            Android.Support.Design.Widget.AppBarLayout child = Java.Lang.Object.GetObject<Android.Support.Design.Widget.AppBarLayout>(native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            Android.Views.View directTargetChild = Java.Lang.Object.GetObject<Android.Views.View>(native_p2, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            Android.Views.View target = Java.Lang.Object.GetObject<Android.Views.View>(native_p3, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Both view arguments are wrapped separately before forwarding, along with the int p4,
            // which is passed through as is.
            behavior.OnNestedScrollAccepted(coordinatorLayout, child, directTargetChild, target, p4);
        }
    }

    [Android.Runtime.Register("com/syvetor/basebehavior/BaseBehavior", DoNotGenerateAcw = true)]
    internal partial class BaseBehaviorInvoker : BaseBehavior
    {
        private static IntPtr id_onInit_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_;

        /// <summary>
        /// The runtime calls this when a Java object of this class has no more specific managed
        /// type, handing over the handle and its ownership mode.
        /// </summary>
        public BaseBehaviorInvoker(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Returning the invoker type marks it as the threshold, so calls go to the Java
        /// implementation and are not treated as managed overrides.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return typeof(BaseBehaviorInvoker); }
        }
    }
}
