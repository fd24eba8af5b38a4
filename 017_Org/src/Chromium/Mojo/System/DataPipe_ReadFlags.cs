/*
 * Binds the Java class DataPipe$ReadFlags, a Flags subtype, through a static None factory and
 * three chainable setters, Peek, Query and SetAllOrNone. Each setter passes one boolean to Java
 * and wraps the ReadFlags object that Java returns. Method IDs are looked up once into static
 * fields, keyed by name and JNI signature. Each instance method also has an n_ callback and a
 * handler factory so that Java calls reach managed overrides. Dispatch switches to a non-virtual
 * call when the object is a managed subclass.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Mojo.System {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='DataPipe.ReadFlags']"
	[global::Android.Runtime.Register ("org/chromium/mojo/system/DataPipe$ReadFlags", DoNotGenerateAcw=true)]
	public class DataPipeReadFlags : global::Org.Chromium.Mojo.System.Flags {
		/// <summary>
		/// Hidden with new, separate from the base Flags handle, so class_ref resolves
		/// DataPipe$ReadFlags and not the parent class.
		/// </summary>
		internal	new	static	IntPtr	java_class_handle;
		internal	static	IntPtr	class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/mojo/system/DataPipe$ReadFlags", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used as the target of non-virtual calls made for managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DataPipeReadFlags); }
		}

		/// <summary>
		/// Wraps an existing Java ReadFlags reference; there is no public constructor, so instances
		/// come from None or from the setters.
		/// </summary>
		protected DataPipeReadFlags (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_none;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='DataPipe.ReadFlags']/method[@name='none' and count(parameter)=0]"
		[Register ("none", "()Lorg/chromium/mojo/system/DataPipe$ReadFlags;", "")]
		public static unsafe global::Org.Chromium.Mojo.System.DataPipeReadFlags None ()
		{
			// None is static, so its ID comes from GetStaticMethodID and the call goes to the
			// class, not an instance; no subclass dispatch check is needed.
			if (id_none == IntPtr.Zero)
				id_none = JNIEnv.GetStaticMethodID (class_ref, "none", "()Lorg/chromium/mojo/system/DataPipe$ReadFlags;");
			try {
				// The local reference returned by Java is handed to the wrapper with
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.DataPipeReadFlags> (JNIEnv.CallStaticObjectMethod  (class_ref, id_none), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_peek_Z;
#pragma warning disable 0169
		static Delegate GetPeek_ZHandler ()
		{
			if (cb_peek_Z == null)
				cb_peek_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_Peek_Z);
			return cb_peek_Z;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides Peek; the result goes back as a new
		/// local reference owned by the JNI caller.
		/// </summary>
		static IntPtr n_Peek_Z (IntPtr jnienv, IntPtr native__this, bool peek)
		{
			global::Org.Chromium.Mojo.System.DataPipeReadFlags __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.DataPipeReadFlags> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Peek (peek));
		}
#pragma warning restore 0169

		static IntPtr id_peek_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='DataPipe.ReadFlags']/method[@name='peek' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("peek", "(Z)Lorg/chromium/mojo/system/DataPipe$ReadFlags;", "GetPeek_ZHandler")]
		public virtual unsafe global::Org.Chromium.Mojo.System.DataPipeReadFlags Peek (bool peek)
		{
			// The code wraps whatever object Java returns, so callers should chain on the returned
			// value.
			if (id_peek_Z == IntPtr.Zero)
				id_peek_Z = JNIEnv.GetMethodID (class_ref, "peek", "(Z)Lorg/chromium/mojo/system/DataPipe$ReadFlags;");
			// The boolean is marshalled as a single JValue; for Peek(true) the buffer holds true,
			// matching the (Z) in the signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (peek);
			try {
				// Non-virtual dispatch for managed subclasses keeps an override that calls the
				// base method from re-entering itself.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.DataPipeReadFlags> (JNIEnv.CallObjectMethod (Handle, id_peek_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.DataPipeReadFlags> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "peek", "(Z)Lorg/chromium/mojo/system/DataPipe$ReadFlags;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_query_Z;
#pragma warning disable 0169
		static Delegate GetQuery_ZHandler ()
		{
			if (cb_query_Z == null)
				cb_query_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_Query_Z);
			return cb_query_Z;
		}

		/// <summary>
		/// Same callback pattern as n_Peek_Z, forwarding to the managed Query.
		/// </summary>
		static IntPtr n_Query_Z (IntPtr jnienv, IntPtr native__this, bool query)
		{
			global::Org.Chromium.Mojo.System.DataPipeReadFlags __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.DataPipeReadFlags> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Query (query));
		}
#pragma warning restore 0169

		static IntPtr id_query_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='DataPipe.ReadFlags']/method[@name='query' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("query", "(Z)Lorg/chromium/mojo/system/DataPipe$ReadFlags;", "GetQuery_ZHandler")]
		public virtual unsafe global::Org.Chromium.Mojo.System.DataPipeReadFlags Query (bool query)
		{
			// ID lookup, one-argument buffer and dispatch mirror Peek, with the query signature.
			if (id_query_Z == IntPtr.Zero)
				id_query_Z = JNIEnv.GetMethodID (class_ref, "query", "(Z)Lorg/chromium/mojo/system/DataPipe$ReadFlags;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (query);
			try {
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.DataPipeReadFlags> (JNIEnv.CallObjectMethod (Handle, id_query_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.DataPipeReadFlags> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "query", "(Z)Lorg/chromium/mojo/system/DataPipe$ReadFlags;"), __args), JniHandleOwnership.TransferLocalRef);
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
		/// Forwards a Java call to a managed SetAllOrNone override and returns its result as a
		/// local reference.
		/// </summary>
		static IntPtr n_SetAllOrNone_Z (IntPtr jnienv, IntPtr native__this, bool allOrNone)
		{
			global::Org.Chromium.Mojo.System.DataPipeReadFlags __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.DataPipeReadFlags> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetAllOrNone (allOrNone));
		}
#pragma warning restore 0169

		static IntPtr id_setAllOrNone_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='DataPipe.ReadFlags']/method[@name='setAllOrNone' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAllOrNone", "(Z)Lorg/chromium/mojo/system/DataPipe$ReadFlags;", "GetSetAllOrNone_ZHandler")]
		public virtual unsafe global::Org.Chromium.Mojo.System.DataPipeReadFlags SetAllOrNone (bool allOrNone)
		{
			// Same structure as Peek; the boolean travels in the single JValue slot.
			if (id_setAllOrNone_Z == IntPtr.Zero)
				id_setAllOrNone_Z = JNIEnv.GetMethodID (class_ref, "setAllOrNone", "(Z)Lorg/chromium/mojo/system/DataPipe$ReadFlags;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (allOrNone);
			try {
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.DataPipeReadFlags> (JNIEnv.CallObjectMethod (Handle, id_setAllOrNone_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.DataPipeReadFlags> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAllOrNone", "(Z)Lorg/chromium/mojo/system/DataPipe$ReadFlags;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
