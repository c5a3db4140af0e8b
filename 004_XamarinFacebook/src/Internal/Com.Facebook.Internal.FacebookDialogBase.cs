/*
 * Gives managed code a base for the SDK's dialogs. It builds the Java dialog from an activity or a
 * fragment wrapper plus an int, reads the request code and activity context, checks and shows
 * content, starts activities for results, and registers result callbacks, each by calling the Java
 * method through JNI with a lazily cached ID. Managed subclasses must supply the mode handler
 * list, the base app call and callback registration. Java reaches those, and any other managed
 * override, through the n_ methods exposed by the Get...Handler delegates. ModeHandler wraps the
 * Java handler type, and ModeHandlerInvoker is the concrete wrapper for Java handlers that reach
 * managed code.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Xamarin.Facebook.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.internal']/class[@name='FacebookDialogBase']"
	[global::Android.Runtime.Register ("com/facebook/internal/FacebookDialogBase", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"CONTENT", "RESULT"})]
	public abstract class FacebookDialogBase : global::Java.Lang.Object, IFacebookDialog {
		// Holds the Java class reference that class_ref stores on its first lookup and returns
		// afterwards.
		internal static IntPtr java_class_handle;

		// Used when the runtime wraps a Java object that already exists; transfer says whether the
		// wrapper takes over the JNI reference.
		protected FacebookDialogBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Field ID for the static Java field, resolved on the first read and reused after that.
		static IntPtr BASE_AUTOMATIC_MODE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.internal']/class[@name='FacebookDialogBase']/field[@name='BASE_AUTOMATIC_MODE']"
		[Register ("BASE_AUTOMATIC_MODE")]
		protected static Java.Lang.Object BaseAutomaticMode {
			// The field value itself is read from Java on every access and is not cached. The
			// local reference from GetStaticObjectField goes to the wrapper with TransferLocalRef,
			// so the wrapper becomes responsible for releasing it. Because the Java field is typed
			// Object, callers receive an untyped Java.Lang.Object.
			get {
				if (BASE_AUTOMATIC_MODE_jfieldId == IntPtr.Zero)
					BASE_AUTOMATIC_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BASE_AUTOMATIC_MODE", "Ljava/lang/Object;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BASE_AUTOMATIC_MODE_jfieldId);
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_ctor_Landroid_app_Activity_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.internal']/class[@name='FacebookDialogBase']/constructor[@name='FacebookDialogBase' and count(parameter)=2 and parameter[1]/@type='android.app.Activity' and parameter[2]/@type='int']"
		[Register (".ctor", "(Landroid/app/Activity;I)V", "")]
		public unsafe FacebookDialogBase (global::Android.App.Activity p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance is already attached, as when the runtime builds
			// this wrapper for an existing Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets its Java instance from its own Java type using this
				// signature, so Java calls to overridable methods reach the managed overrides.
				// Both arguments cross as JValues: the activity by handle, the int as a Java int.
				// The class_ref path below applies only when the runtime type is exactly
				// FacebookDialogBase.
				if (GetType () != typeof (FacebookDialogBase)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;I)V", new JValue (p0), new JValue (p1)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;I)V", new JValue (p0), new JValue (p1));
					return;
				}

				if (id_ctor_Landroid_app_Activity_I == IntPtr.Zero)
					id_ctor_Landroid_app_Activity_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;I)V");
				// StartCreateInstance allocates the object and returns a local reference that
				// SetHandle takes over. FinishCreateInstance then runs the Java constructor with
				// the same two arguments.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_I, new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_I, new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		static IntPtr id_ctor_Lcom_facebook_internal_FragmentWrapper_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.internal']/class[@name='FacebookDialogBase']/constructor[@name='FacebookDialogBase' and count(parameter)=2 and parameter[1]/@type='com.facebook.internal.FragmentWrapper' and parameter[2]/@type='int']"
		[Register (".ctor", "(Lcom/facebook/internal/FragmentWrapper;I)V", "")]
		public unsafe FacebookDialogBase (global::Xamarin.Facebook.Internal.FragmentWrapper p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same construction sequence as the activity constructor; only the Java signature
			// differs, taking a FragmentWrapper as the first argument.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (FacebookDialogBase)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/internal/FragmentWrapper;I)V", new JValue (p0), new JValue (p1)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/internal/FragmentWrapper;I)V", new JValue (p0), new JValue (p1));
					return;
				}

				if (id_ctor_Lcom_facebook_internal_FragmentWrapper_I == IntPtr.Zero)
					id_ctor_Lcom_facebook_internal_FragmentWrapper_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/internal/FragmentWrapper;I)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_internal_FragmentWrapper_I, new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_internal_FragmentWrapper_I, new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		// Passing java_class_handle by ref lets FindClass reuse the stored class reference after
		// the first lookup.
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/internal/FacebookDialogBase", ref java_class_handle);
			}
		}

		// Together with ThresholdType, decides whether a call uses normal Java dispatch or goes
		// straight to this class's Java implementation.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FacebookDialogBase); }
		}

		// Each Java-to-managed delegate in this class is built on first request and kept in a
		// static field like this one, so it is created only once.
		static Delegate cb_getActivityContext;
#pragma warning disable 0169
		// Named in the ActivityContext getter's Register attribute; the runtime calls it to get
		// the native entry point when a managed subclass overrides the property.
		static Delegate GetGetActivityContextHandler ()
		{
			if (cb_getActivityContext == null)
				cb_getActivityContext = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetActivityContext));
			return cb_getActivityContext;
		}

		// Resolves the managed peer of the Java this without taking ownership, reads the
		// overridden property, and returns the Activity as a new local JNI reference that Java
		// receives as the result.
		static IntPtr n_GetActivityContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Internal.FacebookDialogBase __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.FacebookDialogBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ActivityContext);
		}
#pragma warning restore 0169

		static IntPtr id_getActivityContext;
		// Virtual so a managed subclass can supply the activity; the base getter asks the Java
		// object.
		protected unsafe virtual global::Android.App.Activity ActivityContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal']/class[@name='FacebookDialogBase']/method[@name='getActivityContext' and count(parameter)=0]"
			[Register ("getActivityContext", "()Landroid/app/Activity;", "GetGetActivityContextHandler")]
			get {
				if (id_getActivityContext == IntPtr.Zero)
					id_getActivityContext = JNIEnv.GetMethodID (class_ref, "getActivityContext", "()Landroid/app/Activity;");
				try {
					// An exact FacebookDialogBase uses the cached ID in a virtual call. A subclass
					// resolves the method against ThresholdClass on each call and invokes it
					// nonvirtually, so base.ActivityContext inside an override does not dispatch
					// back into that override through its Java type. The returned local reference
					// is owned by the new wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Android.App.Activity> (JNIEnv.CallObjectMethod (Handle, id_getActivityContext), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Android.App.Activity> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActivityContext", "()Landroid/app/Activity;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getOrderedModeHandlers;
#pragma warning disable 0169
		static Delegate GetGetOrderedModeHandlersHandler ()
		{
			if (cb_getOrderedModeHandlers == null)
				cb_getOrderedModeHandlers = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetOrderedModeHandlers));
			return cb_getOrderedModeHandlers;
		}

		// Reads the subclass's list and hands it to Java as a local JNI reference of a Java list;
		// the ModeHandler elements go across as their Java peers.
		static IntPtr n_GetOrderedModeHandlers (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Internal.FacebookDialogBase __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.FacebookDialogBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Xamarin.Facebook.Internal.FacebookDialogBase.ModeHandler>.ToLocalJniHandle (__this.OrderedModeHandlers);
		}
#pragma warning restore 0169

		// Abstract: each managed subclass must supply this list, and Java reads it through
		// n_GetOrderedModeHandlers. There is no managed default.
		protected abstract global::System.Collections.Generic.IList<global::Xamarin.Facebook.Internal.FacebookDialogBase.ModeHandler> OrderedModeHandlers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal']/class[@name='FacebookDialogBase']/method[@name='getOrderedModeHandlers' and count(parameter)=0]"
			[Register ("getOrderedModeHandlers", "()Ljava/util/List;", "GetGetOrderedModeHandlersHandler")]
			get;
		}

		static Delegate cb_getRequestCode;
#pragma warning disable 0169
		static Delegate GetGetRequestCodeHandler ()
		{
			if (cb_getRequestCode == null)
				cb_getRequestCode = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetRequestCode));
			return cb_getRequestCode;
		}

		// Java-side entry used when a managed subclass overrides RequestCode; it returns the
		// managed getter's int unchanged.
		static int n_GetRequestCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Internal.FacebookDialogBase __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.FacebookDialogBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RequestCode;
		}
#pragma warning restore 0169

		static IntPtr id_getRequestCode;
		// Reads the int from Java on every access, with nothing cached on the managed side.
		public unsafe virtual int RequestCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal']/class[@name='FacebookDialogBase']/method[@name='getRequestCode' and count(parameter)=0]"
			[Register ("getRequestCode", "()I", "GetGetRequestCodeHandler")]
			get {
				if (id_getRequestCode == IntPtr.Zero)
					id_getRequestCode = JNIEnv.GetMethodID (class_ref, "getRequestCode", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getRequestCode);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequestCode", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_canShow_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCanShow_Ljava_lang_Object_Handler ()
		{
			if (cb_canShow_Ljava_lang_Object_ == null)
				cb_canShow_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool> (n_CanShow_Ljava_lang_Object_));
			return cb_canShow_Ljava_lang_Object_;
		}

		// Wraps the content handle as a Java.Lang.Object without owning it. CONTENT is an erased
		// Java type parameter, so any Java object may arrive here.
		static bool n_CanShow_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			global::Xamarin.Facebook.Internal.FacebookDialogBase __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.FacebookDialogBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object content = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_content, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CanShow (content);
			return __ret;
		}
#pragma warning restore 0169

		// CanShow is not virtual in C#, so calls from managed code go to Java's canShow with the
		// content passed by handle, and the result is Java's answer.
		static IntPtr id_canShow_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal']/class[@name='FacebookDialogBase']/method[@name='canShow' and count(parameter)=1 and parameter[1]/@type='java.lang.Object']"
		[Register ("canShow", "(Ljava/lang/Object;)Z", "GetCanShow_Ljava_lang_Object_Handler")]
		public  bool CanShow (global::Java.Lang.Object p0)
		{
			if (id_canShow_Ljava_lang_Object_ == IntPtr.Zero)
				id_canShow_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "canShow", "(Ljava/lang/Object;)Z");
			try {
				bool __ret;
				// From a subclass, the call goes nonvirtually to ThresholdClass, reusing the ID
				// resolved against class_ref; otherwise a normal virtual call is made.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_canShow_Ljava_lang_Object_, new JValue (p0));
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_canShow_Ljava_lang_Object_, new JValue (p0));
				return __ret;
			} finally {
			}
		}

		static Delegate cb_canShowImpl_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCanShowImpl_Ljava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_canShowImpl_Ljava_lang_Object_Ljava_lang_Object_ == null)
				cb_canShowImpl_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool> (n_CanShowImpl_Ljava_lang_Object_Ljava_lang_Object_));
			return cb_canShowImpl_Ljava_lang_Object_Ljava_lang_Object_;
		}

		// Content and mode both arrive as untyped Java objects and are wrapped without taking
		// ownership before the managed CanShowImpl is called.
		static bool n_CanShowImpl_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content, IntPtr native_mode)
		{
			global::Xamarin.Facebook.Internal.FacebookDialogBase __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.FacebookDialogBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object content = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_content, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object mode = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_mode, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CanShowImpl (content, mode);
			return __ret;
		}
#pragma warning restore 0169

		// Passes content and a mode value, both untyped Java objects, to Java's canShowImpl and
		// returns its boolean.
		static IntPtr id_canShowImpl_Ljava_lang_Object_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal']/class[@name='FacebookDialogBase']/method[@name='canShowImpl' and count(parameter)=2 and parameter[1]/@type='java.lang.Object' and parameter[2]/@type='java.lang.Object']"
		[Register ("canShowImpl", "(Ljava/lang/Object;Ljava/lang/Object;)Z", "GetCanShowImpl_Ljava_lang_Object_Ljava_lang_Object_Handler")]
		public  bool CanShowImpl (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
		{
			if (id_canShowImpl_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_canShowImpl_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "canShowImpl", "(Ljava/lang/Object;Ljava/lang/Object;)Z");
			try {
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_canShowImpl_Ljava_lang_Object_Ljava_lang_Object_, new JValue (p0), new JValue (p1));
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_canShowImpl_Ljava_lang_Object_Ljava_lang_Object_, new JValue (p0), new JValue (p1));
				return __ret;
			} finally {
			}
		}

		// The connector in CreateBaseAppCall's Register attribute resolves to
		// GetCreateBaseAppCallHandler, which is how Java reaches each subclass's required
		// override.
		static Delegate cb_createBaseAppCall;
#pragma warning disable 0169
		static Delegate GetCreateBaseAppCallHandler ()
		{
			if (cb_createBaseAppCall == null)
				cb_createBaseAppCall = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_CreateBaseAppCall));
			return cb_createBaseAppCall;
		}

		// Calls the subclass's CreateBaseAppCall and gives the resulting AppCall to Java as a
		// local reference.
		static IntPtr n_CreateBaseAppCall (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Internal.FacebookDialogBase __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.FacebookDialogBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateBaseAppCall ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal']/class[@name='FacebookDialogBase']/method[@name='createBaseAppCall' and count(parameter)=0]"
		[Register ("createBaseAppCall", "()Lcom/facebook/internal/AppCall;", "GetCreateBaseAppCallHandler")]
		protected abstract global::Xamarin.Facebook.Internal.AppCall CreateBaseAppCall ();

		static Delegate cb_registerCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_;
#pragma warning disable 0169
		static Delegate GetRegisterCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_Handler ()
		{
			if (cb_registerCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_ == null)
				cb_registerCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_RegisterCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_));
			return cb_registerCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_;
		}

		// Wraps the CallbackManagerImpl and FacebookCallback handles without owning them, then
		// calls the subclass. The callback is typed through the IFacebookCallback interface, so
		// any Java implementation of it is accepted.
		static void n_RegisterCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Xamarin.Facebook.Internal.FacebookDialogBase __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.FacebookDialogBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Xamarin.Facebook.Internal.CallbackManagerImpl p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.CallbackManagerImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Xamarin.Facebook.IFacebookCallback p1 = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.IFacebookCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RegisterCallbackImpl (p0, p1);
		}
#pragma warning restore 0169

		// Abstract: each managed subclass defines how a callback is attached to a
		// CallbackManagerImpl, and Java invokes it through the handler above.
		[Register ("registerCallbackImpl", "(Lcom/facebook/internal/CallbackManagerImpl;Lcom/facebook/FacebookCallback;)V", "GetRegisterCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_Handler")]
		protected abstract void RegisterCallbackImpl (global::Xamarin.Facebook.Internal.CallbackManagerImpl p0, global::Xamarin.Facebook.IFacebookCallback p1);

		// The ID is shared by all instances and resolved once.
		static IntPtr id_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal']/class[@name='FacebookDialogBase']/method[@name='registerCallback' and count(parameter)=2 and parameter[1]/@type='com.facebook.CallbackManager' and parameter[2]/@type='com.facebook.FacebookCallback']"
		[Register ("registerCallback", "(Lcom/facebook/CallbackManager;Lcom/facebook/FacebookCallback;)V", "")]
		public  void RegisterCallback (global::Xamarin.Facebook.ICallbackManager p0, global::Xamarin.Facebook.IFacebookCallback p1)
		{
			// Not virtual in C#, so managed calls always reach Java's registerCallback. Both
			// arguments cross as Java handles, so each must be an object with a Java peer.
			if (id_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_ == IntPtr.Zero)
				id_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_ = JNIEnv.GetMethodID (class_ref, "registerCallback", "(Lcom/facebook/CallbackManager;Lcom/facebook/FacebookCallback;)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_, new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		// Separate cached ID because this overload has its own JNI signature, with an extra int.
		static IntPtr id_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal']/class[@name='FacebookDialogBase']/method[@name='registerCallback' and count(parameter)=3 and parameter[1]/@type='com.facebook.CallbackManager' and parameter[2]/@type='com.facebook.FacebookCallback' and parameter[3]/@type='int']"
		[Register ("registerCallback", "(Lcom/facebook/CallbackManager;Lcom/facebook/FacebookCallback;I)V", "")]
		public  void RegisterCallback (global::Xamarin.Facebook.ICallbackManager p0, global::Xamarin.Facebook.IFacebookCallback p1, int p2)
		{
			// Same dispatch as the two-argument overload; the extra int is passed straight through
			// as a Java int.
			if (id_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_I == IntPtr.Zero)
				id_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_I = JNIEnv.GetMethodID (class_ref, "registerCallback", "(Lcom/facebook/CallbackManager;Lcom/facebook/FacebookCallback;I)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_I, new JValue (p0), new JValue (p1), new JValue (p2));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_I, new JValue (p0), new JValue (p1), new JValue (p2));
			} finally {
			}
		}

		static Delegate cb_setRequestCode_I;
#pragma warning disable 0169
		static Delegate GetSetRequestCode_IHandler ()
		{
			if (cb_setRequestCode_I == null)
				cb_setRequestCode_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetRequestCode_I));
			return cb_setRequestCode_I;
		}

		// Java-side entry for a managed override of SetRequestCode; it passes the int through
		// unchanged.
		static void n_SetRequestCode_I (IntPtr jnienv, IntPtr native__this, int requestCode)
		{
			global::Xamarin.Facebook.Internal.FacebookDialogBase __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.FacebookDialogBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRequestCode (requestCode);
		}
#pragma warning restore 0169

		// Virtual; the base implementation forwards the int to Java's setRequestCode.
		static IntPtr id_setRequestCode_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal']/class[@name='FacebookDialogBase']/method[@name='setRequestCode' and count(parameter)=1 and parameter[1]/@type='int']"
		[Register ("setRequestCode", "(I)V", "GetSetRequestCode_IHandler")]
		public unsafe virtual void SetRequestCode (int p0)
		{
			if (id_setRequestCode_I == IntPtr.Zero)
				id_setRequestCode_I = JNIEnv.GetMethodID (class_ref, "setRequestCode", "(I)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRequestCode_I, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setRequestCode_I, new JValue (p0));
			} finally {
			}
		}

		static Delegate cb_show_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetShow_Ljava_lang_Object_Handler ()
		{
			if (cb_show_Ljava_lang_Object_ == null)
				cb_show_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_Show_Ljava_lang_Object_));
			return cb_show_Ljava_lang_Object_;
		}

		// Wraps the content handle without owning it and calls the managed Show, which may be a
		// subclass override.
		static void n_Show_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			global::Xamarin.Facebook.Internal.FacebookDialogBase __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.FacebookDialogBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object content = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_content, JniHandleOwnership.DoNotTransfer);
			__this.Show (content);
		}
#pragma warning restore 0169

		// Virtual so a managed override can intercept showing. From a subclass, the base call
		// reaches Java's show nonvirtually, so base.Show does not recurse into the override.
		static IntPtr id_show_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal']/class[@name='FacebookDialogBase']/method[@name='show' and count(parameter)=1 and parameter[1]/@type='java.lang.Object']"
		[Register ("show", "(Ljava/lang/Object;)V", "GetShow_Ljava_lang_Object_Handler")]
		public unsafe virtual void Show (global::Java.Lang.Object p0)
		{
			if (id_show_Ljava_lang_Object_ == IntPtr.Zero)
				id_show_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "show", "(Ljava/lang/Object;)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_show_Ljava_lang_Object_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_show_Ljava_lang_Object_, new JValue (p0));
			} finally {
			}
		}

		static Delegate cb_showImpl_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetShowImpl_Ljava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_showImpl_Ljava_lang_Object_Ljava_lang_Object_ == null)
				cb_showImpl_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_ShowImpl_Ljava_lang_Object_Ljava_lang_Object_));
			return cb_showImpl_Ljava_lang_Object_Ljava_lang_Object_;
		}

		// Both arguments arrive untyped and are wrapped without ownership before the managed
		// ShowImpl runs.
		static void n_ShowImpl_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content, IntPtr native_mode)
		{
			global::Xamarin.Facebook.Internal.FacebookDialogBase __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.FacebookDialogBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object content = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_content, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object mode = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_mode, JniHandleOwnership.DoNotTransfer);
			__this.ShowImpl (content, mode);
		}
#pragma warning restore 0169

		// Virtual; passes content and mode to Java's showImpl, using the same nonvirtual path from
		// subclasses so a base call from an override ends in Java.
		static IntPtr id_showImpl_Ljava_lang_Object_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal']/class[@name='FacebookDialogBase']/method[@name='showImpl' and count(parameter)=2 and parameter[1]/@type='java.lang.Object' and parameter[2]/@type='java.lang.Object']"
		[Register ("showImpl", "(Ljava/lang/Object;Ljava/lang/Object;)V", "GetShowImpl_Ljava_lang_Object_Ljava_lang_Object_Handler")]
		public unsafe virtual void ShowImpl (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
		{
			if (id_showImpl_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_showImpl_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "showImpl", "(Ljava/lang/Object;Ljava/lang/Object;)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_showImpl_Ljava_lang_Object_Ljava_lang_Object_, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_showImpl_Ljava_lang_Object_Ljava_lang_Object_, new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		static Delegate cb_startActivityForResult_Landroid_content_Intent_I;
#pragma warning disable 0169
		static Delegate GetStartActivityForResult_Landroid_content_Intent_IHandler ()
		{
			if (cb_startActivityForResult_Landroid_content_Intent_I == null)
				cb_startActivityForResult_Landroid_content_Intent_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, int> (n_StartActivityForResult_Landroid_content_Intent_I));
			return cb_startActivityForResult_Landroid_content_Intent_I;
		}

		// Converts the intent handle to a managed Intent without owning it and passes the int
		// unchanged to the managed method.
		static void n_StartActivityForResult_Landroid_content_Intent_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Xamarin.Facebook.Internal.FacebookDialogBase __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.FacebookDialogBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartActivityForResult (p0, p1);
		}
#pragma warning restore 0169

		// Virtual; forwards the intent by handle and the int as a Java int to the dialog's Java
		// startActivityForResult.
		static IntPtr id_startActivityForResult_Landroid_content_Intent_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal']/class[@name='FacebookDialogBase']/method[@name='startActivityForResult' and count(parameter)=2 and parameter[1]/@type='android.content.Intent' and parameter[2]/@type='int']"
		[Register ("startActivityForResult", "(Landroid/content/Intent;I)V", "GetStartActivityForResult_Landroid_content_Intent_IHandler")]
		public unsafe virtual void StartActivityForResult (global::Android.Content.Intent p0, int p1)
		{
			if (id_startActivityForResult_Landroid_content_Intent_I == IntPtr.Zero)
				id_startActivityForResult_Landroid_content_Intent_I = JNIEnv.GetMethodID (class_ref, "startActivityForResult", "(Landroid/content/Intent;I)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_startActivityForResult_Landroid_content_Intent_I, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_startActivityForResult_Landroid_content_Intent_I, new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.internal']/class[@name='FacebookDialogBase.ModeHandler']"
		[global::Android.Runtime.Register ("com/facebook/internal/FacebookDialogBase$ModeHandler", DoNotGenerateAcw=true)]
		public abstract class ModeHandler : global::Java.Lang.Object {
			/// <summary>
			/// Class reference for the Java handler type, stored on the first lookup through
			/// class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;

			/// <summary>
			/// Used when the runtime wraps an existing Java handler object.
			/// </summary>
			protected ModeHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor_Lcom_facebook_internal_FacebookDialogBase_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.internal']/class[@name='FacebookDialogBase.ModeHandler']/constructor[@name='FacebookDialogBase.ModeHandler' and count(parameter)=1 and parameter[1]/@type='com.facebook.internal.FacebookDialogBase']"
			[Register (".ctor", "(Lcom/facebook/internal/FacebookDialogBase;)V", "")]
			protected unsafe ModeHandler (global::Xamarin.Facebook.Internal.FacebookDialogBase p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The constructor ID is resolved before the handle check, so it is looked up even
				// when the runtime is wrapping an existing Java object.
				if (id_ctor_Lcom_facebook_internal_FacebookDialogBase_ == IntPtr.Zero)
					id_ctor_Lcom_facebook_internal_FacebookDialogBase_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/internal/FacebookDialogBase;)V");
				if (Handle != IntPtr.Zero)
					return;

				try {
					// ModeHandler is abstract, so a managed subclass creates its Java instance
					// from its own Java type and passes the dialog p0 by handle. The class_ref
					// path applies only when the runtime type is exactly ModeHandler.
					if (GetType () != typeof (ModeHandler)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/internal/FacebookDialogBase;)V", new JValue (p0)),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/internal/FacebookDialogBase;)V", new JValue (p0));
						return;
					}

					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_internal_FacebookDialogBase_, new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_internal_FacebookDialogBase_, new JValue (p0));
				} finally {
				}
			}

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/internal/FacebookDialogBase$ModeHandler", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// A managed subclass does not match this type, so its Mode calls go nonvirtually to
			/// Java's getMode. ModeHandlerInvoker overrides this property to get normal dispatch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ModeHandler); }
			}

			static Delegate cb_getMode;
#pragma warning disable 0169
			static Delegate GetGetModeHandler ()
			{
				if (cb_getMode == null)
					cb_getMode = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetMode));
				return cb_getMode;
			}

			/// <summary>
			/// Resolves the managed handler for the Java this and returns its Mode as a new local
			/// JNI reference.
			/// </summary>
			static IntPtr n_GetMode (IntPtr jnienv, IntPtr native__this)
			{
				global::Xamarin.Facebook.Internal.FacebookDialogBase.ModeHandler __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.FacebookDialogBase.ModeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Mode);
			}
#pragma warning restore 0169

			static IntPtr id_getMode;
			/// <summary>
			/// Virtual; the base getter returns Java's mode as an untyped Java.Lang.Object whose
			/// wrapper owns the returned local reference.
			/// </summary>
			public unsafe virtual global::Java.Lang.Object Mode {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal']/class[@name='FacebookDialogBase.ModeHandler']/method[@name='getMode' and count(parameter)=0]"
				[Register ("getMode", "()Ljava/lang/Object;", "GetGetModeHandler")]
				get {
					if (id_getMode == IntPtr.Zero)
						id_getMode = JNIEnv.GetMethodID (class_ref, "getMode", "()Ljava/lang/Object;");
					try {
						if (GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getMode), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMode", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
		}


		// Concrete wrapper the runtime can instantiate for Java ModeHandler objects that reach
		// managed code, since ModeHandler itself is abstract.
		[Register ("com/facebook/internal/FacebookDialogBase$ModeHandler", DoNotGenerateAcw=true)]
		internal class ModeHandlerInvoker : global::Xamarin.Facebook.Internal.FacebookDialogBase.ModeHandler {

			public ModeHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Returning its own type makes GetType() equal ThresholdType, so Mode uses a virtual
			/// call and reaches whichever Java subclass implements getMode. ThresholdClass is still
			/// ModeHandler's class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ModeHandlerInvoker); }
			}
		}

	}
}
