// Stands in for the Android.Runtime types of Mono.Android that bindings and app code name: JValue, handle ownership,
// the Register/Annotation/GeneratedEnum attributes, the JNI marshalers and the resource designer hooks.
// Marshaling to or from Java needs a Java VM, which this host does not have: those calls throw JavaVMNotAvailableException.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	/// <summary>A managed object that stands for a Java object, known by its JNI handle.</summary>
	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	/// <summary>One JNI argument (jvalue union).</summary>
	[System.Runtime.InteropServices.StructLayout (System.Runtime.InteropServices.LayoutKind.Explicit)]
	public struct JValue
	{
		[System.Runtime.InteropServices.FieldOffset (0)] bool z;
		[System.Runtime.InteropServices.FieldOffset (0)] sbyte b;
		[System.Runtime.InteropServices.FieldOffset (0)] char c;
		[System.Runtime.InteropServices.FieldOffset (0)] short s;
		[System.Runtime.InteropServices.FieldOffset (0)] int i;
		[System.Runtime.InteropServices.FieldOffset (0)] long j;
		[System.Runtime.InteropServices.FieldOffset (0)] float f;
		[System.Runtime.InteropServices.FieldOffset (0)] double d;
		[System.Runtime.InteropServices.FieldOffset (0)] IntPtr l;

		public static JValue Zero = new JValue (IntPtr.Zero);

		public JValue (bool value) { this = new JValue (); z = value; }
		public JValue (sbyte value) { this = new JValue (); b = value; }
		public JValue (char value) { this = new JValue (); c = value; }
		public JValue (short value) { this = new JValue (); s = value; }
		public JValue (int value) { this = new JValue (); i = value; }
		public JValue (long value) { this = new JValue (); j = value; }
		public JValue (float value) { this = new JValue (); f = value; }
		public JValue (double value) { this = new JValue (); d = value; }
		public JValue (IntPtr value) { this = new JValue (); l = value; }
		public JValue (IJavaObject value) { this = new JValue (); l = value == null ? IntPtr.Zero : value.Handle; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
			: this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
		public int ApiSince { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false)]
	public class AnnotationAttribute : Attribute
	{
		public AnnotationAttribute (string javaName)
		{
			JavaName = javaName;
		}

		public string JavaName { get; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Field)]
	public class GeneratedEnumAttribute : Attribute
	{
	}

	public static class JNINativeWrapper
	{
		/// <summary>Wraps a delegate that Java calls natively; without a Java VM nothing calls it, so it is handed back as it is.</summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			if (dlg == null)
				throw new ArgumentNullException (nameof (dlg));
			return dlg;
		}
	}

	public static class CharSequence
	{
		public static IntPtr ToLocalJniHandle (string value) => JNIEnv.NewString (value);
		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence value) => value == null ? IntPtr.Zero : JNIEnv.NewString (value.ToString ());
	}

	#region Java collection and stream marshalers

	public class JavaArray<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : throw new JavaVMNotAvailableException ("JavaArray.FromJniHandle");
		public static IntPtr ToLocalJniHandle (IList<T> value) => value == null ? IntPtr.Zero : throw new JavaVMNotAvailableException ("JavaArray.ToLocalJniHandle");
	}

	public class JavaList
	{
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : throw new JavaVMNotAvailableException ("JavaList.FromJniHandle");
		public static IntPtr ToLocalJniHandle (IList items) => items == null ? IntPtr.Zero : throw new JavaVMNotAvailableException ("JavaList.ToLocalJniHandle");
	}

	public class JavaList<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : throw new JavaVMNotAvailableException ("JavaList.FromJniHandle");
		public static IntPtr ToLocalJniHandle (IList<T> items) => items == null ? IntPtr.Zero : throw new JavaVMNotAvailableException ("JavaList.ToLocalJniHandle");
	}

	public class JavaDictionary
	{
		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : throw new JavaVMNotAvailableException ("JavaDictionary.FromJniHandle");
		public static IntPtr ToLocalJniHandle (IDictionary dictionary) => dictionary == null ? IntPtr.Zero : throw new JavaVMNotAvailableException ("JavaDictionary.ToLocalJniHandle");
	}

	public class JavaDictionary<K, V>
	{
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : throw new JavaVMNotAvailableException ("JavaDictionary.FromJniHandle");
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary) => dictionary == null ? IntPtr.Zero : throw new JavaVMNotAvailableException ("JavaDictionary.ToLocalJniHandle");
	}

	public class JavaSet<T>
	{
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : throw new JavaVMNotAvailableException ("JavaSet.FromJniHandle");
		public static IntPtr ToLocalJniHandle (ICollection<T> items) => items == null ? IntPtr.Zero : throw new JavaVMNotAvailableException ("JavaSet.ToLocalJniHandle");
	}

	public class InputStreamInvoker
	{
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : throw new JavaVMNotAvailableException ("InputStreamInvoker.FromJniHandle");
	}

	public class OutputStreamInvoker
	{
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : throw new JavaVMNotAvailableException ("OutputStreamInvoker.FromJniHandle");
	}

	public class InputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (Stream value) => value == null ? IntPtr.Zero : throw new JavaVMNotAvailableException ("InputStreamAdapter.ToLocalJniHandle");
	}

	public class OutputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (Stream value) => value == null ? IntPtr.Zero : throw new JavaVMNotAvailableException ("OutputStreamAdapter.ToLocalJniHandle");
	}

	#endregion

	#region Resources and environment

	/// <summary>Names the generated Resource class of an assembly.</summary>
	[AttributeUsage (AttributeTargets.Assembly)]
	public class ResourceDesignerAttribute : Attribute
	{
		public ResourceDesignerAttribute (string fullName)
		{
			FullName = fullName;
		}

		public string FullName { get; set; }
		public bool IsApplication { get; set; }
	}

	public static class ResourceIdManager
	{
		/// <summary>
		/// On a device, copies the application's final resource ids into the library designers. Here every designer keeps
		/// the ids it was generated with, so there is nothing to copy.
		/// </summary>
		public static void UpdateIdValues ()
		{
		}
	}

	public class RaiseThrowableEventArgs : EventArgs
	{
		public RaiseThrowableEventArgs (Exception e)
		{
			Exception = e;
		}

		public Exception Exception { get; }
		public bool Handled { get; set; }
	}

	public static class AndroidEnvironment
	{
		/// <summary>Raised for an exception left unhandled on the UI thread; a handler that sets Handled keeps the process alive.</summary>
		public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

		/// <summary>Offers an exception from the UI loop to the handlers; true when one of them handled it.</summary>
		public static bool RaiseUnhandledException (Exception e)
		{
			var handler = UnhandledExceptionRaiser;
			if (handler == null)
				return false;
			var args = new RaiseThrowableEventArgs (e);
			handler (null, args);
			return args.Handled;
		}
	}

	#endregion
}
