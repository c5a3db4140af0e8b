// Stand-in for Mono.Android's Java.Lang bindings: managed peers of Java objects.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject
	{
		IntPtr handle;

		public Object ()
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (handle, "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");

		protected virtual Type ThresholdType => typeof (Object);

		/// <summary>
		/// Stores the handle as given and ignores transfer; Mono.Android's SetHandle makes a global
		/// reference and drops the local one when the ownership asks for it.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JNIEnv.AddPeer (value, this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => JNIEnv.Wrap<T> (handle);

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => JNIEnv.Wrap<T> (handle);

		public override string ToString () => Lang.ToString (handle);

		public void Dispose () => Dispose (true);

		/// <summary>
		/// Empty in this stub, so no JNI reference is ever released, unlike Mono.Android, whose
		/// Dispose deletes the reference.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
		}
	}

	static class Lang
	{
		internal static string ToString (IntPtr handle)
			=> JNIEnv.GetString (JNIEnv.CallObjectMethod (handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (handle), "toString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject
	{
		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			Handle = handle;
			JNIEnv.AddPeer (handle, this);
		}

		public IntPtr Handle { get; }

		public override string Message
			=> JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "getMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);

		public override string ToString () => Lang.ToString (Handle);

		public void Dispose ()
		{
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception
	{
		public RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Void", DoNotGenerateAcw = true)]
	public sealed class Void : Object
	{
		internal Void (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
