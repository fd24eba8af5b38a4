/*
 * Wraps a Java object so managed code can drive it through JNI. Each instance holds a Java object
 * reference in Handle. Each public member looks up the Java method ID for a same-named method
 * once, caches it, packs its arguments into JValue slots and invokes it. The n_ static methods are
 * the reverse path: the Get…Handler methods hand them to Java as delegates, and each one finds the
 * managed wrapper for the native this pointer and calls the matching virtual member. Instance
 * calls use virtual dispatch when the object is exactly Encoder, and a nonvirtual call on the
 * bound Java class otherwise. Short arrays are copied across the boundary both before and after a
 * call, and streams are converted between System.IO.Stream and java.io.OutputStream.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace SevenZip.Compression.RangeCoder {
	// Metadata.xml XPath class reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='Encoder']"
	[global::Android.Runtime.Register("SevenZip/Compression/RangeCoder/Encoder", DoNotGenerateAcw=true)]
	public class Encoder : Java.Lang.Object {

		/// <summary>
		/// Cached Java class reference, filled in on first use by FindClass through the ref
		/// argument and reused by every later lookup.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every static and instance method ID in this class is resolved against this class
		/// reference, so it must name the same Java class as the Register attribute above.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("SevenZip/Compression/RangeCoder/Encoder", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used by the nonvirtual branch of each instance call as the class whose implementation is
		/// invoked.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every instance call: an exact match allows virtual dispatch,
		/// and anything else means a managed subclass, which gets the nonvirtual call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Encoder); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		protected Encoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID for "()V" (no arguments, void), looked up once and shared by all
		/// instances created as plain Encoder.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='Encoder']/constructor[@name='Encoder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Encoder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the wrapper is being bound to an existing Java object,
			// so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its own Java peer type, so the instance is created from
				// GetType() rather than from this class's cached constructor ID.
				if (GetType () != typeof (Encoder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The method ID is resolved lazily and kept in the static field, so only the first
				// plain construction pays for the lookup.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The new object arrives as a local reference, and TransferLocalRef lets the
				// wrapper take ownership of it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}


		/// <summary>
		/// Cached delegate for the Java-to-managed path, built once on the first request.
		/// </summary>
		static Delegate cb_GetProcessedSizeAdd;
#pragma warning disable 0169
		/// <summary>
		/// Returns the callback that Java uses when it calls GetProcessedSizeAdd on a managed
		/// subclass.
		/// </summary>
		static Delegate GetGetProcessedSizeAddHandler ()
		{
			if (cb_GetProcessedSizeAdd == null)
				cb_GetProcessedSizeAdd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetProcessedSizeAdd);
			return cb_GetProcessedSizeAdd;
		}

		/// <summary>
		/// Resolves the existing wrapper without taking ownership of native__this, then reads the
		/// virtual property, so a managed override answers the Java call.
		/// </summary>
		static long n_GetProcessedSizeAdd (IntPtr jnienv, IntPtr native__this)
		{
			global::SevenZip.Compression.RangeCoder.Encoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.RangeCoder.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProcessedSizeAdd;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for GetProcessedSizeAdd with signature "()J", meaning no arguments and a long
		/// result.
		/// </summary>
		static IntPtr id_GetProcessedSizeAdd;
		public virtual unsafe long ProcessedSizeAdd {
			// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='Encoder']/method[@name='GetProcessedSizeAdd' and count(parameter)=0]"
			[Register ("GetProcessedSizeAdd", "()J", "GetGetProcessedSizeAddHandler")]
			get {
				// Every member below uses the same pattern: look up the ID only while the cached
				// field is still zero.
				if (id_GetProcessedSizeAdd == IntPtr.Zero)
					id_GetProcessedSizeAdd = JNIEnv.GetMethodID (class_ref, "GetProcessedSizeAdd", "()J");
				// For a subclass, the ID is looked up again on ThresholdClass on every call and
				// not cached, so the nonvirtual call reaches the Java implementation instead of
				// dispatching back into a managed override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_GetProcessedSizeAdd);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetProcessedSizeAdd", "()J"));
			}
		}

		/// <summary>
		/// Delegate for Java calls to Encode on managed subclasses, created on first request.
		/// </summary>
		static Delegate cb_Encode_arraySII;
#pragma warning disable 0169
		static Delegate GetEncode_arraySIIHandler ()
		{
			if (cb_Encode_arraySII == null)
				cb_Encode_arraySII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_Encode_arraySII);
			return cb_Encode_arraySII;
		}

		/// <summary>
		/// Java passes probs as a Java short array, which must be turned into a managed array
		/// before the managed Encode can see it.
		/// </summary>
		static void n_Encode_arraySII (IntPtr jnienv, IntPtr native__this, IntPtr native_probs, int index, int symbol)
		{
			global::SevenZip.Compression.RangeCoder.Encoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.RangeCoder.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray yields a managed copy, so any changes Encode makes affect only that copy
			// until it is written back.
			short[] probs = (short[]) JNIEnv.GetArray (native_probs, JniHandleOwnership.DoNotTransfer, typeof (short));
			__this.Encode (probs, index, symbol);
			// Writes the managed copy back into the Java array so the Java caller sees what Encode
			// changed, and this step runs only when the conversion produced an array.
			if (probs != null)
				JNIEnv.CopyArray (probs, native_probs);
		}
#pragma warning restore 0169

		/// <summary>
		/// The "([SII)V" signature takes a short array and two ints and returns nothing.
		/// </summary>
		static IntPtr id_Encode_arraySII;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='Encoder']/method[@name='Encode' and count(parameter)=3 and parameter[1][@type='short[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("Encode", "([SII)V", "GetEncode_arraySIIHandler")]
		public virtual unsafe void Encode (short[] probs, int index, int symbol)
		{
			if (id_Encode_arraySII == IntPtr.Zero)
				id_Encode_arraySII = JNIEnv.GetMethodID (class_ref, "Encode", "([SII)V");
			// Copies the managed probs into a new Java array, which exists only for the duration
			// of this call.
			IntPtr native_probs = JNIEnv.NewArray (probs);
			try {
				// The three arguments go into stack-allocated JValue slots in the Java parameter
				// order: array, index, symbol.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_probs);
				__args [1] = new JValue (index);
				__args [2] = new JValue (symbol);
				// Same dispatch rule as the property: virtual call for an exact Encoder,
				// nonvirtual call on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_Encode_arraySII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Encode", "([SII)V"), __args);
			} finally {
				// Runs even if the Java call throws, so the local reference is always released;
				// the values in the Java array are copied back into probs first, so the caller's
				// array reflects what Java changed.
				if (probs != null) {
					JNIEnv.CopyArray (native_probs, probs);
					JNIEnv.DeleteLocalRef (native_probs);
				}
			}
		}

		/// <summary>
		/// Exposes the Java constant by name; as a C# const, its value of 6 is built into callers
		/// rather than read from Java at run time.
		/// </summary>
		[Register ("kNumBitPriceShiftBits")]
		public const int KNumBitPriceShiftBits = (int) 6;

		static Delegate cb_EncodeDirectBits_II;
#pragma warning disable 0169
		static Delegate GetEncodeDirectBits_IIHandler ()
		{
			if (cb_EncodeDirectBits_II == null)
				cb_EncodeDirectBits_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_EncodeDirectBits_II);
			return cb_EncodeDirectBits_II;
		}

		/// <summary>
		/// Passes both ints through unchanged to the virtual EncodeDirectBits, so a managed
		/// override handles calls from Java.
		/// </summary>
		static void n_EncodeDirectBits_II (IntPtr jnienv, IntPtr native__this, int v, int numTotalBits)
		{
			global::SevenZip.Compression.RangeCoder.Encoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.RangeCoder.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EncodeDirectBits (v, numTotalBits);
		}
#pragma warning restore 0169

		/// <summary>
		/// "(II)V" takes two ints and returns nothing; because they are primitives, nothing needs
		/// to be copied back after the call.
		/// </summary>
		static IntPtr id_EncodeDirectBits_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='Encoder']/method[@name='EncodeDirectBits' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("EncodeDirectBits", "(II)V", "GetEncodeDirectBits_IIHandler")]
		public virtual unsafe void EncodeDirectBits (int v, int numTotalBits)
		{
			if (id_EncodeDirectBits_II == IntPtr.Zero)
				id_EncodeDirectBits_II = JNIEnv.GetMethodID (class_ref, "EncodeDirectBits", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (v);
			__args [1] = new JValue (numTotalBits);
			// For example, a managed subclass that overrides EncodeDirectBits and calls base ends
			// up here with GetType() differing from ThresholdType, so the Java method runs and
			// Java does not call back into the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_EncodeDirectBits_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "EncodeDirectBits", "(II)V"), __args);
		}

		/// <summary>
		/// Delegate that lets Java reach a managed override of FlushData.
		/// </summary>
		static Delegate cb_FlushData;
#pragma warning disable 0169
		static Delegate GetFlushDataHandler ()
		{
			if (cb_FlushData == null)
				cb_FlushData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FlushData);
			return cb_FlushData;
		}

		/// <summary>
		/// Takes no arguments beyond this, so it only resolves the wrapper and forwards the call.
		/// </summary>
		static void n_FlushData (IntPtr jnienv, IntPtr native__this)
		{
			global::SevenZip.Compression.RangeCoder.Encoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.RangeCoder.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FlushData ();
		}
#pragma warning restore 0169

		static IntPtr id_FlushData;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='Encoder']/method[@name='FlushData' and count(parameter)=0]"
		[Register ("FlushData", "()V", "GetFlushDataHandler")]
		public virtual unsafe void FlushData ()
		{
			if (id_FlushData == IntPtr.Zero)
				id_FlushData = JNIEnv.GetMethodID (class_ref, "FlushData", "()V");
			// A call with no arguments needs no JValue buffer; only the dispatch choice applies.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_FlushData);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "FlushData", "()V"));
		}

		static Delegate cb_FlushStream;
#pragma warning disable 0169
		static Delegate GetFlushStreamHandler ()
		{
			if (cb_FlushStream == null)
				cb_FlushStream = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FlushStream);
			return cb_FlushStream;
		}

		/// <summary>
		/// Forwards Java's FlushStream call to the managed virtual member.
		/// </summary>
		static void n_FlushStream (IntPtr jnienv, IntPtr native__this)
		{
			global::SevenZip.Compression.RangeCoder.Encoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.RangeCoder.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FlushStream ();
		}
#pragma warning restore 0169

		static IntPtr id_FlushStream;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='Encoder']/method[@name='FlushStream' and count(parameter)=0]"
		[Register ("FlushStream", "()V", "GetFlushStreamHandler")]
		public virtual unsafe void FlushStream ()
		{
			if (id_FlushStream == IntPtr.Zero)
				id_FlushStream = JNIEnv.GetMethodID (class_ref, "FlushStream", "()V");
			// Same exact-type test as the other instance members; only subclasses take the
			// uncached nonvirtual lookup.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_FlushStream);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "FlushStream", "()V"));
		}

		/// <summary>
		/// Static method ID for GetPrice; GetPrice, GetPrice0 and GetPrice1 have no handler or
		/// delegate, so they cannot be overridden from managed code.
		/// </summary>
		static IntPtr id_GetPrice_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='Encoder']/method[@name='GetPrice' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("GetPrice", "(II)I", "")]
		public static unsafe int GetPrice (int Prob, int symbol)
		{
			if (id_GetPrice_II == IntPtr.Zero)
				id_GetPrice_II = JNIEnv.GetStaticMethodID (class_ref, "GetPrice", "(II)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (Prob);
			__args [1] = new JValue (symbol);
			// Static calls run against class_ref directly, with no instance Handle and no dispatch
			// choice.
			return JNIEnv.CallStaticIntMethod  (class_ref, id_GetPrice_II, __args);
		}

		static IntPtr id_GetPrice0_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='Encoder']/method[@name='GetPrice0' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("GetPrice0", "(I)I", "")]
		public static unsafe int GetPrice0 (int Prob)
		{
			// Uses the same one-time static lookup as GetPrice, but with signature "(I)I": one int
			// in, one int out.
			if (id_GetPrice0_I == IntPtr.Zero)
				id_GetPrice0_I = JNIEnv.GetStaticMethodID (class_ref, "GetPrice0", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (Prob);
			return JNIEnv.CallStaticIntMethod  (class_ref, id_GetPrice0_I, __args);
		}

		static IntPtr id_GetPrice1_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='Encoder']/method[@name='GetPrice1' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("GetPrice1", "(I)I", "")]
		public static unsafe int GetPrice1 (int Prob)
		{
			// Same as GetPrice0 except for the Java method name being called.
			if (id_GetPrice1_I == IntPtr.Zero)
				id_GetPrice1_I = JNIEnv.GetStaticMethodID (class_ref, "GetPrice1", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (Prob);
			return JNIEnv.CallStaticIntMethod  (class_ref, id_GetPrice1_I, __args);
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
			global::SevenZip.Compression.RangeCoder.Encoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.RangeCoder.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}
#pragma warning restore 0169

		static IntPtr id_Init;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='Encoder']/method[@name='Init' and count(parameter)=0]"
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

		/// <summary>
		/// Static method ID for InitBitModels, whose single parameter is a short array.
		/// </summary>
		static IntPtr id_InitBitModels_arrayS;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='Encoder']/method[@name='InitBitModels' and count(parameter)=1 and parameter[1][@type='short[]']]"
		[Register ("InitBitModels", "([S)V", "")]
		public static unsafe void InitBitModels (short[] probs)
		{
			if (id_InitBitModels_arrayS == IntPtr.Zero)
				id_InitBitModels_arrayS = JNIEnv.GetStaticMethodID (class_ref, "InitBitModels", "([S)V");
			// Copies probs into a temporary Java array, because the Java code can only work on its
			// own copy.
			IntPtr native_probs = JNIEnv.NewArray (probs);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_probs);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_InitBitModels_arrayS, __args);
			} finally {
				// Copying back makes the values Java wrote visible in the caller's probs array,
				// and the temporary Java array is then released; both steps are skipped when probs
				// is null.
				if (probs != null) {
					JNIEnv.CopyArray (native_probs, probs);
					JNIEnv.DeleteLocalRef (native_probs);
				}
			}
		}

		/// <summary>
		/// Delegate that lets Java reach a managed override of ReleaseStream.
		/// </summary>
		static Delegate cb_ReleaseStream;
#pragma warning disable 0169
		static Delegate GetReleaseStreamHandler ()
		{
			if (cb_ReleaseStream == null)
				cb_ReleaseStream = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReleaseStream);
			return cb_ReleaseStream;
		}

		/// <summary>
		/// Resolves the wrapper without owning native__this and forwards the call to the virtual
		/// member.
		/// </summary>
		static void n_ReleaseStream (IntPtr jnienv, IntPtr native__this)
		{
			global::SevenZip.Compression.RangeCoder.Encoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.RangeCoder.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReleaseStream ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for ReleaseStream with signature "()V", cached after first use.
		/// </summary>
		static IntPtr id_ReleaseStream;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='Encoder']/method[@name='ReleaseStream' and count(parameter)=0]"
		[Register ("ReleaseStream", "()V", "GetReleaseStreamHandler")]
		public virtual unsafe void ReleaseStream ()
		{
			if (id_ReleaseStream == IntPtr.Zero)
				id_ReleaseStream = JNIEnv.GetMethodID (class_ref, "ReleaseStream", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_ReleaseStream);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReleaseStream", "()V"));
		}

		/// <summary>
		/// Delegate that lets Java pass a java.io.OutputStream into a managed override of
		/// SetStream.
		/// </summary>
		static Delegate cb_SetStream_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetSetStream_Ljava_io_OutputStream_Handler ()
		{
			if (cb_SetStream_Ljava_io_OutputStream_ == null)
				cb_SetStream_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStream_Ljava_io_OutputStream_);
			return cb_SetStream_Ljava_io_OutputStream_;
		}

		static void n_SetStream_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stream)
		{
			global::SevenZip.Compression.RangeCoder.Encoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.RangeCoder.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java OutputStream as a managed Stream without taking ownership of the JNI
			// reference.
			global::System.IO.Stream stream = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_stream, JniHandleOwnership.DoNotTransfer);
			__this.SetStream (stream);
		}
#pragma warning restore 0169

		static IntPtr id_SetStream_Ljava_io_OutputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='Encoder']/method[@name='SetStream' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("SetStream", "(Ljava/io/OutputStream;)V", "GetSetStream_Ljava_io_OutputStream_Handler")]
		public virtual unsafe void SetStream (global::System.IO.Stream stream)
		{
			if (id_SetStream_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_SetStream_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "SetStream", "(Ljava/io/OutputStream;)V");
			// Converts the managed Stream into a local Java OutputStream reference that lives only
			// until the finally block.
			IntPtr native_stream = OutputStreamAdapter.ToLocalJniHandle (stream);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_stream);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_SetStream_Ljava_io_OutputStream_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetStream", "(Ljava/io/OutputStream;)V"), __args);
			} finally {
				// Releases the local reference whether or not the Java call throws; no data is
				// copied back, unlike the array-taking methods.
				JNIEnv.DeleteLocalRef (native_stream);
			}
		}

		/// <summary>
		/// Delegate that lets Java reach a managed override of ShiftLow.
		/// </summary>
		static Delegate cb_ShiftLow;
#pragma warning disable 0169
		static Delegate GetShiftLowHandler ()
		{
			if (cb_ShiftLow == null)
				cb_ShiftLow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShiftLow);
			return cb_ShiftLow;
		}

		static void n_ShiftLow (IntPtr jnienv, IntPtr native__this)
		{
			global::SevenZip.Compression.RangeCoder.Encoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.RangeCoder.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShiftLow ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for ShiftLow; like the other instance members, it is shared by all wrappers of
		/// the exact Encoder type.
		/// </summary>
		static IntPtr id_ShiftLow;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='Encoder']/method[@name='ShiftLow' and count(parameter)=0]"
		[Register ("ShiftLow", "()V", "GetShiftLowHandler")]
		public virtual unsafe void ShiftLow ()
		{
			if (id_ShiftLow == IntPtr.Zero)
				id_ShiftLow = JNIEnv.GetMethodID (class_ref, "ShiftLow", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_ShiftLow);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ShiftLow", "()V"));
		}

	}
}
