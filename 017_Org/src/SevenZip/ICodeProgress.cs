/*
 * Maps the Java interface SevenZip/ICodeProgress to a managed interface with one progress method
 * that takes two longs. ICodeProgressInvoker wraps a Java object that implements the interface.
 * Its constructor checks the object's type and keeps a global reference to the object's runtime
 * class, and SetProgress looks the method up on that class and calls it. n_SetProgress_JJ handles
 * the reverse path, when Java calls a managed implementation.
 */
using System;
using Android.Runtime;

namespace SevenZip {
	// Metadata.xml XPath interface reference: path="/api/package[@name='SevenZip']/interface[@name='ICodeProgress']"
	[Register ("SevenZip/ICodeProgress", "", "SevenZip.ICodeProgressInvoker")]
	public partial interface ICodeProgress : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip']/interface[@name='ICodeProgress']/method[@name='SetProgress' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("SetProgress", "(JJ)V", "GetSetProgress_JJHandler:SevenZip.ICodeProgressInvoker, XwalkBindings, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")]
		void SetProgress (long p0, long p1);

	}

	[global::Android.Runtime.Register ("SevenZip/ICodeProgress", DoNotGenerateAcw=true)]
	internal class ICodeProgressInvoker : Java.Lang.Object, global::SevenZip.ICodeProgress {

		/// <summary>
		/// The interface class is looked up once, when the type is first used, and Validate tests
		/// every wrapped handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("SevenZip/ICodeProgress");

		IntPtr class_ref;

		public static global::SevenZip.ICodeProgress GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SevenZip.ICodeProgress> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Wrapping an object that does not implement the interface fails with an
			// InvalidCastException naming the object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "SevenZip.ICodeProgress"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference taken in the constructor. Zeroing the field
			// keeps a repeated Dispose from deleting it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICodeProgressInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The runtime class is held as a global reference because a local reference does not
			// outlive the current JNI frame; the local reference is released right away.
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			this.class_ref    = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICodeProgressInvoker); }
		}

		static Delegate cb_SetProgress_JJ;
#pragma warning disable 0169
		static Delegate GetSetProgress_JJHandler ()
		{
			if (cb_SetProgress_JJ == null)
				cb_SetProgress_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_SetProgress_JJ);
			return cb_SetProgress_JJ;
		}

		static void n_SetProgress_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			global::SevenZip.ICodeProgress __this = global::Java.Lang.Object.GetObject<global::SevenZip.ICodeProgress> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetProgress (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is an instance field rather than a static one, because each wrapped object may have
		/// a different class and therefore a different method ID.
		/// </summary>
		IntPtr id_SetProgress_JJ;
		public unsafe void SetProgress (long p0, long p1)
		{
			if (id_SetProgress_JJ == IntPtr.Zero)
				id_SetProgress_JJ = JNIEnv.GetMethodID (class_ref, "SetProgress", "(JJ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Always a virtual call, so the Java object's own implementation runs.
			JNIEnv.CallVoidMethod  (Handle, id_SetProgress_JJ, __args);
		}

	}
}
