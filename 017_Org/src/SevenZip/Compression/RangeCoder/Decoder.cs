/*
 * Exposes a Java range-coder decoder class to .NET through JNI. Each managed method looks up its
 * Java method ID on first use and caches it in a static field, packs its arguments into JNI
 * values, and calls the Java implementation on this object's handle. Managed arrays are copied
 * into new Java arrays and copied back after the call, so changes the Java code makes to a
 * probability table show up in the caller's array. DecodeBit alone is virtual and has a registered
 * handler, so a managed subclass can override it and Java callers still reach the override.
 */
using System;
using System.Text;

using Android.Runtime;

using Java.IO;
using Java.Lang;

namespace SevenZip.Compression.RangeCoder
{
	// Metadata.xml XPath class reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='Decoder']"
	[global::Android.Runtime.Register ("SevenZip/Compression/RangeCoder/Decoder", DoNotGenerateAcw=true)]
	public class Decoder : Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference; FindClass fills it on the first read of class_ref, and
		/// later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("SevenZip/Compression/RangeCoder/Decoder", ref java_class_handle);
			}
		}

		/// <summary>
		/// DecodeBit compares against this class and ThresholdType to choose between a virtual and
		/// a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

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

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='Decoder']/constructor[@name='Decoder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Decoder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set during base construction means the Java object already exists, so no
			// second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is created from the subclass's own
				// type so that Java can dispatch to its overrides; only an exact Decoder uses the
				// cached base constructor ID.
				if (GetType () != typeof (Decoder)) {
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

		static Delegate cb_DecodeBit_arraySI;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI callback delegate once and caches it; the Register attribute on DecodeBit
		/// names this method.
		/// </summary>
		static Delegate GetDecodeBit_arraySIHandler ()
		{
			if (cb_DecodeBit_arraySI == null)
				cb_DecodeBit_arraySI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_DecodeBit_arraySI);
			return cb_DecodeBit_arraySI;
		}

		/// <summary>
		/// Java calls this entry point: it finds the managed wrapper, builds a managed copy of
		/// probs, runs the possibly overridden DecodeBit, and copies the array back so Java sees
		/// any updated probabilities.
		/// </summary>
		static int n_DecodeBit_arraySI (IntPtr jnienv, IntPtr native__this, IntPtr native_probs, int index)
		{
			Decoder __this = global::Java.Lang.Object.GetObject<Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			short[] probs = (short[]) JNIEnv.GetArray (native_probs, JniHandleOwnership.DoNotTransfer, typeof (short));
			int __ret = __this.DecodeBit (probs, index);
			if (probs != null)
				JNIEnv.CopyArray (probs, native_probs);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_DecodeBit_arraySI;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='Decoder']/method[@name='DecodeBit' and count(parameter)=2 and parameter[1][@type='short[]'] and parameter[2][@type='int']]"
		[Register ("DecodeBit", "([SI)I", "GetDecodeBit_arraySIHandler")]
		public virtual unsafe int DecodeBit (short[] probs, int index)
		{
			if (id_DecodeBit_arraySI == IntPtr.Zero)
				id_DecodeBit_arraySI = JNIEnv.GetMethodID (class_ref, "DecodeBit", "([SI)I");
			// The copy goes into a new Java array; the finally block copies it back into probs and
			// frees the local reference even if the call throws.
			IntPtr native_probs = JNIEnv.NewArray (probs);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_probs);
				__args [1] = new JValue (index);
				int __ret;
				// For a subclass, the call is made nonvirtually into the Java Decoder code; a
				// virtual call would route back to the managed override and recurse. This path
				// looks the method ID up on every call instead of caching it.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_DecodeBit_arraySI, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "DecodeBit", "([SI)I"), __args);
				return __ret;
			} finally {
				if (probs != null) {
					JNIEnv.CopyArray (native_probs, probs);
					JNIEnv.DeleteLocalRef (native_probs);
				}
			}
		}

		static IntPtr id_DecodeDirectBits_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='Decoder']/method[@name='DecodeDirectBits' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("DecodeDirectBits", "(I)I", "")]
		public unsafe int DecodeDirectBits (int numTotalBits)
		{
			if (id_DecodeDirectBits_I == IntPtr.Zero)
				id_DecodeDirectBits_I = JNIEnv.GetMethodID (class_ref, "DecodeDirectBits", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (numTotalBits);
			// This method isn't virtual, so it always calls the Java implementation directly.
			return JNIEnv.CallIntMethod (Handle, id_DecodeDirectBits_I, __args);
		}

		static IntPtr id_Init;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='Decoder']/method[@name='Init' and count(parameter)=0]"
		[Register ("Init", "()V", "")]
		public void Init ()
		{
			if (id_Init == IntPtr.Zero)
				id_Init = JNIEnv.GetMethodID (class_ref, "Init", "()V");
			JNIEnv.CallVoidMethod (Handle, id_Init);
		}

		static IntPtr id_InitBitModels_arrayS;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='Decoder']/method[@name='InitBitModels' and count(parameter)=1 and parameter[1][@type='short[]']]"
		[Register ("InitBitModels", "([S)V", "")]
		public static unsafe void InitBitModels (short[] probs)
		{
			// The Java method is static, so it is looked up with GetStaticMethodID and called on
			// the class; no Decoder instance is needed.
			if (id_InitBitModels_arrayS == IntPtr.Zero)
				id_InitBitModels_arrayS = JNIEnv.GetStaticMethodID (class_ref, "InitBitModels", "([S)V");
			IntPtr native_probs = JNIEnv.NewArray (probs);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_probs);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_InitBitModels_arrayS, __args);
			} finally {
				if (probs != null) {
					// Copying back is what gives the caller's array the values the Java method set
					// up; a null probs skips it.
					JNIEnv.CopyArray (native_probs, probs);
					JNIEnv.DeleteLocalRef (native_probs);
				}
			}
		}

		static IntPtr id_ReleaseStream;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='Decoder']/method[@name='ReleaseStream' and count(parameter)=0]"
		[Register ("ReleaseStream", "()V", "")]
		public void ReleaseStream ()
		{
			if (id_ReleaseStream == IntPtr.Zero)
				id_ReleaseStream = JNIEnv.GetMethodID (class_ref, "ReleaseStream", "()V");
			JNIEnv.CallVoidMethod (Handle, id_ReleaseStream);
		}

		static IntPtr id_SetStream_Ljava_io_InputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip.Compression.RangeCoder']/class[@name='Decoder']/method[@name='SetStream' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("SetStream", "(Ljava/io/InputStream;)V", "")]
		public unsafe void SetStream (global::System.IO.Stream stream)
		{
			if (id_SetStream_Ljava_io_InputStream_ == IntPtr.Zero)
				id_SetStream_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "SetStream", "(Ljava/io/InputStream;)V");
			// The managed stream is wrapped as a local Java InputStream reference, which the
			// finally block deletes once the call returns.
			IntPtr native_stream = InputStreamAdapter.ToLocalJniHandle (stream);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_stream);
				JNIEnv.CallVoidMethod (Handle, id_SetStream_Ljava_io_InputStream_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_stream);
			}
		}

	}
}
