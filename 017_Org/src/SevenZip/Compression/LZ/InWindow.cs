/*
 * Exposes a Java class, SevenZip/Compression/LZ/InWindow, to .NET through JNI. Its five int fields
 * and one byte-array field are read and written directly on the Java object, and its methods are
 * forwarded to the Java methods of the same name. Each JNI class, field and method id is looked up
 * on first use and kept in a static field, where IntPtr.Zero means "not looked up yet". Each
 * overridable method is paired with an n_ callback and a handler getter. These let Java call back
 * into a managed subclass override.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.IO;

namespace SevenZip.Compression.LZ {

// Metadata.xml XPath class reference: path="/api/package[@name='SevenZip.Compression.LZ']/class[@name='InWindow']"
[global::Android.Runtime.Register("SevenZip/Compression/LZ/InWindow", DoNotGenerateAcw=true)]
public class InWindow : global::Java.Lang.Object {
	/// <summary>
	/// Holds the JNI class reference that FindClass caches, so the class is looked up by name only
	/// on the first access to class_ref.
	/// </summary>
	internal static new IntPtr java_class_handle;
	/// <summary>
	/// Every id lookup and constructor call in this class resolves against this class reference, so
	/// the class must be loadable from the Java side before any member is used.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("SevenZip/Compression/LZ/InWindow", ref java_class_handle);
		}
	}
	/// <summary>
	/// Cached JNI field id for the Java int field "_blockSize". It starts as IntPtr.Zero and is
	/// filled by whichever accessor of BlockSize runs first.
	/// </summary>
	static IntPtr _blockSize_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='SevenZip.Compression.LZ']/class[@name='InWindow']/field[@name='_blockSize']"
	[Register ("_blockSize")]
	public int BlockSize {
		// Reads the value stored on the Java object behind Handle, so the result reflects any
		// change the Java methods have made, not a managed copy.
		get {
			if (_blockSize_jfieldId == IntPtr.Zero)
				_blockSize_jfieldId = JNIEnv.GetFieldID (class_ref, "_blockSize", "I");
			return JNIEnv.GetIntField (Handle, _blockSize_jfieldId);
		}
		// Writes straight into the Java object's field, so Java methods such as
		// GetNumAvailableBytes or ReadBlock see the new value on their next call.
		set {
			if (_blockSize_jfieldId == IntPtr.Zero)
				_blockSize_jfieldId = JNIEnv.GetFieldID (class_ref, "_blockSize", "I");
			JNIEnv.SetField (Handle, _blockSize_jfieldId, value);
		}
	}

	/// <summary>
	/// Field id for "_bufferBase", whose JNI signature "[B" means a Java byte array.
	/// </summary>
	static IntPtr _bufferBase_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='SevenZip.Compression.LZ']/class[@name='InWindow']/field[@name='_bufferBase']"
	[Register ("_bufferBase")]
	public IList<byte> BufferBase {
		get {
			if (_bufferBase_jfieldId == IntPtr.Zero)
				_bufferBase_jfieldId = JNIEnv.GetFieldID (class_ref, "_bufferBase", "[B");
			// TransferLocalRef hands the local reference returned by GetObjectField to the
			// JavaArray wrapper, so this getter must not delete that reference itself.
			return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, _bufferBase_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (_bufferBase_jfieldId == IntPtr.Zero)
				_bufferBase_jfieldId = JNIEnv.GetFieldID (class_ref, "_bufferBase", "[B");
			// The managed list is turned into a local JNI reference that only this setter owns, so
			// the reference is released here and not by the caller.
			IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);			try {
				JNIEnv.SetField (Handle, _bufferBase_jfieldId, native_value);
			} finally {
				// Runs even if SetField throws, so the local reference never stays in the thread's
				// limited local reference table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Field id for the Java int field "_bufferOffset". It is cached the same way as the other
	/// field ids and is read or written on every access, with no managed copy kept.
	/// </summary>
	static IntPtr _bufferOffset_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='SevenZip.Compression.LZ']/class[@name='InWindow']/field[@name='_bufferOffset']"
	[Register ("_bufferOffset")]
	public int BufferOffset {
		get {
			if (_bufferOffset_jfieldId == IntPtr.Zero)
				_bufferOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "_bufferOffset", "I");
			return JNIEnv.GetIntField (Handle, _bufferOffset_jfieldId);
		}
		set {
			if (_bufferOffset_jfieldId == IntPtr.Zero)
				_bufferOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "_bufferOffset", "I");
			JNIEnv.SetField (Handle, _bufferOffset_jfieldId, value);
		}
	}

	/// <summary>
	/// Field id for the Java int field "_pos". Pos and StreamPos follow the same get and set
	/// pattern as BlockSize.
	/// </summary>
	static IntPtr _pos_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='SevenZip.Compression.LZ']/class[@name='InWindow']/field[@name='_pos']"
	[Register ("_pos")]
	public int Pos {
		get {
			if (_pos_jfieldId == IntPtr.Zero)
				_pos_jfieldId = JNIEnv.GetFieldID (class_ref, "_pos", "I");
			return JNIEnv.GetIntField (Handle, _pos_jfieldId);
		}
		set {
			if (_pos_jfieldId == IntPtr.Zero)
				_pos_jfieldId = JNIEnv.GetFieldID (class_ref, "_pos", "I");
			JNIEnv.SetField (Handle, _pos_jfieldId, value);
		}
	}

	static IntPtr _streamPos_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='SevenZip.Compression.LZ']/class[@name='InWindow']/field[@name='_streamPos']"
	[Register ("_streamPos")]
	public int StreamPos {
		get {
			if (_streamPos_jfieldId == IntPtr.Zero)
				_streamPos_jfieldId = JNIEnv.GetFieldID (class_ref, "_streamPos", "I");
			return JNIEnv.GetIntField (Handle, _streamPos_jfieldId);
		}
		set {
			if (_streamPos_jfieldId == IntPtr.Zero)
				_streamPos_jfieldId = JNIEnv.GetFieldID (class_ref, "_streamPos", "I");
			JNIEnv.SetField (Handle, _streamPos_jfieldId, value);
		}
	}

	/// <summary>
	/// Names the Java class whose own method bodies are run when a managed subclass calls into this
	/// type's methods.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	/// <summary>
	/// Compared with GetType() in each method to decide whether the call needs virtual or
	/// non-virtual dispatch on the Java side.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return typeof (InWindow); }
	}

	/// <summary>
	/// Wraps a Java instance that already exists. transfer tells the base class whether it now owns
	/// javaReference or must leave it to the caller.
	/// </summary>
	protected InWindow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	static IntPtr id_ctor;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='SevenZip.Compression.LZ']/class[@name='InWindow']/constructor[@name='InWindow' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public InWindow ()
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero Handle means a Java peer was already attached while the base constructor ran,
		// so creating a second Java object here is skipped.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// For a managed subclass, the Java instance is created from the subclass's own
			// registered Java type, so Java calls on it can reach the subclass's overrides.
			if (GetType () != typeof (InWindow)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// The constructor id for the no-argument "<init>" is cached like the method ids. It is
			// only needed when the exact InWindow type is being created.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// StartCreateInstance allocates the object and FinishCreateInstance runs the Java
			// constructor, so the handle is already set when Java-side constructor code runs.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		} finally {
		}
	}

	/// <summary>
	/// Keeps the callback delegate alive in a static field, so it is created once and is not
	/// collected while Java may still call it.
	/// </summary>
	static Delegate cb_GetNumAvailableBytes;
#pragma warning disable 0169
	/// <summary>
	/// Found by name through the third argument of the Register attribute on NumAvailableBytes
	/// rather than called directly. It builds the wrapped delegate only on the first request.
	/// </summary>
	static Delegate GetGetNumAvailableBytesHandler ()
	{
		if (cb_GetNumAvailableBytes == null)
			cb_GetNumAvailableBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumAvailableBytes);
		return cb_GetNumAvailableBytes;
	}

	/// <summary>
	/// Entry point used when Java calls GetNumAvailableBytes on an instance backed by a managed
	/// object. It forwards to the virtual property, so a managed override runs.
	/// </summary>
	static int n_GetNumAvailableBytes (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer is used because the JNI reference belongs to the Java caller for the
		// length of this call.
		InWindow __this = global::Java.Lang.Object.GetObject<InWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.NumAvailableBytes;
	}
#pragma warning restore 0169

	static IntPtr id_GetNumAvailableBytes;
	/// <summary>
	/// Backed by the Java method GetNumAvailableBytes with signature "()I", which takes no
	/// arguments and returns an int.
	/// </summary>
	public virtual unsafe int NumAvailableBytes {
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.LZ']/class[@name='InWindow']/method[@name='GetNumAvailableBytes' and count(parameter)=0]"
		[Register ("GetNumAvailableBytes", "()I", "GetGetNumAvailableBytesHandler")]
		get {
			if (id_GetNumAvailableBytes == IntPtr.Zero)
				id_GetNumAvailableBytes = JNIEnv.GetMethodID (class_ref, "GetNumAvailableBytes", "()I");
			try {

				// Example: for a plain InWindow, CallIntMethod dispatches virtually. For a
				// subclass whose override calls base.NumAvailableBytes, the non-virtual call runs
				// InWindow's Java body directly. A virtual call there would reach the Java
				// override, come back through n_GetNumAvailableBytes into the managed override and
				// repeat without end.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_GetNumAvailableBytes);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetNumAvailableBytes", "()I"));
			} finally {
			}
		}
	}

	static Delegate cb_Create_III;
#pragma warning disable 0169
	static Delegate GetCreate_IIIHandler ()
	{
		if (cb_Create_III == null)
			cb_Create_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_Create_III);
		return cb_Create_III;
	}

	/// <summary>
	/// Java-to-managed bridge for Create. The three ints arrive in the same order as the "(III)V"
	/// signature and are passed through unchanged.
	/// </summary>
	static void n_Create_III (IntPtr jnienv, IntPtr native__this, int keepSizeBefore, int keepSizeAfter, int keepSizeReserv)
	{
		InWindow __this = global::Java.Lang.Object.GetObject<InWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Create (keepSizeBefore, keepSizeAfter, keepSizeReserv);
	}
#pragma warning restore 0169

	static IntPtr id_Create_III;
	// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.LZ']/class[@name='InWindow']/method[@name='Create' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[Register ("Create", "(III)V", "GetCreate_IIIHandler")]
	public virtual unsafe void Create (int keepSizeBefore, int keepSizeAfter, int keepSizeReserv)
	{
		if (id_Create_III == IntPtr.Zero)
			id_Create_III = JNIEnv.GetMethodID (class_ref, "Create", "(III)V");
		try {
			// The argument slots live on the stack for the length of the call. Their order must
			// match the "(III)V" signature: keepSizeBefore, then keepSizeAfter, then
			// keepSizeReserv.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (keepSizeBefore);
			__args [1] = new JValue (keepSizeAfter);
			__args [2] = new JValue (keepSizeReserv);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_Create_III, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Create", "(III)V"), __args);
		} finally {
		}
	}

	static Delegate cb_GetIndexByte_I;
#pragma warning disable 0169
	static Delegate GetGetIndexByte_IHandler ()
	{
		if (cb_GetIndexByte_I == null)
			cb_GetIndexByte_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, sbyte>) n_GetIndexByte_I);
		return cb_GetIndexByte_I;
	}

	/// <summary>
	/// Returns sbyte because the JNI signature "(I)B" uses Java's byte type, which is signed. A
	/// stored 0xFF therefore comes back as -1.
	/// </summary>
	static sbyte n_GetIndexByte_I (IntPtr jnienv, IntPtr native__this, int index)
	{
		InWindow __this = global::Java.Lang.Object.GetObject<InWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.GetIndexByte (index);
	}
#pragma warning restore 0169

	static IntPtr id_GetIndexByte_I;
	[Register ("GetIndexByte", "(I)B", "GetGetIndexByte_IHandler")]
	public virtual unsafe sbyte GetIndexByte (int index)
	{
		if (id_GetIndexByte_I == IntPtr.Zero)
			id_GetIndexByte_I = JNIEnv.GetMethodID (class_ref, "GetIndexByte", "(I)B");
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (index);
			// Same dispatch rule as NumAvailableBytes: the non-virtual call is used only when this
			// object's runtime type is a subclass.
			if (GetType () == ThresholdType)
				return JNIEnv.CallByteMethod  (Handle, id_GetIndexByte_I, __args);
			else
				return JNIEnv.CallNonvirtualByteMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetIndexByte", "(I)B"), __args);
		} finally {
		}
	}

	static Delegate cb_GetMatchLen_III;
#pragma warning disable 0169
	static Delegate GetGetMatchLen_IIIHandler ()
	{
		if (cb_GetMatchLen_III == null)
			cb_GetMatchLen_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int>) n_GetMatchLen_III);
		return cb_GetMatchLen_III;
	}

	/// <summary>
	/// Forwards the three ints from Java to the virtual GetMatchLen unchanged, so a managed
	/// override gets exactly what the Java caller passed.
	/// </summary>
	static int n_GetMatchLen_III (IntPtr jnienv, IntPtr native__this, int index, int distance, int limit)
	{
		InWindow __this = global::Java.Lang.Object.GetObject<InWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.GetMatchLen (index, distance, limit);
	}
#pragma warning restore 0169

	static IntPtr id_GetMatchLen_III;
	[Register ("GetMatchLen", "(III)I", "GetGetMatchLen_IIIHandler")]
	public virtual unsafe int GetMatchLen (int index, int distance, int limit)
	{
		if (id_GetMatchLen_III == IntPtr.Zero)
			id_GetMatchLen_III = JNIEnv.GetMethodID (class_ref, "GetMatchLen", "(III)I");
		try {
			// The order index, distance, limit must match the "(III)I" signature. Swapping two of
			// them would still pass JNI type checks, because all three are ints, but would send
			// the wrong values.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (index);
			__args [1] = new JValue (distance);
			__args [2] = new JValue (limit);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_GetMatchLen_III, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetMatchLen", "(III)I"), __args);
		} finally {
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

	/// <summary>
	/// Lets Java calls to Init on a managed subclass reach its C# override. The same pattern is
	/// repeated below for MoveBlock, MovePos, ReadBlock, ReduceOffsets and ReleaseStream.
	/// </summary>
	static void n_Init (IntPtr jnienv, IntPtr native__this)
	{
		InWindow __this = global::Java.Lang.Object.GetObject<InWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Init ();
	}
#pragma warning restore 0169

	static IntPtr id_Init;
	// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.LZ']/class[@name='InWindow']/method[@name='Init' and count(parameter)=0]"
	[Register ("Init", "()V", "GetInitHandler")]
	public virtual unsafe void Init ()
	{
		if (id_Init == IntPtr.Zero)
			id_Init = JNIEnv.GetMethodID (class_ref, "Init", "()V");
		try {
			// Init takes no arguments, so no JValue buffer is built. The call goes straight to the
			// cached id, or to the id looked up on ThresholdClass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_Init);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Init", "()V"));
		} finally {
		}
	}

	static Delegate cb_MoveBlock;
#pragma warning disable 0169
	static Delegate GetMoveBlockHandler ()
	{
		if (cb_MoveBlock == null)
			cb_MoveBlock = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MoveBlock);
		return cb_MoveBlock;
	}

	static void n_MoveBlock (IntPtr jnienv, IntPtr native__this)
	{
		InWindow __this = global::Java.Lang.Object.GetObject<InWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.MoveBlock ();
	}
#pragma warning restore 0169

	static IntPtr id_MoveBlock;
	// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.LZ']/class[@name='InWindow']/method[@name='MoveBlock' and count(parameter)=0]"
	[Register ("MoveBlock", "()V", "GetMoveBlockHandler")]
	public virtual unsafe void MoveBlock ()
	{
		if (id_MoveBlock == IntPtr.Zero)
			id_MoveBlock = JNIEnv.GetMethodID (class_ref, "MoveBlock", "()V");
		try {
			// MoveBlock takes no arguments and returns nothing. The body shown here does not read
			// or change any of the mirrored fields itself; only the Java method can.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_MoveBlock);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "MoveBlock", "()V"));
		} finally {
		}
	}

	static Delegate cb_MovePos;
#pragma warning disable 0169
	static Delegate GetMovePosHandler ()
	{
		if (cb_MovePos == null)
			cb_MovePos = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MovePos);
		return cb_MovePos;
	}

	static void n_MovePos (IntPtr jnienv, IntPtr native__this)
	{
		InWindow __this = global::Java.Lang.Object.GetObject<InWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.MovePos ();
	}
#pragma warning restore 0169

	static IntPtr id_MovePos;
	// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.LZ']/class[@name='InWindow']/method[@name='MovePos' and count(parameter)=0]"
	[Register ("MovePos", "()V", "GetMovePosHandler")]
	public virtual unsafe void MovePos ()
	{
		if (id_MovePos == IntPtr.Zero)
			id_MovePos = JNIEnv.GetMethodID (class_ref, "MovePos", "()V");
		try {
			// A non-virtual call looks up the method id on ThresholdClass each time instead of
			// using id_MovePos.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_MovePos);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "MovePos", "()V"));
		} finally {
		}
	}

	static Delegate cb_ReadBlock;
#pragma warning disable 0169
	static Delegate GetReadBlockHandler ()
	{
		if (cb_ReadBlock == null)
			cb_ReadBlock = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReadBlock);
		return cb_ReadBlock;
	}

	static void n_ReadBlock (IntPtr jnienv, IntPtr native__this)
	{
		InWindow __this = global::Java.Lang.Object.GetObject<InWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ReadBlock ();
	}
#pragma warning restore 0169

	static IntPtr id_ReadBlock;
	// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.LZ']/class[@name='InWindow']/method[@name='ReadBlock' and count(parameter)=0]"
	[Register ("ReadBlock", "()V", "GetReadBlockHandler")]
	public virtual unsafe void ReadBlock ()
	{
		if (id_ReadBlock == IntPtr.Zero)
			id_ReadBlock = JNIEnv.GetMethodID (class_ref, "ReadBlock", "()V");
		try {
			// ReadBlock returns nothing, so any effect of the call can only be seen through the
			// fields above or later calls such as NumAvailableBytes.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_ReadBlock);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadBlock", "()V"));
		} finally {
		}
	}

	static Delegate cb_ReduceOffsets_I;
#pragma warning disable 0169
	static Delegate GetReduceOffsets_IHandler ()
	{
		if (cb_ReduceOffsets_I == null)
			cb_ReduceOffsets_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ReduceOffsets_I);
		return cb_ReduceOffsets_I;
	}

	/// <summary>
	/// subValue is passed to the virtual ReduceOffsets just as Java supplied it.
	/// </summary>
	static void n_ReduceOffsets_I (IntPtr jnienv, IntPtr native__this, int subValue)
	{
		InWindow __this = global::Java.Lang.Object.GetObject<InWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ReduceOffsets (subValue);
	}
#pragma warning restore 0169

	static IntPtr id_ReduceOffsets_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.LZ']/class[@name='InWindow']/method[@name='ReduceOffsets' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("ReduceOffsets", "(I)V", "GetReduceOffsets_IHandler")]
	public virtual unsafe void ReduceOffsets (int subValue)
	{
		if (id_ReduceOffsets_I == IntPtr.Zero)
			id_ReduceOffsets_I = JNIEnv.GetMethodID (class_ref, "ReduceOffsets", "(I)V");
		try {
			// One JValue slot holds the single int argument required by the "(I)V" signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (subValue);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_ReduceOffsets_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReduceOffsets", "(I)V"), __args);
		} finally {
		}
	}

	static Delegate cb_ReleaseStream;
#pragma warning disable 0169
	static Delegate GetReleaseStreamHandler ()
	{
		if (cb_ReleaseStream == null)
			cb_ReleaseStream = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReleaseStream);
		return cb_ReleaseStream;
	}

	static void n_ReleaseStream (IntPtr jnienv, IntPtr native__this)
	{
		InWindow __this = global::Java.Lang.Object.GetObject<InWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ReleaseStream ();
	}
#pragma warning restore 0169

	static IntPtr id_ReleaseStream;
	// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.LZ']/class[@name='InWindow']/method[@name='ReleaseStream' and count(parameter)=0]"
	[Register ("ReleaseStream", "()V", "GetReleaseStreamHandler")]
	public virtual unsafe void ReleaseStream ()
	{
		if (id_ReleaseStream == IntPtr.Zero)
			id_ReleaseStream = JNIEnv.GetMethodID (class_ref, "ReleaseStream", "()V");
		try {
			// ReleaseStream takes no arguments. Releasing the Java-side stream here does not
			// dispose the .NET Stream that was passed to SetStream.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_ReleaseStream);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReleaseStream", "()V"));
		} finally {
		}
	}

	static Delegate cb_SetStream_Ljava_io_InputStream_;
#pragma warning disable 0169
	static Delegate GetSetStream_Ljava_io_InputStream_Handler ()
	{
		if (cb_SetStream_Ljava_io_InputStream_ == null)
			cb_SetStream_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStream_Ljava_io_InputStream_);
		return cb_SetStream_Ljava_io_InputStream_;
	}

	static void n_SetStream_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stream)
	{
		InWindow __this = global::Java.Lang.Object.GetObject<InWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// InputStreamInvoker presents the incoming java.io.InputStream as a .NET Stream. With
		// DoNotTransfer, the Java caller keeps ownership of native_stream.
		global::System.IO.Stream? stream = (global::System.IO.Stream?) global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_stream, JniHandleOwnership.DoNotTransfer);
		__this.SetStream (stream);
	}
#pragma warning restore 0169

	static IntPtr id_SetStream_Ljava_io_InputStream_;
	// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.LZ']/class[@name='InWindow']/method[@name='SetStream' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
	[Register ("SetStream", "(Ljava/io/InputStream;)V", "GetSetStream_Ljava_io_InputStream_Handler")]
	public virtual unsafe void SetStream (global::System.IO.Stream? stream)
	{
		if (id_SetStream_Ljava_io_InputStream_ == IntPtr.Zero)
			id_SetStream_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "SetStream", "(Ljava/io/InputStream;)V");
		// InputStreamAdapter presents the .NET Stream to Java as a java.io.InputStream and returns
		// a local reference that this method owns.
		IntPtr native_stream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (stream);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_stream);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SetStream_Ljava_io_InputStream_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetStream", "(Ljava/io/InputStream;)V"), __args);
		} finally {
			// The local reference is deleted after the call, even when it throws. The Java object
			// keeps the stream only if the Java SetStream stores its own reference.
			JNIEnv.DeleteLocalRef (native_stream);
		}
	}

}
}
