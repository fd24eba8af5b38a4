/*
 * Binds the Java class SevenZip/Compression/RangeCoder/BitTreeEncoder for .NET over JNI, following
 * the same scheme as the decoder. The constructor builds the Java object from numBitLevels, and
 * the instance methods forward their arguments to Java methods with matching descriptors,
 * returning an int where the descriptor ends in I. The class handle and every method ID are
 * resolved lazily into static fields that all instances share. Each virtual method has a delegate
 * handler and an n_ callback, so Java can call back into a managed subclass override. The static
 * overloads take a short[] that is copied into Java before the call and back afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SevenZip.Compression.RangeCoder {
	[global::Android.Runtime.RegisterAttribute ("SevenZip/Compression/RangeCoder/BitTreeEncoder", DoNotGenerateAcw=true)]
	public partial class BitTreeEncoder : global::Java.Lang.Object {

		/// <summary>
		/// Holds the resolved Java class reference. It is zero until class_ref first calls
		/// FindClass, which then reuses it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("SevenZip/Compression/RangeCoder/BitTreeEncoder", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type that own the bound
		/// implementation. Methods compare GetType() against ThresholdType to choose virtual or
		/// nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BitTreeEncoder); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object. transfer decides
		/// whether this wrapper takes ownership of that reference.
		/// </summary>
		protected BitTreeEncoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java (int) constructor, used only when the exact type BitTreeEncoder is
		/// constructed.
		/// </summary>
		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='BitTreeEncoder']/constructor[@name='BitTreeEncoder' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe BitTreeEncoder (int numBitLevels)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is already bound to this wrapper,
			// so constructing again would create a duplicate.
			if (Handle != IntPtr.Zero)
				return;
			// "(I)V" describes one int argument and a void return. new BitTreeEncoder(8) puts 8
			// into the single JValue slot.
			const string __id = "(I)V";
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (numBitLevels);
			// A managed subclass needs its own Java peer type, so the object is created by the
			// managed type's name instead of by class_ref. TransferLocalRef gives the new local
			// reference to the wrapper, and FinishCreateInstance then runs the constructor with
			// the same arguments.
			if (GetType () != typeof (BitTreeEncoder)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// For the exact type, the constructor method ID is fetched once from class_ref and
			// stored for later constructions.
			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
		}

		/// <summary>
		/// Delegate cache for the Encode callback. It is created on the first handler request and
		/// reused for all later registrations.
		/// </summary>
		static Delegate cb_Encode_LSevenZip_Compression_RangeCoder_Encoder_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in Encode's Register attribute. It supplies the delegate that links a Java
		/// peer's Encode to n_Encode_LSevenZip_Compression_RangeCoder_Encoder_I.
		/// </summary>
		static Delegate GetEncode_LSevenZip_Compression_RangeCoder_Encoder_IHandler ()
		{
			if (cb_Encode_LSevenZip_Compression_RangeCoder_Encoder_I == null)
				cb_Encode_LSevenZip_Compression_RangeCoder_Encoder_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Encode_LSevenZip_Compression_RangeCoder_Encoder_I);
			return cb_Encode_LSevenZip_Compression_RangeCoder_Encoder_I;
		}

		/// <summary>
		/// Called from Java with raw references. It wraps the Java this and rangeEncoder without
		/// taking ownership (DoNotTransfer), passes the int symbol unchanged and calls the virtual
		/// Encode, so a managed override handles it. There is no return value because the
		/// descriptor ends in V.
		/// </summary>
		static void n_Encode_LSevenZip_Compression_RangeCoder_Encoder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_rangeEncoder, int symbol)
		{
			BitTreeEncoder __this = global::Java.Lang.Object.GetObject<BitTreeEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SevenZip.Compression.RangeCoder.Encoder rangeEncoder = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.RangeCoder.Encoder> (native_rangeEncoder, JniHandleOwnership.DoNotTransfer);
			__this.Encode (rangeEncoder, symbol);
		}
#pragma warning restore 0169

		static IntPtr id_Encode_LSevenZip_Compression_RangeCoder_Encoder_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='BitTreeEncoder']/method[@name='Encode' and count(parameter)=2 and parameter[1][@type='SevenZip.Compression.RangeCoder.Encoder'] and parameter[2][@type='int']]"
		[Register ("Encode", "(LSevenZip/Compression/RangeCoder/Encoder;I)V", "GetEncode_LSevenZip_Compression_RangeCoder_Encoder_IHandler")]
		public unsafe virtual void Encode (global::SevenZip.Compression.RangeCoder.Encoder rangeEncoder, int symbol)
		{
			// Zero means Encode's method ID is not resolved yet. Once set, it is shared by all
			// instances.
			if (id_Encode_LSevenZip_Compression_RangeCoder_Encoder_I == IntPtr.Zero)
				id_Encode_LSevenZip_Compression_RangeCoder_Encoder_I = JNIEnv.GetMethodID (class_ref, "Encode", "(LSevenZip/Compression/RangeCoder/Encoder;I)V");
			// The slots must follow the descriptor order
			// "(LSevenZip/Compression/RangeCoder/Encoder;I)V": the Encoder first, then the int.
			// Encode(enc, 5) sends enc in slot 0 and 5 in slot 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (rangeEncoder);
			__args [1] = new JValue (symbol);
			// The exact type makes an ordinary virtual call. For a subclass, this class's Java
			// Encode is called nonvirtually so that a managed override calling base.Encode reaches
			// Java and does not recurse into itself. That branch resolves its method ID on every
			// call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_Encode_LSevenZip_Compression_RangeCoder_Encoder_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Encode", "(LSevenZip/Compression/RangeCoder/Encoder;I)V"), __args);
		}

		static Delegate cb_GetPrice_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the GetPrice callback delegate once, with two handles and the int symbol in and
		/// an int out, matching "(I)I".
		/// </summary>
		static Delegate GetGetPrice_IHandler ()
		{
			if (cb_GetPrice_I == null)
				cb_GetPrice_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetPrice_I);
			return cb_GetPrice_I;
		}

		/// <summary>
		/// Java entry for GetPrice. It resolves the wrapper for the Java this and returns whatever
		/// the virtual GetPrice, or its override, returns for symbol.
		/// </summary>
		static int n_GetPrice_I (IntPtr jnienv, IntPtr native__this, int symbol)
		{
			BitTreeEncoder __this = global::Java.Lang.Object.GetObject<BitTreeEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetPrice (symbol);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_GetPrice_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='BitTreeEncoder']/method[@name='GetPrice' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("GetPrice", "(I)I", "GetGetPrice_IHandler")]
		public unsafe virtual int GetPrice (int symbol)
		{
			// "(I)I" means GetPrice takes one int and returns an int. Its ID is cached after the
			// first lookup.
			if (id_GetPrice_I == IntPtr.Zero)
				id_GetPrice_I = JNIEnv.GetMethodID (class_ref, "GetPrice", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (symbol);
			int __ret;
			// Chooses between the virtual and nonvirtual call by the same exact-type test used for
			// Encode, and returns the Java int unchanged.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_GetPrice_I, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetPrice", "(I)I"), __args);
			return __ret;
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
		/// Java entry for Init. It runs the virtual Init on the managed wrapper of the Java this.
		/// </summary>
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::SevenZip.Compression.RangeCoder.BitTreeEncoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.RangeCoder.BitTreeEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}
#pragma warning restore 0169

		static IntPtr id_Init;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='BitTreeEncoder']/method[@name='Init' and count(parameter)=0]"
		[Register ("Init", "()V", "GetInitHandler")]
		public virtual unsafe void Init ()
		{
			// Init takes no arguments, so the calls pass no JValue array. Dispatch still depends
			// on whether GetType() is exactly BitTreeEncoder.
			if (id_Init == IntPtr.Zero)
				id_Init = JNIEnv.GetMethodID (class_ref, "Init", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_Init);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Init", "()V"));
		}

		static Delegate cb_ReverseEncode_LSevenZip_Compression_RangeCoder_Encoder_I;
#pragma warning disable 0169
		static Delegate GetReverseEncode_LSevenZip_Compression_RangeCoder_Encoder_IHandler ()
		{
			if (cb_ReverseEncode_LSevenZip_Compression_RangeCoder_Encoder_I == null)
				cb_ReverseEncode_LSevenZip_Compression_RangeCoder_Encoder_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ReverseEncode_LSevenZip_Compression_RangeCoder_Encoder_I);
			return cb_ReverseEncode_LSevenZip_Compression_RangeCoder_Encoder_I;
		}

		/// <summary>
		/// Same shape as the Encode callback, routed to the virtual ReverseEncode with the given
		/// Encoder and symbol.
		/// </summary>
		static void n_ReverseEncode_LSevenZip_Compression_RangeCoder_Encoder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_rangeEncoder, int symbol)
		{
			BitTreeEncoder __this = global::Java.Lang.Object.GetObject<BitTreeEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SevenZip.Compression.RangeCoder.Encoder rangeEncoder = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.RangeCoder.Encoder> (native_rangeEncoder, JniHandleOwnership.DoNotTransfer);
			__this.ReverseEncode (rangeEncoder, symbol);
		}
#pragma warning restore 0169

		static IntPtr id_ReverseEncode_LSevenZip_Compression_RangeCoder_Encoder_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='BitTreeEncoder']/method[@name='ReverseEncode' and count(parameter)=2 and parameter[1][@type='SevenZip.Compression.RangeCoder.Encoder'] and parameter[2][@type='int']]"
		[Register ("ReverseEncode", "(LSevenZip/Compression/RangeCoder/Encoder;I)V", "GetReverseEncode_LSevenZip_Compression_RangeCoder_Encoder_IHandler")]
		public unsafe virtual void ReverseEncode (global::SevenZip.Compression.RangeCoder.Encoder rangeEncoder, int symbol)
		{
			// ReverseEncode has the same descriptor as Encode, and its arguments go in the same
			// order, Encoder then symbol.
			if (id_ReverseEncode_LSevenZip_Compression_RangeCoder_Encoder_I == IntPtr.Zero)
				id_ReverseEncode_LSevenZip_Compression_RangeCoder_Encoder_I = JNIEnv.GetMethodID (class_ref, "ReverseEncode", "(LSevenZip/Compression/RangeCoder/Encoder;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (rangeEncoder);
			__args [1] = new JValue (symbol);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_ReverseEncode_LSevenZip_Compression_RangeCoder_Encoder_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReverseEncode", "(LSevenZip/Compression/RangeCoder/Encoder;I)V"), __args);
		}

		/// <summary>
		/// This static overload has no connector, so it cannot be overridden and has no Java
		/// callback. Its descriptor "([SILSevenZip/Compression/RangeCoder/Encoder;II)V" fixes the
		/// argument order: short[], int, Encoder, int, int.
		/// </summary>
		static IntPtr id_ReverseEncode_arraySILSevenZip_Compression_RangeCoder_Encoder_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='BitTreeEncoder']/method[@name='ReverseEncode' and count(parameter)=5 and parameter[1][@type='short[]'] and parameter[2][@type='int'] and parameter[3][@type='SevenZip.Compression.RangeCoder.Encoder'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("ReverseEncode", "([SILSevenZip/Compression/RangeCoder/Encoder;II)V", "")]
		public unsafe static void ReverseEncode (short[] Models, int startIndex, global::SevenZip.Compression.RangeCoder.Encoder rangeEncoder, int NumBitLevels, int symbol)
		{
			if (id_ReverseEncode_arraySILSevenZip_Compression_RangeCoder_Encoder_II == IntPtr.Zero)
				id_ReverseEncode_arraySILSevenZip_Compression_RangeCoder_Encoder_II = JNIEnv.GetStaticMethodID (class_ref, "ReverseEncode", "([SILSevenZip/Compression/RangeCoder/Encoder;II)V");
			// Models is copied into a new Java short[], because Java works on its own array and
			// not on managed memory.
			IntPtr native_Models = JNIEnv.NewArray (Models);
			try {
				// The slot order follows the descriptor: the Java array, startIndex, rangeEncoder,
				// NumBitLevels, then symbol. Swapping NumBitLevels and symbol would pass each
				// value in the other's place.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_Models);
				__args [1] = new JValue (startIndex);
				__args [2] = new JValue (rangeEncoder);
				__args [3] = new JValue (NumBitLevels);
				__args [4] = new JValue (symbol);
				JNIEnv.CallStaticVoidMethod (class_ref, id_ReverseEncode_arraySILSevenZip_Compression_RangeCoder_Encoder_II, __args);
			} finally {
				// This block runs whether or not the Java call throws. When Models is not null, it
				// copies the Java array's elements back into Models, so Java-side changes reach
				// the caller, and then releases the local reference.
				if (Models != null) {
					JNIEnv.CopyArray (native_Models, Models);
					JNIEnv.DeleteLocalRef (native_Models);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the ReverseGetPrice callback, built once on first request.
		/// </summary>
		static Delegate cb_ReverseGetPrice_I;
#pragma warning disable 0169
		static Delegate GetReverseGetPrice_IHandler ()
		{
			if (cb_ReverseGetPrice_I == null)
				cb_ReverseGetPrice_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_ReverseGetPrice_I);
			return cb_ReverseGetPrice_I;
		}

		/// <summary>
		/// Java entry for ReverseGetPrice. It returns the int computed by the managed virtual
		/// method, or by its override, for symbol.
		/// </summary>
		static int n_ReverseGetPrice_I (IntPtr jnienv, IntPtr native__this, int symbol)
		{
			BitTreeEncoder __this = global::Java.Lang.Object.GetObject<BitTreeEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReverseGetPrice (symbol);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_ReverseGetPrice_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='BitTreeEncoder']/method[@name='ReverseGetPrice' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("ReverseGetPrice", "(I)I", "GetReverseGetPrice_IHandler")]
		public unsafe virtual int ReverseGetPrice (int symbol)
		{
			// The ID for ReverseGetPrice "(I)I" is cached after the first lookup. Dispatch then
			// follows the usual exact-type test.
			if (id_ReverseGetPrice_I == IntPtr.Zero)
				id_ReverseGetPrice_I = JNIEnv.GetMethodID (class_ref, "ReverseGetPrice", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (symbol);
			int __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_ReverseGetPrice_I, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReverseGetPrice", "(I)I"), __args);
			return __ret;
		}

		/// <summary>
		/// Cached ID of the static ReverseGetPrice "([SIII)I": a short[] and three ints in, an int
		/// out.
		/// </summary>
		static IntPtr id_ReverseGetPrice_arraySIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='BitTreeEncoder']/method[@name='ReverseGetPrice' and count(parameter)=4 and parameter[1][@type='short[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("ReverseGetPrice", "([SIII)I", "")]
		public unsafe static int ReverseGetPrice (short[] Models, int startIndex, int NumBitLevels, int symbol)
		{
			if (id_ReverseGetPrice_arraySIII == IntPtr.Zero)
				id_ReverseGetPrice_arraySIII = JNIEnv.GetStaticMethodID (class_ref, "ReverseGetPrice", "([SIII)I");
			// Models is passed as a Java copy. The ints follow in the order startIndex,
			// NumBitLevels, symbol.
			IntPtr native_Models = JNIEnv.NewArray (Models);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_Models);
				__args [1] = new JValue (startIndex);
				__args [2] = new JValue (NumBitLevels);
				__args [3] = new JValue (symbol);
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_ReverseGetPrice_arraySIII, __args);
				return __ret;
			} finally {
				// Even though this overload only returns an int, the Java array is still copied
				// back into Models before the local reference is released. Both steps are skipped
				// when Models is null.
				if (Models != null) {
					JNIEnv.CopyArray (native_Models, Models);
					JNIEnv.DeleteLocalRef (native_Models);
				}
			}
		}

	}
}
