/*
 * Exposes the Java class SevenZip/CRC to managed code: its static Table field, its constructor,
 * the Digest getter and the Init, Update and UpdateByte methods each forward through JNI, using
 * class and member IDs that are looked up once and then cached in static fields. Every instance
 * wraps a Java peer reached through Handle. Each forwarding method compares GetType() with
 * ThresholdType. An exact CRC calls the Java method virtually, while a managed subclass calls the
 * CRC implementation non-virtually. The static n_ callbacks run the other way and let Java reach a
 * managed override of each method.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace SevenZip {

	// Metadata.xml XPath class reference: path="/api/package[@name='SevenZip']/class[@name='CRC']"
	[Register ("SevenZip/CRC", DoNotGenerateAcw=true)]
	public class CRC : Java.Lang.Object {

		/// <summary>
		/// Cached JNI field ID for Table; it stays zero until the first get or set looks it up.
		/// </summary>
		static IntPtr Table_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='SevenZip']/class[@name='CRC']/field[@name='Table' and @jni-type='int[]']"
		[Register ("Table")]
		public static IList<int> Table {
			get {
				if (Table_jfieldId == IntPtr.Zero)
					Table_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Table", "[I");
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// returned wrapper, so this getter does not release it.
				return JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, Table_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Table_jfieldId == IntPtr.Zero)
					Table_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Table", "[I");

				// The managed list becomes a new Java int array held by a local reference. The
				// finally block releases that reference whether or not the store succeeds, because
				// the Java field keeps its own reference.
				IntPtr native_value = JavaArray<int>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, Table_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Passes java_class_handle by ref so that the class lookup result is kept and shared by
		/// every member here.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("SevenZip/CRC", ref java_class_handle);
			}
		}

		/// <summary>
		/// The forwarding members compare against ThresholdClass and ThresholdType to choose
		/// between a virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CRC); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes ownership of the
		/// JNI reference.
		/// </summary>
		protected CRC (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='SevenZip']/class[@name='CRC']/constructor[@name='CRC' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CRC () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer already exists, for example when Java created the
			// object itself, so no second instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass the instance is created from the subclass's own type, so
				// its registered Java class is instantiated instead of plain SevenZip/CRC.
				if (GetType () != typeof (CRC)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_GetDigest;
#pragma warning disable 0169
		static Delegate GetGetDigestHandler ()
		{
			// The delegate is built once and reused. The Register attribute on Digest names this
			// handler, and the runtime uses it when Java needs the managed getter.
			if (cb_GetDigest == null)
				cb_GetDigest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDigest);
			return cb_GetDigest;
		}

		static int n_GetDigest (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the calling Java frame, and
			// the wrapper only borrows it.
			CRC __this = Java.Lang.Object.GetObject<CRC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Digest;
		}
#pragma warning restore 0169

		static IntPtr id_GetDigest;
		public virtual unsafe int Digest {
			// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip']/class[@name='CRC']/method[@name='GetDigest' and count(parameter)=0]"
			[Register ("GetDigest", "()I", "GetGetDigestHandler")]
			get {
				if (id_GetDigest == IntPtr.Zero)
					id_GetDigest = JNIEnv.GetMethodID (class_ref, "GetDigest", "()I");
				// Exact CRC instances dispatch virtually. For a subclass, the call goes
				// non-virtually to the CRC implementation, so an override that defers to the base
				// does not re-enter itself through Java. The non-virtual method ID is looked up on
				// every such call and is not cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_GetDigest);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetDigest", "()I"));
			}
		}

		static Delegate cb_Init;
#pragma warning disable 0169
		static Delegate GetInitHandler ()
		{
			if (cb_Init == null)
				cb_Init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
			return cb_Init;
		}

		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			CRC __this = Java.Lang.Object.GetObject<CRC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}
#pragma warning restore 0169

		static IntPtr id_Init;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip']/class[@name='CRC']/method[@name='Init' and count(parameter)=0]"
		[Register ("Init", "()V", "GetInitHandler")]
		public virtual unsafe void Init ()
		{
			if (id_Init == IntPtr.Zero)
				id_Init = JNIEnv.GetMethodID (class_ref, "Init", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_Init);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Init", "()V"));
		}

		static Delegate cb_Update_arrayB;
#pragma warning disable 0169
		static Delegate GetUpdate_arrayBHandler ()
		{
			if (cb_Update_arrayB == null)
				cb_Update_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update_arrayB);
			return cb_Update_arrayB;
		}

		static void n_Update_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			CRC __this = Java.Lang.Object.GetObject<CRC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a new managed array. After Update returns, that array
			// is written back so the Java caller sees any changes the override made.
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Update (data);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		static IntPtr id_Update_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip']/class[@name='CRC']/method[@name='Update' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("Update", "([B)V", "GetUpdate_arrayBHandler")]
		public virtual unsafe void Update (byte[] data)
		{
			if (id_Update_arrayB == IntPtr.Zero)
				id_Update_arrayB = JNIEnv.GetMethodID (class_ref, "Update", "([B)V");
			// Java receives a copy of data. Afterwards the finally block copies the Java array
			// back into data, so changes made on the Java side reach the caller, and then frees
			// the local reference. Both steps are skipped when data is null.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_data);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_Update_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Update", "([B)V"), __args);
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		static Delegate cb_Update_arrayBII;
#pragma warning disable 0169
		static Delegate GetUpdate_arrayBIIHandler ()
		{
			if (cb_Update_arrayBII == null)
				cb_Update_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_Update_arrayBII);
			return cb_Update_arrayBII;
		}

		static void n_Update_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int offset, int size)
		{
			CRC __this = Java.Lang.Object.GetObject<CRC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Update (data, offset, size);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		static IntPtr id_Update_arrayBII;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip']/class[@name='CRC']/method[@name='Update' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("Update", "([BII)V", "GetUpdate_arrayBIIHandler")]
		public virtual unsafe void Update (byte[] data, int offset, int size)
		{
			if (id_Update_arrayBII == IntPtr.Zero)
				id_Update_arrayBII = JNIEnv.GetMethodID (class_ref, "Update", "([BII)V");
			// The whole array is copied even when only part of it is processed. For example, a
			// 10-byte array with offset 2 and size 4 still moves all 10 bytes to Java and back.
			// offset and size are passed through with no range check here.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_data);
				__args [1] = new JValue (offset);
				__args [2] = new JValue (size);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_Update_arrayBII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Update", "([BII)V"), __args);
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		static Delegate cb_UpdateByte_I;
#pragma warning disable 0169
		static Delegate GetUpdateByte_IHandler ()
		{
			if (cb_UpdateByte_I == null)
				cb_UpdateByte_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_UpdateByte_I);
			return cb_UpdateByte_I;
		}

		static void n_UpdateByte_I (IntPtr jnienv, IntPtr native__this, int b)
		{
			CRC __this = Java.Lang.Object.GetObject<CRC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateByte (b);
		}
#pragma warning restore 0169

		static IntPtr id_UpdateByte_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip']/class[@name='CRC']/method[@name='UpdateByte' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("UpdateByte", "(I)V", "GetUpdateByte_IHandler")]
		public virtual unsafe void UpdateByte (int b)
		{
			if (id_UpdateByte_I == IntPtr.Zero)
				id_UpdateByte_I = JNIEnv.GetMethodID (class_ref, "UpdateByte", "(I)V");
			// The int b is passed unchanged as a single JValue argument, with no narrowing to a
			// byte on this side.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (b);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_UpdateByte_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "UpdateByte", "(I)V"), __args);
		}

	}
}
