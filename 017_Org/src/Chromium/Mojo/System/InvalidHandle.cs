/*
 * Exposes a Java class to C# as a managed wrapper. A static Instance property reads the Java
 * class's INSTANCE field, and each virtual member forwards to the Java method of the same name
 * through JNI. Class and method IDs are looked up on first use and kept in static fields, so later
 * calls skip the lookup. Each Java method also has a static handler getter and an n_ entry point,
 * both named in its Register attribute, through which Java can call back into a managed subclass's
 * override. In every member, the GetType() == ThresholdType test chooses between a virtual JNI
 * call and a nonvirtual call to the Java implementation.
 */
using System;
using Android.Runtime;
using Org.Chromium.Mojo.System;
namespace Org.Chromium.Mojo.System {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='InvalidHandle']"
	[global::Android.Runtime.Register ("org/chromium/mojo/system/InvalidHandle", DoNotGenerateAcw=true)]
	public class InvalidHandle : global::Java.Lang.Object {
		/// <summary>
		/// JNI field ID of the static INSTANCE field; IntPtr.Zero means it has not been looked up
		/// yet.
		/// </summary>
		static IntPtr INSTANCE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='InvalidHandle']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Org.Chromium.Mojo.System.InvalidHandle Instance {
			get {
				// The ID is resolved only while it is zero, so the JNI lookup runs on the first
				// read and later reads reuse the cached value.
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lorg/chromium/mojo/system/InvalidHandle;");
				// GetStaticObjectField yields a local reference, and TransferLocalRef gives it to
				// the returned wrapper so the caller need not release it. Each read of Instance
				// goes back to the Java field rather than keeping the object in a managed field.
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.InvalidHandle> (JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class reference filled in by FindClass through the ref argument; it stays zero until
		/// class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass store the found class there and
				// return it directly on later reads.
				return JNIEnv.FindClass ("org/chromium/mojo/system/InvalidHandle", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that nonvirtual calls target when the object is an instance of a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares this with GetType(); when they are equal the object is exactly this
		/// class and a normal virtual JNI call is made.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (InvalidHandle); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether the wrapper takes
		/// over the reference or leaves it to the caller.
		/// </summary>
		protected InvalidHandle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the isValid callback, built once by GetIsValidHandler and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_isValid;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third Register argument on IsValid, so it is found by name when a managed
		/// subclass's override must be bound to Java's isValid.
		/// </summary>
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Called from Java. native__this is wrapped with DoNotTransfer because the reference
		/// belongs to the Java call frame. The virtual IsValid then runs, so any managed override
		/// supplies the answer.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Mojo.System.InvalidHandle __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.InvalidHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isValid against class_ref; it stays zero until the getter is first called.
		/// </summary>
		static IntPtr id_isValid;
		public virtual bool IsValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='InvalidHandle']/method[@name='isValid' and count(parameter)=0]"
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				// Take a subclass whose GetType() is not typeof(InvalidHandle): the nonvirtual
				// branch calls the Java class's own isValid, because a virtual call would dispatch
				// back into the override through n_IsValid and recurse. That branch looks up the
				// method ID on every call instead of using id_isValid.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isValid);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isValid", "()Z"));
			}
		}

		/// <summary>
		/// Cached delegate for beginReadData, created on first request by the handler getter below.
		/// </summary>
		static Delegate cb_beginReadData_ILorg_chromium_mojo_system_DataPipe_ReadFlags_;
#pragma warning disable 0169
		static Delegate GetBeginReadData_ILorg_chromium_mojo_system_DataPipe_ReadFlags_Handler ()
		{
			if (cb_beginReadData_ILorg_chromium_mojo_system_DataPipe_ReadFlags_ == null)
				cb_beginReadData_ILorg_chromium_mojo_system_DataPipe_ReadFlags_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_BeginReadData_ILorg_chromium_mojo_system_DataPipe_ReadFlags_);
			return cb_beginReadData_ILorg_chromium_mojo_system_DataPipe_ReadFlags_;
		}

		/// <summary>
		/// Unwraps both Java arguments without taking ownership and calls the virtual
		/// BeginReadData. The managed ByteBuffer it returns is turned back into a local reference
		/// for Java to receive.
		/// </summary>
		static IntPtr n_BeginReadData_ILorg_chromium_mojo_system_DataPipe_ReadFlags_ (IntPtr jnienv, IntPtr native__this, int numBytes, IntPtr native_flags)
		{
			global::Org.Chromium.Mojo.System.InvalidHandle __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.InvalidHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Mojo.System.DataPipeReadFlags flags = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.DataPipeReadFlags> (native_flags, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BeginReadData (numBytes, flags));
		}
#pragma warning restore 0169

		static IntPtr id_beginReadData_ILorg_chromium_mojo_system_DataPipe_ReadFlags_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='InvalidHandle']/method[@name='beginReadData' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='org.chromium.mojo.system.DataPipe.ReadFlags']]"
		[Register ("beginReadData", "(ILorg/chromium/mojo/system/DataPipe$ReadFlags;)Ljava/nio/ByteBuffer;", "GetBeginReadData_ILorg_chromium_mojo_system_DataPipe_ReadFlags_Handler")]
		public virtual unsafe global::Java.Nio.ByteBuffer BeginReadData (int numBytes, global::Org.Chromium.Mojo.System.DataPipeReadFlags flags)
		{
			// The ID is resolved against class_ref, the Java class, so the same ID serves
			// instances of managed subclasses too.
			if (id_beginReadData_ILorg_chromium_mojo_system_DataPipe_ReadFlags_ == IntPtr.Zero)
				id_beginReadData_ILorg_chromium_mojo_system_DataPipe_ReadFlags_ = JNIEnv.GetMethodID (class_ref, "beginReadData", "(ILorg/chromium/mojo/system/DataPipe$ReadFlags;)Ljava/nio/ByteBuffer;");
			// Two JValue slots on the stack, filled in the order of the Java signature: the int
			// first, then the flags object. Swapping them would pass each value in the wrong slot.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (numBytes);
			__args [1] = new JValue (flags);
			global::Java.Nio.ByteBuffer __ret;
			// Both branches wrap the returned local reference with TransferLocalRef, so the
			// ByteBuffer wrapper owns it and no manual release is needed.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (JNIEnv.CallObjectMethod  (Handle, id_beginReadData_ILorg_chromium_mojo_system_DataPipe_ReadFlags_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "beginReadData", "(ILorg/chromium/mojo/system/DataPipe$ReadFlags;)Ljava/nio/ByteBuffer;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for beginWriteData, built the same way as the read counterpart but bound
		/// to DataPipeWriteFlags.
		/// </summary>
		static Delegate cb_beginWriteData_ILorg_chromium_mojo_system_DataPipe_WriteFlags_;
#pragma warning disable 0169
		static Delegate GetBeginWriteData_ILorg_chromium_mojo_system_DataPipe_WriteFlags_Handler ()
		{
			if (cb_beginWriteData_ILorg_chromium_mojo_system_DataPipe_WriteFlags_ == null)
				cb_beginWriteData_ILorg_chromium_mojo_system_DataPipe_WriteFlags_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_BeginWriteData_ILorg_chromium_mojo_system_DataPipe_WriteFlags_);
			return cb_beginWriteData_ILorg_chromium_mojo_system_DataPipe_WriteFlags_;
		}

		/// <summary>
		/// Java-side entry point. The flags reference is wrapped as DataPipeWriteFlags, not the
		/// read flags type, before the virtual BeginWriteData is called.
		/// </summary>
		static IntPtr n_BeginWriteData_ILorg_chromium_mojo_system_DataPipe_WriteFlags_ (IntPtr jnienv, IntPtr native__this, int numBytes, IntPtr native_flags)
		{
			global::Org.Chromium.Mojo.System.InvalidHandle __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.InvalidHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Mojo.System.DataPipeWriteFlags flags = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.DataPipeWriteFlags> (native_flags, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BeginWriteData (numBytes, flags));
		}
#pragma warning restore 0169

		static IntPtr id_beginWriteData_ILorg_chromium_mojo_system_DataPipe_WriteFlags_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='InvalidHandle']/method[@name='beginWriteData' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='org.chromium.mojo.system.DataPipe.WriteFlags']]"
		[Register ("beginWriteData", "(ILorg/chromium/mojo/system/DataPipe$WriteFlags;)Ljava/nio/ByteBuffer;", "GetBeginWriteData_ILorg_chromium_mojo_system_DataPipe_WriteFlags_Handler")]
		public virtual unsafe global::Java.Nio.ByteBuffer BeginWriteData (int numBytes, global::Org.Chromium.Mojo.System.DataPipeWriteFlags flags)
		{
			// The signature differs from beginReadData only in the flags class,
			// DataPipe$WriteFlags; with any mismatch, GetMethodID would not find the method.
			if (id_beginWriteData_ILorg_chromium_mojo_system_DataPipe_WriteFlags_ == IntPtr.Zero)
				id_beginWriteData_ILorg_chromium_mojo_system_DataPipe_WriteFlags_ = JNIEnv.GetMethodID (class_ref, "beginWriteData", "(ILorg/chromium/mojo/system/DataPipe$WriteFlags;)Ljava/nio/ByteBuffer;");
			// Arguments go in signature order: numBytes as the int, then flags.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (numBytes);
			__args [1] = new JValue (flags);
			global::Java.Nio.ByteBuffer __ret;
			// In either branch, the returned buffer reference is handed to the wrapper with
			// TransferLocalRef.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (JNIEnv.CallObjectMethod  (Handle, id_beginWriteData_ILorg_chromium_mojo_system_DataPipe_WriteFlags_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "beginWriteData", "(ILorg/chromium/mojo/system/DataPipe$WriteFlags;)Ljava/nio/ByteBuffer;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for close, reused after the first call to GetCloseHandler.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Forwards a Java call of close to the managed virtual Close, so a subclass override runs.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Mojo.System.InvalidHandle __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.InvalidHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='InvalidHandle']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual void Close ()
		{
			// Close takes no arguments, so no JValue buffer is built and only the method ID is
			// passed.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// As elsewhere, the nonvirtual branch resolves the ID from ThresholdClass on each
			// call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}

		/// <summary>
		/// Cached delegate for discardData.
		/// </summary>
		static Delegate cb_discardData_ILorg_chromium_mojo_system_DataPipe_ReadFlags_;
#pragma warning disable 0169
		static Delegate GetDiscardData_ILorg_chromium_mojo_system_DataPipe_ReadFlags_Handler ()
		{
			if (cb_discardData_ILorg_chromium_mojo_system_DataPipe_ReadFlags_ == null)
				cb_discardData_ILorg_chromium_mojo_system_DataPipe_ReadFlags_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int>) n_DiscardData_ILorg_chromium_mojo_system_DataPipe_ReadFlags_);
			return cb_discardData_ILorg_chromium_mojo_system_DataPipe_ReadFlags_;
		}

		/// <summary>
		/// Returns the int from DiscardData straight to Java; unlike object results, it needs no
		/// conversion to a local reference.
		/// </summary>
		static int n_DiscardData_ILorg_chromium_mojo_system_DataPipe_ReadFlags_ (IntPtr jnienv, IntPtr native__this, int numBytes, IntPtr native_flags)
		{
			global::Org.Chromium.Mojo.System.InvalidHandle __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.InvalidHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Mojo.System.DataPipeReadFlags flags = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.DataPipeReadFlags> (native_flags, JniHandleOwnership.DoNotTransfer);
			return __this.DiscardData (numBytes, flags);
		}
#pragma warning restore 0169

		static IntPtr id_discardData_ILorg_chromium_mojo_system_DataPipe_ReadFlags_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='InvalidHandle']/method[@name='discardData' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='org.chromium.mojo.system.DataPipe.ReadFlags']]"
		[Register ("discardData", "(ILorg/chromium/mojo/system/DataPipe$ReadFlags;)I", "GetDiscardData_ILorg_chromium_mojo_system_DataPipe_ReadFlags_Handler")]
		public virtual unsafe int DiscardData (int numBytes, global::Org.Chromium.Mojo.System.DataPipeReadFlags flags)
		{
			// The signature ends in I, so the call returns a Java int.
			if (id_discardData_ILorg_chromium_mojo_system_DataPipe_ReadFlags_ == IntPtr.Zero)
				id_discardData_ILorg_chromium_mojo_system_DataPipe_ReadFlags_ = JNIEnv.GetMethodID (class_ref, "discardData", "(ILorg/chromium/mojo/system/DataPipe$ReadFlags;)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (numBytes);
			__args [1] = new JValue (flags);
			// The int result is copied out directly, with no object wrapper and no reference to
			// transfer.
			int __ret;
			if (GetType () == ThresholdType)
				__ret =  JNIEnv.CallIntMethod (Handle, id_discardData_ILorg_chromium_mojo_system_DataPipe_ReadFlags_, __args);
			else
				__ret =  JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "discardData", "(ILorg/chromium/mojo/system/DataPipe$ReadFlags;)I"), __args);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for endReadData.
		/// </summary>
		static Delegate cb_endReadData_I;
#pragma warning disable 0169
		static Delegate GetEndReadData_IHandler ()
		{
			if (cb_endReadData_I == null)
				cb_endReadData_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_EndReadData_I);
			return cb_endReadData_I;
		}

		/// <summary>
		/// Passes the count from Java unchanged to the virtual EndReadData.
		/// </summary>
		static void n_EndReadData_I (IntPtr jnienv, IntPtr native__this, int numBytesRead)
		{
			global::Org.Chromium.Mojo.System.InvalidHandle __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.InvalidHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EndReadData (numBytesRead);
		}
#pragma warning restore 0169

		static IntPtr id_endReadData_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='InvalidHandle']/method[@name='endReadData' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("endReadData", "(I)V", "GetEndReadData_IHandler")]
		public virtual unsafe void EndReadData (int numBytesRead)
		{
			// ID for the (I)V method, which takes one int and returns nothing.
			if (id_endReadData_I == IntPtr.Zero)
				id_endReadData_I = JNIEnv.GetMethodID (class_ref, "endReadData", "(I)V");
			// One JValue slot holds numBytesRead as the only argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (numBytesRead);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_endReadData_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "endReadData", "(I)V"), __args);
		}

		/// <summary>
		/// Cached delegate for endWriteData.
		/// </summary>
		static Delegate cb_endWriteData_I;
#pragma warning disable 0169
		static Delegate GetEndWriteData_IHandler ()
		{
			if (cb_endWriteData_I == null)
				cb_endWriteData_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_EndWriteData_I);
			return cb_endWriteData_I;
		}

		/// <summary>
		/// Hands numBytesWritten from Java to the virtual EndWriteData unchanged.
		/// </summary>
		static void n_EndWriteData_I (IntPtr jnienv, IntPtr native__this, int numBytesWritten)
		{
			global::Org.Chromium.Mojo.System.InvalidHandle __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.InvalidHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EndWriteData (numBytesWritten);
		}
#pragma warning restore 0169

		static IntPtr id_endWriteData_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='InvalidHandle']/method[@name='endWriteData' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("endWriteData", "(I)V", "GetEndWriteData_IHandler")]
		public virtual unsafe void EndWriteData (int numBytesWritten)
		{
			if (id_endWriteData_I == IntPtr.Zero)
				id_endWriteData_I = JNIEnv.GetMethodID (class_ref, "endWriteData", "(I)V");
			// Single-slot argument buffer for the one int parameter.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (numBytesWritten);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_endWriteData_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "endWriteData", "(I)V"), __args);
		}

		/// <summary>
		/// Cached delegate for pass.
		/// </summary>
		static Delegate cb_pass;
#pragma warning disable 0169
		static Delegate GetPassHandler ()
		{
			if (cb_pass == null)
				cb_pass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Pass);
			return cb_pass;
		}

		/// <summary>
		/// The managed result of Pass is converted to a local reference so Java receives it as the
		/// return value.
		/// </summary>
		static IntPtr n_Pass (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Mojo.System.InvalidHandle __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.InvalidHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Pass ());
		}
#pragma warning restore 0169

		static IntPtr id_pass;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='InvalidHandle']/method[@name='pass' and count(parameter)=0]"
		[Register ("pass", "()Lorg/chromium/mojo/system/InvalidHandle;", "GetPassHandler")]
		public virtual global::Org.Chromium.Mojo.System.InvalidHandle Pass ()
		{
			// According to its signature, the Java pass method returns this same Java class, so
			// the result is wrapped as InvalidHandle.
			if (id_pass == IntPtr.Zero)
				id_pass = JNIEnv.GetMethodID (class_ref, "pass", "()Lorg/chromium/mojo/system/InvalidHandle;");
			// Each branch returns the wrapper directly, taking ownership of the local reference
			// with TransferLocalRef.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.InvalidHandle> (JNIEnv.CallObjectMethod  (Handle, id_pass), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.InvalidHandle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pass", "()Lorg/chromium/mojo/system/InvalidHandle;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for readData.
		/// </summary>
		static Delegate cb_readData_Ljava_nio_ByteBuffer_Lorg_chromium_mojo_system_DataPipe_ReadFlags_;
#pragma warning disable 0169
		static Delegate GetReadData_Ljava_nio_ByteBuffer_Lorg_chromium_mojo_system_DataPipe_ReadFlags_Handler ()
		{
			if (cb_readData_Ljava_nio_ByteBuffer_Lorg_chromium_mojo_system_DataPipe_ReadFlags_ == null)
				cb_readData_Ljava_nio_ByteBuffer_Lorg_chromium_mojo_system_DataPipe_ReadFlags_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadData_Ljava_nio_ByteBuffer_Lorg_chromium_mojo_system_DataPipe_ReadFlags_);
			return cb_readData_Ljava_nio_ByteBuffer_Lorg_chromium_mojo_system_DataPipe_ReadFlags_;
		}

		/// <summary>
		/// Wraps the buffer and flags arguments without taking ownership, since Java still holds
		/// them. It then calls the virtual ReadData and returns its ResultAnd as a local reference.
		/// </summary>
		static IntPtr n_ReadData_Ljava_nio_ByteBuffer_Lorg_chromium_mojo_system_DataPipe_ReadFlags_ (IntPtr jnienv, IntPtr native__this, IntPtr native_elements, IntPtr native_flags)
		{
			global::Org.Chromium.Mojo.System.InvalidHandle __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.InvalidHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer elements = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_elements, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Mojo.System.DataPipeReadFlags flags = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.DataPipeReadFlags> (native_flags, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadData (elements, flags));
		}
#pragma warning restore 0169

		static IntPtr id_readData_Ljava_nio_ByteBuffer_Lorg_chromium_mojo_system_DataPipe_ReadFlags_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='InvalidHandle']/method[@name='readData' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='org.chromium.mojo.system.DataPipe.ReadFlags']]"
		[Register ("readData", "(Ljava/nio/ByteBuffer;Lorg/chromium/mojo/system/DataPipe$ReadFlags;)Lorg/chromium/mojo/system/ResultAnd;", "GetReadData_Ljava_nio_ByteBuffer_Lorg_chromium_mojo_system_DataPipe_ReadFlags_Handler")]
		public virtual unsafe global::Org.Chromium.Mojo.System.ResultAnd ReadData (global::Java.Nio.ByteBuffer elements, global::Org.Chromium.Mojo.System.DataPipeReadFlags flags)
		{
			// The signature takes a ByteBuffer and a DataPipe$ReadFlags and returns a ResultAnd
			// object.
			if (id_readData_Ljava_nio_ByteBuffer_Lorg_chromium_mojo_system_DataPipe_ReadFlags_ == IntPtr.Zero)
				id_readData_Ljava_nio_ByteBuffer_Lorg_chromium_mojo_system_DataPipe_ReadFlags_ = JNIEnv.GetMethodID (class_ref, "readData", "(Ljava/nio/ByteBuffer;Lorg/chromium/mojo/system/DataPipe$ReadFlags;)Lorg/chromium/mojo/system/ResultAnd;");
			// elements fills the first slot and flags the second, matching the order in the
			// signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (elements);
			__args [1] = new JValue (flags);
			global::Org.Chromium.Mojo.System.ResultAnd __ret;
			// In either branch, the ResultAnd reference returned by Java is wrapped with
			// TransferLocalRef.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.ResultAnd> (JNIEnv.CallObjectMethod  (Handle, id_readData_Ljava_nio_ByteBuffer_Lorg_chromium_mojo_system_DataPipe_ReadFlags_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.ResultAnd> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readData", "(Ljava/nio/ByteBuffer;Lorg/chromium/mojo/system/DataPipe$ReadFlags;)Lorg/chromium/mojo/system/ResultAnd;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for releaseNativeHandle.
		/// </summary>
		static Delegate cb_releaseNativeHandle;
#pragma warning disable 0169
		static Delegate GetReleaseNativeHandleHandler ()
		{
			if (cb_releaseNativeHandle == null)
				cb_releaseNativeHandle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ReleaseNativeHandle);
			return cb_releaseNativeHandle;
		}

		/// <summary>
		/// Returns the int from the managed ReleaseNativeHandle to Java as is.
		/// </summary>
		static int n_ReleaseNativeHandle (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Mojo.System.InvalidHandle __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.InvalidHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReleaseNativeHandle ();
		}
#pragma warning restore 0169

		static IntPtr id_releaseNativeHandle;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='InvalidHandle']/method[@name='releaseNativeHandle' and count(parameter)=0]"
		[Register ("releaseNativeHandle", "()I", "GetReleaseNativeHandleHandler")]
		public virtual int ReleaseNativeHandle ()
		{
			// There are no arguments, so the call passes only the object handle and the method ID.
			if (id_releaseNativeHandle == IntPtr.Zero)
				id_releaseNativeHandle = JNIEnv.GetMethodID (class_ref, "releaseNativeHandle", "()I");
			// Both branches return the Java int result directly.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_releaseNativeHandle);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "releaseNativeHandle", "()I"));
		}

		/// <summary>
		/// Cached delegate for unmap.
		/// </summary>
		static Delegate cb_unmap_Ljava_nio_ByteBuffer_;
#pragma warning disable 0169
		static Delegate GetUnmap_Ljava_nio_ByteBuffer_Handler ()
		{
			if (cb_unmap_Ljava_nio_ByteBuffer_ == null)
				cb_unmap_Ljava_nio_ByteBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Unmap_Ljava_nio_ByteBuffer_);
			return cb_unmap_Ljava_nio_ByteBuffer_;
		}

		/// <summary>
		/// The buffer reference from Java is wrapped with DoNotTransfer, so the wrapper does not
		/// release a reference it does not own.
		/// </summary>
		static void n_Unmap_Ljava_nio_ByteBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer)
		{
			global::Org.Chromium.Mojo.System.InvalidHandle __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.InvalidHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer buffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_buffer, JniHandleOwnership.DoNotTransfer);
			__this.Unmap (buffer);
		}
#pragma warning restore 0169

		static IntPtr id_unmap_Ljava_nio_ByteBuffer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='InvalidHandle']/method[@name='unmap' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("unmap", "(Ljava/nio/ByteBuffer;)V", "GetUnmap_Ljava_nio_ByteBuffer_Handler")]
		public virtual unsafe void Unmap (global::Java.Nio.ByteBuffer buffer)
		{
			// ID for unmap, which takes one ByteBuffer and returns void.
			if (id_unmap_Ljava_nio_ByteBuffer_ == IntPtr.Zero)
				id_unmap_Ljava_nio_ByteBuffer_ = JNIEnv.GetMethodID (class_ref, "unmap", "(Ljava/nio/ByteBuffer;)V");
			JValue* __args = stackalloc JValue [1];
			// The buffer's Java reference becomes the single argument.
			__args [0] = new JValue (buffer);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_unmap_Ljava_nio_ByteBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unmap", "(Ljava/nio/ByteBuffer;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for writeData.
		/// </summary>
		static Delegate cb_writeData_Ljava_nio_ByteBuffer_Lorg_chromium_mojo_system_DataPipe_WriteFlags_;
#pragma warning disable 0169
		static Delegate GetWriteData_Ljava_nio_ByteBuffer_Lorg_chromium_mojo_system_DataPipe_WriteFlags_Handler ()
		{
			if (cb_writeData_Ljava_nio_ByteBuffer_Lorg_chromium_mojo_system_DataPipe_WriteFlags_ == null)
				cb_writeData_Ljava_nio_ByteBuffer_Lorg_chromium_mojo_system_DataPipe_WriteFlags_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteData_Ljava_nio_ByteBuffer_Lorg_chromium_mojo_system_DataPipe_WriteFlags_);
			return cb_writeData_Ljava_nio_ByteBuffer_Lorg_chromium_mojo_system_DataPipe_WriteFlags_;
		}

		/// <summary>
		/// Wraps elements and the write flags, calls the virtual WriteData, and returns the
		/// ResultAnd to Java as a local reference.
		/// </summary>
		static IntPtr n_WriteData_Ljava_nio_ByteBuffer_Lorg_chromium_mojo_system_DataPipe_WriteFlags_ (IntPtr jnienv, IntPtr native__this, IntPtr native_elements, IntPtr native_flags)
		{
			global::Org.Chromium.Mojo.System.InvalidHandle __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.InvalidHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer elements = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_elements, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Mojo.System.DataPipeWriteFlags flags = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.DataPipeWriteFlags> (native_flags, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WriteData (elements, flags));
		}
#pragma warning restore 0169

		static IntPtr id_writeData_Ljava_nio_ByteBuffer_Lorg_chromium_mojo_system_DataPipe_WriteFlags_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.system']/class[@name='InvalidHandle']/method[@name='writeData' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='org.chromium.mojo.system.DataPipe.WriteFlags']]"
		[Register ("writeData", "(Ljava/nio/ByteBuffer;Lorg/chromium/mojo/system/DataPipe$WriteFlags;)Lorg/chromium/mojo/system/ResultAnd;", "GetWriteData_Ljava_nio_ByteBuffer_Lorg_chromium_mojo_system_DataPipe_WriteFlags_Handler")]
		public virtual unsafe global::Org.Chromium.Mojo.System.ResultAnd WriteData (global::Java.Nio.ByteBuffer elements, global::Org.Chromium.Mojo.System.DataPipeWriteFlags flags)
		{
			// Resolved against the Java class through class_ref, with the ByteBuffer and
			// DataPipe$WriteFlags parameters.
			if (id_writeData_Ljava_nio_ByteBuffer_Lorg_chromium_mojo_system_DataPipe_WriteFlags_ == IntPtr.Zero)
				id_writeData_Ljava_nio_ByteBuffer_Lorg_chromium_mojo_system_DataPipe_WriteFlags_ = JNIEnv.GetMethodID (class_ref, "writeData", "(Ljava/nio/ByteBuffer;Lorg/chromium/mojo/system/DataPipe$WriteFlags;)Lorg/chromium/mojo/system/ResultAnd;");
			// The argument slots follow the signature: elements first, flags second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (elements);
			__args [1] = new JValue (flags);
			global::Org.Chromium.Mojo.System.ResultAnd __ret;
			// Dispatch works as in ReadData: the exact class takes the virtual call, while a
			// subclass takes the nonvirtual one that reaches the Java implementation.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.ResultAnd> (JNIEnv.CallObjectMethod  (Handle, id_writeData_Ljava_nio_ByteBuffer_Lorg_chromium_mojo_system_DataPipe_WriteFlags_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.ResultAnd> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeData", "(Ljava/nio/ByteBuffer;Lorg/chromium/mojo/system/DataPipe$WriteFlags;)Lorg/chromium/mojo/system/ResultAnd;"), __args), JniHandleOwnership.TransferLocalRef);
			// The returned wrapper owns the local reference it was given.
			return __ret;
		}

	}
}
