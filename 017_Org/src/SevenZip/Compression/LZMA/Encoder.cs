namespace SevenZip.Compression.LZMA
{
	using System;
	using Android.Runtime;
	using RangeCoder;
	using Java.Lang;

[global::Android.Runtime.Register ("SevenZip/Compression/LZMA/Encoder", DoNotGenerateAcw=true)]
public partial class Encoder : global::Java.Lang.Object {

	/// <summary>
	/// Public constants mirror same-named static fields of the Java class, as the Register
	/// attributes name them; being C# const, their values are copied into callers at build time and
	/// do not follow any later change on the Java side.
	/// </summary>
	[Register ("EMatchFinderTypeBT2")]
	public const int EMatchFinderTypeBT2 = 0;

	[Register ("EMatchFinderTypeBT4")]
	public const int EMatchFinderTypeBT4 = 1;

	/// <summary>
	/// Mirrors the Java field kNumLenSpecSymbols; the managed name only capitalizes the first
	/// letter, so a search on the Java side needs the lower-case spelling.
	/// </summary>
	[Register ("kNumLenSpecSymbols")]
	public const int KNumLenSpecSymbols = 16;

	/// <summary>
	/// Mirrors kPropSize; like the other constants it is fixed in C# and is never read from the
	/// Java class at run time.
	/// </summary>
	[Register ("kPropSize")]
	public const int KPropSize = 5;

	/// <summary>
	/// Holds the Java class reference once class_ref has resolved it; 'new' hides the base class
	/// field of the same name, so each wrapped class keeps its own cache instead of sharing one
	/// slot.
	/// </summary>
	internal new static IntPtr java_class_handle;

	/// <summary>
	/// JNIEnv.FindClass does the lookup only while java_class_handle is zero and stores the result
	/// through the ref argument, so every later access returns the cached reference without another
	/// lookup.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("SevenZip/Compression/LZMA/Encoder", ref java_class_handle);
		}
	}

	/// <summary>
	/// ThresholdClass and ThresholdType mark the boundary between this wrapper and managed
	/// subclasses: every method below compares GetType() against ThresholdType to decide how to
	/// call into Java.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	/// <summary>
	/// Returns exactly typeof(Encoder), so for an instance of a C# subclass GetType() differs and
	/// calls take the non-virtual branch.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return typeof (Encoder); }
	}

	/// <summary>
	/// Used by the runtime to wrap a Java object that already exists, for example one handed over
	/// from Java; transfer says whether the wrapper takes over the JNI reference or only borrows
	/// it.
	/// </summary>
	protected Encoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Cached method ID of the Java no-argument constructor; resolved on the first construction of
	/// a plain Encoder and reused for every later one.
	/// </summary>
	static IntPtr id_ctor;
	[Register (".ctor", "()V", "")]
	public unsafe Encoder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero Handle here means the Java object was created first and this constructor is
		// running to attach its managed peer, so no second Java object must be made.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// For a C# subclass the Java object has to be an instance of the subclass's own Java
			// peer type, not of Encoder, so creation goes by the runtime type and the '()V'
			// signature rather than by the cached Encoder constructor ID.
			if (GetType () != typeof (Encoder)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// SetHandle binds the new handle to this wrapper before FinishCreateInstance runs the
			// Java constructor, so the wrapper is already attached when Java code executes;
			// TransferLocalRef hands the local reference over to the wrapper.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		} finally {
		}
	}

	/// <summary>
	/// Cached delegate for Java-to-managed calls of Code; it is created once and held in this
	/// static so the native side keeps calling the same live delegate.
	/// </summary>
	internal static Delegate cb_Code_Ljava_io_InputStream_Ljava_io_OutputStream_JJLSevenZip_ICodeProgress_;
	/// <summary>
	/// Named as the third argument of Code's Register attribute; the runtime calls it when a Java
	/// peer of a C# subclass must route Code back into managed code, and it builds the wrapping
	/// delegate only on first use.
	/// </summary>
	static Delegate GetCode_Ljava_io_InputStream_Ljava_io_OutputStream_JJLSevenZip_ICodeProgress_Handler ()
	{
		if (cb_Code_Ljava_io_InputStream_Ljava_io_OutputStream_JJLSevenZip_ICodeProgress_ == null)
			cb_Code_Ljava_io_InputStream_Ljava_io_OutputStream_JJLSevenZip_ICodeProgress_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, long, long, IntPtr>) n_Code_Ljava_io_InputStream_Ljava_io_OutputStream_JJLSevenZip_ICodeProgress_);
		return cb_Code_Ljava_io_InputStream_Ljava_io_OutputStream_JJLSevenZip_ICodeProgress_;
	}

	/// <summary>
	/// Entry point for Java calling Code on an object whose managed class overrides it: each raw
	/// handle is turned back into a managed object and the call then goes through the virtual C#
	/// method.
	/// </summary>
	static void n_Code_Ljava_io_InputStream_Ljava_io_OutputStream_JJLSevenZip_ICodeProgress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inStream, IntPtr native_outStream, long inSize, long outSize, IntPtr native_progress)
	{
		// DoNotTransfer because these JNI references belong to the calling Java frame; this method
		// only borrows them and must not release them.
		global::SevenZip.Compression.LZMA.Encoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The Java streams are wrapped as System.IO.Stream so the call matches the managed Code
		// signature; reads and writes on the wrappers go through to the same Java stream objects.
		global::System.IO.Stream inStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inStream, JniHandleOwnership.DoNotTransfer);
		global::System.IO.Stream outStream = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_outStream, JniHandleOwnership.DoNotTransfer);
		global::SevenZip.ICodeProgress progress = global::Java.Lang.Object.GetObject<global::SevenZip.ICodeProgress> (native_progress, JniHandleOwnership.DoNotTransfer);
		// Calling the virtual C# method here, not the Java one, is what lets a managed override
		// handle a call that started in Java.
		__this.Code (inStream, outStream, inSize, outSize, progress);
	}

#pragma warning disable 0169
	/// <summary>
	/// Method ID for Java Code, resolved on the first call and reused by every Encoder instance
	/// afterwards; JNI method IDs stay valid while the class stays loaded, so the cached value can
	/// be reused.
	/// </summary>
	static IntPtr id_Code_Ljava_io_InputStream_Ljava_io_OutputStream_JJLSevenZip_ICodeProgress_;
	/// <summary>
	/// Forwards to the Java Code method, whose JNI descriptor lists two streams, two 64-bit longs
	/// (J) and a progress object, returning void (V); the sizes travel unchanged as Java longs.
	/// </summary>
	[Register ("Code", "(Ljava/io/InputStream;Ljava/io/OutputStream;JJLSevenZip/ICodeProgress;)V", "GetCode_Ljava_io_InputStream_Ljava_io_OutputStream_JJLSevenZip_ICodeProgress_Handler")]
	public virtual unsafe void Code (global::System.IO.Stream inStream, global::System.IO.Stream outStream, long inSize, long outSize, global::SevenZip.ICodeProgress progress)
	{
		if (id_Code_Ljava_io_InputStream_Ljava_io_OutputStream_JJLSevenZip_ICodeProgress_ == IntPtr.Zero)
			id_Code_Ljava_io_InputStream_Ljava_io_OutputStream_JJLSevenZip_ICodeProgress_ = JNIEnv.GetMethodID (class_ref, "Code", "(Ljava/io/InputStream;Ljava/io/OutputStream;JJLSevenZip/ICodeProgress;)V");
		// Each managed stream is adapted into a new Java local reference so Java can read from or
		// write to it; both references are released in the finally block even if the Java call
		// throws.
		IntPtr native_inStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inStream);
		IntPtr native_outStream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (outStream);
		try {
			// The argument slots live on the stack only for the duration of the call; their order
			// must match the descriptor, index 0 the input stream through index 4 the progress
			// object.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_inStream);
			__args [1] = new JValue (native_outStream);
			// inSize and outSize are 64-bit on both sides, so a size above 2^31 such as
			// 5,000,000,000 passes without truncation.
			__args [2] = new JValue (inSize);
			__args [3] = new JValue (outSize);
			// The progress object goes by its existing Java handle, with no adapter and no local
			// reference to release afterwards.
			__args [4] = new JValue (progress);
			// For an object that is exactly an Encoder, a normal virtual call with the cached ID
			// is used. For a C# subclass, a virtual call would reach the subclass's Java peer,
			// which routes back into the managed override and, if that override calls base.Code,
			// back here again without end; the non-virtual call on ThresholdClass runs Encoder's
			// own Java implementation. That branch looks up its method ID on every call and does
			// not cache it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_Code_Ljava_io_InputStream_Ljava_io_OutputStream_JJLSevenZip_ICodeProgress_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Code", "(Ljava/io/InputStream;Ljava/io/OutputStream;JJLSevenZip/ICodeProgress;)V"), __args);
		} finally {
			// Both local references were created by this method, so it alone releases them once
			// Java has finished with the streams.
			JNIEnv.DeleteLocalRef (native_inStream);
			JNIEnv.DeleteLocalRef (native_outStream);
		}
	}
#pragma warning restore 0169

	internal static Delegate cb_CodeOneBlock_arrayJarrayJarrayZ;
	static Delegate GetCodeOneBlock_arrayJarrayJarrayZHandler ()
	{
		if (cb_CodeOneBlock_arrayJarrayJarrayZ == null)
			cb_CodeOneBlock_arrayJarrayJarrayZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CodeOneBlock_arrayJarrayJarrayZ);
		return cb_CodeOneBlock_arrayJarrayJarrayZ;
	}

	/// <summary>
	/// Java-to-managed path for CodeOneBlock, whose three parameters are arrays used as in-out
	/// slots: they are copied into managed arrays, the virtual method runs, and every non-null
	/// array is copied back so values the override stored reach the Java caller.
	/// </summary>
	static void n_CodeOneBlock_arrayJarrayJarrayZ (IntPtr jnienv, IntPtr native__this, IntPtr native_inSize, IntPtr native_outSize, IntPtr native_finished)
	{
		global::SevenZip.Compression.LZMA.Encoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// GetArray copies the Java long[] into a fresh managed array, so writes to inSize do not
		// touch Java memory until CopyArray below; for example, an override that sets inSize[0] =
		// 4096 becomes visible to Java only after the copy back.
		long[] inSize = (long[]) global::Android.Runtime.JNIEnv.GetArray (native_inSize, JniHandleOwnership.DoNotTransfer, typeof (long));
		long[] outSize = (long[]) global::Android.Runtime.JNIEnv.GetArray (native_outSize, JniHandleOwnership.DoNotTransfer, typeof (long));
		bool[] finished = (bool[]) global::Android.Runtime.JNIEnv.GetArray (native_finished, JniHandleOwnership.DoNotTransfer, typeof (bool));
		__this.CodeOneBlock (inSize, outSize, finished);
		// The null checks skip the copy-back for any array Java passed as null, since no managed
		// array exists for it.
		if (inSize != null) {
			global::Android.Runtime.JNIEnv.CopyArray (inSize, native_inSize);
		}
		if (outSize != null) {
			global::Android.Runtime.JNIEnv.CopyArray (outSize, native_outSize);
		}
		if (finished != null) {
			global::Android.Runtime.JNIEnv.CopyArray (finished, native_finished);
		}
	}

#pragma warning disable 0169
	static IntPtr id_CodeOneBlock_arrayJarrayJarrayZ;
	/// <summary>
	/// Forwards to Java CodeOneBlock with descriptor ([J[J[Z)V: two long arrays and one boolean
	/// array, no return value, so results come back only through the arrays' contents.
	/// </summary>
	[Register ("CodeOneBlock", "([J[J[Z)V", "GetCodeOneBlock_arrayJarrayJarrayZHandler")]
	public virtual unsafe void CodeOneBlock (long[] inSize, long[] outSize, bool[] finished)
	{
		if (id_CodeOneBlock_arrayJarrayJarrayZ == IntPtr.Zero)
			id_CodeOneBlock_arrayJarrayJarrayZ = JNIEnv.GetMethodID (class_ref, "CodeOneBlock", "([J[J[Z)V");
		// New Java arrays are built as copies of the managed arrays; the Java method updates these
		// copies, not the caller's arrays directly.
		IntPtr native_inSize = JNIEnv.NewArray (inSize);
		IntPtr native_outSize = JNIEnv.NewArray (outSize);
		IntPtr native_finished = JNIEnv.NewArray (finished);
		try {
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_inSize);
			__args [1] = new JValue (native_outSize);
			__args [2] = new JValue (native_finished);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_CodeOneBlock_arrayJarrayJarrayZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "CodeOneBlock", "([J[J[Z)V"), __args);
		} finally {
			// The copy-back sits in finally, so whatever Java wrote before an exception still
			// lands in the managed arrays; for example, if Java sets finished[0] to true, the
			// caller's bool[] holds true afterwards. Each local reference is released only after
			// its contents have been copied.
			if (inSize != null) {
				JNIEnv.CopyArray (native_inSize, inSize);
				JNIEnv.DeleteLocalRef (native_inSize);
			}
			if (outSize != null) {
				JNIEnv.CopyArray (native_outSize, outSize);
				JNIEnv.DeleteLocalRef (native_outSize);
			}
			if (finished != null) {
				JNIEnv.CopyArray (native_finished, finished);
				JNIEnv.DeleteLocalRef (native_finished);
			}
		}
	}
#pragma warning restore 0169

	internal static Delegate cb_SetAlgorithm_I;
	static Delegate GetSetAlgorithm_IHandler ()
	{
		if (cb_SetAlgorithm_I == null)
			cb_SetAlgorithm_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_SetAlgorithm_I);
		return cb_SetAlgorithm_I;
	}

	/// <summary>
	/// Returns the managed result straight to Java as a JNI boolean, so an override's true or false
	/// is exactly what the Java caller sees.
	/// </summary>
	static bool n_SetAlgorithm_I (IntPtr jnienv, IntPtr native__this, int algorithm)
	{
		global::SevenZip.Compression.LZMA.Encoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.SetAlgorithm (algorithm);
	}

#pragma warning disable 0169
	static IntPtr id_SetAlgorithm_I;
	/// <summary>
	/// Passes the int to Java SetAlgorithm and returns Java's boolean result unchanged; the wrapper
	/// adds no range check of its own.
	/// </summary>
	[Register ("SetAlgorithm", "(I)Z", "GetSetAlgorithm_IHandler")]
	public virtual unsafe bool SetAlgorithm (int algorithm)
	{
		if (id_SetAlgorithm_I == IntPtr.Zero)
			id_SetAlgorithm_I = JNIEnv.GetMethodID (class_ref, "SetAlgorithm", "(I)Z");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (algorithm);
		if (GetType () == ThresholdType)
			return JNIEnv.CallBooleanMethod  (Handle, id_SetAlgorithm_I, __args);
		else
			return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetAlgorithm", "(I)Z"), __args);
	}
#pragma warning restore 0169

	internal static Delegate cb_SetDictionarySize_I;
	static Delegate GetSetDictionarySize_IHandler ()
	{
		if (cb_SetDictionarySize_I == null)
			cb_SetDictionarySize_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_SetDictionarySize_I);
		return cb_SetDictionarySize_I;
	}

	static bool n_SetDictionarySize_I (IntPtr jnienv, IntPtr native__this, int dictionarySize)
	{
		global::SevenZip.Compression.LZMA.Encoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.SetDictionarySize (dictionarySize);
	}

#pragma warning disable 0169
	static IntPtr id_SetDictionarySize_I;
	/// <summary>
	/// Same pattern as SetAlgorithm: the size goes to Java as a 32-bit int and the boolean answer
	/// is whatever the Java method returns, with no check made here.
	/// </summary>
	[Register ("SetDictionarySize", "(I)Z", "GetSetDictionarySize_IHandler")]
	public virtual unsafe bool SetDictionarySize (int dictionarySize)
	{
		if (id_SetDictionarySize_I == IntPtr.Zero)
			id_SetDictionarySize_I = JNIEnv.GetMethodID (class_ref, "SetDictionarySize", "(I)Z");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (dictionarySize);
		if (GetType () == ThresholdType)
			return JNIEnv.CallBooleanMethod  (Handle, id_SetDictionarySize_I, __args);
		else
			return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetDictionarySize", "(I)Z"), __args);
	}
#pragma warning restore 0169

	internal static Delegate cb_SetEndMarkerMode_Z;
	static Delegate GetSetEndMarkerMode_ZHandler ()
	{
		if (cb_SetEndMarkerMode_Z == null)
			cb_SetEndMarkerMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEndMarkerMode_Z);
		return cb_SetEndMarkerMode_Z;
	}

	static void n_SetEndMarkerMode_Z (IntPtr jnienv, IntPtr native__this, bool endMarkerMode)
	{
		global::SevenZip.Compression.LZMA.Encoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.SetEndMarkerMode (endMarkerMode);
	}

#pragma warning disable 0169
	static IntPtr id_SetEndMarkerMode_Z;
	/// <summary>
	/// Void call with a single JNI boolean argument (Z); unlike the other setters it returns
	/// nothing to the caller.
	/// </summary>
	[Register ("SetEndMarkerMode", "(Z)V", "GetSetEndMarkerMode_ZHandler")]
	public virtual unsafe void SetEndMarkerMode (bool endMarkerMode)
	{
		if (id_SetEndMarkerMode_Z == IntPtr.Zero)
			id_SetEndMarkerMode_Z = JNIEnv.GetMethodID (class_ref, "SetEndMarkerMode", "(Z)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (endMarkerMode);
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_SetEndMarkerMode_Z, __args);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetEndMarkerMode", "(Z)V"), __args);
	}
#pragma warning restore 0169

	internal static Delegate cb_SetLcLpPb_III;
	static Delegate GetSetLcLpPb_IIIHandler ()
	{
		if (cb_SetLcLpPb_III == null)
			cb_SetLcLpPb_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, bool>) n_SetLcLpPb_III);
		return cb_SetLcLpPb_III;
	}

	static bool n_SetLcLpPb_III (IntPtr jnienv, IntPtr native__this, int lc, int lp, int pb)
	{
		global::SevenZip.Compression.LZMA.Encoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.SetLcLpPb (lc, lp, pb);
	}

#pragma warning disable 0169
	static IntPtr id_SetLcLpPb_III;
	/// <summary>
	/// The three ints are packed in the order lc, lp, pb to match descriptor (III)Z; since all
	/// three share the type int, swapping slots would still compile but pass values to the wrong
	/// Java parameters.
	/// </summary>
	[Register ("SetLcLpPb", "(III)Z", "GetSetLcLpPb_IIIHandler")]
	public virtual unsafe bool SetLcLpPb (int lc, int lp, int pb)
	{
		if (id_SetLcLpPb_III == IntPtr.Zero)
			id_SetLcLpPb_III = JNIEnv.GetMethodID (class_ref, "SetLcLpPb", "(III)Z");
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (lc);
		__args [1] = new JValue (lp);
		__args [2] = new JValue (pb);
		if (GetType () == ThresholdType)
			return JNIEnv.CallBooleanMethod  (Handle, id_SetLcLpPb_III, __args);
		else
			return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetLcLpPb", "(III)Z"), __args);
	}
#pragma warning restore 0169

	internal static Delegate cb_SetMatchFinder_I;
	static Delegate GetSetMatchFinder_IHandler ()
	{
		if (cb_SetMatchFinder_I == null)
			cb_SetMatchFinder_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_SetMatchFinder_I);
		return cb_SetMatchFinder_I;
	}

	static bool n_SetMatchFinder_I (IntPtr jnienv, IntPtr native__this, int matchFinderIndex)
	{
		global::SevenZip.Compression.LZMA.Encoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.SetMatchFinder (matchFinderIndex);
	}

#pragma warning disable 0169
	static IntPtr id_SetMatchFinder_I;
	/// <summary>
	/// Passes a plain int index to Java SetMatchFinder and returns its boolean; this wrapper
	/// neither ties the index to the EMatchFinderType constants above nor checks it.
	/// </summary>
	[Register ("SetMatchFinder", "(I)Z", "GetSetMatchFinder_IHandler")]
	public virtual unsafe bool SetMatchFinder (int matchFinderIndex)
	{
		if (id_SetMatchFinder_I == IntPtr.Zero)
			id_SetMatchFinder_I = JNIEnv.GetMethodID (class_ref, "SetMatchFinder", "(I)Z");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (matchFinderIndex);
		if (GetType () == ThresholdType)
			return JNIEnv.CallBooleanMethod  (Handle, id_SetMatchFinder_I, __args);
		else
			return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetMatchFinder", "(I)Z"), __args);
	}
#pragma warning restore 0169

	internal static Delegate cb_SetNumFastBytes_I;
	static Delegate GetSetNumFastBytes_IHandler ()
	{
		if (cb_SetNumFastBytes_I == null)
			cb_SetNumFastBytes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_SetNumFastBytes_I);
		return cb_SetNumFastBytes_I;
	}

	static bool n_SetNumFastBytes_I (IntPtr jnienv, IntPtr native__this, int numFastBytes)
	{
		global::SevenZip.Compression.LZMA.Encoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.SetNumFastBytes (numFastBytes);
	}

#pragma warning disable 0169
	static IntPtr id_SetNumFastBytes_I;
	/// <summary>
	/// Forwards numFastBytes as an int and returns Java's boolean result; any range rule lives in
	/// the Java method, not here.
	/// </summary>
	[Register ("SetNumFastBytes", "(I)Z", "GetSetNumFastBytes_IHandler")]
	public virtual unsafe bool SetNumFastBytes (int numFastBytes)
	{
		if (id_SetNumFastBytes_I == IntPtr.Zero)
			id_SetNumFastBytes_I = JNIEnv.GetMethodID (class_ref, "SetNumFastBytes", "(I)Z");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (numFastBytes);
		if (GetType () == ThresholdType)
			return JNIEnv.CallBooleanMethod  (Handle, id_SetNumFastBytes_I, __args);
		else
			return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetNumFastBytes", "(I)Z"), __args);
	}
#pragma warning restore 0169

	internal static Delegate cb_WriteCoderProperties_Ljava_io_OutputStream_;
	static Delegate GetWriteCoderProperties_Ljava_io_OutputStream_Handler ()
	{
		if (cb_WriteCoderProperties_Ljava_io_OutputStream_ == null)
			cb_WriteCoderProperties_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteCoderProperties_Ljava_io_OutputStream_);
		return cb_WriteCoderProperties_Ljava_io_OutputStream_;
	}

	/// <summary>
	/// Wraps the borrowed Java output stream as a managed Stream before calling the virtual method,
	/// so an override writes through to the Java stream the caller passed.
	/// </summary>
	static void n_WriteCoderProperties_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outStream)
	{
		global::SevenZip.Compression.LZMA.Encoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::System.IO.Stream outStream = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_outStream, JniHandleOwnership.DoNotTransfer);
		__this.WriteCoderProperties (outStream);
	}

#pragma warning disable 0169
	static IntPtr id_WriteCoderProperties_Ljava_io_OutputStream_;
	/// <summary>
	/// Sends a managed Stream to Java WriteCoderProperties, which writes into it through an
	/// adapter; the call returns nothing.
	/// </summary>
	[Register ("WriteCoderProperties", "(Ljava/io/OutputStream;)V", "GetWriteCoderProperties_Ljava_io_OutputStream_Handler")]
	public virtual unsafe void WriteCoderProperties (global::System.IO.Stream outStream)
	{
		if (id_WriteCoderProperties_Ljava_io_OutputStream_ == IntPtr.Zero)
			id_WriteCoderProperties_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "WriteCoderProperties", "(Ljava/io/OutputStream;)V");
		// The adapter gives Java an OutputStream that writes into the managed stream; its local
		// reference is released in the finally block.
		IntPtr native_outStream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (outStream);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_outStream);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_WriteCoderProperties_Ljava_io_OutputStream_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteCoderProperties", "(Ljava/io/OutputStream;)V"), __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_outStream);
		}
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("SevenZip/Compression/LZMA/Encoder$LenEncoder", DoNotGenerateAcw=true)]
	public partial class LenEncoder : global::Java.Lang.Object {
		/// <summary>
		/// Class reference cache for the nested LenEncoder type, separate from Encoder's own; it
		/// hides the inherited field of the same name.
		/// </summary>
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// Nested Java classes are named with '$' between outer and inner class, which is how JNI
		/// finds Encoder$LenEncoder.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("SevenZip/Compression/LZMA/Encoder$LenEncoder", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LenEncoder); }
		}

		/// <summary>
		/// Wraps an existing Java LenEncoder handle without creating a new Java object.
		/// </summary>
		protected LenEncoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_LSevenZip_Compression_LZMA_Encoder_;
		/// <summary>
		/// The Java constructor descriptor takes an Encoder, so the Java class needs its enclosing
		/// instance; __self supplies that outer object as the only constructor argument.
		/// </summary>
		[Register (".ctor", "(LSevenZip/Compression/LZMA/Encoder;)V", "")]
		public unsafe LenEncoder (global::SevenZip.Compression.LZMA.Encoder __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (__self);
				// For a C# subclass the descriptor is built from the JNI name of the type that
				// encloses that subclass; when the subclass is nested inside Encoder, this gives
				// '(LSevenZip/Compression/LZMA/Encoder;)V', matching the Java constructor.
				if (GetType () != typeof (LenEncoder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
					return;
				}

				if (id_ctor_LSevenZip_Compression_LZMA_Encoder_ == IntPtr.Zero)
					id_ctor_LSevenZip_Compression_LZMA_Encoder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(LSevenZip/Compression/LZMA/Encoder;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_LSevenZip_Compression_LZMA_Encoder_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_LSevenZip_Compression_LZMA_Encoder_, __args);
			} finally {
			}
		}

		internal static Delegate cb_Encode_LSevenZip_Compression_RangeCoder_Encoder_II;
		static Delegate GetEncode_LSevenZip_Compression_RangeCoder_Encoder_IIHandler ()
		{
			if (cb_Encode_LSevenZip_Compression_RangeCoder_Encoder_II == null)
				cb_Encode_LSevenZip_Compression_RangeCoder_Encoder_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_Encode_LSevenZip_Compression_RangeCoder_Encoder_II);
			return cb_Encode_LSevenZip_Compression_RangeCoder_Encoder_II;
		}

		/// <summary>
		/// Java-to-managed path for Encode: the range coder handle is mapped back to its managed
		/// wrapper without taking ownership, then the virtual Encode runs so a C# override takes
		/// effect.
		/// </summary>
		static void n_Encode_LSevenZip_Compression_RangeCoder_Encoder_II (IntPtr jnienv, IntPtr native__this, IntPtr native_rangeEncoder, int symbol, int posState)
		{
			global::SevenZip.Compression.LZMA.Encoder.LenEncoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Encoder.LenEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SevenZip.Compression.RangeCoder.Encoder rangeEncoder = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.RangeCoder.Encoder> (native_rangeEncoder, JniHandleOwnership.DoNotTransfer);
			__this.Encode (rangeEncoder, symbol, posState);
		}

#pragma warning disable 0169
		static IntPtr id_Encode_LSevenZip_Compression_RangeCoder_Encoder_II;
		/// <summary>
		/// Forwards symbol and posState as two ints after the range coder object, in the order of
		/// descriptor (LSevenZip/Compression/RangeCoder/Encoder;II)V; swapping the ints compiles
		/// but changes the meaning of the Java call.
		/// </summary>
		[Register ("Encode", "(LSevenZip/Compression/RangeCoder/Encoder;II)V", "GetEncode_LSevenZip_Compression_RangeCoder_Encoder_IIHandler")]
		public virtual unsafe void Encode (global::SevenZip.Compression.RangeCoder.Encoder rangeEncoder, int symbol, int posState)
		{
			if (id_Encode_LSevenZip_Compression_RangeCoder_Encoder_II == IntPtr.Zero)
				id_Encode_LSevenZip_Compression_RangeCoder_Encoder_II = JNIEnv.GetMethodID (class_ref, "Encode", "(LSevenZip/Compression/RangeCoder/Encoder;II)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (rangeEncoder);
			__args [1] = new JValue (symbol);
			__args [2] = new JValue (posState);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_Encode_LSevenZip_Compression_RangeCoder_Encoder_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Encode", "(LSevenZip/Compression/RangeCoder/Encoder;II)V"), __args);
		}
#pragma warning restore 0169

		internal static Delegate cb_Init_I;
		static Delegate GetInit_IHandler ()
		{
			if (cb_Init_I == null)
				cb_Init_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Init_I);
			return cb_Init_I;
		}

		static void n_Init_I (IntPtr jnienv, IntPtr native__this, int numPosStates)
		{
			global::SevenZip.Compression.LZMA.Encoder.LenEncoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Encoder.LenEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init (numPosStates);
		}

#pragma warning disable 0169
		static IntPtr id_Init_I;
		/// <summary>
		/// Sends numPosStates to Java Init as a single int; nothing is returned.
		/// </summary>
		[Register ("Init", "(I)V", "GetInit_IHandler")]
		public virtual unsafe void Init (int numPosStates)
		{
			if (id_Init_I == IntPtr.Zero)
				id_Init_I = JNIEnv.GetMethodID (class_ref, "Init", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (numPosStates);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_Init_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Init", "(I)V"), __args);
		}
#pragma warning restore 0169

		internal static Delegate cb_SetPrices_IIarrayII;
		static Delegate GetSetPrices_IIarrayIIHandler ()
		{
			if (cb_SetPrices_IIarrayII == null)
				cb_SetPrices_IIarrayII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, int>) n_SetPrices_IIarrayII);
			return cb_SetPrices_IIarrayII;
		}

		/// <summary>
		/// Copies the Java int[] into a managed array, runs the virtual SetPrices, then writes the
		/// managed contents back, so prices an override stores are seen by the Java caller.
		/// </summary>
		static void n_SetPrices_IIarrayII (IntPtr jnienv, IntPtr native__this, int posState, int numSymbols, IntPtr native_prices, int st)
		{
			global::SevenZip.Compression.LZMA.Encoder.LenEncoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Encoder.LenEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] prices = (int[]) global::Android.Runtime.JNIEnv.GetArray (native_prices, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.SetPrices (posState, numSymbols, prices, st);
			if (prices != null) {
				global::Android.Runtime.JNIEnv.CopyArray (prices, native_prices);
			}
		}

#pragma warning disable 0169
		static IntPtr id_SetPrices_IIarrayII;
		/// <summary>
		/// prices is in-out: a Java copy of the array is updated by the Java method and its
		/// contents are copied back into the same managed array after the call. posState,
		/// numSymbols and st travel as plain ints in slots 0, 1 and 3 around the array in slot 2.
		/// </summary>
		[Register ("SetPrices", "(II[II)V", "GetSetPrices_IIarrayIIHandler")]
		public virtual unsafe void SetPrices (int posState, int numSymbols, int[] prices, int st)
		{
			if (id_SetPrices_IIarrayII == IntPtr.Zero)
				id_SetPrices_IIarrayII = JNIEnv.GetMethodID (class_ref, "SetPrices", "(II[II)V");
			IntPtr native_prices = JNIEnv.NewArray (prices);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (posState);
				__args [1] = new JValue (numSymbols);
				__args [2] = new JValue (native_prices);
				__args [3] = new JValue (st);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_SetPrices_IIarrayII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetPrices", "(II[II)V"), __args);
			} finally {
				// Runs even if Java throws, so values written before an exception still reach the
				// caller's array; the Java copy is released only after that.
				if (prices != null) {
					JNIEnv.CopyArray (native_prices, prices);
					JNIEnv.DeleteLocalRef (native_prices);
				}
			}
		}
#pragma warning restore 0169
	}

	[global::Android.Runtime.Register ("SevenZip/Compression/LZMA/Encoder$LenPriceTableEncoder", DoNotGenerateAcw=true)]
	public partial class LenPriceTableEncoder : global::SevenZip.Compression.LZMA.Encoder.LenEncoder {
		/// <summary>
		/// LenPriceTableEncoder derives from LenEncoder on the managed side too, yet keeps its own
		/// class cache so its calls resolve against Encoder$LenPriceTableEncoder rather than the
		/// base Java class.
		/// </summary>
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// 'new' hides LenEncoder.class_ref; code in this class, including its method ID lookups,
		/// uses this reference, while code in LenEncoder still uses the base one.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("SevenZip/Compression/LZMA/Encoder$LenPriceTableEncoder", ref java_class_handle);
			}
		}

		/// <summary>
		/// Overriding ThresholdClass means non-virtual calls from a further C# subclass reach the
		/// LenPriceTableEncoder Java implementation of a method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LenPriceTableEncoder); }
		}

		/// <summary>
		/// The only constructor here: instances arise only by wrapping a Java object that already
		/// exists, as no public constructor creates one from C#.
		/// </summary>
		protected LenPriceTableEncoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// A delegate cache separate from LenEncoder's field of the same name, because this class
		/// registers its own handler for Encode.
		/// </summary>
		internal static Delegate cb_Encode_LSevenZip_Compression_RangeCoder_Encoder_II;
		static Delegate GetEncode_LSevenZip_Compression_RangeCoder_Encoder_IIHandler ()
		{
			if (cb_Encode_LSevenZip_Compression_RangeCoder_Encoder_II == null)
				cb_Encode_LSevenZip_Compression_RangeCoder_Encoder_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_Encode_LSevenZip_Compression_RangeCoder_Encoder_II);
			return cb_Encode_LSevenZip_Compression_RangeCoder_Encoder_II;
		}

		static void n_Encode_LSevenZip_Compression_RangeCoder_Encoder_II (IntPtr jnienv, IntPtr native__this, IntPtr native_rangeEncoder, int symbol, int posState)
		{
			global::SevenZip.Compression.LZMA.Encoder.LenPriceTableEncoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Encoder.LenPriceTableEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SevenZip.Compression.RangeCoder.Encoder rangeEncoder = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.RangeCoder.Encoder> (native_rangeEncoder, JniHandleOwnership.DoNotTransfer);
			__this.Encode (rangeEncoder, symbol, posState);
		}

#pragma warning disable 0169
		static IntPtr id_Encode_LSevenZip_Compression_RangeCoder_Encoder_II;
		/// <summary>
		/// Overrides LenEncoder.Encode with the same descriptor but looks the method up on this
		/// class; for an exact LenPriceTableEncoder the virtual call lets Java dispatch to the most
		/// derived implementation.
		/// </summary>
		[Register ("Encode", "(LSevenZip/Compression/RangeCoder/Encoder;II)V", "GetEncode_LSevenZip_Compression_RangeCoder_Encoder_IIHandler")]
		public override unsafe void Encode (global::SevenZip.Compression.RangeCoder.Encoder rangeEncoder, int symbol, int posState)
		{
			// The ID is resolved against this class's class_ref and kept in this class's own
			// static, apart from LenEncoder's cached ID.
			if (id_Encode_LSevenZip_Compression_RangeCoder_Encoder_II == IntPtr.Zero)
				id_Encode_LSevenZip_Compression_RangeCoder_Encoder_II = JNIEnv.GetMethodID (class_ref, "Encode", "(LSevenZip/Compression/RangeCoder/Encoder;II)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (rangeEncoder);
			__args [1] = new JValue (symbol);
			__args [2] = new JValue (posState);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_Encode_LSevenZip_Compression_RangeCoder_Encoder_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Encode", "(LSevenZip/Compression/RangeCoder/Encoder;II)V"), __args);
		}
#pragma warning restore 0169

		internal static Delegate cb_GetPrice_II;
		static Delegate GetGetPrice_IIHandler ()
		{
			if (cb_GetPrice_II == null)
				cb_GetPrice_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_GetPrice_II);
			return cb_GetPrice_II;
		}

		static int n_GetPrice_II (IntPtr jnienv, IntPtr native__this, int symbol, int posState)
		{
			global::SevenZip.Compression.LZMA.Encoder.LenPriceTableEncoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Encoder.LenPriceTableEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetPrice (symbol, posState);
		}

#pragma warning disable 0169
		static IntPtr id_GetPrice_II;
		/// <summary>
		/// Returns the int result of Java GetPrice for a symbol and posState pair; both arguments
		/// pass unchanged as ints, in that order.
		/// </summary>
		[Register ("GetPrice", "(II)I", "GetGetPrice_IIHandler")]
		public virtual unsafe int GetPrice (int symbol, int posState)
		{
			if (id_GetPrice_II == IntPtr.Zero)
				id_GetPrice_II = JNIEnv.GetMethodID (class_ref, "GetPrice", "(II)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (symbol);
			__args [1] = new JValue (posState);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_GetPrice_II, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetPrice", "(II)I"), __args);
		}
#pragma warning restore 0169

		internal static Delegate cb_SetTableSize_I;
		static Delegate GetSetTableSize_IHandler ()
		{
			if (cb_SetTableSize_I == null)
				cb_SetTableSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTableSize_I);
			return cb_SetTableSize_I;
		}

		static void n_SetTableSize_I (IntPtr jnienv, IntPtr native__this, int tableSize)
		{
			global::SevenZip.Compression.LZMA.Encoder.LenPriceTableEncoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Encoder.LenPriceTableEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTableSize (tableSize);
		}

#pragma warning disable 0169
		static IntPtr id_SetTableSize_I;
		/// <summary>
		/// Sends the table size to Java as one int; the method returns nothing and this wrapper
		/// keeps no copy of the value.
		/// </summary>
		[Register ("SetTableSize", "(I)V", "GetSetTableSize_IHandler")]
		public virtual unsafe void SetTableSize (int tableSize)
		{
			if (id_SetTableSize_I == IntPtr.Zero)
				id_SetTableSize_I = JNIEnv.GetMethodID (class_ref, "SetTableSize", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (tableSize);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SetTableSize_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetTableSize", "(I)V"), __args);
		}
#pragma warning restore 0169

		internal static Delegate cb_UpdateTables_I;
		static Delegate GetUpdateTables_IHandler ()
		{
			if (cb_UpdateTables_I == null)
				cb_UpdateTables_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_UpdateTables_I);
			return cb_UpdateTables_I;
		}

		static void n_UpdateTables_I (IntPtr jnienv, IntPtr native__this, int numPosStates)
		{
			global::SevenZip.Compression.LZMA.Encoder.LenPriceTableEncoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Encoder.LenPriceTableEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateTables (numPosStates);
		}

#pragma warning disable 0169
		static IntPtr id_UpdateTables_I;
		/// <summary>
		/// Forwards numPosStates as one int to Java UpdateTables, which returns nothing.
		/// </summary>
		[Register ("UpdateTables", "(I)V", "GetUpdateTables_IHandler")]
		public virtual unsafe void UpdateTables (int numPosStates)
		{
			if (id_UpdateTables_I == IntPtr.Zero)
				id_UpdateTables_I = JNIEnv.GetMethodID (class_ref, "UpdateTables", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (numPosStates);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_UpdateTables_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "UpdateTables", "(I)V"), __args);
		}
#pragma warning restore 0169
	}

	[global::Android.Runtime.Register ("SevenZip/Compression/LZMA/Encoder$LiteralEncoder", DoNotGenerateAcw=true)]
	public partial class LiteralEncoder : global::Java.Lang.Object {
		/// <summary>
		/// Class reference cache for Encoder$LiteralEncoder, kept apart from every other wrapped
		/// class.
		/// </summary>
		internal new static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("SevenZip/Compression/LZMA/Encoder$LiteralEncoder", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LiteralEncoder); }
		}

		/// <summary>
		/// Only handle-wrapping constructor, so LiteralEncoder objects reach C# only from Java.
		/// </summary>
		protected LiteralEncoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static Delegate cb_Create_II;
		static Delegate GetCreate_IIHandler ()
		{
			if (cb_Create_II == null)
				cb_Create_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_Create_II);
			return cb_Create_II;
		}

		static void n_Create_II (IntPtr jnienv, IntPtr native__this, int numPosBits, int numPrevBits)
		{
			global::SevenZip.Compression.LZMA.Encoder.LiteralEncoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Encoder.LiteralEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Create (numPosBits, numPrevBits);
		}

#pragma warning disable 0169
		static IntPtr id_Create_II;
		/// <summary>
		/// Passes numPosBits then numPrevBits as ints, matching descriptor (II)V; both share a
		/// type, so their order is kept only by slot index.
		/// </summary>
		[Register ("Create", "(II)V", "GetCreate_IIHandler")]
		public virtual unsafe void Create (int numPosBits, int numPrevBits)
		{
			if (id_Create_II == IntPtr.Zero)
				id_Create_II = JNIEnv.GetMethodID (class_ref, "Create", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (numPosBits);
			__args [1] = new JValue (numPrevBits);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_Create_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Create", "(II)V"), __args);
		}
#pragma warning restore 0169

		internal static Delegate cb_GetSubCoder_IB;
		static Delegate GetGetSubCoder_IBHandler ()
		{
			if (cb_GetSubCoder_IB == null)
				cb_GetSubCoder_IB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, sbyte, IntPtr>) n_GetSubCoder_IB);
			return cb_GetSubCoder_IB;
		}

		/// <summary>
		/// Java-to-managed path for GetSubCoder: the virtual C# method produces the object, which
		/// must then be handed back to Java as a raw handle.
		/// </summary>
		static IntPtr n_GetSubCoder_IB (IntPtr jnienv, IntPtr native__this, int pos, sbyte prevByte)
		{
			global::SevenZip.Compression.LZMA.Encoder.LiteralEncoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Encoder.LiteralEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a new local reference for the result, which the Java caller
			// receives and owns.
			return JNIEnv.ToLocalJniHandle (__this.GetSubCoder (pos, prevByte));
		}

#pragma warning disable 0169
		static IntPtr id_GetSubCoder_IB;
		/// <summary>
		/// Descriptor (IB)Ljava/lang/Object; takes an int position and a Java byte and returns a
		/// plain Java object. Java byte is signed, so prevByte is an sbyte: a byte value of 200 is
		/// passed as -56. The result is typed only as Java.Lang.Object, so callers cast it
		/// themselves.
		/// </summary>
		[Register ("GetSubCoder", "(IB)Ljava/lang/Object;", "GetGetSubCoder_IBHandler")]
		public virtual unsafe global::Java.Lang.Object GetSubCoder (int pos, sbyte prevByte)
		{
			if (id_GetSubCoder_IB == IntPtr.Zero)
				id_GetSubCoder_IB = JNIEnv.GetMethodID (class_ref, "GetSubCoder", "(IB)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (pos);
			__args [1] = new JValue (prevByte);
			// TransferLocalRef lets the returned wrapper take over the local reference produced by
			// the call, so no separate DeleteLocalRef is needed here.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_GetSubCoder_IB, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetSubCoder", "(IB)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the other delegate caches this one is private; it serves only the parameterless
		/// Init below.
		/// </summary>
		static Delegate cb_Init;
		static Delegate GetInitHandler ()
		{
			if (cb_Init == null)
				cb_Init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
			return cb_Init;
		}

		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::SevenZip.Compression.LZMA.Encoder.LiteralEncoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Encoder.LiteralEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}

#pragma warning disable 0169
		static IntPtr id_Init;
		/// <summary>
		/// A parameterless call, so there is no argument array and no unsafe block; the
		/// CallVoidMethod overloads without JValue* are used.
		/// </summary>
		[Register ("Init", "()V", "GetInitHandler")]
		public virtual void Init ()
		{
			if (id_Init == IntPtr.Zero)
				id_Init = JNIEnv.GetMethodID (class_ref, "Init", "()V");
			// The same dispatch rule as elsewhere: an exact LiteralEncoder calls virtually with
			// the cached ID, a subclass calls the LiteralEncoder Java implementation
			// non-virtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_Init);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Init", "()V"));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("SevenZip/Compression/LZMA/Encoder$LiteralEncoder$Encoder2", DoNotGenerateAcw=true)]
		public partial class Encoder2 : global::Java.Lang.Object {
			/// <summary>
			/// Class reference cache for Encoder$LiteralEncoder$Encoder2, a class nested two levels
			/// deep, hence the two '$' separators in its Java name.
			/// </summary>
			internal new static IntPtr java_class_handle;

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("SevenZip/Compression/LZMA/Encoder$LiteralEncoder$Encoder2", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Encoder2); }
			}

			protected Encoder2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			internal static Delegate cb_Encode_LSevenZip_Compression_RangeCoder_Encoder_B;
			static Delegate GetEncode_LSevenZip_Compression_RangeCoder_Encoder_BHandler ()
			{
				if (cb_Encode_LSevenZip_Compression_RangeCoder_Encoder_B == null)
					cb_Encode_LSevenZip_Compression_RangeCoder_Encoder_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte>) n_Encode_LSevenZip_Compression_RangeCoder_Encoder_B);
				return cb_Encode_LSevenZip_Compression_RangeCoder_Encoder_B;
			}

			/// <summary>
			/// Receives the symbol as a signed sbyte straight from JNI and passes it on unchanged
			/// to the virtual Encode; no conversion to an unsigned byte happens here.
			/// </summary>
			static void n_Encode_LSevenZip_Compression_RangeCoder_Encoder_B (IntPtr jnienv, IntPtr native__this, IntPtr native_rangeEncoder, sbyte symbol)
			{
				global::SevenZip.Compression.LZMA.Encoder.LiteralEncoder.Encoder2 __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Encoder.LiteralEncoder.Encoder2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::SevenZip.Compression.RangeCoder.Encoder rangeEncoder = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.RangeCoder.Encoder> (native_rangeEncoder, JniHandleOwnership.DoNotTransfer);
				__this.Encode (rangeEncoder, symbol);
			}

#pragma warning disable 0169
			static IntPtr id_Encode_LSevenZip_Compression_RangeCoder_Encoder_B;
			/// <summary>
			/// Encodes one byte through the given range coder object. Because the parameter is
			/// sbyte, callers holding a byte must convert it, e.g. unchecked((sbyte)255) gives -1,
			/// and the same bit pattern reaches Java.
			/// </summary>
			[Register ("Encode", "(LSevenZip/Compression/RangeCoder/Encoder;B)V", "GetEncode_LSevenZip_Compression_RangeCoder_Encoder_BHandler")]
			public virtual unsafe void Encode (global::SevenZip.Compression.RangeCoder.Encoder rangeEncoder, sbyte symbol)
			{
				if (id_Encode_LSevenZip_Compression_RangeCoder_Encoder_B == IntPtr.Zero)
					id_Encode_LSevenZip_Compression_RangeCoder_Encoder_B = JNIEnv.GetMethodID (class_ref, "Encode", "(LSevenZip/Compression/RangeCoder/Encoder;B)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (rangeEncoder);
				__args [1] = new JValue (symbol);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_Encode_LSevenZip_Compression_RangeCoder_Encoder_B, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Encode", "(LSevenZip/Compression/RangeCoder/Encoder;B)V"), __args);
			}
#pragma warning restore 0169

			internal static Delegate cb_EncodeMatched_LSevenZip_Compression_RangeCoder_Encoder_BB;
			static Delegate GetEncodeMatched_LSevenZip_Compression_RangeCoder_Encoder_BBHandler ()
			{
				if (cb_EncodeMatched_LSevenZip_Compression_RangeCoder_Encoder_BB == null)
					cb_EncodeMatched_LSevenZip_Compression_RangeCoder_Encoder_BB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte, sbyte>) n_EncodeMatched_LSevenZip_Compression_RangeCoder_Encoder_BB);
				return cb_EncodeMatched_LSevenZip_Compression_RangeCoder_Encoder_BB;
			}

			static void n_EncodeMatched_LSevenZip_Compression_RangeCoder_Encoder_BB (IntPtr jnienv, IntPtr native__this, IntPtr native_rangeEncoder, sbyte matchByte, sbyte symbol)
			{
				global::SevenZip.Compression.LZMA.Encoder.LiteralEncoder.Encoder2 __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Encoder.LiteralEncoder.Encoder2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::SevenZip.Compression.RangeCoder.Encoder rangeEncoder = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.RangeCoder.Encoder> (native_rangeEncoder, JniHandleOwnership.DoNotTransfer);
				__this.EncodeMatched (rangeEncoder, matchByte, symbol);
			}

#pragma warning disable 0169
			static IntPtr id_EncodeMatched_LSevenZip_Compression_RangeCoder_Encoder_BB;
			/// <summary>
			/// Passes matchByte in slot 1 and symbol in slot 2; both are sbyte, so swapping them
			/// compiles but sends the bytes to the wrong Java parameters.
			/// </summary>
			[Register ("EncodeMatched", "(LSevenZip/Compression/RangeCoder/Encoder;BB)V", "GetEncodeMatched_LSevenZip_Compression_RangeCoder_Encoder_BBHandler")]
			public virtual unsafe void EncodeMatched (global::SevenZip.Compression.RangeCoder.Encoder rangeEncoder, sbyte matchByte, sbyte symbol)
			{
				if (id_EncodeMatched_LSevenZip_Compression_RangeCoder_Encoder_BB == IntPtr.Zero)
					id_EncodeMatched_LSevenZip_Compression_RangeCoder_Encoder_BB = JNIEnv.GetMethodID (class_ref, "EncodeMatched", "(LSevenZip/Compression/RangeCoder/Encoder;BB)V");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (rangeEncoder);
				__args [1] = new JValue (matchByte);
				__args [2] = new JValue (symbol);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_EncodeMatched_LSevenZip_Compression_RangeCoder_Encoder_BB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "EncodeMatched", "(LSevenZip/Compression/RangeCoder/Encoder;BB)V"), __args);
			}
#pragma warning restore 0169

			internal static Delegate cb_GetPrice_ZBB;
			static Delegate GetGetPrice_ZBBHandler ()
			{
				if (cb_GetPrice_ZBB == null)
					cb_GetPrice_ZBB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, sbyte, sbyte, int>) n_GetPrice_ZBB);
				return cb_GetPrice_ZBB;
			}

			static int n_GetPrice_ZBB (IntPtr jnienv, IntPtr native__this, bool matchMode, sbyte matchByte, sbyte symbol)
			{
				global::SevenZip.Compression.LZMA.Encoder.LiteralEncoder.Encoder2 __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Encoder.LiteralEncoder.Encoder2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GetPrice (matchMode, matchByte, symbol);
			}

#pragma warning disable 0169
			static IntPtr id_GetPrice_ZBB;
			/// <summary>
			/// Descriptor (ZBB)I: a boolean then two bytes, returning an int; matchMode is
			/// marshalled as a JNI boolean and matchByte and symbol follow in that order.
			/// </summary>
			[Register ("GetPrice", "(ZBB)I", "GetGetPrice_ZBBHandler")]
			public virtual unsafe int GetPrice (bool matchMode, sbyte matchByte, sbyte symbol)
			{
				if (id_GetPrice_ZBB == IntPtr.Zero)
					id_GetPrice_ZBB = JNIEnv.GetMethodID (class_ref, "GetPrice", "(ZBB)I");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (matchMode);
				__args [1] = new JValue (matchByte);
				__args [2] = new JValue (symbol);
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_GetPrice_ZBB, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetPrice", "(ZBB)I"), __args);
			}
#pragma warning restore 0169

			static Delegate cb_Init;
			static Delegate GetInitHandler ()
			{
				if (cb_Init == null)
					cb_Init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
				return cb_Init;
			}

			static void n_Init (IntPtr jnienv, IntPtr native__this)
			{
				global::SevenZip.Compression.LZMA.Encoder.LiteralEncoder.Encoder2 __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Encoder.LiteralEncoder.Encoder2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Init ();
			}

#pragma warning disable 0169
			static IntPtr id_Init;
			/// <summary>
			/// Calls Java Init with no arguments; nothing comes back.
			/// </summary>
			[Register ("Init", "()V", "GetInitHandler")]
			public virtual void Init ()
			{
				if (id_Init == IntPtr.Zero)
					id_Init = JNIEnv.GetMethodID (class_ref, "Init", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_Init);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Init", "()V"));
			}
#pragma warning restore 0169
		}
	}

	[global::Android.Runtime.Register ("SevenZip/Compression/LZMA/Encoder$Optimal", DoNotGenerateAcw=true)]
	public partial class Optimal : global::Java.Lang.Object {
		/// <summary>
		/// Class reference cache for Encoder$Optimal, whose wrapper mostly reads and writes Java
		/// instance fields rather than calling methods.
		/// </summary>
		internal new static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("SevenZip/Compression/LZMA/Encoder$Optimal", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Optimal); }
		}

		/// <summary>
		/// Instances only come from wrapping an existing Java Optimal handle.
		/// </summary>
		protected Optimal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Field ID for the Java int field BackPrev, looked up on the first get or set and shared
		/// by all Optimal wrappers afterwards.
		/// </summary>
		static IntPtr BackPrev_jfieldId;
		/// <summary>
		/// Reads and writes the Java field directly with GetIntField and SetField; no Java method
		/// runs, so there is no virtual dispatch and a C# subclass cannot intercept the access.
		/// Each get or set is a separate JNI call, so reading BackPrev twice crosses into Java
		/// twice.
		/// </summary>
		[Register ("BackPrev")]
		public int BackPrev {
			get {
				if (BackPrev_jfieldId == IntPtr.Zero)
					BackPrev_jfieldId = JNIEnv.GetFieldID (class_ref, "BackPrev", "I");
				return JNIEnv.GetIntField (Handle, BackPrev_jfieldId);
			}
			set {
				if (BackPrev_jfieldId == IntPtr.Zero)
					BackPrev_jfieldId = JNIEnv.GetFieldID (class_ref, "BackPrev", "I");
				JNIEnv.SetField (Handle, BackPrev_jfieldId, value);
			}
		}

		/// <summary>
		/// The same direct-field pattern as BackPrev with its own cached ID; the 'I' signature
		/// means the Java field has to be a 32-bit int.
		/// </summary>
		static IntPtr BackPrev2_jfieldId;
		[Register ("BackPrev2")]
		public int BackPrev2 {
			get {
				if (BackPrev2_jfieldId == IntPtr.Zero)
					BackPrev2_jfieldId = JNIEnv.GetFieldID (class_ref, "BackPrev2", "I");
				return JNIEnv.GetIntField (Handle, BackPrev2_jfieldId);
			}
			set {
				if (BackPrev2_jfieldId == IntPtr.Zero)
					BackPrev2_jfieldId = JNIEnv.GetFieldID (class_ref, "BackPrev2", "I");
				JNIEnv.SetField (Handle, BackPrev2_jfieldId, value);
			}
		}

		/// <summary>
		/// Backs0 through Backs3 are four separate Java int fields, each with its own ID cache;
		/// they are not an array, so there is no indexed access.
		/// </summary>
		static IntPtr Backs0_jfieldId;
		[Register ("Backs0")]
		public int Backs0 {
			get {
				if (Backs0_jfieldId == IntPtr.Zero)
					Backs0_jfieldId = JNIEnv.GetFieldID (class_ref, "Backs0", "I");
				return JNIEnv.GetIntField (Handle, Backs0_jfieldId);
			}
			set {
				if (Backs0_jfieldId == IntPtr.Zero)
					Backs0_jfieldId = JNIEnv.GetFieldID (class_ref, "Backs0", "I");
				JNIEnv.SetField (Handle, Backs0_jfieldId, value);
			}
		}

		static IntPtr Backs1_jfieldId;
		[Register ("Backs1")]
		public int Backs1 {
			get {
				if (Backs1_jfieldId == IntPtr.Zero)
					Backs1_jfieldId = JNIEnv.GetFieldID (class_ref, "Backs1", "I");
				return JNIEnv.GetIntField (Handle, Backs1_jfieldId);
			}
			set {
				if (Backs1_jfieldId == IntPtr.Zero)
					Backs1_jfieldId = JNIEnv.GetFieldID (class_ref, "Backs1", "I");
				JNIEnv.SetField (Handle, Backs1_jfieldId, value);
			}
		}

		static IntPtr Backs2_jfieldId;
		[Register ("Backs2")]
		public int Backs2 {
			get {
				if (Backs2_jfieldId == IntPtr.Zero)
					Backs2_jfieldId = JNIEnv.GetFieldID (class_ref, "Backs2", "I");
				return JNIEnv.GetIntField (Handle, Backs2_jfieldId);
			}
			set {
				if (Backs2_jfieldId == IntPtr.Zero)
					Backs2_jfieldId = JNIEnv.GetFieldID (class_ref, "Backs2", "I");
				JNIEnv.SetField (Handle, Backs2_jfieldId, value);
			}
		}

		static IntPtr Backs3_jfieldId;
		[Register ("Backs3")]
		public int Backs3 {
			get {
				if (Backs3_jfieldId == IntPtr.Zero)
					Backs3_jfieldId = JNIEnv.GetFieldID (class_ref, "Backs3", "I");
				return JNIEnv.GetIntField (Handle, Backs3_jfieldId);
			}
			set {
				if (Backs3_jfieldId == IntPtr.Zero)
					Backs3_jfieldId = JNIEnv.GetFieldID (class_ref, "Backs3", "I");
				JNIEnv.SetField (Handle, Backs3_jfieldId, value);
			}
		}

		internal static Delegate cb_IsShortRep;
		static Delegate GetIsShortRepHandler ()
		{
			if (cb_IsShortRep == null)
				cb_IsShortRep = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShortRep);
			return cb_IsShortRep;
		}

		/// <summary>
		/// The Java-to-managed path reads the managed property, so a C# override of IsShortRep
		/// answers the Java caller.
		/// </summary>
		static bool n_IsShortRep (IntPtr jnienv, IntPtr native__this)
		{
			global::SevenZip.Compression.LZMA.Encoder.Optimal __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Encoder.Optimal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsShortRep;
		}

#pragma warning disable 0169
		static IntPtr id_IsShortRep;
		/// <summary>
		/// A Java method with no arguments that returns a boolean, exposed as a read-only property;
		/// unlike the field-backed properties, each read is a method call and follows the virtual
		/// or non-virtual dispatch rule.
		/// </summary>
		public virtual bool IsShortRep {
			// The Register attribute sits on the getter because the Java method maps to the get
			// accessor, not to the property as a whole.
			[Register ("IsShortRep", "()Z", "GetIsShortRepHandler")]
			get {
				if (id_IsShortRep == IntPtr.Zero)
					id_IsShortRep = JNIEnv.GetMethodID (class_ref, "IsShortRep", "()Z");
				if (GetType () == ThresholdType)
					return  JNIEnv.CallBooleanMethod  (Handle, id_IsShortRep);
				else
					return  JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "IsShortRep", "()Z"));
			}
		}
#pragma warning restore 0169

		internal static Delegate cb_MakeAsChar;
		static Delegate GetMakeAsCharHandler ()
		{
			if (cb_MakeAsChar == null)
				cb_MakeAsChar = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MakeAsChar);
			return cb_MakeAsChar;
		}

		static void n_MakeAsChar (IntPtr jnienv, IntPtr native__this)
		{
			global::SevenZip.Compression.LZMA.Encoder.Optimal __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Encoder.Optimal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MakeAsChar ();
		}

#pragma warning disable 0169
		static IntPtr id_MakeAsChar;
		/// <summary>
		/// Calls Java MakeAsChar with no arguments and no result; any field it changes is seen by
		/// the properties below, because they read the Java object on every access and cache no
		/// values.
		/// </summary>
		[Register ("MakeAsChar", "()V", "GetMakeAsCharHandler")]
		public virtual void MakeAsChar ()
		{
			if (id_MakeAsChar == IntPtr.Zero)
				id_MakeAsChar = JNIEnv.GetMethodID (class_ref, "MakeAsChar", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_MakeAsChar);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "MakeAsChar", "()V"));
		}
#pragma warning restore 0169

		internal static Delegate cb_MakeAsShortRep;
		static Delegate GetMakeAsShortRepHandler ()
		{
			if (cb_MakeAsShortRep == null)
				cb_MakeAsShortRep = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MakeAsShortRep);
			return cb_MakeAsShortRep;
		}

		static void n_MakeAsShortRep (IntPtr jnienv, IntPtr native__this)
		{
			global::SevenZip.Compression.LZMA.Encoder.Optimal __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Encoder.Optimal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MakeAsShortRep ();
		}

#pragma warning disable 0169
		static IntPtr id_MakeAsShortRep;
		/// <summary>
		/// The same no-argument pattern as MakeAsChar; a following read of IsShortRep is a fresh
		/// Java call, so it reflects whatever this call changed.
		/// </summary>
		[Register ("MakeAsShortRep", "()V", "GetMakeAsShortRepHandler")]
		public virtual void MakeAsShortRep ()
		{
			if (id_MakeAsShortRep == IntPtr.Zero)
				id_MakeAsShortRep = JNIEnv.GetMethodID (class_ref, "MakeAsShortRep", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_MakeAsShortRep);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "MakeAsShortRep", "()V"));
		}
#pragma warning restore 0169

		/// <summary>
		/// Direct Java int field; its ID cache is filled by whichever accessor, get or set, runs
		/// first.
		/// </summary>
		static IntPtr PosPrev_jfieldId;
		[Register ("PosPrev")]
		public int PosPrev {
			get {
				if (PosPrev_jfieldId == IntPtr.Zero)
					PosPrev_jfieldId = JNIEnv.GetFieldID (class_ref, "PosPrev", "I");
				return JNIEnv.GetIntField (Handle, PosPrev_jfieldId);
			}
			set {
				if (PosPrev_jfieldId == IntPtr.Zero)
					PosPrev_jfieldId = JNIEnv.GetFieldID (class_ref, "PosPrev", "I");
				JNIEnv.SetField (Handle, PosPrev_jfieldId, value);
			}
		}

		static IntPtr PosPrev2_jfieldId;
		[Register ("PosPrev2")]
		public int PosPrev2 {
			get {
				if (PosPrev2_jfieldId == IntPtr.Zero)
					PosPrev2_jfieldId = JNIEnv.GetFieldID (class_ref, "PosPrev2", "I");
				return JNIEnv.GetIntField (Handle, PosPrev2_jfieldId);
			}
			set {
				if (PosPrev2_jfieldId == IntPtr.Zero)
					PosPrev2_jfieldId = JNIEnv.GetFieldID (class_ref, "PosPrev2", "I");
				JNIEnv.SetField (Handle, PosPrev2_jfieldId, value);
			}
		}

		/// <summary>
		/// Boolean Java field with signature 'Z'; it is read with GetBooleanField, while the setter
		/// uses the SetField overload for bool.
		/// </summary>
		static IntPtr Prev1IsChar_jfieldId;
		[Register ("Prev1IsChar")]
		public bool Prev1IsChar {
			get {
				if (Prev1IsChar_jfieldId == IntPtr.Zero)
					Prev1IsChar_jfieldId = JNIEnv.GetFieldID (class_ref, "Prev1IsChar", "Z");
				return JNIEnv.GetBooleanField (Handle, Prev1IsChar_jfieldId);
			}
			set {
				if (Prev1IsChar_jfieldId == IntPtr.Zero)
					Prev1IsChar_jfieldId = JNIEnv.GetFieldID (class_ref, "Prev1IsChar", "Z");
				JNIEnv.SetField (Handle, Prev1IsChar_jfieldId, value);
			}
		}

		/// <summary>
		/// Another boolean field; although its name is close to PosPrev2, this one holds a bool,
		/// not an int.
		/// </summary>
		static IntPtr Prev2_jfieldId;
		[Register ("Prev2")]
		public bool Prev2 {
			get {
				if (Prev2_jfieldId == IntPtr.Zero)
					Prev2_jfieldId = JNIEnv.GetFieldID (class_ref, "Prev2", "Z");
				return JNIEnv.GetBooleanField (Handle, Prev2_jfieldId);
			}
			set {
				if (Prev2_jfieldId == IntPtr.Zero)
					Prev2_jfieldId = JNIEnv.GetFieldID (class_ref, "Prev2", "Z");
				JNIEnv.SetField (Handle, Prev2_jfieldId, value);
			}
		}

		/// <summary>
		/// Price is a Java int field; values are read and written as 32-bit ints with no conversion
		/// or range check here.
		/// </summary>
		static IntPtr Price_jfieldId;
		[Register ("Price")]
		public int Price {
			get {
				if (Price_jfieldId == IntPtr.Zero)
					Price_jfieldId = JNIEnv.GetFieldID (class_ref, "Price", "I");
				return JNIEnv.GetIntField (Handle, Price_jfieldId);
			}
			set {
				if (Price_jfieldId == IntPtr.Zero)
					Price_jfieldId = JNIEnv.GetFieldID (class_ref, "Price", "I");
				JNIEnv.SetField (Handle, Price_jfieldId, value);
			}
		}

		/// <summary>
		/// State is a plain Java int field read and written on every access; the wrapper stores no
		/// copy, so a value set through one path is seen by every other path that reads the same
		/// Java object.
		/// </summary>
		static IntPtr State_jfieldId;
		[Register ("State")]
		public int State {
			get {
				if (State_jfieldId == IntPtr.Zero)
					State_jfieldId = JNIEnv.GetFieldID (class_ref, "State", "I");
				return JNIEnv.GetIntField (Handle, State_jfieldId);
			}
			set {
				if (State_jfieldId == IntPtr.Zero)
					State_jfieldId = JNIEnv.GetFieldID (class_ref, "State", "I");
				JNIEnv.SetField (Handle, State_jfieldId, value);
			}
		}
	}
}
}
