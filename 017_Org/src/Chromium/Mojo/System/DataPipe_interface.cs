/*
 * Binds the Java DataPipe interface, which has no members here, and provides an invoker class that
 * wraps any Java object implementing it as an IDataPipe.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Mojo.System {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.mojo.system']/interface[@name='DataPipe']"
	[Register ("org/chromium/mojo/system/DataPipe", "", "Org.Chromium.Mojo.System.IDataPipeInvoker")]
	public interface IDataPipe : IJavaObject {

	} // end of interface IDataPipe

	[global::Android.Runtime.Register ("org/chromium/mojo/system/DataPipe", DoNotGenerateAcw=true)]
	internal class IDataPipeInvoker : global::Java.Lang.Object, IDataPipe {

		/// <summary>
		/// Per-instance global reference to the concrete Java class of the wrapped object, released
		/// in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDataPipeInvoker); }
		}

		public static new IDataPipe GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Org.Chromium.Mojo.System.IDataPipe> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a reference to a Java object that is not a
			// DataPipe throws InvalidCastException naming its real class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.chromium.mojo.system.DataPipe"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// JNI global references must be freed explicitly; zeroing the field afterwards lets a
			// second Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDataPipeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one to stay
			// valid past this call; the local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Resolved once, when the type is first used, for the instance check in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/mojo/system/DataPipe");
	} // end of class IDataPipeInvoker
}
