/*
 * Declares Java-backed members of a behavior binding. Each method looks up its JNI method ID once,
 * packs its arguments as JValue values, and calls the Java method of the same name on the object
 * behind Handle. When the runtime type is exactly ThresholdType, the call is virtual, so Java
 * dispatch picks any Java override. When a managed subclass is the runtime type, the call is
 * nonvirtual against ThresholdClass, so reaching the Java base implementation does not loop back
 * into the managed override. BaseBehaviorInvoker wraps Java instances whose concrete class exists
 * only in Java and forwards the abstract OnInit with an ordinary virtual call.
 */
using System;

namespace Com.Syvetor.Basebehavior
{
    public abstract partial class BaseBehavior
    {
        [Android.Runtime.Register("getSupportedScrollTarget", "(Landroid/view/View;)Landroid/view/View;", "GetGetSupportedScrollTarget_Landroid_view_View_Handler")]
        protected virtual Android.Views.View GetSupportedScrollTarget(Android.Views.View p0)
        {
            // The ID is looked up on first use and reused afterwards. The lookup goes by name and
            // JNI signature, so both must match the Java method exactly or GetMethodID fails.
            if (id_getSupportedScrollTarget_Landroid_view_View_ == IntPtr.Zero)
                id_getSupportedScrollTarget_Landroid_view_View_ = Android.Runtime.JNIEnv.GetMethodID(class_ref, "getSupportedScrollTarget", "(Landroid/view/View;)Landroid/view/View;");
            // Example: a managed subclass overrides GetSupportedScrollTarget and calls base. It
            // arrives here with GetType() != ThresholdType, so the nonvirtual path runs the Java
            // implementation instead of re-entering the override.
            IntPtr result = GetType() == ThresholdType
                ? Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_getSupportedScrollTarget_Landroid_view_View_, new Android.Runtime.JValue(p0))
                : Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, id_getSupportedScrollTarget_Landroid_view_View_, new Android.Runtime.JValue(p0));
            // TransferLocalRef hands the returned local reference to the wrapper, which takes over
            // releasing it. A null Java result gives a null View.
            return Java.Lang.Object.GetObject<Android.Views.View>(result, Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        [Android.Runtime.Register("getViewTag", "(Landroid/view/View;Z)J", "GetGetViewTag_Landroid_view_View_ZHandler")]
        protected virtual long GetViewTag(Android.Views.View p0, bool p1)
        {
            if (id_getViewTag_Landroid_view_View_Z == IntPtr.Zero)
                id_getViewTag_Landroid_view_View_Z = Android.Runtime.JNIEnv.GetMethodID(class_ref, "getViewTag", "(Landroid/view/View;Z)J");
            // The Java long and boolean map directly to C# long and bool through JValue, so no
            // references need releasing here.
            return GetType() == ThresholdType
                ? Android.Runtime.JNIEnv.CallLongMethod(Handle, id_getViewTag_Landroid_view_View_Z, new Android.Runtime.JValue(p0), new Android.Runtime.JValue(p1))
                : Android.Runtime.JNIEnv.CallNonvirtualLongMethod(Handle, ThresholdClass, id_getViewTag_Landroid_view_View_Z, new Android.Runtime.JValue(p0), new Android.Runtime.JValue(p1));
        }

        [Android.Runtime.Register("onNestedPreFling", "(Landroid/support/design/widget/CoordinatorLayout;Landroid/support/design/widget/AppBarLayout;Landroid/view/View;FF)Z", "GetOnNestedPreFling_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_Landroid_view_View_FFHandler")]
        public virtual bool OnNestedPreFling(Android.Support.Design.Widget.CoordinatorLayout p0, Android.Support.Design.Widget.AppBarLayout p1, Android.Views.View p2, float p3, float p4)
        {
            if (id_onNestedPreFling_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_Landroid_view_View_FF == IntPtr.Zero)
                id_onNestedPreFling_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_Landroid_view_View_FF = Android.Runtime.JNIEnv.GetMethodID(class_ref, "onNestedPreFling", "(Landroid/support/design/widget/CoordinatorLayout;Landroid/support/design/widget/AppBarLayout;Landroid/view/View;FF)Z");
            // The five arguments are packed once into an array that both call paths share; the two
            // floats travel as JNI float values.
            var args = new[] { new Android.Runtime.JValue(p0), new Android.Runtime.JValue(p1), new Android.Runtime.JValue(p2), new Android.Runtime.JValue(p3), new Android.Runtime.JValue(p4) };
            // Returns the boolean produced by the Java implementation, or by its Java override
            // when the virtual path is taken.
            return GetType() == ThresholdType
                ? Android.Runtime.JNIEnv.CallBooleanMethod(Handle, id_onNestedPreFling_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_Landroid_view_View_FF, args)
                : Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, id_onNestedPreFling_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_Landroid_view_View_FF, args);
        }

        [Android.Runtime.Register("onNestedScrollAccepted", "(Landroid/support/design/widget/CoordinatorLayout;Landroid/support/design/widget/AppBarLayout;Landroid/view/View;Landroid/view/View;I)V", "GetOnNestedScrollAccepted_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_Landroid_view_View_Landroid_view_View_IHandler")]
        public virtual void OnNestedScrollAccepted(Android.Support.Design.Widget.CoordinatorLayout p0, Android.Support.Design.Widget.AppBarLayout p1, Android.Views.View p2, Android.Views.View p3, int p4)
        {
            if (id_onNestedScrollAccepted_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_Landroid_view_View_Landroid_view_View_I == IntPtr.Zero)
                id_onNestedScrollAccepted_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_Landroid_view_View_Landroid_view_View_I = Android.Runtime.JNIEnv.GetMethodID(class_ref, "onNestedScrollAccepted", "(Landroid/support/design/widget/CoordinatorLayout;Landroid/support/design/widget/AppBarLayout;Landroid/view/View;Landroid/view/View;I)V");
            var args = new[] { new Android.Runtime.JValue(p0), new Android.Runtime.JValue(p1), new Android.Runtime.JValue(p2), new Android.Runtime.JValue(p3), new Android.Runtime.JValue(p4) };
            // Void form of the same dispatch choice. Nothing is returned or released, because the
            // arguments are existing object handles and an int.
            if (GetType() == ThresholdType)
                Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_onNestedScrollAccepted_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_Landroid_view_View_Landroid_view_View_I, args);
            else
                Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_onNestedScrollAccepted_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_Landroid_view_View_Landroid_view_View_I, args);
        }
    }

    internal partial class BaseBehaviorInvoker
    {
        /// <summary>
        /// Always dispatches virtually. An invoker stands for a Java object whose own class
        /// supplies the implementation, so there is no managed override to bypass.
        /// </summary>
        protected override void OnInit(Android.Support.Design.Widget.CoordinatorLayout p0, Android.Support.Design.Widget.AppBarLayout p1)
        {
            if (id_onInit_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_ == IntPtr.Zero)
                id_onInit_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_ = Android.Runtime.JNIEnv.GetMethodID(class_ref, "onInit", "(Landroid/support/design/widget/CoordinatorLayout;Landroid/support/design/widget/AppBarLayout;)V");
            Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_onInit_Landroid_support_design_widget_CoordinatorLayout_Landroid_support_design_widget_AppBarLayout_, new Android.Runtime.JValue(p0), new Android.Runtime.JValue(p1));
        }
    }
}
