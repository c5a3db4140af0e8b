/*
 * Exposes the Java login manager to C# through JNI. The static Instance property fetches the Java
 * object, and each instance member looks up and caches a Java method ID, converts its arguments to
 * JNI values and calls the Java method on this object's handle. Every instance member compares the
 * runtime type with LoginManager. For that exact type it makes a virtual call; for a C# subclass
 * it makes a nonvirtual call into the Java class, so a subclass that calls a base member is not
 * sent back into its own override. The n_ methods run the other way: Java calls them, they wrap
 * the raw handles and call the C# virtual member, and the Get...Handler methods build each of
 * those delegates once.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Xamarin.Facebook.Login {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.login']/class[@name='LoginManager']"
	[global::Android.Runtime.Register ("com/facebook/login/LoginManager", DoNotGenerateAcw=true)]
	public partial class LoginManager : Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI reference to the Java class. It starts as zero, is filled in by the FindClass
		/// call in class_ref on first use, and is reused by every later lookup.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. transfer
		/// says whether this wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected LoginManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Every method ID lookup and the static getInstance call in this class go through this
		/// property, so the class is resolved once and all instances share the cached handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass store the handle on the first
				// call and hand back the stored one afterwards.
				return JNIEnv.FindClass ("com/facebook/login/LoginManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType. When GetType() differs from ThresholdType, a member makes a
		/// nonvirtual call bound to this Java class instead of a virtual one.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Only an object whose runtime type is exactly LoginManager takes the virtual call path.
		/// Any C# subclass makes GetType() differ and takes the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LoginManager); }
		}

		/// <summary>
		/// Holds the delegate for n_GetDefaultAudience so it is built at most once. It stays null
		/// until the handler method first runs.
		/// </summary>
		static Delegate cb_getDefaultAudience;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the Register attribute on DefaultAudience, which is how the
		/// runtime finds it when Java must call into C# for getDefaultAudience. After the first
		/// call it returns the same cached delegate every time.
		/// </summary>
		static Delegate GetGetDefaultAudienceHandler ()
		{
			if (cb_getDefaultAudience == null)
				cb_getDefaultAudience = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultAudience);
			return cb_getDefaultAudience;
		}

		/// <summary>
		/// Bridge from Java into C#. jnienv and native__this arrive as raw JNI values, and the
		/// result must go back as a JNI reference, not a managed object.
		/// </summary>
		static IntPtr n_GetDefaultAudience (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller still owns native__this, so the
			// wrapper must not release it.
			var __this = Java.Lang.Object.GetObject<Xamarin.Facebook.Login.LoginManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual property, so a C# override of DefaultAudience supplies the value.
			// Java receives a local reference to it.
			return JNIEnv.ToLocalJniHandle (__this.DefaultAudience);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getDefaultAudience; zero means it has not been looked up yet. If two
		/// threads race here, both look up the same method, so the later write stores an equal
		/// value.
		/// </summary>
		static IntPtr id_getDefaultAudience;
		public virtual global::Xamarin.Facebook.Login.DefaultAudience DefaultAudience {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.login']/class[@name='LoginManager']/method[@name='getDefaultAudience' and count(parameter)=0]"
			[Register ("getDefaultAudience", "()Lcom/facebook/login/DefaultAudience;", "GetGetDefaultAudienceHandler")]
			get {
				// Lazy lookup against class_ref, done once and then reused by the virtual call
				// path.
				if (id_getDefaultAudience == IntPtr.Zero)
					id_getDefaultAudience = JNIEnv.GetMethodID (class_ref, "getDefaultAudience", "()Lcom/facebook/login/DefaultAudience;");
				try {

					// For an exact LoginManager the cached ID is called virtually. For a subclass,
					// the method ID is looked up on ThresholdClass on each call and called
					// nonvirtually, so Java's own getDefaultAudience runs even when a C# override
					// exists. A virtual call there would route back into that override.
					// TransferLocalRef gives the returned local reference to the wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Login.DefaultAudience> (JNIEnv.CallObjectMethod  (Handle, id_getDefaultAudience), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Login.DefaultAudience> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultAudience", "()Lcom/facebook/login/DefaultAudience;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID for getInstance. It is looked up with GetStaticMethodID because the Java
		/// method is static.
		/// </summary>
		static IntPtr id_getInstance;
		/// <summary>
		/// Static, so there is no choice between virtual and nonvirtual calls. Every read calls
		/// Java's getInstance and wraps whatever object comes back.
		/// </summary>
		public static global::Xamarin.Facebook.Login.LoginManager Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.login']/class[@name='LoginManager']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/facebook/login/LoginManager;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/facebook/login/LoginManager;");
				try {
					// TransferLocalRef hands the local reference returned by Java to the wrapper,
					// which then becomes responsible for releasing it.
					return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Login.LoginManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for n_GetLoginBehavior, created on first request and reused afterwards.
		/// </summary>
		static Delegate cb_getLoginBehavior;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on LoginBehavior. It uses the same build-once
		/// caching as the audience getter.
		/// </summary>
		static Delegate GetGetLoginBehaviorHandler ()
		{
			if (cb_getLoginBehavior == null)
				cb_getLoginBehavior = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLoginBehavior);
			return cb_getLoginBehavior;
		}

		/// <summary>
		/// Lets Java read LoginBehavior through C#. It wraps native__this without taking ownership
		/// and calls the virtual property, so a C# override supplies the answer.
		/// </summary>
		static IntPtr n_GetLoginBehavior (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Xamarin.Facebook.Login.LoginManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.LoginBehavior);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the getter first runs, then holds the ID of getLoginBehavior.
		/// </summary>
		static IntPtr id_getLoginBehavior;
		public virtual global::Xamarin.Facebook.Login.LoginBehavior LoginBehavior {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.login']/class[@name='LoginManager']/method[@name='getLoginBehavior' and count(parameter)=0]"
			[Register ("getLoginBehavior", "()Lcom/facebook/login/LoginBehavior;", "GetGetLoginBehaviorHandler")]
			get {
				// Looked up once against class_ref; the subclass path below does its own lookup on
				// ThresholdClass.
				if (id_getLoginBehavior == IntPtr.Zero)
					id_getLoginBehavior = JNIEnv.GetMethodID (class_ref, "getLoginBehavior", "()Lcom/facebook/login/LoginBehavior;");
				try {

					// Same split as DefaultAudience: an exact type makes a virtual call, and a
					// subclass calls the Java implementation nonvirtually so that an override
					// calling base does not loop.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Login.LoginBehavior> (JNIEnv.CallObjectMethod  (Handle, id_getLoginBehavior), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Login.LoginBehavior> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLoginBehavior", "()Lcom/facebook/login/LoginBehavior;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the Activity overload of the publish-permission login. Each of the
		/// three LogInWithPublishPermissions overloads has its own field, because their Java
		/// signatures differ.
		/// </summary>
		static Delegate cb_logInWithPublishPermissions_Landroid_app_Activity_Ljava_util_Collection_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of the Activity overload; it builds its delegate
		/// only on the first request.
		/// </summary>
		static Delegate GetLogInWithPublishPermissions_Landroid_app_Activity_Ljava_util_Collection_Handler ()
		{
			if (cb_logInWithPublishPermissions_Landroid_app_Activity_Ljava_util_Collection_ == null)
				cb_logInWithPublishPermissions_Landroid_app_Activity_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LogInWithPublishPermissions_Landroid_app_Activity_Ljava_util_Collection_);
			return cb_logInWithPublishPermissions_Landroid_app_Activity_Ljava_util_Collection_;
		}

		/// <summary>
		/// Java-to-C# path for the Activity overload. activity and permissions are wrapped without
		/// taking their references, which stay with the Java caller, and then the C# virtual method
		/// is called with them.
		/// </summary>
		static void n_LogInWithPublishPermissions_Landroid_app_Activity_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_permissions)
		{
			var __this = Java.Lang.Object.GetObject<Xamarin.Facebook.Login.LoginManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var activity = Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle turns the Java collection handle into the ICollection<string> that the
			// managed overload declares.
			var permissions = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_permissions, JniHandleOwnership.DoNotTransfer);
			__this.LogInWithPublishPermissions (activity, permissions);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the Activity form. The JNI signature string picks this overload out of the
		/// three Java methods with the same name.
		/// </summary>
		static IntPtr id_logInWithPublishPermissions_Landroid_app_Activity_Ljava_util_Collection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.login']/class[@name='LoginManager']/method[@name='logInWithPublishPermissions' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.util.Collection&lt;java.lang.String&gt;']]"
		[Register ("logInWithPublishPermissions", "(Landroid/app/Activity;Ljava/util/Collection;)V", "GetLogInWithPublishPermissions_Landroid_app_Activity_Ljava_util_Collection_Handler")]
		public virtual void LogInWithPublishPermissions (global::Android.App.Activity p0, global::System.Collections.Generic.ICollection<string> p1)
		{
			// Lookup happens once; an ID taken from the wrong signature would bind to a different
			// overload, so the string must match the Register attribute exactly.
			if (id_logInWithPublishPermissions_Landroid_app_Activity_Ljava_util_Collection_ == IntPtr.Zero)
				id_logInWithPublishPermissions_Landroid_app_Activity_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "logInWithPublishPermissions", "(Landroid/app/Activity;Ljava/util/Collection;)V");
			// p1 is turned into a local JNI reference to a java.util.Collection before the call.
			// p0 needs no such step, because JValue takes the activity's own handle.
			IntPtr native_p1 = JavaCollection<string>.ToLocalJniHandle (p1);
			try {
				// Virtual call for an exact LoginManager, nonvirtual call into the Java class for
				// a C# subclass, for the same reason as in DefaultAudience.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_logInWithPublishPermissions_Landroid_app_Activity_Ljava_util_Collection_, new JValue (p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logInWithPublishPermissions", "(Landroid/app/Activity;Ljava/util/Collection;)V"), new JValue (p0), new JValue (native_p1));
			} finally {
				// Runs whether or not the Java call throws, so the reference made for p1 is always
				// freed. Without it, the reference would stay alive until the enclosing native
				// frame returns.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the android.app.Fragment overload of the publish-permission login.
		/// </summary>
		static Delegate cb_logInWithPublishPermissions_Landroid_app_Fragment_Ljava_util_Collection_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Fragment bridge delegate on first use and returns the cached one afterwards.
		/// </summary>
		static Delegate GetLogInWithPublishPermissions_Landroid_app_Fragment_Ljava_util_Collection_Handler ()
		{
			if (cb_logInWithPublishPermissions_Landroid_app_Fragment_Ljava_util_Collection_ == null)
				cb_logInWithPublishPermissions_Landroid_app_Fragment_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LogInWithPublishPermissions_Landroid_app_Fragment_Ljava_util_Collection_);
			return cb_logInWithPublishPermissions_Landroid_app_Fragment_Ljava_util_Collection_;
		}

		/// <summary>
		/// Same as the Activity bridge, except that the first argument is wrapped as an
		/// android.app.Fragment.
		/// </summary>
		static void n_LogInWithPublishPermissions_Landroid_app_Fragment_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fragment, IntPtr native_permissions)
		{
			var __this = Java.Lang.Object.GetObject<Xamarin.Facebook.Login.LoginManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var fragment = Java.Lang.Object.GetObject<global::Android.App.Fragment> (native_fragment, JniHandleOwnership.DoNotTransfer);
			var permissions = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_permissions, JniHandleOwnership.DoNotTransfer);
			__this.LogInWithPublishPermissions (fragment, permissions);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of the Java method typed on android.app.Fragment, kept separate from the Activity and
		/// support-library forms.
		/// </summary>
		static IntPtr id_logInWithPublishPermissions_Landroid_app_Fragment_Ljava_util_Collection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.login']/class[@name='LoginManager']/method[@name='logInWithPublishPermissions' and count(parameter)=2 and parameter[1][@type='android.app.Fragment'] and parameter[2][@type='java.util.Collection&lt;java.lang.String&gt;']]"
		[Register ("logInWithPublishPermissions", "(Landroid/app/Fragment;Ljava/util/Collection;)V", "GetLogInWithPublishPermissions_Landroid_app_Fragment_Ljava_util_Collection_Handler")]
		public virtual void LogInWithPublishPermissions (global::Android.App.Fragment p0, global::System.Collections.Generic.ICollection<string> p1)
		{
			if (id_logInWithPublishPermissions_Landroid_app_Fragment_Ljava_util_Collection_ == IntPtr.Zero)
				id_logInWithPublishPermissions_Landroid_app_Fragment_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "logInWithPublishPermissions", "(Landroid/app/Fragment;Ljava/util/Collection;)V");
			// Converted collection reference, released in the finally block below.
			IntPtr native_p1 = JavaCollection<string>.ToLocalJniHandle (p1);
			try {
				// Same choice between virtual and nonvirtual calls; only the signature string
				// differs from the Activity form.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_logInWithPublishPermissions_Landroid_app_Fragment_Ljava_util_Collection_, new JValue (p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logInWithPublishPermissions", "(Landroid/app/Fragment;Ljava/util/Collection;)V"), new JValue (p0), new JValue (native_p1));
			} finally {
				// Frees the collection reference on success and on exception alike.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the support-library Fragment overload.
		/// Android.Support.V4.App.Fragment and Android.App.Fragment are separate types, so each has
		/// its own overload, ID and delegate.
		/// </summary>
		static Delegate cb_logInWithPublishPermissions_Landroid_support_v4_app_Fragment_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetLogInWithPublishPermissions_Landroid_support_v4_app_Fragment_Ljava_util_Collection_Handler ()
		{
			if (cb_logInWithPublishPermissions_Landroid_support_v4_app_Fragment_Ljava_util_Collection_ == null)
				cb_logInWithPublishPermissions_Landroid_support_v4_app_Fragment_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LogInWithPublishPermissions_Landroid_support_v4_app_Fragment_Ljava_util_Collection_);
			return cb_logInWithPublishPermissions_Landroid_support_v4_app_Fragment_Ljava_util_Collection_;
		}

		/// <summary>
		/// Bridge for the support Fragment form. The fragment handle is wrapped as the support
		/// type, so overload resolution picks the matching C# method.
		/// </summary>
		static void n_LogInWithPublishPermissions_Landroid_support_v4_app_Fragment_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fragment, IntPtr native_permissions)
		{
			var __this = Java.Lang.Object.GetObject<Xamarin.Facebook.Login.LoginManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var fragment = Java.Lang.Object.GetObject<global::Android.Support.V4.App.Fragment> (native_fragment, JniHandleOwnership.DoNotTransfer);
			var permissions = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_permissions, JniHandleOwnership.DoNotTransfer);
			__this.LogInWithPublishPermissions (fragment, permissions);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of the Java method typed on android.support.v4.app.Fragment.
		/// </summary>
		static IntPtr id_logInWithPublishPermissions_Landroid_support_v4_app_Fragment_Ljava_util_Collection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.login']/class[@name='LoginManager']/method[@name='logInWithPublishPermissions' and count(parameter)=2 and parameter[1][@type='android.support.v4.app.Fragment'] and parameter[2][@type='java.util.Collection&lt;java.lang.String&gt;']]"
		[Register ("logInWithPublishPermissions", "(Landroid/support/v4/app/Fragment;Ljava/util/Collection;)V", "GetLogInWithPublishPermissions_Landroid_support_v4_app_Fragment_Ljava_util_Collection_Handler")]
		public virtual void LogInWithPublishPermissions (global::Android.Support.V4.App.Fragment p0, global::System.Collections.Generic.ICollection<string> p1)
		{
			if (id_logInWithPublishPermissions_Landroid_support_v4_app_Fragment_Ljava_util_Collection_ == IntPtr.Zero)
				id_logInWithPublishPermissions_Landroid_support_v4_app_Fragment_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "logInWithPublishPermissions", "(Landroid/support/v4/app/Fragment;Ljava/util/Collection;)V");
			// The collection is converted here, and the finally block releases it.
			IntPtr native_p1 = JavaCollection<string>.ToLocalJniHandle (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_logInWithPublishPermissions_Landroid_support_v4_app_Fragment_Ljava_util_Collection_, new JValue (p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logInWithPublishPermissions", "(Landroid/support/v4/app/Fragment;Ljava/util/Collection;)V"), new JValue (p0), new JValue (native_p1));
			} finally {
				// Local reference cleanup, matching the other two publish overloads.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// The read-permission counterparts start here. They cover the same three host types with
		/// the same conversion and cleanup; only the Java method name differs.
		/// </summary>
		static Delegate cb_logInWithReadPermissions_Landroid_app_Activity_Ljava_util_Collection_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the Activity read-login delegate once and then hands back the stored instance.
		/// </summary>
		static Delegate GetLogInWithReadPermissions_Landroid_app_Activity_Ljava_util_Collection_Handler ()
		{
			if (cb_logInWithReadPermissions_Landroid_app_Activity_Ljava_util_Collection_ == null)
				cb_logInWithReadPermissions_Landroid_app_Activity_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LogInWithReadPermissions_Landroid_app_Activity_Ljava_util_Collection_);
			return cb_logInWithReadPermissions_Landroid_app_Activity_Ljava_util_Collection_;
		}

		/// <summary>
		/// Wraps activity and permissions without owning them and calls the C#
		/// LogInWithReadPermissions, so an override receives the Java call.
		/// </summary>
		static void n_LogInWithReadPermissions_Landroid_app_Activity_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_permissions)
		{
			var __this = Java.Lang.Object.GetObject<Xamarin.Facebook.Login.LoginManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var activity = Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			var permissions = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_permissions, JniHandleOwnership.DoNotTransfer);
			__this.LogInWithReadPermissions (activity, permissions);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of logInWithReadPermissions taking an Activity and a Collection.
		/// </summary>
		static IntPtr id_logInWithReadPermissions_Landroid_app_Activity_Ljava_util_Collection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.login']/class[@name='LoginManager']/method[@name='logInWithReadPermissions' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.util.Collection&lt;java.lang.String&gt;']]"
		[Register ("logInWithReadPermissions", "(Landroid/app/Activity;Ljava/util/Collection;)V", "GetLogInWithReadPermissions_Landroid_app_Activity_Ljava_util_Collection_Handler")]
		public virtual void LogInWithReadPermissions (global::Android.App.Activity p0, global::System.Collections.Generic.ICollection<string> p1)
		{
			if (id_logInWithReadPermissions_Landroid_app_Activity_Ljava_util_Collection_ == IntPtr.Zero)
				id_logInWithReadPermissions_Landroid_app_Activity_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "logInWithReadPermissions", "(Landroid/app/Activity;Ljava/util/Collection;)V");
			// Converted to a Java collection so it can be passed as a JValue; freed in finally.
			IntPtr native_p1 = JavaCollection<string>.ToLocalJniHandle (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_logInWithReadPermissions_Landroid_app_Activity_Ljava_util_Collection_, new JValue (p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logInWithReadPermissions", "(Landroid/app/Activity;Ljava/util/Collection;)V"), new JValue (p0), new JValue (native_p1));
			} finally {
				// Always frees the local reference made from p1.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the android.app.Fragment read overload.
		/// </summary>
		static Delegate cb_logInWithReadPermissions_Landroid_app_Fragment_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetLogInWithReadPermissions_Landroid_app_Fragment_Ljava_util_Collection_Handler ()
		{
			if (cb_logInWithReadPermissions_Landroid_app_Fragment_Ljava_util_Collection_ == null)
				cb_logInWithReadPermissions_Landroid_app_Fragment_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LogInWithReadPermissions_Landroid_app_Fragment_Ljava_util_Collection_);
			return cb_logInWithReadPermissions_Landroid_app_Fragment_Ljava_util_Collection_;
		}

		/// <summary>
		/// Bridge that wraps the caller's fragment and permission handles and dispatches to the C#
		/// read-login overload for android.app.Fragment.
		/// </summary>
		static void n_LogInWithReadPermissions_Landroid_app_Fragment_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fragment, IntPtr native_permissions)
		{
			var __this = Java.Lang.Object.GetObject<Xamarin.Facebook.Login.LoginManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var fragment = Java.Lang.Object.GetObject<global::Android.App.Fragment> (native_fragment, JniHandleOwnership.DoNotTransfer);
			var permissions = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_permissions, JniHandleOwnership.DoNotTransfer);
			__this.LogInWithReadPermissions (fragment, permissions);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the Fragment form of logInWithReadPermissions.
		/// </summary>
		static IntPtr id_logInWithReadPermissions_Landroid_app_Fragment_Ljava_util_Collection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.login']/class[@name='LoginManager']/method[@name='logInWithReadPermissions' and count(parameter)=2 and parameter[1][@type='android.app.Fragment'] and parameter[2][@type='java.util.Collection&lt;java.lang.String&gt;']]"
		[Register ("logInWithReadPermissions", "(Landroid/app/Fragment;Ljava/util/Collection;)V", "GetLogInWithReadPermissions_Landroid_app_Fragment_Ljava_util_Collection_Handler")]
		public virtual void LogInWithReadPermissions (global::Android.App.Fragment p0, global::System.Collections.Generic.ICollection<string> p1)
		{
			if (id_logInWithReadPermissions_Landroid_app_Fragment_Ljava_util_Collection_ == IntPtr.Zero)
				id_logInWithReadPermissions_Landroid_app_Fragment_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "logInWithReadPermissions", "(Landroid/app/Fragment;Ljava/util/Collection;)V");
			// Collection reference owned by this method until the finally block deletes it.
			IntPtr native_p1 = JavaCollection<string>.ToLocalJniHandle (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_logInWithReadPermissions_Landroid_app_Fragment_Ljava_util_Collection_, new JValue (p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logInWithReadPermissions", "(Landroid/app/Fragment;Ljava/util/Collection;)V"), new JValue (p0), new JValue (native_p1));
			} finally {
				// Cleanup runs even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the support Fragment read overload.
		/// </summary>
		static Delegate cb_logInWithReadPermissions_Landroid_support_v4_app_Fragment_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetLogInWithReadPermissions_Landroid_support_v4_app_Fragment_Ljava_util_Collection_Handler ()
		{
			if (cb_logInWithReadPermissions_Landroid_support_v4_app_Fragment_Ljava_util_Collection_ == null)
				cb_logInWithReadPermissions_Landroid_support_v4_app_Fragment_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LogInWithReadPermissions_Landroid_support_v4_app_Fragment_Ljava_util_Collection_);
			return cb_logInWithReadPermissions_Landroid_support_v4_app_Fragment_Ljava_util_Collection_;
		}

		/// <summary>
		/// Wraps the support Fragment and the permissions without owning them, then calls the
		/// matching C# overload.
		/// </summary>
		static void n_LogInWithReadPermissions_Landroid_support_v4_app_Fragment_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fragment, IntPtr native_permissions)
		{
			var __this = Java.Lang.Object.GetObject<Xamarin.Facebook.Login.LoginManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var fragment = Java.Lang.Object.GetObject<global::Android.Support.V4.App.Fragment> (native_fragment, JniHandleOwnership.DoNotTransfer);
			var permissions = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_permissions, JniHandleOwnership.DoNotTransfer);
			__this.LogInWithReadPermissions (fragment, permissions);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the support Fragment form of logInWithReadPermissions.
		/// </summary>
		static IntPtr id_logInWithReadPermissions_Landroid_support_v4_app_Fragment_Ljava_util_Collection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.login']/class[@name='LoginManager']/method[@name='logInWithReadPermissions' and count(parameter)=2 and parameter[1][@type='android.support.v4.app.Fragment'] and parameter[2][@type='java.util.Collection&lt;java.lang.String&gt;']]"
		[Register ("logInWithReadPermissions", "(Landroid/support/v4/app/Fragment;Ljava/util/Collection;)V", "GetLogInWithReadPermissions_Landroid_support_v4_app_Fragment_Ljava_util_Collection_Handler")]
		public virtual void LogInWithReadPermissions (global::Android.Support.V4.App.Fragment p0, global::System.Collections.Generic.ICollection<string> p1)
		{
			if (id_logInWithReadPermissions_Landroid_support_v4_app_Fragment_Ljava_util_Collection_ == IntPtr.Zero)
				id_logInWithReadPermissions_Landroid_support_v4_app_Fragment_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "logInWithReadPermissions", "(Landroid/support/v4/app/Fragment;Ljava/util/Collection;)V");
			// Same conversion as the other login overloads; this reference is released in finally.
			IntPtr native_p1 = JavaCollection<string>.ToLocalJniHandle (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_logInWithReadPermissions_Landroid_support_v4_app_Fragment_Ljava_util_Collection_, new JValue (p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logInWithReadPermissions", "(Landroid/support/v4/app/Fragment;Ljava/util/Collection;)V"), new JValue (p0), new JValue (native_p1));
			} finally {
				// Last of the six login cleanups; each one frees only the reference its own method
				// created.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for logOut, the only instance call here that takes no arguments.
		/// </summary>
		static Delegate cb_logOut;
#pragma warning disable 0169
		static Delegate GetLogOutHandler ()
		{
			if (cb_logOut == null)
				cb_logOut = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LogOut);
			return cb_logOut;
		}

		/// <summary>
		/// Java-to-C# path for logOut. It wraps the receiver and calls the C# virtual method, so an
		/// override runs.
		/// </summary>
		static void n_LogOut (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Xamarin.Facebook.Login.LoginManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LogOut ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of logOut; the signature ()V means no arguments and no result.
		/// </summary>
		static IntPtr id_logOut;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.login']/class[@name='LoginManager']/method[@name='logOut' and count(parameter)=0]"
		[Register ("logOut", "()V", "GetLogOutHandler")]
		public virtual void LogOut ()
		{
			if (id_logOut == IntPtr.Zero)
				id_logOut = JNIEnv.GetMethodID (class_ref, "logOut", "()V");
			try {
				// With no arguments there is nothing to convert or free, so only the choice
				// between virtual and nonvirtual calls remains.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_logOut);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logOut", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the callback-registration bridge.
		/// </summary>
		static Delegate cb_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_;
#pragma warning disable 0169
		static Delegate GetRegisterCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_Handler ()
		{
			if (cb_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_ == null)
				cb_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_);
			return cb_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_;
		}

		/// <summary>
		/// Wraps both handles as the interface types ICallbackManager and IFacebookCallback before
		/// calling RegisterCallback. DoNotTransfer leaves both references with the Java caller.
		/// </summary>
		static void n_RegisterCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callbackManager, IntPtr native_callback)
		{
			var __this = Java.Lang.Object.GetObject<Xamarin.Facebook.Login.LoginManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var callbackManager = Java.Lang.Object.GetObject<global::Xamarin.Facebook.ICallbackManager> (native_callbackManager, JniHandleOwnership.DoNotTransfer);
			var callback = Java.Lang.Object.GetObject<global::Xamarin.Facebook.IFacebookCallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			__this.RegisterCallback (callbackManager, callback);
		}
#pragma warning restore 0169

		static IntPtr id_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_;

		/// <summary>
		/// Delegate cache for the Activity form of resolveError.
		/// </summary>
		static Delegate cb_resolveError_Landroid_app_Activity_Lcom_facebook_GraphResponse_;
#pragma warning disable 0169
		static Delegate GetResolveError_Landroid_app_Activity_Lcom_facebook_GraphResponse_Handler ()
		{
			if (cb_resolveError_Landroid_app_Activity_Lcom_facebook_GraphResponse_ == null)
				cb_resolveError_Landroid_app_Activity_Lcom_facebook_GraphResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ResolveError_Landroid_app_Activity_Lcom_facebook_GraphResponse_);
			return cb_resolveError_Landroid_app_Activity_Lcom_facebook_GraphResponse_;
		}

		/// <summary>
		/// Bridge for the Activity form of resolveError. The activity and the GraphResponse handle
		/// are wrapped as managed objects and passed to the C# virtual method.
		/// </summary>
		static void n_ResolveError_Landroid_app_Activity_Lcom_facebook_GraphResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_response)
		{
			var __this = Java.Lang.Object.GetObject<Xamarin.Facebook.Login.LoginManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var activity = Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			var response = Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.ResolveError (activity, response);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of resolveError taking an Activity and a GraphResponse.
		/// </summary>
		static IntPtr id_resolveError_Landroid_app_Activity_Lcom_facebook_GraphResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.login']/class[@name='LoginManager']/method[@name='resolveError' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.facebook.GraphResponse']]"
		[Register ("resolveError", "(Landroid/app/Activity;Lcom/facebook/GraphResponse;)V", "GetResolveError_Landroid_app_Activity_Lcom_facebook_GraphResponse_Handler")]
		public virtual void ResolveError (global::Android.App.Activity p0, global::Xamarin.Facebook.GraphResponse p1)
		{
			if (id_resolveError_Landroid_app_Activity_Lcom_facebook_GraphResponse_ == IntPtr.Zero)
				id_resolveError_Landroid_app_Activity_Lcom_facebook_GraphResponse_ = JNIEnv.GetMethodID (class_ref, "resolveError", "(Landroid/app/Activity;Lcom/facebook/GraphResponse;)V");
			try {
				// Unlike the login calls, both arguments are already Java objects, so JValue takes
				// their handles directly and no local reference has to be made or freed.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_resolveError_Landroid_app_Activity_Lcom_facebook_GraphResponse_, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resolveError", "(Landroid/app/Activity;Lcom/facebook/GraphResponse;)V"), new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the android.app.Fragment form of resolveError.
		/// </summary>
		static Delegate cb_resolveError_Landroid_app_Fragment_Lcom_facebook_GraphResponse_;
#pragma warning disable 0169
		static Delegate GetResolveError_Landroid_app_Fragment_Lcom_facebook_GraphResponse_Handler ()
		{
			if (cb_resolveError_Landroid_app_Fragment_Lcom_facebook_GraphResponse_ == null)
				cb_resolveError_Landroid_app_Fragment_Lcom_facebook_GraphResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ResolveError_Landroid_app_Fragment_Lcom_facebook_GraphResponse_);
			return cb_resolveError_Landroid_app_Fragment_Lcom_facebook_GraphResponse_;
		}

		/// <summary>
		/// Wraps the fragment and response without owning them, then dispatches to the C# overload
		/// for android.app.Fragment.
		/// </summary>
		static void n_ResolveError_Landroid_app_Fragment_Lcom_facebook_GraphResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fragment, IntPtr native_response)
		{
			var __this = Java.Lang.Object.GetObject<Xamarin.Facebook.Login.LoginManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var fragment = Java.Lang.Object.GetObject<global::Android.App.Fragment> (native_fragment, JniHandleOwnership.DoNotTransfer);
			var response = Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.ResolveError (fragment, response);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of the Fragment-typed resolveError.
		/// </summary>
		static IntPtr id_resolveError_Landroid_app_Fragment_Lcom_facebook_GraphResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.login']/class[@name='LoginManager']/method[@name='resolveError' and count(parameter)=2 and parameter[1][@type='android.app.Fragment'] and parameter[2][@type='com.facebook.GraphResponse']]"
		[Register ("resolveError", "(Landroid/app/Fragment;Lcom/facebook/GraphResponse;)V", "GetResolveError_Landroid_app_Fragment_Lcom_facebook_GraphResponse_Handler")]
		public virtual void ResolveError (global::Android.App.Fragment p0, global::Xamarin.Facebook.GraphResponse p1)
		{
			if (id_resolveError_Landroid_app_Fragment_Lcom_facebook_GraphResponse_ == IntPtr.Zero)
				id_resolveError_Landroid_app_Fragment_Lcom_facebook_GraphResponse_ = JNIEnv.GetMethodID (class_ref, "resolveError", "(Landroid/app/Fragment;Lcom/facebook/GraphResponse;)V");
			try {
				// Same dispatch as the Activity form; both arguments are passed as their own
				// handles.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_resolveError_Landroid_app_Fragment_Lcom_facebook_GraphResponse_, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resolveError", "(Landroid/app/Fragment;Lcom/facebook/GraphResponse;)V"), new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the support Fragment form of resolveError.
		/// </summary>
		static Delegate cb_resolveError_Landroid_support_v4_app_Fragment_Lcom_facebook_GraphResponse_;
#pragma warning disable 0169
		static Delegate GetResolveError_Landroid_support_v4_app_Fragment_Lcom_facebook_GraphResponse_Handler ()
		{
			if (cb_resolveError_Landroid_support_v4_app_Fragment_Lcom_facebook_GraphResponse_ == null)
				cb_resolveError_Landroid_support_v4_app_Fragment_Lcom_facebook_GraphResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ResolveError_Landroid_support_v4_app_Fragment_Lcom_facebook_GraphResponse_);
			return cb_resolveError_Landroid_support_v4_app_Fragment_Lcom_facebook_GraphResponse_;
		}

		/// <summary>
		/// Bridge that wraps the support Fragment and response, then calls the matching C#
		/// overload.
		/// </summary>
		static void n_ResolveError_Landroid_support_v4_app_Fragment_Lcom_facebook_GraphResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fragment, IntPtr native_response)
		{
			var __this = Java.Lang.Object.GetObject<Xamarin.Facebook.Login.LoginManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var fragment = Java.Lang.Object.GetObject<global::Android.Support.V4.App.Fragment> (native_fragment, JniHandleOwnership.DoNotTransfer);
			var response = Java.Lang.Object.GetObject<global::Xamarin.Facebook.GraphResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.ResolveError (fragment, response);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of the resolveError overload typed on the support Fragment.
		/// </summary>
		static IntPtr id_resolveError_Landroid_support_v4_app_Fragment_Lcom_facebook_GraphResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.login']/class[@name='LoginManager']/method[@name='resolveError' and count(parameter)=2 and parameter[1][@type='android.support.v4.app.Fragment'] and parameter[2][@type='com.facebook.GraphResponse']]"
		[Register ("resolveError", "(Landroid/support/v4/app/Fragment;Lcom/facebook/GraphResponse;)V", "GetResolveError_Landroid_support_v4_app_Fragment_Lcom_facebook_GraphResponse_Handler")]
		public virtual void ResolveError (global::Android.Support.V4.App.Fragment p0, global::Xamarin.Facebook.GraphResponse p1)
		{
			if (id_resolveError_Landroid_support_v4_app_Fragment_Lcom_facebook_GraphResponse_ == IntPtr.Zero)
				id_resolveError_Landroid_support_v4_app_Fragment_Lcom_facebook_GraphResponse_ = JNIEnv.GetMethodID (class_ref, "resolveError", "(Landroid/support/v4/app/Fragment;Lcom/facebook/GraphResponse;)V");
			try {
				// Virtual or nonvirtual call chosen by runtime type, as in every instance member
				// here.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_resolveError_Landroid_support_v4_app_Fragment_Lcom_facebook_GraphResponse_, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resolveError", "(Landroid/support/v4/app/Fragment;Lcom/facebook/GraphResponse;)V"), new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the audience setter bridge. It is a Func because the Java setter
		/// returns a value.
		/// </summary>
		static Delegate cb_setDefaultAudience_Lcom_facebook_login_DefaultAudience_;
#pragma warning disable 0169
		static Delegate GetSetDefaultAudience_Lcom_facebook_login_DefaultAudience_Handler ()
		{
			if (cb_setDefaultAudience_Lcom_facebook_login_DefaultAudience_ == null)
				cb_setDefaultAudience_Lcom_facebook_login_DefaultAudience_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDefaultAudience_Lcom_facebook_login_DefaultAudience_);
			return cb_setDefaultAudience_Lcom_facebook_login_DefaultAudience_;
		}

		/// <summary>
		/// Java calls this to run a C# override of SetDefaultAudience. The LoginManager the
		/// override returns is sent back to Java as a new local reference.
		/// </summary>
		static IntPtr n_SetDefaultAudience_Lcom_facebook_login_DefaultAudience_ (IntPtr jnienv, IntPtr native__this, IntPtr native_defaultAudience)
		{
			var __this = Java.Lang.Object.GetObject<Xamarin.Facebook.Login.LoginManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The DefaultAudience argument is wrapped without taking ownership, since Java still
			// holds that reference.
			var defaultAudience = Java.Lang.Object.GetObject<global::Xamarin.Facebook.Login.DefaultAudience> (native_defaultAudience, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDefaultAudience (defaultAudience));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature ends in Lcom/facebook/login/LoginManager;, so the Java setter returns a
		/// LoginManager and setter calls can be chained.
		/// </summary>
		static IntPtr id_setDefaultAudience_Lcom_facebook_login_DefaultAudience_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.login']/class[@name='LoginManager']/method[@name='setDefaultAudience' and count(parameter)=1 and parameter[1][@type='com.facebook.login.DefaultAudience']]"
		[Register ("setDefaultAudience", "(Lcom/facebook/login/DefaultAudience;)Lcom/facebook/login/LoginManager;", "GetSetDefaultAudience_Lcom_facebook_login_DefaultAudience_Handler")]
		public virtual global::Xamarin.Facebook.Login.LoginManager SetDefaultAudience (global::Xamarin.Facebook.Login.DefaultAudience p0)
		{
			// Lazy lookup of the setter's method ID.
			if (id_setDefaultAudience_Lcom_facebook_login_DefaultAudience_ == IntPtr.Zero)
				id_setDefaultAudience_Lcom_facebook_login_DefaultAudience_ = JNIEnv.GetMethodID (class_ref, "setDefaultAudience", "(Lcom/facebook/login/DefaultAudience;)Lcom/facebook/login/LoginManager;");
			// Same dispatch choice as elsewhere. The returned Java object is wrapped with
			// TransferLocalRef, so the wrapper owns that reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Login.LoginManager> (JNIEnv.CallObjectMethod  (Handle, id_setDefaultAudience_Lcom_facebook_login_DefaultAudience_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Login.LoginManager> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDefaultAudience", "(Lcom/facebook/login/DefaultAudience;)Lcom/facebook/login/LoginManager;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the login-behavior setter bridge, also a Func because the Java method
		/// returns a LoginManager.
		/// </summary>
		static Delegate cb_setLoginBehavior_Lcom_facebook_login_LoginBehavior_;
#pragma warning disable 0169
		static Delegate GetSetLoginBehavior_Lcom_facebook_login_LoginBehavior_Handler ()
		{
			if (cb_setLoginBehavior_Lcom_facebook_login_LoginBehavior_ == null)
				cb_setLoginBehavior_Lcom_facebook_login_LoginBehavior_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLoginBehavior_Lcom_facebook_login_LoginBehavior_);
			return cb_setLoginBehavior_Lcom_facebook_login_LoginBehavior_;
		}

		/// <summary>
		/// Wraps the receiver and the LoginBehavior argument, calls the C# virtual setter, and
		/// returns its result to Java as a local reference.
		/// </summary>
		static IntPtr n_SetLoginBehavior_Lcom_facebook_login_LoginBehavior_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loginBehavior)
		{
			var __this = Java.Lang.Object.GetObject<Xamarin.Facebook.Login.LoginManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var loginBehavior = Java.Lang.Object.GetObject<global::Xamarin.Facebook.Login.LoginBehavior> (native_loginBehavior, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetLoginBehavior (loginBehavior));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setLoginBehavior, whose Java return type is LoginManager.
		/// </summary>
		static IntPtr id_setLoginBehavior_Lcom_facebook_login_LoginBehavior_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.login']/class[@name='LoginManager']/method[@name='setLoginBehavior' and count(parameter)=1 and parameter[1][@type='com.facebook.login.LoginBehavior']]"
		[Register ("setLoginBehavior", "(Lcom/facebook/login/LoginBehavior;)Lcom/facebook/login/LoginManager;", "GetSetLoginBehavior_Lcom_facebook_login_LoginBehavior_Handler")]
		public virtual global::Xamarin.Facebook.Login.LoginManager SetLoginBehavior (global::Xamarin.Facebook.Login.LoginBehavior p0)
		{
			// Looked up once and then reused by the virtual call path.
			if (id_setLoginBehavior_Lcom_facebook_login_LoginBehavior_ == IntPtr.Zero)
				id_setLoginBehavior_Lcom_facebook_login_LoginBehavior_ = JNIEnv.GetMethodID (class_ref, "setLoginBehavior", "(Lcom/facebook/login/LoginBehavior;)Lcom/facebook/login/LoginManager;");
			// Exact type calls the cached ID virtually; a subclass reaches the Java implementation
			// nonvirtually. The LoginManager Java returns comes back wrapped.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Login.LoginManager> (JNIEnv.CallObjectMethod  (Handle, id_setLoginBehavior_Lcom_facebook_login_LoginBehavior_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Login.LoginManager> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLoginBehavior", "(Lcom/facebook/login/LoginBehavior;)Lcom/facebook/login/LoginManager;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_setSuccessResult_Landroid_content_Intent_Landroid_os_Bundle_;
	}
}
