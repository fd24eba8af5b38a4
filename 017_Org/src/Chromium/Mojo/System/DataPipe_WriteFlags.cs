/*
 * Binds the Java class DataPipe$WriteFlags with the same structure as the read flags binding, but
 * with fewer members: a static None factory and one chainable SetAllOrNone setter. The setter
 * caches its method ID, passes the boolean as one JValue and wraps the Java object returned. Its
 * n_ callback lets Java reach a managed override.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Mojo.System {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='DataPipe.WriteFlags']"
	[global::Android.Runtime.Register ("org/chromium/mojo/system/DataPipe$WriteFlags", DoNotGenerateAcw=true)]
	public class DataPipeWriteFlags : global::Org.Chromium.Mojo.System.Flags {
		/// <summary>
		/// Hides the base Flags field so this binding caches the WriteFlags class separately.
		/// </summary>
		internal	new	static	IntPtr	java_class_handle;
		internal	static	IntPtr	class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/mojo/system/DataPipe$WriteFlags", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DataPipeWriteFlags); }
		}

		protected DataPipeWriteFlags (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_none;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='DataPipe.WriteFlags']/method[@name='none' and count(parameter)=0]"
		[Register ("none", "()Lorg/chromium/mojo/system/DataPipe$WriteFlags;", "")]
		public static unsafe global::Org.Chromium.Mojo.System.DataPipeWriteFlags None ()
		{
			// Static lookup and call on the class itself; the ID is cached after the first call.
			if (id_none == IntPtr.Zero)
				id_none = JNIEnv.GetStaticMethodID (class_ref, "none", "()Lorg/chromium/mojo/system/DataPipe$WriteFlags;");
			try {
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.DataPipeWriteFlags> (JNIEnv.CallStaticObjectMethod  (class_ref, id_none), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_setAllOrNone_Z;
#pragma warning disable 0169
		static Delegate GetSetAllOrNone_ZHandler ()
		{
			if (cb_setAllOrNone_Z == null)
				cb_setAllOrNone_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetAllOrNone_Z);
			return cb_setAllOrNone_Z;
		}

		/// <summary>
		/// The peer lookup leaves ownership of native__this with Java; the result goes back as a
		/// fresh local reference.
		/// </summary>
		static IntPtr n_SetAllOrNone_Z (IntPtr jnienv, IntPtr native__this, bool allOrNone)
		{
			global::Org.Chromium.Mojo.System.DataPipeWriteFlags __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.DataPipeWriteFlags> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetAllOrNone (allOrNone));
		}
#pragma warning restore 0169

		static IntPtr id_setAllOrNone_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='DataPipe.WriteFlags']/method[@name='setAllOrNone' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAllOrNone", "(Z)Lorg/chromium/mojo/system/DataPipe$WriteFlags;", "GetSetAllOrNone_ZHandler")]
		public virtual unsafe global::Org.Chromium.Mojo.System.DataPipeWriteFlags SetAllOrNone (bool allOrNone)
		{
			if (id_setAllOrNone_Z == IntPtr.Zero)
				id_setAllOrNone_Z = JNIEnv.GetMethodID (class_ref, "setAllOrNone", "(Z)Lorg/chromium/mojo/system/DataPipe$WriteFlags;");
			// For SetAllOrNone(false), the single slot holds false, matching the (Z) signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (allOrNone);
			try {
				// The non-virtual call for managed subclasses keeps an override that calls the
				// base method from looping back into itself.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.DataPipeWriteFlags> (JNIEnv.CallObjectMethod (Handle, id_setAllOrNone_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.DataPipeWriteFlags> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAllOrNone", "(Z)Lorg/chromium/mojo/system/DataPipe$WriteFlags;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
