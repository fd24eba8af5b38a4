/*
 * Exposes the Java class SevenZip/Compression/RangeCoder/BitTreeDecoder to .NET over JNI. The
 * constructor creates the Java object, and each public method packs its arguments into a JValue
 * array and calls the Java method with the same name and signature. The class handle and the
 * method IDs are looked up once and kept in static fields that every instance shares. Calls can
 * also come from Java: a static n_ callback, reached through the handler named in a Register
 * attribute, finds the managed wrapper and calls its virtual method, so a managed override runs.
 * The short[] given to the static ReverseDecode is copied into Java before the call and back
 * afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SevenZip.Compression.RangeCoder {
	[global::Android.Runtime.RegisterAttribute ("SevenZip/Compression/RangeCoder/BitTreeDecoder", DoNotGenerateAcw=true)]
	public partial class BitTreeDecoder : global::Java.Lang.Object {

		/// <summary>
		/// Cached reference to the Java class. It stays zero until class_ref first resolves it;
		/// after that, FindClass reuses it for every instance.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("SevenZip/Compression/RangeCoder/BitTreeDecoder", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each method compares GetType() against ThresholdType. The result decides whether it
		/// calls the Java method virtually or calls this class's own Java implementation
		/// nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BitTreeDecoder); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer says whether
		/// the wrapper takes over the reference it is given.
		/// </summary>
		protected BitTreeDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java (int) constructor. It is filled on the first direct construction
		/// and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='BitTreeDecoder']/constructor[@name='BitTreeDecoder' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe BitTreeDecoder (int numBitLevels)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, for example because Java
			// created it and is now binding this wrapper. Returning here avoids creating a second
			// Java instance.
			if (Handle != IntPtr.Zero)
				return;
			// The JNI descriptor "(I)V" means one int argument and a void return. For example, new
			// BitTreeDecoder(8) passes 8 as the only JValue.
			const string __id = "(I)V";
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (numBitLevels);
			// For a managed subclass, the Java object must be an instance of the subclass's own
			// Java peer type, so it is created from GetType(). TransferLocalRef hands the new
			// local reference over to this wrapper.
			if (GetType () != typeof (BitTreeDecoder)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// For the exact type, the constructor ID is resolved once on this class and then
			// reused.
			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
		}

		/// <summary>
		/// Cached delegate for the Decode callback from Java. The handler below builds it on first
		/// request.
		/// </summary>
		static Delegate cb_Decode_LSevenZip_Compression_RangeCoder_Decoder_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this handler, which is named in Decode's Register attribute, when it
		/// links the native Decode of a Java peer to managed code.
		/// </summary>
		static Delegate GetDecode_LSevenZip_Compression_RangeCoder_Decoder_Handler ()
		{
			if (cb_Decode_LSevenZip_Compression_RangeCoder_Decoder_ == null)
				cb_Decode_LSevenZip_Compression_RangeCoder_Decoder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_Decode_LSevenZip_Compression_RangeCoder_Decoder_);
			return cb_Decode_LSevenZip_Compression_RangeCoder_Decoder_;
		}

		/// <summary>
		/// Entry point from Java. It resolves managed wrappers for the Java this and the argument
		/// without taking over their references (DoNotTransfer). It then calls the virtual Decode,
		/// so any managed override produces the int returned to Java.
		/// </summary>
		static int n_Decode_LSevenZip_Compression_RangeCoder_Decoder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rangeDecoder)
		{
			BitTreeDecoder __this = global::Java.Lang.Object.GetObject<BitTreeDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SevenZip.Compression.RangeCoder.Decoder rangeDecoder = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.RangeCoder.Decoder> (native_rangeDecoder, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Decode (rangeDecoder);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_Decode_LSevenZip_Compression_RangeCoder_Decoder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='BitTreeDecoder']/method[@name='Decode' and count(parameter)=1 and parameter[1][@type='SevenZip.Compression.RangeCoder.Decoder']]"
		[Register ("Decode", "(LSevenZip/Compression/RangeCoder/Decoder;)I", "GetDecode_LSevenZip_Compression_RangeCoder_Decoder_Handler")]
		public unsafe virtual int Decode (global::SevenZip.Compression.RangeCoder.Decoder rangeDecoder)
		{
			// Zero means the ID has not been resolved yet. Once set, the ID is shared by all
			// instances.
			if (id_Decode_LSevenZip_Compression_RangeCoder_Decoder_ == IntPtr.Zero)
				id_Decode_LSevenZip_Compression_RangeCoder_Decoder_ = JNIEnv.GetMethodID (class_ref, "Decode", "(LSevenZip/Compression/RangeCoder/Decoder;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (rangeDecoder);
			int __ret;
			// The exact type makes a normal virtual call. A subclass calls this class's Java
			// Decode nonvirtually, so an override that calls base.Decode reaches the Java
			// implementation instead of being dispatched back into itself. The nonvirtual path
			// looks up its method ID again on every call.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_Decode_LSevenZip_Compression_RangeCoder_Decoder_, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Decode", "(LSevenZip/Compression/RangeCoder/Decoder;)I"), __args);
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
		/// Java entry for Init. It resolves the wrapper for the Java this and runs the virtual
		/// Init, including any managed override.
		/// </summary>
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::SevenZip.Compression.RangeCoder.BitTreeDecoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.RangeCoder.BitTreeDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}
#pragma warning restore 0169

		static IntPtr id_Init;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='BitTreeDecoder']/method[@name='Init' and count(parameter)=0]"
		[Register ("Init", "()V", "GetInitHandler")]
		public virtual unsafe void Init ()
		{
			// Init has no arguments, so no JValue array is built. Dispatch uses the same
			// exact-type test as Decode.
			if (id_Init == IntPtr.Zero)
				id_Init = JNIEnv.GetMethodID (class_ref, "Init", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_Init);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Init", "()V"));
		}

		static Delegate cb_ReverseDecode_LSevenZip_Compression_RangeCoder_Decoder_;
#pragma warning disable 0169
		static Delegate GetReverseDecode_LSevenZip_Compression_RangeCoder_Decoder_Handler ()
		{
			if (cb_ReverseDecode_LSevenZip_Compression_RangeCoder_Decoder_ == null)
				cb_ReverseDecode_LSevenZip_Compression_RangeCoder_Decoder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReverseDecode_LSevenZip_Compression_RangeCoder_Decoder_);
			return cb_ReverseDecode_LSevenZip_Compression_RangeCoder_Decoder_;
		}

		/// <summary>
		/// Same as the Decode callback, but routed to the virtual ReverseDecode.
		/// </summary>
		static int n_ReverseDecode_LSevenZip_Compression_RangeCoder_Decoder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rangeDecoder)
		{
			BitTreeDecoder __this = global::Java.Lang.Object.GetObject<BitTreeDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SevenZip.Compression.RangeCoder.Decoder rangeDecoder = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.RangeCoder.Decoder> (native_rangeDecoder, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReverseDecode (rangeDecoder);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_ReverseDecode_LSevenZip_Compression_RangeCoder_Decoder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='BitTreeDecoder']/method[@name='ReverseDecode' and count(parameter)=1 and parameter[1][@type='SevenZip.Compression.RangeCoder.Decoder']]"
		[Register ("ReverseDecode", "(LSevenZip/Compression/RangeCoder/Decoder;)I", "GetReverseDecode_LSevenZip_Compression_RangeCoder_Decoder_Handler")]
		public unsafe virtual int ReverseDecode (global::SevenZip.Compression.RangeCoder.Decoder rangeDecoder)
		{
			// The lookup and the virtual or nonvirtual dispatch are the same as Decode, against
			// Java ReverseDecode with the same signature.
			if (id_ReverseDecode_LSevenZip_Compression_RangeCoder_Decoder_ == IntPtr.Zero)
				id_ReverseDecode_LSevenZip_Compression_RangeCoder_Decoder_ = JNIEnv.GetMethodID (class_ref, "ReverseDecode", "(LSevenZip/Compression/RangeCoder/Decoder;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (rangeDecoder);
			int __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_ReverseDecode_LSevenZip_Compression_RangeCoder_Decoder_, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReverseDecode", "(LSevenZip/Compression/RangeCoder/Decoder;)I"), __args);
			return __ret;
		}

		/// <summary>
		/// This static overload has an empty connector in its Register entry, so there is no
		/// callback and nothing to override. It goes straight to CallStaticIntMethod.
		/// </summary>
		static IntPtr id_ReverseDecode_arraySILSevenZip_Compression_RangeCoder_Decoder_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='BitTreeDecoder']/method[@name='ReverseDecode' and count(parameter)=4 and parameter[1][@type='short[]'] and parameter[2][@type='int'] and parameter[3][@type='SevenZip.Compression.RangeCoder.Decoder'] and parameter[4][@type='int']]"
		[Register ("ReverseDecode", "([SILSevenZip/Compression/RangeCoder/Decoder;I)I", "")]
		public unsafe static int ReverseDecode (short[] Models, int startIndex, global::SevenZip.Compression.RangeCoder.Decoder rangeDecoder, int NumBitLevels)
		{
			if (id_ReverseDecode_arraySILSevenZip_Compression_RangeCoder_Decoder_I == IntPtr.Zero)
				id_ReverseDecode_arraySILSevenZip_Compression_RangeCoder_Decoder_I = JNIEnv.GetStaticMethodID (class_ref, "ReverseDecode", "([SILSevenZip/Compression/RangeCoder/Decoder;I)I");
			// Java cannot read the managed array, so its elements are copied into a new Java
			// short[] (descriptor "[S"). The other arguments follow in descriptor order: int,
			// Decoder, int.
			IntPtr native_Models = JNIEnv.NewArray (Models);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_Models);
				__args [1] = new JValue (startIndex);
				__args [2] = new JValue (rangeDecoder);
				__args [3] = new JValue (NumBitLevels);
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_ReverseDecode_arraySILSevenZip_Compression_RangeCoder_Decoder_I, __args);
				return __ret;
			} finally {
				// This runs even if the Java call throws. It copies the Java array back into
				// Models, so element changes made on the Java side show up in the caller's array,
				// then frees the local reference. Both steps are skipped when Models is null.
				if (Models != null) {
					JNIEnv.CopyArray (native_Models, Models);
					JNIEnv.DeleteLocalRef (native_Models);
				}
			}
		}

	}
}
