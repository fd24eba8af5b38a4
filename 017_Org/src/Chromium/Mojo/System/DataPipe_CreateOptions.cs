/*
 * Wraps the Java class org/chromium/mojo/system/DataPipe$CreateOptions so managed code can create
 * one, read and write its capacity and element sizes, and read its flags object through JNI. Each
 * accessor looks up its Java method ID once into a static field. It then calls the Java method
 * virtually, or non-virtually on this class when the object is a managed subclass. The static n_
 * callbacks and their Get…Handler factories carry calls the other way: Java calls them when a
 * managed subclass overrides a property, and they forward to the managed property.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Mojo.System {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='DataPipe.CreateOptions']"
	[global::Android.Runtime.Register ("org/chromium/mojo/system/DataPipe$CreateOptions", DoNotGenerateAcw=true)]
	public class DataPipeCreateOptions : global::Java.Lang.Object {
		/// <summary>
		/// Global reference to the Java class, filled by JNIEnv.FindClass on first use of
		/// class_ref; new hides the base field of the same name so this binding keeps its own.
		/// </summary>
		internal	new	static	IntPtr	java_class_handle;
		/// <summary>
		/// Every method ID lookup and every non-virtual call path goes through this property, so
		/// the class is resolved lazily and only once.
		/// </summary>
		internal	static	IntPtr	class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/mojo/system/DataPipe$CreateOptions", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this binding level; the accessors compare
		/// GetType() with ThresholdType to decide whether a call may dispatch virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DataPipeCreateOptions); }
		}

		/// <summary>
		/// Used by the runtime when wrapping an existing Java object; transfer says whether the
		/// wrapper takes over the passed reference.
		/// </summary>
		protected DataPipeCreateOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='DataPipe.CreateOptions']/constructor[@name='DataPipe.CreateOptions' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public DataPipeCreateOptions ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the object is being created from the Java side, and a
			// second Java instance must not be made then.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java instance of its own wrapper class, so that
				// instance is created by type with the ()V signature and not through this class's
				// constructor ID.
				if (GetType () != typeof (DataPipeCreateOptions)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Constructor ID cached on first use and reused by every later construction of the
				// exact type.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to the wrapper, which takes it
				// over; FinishCreateInstance then runs the Java constructor on that instance.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate that Java calls for getCapacityNumBytes; it is built on first request and then
		/// reused.
		/// </summary>
		static Delegate cb_getCapacityNumBytes;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the getter, so the runtime calls it when a managed
		/// subclass overrides CapacityNumBytes and routes the Java getter to n_GetCapacityNumBytes.
		/// </summary>
		static Delegate GetGetCapacityNumBytesHandler ()
		{
			if (cb_getCapacityNumBytes == null)
				cb_getCapacityNumBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCapacityNumBytes);
			return cb_getCapacityNumBytes;
		}

		/// <summary>
		/// Finds the managed peer for the Java this pointer without taking ownership, since that
		/// reference stays with the Java caller, and returns the managed property, which may be an
		/// override.
		/// </summary>
		static int n_GetCapacityNumBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Mojo.System.DataPipeCreateOptions __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.DataPipeCreateOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CapacityNumBytes;
		}
#pragma warning restore 0169

		static Delegate cb_setCapacityNumBytes_I;
#pragma warning disable 0169
		static Delegate GetSetCapacityNumBytes_IHandler ()
		{
			if (cb_setCapacityNumBytes_I == null)
				cb_setCapacityNumBytes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCapacityNumBytes_I);
			return cb_setCapacityNumBytes_I;
		}

		/// <summary>
		/// Setter counterpart: Java passes the int straight through, and it is assigned to the
		/// managed property on the peer.
		/// </summary>
		static void n_SetCapacityNumBytes_I (IntPtr jnienv, IntPtr native__this, int capacityNumBytes)
		{
			global::Org.Chromium.Mojo.System.DataPipeCreateOptions __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.DataPipeCreateOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CapacityNumBytes = capacityNumBytes;
		}
#pragma warning restore 0169

		static IntPtr id_getCapacityNumBytes;
		static IntPtr id_setCapacityNumBytes_I;
		/// <summary>
		/// Maps to the Java getter and setter pair. For example, setting it to 4096 packs 4096 into
		/// a one-element JValue array and calls setCapacityNumBytes(I)V on the Java object.
		/// </summary>
		public virtual unsafe int CapacityNumBytes {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='DataPipe.CreateOptions']/method[@name='getCapacityNumBytes' and count(parameter)=0]"
			[Register ("getCapacityNumBytes", "()I", "GetGetCapacityNumBytesHandler")]
			get {
				if (id_getCapacityNumBytes == IntPtr.Zero)
					id_getCapacityNumBytes = JNIEnv.GetMethodID (class_ref, "getCapacityNumBytes", "()I");
				// On the exact binding type the call is virtual. On a managed subclass it is
				// non-virtual on ThresholdClass, so a Java override that forwards to this managed
				// property cannot call back into itself endlessly.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCapacityNumBytes);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCapacityNumBytes", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='DataPipe.CreateOptions']/method[@name='setCapacityNumBytes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCapacityNumBytes", "(I)V", "GetSetCapacityNumBytes_IHandler")]
			set {
				if (id_setCapacityNumBytes_I == IntPtr.Zero)
					id_setCapacityNumBytes_I = JNIEnv.GetMethodID (class_ref, "setCapacityNumBytes", "(I)V");
				// The argument buffer lives on the stack for this call only; JNI reads it during
				// the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCapacityNumBytes_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCapacityNumBytes", "(I)V"), __args);
			}
		}

		static Delegate cb_getElementNumBytes;
#pragma warning disable 0169
		static Delegate GetGetElementNumBytesHandler ()
		{
			if (cb_getElementNumBytes == null)
				cb_getElementNumBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetElementNumBytes);
			return cb_getElementNumBytes;
		}

		static int n_GetElementNumBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Mojo.System.DataPipeCreateOptions __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.DataPipeCreateOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ElementNumBytes;
		}
#pragma warning restore 0169

		static Delegate cb_setElementNumBytes_I;
#pragma warning disable 0169
		static Delegate GetSetElementNumBytes_IHandler ()
		{
			if (cb_setElementNumBytes_I == null)
				cb_setElementNumBytes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetElementNumBytes_I);
			return cb_setElementNumBytes_I;
		}

		static void n_SetElementNumBytes_I (IntPtr jnienv, IntPtr native__this, int elementNumBytes)
		{
			global::Org.Chromium.Mojo.System.DataPipeCreateOptions __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.DataPipeCreateOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ElementNumBytes = elementNumBytes;
		}
#pragma warning restore 0169

		static IntPtr id_getElementNumBytes;
		static IntPtr id_setElementNumBytes_I;
		/// <summary>
		/// Same pattern as CapacityNumBytes, applied to the Java element size getter and setter.
		/// </summary>
		public virtual unsafe int ElementNumBytes {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='DataPipe.CreateOptions']/method[@name='getElementNumBytes' and count(parameter)=0]"
			[Register ("getElementNumBytes", "()I", "GetGetElementNumBytesHandler")]
			get {
				if (id_getElementNumBytes == IntPtr.Zero)
					id_getElementNumBytes = JNIEnv.GetMethodID (class_ref, "getElementNumBytes", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getElementNumBytes);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElementNumBytes", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='DataPipe.CreateOptions']/method[@name='setElementNumBytes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setElementNumBytes", "(I)V", "GetSetElementNumBytes_IHandler")]
			set {
				if (id_setElementNumBytes_I == IntPtr.Zero)
					id_setElementNumBytes_I = JNIEnv.GetMethodID (class_ref, "setElementNumBytes", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setElementNumBytes_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setElementNumBytes", "(I)V"), __args);
			}
		}

		static Delegate cb_getFlags;
#pragma warning disable 0169
		/// <summary>
		/// Flags has only a getter, so this is the only handler registered for it.
		/// </summary>
		static Delegate GetGetFlagsHandler ()
		{
			if (cb_getFlags == null)
				cb_getFlags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFlags);
			return cb_getFlags;
		}

		static IntPtr n_GetFlags (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Mojo.System.DataPipeCreateOptions __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.DataPipeCreateOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives the Java caller a fresh local reference to the Java object
			// behind the returned managed wrapper.
			return JNIEnv.ToLocalJniHandle (__this.Flags);
		}
#pragma warning restore 0169

		static IntPtr id_getFlags;
		/// <summary>
		/// Returns the Java flags object wrapped as DataPipeCreateFlags; TransferLocalRef lets the
		/// wrapper take over the local reference that the call returned.
		/// </summary>
		public virtual unsafe global::Org.Chromium.Mojo.System.DataPipeCreateFlags Flags {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='DataPipe.CreateOptions']/method[@name='getFlags' and count(parameter)=0]"
			[Register ("getFlags", "()Lorg/chromium/mojo/system/DataPipe$CreateFlags;", "GetGetFlagsHandler")]
			get {
				if (id_getFlags == IntPtr.Zero)
					id_getFlags = JNIEnv.GetMethodID (class_ref, "getFlags", "()Lorg/chromium/mojo/system/DataPipe$CreateFlags;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.DataPipeCreateFlags> (JNIEnv.CallObjectMethod (Handle, id_getFlags), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.DataPipeCreateFlags> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFlags", "()Lorg/chromium/mojo/system/DataPipe$CreateFlags;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
