// Stands in for Java.Lang.Object, Throwable and the java.lang core types of Mono.Android.
// A peer made in managed code lives here alone (its handle stays zero); a peer made from a JNI handle keeps that handle,
// and anything that would have to reach the Java object throws JavaVMNotAvailableException.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IDisposable
	{
		IntPtr _Handle;

		public Object ()
		{
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			// The ownership argument is ignored, so no JNI reference is copied or released as
			// Mono.Android would.
			_Handle = handle;
		}

		public IntPtr Handle => _Handle;

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			_Handle = value;
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			// Any non-zero handle throws here, where Mono.Android would return the managed peer
			// for it.
			throw new JavaVMNotAvailableException ("Object.GetObject");
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		/// <summary>
		/// This uses reference equality, where Mono.Android asks the Java object's equals.
		/// </summary>
		public virtual bool Equals (Object obj) => base.Equals (obj);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			// This only forgets the handle, and no JNI reference is deleted, unlike Mono.Android.
			_Handle = IntPtr.Zero;
		}

		public static implicit operator Object (bool value) => new Boolean (value);
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IDisposable
	{
		IntPtr _Handle;

		public Throwable ()
		{
		}

		public Throwable (string message)
			: base (message)
		{
		}

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			_Handle = handle;
		}

		public IntPtr Handle => _Handle;

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;

		protected virtual Type ThresholdType => typeof (Throwable);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			_Handle = value;
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			_Handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		public Exception () { }
		public Exception (string message) : base (message) { }
		protected Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception
	{
		public RuntimeException () { }
		public RuntimeException (string message) : base (message) { }
		protected RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Error", DoNotGenerateAcw = true)]
	public class Error : Throwable
	{
		public Error () { }
		public Error (string message) : base (message) { }
		protected Error (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	/// <summary>Thrown by an invoker when the Java object lacks a member its interface declares.</summary>
	[Register ("java/lang/AbstractMethodError", DoNotGenerateAcw = true)]
	public class AbstractMethodError : Error
	{
		public AbstractMethodError () { }
		public AbstractMethodError (string message) : base (message) { }
		protected AbstractMethodError (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
	public interface ICharSequence : IJavaObject
	{
	}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object, ICharSequence
	{
		readonly string _Value;

		public String (string value)
		{
			_Value = value ?? throw new ArgumentNullException (nameof (value));
		}

		public override string ToString () => _Value;

		public override bool Equals (object obj) => obj is String other && other._Value == _Value;

		public override int GetHashCode () => _Value.GetHashCode ();
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object
	{
		readonly bool _Value;

		public Boolean (bool value)
		{
			_Value = value;
		}

		public override string ToString () => _Value ? "true" : "false";

		public override bool Equals (object obj) => obj is Boolean other && other._Value == _Value;

		public override int GetHashCode () => _Value.GetHashCode ();
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object
	{
		internal Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject
	{
		void Run ();
	}

	[Register ("java/lang/AutoCloseable", "", "Java.Lang.IAutoCloseableInvoker")]
	public interface IAutoCloseable : IJavaObject
	{
		void Close ();
	}

	/// <summary>A Java class object; made from a managed type, it names that type.</summary>
	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		Class (Type type)
		{
			Type = type;
		}

		/// <summary>The managed type this class stands for.</summary>
		internal Type Type { get; }

		/// <summary>
		/// This wraps the managed type with a zero handle instead of looking up a Java class
		/// through JNI.
		/// </summary>
		public static Class FromType (Type type) => new Class (type ?? throw new ArgumentNullException (nameof (type)));
	}

	/// <summary>java.lang.System: properties are the host's.</summary>
	public static class JavaSystem
	{
		public static string GetProperty (string name)
		{
			// Only os.arch is answered, from the host's architecture, and every other name gives
			// null, whereas Java always defines standard properties such as line.separator.
			switch (name) {
			case "os.arch":
				return System.Runtime.InteropServices.RuntimeInformation.OSArchitecture.ToString ().ToLowerInvariant ();
			default:
				return null;
			}
		}
	}
}
