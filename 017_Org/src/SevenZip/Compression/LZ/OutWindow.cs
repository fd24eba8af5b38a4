/*
 * Exposes a Java-side OutWindow object to managed code as a wrapper class whose instance methods
 * forward each call over JNI to the Java method with the same name and signature. Each method
 * lazily caches its JNI method ID in a static field that belongs to that method. Each method also
 * has a static handler and an n_ callback, so Java can call back into managed overrides. The class
 * handle in class_ref is shared by the constructor and every method, and all of them run against
 * the Java instance held in Handle.
 */
using System;
using Android.Runtime;

namespace SevenZip.Compression.LZ
{
	// Metadata.xml XPath class reference: path="/api/package[@name='SevenZip.Compression.LZ']/class[@name='OutWindow']"
	[global::Android.Runtime.Register ("SevenZip/Compression/LZ/OutWindow", DoNotGenerateAcw=true)]
	public class OutWindow : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference, filled on first use by FindClass through the ref parameter
		/// and reused afterward.
		/// </summary>
		internal static    IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup and nonvirtual call in this class resolves against this class
		/// reference.
		/// </summary>
		internal    static    IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("SevenZip/Compression/LZ/OutWindow", ref java_class_handle);
			}
		}
		/// <summary>
		/// The runtime compares against this class and ThresholdType to tell whether the managed
		/// object is exactly OutWindow or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (OutWindow); }
		}

		/// <summary>
		/// Wraps an existing Java reference, and the transfer value decides whether this wrapper
		/// takes ownership of that reference.
		/// </summary>
		protected OutWindow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method ID of the parameterless Java constructor, looked up only on the path for
		/// an exact OutWindow instance.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='SevenZip.Compression.LZ']/class[@name='OutWindow']/constructor[@name='OutWindow' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public OutWindow ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java peer already exists, and creating another one
			// would replace it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is created from the subclass's own
				// registered Java type, so that its native callbacks are wired to this object.
				if (GetType () != typeof (OutWindow)) {
					// SetHandle takes over the new local reference (TransferLocalRef), so the
					// caller must not delete it.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// For an exact OutWindow, the instance is built from the cached class and
				// constructor ID instead.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for CopyBlock callbacks, created once and reused on every later
		/// registration.
		/// </summary>
		static Delegate cb_CopyBlock_II;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CopyBlock names this method, and the runtime calls it to get
		/// the delegate it binds to the Java native method.
		/// </summary>
		static Delegate GetCopyBlock_IIHandler ()
		{
			if (cb_CopyBlock_II == null)
				cb_CopyBlock_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_CopyBlock_II);
			return cb_CopyBlock_II;
		}

		/// <summary>
		/// Entry point for Java calling CopyBlock. It looks up the managed peer without taking
		/// ownership of the reference, then calls the virtual method so that a managed override
		/// runs.
		/// </summary>
		static void n_CopyBlock_II (IntPtr jnienv, IntPtr native__this, int distance, int len)
		{
			global::SevenZip.Compression.LZ.OutWindow __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZ.OutWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CopyBlock (distance, len);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the Java CopyBlock with signature (II)V, meaning two ints and no
		/// return value.
		/// </summary>
		static IntPtr id_CopyBlock_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.LZ']/class[@name='OutWindow']/method[@name='CopyBlock' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("CopyBlock", "(II)V", "GetCopyBlock_IIHandler")]
		public virtual unsafe void CopyBlock (int distance, int len)
		{
			if (id_CopyBlock_II == IntPtr.Zero)
				id_CopyBlock_II = JNIEnv.GetMethodID (class_ref, "CopyBlock", "(II)V");
			try {
				// The arguments are packed in JNI order on the stack, with distance first and then
				// len, and they are only valid for the duration of this call.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (distance);
				__args [1] = new JValue (len);
				// An exact OutWindow uses normal virtual dispatch. A subclass makes a nonvirtual
				// call to OutWindow's Java implementation, so a managed override that calls base
				// does not loop back into itself through Java.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_CopyBlock_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "CopyBlock", "(II)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Create callbacks, built on first request.
		/// </summary>
		static Delegate cb_Create_I;
#pragma warning disable 0169
		static Delegate GetCreate_IHandler ()
		{
			if (cb_Create_I == null)
				cb_Create_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Create_I);
			return cb_Create_I;
		}

		/// <summary>
		/// Java-to-managed path for Create, which passes windowSize unchanged to the managed
		/// virtual method.
		/// </summary>
		static void n_Create_I (IntPtr jnienv, IntPtr native__this, int windowSize)
		{
			global::SevenZip.Compression.LZ.OutWindow __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZ.OutWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Create (windowSize);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the Java Create with signature (I)V.
		/// </summary>
		static IntPtr id_Create_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.LZ']/class[@name='OutWindow']/method[@name='Create' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("Create", "(I)V", "GetCreate_IHandler")]
		public virtual unsafe void Create (int windowSize)
		{
			if (id_Create_I == IntPtr.Zero)
				id_Create_I = JNIEnv.GetMethodID (class_ref, "Create", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (windowSize);
				// In the nonvirtual branch, the method ID is looked up again on every call rather
				// than taken from id_Create_I.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_Create_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Create", "(I)V"), __args);
			} finally {
			}
		}

		static Delegate cb_Flush;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached Flush callback delegate for native registration.
		/// </summary>
		static Delegate GetFlushHandler ()
		{
			if (cb_Flush == null)
				cb_Flush = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Flush);
			return cb_Flush;
		}

		/// <summary>
		/// Java-to-managed entry for Flush, resolving the managed peer without transferring
		/// ownership of the reference.
		/// </summary>
		static void n_Flush (IntPtr jnienv, IntPtr native__this)
		{
			global::SevenZip.Compression.LZ.OutWindow __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZ.OutWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Flush ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the parameterless Java Flush.
		/// </summary>
		static IntPtr id_Flush;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.LZ']/class[@name='OutWindow']/method[@name='Flush' and count(parameter)=0]"
		[Register ("Flush", "()V", "GetFlushHandler")]
		public virtual void Flush ()
		{
			if (id_Flush == IntPtr.Zero)
				id_Flush = JNIEnv.GetMethodID (class_ref, "Flush", "()V");
			try {
				// Flush passes no arguments, so no JValue buffer is allocated and the overload
				// without arguments is used.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_Flush);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Flush", "()V"));
			} finally {
			}
		}

		static Delegate cb_GetByte_I;
#pragma warning disable 0169
		static Delegate GetGetByte_IHandler ()
		{
			// The delegate type returns sbyte because a Java byte is signed.
			if (cb_GetByte_I == null)
				cb_GetByte_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, sbyte>) n_GetByte_I);
			return cb_GetByte_I;
		}

		/// <summary>
		/// Returns the managed GetByte result to Java, where an sbyte maps directly onto a Java
		/// byte.
		/// </summary>
		static sbyte n_GetByte_I (IntPtr jnienv, IntPtr native__this, int distance)
		{
			global::SevenZip.Compression.LZ.OutWindow __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZ.OutWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetByte (distance);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for GetByte with signature (I)B, meaning an int argument and a byte
		/// result.
		/// </summary>
		static IntPtr id_GetByte_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.LZ']/class[@name='OutWindow']/method[@name='GetByte' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("GetByte", "(I)B", "GetGetByte_IHandler")]
		public virtual unsafe sbyte GetByte (int distance)
		{
			if (id_GetByte_I == IntPtr.Zero)
				id_GetByte_I = JNIEnv.GetMethodID (class_ref, "GetByte", "(I)B");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (distance);
				// The result comes back as a signed byte, so values above 127 on the Java side
				// appear here as negative numbers, for example 200 becomes -56.
				if (GetType () == ThresholdType)
					return JNIEnv.CallByteMethod  (Handle, id_GetByte_I, __args);
				else
					return JNIEnv.CallNonvirtualByteMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetByte", "(I)B"), __args);
			} finally {
			}
		}

		static Delegate cb_Init_Z;
#pragma warning disable 0169
		static Delegate GetInit_ZHandler ()
		{
			// The bool parameter carries the Java boolean passed to Init.
			if (cb_Init_Z == null)
				cb_Init_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Init_Z);
			return cb_Init_Z;
		}

		/// <summary>
		/// Java-to-managed entry for Init, which forwards the solid flag as is.
		/// </summary>
		static void n_Init_Z (IntPtr jnienv, IntPtr native__this, bool solid)
		{
			global::SevenZip.Compression.LZ.OutWindow __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZ.OutWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init (solid);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for Init with signature (Z)V, where Z is the JNI code for boolean.
		/// </summary>
		static IntPtr id_Init_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.LZ']/class[@name='OutWindow']/method[@name='Init' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("Init", "(Z)V", "GetInit_ZHandler")]
		public virtual unsafe void Init (bool solid)
		{
			if (id_Init_Z == IntPtr.Zero)
				id_Init_Z = JNIEnv.GetMethodID (class_ref, "Init", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The bool is wrapped as a JNI boolean value for the single argument slot.
				__args [0] = new JValue (solid);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_Init_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Init", "(Z)V"), __args);
			} finally {
			}
		}

		static Delegate cb_PutByte_B;
#pragma warning disable 0169
		static Delegate GetPutByte_BHandler ()
		{
			if (cb_PutByte_B == null)
				cb_PutByte_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_PutByte_B);
			return cb_PutByte_B;
		}

		/// <summary>
		/// Java-to-managed entry for PutByte, which passes the signed byte straight to the managed
		/// virtual method.
		/// </summary>
		static void n_PutByte_B (IntPtr jnienv, IntPtr native__this, sbyte b)
		{
			global::SevenZip.Compression.LZ.OutWindow __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZ.OutWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PutByte (b);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for PutByte with signature (B)V.
		/// </summary>
		static IntPtr id_PutByte_B;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.LZ']/class[@name='OutWindow']/method[@name='PutByte' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("PutByte", "(B)V", "GetPutByte_BHandler")]
		public virtual unsafe void PutByte (sbyte b)
		{
			if (id_PutByte_B == IntPtr.Zero)
				id_PutByte_B = JNIEnv.GetMethodID (class_ref, "PutByte", "(B)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (b);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_PutByte_B, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "PutByte", "(B)V"), __args);
			} finally {
			}
		}

		static Delegate cb_ReleaseStream;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached ReleaseStream callback delegate for native registration.
		/// </summary>
		static Delegate GetReleaseStreamHandler ()
		{
			if (cb_ReleaseStream == null)
				cb_ReleaseStream = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReleaseStream);
			return cb_ReleaseStream;
		}

		/// <summary>
		/// Java-to-managed entry for ReleaseStream, which takes no arguments.
		/// </summary>
		static void n_ReleaseStream (IntPtr jnienv, IntPtr native__this)
		{
			global::SevenZip.Compression.LZ.OutWindow __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZ.OutWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReleaseStream ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the parameterless Java ReleaseStream.
		/// </summary>
		static IntPtr id_ReleaseStream;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.LZ']/class[@name='OutWindow']/method[@name='ReleaseStream' and count(parameter)=0]"
		[Register ("ReleaseStream", "()V", "GetReleaseStreamHandler")]
		public virtual void ReleaseStream ()
		{
			if (id_ReleaseStream == IntPtr.Zero)
				id_ReleaseStream = JNIEnv.GetMethodID (class_ref, "ReleaseStream", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_ReleaseStream);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReleaseStream", "()V"));
			} finally {
			}
		}

		static Delegate cb_SetStream_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetSetStream_Ljava_io_OutputStream_Handler ()
		{
			if (cb_SetStream_Ljava_io_OutputStream_ == null)
				cb_SetStream_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStream_Ljava_io_OutputStream_);
			return cb_SetStream_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Java-to-managed entry for SetStream, where the incoming Java OutputStream must first be
		/// turned into a managed Stream.
		/// </summary>
		static void n_SetStream_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stream)
		{
			global::SevenZip.Compression.LZ.OutWindow __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZ.OutWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// OutputStreamInvoker presents the Java stream as a System.IO.Stream without taking
			// ownership of the Java reference.
			global::System.IO.Stream stream = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_stream, JniHandleOwnership.DoNotTransfer);
			__this.SetStream (stream);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for SetStream, whose parameter type is java.io.OutputStream.
		/// </summary>
		static IntPtr id_SetStream_Ljava_io_OutputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.LZ']/class[@name='OutWindow']/method[@name='SetStream' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("SetStream", "(Ljava/io/OutputStream;)V", "GetSetStream_Ljava_io_OutputStream_Handler")]
		public virtual unsafe void SetStream (global::System.IO.Stream stream)
		{
			if (id_SetStream_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_SetStream_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "SetStream", "(Ljava/io/OutputStream;)V");
			// Converts the managed Stream into a local JNI reference to a Java OutputStream that
			// Java can write to. The conversion happens before the try block, so the cleanup in
			// finally always has a reference to release.
			IntPtr native_stream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (stream);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_stream);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_SetStream_Ljava_io_OutputStream_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetStream", "(Ljava/io/OutputStream;)V"), __args);
			} finally {
				// Deletes the local reference even if the Java call throws, so repeated calls do
				// not use up the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_stream);
			}
		}

	}
}
