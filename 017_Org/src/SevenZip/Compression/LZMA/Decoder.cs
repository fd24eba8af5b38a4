/*
 * Exposes a Java LZMA decoder and its nested length and literal decoder classes to C# through JNI.
 * Managed code calls into the Java implementation, and Java can call back into managed overrides.
 * Each wrapper resolves its Java class once into java_class_handle and caches each method ID in a
 * static field on first use. Calls from managed code pack their arguments into a stack-allocated
 * JValue array, then make a virtual or a nonvirtual JNI call depending on the runtime type. The
 * static n_ methods run the opposite path: they wrap raw Java handles as managed objects and
 * dispatch to the virtual C# method.
 */
using System;
using Android.Runtime;
namespace SevenZip.Compression.LZMA {
	/// <summary>
	/// Wraps the Java Decoder class; its methods Code and SetDecoderProperties forward to Java, and
	/// managed subclasses can override them.
	/// </summary>
	[global::Android.Runtime.Register ("SevenZip/Compression/LZMA/Decoder", DoNotGenerateAcw=true)]
	public class Decoder : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the Java class reference; FindClass fills it on the first read of class_ref.
		/// The new modifier hides the base class member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass takes the cache by ref, so the first call resolves the class and later
				// calls reuse the stored handle.
				return JNIEnv.FindClass ("SevenZip/Compression/LZMA/Decoder", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class targeted by nonvirtual calls when the managed object is a subclass of
		/// this wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each method compares GetType() with this type to choose between a virtual and a
		/// nonvirtual JNI call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Decoder); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the JNI
		/// reference or leaves it with the caller.
		/// </summary>
		protected Decoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up on the first construction of an
		/// exact Decoder and reused afterwards.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='SevenZip.Compression.LZMA']/class[@name='Decoder']/constructor[@name='Decoder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Decoder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists and is only being wrapped, so
			// creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass's own type
				// by signature, because id_ctor belongs to the base Java class and would build the
				// wrong type.
				if (GetType () != typeof (Decoder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation has two steps: StartCreateInstance allocates the object, SetHandle
					// binds it to this wrapper, and FinishCreateInstance then runs the Java
					// constructor.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Only the exact Decoder type reaches this point, so the cached base constructor
				// ID is the correct one.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate Java uses to call the managed Code; it is built once by the handler
		/// below.
		/// </summary>
		static Delegate cb_Code_Ljava_io_InputStream_Ljava_io_OutputStream_J;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Code names this handler, and the handler returns the cached
		/// callback delegate, creating it on first request.
		/// </summary>
		static Delegate GetCode_Ljava_io_InputStream_Ljava_io_OutputStream_JHandler ()
		{
			if (cb_Code_Ljava_io_InputStream_Ljava_io_OutputStream_J == null)
				cb_Code_Ljava_io_InputStream_Ljava_io_OutputStream_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long, bool>) n_Code_Ljava_io_InputStream_Ljava_io_OutputStream_J);
			return cb_Code_Ljava_io_InputStream_Ljava_io_OutputStream_J;
		}

		/// <summary>
		/// Entry point when Java calls Code on an object backed by a managed subclass. Every handle
		/// is wrapped with DoNotTransfer, so the Java caller keeps ownership of the references.
		/// </summary>
		static bool n_Code_Ljava_io_InputStream_Ljava_io_OutputStream_J (IntPtr jnienv, IntPtr native__this, IntPtr native_inStream, IntPtr native_outStream, long outSize)
		{
			global::SevenZip.Compression.LZMA.Decoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both Java streams are wrapped as System.IO.Stream so the managed override can read
			// and write them directly.
			global::System.IO.Stream inStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inStream, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream outStream = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_outStream, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so the override in the managed subclass runs.
			bool __ret = __this.Code (inStream, outStream, outSize);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_Code_Ljava_io_InputStream_Ljava_io_OutputStream_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.LZMA']/class[@name='Decoder']/method[@name='Code' and count(parameter)=3 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.io.OutputStream'] and parameter[3][@type='long']]"
		[Register ("Code", "(Ljava/io/InputStream;Ljava/io/OutputStream;J)Z", "GetCode_Ljava_io_InputStream_Ljava_io_OutputStream_JHandler")]
		public virtual unsafe bool Code (global::System.IO.Stream inStream, global::System.IO.Stream outStream, long outSize)
		{
			// Resolved against class_ref, the base Java class, and used only on the virtual path.
			if (id_Code_Ljava_io_InputStream_Ljava_io_OutputStream_J == IntPtr.Zero)
				id_Code_Ljava_io_InputStream_Ljava_io_OutputStream_J = JNIEnv.GetMethodID (class_ref, "Code", "(Ljava/io/InputStream;Ljava/io/OutputStream;J)Z");
			// Each managed stream is adapted to a Java stream and passed as a local reference,
			// which the finally block releases.
			IntPtr native_inStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inStream);
			IntPtr native_outStream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (outStream);
			try {
				// The argument order must match the signature: input stream, then output stream,
				// then the long outSize.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_inStream);
				__args [1] = new JValue (native_outStream);
				__args [2] = new JValue (outSize);
			bool __ret;
				// An exact Decoder uses a normal virtual call. A subclass whose override calls
				// base.Code instead gets a nonvirtual call on the Java Decoder class, which runs
				// the Java body rather than looping back into the override through n_Code.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_Code_Ljava_io_InputStream_Ljava_io_OutputStream_J, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Code", "(Ljava/io/InputStream;Ljava/io/OutputStream;J)Z"), __args);
				return __ret;
			} finally {
				// Releasing the references in finally frees them even when the Java call throws,
				// so repeated calls do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_inStream);
				JNIEnv.DeleteLocalRef (native_outStream);
			}
		}

		/// <summary>
		/// Callback delegate for SetDecoderProperties; it is built lazily by the handler below.
		/// </summary>
		static Delegate cb_SetDecoderProperties_arrayB;
#pragma warning disable 0169
		static Delegate GetSetDecoderProperties_arrayBHandler ()
		{
			if (cb_SetDecoderProperties_arrayB == null)
				cb_SetDecoderProperties_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetDecoderProperties_arrayB);
			return cb_SetDecoderProperties_arrayB;
		}

		/// <summary>
		/// The Java byte array is copied into a managed byte[] before the managed method sees it.
		/// </summary>
		static bool n_SetDecoderProperties_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_properties)
		{
			global::SevenZip.Compression.LZMA.Decoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] properties = (byte[]) JNIEnv.GetArray (native_properties, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.SetDecoderProperties (properties);
			// The managed array is copied back into the Java array, so edits made by the managed
			// override reach the Java caller.
			if (properties != null)
				JNIEnv.CopyArray (properties, native_properties);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_SetDecoderProperties_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.LZMA']/class[@name='Decoder']/method[@name='SetDecoderProperties' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("SetDecoderProperties", "([B)Z", "GetSetDecoderProperties_arrayBHandler")]
		public virtual unsafe bool SetDecoderProperties (byte[] properties)
		{
			if (id_SetDecoderProperties_arrayB == IntPtr.Zero)
				id_SetDecoderProperties_arrayB = JNIEnv.GetMethodID (class_ref, "SetDecoderProperties", "([B)Z");
			// NewArray builds a Java byte[] that holds a copy of the managed bytes.
			IntPtr native_properties = JNIEnv.NewArray (properties);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_properties);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_SetDecoderProperties_arrayB, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetDecoderProperties", "([B)Z"), __args);
				return __ret;
			} finally {
				// After the call, the Java contents are copied back into the managed array so that
				// writes made by Java are visible to the caller. Both the copy and the reference
				// release happen only when properties is non-null.
				if (properties != null) {
					JNIEnv.CopyArray (native_properties, properties);
					JNIEnv.DeleteLocalRef (native_properties);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='SevenZip.Compression.LZMA']/class[@name='Decoder.LenDecoder']"
		[Register ("SevenZip/Compression/LZMA/Decoder$LenDecoder", DoNotGenerateAcw=true)]
		public class LenDecoder : global::Java.Lang.Object {


			/// <summary>
			/// Class handle cache for the nested Java class LenDecoder.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// A nested Java class is named with a $ separator in JNI class names.
					return JNIEnv.FindClass ("SevenZip/Compression/LZMA/Decoder$LenDecoder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Decoder.LenDecoder); }
			}

			/// <summary>
			/// This protected handle constructor is the only constructor shown, so managed
			/// instances come from wrapping Java objects or from subclasses.
			/// </summary>
			protected LenDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Delegate cb_Create_I;
#pragma warning disable 0169
			static Delegate GetCreate_IHandler ()
			{
				if (cb_Create_I == null)
					cb_Create_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Create_I);
				return cb_Create_I;
			}

			/// <summary>
			/// Dispatches a Java call to Create on the managed object, passing numPosStates through
			/// unchanged.
			/// </summary>
			static void n_Create_I (IntPtr jnienv, IntPtr native__this, int numPosStates)
			{
				global::SevenZip.Compression.LZMA.Decoder.LenDecoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Decoder.LenDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Create (numPosStates);
			}
#pragma warning restore 0169

			static IntPtr id_Create_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.LZMA']/class[@name='Decoder.LenDecoder']/method[@name='Create' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("Create", "(I)V", "GetCreate_IHandler")]
			public virtual unsafe void Create (int numPosStates)
			{
				// Forwards numPosStates to the Java Create. The method returns void, so the call
				// is made only for its effect on the Java object.
				if (id_Create_I == IntPtr.Zero)
					id_Create_I = JNIEnv.GetMethodID (class_ref, "Create", "(I)V");
				// A single int argument, matching the (I)V signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (numPosStates);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_Create_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Create", "(I)V"), __args);
			}

			static Delegate cb_Decode_LSevenZip_Compression_RangeCoder_Decoder_I;
#pragma warning disable 0169
			static Delegate GetDecode_LSevenZip_Compression_RangeCoder_Decoder_IHandler ()
			{
				if (cb_Decode_LSevenZip_Compression_RangeCoder_Decoder_I == null)
					cb_Decode_LSevenZip_Compression_RangeCoder_Decoder_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_Decode_LSevenZip_Compression_RangeCoder_Decoder_I);
				return cb_Decode_LSevenZip_Compression_RangeCoder_Decoder_I;
			}

			/// <summary>
			/// The range decoder handle is wrapped without the jnienv argument; like the other
			/// handles here, it is not owned by the wrapper.
			/// </summary>
			static int n_Decode_LSevenZip_Compression_RangeCoder_Decoder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_rangeDecoder, int posState)
			{
				global::SevenZip.Compression.LZMA.Decoder.LenDecoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Decoder.LenDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::SevenZip.Compression.RangeCoder.Decoder rangeDecoder = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.RangeCoder.Decoder> (native_rangeDecoder, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.Decode (rangeDecoder, posState);
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_Decode_LSevenZip_Compression_RangeCoder_Decoder_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.LZMA']/class[@name='Decoder.LenDecoder']/method[@name='Decode' and count(parameter)=2 and parameter[1][@type='SevenZip.Compression.RangeCoder.Decoder'] and parameter[2][@type='int']]"
			[Register ("Decode", "(LSevenZip/Compression/RangeCoder/Decoder;I)I", "GetDecode_LSevenZip_Compression_RangeCoder_Decoder_IHandler")]
			public virtual unsafe int Decode (global::SevenZip.Compression.RangeCoder.Decoder rangeDecoder, int posState)
			{
				// Java Decode takes a RangeCoder Decoder and an int and returns an int; the
				// signature string must match those exactly, or method lookup fails.
				if (id_Decode_LSevenZip_Compression_RangeCoder_Decoder_I == IntPtr.Zero)
					id_Decode_LSevenZip_Compression_RangeCoder_Decoder_I = JNIEnv.GetMethodID (class_ref, "Decode", "(LSevenZip/Compression/RangeCoder/Decoder;I)I");
				JValue* __args = stackalloc JValue [2];
				// A Java.Lang.Object argument is passed as its JNI handle inside the JValue.
				__args [0] = new JValue (rangeDecoder);
				__args [1] = new JValue (posState);
			int __ret;
				// Same dispatch rule as the other methods: virtual for an exact LenDecoder,
				// nonvirtual on the Java LenDecoder class for a subclass.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_Decode_LSevenZip_Compression_RangeCoder_Decoder_I, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Decode", "(LSevenZip/Compression/RangeCoder/Decoder;I)I"), __args);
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
			/// Lets Java reach a managed override of Init.
			/// </summary>
			static void n_Init (IntPtr jnienv, IntPtr native__this)
			{
				global::SevenZip.Compression.LZMA.Decoder.LenDecoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Decoder.LenDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Init ();
			}
#pragma warning restore 0169

			static IntPtr id_Init;
			// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.LZMA']/class[@name='Decoder.LenDecoder']/method[@name='Init' and count(parameter)=0]"
			[Register ("Init", "()V", "GetInitHandler")]
			public virtual unsafe void Init ()
			{
				if (id_Init == IntPtr.Zero)
					id_Init = JNIEnv.GetMethodID (class_ref, "Init", "()V");
				// Init takes no arguments, so no JValue array is allocated and the handle-only JNI
				// call overloads are used.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_Init);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Init", "()V"));
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='SevenZip.Compression.LZMA']/class[@name='Decoder.LiteralDecoder']"
		[Register ("SevenZip/Compression/LZMA/Decoder$LiteralDecoder", DoNotGenerateAcw=true)]
		public class LiteralDecoder : global::Java.Lang.Object {

			// Metadata.xml XPath class reference: path="/api/package[@name='SevenZip.Compression.LZMA']/class[@name='Decoder.LiteralDecoder.Decoder2']"
			[Register ("SevenZip/Compression/LZMA/Decoder$LiteralDecoder$Decoder2", DoNotGenerateAcw=true)]
			public class Decoder2 : global::Java.Lang.Object {


				/// <summary>
				/// Class handle cache for Decoder2, a class nested two levels deep; its JNI name
				/// therefore contains two $ separators.
				/// </summary>
				internal static new IntPtr java_class_handle;
				internal static new IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("SevenZip/Compression/LZMA/Decoder$LiteralDecoder$Decoder2", ref java_class_handle);
					}
				}

				/// <summary>
				/// Target class for nonvirtual calls made by Decoder2 subclasses.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (Decoder.LiteralDecoder.Decoder2); }
				}

				/// <summary>
				/// The only constructor shown for Decoder2; it wraps a reference that already
				/// exists in Java.
				/// </summary>
				protected Decoder2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// Callback delegate for DecodeNormal, created on first request.
				/// </summary>
				static Delegate cb_DecodeNormal_LSevenZip_Compression_RangeCoder_Decoder_;
#pragma warning disable 0169
				static Delegate GetDecodeNormal_LSevenZip_Compression_RangeCoder_Decoder_Handler ()
				{
					if (cb_DecodeNormal_LSevenZip_Compression_RangeCoder_Decoder_ == null)
						cb_DecodeNormal_LSevenZip_Compression_RangeCoder_Decoder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, sbyte>) n_DecodeNormal_LSevenZip_Compression_RangeCoder_Decoder_);
					return cb_DecodeNormal_LSevenZip_Compression_RangeCoder_Decoder_;
				}

				/// <summary>
				/// A Java byte return value maps to sbyte because both types are signed 8-bit.
				/// </summary>
				static sbyte n_DecodeNormal_LSevenZip_Compression_RangeCoder_Decoder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rangeDecoder)
				{
					global::SevenZip.Compression.LZMA.Decoder.LiteralDecoder.Decoder2 __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Decoder.LiteralDecoder.Decoder2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					global::SevenZip.Compression.RangeCoder.Decoder rangeDecoder = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.RangeCoder.Decoder> (native_rangeDecoder, JniHandleOwnership.DoNotTransfer);
					sbyte __ret = __this.DecodeNormal (rangeDecoder);
					return __ret;
				}
#pragma warning restore 0169

				static IntPtr id_DecodeNormal_LSevenZip_Compression_RangeCoder_Decoder_;
				// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.LZMA']/class[@name='Decoder.LiteralDecoder.Decoder2']/method[@name='DecodeNormal' and count(parameter)=1 and parameter[1][@type='SevenZip.Compression.RangeCoder.Decoder']]"
				[Register ("DecodeNormal", "(LSevenZip/Compression/RangeCoder/Decoder;)B", "GetDecodeNormal_LSevenZip_Compression_RangeCoder_Decoder_Handler")]
				public virtual unsafe sbyte DecodeNormal (global::SevenZip.Compression.RangeCoder.Decoder rangeDecoder)
				{
					// The signature (LSevenZip/Compression/RangeCoder/Decoder;)B means one range
					// decoder argument and a byte result.
					if (id_DecodeNormal_LSevenZip_Compression_RangeCoder_Decoder_ == IntPtr.Zero)
						id_DecodeNormal_LSevenZip_Compression_RangeCoder_Decoder_ = JNIEnv.GetMethodID (class_ref, "DecodeNormal", "(LSevenZip/Compression/RangeCoder/Decoder;)B");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (rangeDecoder);
					sbyte __ret;
					// The result is signed. For example, a decoded value of 0xFF comes back as -1,
					// so callers that need 0 to 255 must mask the result with 0xFF.
					if (GetType () == ThresholdType)
						__ret = JNIEnv.CallByteMethod  (Handle, id_DecodeNormal_LSevenZip_Compression_RangeCoder_Decoder_, __args);
					else
						__ret = JNIEnv.CallNonvirtualByteMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "DecodeNormal", "(LSevenZip/Compression/RangeCoder/Decoder;)B"), __args);
					return __ret;
				}

				static Delegate cb_DecodeWithMatchByte_LSevenZip_Compression_RangeCoder_Decoder_B;
#pragma warning disable 0169
				static Delegate GetDecodeWithMatchByte_LSevenZip_Compression_RangeCoder_Decoder_BHandler ()
				{
					if (cb_DecodeWithMatchByte_LSevenZip_Compression_RangeCoder_Decoder_B == null)
						cb_DecodeWithMatchByte_LSevenZip_Compression_RangeCoder_Decoder_B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, sbyte, sbyte>) n_DecodeWithMatchByte_LSevenZip_Compression_RangeCoder_Decoder_B);
					return cb_DecodeWithMatchByte_LSevenZip_Compression_RangeCoder_Decoder_B;
				}

				/// <summary>
				/// The matchByte from Java arrives as a signed sbyte and is passed to the managed
				/// override unchanged.
				/// </summary>
				static sbyte n_DecodeWithMatchByte_LSevenZip_Compression_RangeCoder_Decoder_B (IntPtr jnienv, IntPtr native__this, IntPtr native_rangeDecoder, sbyte matchByte)
				{
					global::SevenZip.Compression.LZMA.Decoder.LiteralDecoder.Decoder2 __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Decoder.LiteralDecoder.Decoder2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					global::SevenZip.Compression.RangeCoder.Decoder rangeDecoder = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.RangeCoder.Decoder> (native_rangeDecoder, JniHandleOwnership.DoNotTransfer);
					sbyte __ret = __this.DecodeWithMatchByte (rangeDecoder, matchByte);
					return __ret;
				}
#pragma warning restore 0169

				static IntPtr id_DecodeWithMatchByte_LSevenZip_Compression_RangeCoder_Decoder_B;
				// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.LZMA']/class[@name='Decoder.LiteralDecoder.Decoder2']/method[@name='DecodeWithMatchByte' and count(parameter)=2 and parameter[1][@type='SevenZip.Compression.RangeCoder.Decoder'] and parameter[2][@type='byte']]"
				[Register ("DecodeWithMatchByte", "(LSevenZip/Compression/RangeCoder/Decoder;B)B", "GetDecodeWithMatchByte_LSevenZip_Compression_RangeCoder_Decoder_BHandler")]
				public virtual unsafe sbyte DecodeWithMatchByte (global::SevenZip.Compression.RangeCoder.Decoder rangeDecoder, sbyte matchByte)
				{
					// Cached method ID for DecodeWithMatchByte, taken from the Java Decoder2
					// class.
					if (id_DecodeWithMatchByte_LSevenZip_Compression_RangeCoder_Decoder_B == IntPtr.Zero)
						id_DecodeWithMatchByte_LSevenZip_Compression_RangeCoder_Decoder_B = JNIEnv.GetMethodID (class_ref, "DecodeWithMatchByte", "(LSevenZip/Compression/RangeCoder/Decoder;B)B");
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (rangeDecoder);
					// The second argument is a Java byte, so values above 127 must be passed as
					// negative sbyte values. For example, 0x80 is passed as -128.
					__args [1] = new JValue (matchByte);
					sbyte __ret;
					// A subclass is routed through a nonvirtual call on Decoder2 so that a call to
					// base does not recurse into the override.
					if (GetType () == ThresholdType)
						__ret = JNIEnv.CallByteMethod  (Handle, id_DecodeWithMatchByte_LSevenZip_Compression_RangeCoder_Decoder_B, __args);
					else
						__ret = JNIEnv.CallNonvirtualByteMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "DecodeWithMatchByte", "(LSevenZip/Compression/RangeCoder/Decoder;B)B"), __args);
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
				/// Dispatches Java's call to Decoder2.Init to the managed object.
				/// </summary>
				static void n_Init (IntPtr jnienv, IntPtr native__this)
				{
					global::SevenZip.Compression.LZMA.Decoder.LiteralDecoder.Decoder2 __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Decoder.LiteralDecoder.Decoder2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					__this.Init ();
				}
#pragma warning restore 0169

				static IntPtr id_Init;
				// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.LZMA']/class[@name='Decoder.LiteralDecoder.Decoder2']/method[@name='Init' and count(parameter)=0]"
				[Register ("Init", "()V", "GetInitHandler")]
				public virtual unsafe void Init ()
				{
					if (id_Init == IntPtr.Zero)
						id_Init = JNIEnv.GetMethodID (class_ref, "Init", "()V");
					// Without arguments, the call needs only the object handle and the method ID.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_Init);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Init", "()V"));
				}

			}

			/// <summary>
			/// Class handle cache for LiteralDecoder, kept apart from the caches of the other
			/// wrappers that share the field name.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("SevenZip/Compression/LZMA/Decoder$LiteralDecoder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Nonvirtual target for LiteralDecoder subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Decoder.LiteralDecoder); }
			}

			/// <summary>
			/// Handle-wrapping constructor; no managed constructor that creates a new Java
			/// LiteralDecoder is shown.
			/// </summary>
			protected LiteralDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Delegate cb_Create_II;
#pragma warning disable 0169
			static Delegate GetCreate_IIHandler ()
			{
				if (cb_Create_II == null)
					cb_Create_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_Create_II);
				return cb_Create_II;
			}

			/// <summary>
			/// Forwards both int arguments from Java to the managed Create in the same order.
			/// </summary>
			static void n_Create_II (IntPtr jnienv, IntPtr native__this, int numPosBits, int numPrevBits)
			{
				global::SevenZip.Compression.LZMA.Decoder.LiteralDecoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Decoder.LiteralDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Create (numPosBits, numPrevBits);
			}
#pragma warning restore 0169

			static IntPtr id_Create_II;
			// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.LZMA']/class[@name='Decoder.LiteralDecoder']/method[@name='Create' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("Create", "(II)V", "GetCreate_IIHandler")]
			public virtual unsafe void Create (int numPosBits, int numPrevBits)
			{
				// The (II)V signature means two int arguments and no return value.
				if (id_Create_II == IntPtr.Zero)
					id_Create_II = JNIEnv.GetMethodID (class_ref, "Create", "(II)V");
				JValue* __args = stackalloc JValue [2];
				// numPosBits goes first and numPrevBits second, matching the Java parameter order;
				// swapping them would still match the signature and would pass silently.
				__args [0] = new JValue (numPosBits);
				__args [1] = new JValue (numPrevBits);
				// Virtual for an exact LiteralDecoder, nonvirtual on its Java class for a
				// subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_Create_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Create", "(II)V"), __args);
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
			/// Java-to-managed entry for LiteralDecoder.Init.
			/// </summary>
			static void n_Init (IntPtr jnienv, IntPtr native__this)
			{
				global::SevenZip.Compression.LZMA.Decoder.LiteralDecoder __this = global::Java.Lang.Object.GetObject<global::SevenZip.Compression.LZMA.Decoder.LiteralDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Init ();
			}
#pragma warning restore 0169

			static IntPtr id_Init;
			// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.LZMA']/class[@name='Decoder.LiteralDecoder']/method[@name='Init' and count(parameter)=0]"
			[Register ("Init", "()V", "GetInitHandler")]
			public virtual unsafe void Init ()
			{
				if (id_Init == IntPtr.Zero)
					id_Init = JNIEnv.GetMethodID (class_ref, "Init", "()V");
				// Same virtual or nonvirtual choice as every other wrapper method here, with no
				// arguments to pass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_Init);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Init", "()V"));
			}

		}

	}
}
