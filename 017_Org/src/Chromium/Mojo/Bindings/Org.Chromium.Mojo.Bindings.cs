/*
 * Exposes a Java Encoder object to managed code through JNI. It forwards a message getter, a
 * family of encode overloads (primitives, primitive arrays, strings, headers, structs, unions,
 * interface values) and several methods that return further Encoder wrappers. Each managed member
 * caches its Java method ID in a static field on first use, packs its arguments into a
 * stack-allocated JValue array and calls into Java, dispatching virtually for a plain Encoder and
 * nonvirtually for a managed subclass. In the reverse direction, each member has a lazily built
 * delegate and an n_ callback that Java invokes when a managed subclass overrides it; the callback
 * finds the managed peer and forwards the call. Arrays are copied across the boundary both before
 * and after each call so writes made on either side reach the caller.
 */
using System;
using Android.Runtime;
using JNI=Android.Runtime.JNINativeWrapper;

using Org.Chromium.Mojo.Bindings;

using Java.Lang;

namespace Org.Chromium.Mojo.Bindings {
	/// <summary>Java docs for <c>org.chromium.mojo.bindings.Encoder</c></summary>
	[global::Android.Runtime.RegisterAttribute ("org/chromium/mojo/bindings/Encoder", DoNotGenerateAcw=true)]
	public class Encoder : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI class reference for org/chromium/mojo/bindings/Encoder. It stays IntPtr.Zero
		/// until class_ref first resolves it. The new modifier hides the inherited member of the
		/// same name, so this class keeps its own handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the class lazily. FindClass receives the cache field by ref, so the first
		/// access performs the lookup and stores the handle, and later accesses reuse it. Every
		/// cached method ID below is looked up against this reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The Java class name uses slashes, the JNI form, rather than the dotted Java
				// source form.
				return JNIEnv.FindClass ("org/chromium/mojo/bindings/Encoder", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class whose method bodies the nonvirtual branches invoke. It returns the same
		/// reference as class_ref, so even a managed subclass reaches Encoder's own Java
		/// implementation through it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member. Equality means the object is exactly an Encoder
		/// wrapper, so a virtual JNI call is correct; any managed subclass fails the comparison and
		/// takes the nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Encoder); }
		}

		/// <summary>
		/// Wraps an existing Java Encoder reference and adds no state of its own. The transfer
		/// value tells the base class how to treat the given JNI reference. GetObject relies on a
		/// constructor of this shape to build wrappers for handles returned from Java, such as
		/// those from EncodePointerArray or EncoderForMap.
		/// </summary>
		protected Encoder (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate Java uses to reach a managed override of Message. It is created on the first
		/// request and then reused for the life of the process.
		/// </summary>
		static Delegate cb_getMessage;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Message's getter. The runtime finds it by
		/// that name when registering natives for a managed subclass, so nothing in this file calls
		/// it directly.
		/// </summary>
		static Delegate GetGetMessageHandler ()
		{
			// The null check makes creation lazy. CreateDelegate wraps n_GetMessage with the
			// JNI-boundary handling the runtime expects before the delegate can be registered as a
			// native method.
			if (cb_getMessage == null)
				cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
			return cb_getMessage;
		}

		/// <summary>
		/// Native entry point for Java's getMessage on a managed subclass. native__this is the Java
		/// object; its managed peer is looked up and asked for Message, and the result is returned
		/// as a fresh local reference that Java then owns.
		/// </summary>
		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the current JNI call frame. Taking
			// ownership would release a handle that the Java caller still holds.
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Message);
		}
#pragma warning restore 0169

		/// <summary>
		/// jmethodID for getMessage. It is zero until first use, then shared by every instance
		/// because method IDs stay valid while the class is loaded.
		/// </summary>
		static IntPtr id_getMessage;
		/// <summary>Java docs for <code>Encoder.getMessage()</code></summary>
		///<return>
		/// <para tool="javadoc-to-mdoc"><c>org.chromium.mojo.bindings.Message</c></para>
		///  </return>
		/// <java-name>
		/// getMessage
		/// </java-name>
		public unsafe virtual global::Org.Chromium.Mojo.Bindings.Message Message {
			// Descriptor ()Lorg/chromium/mojo/bindings/Message; means no parameters and an object
			// result of type Message. GetGetMessageHandler is named as the connector used when a
			// subclass overrides the property.
			[Register ("getMessage", "()Lorg/chromium/mojo/bindings/Message;", "GetGetMessageHandler")]
			get {
				// A zero ID means not yet resolved. If two threads race here, both store the same
				// ID, so the repeated lookup is harmless.
				if (id_getMessage == IntPtr.Zero)
					id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Lorg/chromium/mojo/bindings/Message;");
				// Virtual call for an exact Encoder. Otherwise the call is nonvirtual on
				// ThresholdClass: a subclass's Java override forwards back into managed code, so a
				// virtual call from its base implementation would loop. TransferLocalRef hands the
				// returned local reference to the new wrapper, which releases it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Message> (JNIEnv.CallObjectMethod  (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Message> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessage", "()Lorg/chromium/mojo/bindings/Message;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the encode(boolean, int, int) callback.
		/// </summary>
		static Delegate cb_encode_ZII;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on Encode(bool, int, int).
		/// </summary>
		static Delegate GetEncode_ZIIHandler ()
		{
			if (cb_encode_ZII == null)
				cb_encode_ZII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int>) n_Encode_ZII);
			return cb_encode_ZII;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides Encode(bool, int, int). The three
		/// primitive arguments arrive already converted and are passed to the managed virtual
		/// method unchanged.
		/// </summary>
		static void n_Encode_ZII (IntPtr jnienv, IntPtr native__this, bool v, int offset, int bit)
		{
			// Resolves the managed peer without owning native__this, because the reference still
			// belongs to the Java caller.
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Encode (v, offset, bit);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for encode with descriptor (ZII)V.
		/// </summary>
		static IntPtr id_encode_ZII;
		/// <summary>Java docs for <code>Encoder.encode(boolean, int, int)</code></summary>
		/// <java-name>
		/// encode
		/// </java-name>
		[Register ("encode", "(ZII)V", "GetEncode_ZIIHandler")]
		public unsafe virtual void Encode (bool v, int offset, int bit)
		{
			// Descriptor (ZII)V decodes as boolean, int, int returning void. This matches v,
			// offset and bit in that order; with a different descriptor, GetMethodID would find a
			// different overload or none.
			if (id_encode_ZII == IntPtr.Zero)
				id_encode_ZII = JNIEnv.GetMethodID (class_ref, "encode", "(ZII)V");
			// Three JValue slots on the stack, one per Java parameter. They live only until this
			// method returns, which is long enough because the JNI call is synchronous.
			JValue* __args = stackalloc JValue [3];
			// JValue's bool constructor stores a JNI boolean; offset and bit follow as 32-bit
			// ints. Java receives all three by value.
			__args [0] = new JValue (v);
			__args [1] = new JValue (offset);
			__args [2] = new JValue (bit);
			// Same dispatch rule as Message. The nonvirtual path looks up the method ID on every
			// call instead of using the cached field.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_encode_ZII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(ZII)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the encode(boolean[], int, int, int) callback.
		/// </summary>
		static Delegate cb_encode_arrayZIII;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the boolean-array overload. The delegate type has one IntPtr for the array
		/// handle followed by three ints.
		/// </summary>
		static Delegate GetEncode_arrayZIIIHandler ()
		{
			if (cb_encode_arrayZIII == null)
				cb_encode_arrayZIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_Encode_arrayZIII);
			return cb_encode_arrayZIII;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides the boolean-array overload. The Java
		/// array is copied into a managed bool[], the override runs on that copy, and the copy is
		/// written back so changes reach the Java array.
		/// </summary>
		static void n_Encode_arrayZIII (IntPtr jnienv, IntPtr native__this, IntPtr native_v, int offset, int arrayNullability, int expectedLength)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a new managed array holding the Java elements rather than sharing
			// storage. DoNotTransfer leaves the array reference with the caller.
			bool[] v = (bool[]) JNIEnv.GetArray (native_v, JniHandleOwnership.DoNotTransfer, typeof (bool));
			// The override receives the managed copy; its writes affect Java only through the
			// copy-back below.
			__this.Encode (v, offset, arrayNullability, expectedLength);
			// When no managed array was produced there is nothing to write back.
			if (v != null)
				JNIEnv.CopyArray (v, native_v);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for encode with descriptor ([ZIII)V.
		/// </summary>
		static IntPtr id_encode_arrayZIII;
		/// <summary>Java docs for <code>Encoder.encode(boolean[], int, int, int)</code></summary>
		/// <java-name>
		/// encode
		/// </java-name>
		[Register ("encode", "([ZIII)V", "GetEncode_arrayZIIIHandler")]
		public unsafe virtual void Encode (bool[] v, int offset, int arrayNullability, int expectedLength)
		{
			// In ([ZIII)V, the [Z is a boolean array, followed by the int offset, arrayNullability
			// and expectedLength.
			if (id_encode_arrayZIII == IntPtr.Zero)
				id_encode_arrayZIII = JNIEnv.GetMethodID (class_ref, "encode", "([ZIII)V");
			// Creates a new Java boolean array holding a copy of v. Java works on that copy, never
			// on v itself.
			IntPtr native_v = JNIEnv.NewArray (v);
			// The try/finally ensures the copy-back and local-reference release run even when the
			// Java call throws.
			try {
				// Four stack slots, ordered array handle first and then the three ints, as the
				// descriptor requires.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_v);
				__args [1] = new JValue (offset);
				__args [2] = new JValue (arrayNullability);
				__args [3] = new JValue (expectedLength);
				// Virtual or nonvirtual dispatch is chosen exactly as in the scalar overloads.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_encode_arrayZIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "([ZIII)V"), __args);
			} finally {
				// The copy-back and release are skipped for a null v.
				if (v != null) {
					// Copies the Java array's current elements into v, so any change Java made
					// during encode is visible to the caller. For example, if Java set element 1
					// of a three-element array to true, v[1] is true afterwards.
					JNIEnv.CopyArray (native_v, v);
					// Frees the local reference now rather than at the end of the native frame.
					// Repeated calls from one frame could otherwise fill the local reference
					// table.
					JNIEnv.DeleteLocalRef (native_v);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the encode(byte, int) callback.
		/// </summary>
		static Delegate cb_encode_BI;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Encode(sbyte, int).
		/// </summary>
		static Delegate GetEncode_BIHandler ()
		{
			if (cb_encode_BI == null)
				cb_encode_BI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, int>) n_Encode_BI);
			return cb_encode_BI;
		}

		/// <summary>
		/// Java byte is signed, so the value arrives as sbyte in the range -128 to 127. It reaches
		/// the managed override with no widening.
		/// </summary>
		static void n_Encode_BI (IntPtr jnienv, IntPtr native__this, sbyte v, int offset)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Encode (v, offset);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for encode with descriptor (BI)V.
		/// </summary>
		static IntPtr id_encode_BI;
		/// <summary>Java docs for <code>Encoder.encode(byte, int)</code></summary>
		/// <java-name>
		/// encode
		/// </java-name>
		[Register ("encode", "(BI)V", "GetEncode_BIHandler")]
		public unsafe virtual void Encode (sbyte v, int offset)
		{
			if (id_encode_BI == IntPtr.Zero)
				id_encode_BI = JNIEnv.GetMethodID (class_ref, "encode", "(BI)V");
			// Two slots, value first and offset second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (v);
			__args [1] = new JValue (offset);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_encode_BI, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(BI)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the encode(byte[], int, int, int) callback.
		/// </summary>
		static Delegate cb_encode_arrayBIII;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the byte-array overload.
		/// </summary>
		static Delegate GetEncode_arrayBIIIHandler ()
		{
			if (cb_encode_arrayBIII == null)
				cb_encode_arrayBIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_Encode_arrayBIII);
			return cb_encode_arrayBIII;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides the byte-array overload. It copies in,
		/// runs the override, and copies back as the boolean-array callback does.
		/// </summary>
		static void n_Encode_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_v, int offset, int arrayNullability, int expectedLength)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java byte[] is surfaced as an unsigned managed byte[]. Bits are copied as-is, so
			// a Java -1 appears here as 255.
			byte[] v = (byte[]) JNIEnv.GetArray (native_v, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Encode (v, offset, arrayNullability, expectedLength);
			if (v != null)
				JNIEnv.CopyArray (v, native_v);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for encode with descriptor ([BIII)V.
		/// </summary>
		static IntPtr id_encode_arrayBIII;
		/// <summary>Java docs for <code>Encoder.encode(byte[], int, int, int)</code></summary>
		/// <java-name>
		/// encode
		/// </java-name>
		[Register ("encode", "([BIII)V", "GetEncode_arrayBIIIHandler")]
		public unsafe virtual void Encode (byte[] v, int offset, int arrayNullability, int expectedLength)
		{
			// ([BIII)V: a byte array followed by three ints.
			if (id_encode_arrayBIII == IntPtr.Zero)
				id_encode_arrayBIII = JNIEnv.GetMethodID (class_ref, "encode", "([BIII)V");
			// Copies v's bytes into a new Java byte array. The value 255 in v reads as -1 on the
			// Java side.
			IntPtr native_v = JNIEnv.NewArray (v);
			// The try/finally guarantees cleanup of native_v even if encode throws.
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_v);
				__args [1] = new JValue (offset);
				__args [2] = new JValue (arrayNullability);
				__args [3] = new JValue (expectedLength);
				// Chooses the dispatch path for this overload.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_encode_arrayBIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "([BIII)V"), __args);
			} finally {
				// A null v skips the cleanup block entirely.
				if (v != null) {
					// Writes Java's bytes back into v so the caller sees any change made during
					// the call.
					JNIEnv.CopyArray (native_v, v);
					// Releases the local array reference created by NewArray.
					JNIEnv.DeleteLocalRef (native_v);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the encode(double, int) callback.
		/// </summary>
		static Delegate cb_encode_DI;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Encode(double, int).
		/// </summary>
		static Delegate GetEncode_DIHandler ()
		{
			if (cb_encode_DI == null)
				cb_encode_DI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, int>) n_Encode_DI);
			return cb_encode_DI;
		}

		/// <summary>
		/// Callback entry for a managed override taking a 64-bit double and an int offset.
		/// </summary>
		static void n_Encode_DI (IntPtr jnienv, IntPtr native__this, double v, int offset)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Encode (v, offset);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for encode with descriptor (DI)V.
		/// </summary>
		static IntPtr id_encode_DI;
		/// <summary>Java docs for <code>Encoder.encode(double, int)</code></summary>
		/// <java-name>
		/// encode
		/// </java-name>
		[Register ("encode", "(DI)V", "GetEncode_DIHandler")]
		public unsafe virtual void Encode (double v, int offset)
		{
			// (DI)V: D is a Java double, passed unchanged because C# double has the same 64-bit
			// IEEE 754 format.
			if (id_encode_DI == IntPtr.Zero)
				id_encode_DI = JNIEnv.GetMethodID (class_ref, "encode", "(DI)V");
			// Two JValue slots hold the double and the offset.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (v);
			__args [1] = new JValue (offset);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_encode_DI, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(DI)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the encode(double[], int, int, int) callback.
		/// </summary>
		static Delegate cb_encode_arrayDIII;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the double-array overload.
		/// </summary>
		static Delegate GetEncode_arrayDIIIHandler ()
		{
			if (cb_encode_arrayDIII == null)
				cb_encode_arrayDIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_Encode_arrayDIII);
			return cb_encode_arrayDIII;
		}

		/// <summary>
		/// Copies the Java double array into managed memory, calls the override, and writes the
		/// result back into the same Java array.
		/// </summary>
		static void n_Encode_arrayDIII (IntPtr jnienv, IntPtr native__this, IntPtr native_v, int offset, int arrayNullability, int expectedLength)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A new double[] filled from native_v. Its length matches the Java array.
			double[] v = (double[]) JNIEnv.GetArray (native_v, JniHandleOwnership.DoNotTransfer, typeof (double));
			__this.Encode (v, offset, arrayNullability, expectedLength);
			if (v != null)
				JNIEnv.CopyArray (v, native_v);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for encode with descriptor ([DIII)V.
		/// </summary>
		static IntPtr id_encode_arrayDIII;
		/// <summary>Java docs for <code>Encoder.encode(double[], int, int, int)</code></summary>
		/// <java-name>
		/// encode
		/// </java-name>
		[Register ("encode", "([DIII)V", "GetEncode_arrayDIIIHandler")]
		public unsafe virtual void Encode (double[] v, int offset, int arrayNullability, int expectedLength)
		{
			// ([DIII)V: a double array, then offset, arrayNullability and expectedLength.
			if (id_encode_arrayDIII == IntPtr.Zero)
				id_encode_arrayDIII = JNIEnv.GetMethodID (class_ref, "encode", "([DIII)V");
			// A new Java double[] copied from v.
			IntPtr native_v = JNIEnv.NewArray (v);
			try {
				// Four slots in descriptor order.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_v);
				__args [1] = new JValue (offset);
				__args [2] = new JValue (arrayNullability);
				__args [3] = new JValue (expectedLength);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_encode_arrayDIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "([DIII)V"), __args);
			} finally {
				// No Java array to read back or release when v is null.
				if (v != null) {
					// Writes Java's doubles back into v.
					JNIEnv.CopyArray (native_v, v);
					// Drops the local reference to the temporary Java array.
					JNIEnv.DeleteLocalRef (native_v);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the encode(float, int) callback.
		/// </summary>
		static Delegate cb_encode_FI;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Encode(float, int).
		/// </summary>
		static Delegate GetEncode_FIHandler ()
		{
			if (cb_encode_FI == null)
				cb_encode_FI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, int>) n_Encode_FI);
			return cb_encode_FI;
		}

		/// <summary>
		/// Callback entry for a managed override taking a 32-bit float and an offset.
		/// </summary>
		static void n_Encode_FI (IntPtr jnienv, IntPtr native__this, float v, int offset)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Encode (v, offset);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for encode with descriptor (FI)V.
		/// </summary>
		static IntPtr id_encode_FI;
		/// <summary>Java docs for <code>Encoder.encode(float, int)</code></summary>
		/// <java-name>
		/// encode
		/// </java-name>
		[Register ("encode", "(FI)V", "GetEncode_FIHandler")]
		public unsafe virtual void Encode (float v, int offset)
		{
			// (FI)V: F is a 32-bit Java float, matching C# float exactly.
			if (id_encode_FI == IntPtr.Zero)
				id_encode_FI = JNIEnv.GetMethodID (class_ref, "encode", "(FI)V");
			// Float and offset packed into two slots.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (v);
			__args [1] = new JValue (offset);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_encode_FI, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(FI)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the encode(float[], int, int, int) callback.
		/// </summary>
		static Delegate cb_encode_arrayFIII;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the float-array overload.
		/// </summary>
		static Delegate GetEncode_arrayFIIIHandler ()
		{
			if (cb_encode_arrayFIII == null)
				cb_encode_arrayFIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_Encode_arrayFIII);
			return cb_encode_arrayFIII;
		}

		/// <summary>
		/// Copies in, calls the managed override, and copies back for float arrays.
		/// </summary>
		static void n_Encode_arrayFIII (IntPtr jnienv, IntPtr native__this, IntPtr native_v, int offset, int arrayNullability, int expectedLength)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A managed float[] copy of the Java array.
			float[] v = (float[]) JNIEnv.GetArray (native_v, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.Encode (v, offset, arrayNullability, expectedLength);
			if (v != null)
				JNIEnv.CopyArray (v, native_v);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for encode with descriptor ([FIII)V.
		/// </summary>
		static IntPtr id_encode_arrayFIII;
		/// <summary>Java docs for <code>Encoder.encode(float[], int, int, int)</code></summary>
		/// <java-name>
		/// encode
		/// </java-name>
		[Register ("encode", "([FIII)V", "GetEncode_arrayFIIIHandler")]
		public unsafe virtual void Encode (float[] v, int offset, int arrayNullability, int expectedLength)
		{
			// ([FIII)V: a float array followed by three ints.
			if (id_encode_arrayFIII == IntPtr.Zero)
				id_encode_arrayFIII = JNIEnv.GetMethodID (class_ref, "encode", "([FIII)V");
			// A temporary Java float array copied from v.
			IntPtr native_v = JNIEnv.NewArray (v);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_v);
				__args [1] = new JValue (offset);
				__args [2] = new JValue (arrayNullability);
				__args [3] = new JValue (expectedLength);
				// Dispatch for the float-array overload.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_encode_arrayFIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "([FIII)V"), __args);
			} finally {
				// Skipped for a null v.
				if (v != null) {
					// Makes Java-side writes visible in v.
					JNIEnv.CopyArray (native_v, v);
					// Releases the temporary array reference.
					JNIEnv.DeleteLocalRef (native_v);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the encode(int, int) callback.
		/// </summary>
		static Delegate cb_encode_II;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Encode(int, int).
		/// </summary>
		static Delegate GetEncode_IIHandler ()
		{
			if (cb_encode_II == null)
				cb_encode_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_Encode_II);
			return cb_encode_II;
		}

		/// <summary>
		/// Callback for an override taking two ints: the value and the offset.
		/// </summary>
		static void n_Encode_II (IntPtr jnienv, IntPtr native__this, int v, int offset)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Encode (v, offset);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for encode with descriptor (II)V.
		/// </summary>
		static IntPtr id_encode_II;
		/// <summary>Java docs for <code>Encoder.encode(int, int)</code></summary>
		/// <java-name>
		/// encode
		/// </java-name>
		[Register ("encode", "(II)V", "GetEncode_IIHandler")]
		public unsafe virtual void Encode (int v, int offset)
		{
			// (II)V: both parameters are 32-bit ints; the first is the value and the second the
			// offset.
			if (id_encode_II == IntPtr.Zero)
				id_encode_II = JNIEnv.GetMethodID (class_ref, "encode", "(II)V");
			// Value in slot 0 and offset in slot 1. Swapping them would still type-check in JNI
			// but would encode the wrong data.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (v);
			__args [1] = new JValue (offset);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_encode_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(II)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the encode(int[], int, int, int) callback.
		/// </summary>
		static Delegate cb_encode_arrayIIII;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the int-array overload.
		/// </summary>
		static Delegate GetEncode_arrayIIIIHandler ()
		{
			if (cb_encode_arrayIIII == null)
				cb_encode_arrayIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_Encode_arrayIIII);
			return cb_encode_arrayIIII;
		}

		/// <summary>
		/// Int-array callback: copy in, run the override, copy back.
		/// </summary>
		static void n_Encode_arrayIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_v, int offset, int arrayNullability, int expectedLength)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A managed int[] copy of the Java array.
			int[] v = (int[]) JNIEnv.GetArray (native_v, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.Encode (v, offset, arrayNullability, expectedLength);
			if (v != null)
				JNIEnv.CopyArray (v, native_v);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for encode with descriptor ([IIII)V.
		/// </summary>
		static IntPtr id_encode_arrayIIII;
		/// <summary>Java docs for <code>Encoder.encode(int[], int, int, int)</code></summary>
		/// <java-name>
		/// encode
		/// </java-name>
		[Register ("encode", "([IIII)V", "GetEncode_arrayIIIIHandler")]
		public unsafe virtual void Encode (int[] v, int offset, int arrayNullability, int expectedLength)
		{
			if (id_encode_arrayIIII == IntPtr.Zero)
				id_encode_arrayIIII = JNIEnv.GetMethodID (class_ref, "encode", "([IIII)V");
			// A temporary Java int array holding v's values.
			IntPtr native_v = JNIEnv.NewArray (v);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_v);
				__args [1] = new JValue (offset);
				__args [2] = new JValue (arrayNullability);
				__args [3] = new JValue (expectedLength);
				// Dispatch for the int-array overload.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_encode_arrayIIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "([IIII)V"), __args);
			} finally {
				// Guarded so a null v causes no copy-back.
				if (v != null) {
					// Java's int values are written back into v.
					JNIEnv.CopyArray (native_v, v);
					// Releases the temporary int array reference.
					JNIEnv.DeleteLocalRef (native_v);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the encode(String, int, boolean) callback.
		/// </summary>
		static Delegate cb_encode_Ljava_lang_String_IZ;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Encode(string, int, bool).
		/// </summary>
		static Delegate GetEncode_Ljava_lang_String_IZHandler ()
		{
			if (cb_encode_Ljava_lang_String_IZ == null)
				cb_encode_Ljava_lang_String_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, bool>) n_Encode_Ljava_lang_String_IZ);
			return cb_encode_Ljava_lang_String_IZ;
		}

		/// <summary>
		/// Callback taking a Java String handle, an offset and a nullable flag.
		/// </summary>
		static void n_Encode_Ljava_lang_String_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_v, int offset, bool nullable)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java characters into a managed string without taking the
			// reference. No copy-back follows because strings are immutable on both sides.
			string v = JNIEnv.GetString (native_v, JniHandleOwnership.DoNotTransfer);
			__this.Encode (v, offset, nullable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for encode with descriptor (Ljava/lang/String;IZ)V.
		/// </summary>
		static IntPtr id_encode_Ljava_lang_String_IZ;
		/// <summary>Java docs for <code>Encoder.encode(java.lang.String, int, boolean)</code></summary>
		/// <java-name>
		/// encode
		/// </java-name>
		[Register ("encode", "(Ljava/lang/String;IZ)V", "GetEncode_Ljava_lang_String_IZHandler")]
		public unsafe virtual void Encode (string v, int offset, bool nullable)
		{
			if (id_encode_Ljava_lang_String_IZ == IntPtr.Zero)
				id_encode_Ljava_lang_String_IZ = JNIEnv.GetMethodID (class_ref, "encode", "(Ljava/lang/String;IZ)V");
			// Creates a new Java String holding v's characters as a local reference.
			IntPtr native_v = JNIEnv.NewString (v);
			// The try/finally ensures the string reference is released whatever the call does.
			try {
				// Three slots: string handle, offset, flag.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_v);
				__args [1] = new JValue (offset);
				__args [2] = new JValue (nullable);
				// Dispatch for the string overload.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_encode_Ljava_lang_String_IZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(Ljava/lang/String;IZ)V"), __args);
			} finally {
				// Unlike the array overloads, the release is unconditional and has no copy-back,
				// since Java cannot change the string.
				JNIEnv.DeleteLocalRef (native_v);
			}
		}

		/// <summary>
		/// Delegate cache for the encode(long, int) callback.
		/// </summary>
		static Delegate cb_encode_JI;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Encode(long, int).
		/// </summary>
		static Delegate GetEncode_JIHandler ()
		{
			if (cb_encode_JI == null)
				cb_encode_JI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int>) n_Encode_JI);
			return cb_encode_JI;
		}

		/// <summary>
		/// Callback taking a 64-bit long value and an int offset.
		/// </summary>
		static void n_Encode_JI (IntPtr jnienv, IntPtr native__this, long v, int offset)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Encode (v, offset);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for encode with descriptor (JI)V.
		/// </summary>
		static IntPtr id_encode_JI;
		/// <summary>Java docs for <code>Encoder.encode(long, int)</code></summary>
		/// <java-name>
		/// encode
		/// </java-name>
		[Register ("encode", "(JI)V", "GetEncode_JIHandler")]
		public unsafe virtual void Encode (long v, int offset)
		{
			// (JI)V: J is the JNI letter for a 64-bit long, since L is reserved for object types.
			if (id_encode_JI == IntPtr.Zero)
				id_encode_JI = JNIEnv.GetMethodID (class_ref, "encode", "(JI)V");
			// The long and the offset occupy one JValue slot each.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (v);
			__args [1] = new JValue (offset);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_encode_JI, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(JI)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the encode(long[], int, int, int) callback.
		/// </summary>
		static Delegate cb_encode_arrayJIII;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the long-array overload.
		/// </summary>
		static Delegate GetEncode_arrayJIIIHandler ()
		{
			if (cb_encode_arrayJIII == null)
				cb_encode_arrayJIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_Encode_arrayJIII);
			return cb_encode_arrayJIII;
		}

		/// <summary>
		/// Long-array callback with the same copy-in, call, copy-back sequence.
		/// </summary>
		static void n_Encode_arrayJIII (IntPtr jnienv, IntPtr native__this, IntPtr native_v, int offset, int arrayNullability, int expectedLength)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A managed long[] copy of the Java array.
			long[] v = (long[]) JNIEnv.GetArray (native_v, JniHandleOwnership.DoNotTransfer, typeof (long));
			__this.Encode (v, offset, arrayNullability, expectedLength);
			if (v != null)
				JNIEnv.CopyArray (v, native_v);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for encode with descriptor ([JIII)V.
		/// </summary>
		static IntPtr id_encode_arrayJIII;
		/// <summary>Java docs for <code>Encoder.encode(long[], int, int, int)</code></summary>
		/// <java-name>
		/// encode
		/// </java-name>
		[Register ("encode", "([JIII)V", "GetEncode_arrayJIIIHandler")]
		public unsafe virtual void Encode (long[] v, int offset, int arrayNullability, int expectedLength)
		{
			// ([JIII)V: a long array and three ints.
			if (id_encode_arrayJIII == IntPtr.Zero)
				id_encode_arrayJIII = JNIEnv.GetMethodID (class_ref, "encode", "([JIII)V");
			// A temporary Java long array copied from v.
			IntPtr native_v = JNIEnv.NewArray (v);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_v);
				__args [1] = new JValue (offset);
				__args [2] = new JValue (arrayNullability);
				__args [3] = new JValue (expectedLength);
				// Dispatch for the long-array overload.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_encode_arrayJIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "([JIII)V"), __args);
			} finally {
				// Nothing to copy or free when v is null.
				if (v != null) {
					// Makes Java's long values visible in v.
					JNIEnv.CopyArray (native_v, v);
					// Releases the temporary long array reference.
					JNIEnv.DeleteLocalRef (native_v);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the AssociatedInterfaceNotSupported callback.
		/// </summary>
		static Delegate cb_encode_Lorg_chromium_mojo_bindings_AssociatedInterfaceNotSupported_IZ;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Encode(AssociatedInterfaceNotSupported, int, bool).
		/// </summary>
		static Delegate GetEncode_Lorg_chromium_mojo_bindings_AssociatedInterfaceNotSupported_IZHandler ()
		{
			if (cb_encode_Lorg_chromium_mojo_bindings_AssociatedInterfaceNotSupported_IZ == null)
				cb_encode_Lorg_chromium_mojo_bindings_AssociatedInterfaceNotSupported_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, bool>) n_Encode_Lorg_chromium_mojo_bindings_AssociatedInterfaceNotSupported_IZ);
			return cb_encode_Lorg_chromium_mojo_bindings_AssociatedInterfaceNotSupported_IZ;
		}

		/// <summary>
		/// Callback taking an object handle, an offset and a nullable flag.
		/// </summary>
		static void n_Encode_Lorg_chromium_mojo_bindings_AssociatedInterfaceNotSupported_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_v, int offset, bool nullable)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject finds or creates the managed wrapper for the Java argument without owning
			// its reference.
			global::Org.Chromium.Mojo.Bindings.AssociatedInterfaceNotSupported v = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.AssociatedInterfaceNotSupported> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.Encode (v, offset, nullable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the AssociatedInterfaceNotSupported overload.
		/// </summary>
		static IntPtr id_encode_Lorg_chromium_mojo_bindings_AssociatedInterfaceNotSupported_IZ;
		/// <summary>Java docs for <code>Encoder.encode(org.chromium.mojo.bindings.AssociatedInterfaceNotSupported, int, boolean)</code></summary>
		/// <java-name>
		/// encode
		/// </java-name>
		[Register ("encode", "(Lorg/chromium/mojo/bindings/AssociatedInterfaceNotSupported;IZ)V", "GetEncode_Lorg_chromium_mojo_bindings_AssociatedInterfaceNotSupported_IZHandler")]
		public unsafe virtual void Encode (global::Org.Chromium.Mojo.Bindings.AssociatedInterfaceNotSupported v, int offset, bool nullable)
		{
			if (id_encode_Lorg_chromium_mojo_bindings_AssociatedInterfaceNotSupported_IZ == IntPtr.Zero)
				id_encode_Lorg_chromium_mojo_bindings_AssociatedInterfaceNotSupported_IZ = JNIEnv.GetMethodID (class_ref, "encode", "(Lorg/chromium/mojo/bindings/AssociatedInterfaceNotSupported;IZ)V");
			// Three slots: object, offset, flag.
			JValue* __args = stackalloc JValue [3];
			// JValue takes v's existing Java handle, so no new local reference is created here and
			// nothing needs freeing afterwards.
			__args [0] = new JValue (v);
			__args [1] = new JValue (offset);
			__args [2] = new JValue (nullable);
			// Dispatch for this object overload.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_encode_Lorg_chromium_mojo_bindings_AssociatedInterfaceNotSupported_IZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(Lorg/chromium/mojo/bindings/AssociatedInterfaceNotSupported;IZ)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the AssociatedInterfaceNotSupported[] callback.
		/// </summary>
		static Delegate cb_encode_arrayLorg_chromium_mojo_bindings_AssociatedInterfaceNotSupported_III;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the AssociatedInterfaceNotSupported array overload.
		/// </summary>
		static Delegate GetEncode_arrayLorg_chromium_mojo_bindings_AssociatedInterfaceNotSupported_IIIHandler ()
		{
			if (cb_encode_arrayLorg_chromium_mojo_bindings_AssociatedInterfaceNotSupported_III == null)
				cb_encode_arrayLorg_chromium_mojo_bindings_AssociatedInterfaceNotSupported_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_Encode_arrayLorg_chromium_mojo_bindings_AssociatedInterfaceNotSupported_III);
			return cb_encode_arrayLorg_chromium_mojo_bindings_AssociatedInterfaceNotSupported_III;
		}

		/// <summary>
		/// Object-array callback: converts the Java array, runs the override, and writes the
		/// managed elements back.
		/// </summary>
		static void n_Encode_arrayLorg_chromium_mojo_bindings_AssociatedInterfaceNotSupported_III (IntPtr jnienv, IntPtr native__this, IntPtr native_v, int offset, int arrayNullability, int expectedLength)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed array with one wrapper per Java element.
			global::Org.Chromium.Mojo.Bindings.AssociatedInterfaceNotSupported[] v = (global::Org.Chromium.Mojo.Bindings.AssociatedInterfaceNotSupported[]) JNIEnv.GetArray (native_v, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Chromium.Mojo.Bindings.AssociatedInterfaceNotSupported));
			__this.Encode (v, offset, arrayNullability, expectedLength);
			// Copy-back stores the managed elements' Java references into native_v.
			if (v != null)
				JNIEnv.CopyArray (v, native_v);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the AssociatedInterfaceNotSupported array overload.
		/// </summary>
		static IntPtr id_encode_arrayLorg_chromium_mojo_bindings_AssociatedInterfaceNotSupported_III;
		/// <summary>Java docs for <code>Encoder.encode(org.chromium.mojo.bindings.AssociatedInterfaceNotSupported[], int, int, int)</code></summary>
		/// <java-name>
		/// encode
		/// </java-name>
		[Register ("encode", "([Lorg/chromium/mojo/bindings/AssociatedInterfaceNotSupported;III)V", "GetEncode_arrayLorg_chromium_mojo_bindings_AssociatedInterfaceNotSupported_IIIHandler")]
		public unsafe virtual void Encode (global::Org.Chromium.Mojo.Bindings.AssociatedInterfaceNotSupported[] v, int offset, int arrayNullability, int expectedLength)
		{
			// [L...; marks a Java array of AssociatedInterfaceNotSupported, followed by three
			// ints.
			if (id_encode_arrayLorg_chromium_mojo_bindings_AssociatedInterfaceNotSupported_III == IntPtr.Zero)
				id_encode_arrayLorg_chromium_mojo_bindings_AssociatedInterfaceNotSupported_III = JNIEnv.GetMethodID (class_ref, "encode", "([Lorg/chromium/mojo/bindings/AssociatedInterfaceNotSupported;III)V");
			// NewArray builds a Java object array whose elements refer to the Java objects behind
			// v's wrappers.
			IntPtr native_v = JNIEnv.NewArray (v);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_v);
				__args [1] = new JValue (offset);
				__args [2] = new JValue (arrayNullability);
				__args [3] = new JValue (expectedLength);
				// Dispatch for this object-array overload.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_encode_arrayLorg_chromium_mojo_bindings_AssociatedInterfaceNotSupported_III, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "([Lorg/chromium/mojo/bindings/AssociatedInterfaceNotSupported;III)V"), __args);
			} finally {
				// A null v skips the copy-back and release.
				if (v != null) {
					// Each element of v becomes a wrapper for whatever Java object now occupies
					// that index.
					JNIEnv.CopyArray (native_v, v);
					// Releases the temporary object array reference.
					JNIEnv.DeleteLocalRef (native_v);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the AssociatedInterfaceRequestNotSupported callback.
		/// </summary>
		static Delegate cb_encode_Lorg_chromium_mojo_bindings_AssociatedInterfaceRequestNotSupported_IZ;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Encode(AssociatedInterfaceRequestNotSupported, int, bool).
		/// </summary>
		static Delegate GetEncode_Lorg_chromium_mojo_bindings_AssociatedInterfaceRequestNotSupported_IZHandler ()
		{
			if (cb_encode_Lorg_chromium_mojo_bindings_AssociatedInterfaceRequestNotSupported_IZ == null)
				cb_encode_Lorg_chromium_mojo_bindings_AssociatedInterfaceRequestNotSupported_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, bool>) n_Encode_Lorg_chromium_mojo_bindings_AssociatedInterfaceRequestNotSupported_IZ);
			return cb_encode_Lorg_chromium_mojo_bindings_AssociatedInterfaceRequestNotSupported_IZ;
		}

		/// <summary>
		/// Callback taking a request object handle, an offset and a flag.
		/// </summary>
		static void n_Encode_Lorg_chromium_mojo_bindings_AssociatedInterfaceRequestNotSupported_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_v, int offset, bool nullable)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java argument while leaving ownership with the caller.
			global::Org.Chromium.Mojo.Bindings.AssociatedInterfaceRequestNotSupported v = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.AssociatedInterfaceRequestNotSupported> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.Encode (v, offset, nullable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the AssociatedInterfaceRequestNotSupported overload.
		/// </summary>
		static IntPtr id_encode_Lorg_chromium_mojo_bindings_AssociatedInterfaceRequestNotSupported_IZ;
		/// <summary>Java docs for <code>Encoder.encode(org.chromium.mojo.bindings.AssociatedInterfaceRequestNotSupported, int, boolean)</code></summary>
		/// <java-name>
		/// encode
		/// </java-name>
		[Register ("encode", "(Lorg/chromium/mojo/bindings/AssociatedInterfaceRequestNotSupported;IZ)V", "GetEncode_Lorg_chromium_mojo_bindings_AssociatedInterfaceRequestNotSupported_IZHandler")]
		public unsafe virtual void Encode (global::Org.Chromium.Mojo.Bindings.AssociatedInterfaceRequestNotSupported v, int offset, bool nullable)
		{
			// Looked up by exact descriptor, so this overload is never confused with the
			// AssociatedInterfaceNotSupported one.
			if (id_encode_Lorg_chromium_mojo_bindings_AssociatedInterfaceRequestNotSupported_IZ == IntPtr.Zero)
				id_encode_Lorg_chromium_mojo_bindings_AssociatedInterfaceRequestNotSupported_IZ = JNIEnv.GetMethodID (class_ref, "encode", "(Lorg/chromium/mojo/bindings/AssociatedInterfaceRequestNotSupported;IZ)V");
			JValue* __args = stackalloc JValue [3];
			// Passes the argument's current Java handle directly.
			__args [0] = new JValue (v);
			__args [1] = new JValue (offset);
			__args [2] = new JValue (nullable);
			// Dispatch for the request overload.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_encode_Lorg_chromium_mojo_bindings_AssociatedInterfaceRequestNotSupported_IZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(Lorg/chromium/mojo/bindings/AssociatedInterfaceRequestNotSupported;IZ)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the request-array callback.
		/// </summary>
		static Delegate cb_encode_arrayLorg_chromium_mojo_bindings_AssociatedInterfaceRequestNotSupported_III;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the AssociatedInterfaceRequestNotSupported array overload.
		/// </summary>
		static Delegate GetEncode_arrayLorg_chromium_mojo_bindings_AssociatedInterfaceRequestNotSupported_IIIHandler ()
		{
			if (cb_encode_arrayLorg_chromium_mojo_bindings_AssociatedInterfaceRequestNotSupported_III == null)
				cb_encode_arrayLorg_chromium_mojo_bindings_AssociatedInterfaceRequestNotSupported_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_Encode_arrayLorg_chromium_mojo_bindings_AssociatedInterfaceRequestNotSupported_III);
			return cb_encode_arrayLorg_chromium_mojo_bindings_AssociatedInterfaceRequestNotSupported_III;
		}

		/// <summary>
		/// Request-array callback with copy-in and copy-back around the override.
		/// </summary>
		static void n_Encode_arrayLorg_chromium_mojo_bindings_AssociatedInterfaceRequestNotSupported_III (IntPtr jnienv, IntPtr native__this, IntPtr native_v, int offset, int arrayNullability, int expectedLength)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A managed wrapper array made from the Java request array.
			global::Org.Chromium.Mojo.Bindings.AssociatedInterfaceRequestNotSupported[] v = (global::Org.Chromium.Mojo.Bindings.AssociatedInterfaceRequestNotSupported[]) JNIEnv.GetArray (native_v, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Chromium.Mojo.Bindings.AssociatedInterfaceRequestNotSupported));
			__this.Encode (v, offset, arrayNullability, expectedLength);
			if (v != null)
				JNIEnv.CopyArray (v, native_v);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the request-array overload.
		/// </summary>
		static IntPtr id_encode_arrayLorg_chromium_mojo_bindings_AssociatedInterfaceRequestNotSupported_III;
		/// <summary>Java docs for <code>Encoder.encode(org.chromium.mojo.bindings.AssociatedInterfaceRequestNotSupported[], int, int, int)</code></summary>
		/// <java-name>
		/// encode
		/// </java-name>
		[Register ("encode", "([Lorg/chromium/mojo/bindings/AssociatedInterfaceRequestNotSupported;III)V", "GetEncode_arrayLorg_chromium_mojo_bindings_AssociatedInterfaceRequestNotSupported_IIIHandler")]
		public unsafe virtual void Encode (global::Org.Chromium.Mojo.Bindings.AssociatedInterfaceRequestNotSupported[] v, int offset, int arrayNullability, int expectedLength)
		{
			// Descriptor: a Java array of the request type, then three ints.
			if (id_encode_arrayLorg_chromium_mojo_bindings_AssociatedInterfaceRequestNotSupported_III == IntPtr.Zero)
				id_encode_arrayLorg_chromium_mojo_bindings_AssociatedInterfaceRequestNotSupported_III = JNIEnv.GetMethodID (class_ref, "encode", "([Lorg/chromium/mojo/bindings/AssociatedInterfaceRequestNotSupported;III)V");
			// A temporary Java array of the request objects.
			IntPtr native_v = JNIEnv.NewArray (v);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_v);
				__args [1] = new JValue (offset);
				__args [2] = new JValue (arrayNullability);
				__args [3] = new JValue (expectedLength);
				// Dispatch for the request-array overload.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_encode_arrayLorg_chromium_mojo_bindings_AssociatedInterfaceRequestNotSupported_III, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "([Lorg/chromium/mojo/bindings/AssociatedInterfaceRequestNotSupported;III)V"), __args);
			} finally {
				// Guarded so a null v needs no cleanup.
				if (v != null) {
					// Refreshes v from the Java array after the call.
					JNIEnv.CopyArray (native_v, v);
					// Releases the temporary request array reference.
					JNIEnv.DeleteLocalRef (native_v);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the encode(DataHeader) callback.
		/// </summary>
		static Delegate cb_encode_Lorg_chromium_mojo_bindings_DataHeader_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the single-argument Encode(DataHeader).
		/// </summary>
		static Delegate GetEncode_Lorg_chromium_mojo_bindings_DataHeader_Handler ()
		{
			if (cb_encode_Lorg_chromium_mojo_bindings_DataHeader_ == null)
				cb_encode_Lorg_chromium_mojo_bindings_DataHeader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Encode_Lorg_chromium_mojo_bindings_DataHeader_);
			return cb_encode_Lorg_chromium_mojo_bindings_DataHeader_;
		}

		/// <summary>
		/// Callback taking only a DataHeader handle; this overload has no offset or flag.
		/// </summary>
		static void n_Encode_Lorg_chromium_mojo_bindings_DataHeader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_s)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the header argument without owning it.
			global::Org.Chromium.Mojo.Bindings.DataHeader s = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.DataHeader> (native_s, JniHandleOwnership.DoNotTransfer);
			__this.Encode (s);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for encode with descriptor (Lorg/chromium/mojo/bindings/DataHeader;)V.
		/// </summary>
		static IntPtr id_encode_Lorg_chromium_mojo_bindings_DataHeader_;
		/// <summary>
		/// A single object parameter and a void result; no offset is passed across.
		/// </summary>
		[Register ("encode", "(Lorg/chromium/mojo/bindings/DataHeader;)V", "GetEncode_Lorg_chromium_mojo_bindings_DataHeader_Handler")]
		public unsafe virtual void Encode (global::Org.Chromium.Mojo.Bindings.DataHeader s)
		{
			// Resolved once against class_ref.
			if (id_encode_Lorg_chromium_mojo_bindings_DataHeader_ == IntPtr.Zero)
				id_encode_Lorg_chromium_mojo_bindings_DataHeader_ = JNIEnv.GetMethodID (class_ref, "encode", "(Lorg/chromium/mojo/bindings/DataHeader;)V");
			// One slot for the header's Java handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (s);
			// Dispatch for the header overload.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_encode_Lorg_chromium_mojo_bindings_DataHeader_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(Lorg/chromium/mojo/bindings/DataHeader;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the InterfaceRequest callback.
		/// </summary>
		static Delegate cb_encode_Lorg_chromium_mojo_bindings_InterfaceRequest_IZ;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Encode(InterfaceRequest, int, bool).
		/// </summary>
		static Delegate GetEncode_Lorg_chromium_mojo_bindings_InterfaceRequest_IZHandler ()
		{
			if (cb_encode_Lorg_chromium_mojo_bindings_InterfaceRequest_IZ == null)
				cb_encode_Lorg_chromium_mojo_bindings_InterfaceRequest_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, bool>) n_Encode_Lorg_chromium_mojo_bindings_InterfaceRequest_IZ);
			return cb_encode_Lorg_chromium_mojo_bindings_InterfaceRequest_IZ;
		}

		/// <summary>
		/// Callback taking an InterfaceRequest handle, an offset and a nullable flag.
		/// </summary>
		static void n_Encode_Lorg_chromium_mojo_bindings_InterfaceRequest_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_v, int offset, bool nullable)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the request argument using the non-generic InterfaceRequest type.
			global::Org.Chromium.Mojo.Bindings.InterfaceRequest v = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.InterfaceRequest> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.Encode (v, offset, nullable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the InterfaceRequest overload.
		/// </summary>
		static IntPtr id_encode_Lorg_chromium_mojo_bindings_InterfaceRequest_IZ;
		[Register ("encode", "(Lorg/chromium/mojo/bindings/InterfaceRequest;IZ)V", "GetEncode_Lorg_chromium_mojo_bindings_InterfaceRequest_IZHandler")]
		[global::Java.Interop.JavaTypeParametersAttribute (new string[]{ "I extends org.chromium.mojo.bindings.Interface" })]
		public unsafe virtual void Encode (global::Org.Chromium.Mojo.Bindings.InterfaceRequest v, int offset, bool nullable)
		{
			// Generic types are erased in JNI descriptors, so a plain InterfaceRequest class name
			// appears here.
			if (id_encode_Lorg_chromium_mojo_bindings_InterfaceRequest_IZ == IntPtr.Zero)
				id_encode_Lorg_chromium_mojo_bindings_InterfaceRequest_IZ = JNIEnv.GetMethodID (class_ref, "encode", "(Lorg/chromium/mojo/bindings/InterfaceRequest;IZ)V");
			JValue* __args = stackalloc JValue [3];
			// The request's existing Java handle fills slot 0.
			__args [0] = new JValue (v);
			__args [1] = new JValue (offset);
			__args [2] = new JValue (nullable);
			// Dispatch for the InterfaceRequest overload.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_encode_Lorg_chromium_mojo_bindings_InterfaceRequest_IZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(Lorg/chromium/mojo/bindings/InterfaceRequest;IZ)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the InterfaceRequest[] callback.
		/// </summary>
		static Delegate cb_encode_arrayLorg_chromium_mojo_bindings_InterfaceRequest_III;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the InterfaceRequest array overload.
		/// </summary>
		static Delegate GetEncode_arrayLorg_chromium_mojo_bindings_InterfaceRequest_IIIHandler ()
		{
			if (cb_encode_arrayLorg_chromium_mojo_bindings_InterfaceRequest_III == null)
				cb_encode_arrayLorg_chromium_mojo_bindings_InterfaceRequest_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_Encode_arrayLorg_chromium_mojo_bindings_InterfaceRequest_III);
			return cb_encode_arrayLorg_chromium_mojo_bindings_InterfaceRequest_III;
		}

		/// <summary>
		/// InterfaceRequest-array callback with copy-in and copy-back.
		/// </summary>
		static void n_Encode_arrayLorg_chromium_mojo_bindings_InterfaceRequest_III (IntPtr jnienv, IntPtr native__this, IntPtr native_v, int offset, int arrayNullability, int expectedLength)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed wrappers made from the Java request array.
			global::Org.Chromium.Mojo.Bindings.InterfaceRequest[] v = (global::Org.Chromium.Mojo.Bindings.InterfaceRequest[]) JNIEnv.GetArray (native_v, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Chromium.Mojo.Bindings.InterfaceRequest));
			__this.Encode (v, offset, arrayNullability, expectedLength);
			if (v != null)
				JNIEnv.CopyArray (v, native_v);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the InterfaceRequest array overload.
		/// </summary>
		static IntPtr id_encode_arrayLorg_chromium_mojo_bindings_InterfaceRequest_III;
		/// <summary>
		/// Generic array in Java, raw InterfaceRequest[] in C#; the following attribute keeps the
		/// Java type parameter.
		/// </summary>
		[Register ("encode", "([Lorg/chromium/mojo/bindings/InterfaceRequest;III)V", "GetEncode_arrayLorg_chromium_mojo_bindings_InterfaceRequest_IIIHandler")]
		[global::Java.Interop.JavaTypeParametersAttribute (new string[]{ "I extends org.chromium.mojo.bindings.Interface" })]
		public unsafe virtual void Encode (global::Org.Chromium.Mojo.Bindings.InterfaceRequest[] v, int offset, int arrayNullability, int expectedLength)
		{
			// Descriptor: an array of InterfaceRequest, then three ints.
			if (id_encode_arrayLorg_chromium_mojo_bindings_InterfaceRequest_III == IntPtr.Zero)
				id_encode_arrayLorg_chromium_mojo_bindings_InterfaceRequest_III = JNIEnv.GetMethodID (class_ref, "encode", "([Lorg/chromium/mojo/bindings/InterfaceRequest;III)V");
			// A temporary Java array holding the requests.
			IntPtr native_v = JNIEnv.NewArray (v);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_v);
				__args [1] = new JValue (offset);
				__args [2] = new JValue (arrayNullability);
				__args [3] = new JValue (expectedLength);
				// Dispatch for the request-array overload.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_encode_arrayLorg_chromium_mojo_bindings_InterfaceRequest_III, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "([Lorg/chromium/mojo/bindings/InterfaceRequest;III)V"), __args);
			} finally {
				// Only a non-null v was converted.
				if (v != null) {
					// Writes Java's elements back into v.
					JNIEnv.CopyArray (native_v, v);
					// Releases the temporary array reference.
					JNIEnv.DeleteLocalRef (native_v);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the encode(Struct, int, boolean) callback.
		/// </summary>
		static Delegate cb_encode_Lorg_chromium_mojo_bindings_Struct_IZ;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Encode(Struct, int, bool).
		/// </summary>
		static Delegate GetEncode_Lorg_chromium_mojo_bindings_Struct_IZHandler ()
		{
			if (cb_encode_Lorg_chromium_mojo_bindings_Struct_IZ == null)
				cb_encode_Lorg_chromium_mojo_bindings_Struct_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, bool>) n_Encode_Lorg_chromium_mojo_bindings_Struct_IZ);
			return cb_encode_Lorg_chromium_mojo_bindings_Struct_IZ;
		}

		/// <summary>
		/// Callback taking a Struct handle, an offset and a flag.
		/// </summary>
		static void n_Encode_Lorg_chromium_mojo_bindings_Struct_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_v, int offset, bool nullable)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Struct argument as the base Struct type, whatever its Java subclass is.
			global::Org.Chromium.Mojo.Bindings.Struct v = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Struct> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.Encode (v, offset, nullable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the Struct overload.
		/// </summary>
		static IntPtr id_encode_Lorg_chromium_mojo_bindings_Struct_IZ;
		/// <summary>
		/// Struct parameter, then int and boolean, returning void.
		/// </summary>
		[Register ("encode", "(Lorg/chromium/mojo/bindings/Struct;IZ)V", "GetEncode_Lorg_chromium_mojo_bindings_Struct_IZHandler")]
		public unsafe virtual void Encode (global::Org.Chromium.Mojo.Bindings.Struct v, int offset, bool nullable)
		{
			// Resolved once and reused by all Encoder instances.
			if (id_encode_Lorg_chromium_mojo_bindings_Struct_IZ == IntPtr.Zero)
				id_encode_Lorg_chromium_mojo_bindings_Struct_IZ = JNIEnv.GetMethodID (class_ref, "encode", "(Lorg/chromium/mojo/bindings/Struct;IZ)V");
			JValue* __args = stackalloc JValue [3];
			// The Struct's current Java handle goes in slot 0.
			__args [0] = new JValue (v);
			__args [1] = new JValue (offset);
			__args [2] = new JValue (nullable);
			// Dispatch for the Struct overload.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_encode_Lorg_chromium_mojo_bindings_Struct_IZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(Lorg/chromium/mojo/bindings/Struct;IZ)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the encode(Union, int, boolean) callback.
		/// </summary>
		static Delegate cb_encode_Lorg_chromium_mojo_bindings_Union_IZ;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Encode(Union, int, bool).
		/// </summary>
		static Delegate GetEncode_Lorg_chromium_mojo_bindings_Union_IZHandler ()
		{
			if (cb_encode_Lorg_chromium_mojo_bindings_Union_IZ == null)
				cb_encode_Lorg_chromium_mojo_bindings_Union_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, bool>) n_Encode_Lorg_chromium_mojo_bindings_Union_IZ);
			return cb_encode_Lorg_chromium_mojo_bindings_Union_IZ;
		}

		/// <summary>
		/// Callback taking a Union handle, an offset and a flag.
		/// </summary>
		static void n_Encode_Lorg_chromium_mojo_bindings_Union_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_v, int offset, bool nullable)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Union argument as the base Union type.
			global::Org.Chromium.Mojo.Bindings.Union v = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Union> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.Encode (v, offset, nullable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the Union overload.
		/// </summary>
		static IntPtr id_encode_Lorg_chromium_mojo_bindings_Union_IZ;
		/// <summary>
		/// Same shape as the Struct overload but keyed to the Union class, so each resolves its own
		/// Java method.
		/// </summary>
		[Register ("encode", "(Lorg/chromium/mojo/bindings/Union;IZ)V", "GetEncode_Lorg_chromium_mojo_bindings_Union_IZHandler")]
		public unsafe virtual void Encode (global::Org.Chromium.Mojo.Bindings.Union v, int offset, bool nullable)
		{
			// Resolved once against class_ref.
			if (id_encode_Lorg_chromium_mojo_bindings_Union_IZ == IntPtr.Zero)
				id_encode_Lorg_chromium_mojo_bindings_Union_IZ = JNIEnv.GetMethodID (class_ref, "encode", "(Lorg/chromium/mojo/bindings/Union;IZ)V");
			JValue* __args = stackalloc JValue [3];
			// The Union's Java handle is passed as-is.
			__args [0] = new JValue (v);
			__args [1] = new JValue (offset);
			__args [2] = new JValue (nullable);
			// Dispatch for the Union overload.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_encode_Lorg_chromium_mojo_bindings_Union_IZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(Lorg/chromium/mojo/bindings/Union;IZ)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the encode(short, int) callback.
		/// </summary>
		static Delegate cb_encode_SI;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Encode(short, int).
		/// </summary>
		static Delegate GetEncode_SIHandler ()
		{
			if (cb_encode_SI == null)
				cb_encode_SI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short, int>) n_Encode_SI);
			return cb_encode_SI;
		}

		/// <summary>
		/// Callback taking a 16-bit short and an offset.
		/// </summary>
		static void n_Encode_SI (IntPtr jnienv, IntPtr native__this, short v, int offset)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Encode (v, offset);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for encode with descriptor (SI)V.
		/// </summary>
		static IntPtr id_encode_SI;
		/// <summary>
		/// S is Java's 16-bit signed short, the same range as C# short: -32768 to 32767.
		/// </summary>
		[Register ("encode", "(SI)V", "GetEncode_SIHandler")]
		public unsafe virtual void Encode (short v, int offset)
		{
			// Resolved on first use only.
			if (id_encode_SI == IntPtr.Zero)
				id_encode_SI = JNIEnv.GetMethodID (class_ref, "encode", "(SI)V");
			// Two slots: the short value and the offset.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (v);
			__args [1] = new JValue (offset);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_encode_SI, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(SI)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the encode(short[], int, int, int) callback.
		/// </summary>
		static Delegate cb_encode_arraySIII;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the short-array overload.
		/// </summary>
		static Delegate GetEncode_arraySIIIHandler ()
		{
			if (cb_encode_arraySIII == null)
				cb_encode_arraySIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_Encode_arraySIII);
			return cb_encode_arraySIII;
		}

		/// <summary>
		/// Short-array callback with copy-in and copy-back.
		/// </summary>
		static void n_Encode_arraySIII (IntPtr jnienv, IntPtr native__this, IntPtr native_v, int offset, int arrayNullability, int expectedLength)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A managed short[] copy of the Java array.
			short[] v = (short[]) JNIEnv.GetArray (native_v, JniHandleOwnership.DoNotTransfer, typeof (short));
			__this.Encode (v, offset, arrayNullability, expectedLength);
			if (v != null)
				JNIEnv.CopyArray (v, native_v);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for encode with descriptor ([SIII)V.
		/// </summary>
		static IntPtr id_encode_arraySIII;
		/// <summary>
		/// A short array and three ints, returning void.
		/// </summary>
		[Register ("encode", "([SIII)V", "GetEncode_arraySIIIHandler")]
		public unsafe virtual void Encode (short[] v, int offset, int arrayNullability, int expectedLength)
		{
			// Resolved against class_ref once.
			if (id_encode_arraySIII == IntPtr.Zero)
				id_encode_arraySIII = JNIEnv.GetMethodID (class_ref, "encode", "([SIII)V");
			// A temporary Java short array holding v's values.
			IntPtr native_v = JNIEnv.NewArray (v);
			// The finally block below runs whether or not encode throws.
			try {
				// Four slots in descriptor order.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_v);
				__args [1] = new JValue (offset);
				__args [2] = new JValue (arrayNullability);
				__args [3] = new JValue (expectedLength);
				// Dispatch for the short-array overload.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_encode_arraySIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "([SIII)V"), __args);
			} finally {
				// No work for a null v.
				if (v != null) {
					// Java's shorts are written back into v.
					JNIEnv.CopyArray (native_v, v);
					// Releases the temporary short array reference.
					JNIEnv.DeleteLocalRef (native_v);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the encode(Interface, int, boolean, Interface.Manager) callback.
		/// </summary>
		static Delegate cb_encode_Lorg_chromium_mojo_bindings_Interface_IZLorg_chromium_mojo_bindings_Interface_Manager_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the four-argument interface overload.
		/// </summary>
		static Delegate GetEncode_Lorg_chromium_mojo_bindings_Interface_IZLorg_chromium_mojo_bindings_Interface_Manager_Handler ()
		{
			if (cb_encode_Lorg_chromium_mojo_bindings_Interface_IZLorg_chromium_mojo_bindings_Interface_Manager_ == null)
				cb_encode_Lorg_chromium_mojo_bindings_Interface_IZLorg_chromium_mojo_bindings_Interface_Manager_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, bool, IntPtr>) n_Encode_Lorg_chromium_mojo_bindings_Interface_IZLorg_chromium_mojo_bindings_Interface_Manager_);
			return cb_encode_Lorg_chromium_mojo_bindings_Interface_IZLorg_chromium_mojo_bindings_Interface_Manager_;
		}

		/// <summary>
		/// Callback with two object handles: the interface value and its manager. The flag and
		/// offset sit between them.
		/// </summary>
		static void n_Encode_Lorg_chromium_mojo_bindings_Interface_IZLorg_chromium_mojo_bindings_Interface_Manager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v, int offset, bool nullable, IntPtr native_manager)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value is wrapped as a plain Java.Lang.Object because the C# signature carries no
			// Interface type for the Java T.
			global::Java.Lang.Object v = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_v, JniHandleOwnership.DoNotTransfer);
			// The manager handle is wrapped as InterfaceManager, the C# name for Java's nested
			// Interface$Manager.
			global::Org.Chromium.Mojo.Bindings.InterfaceManager manager = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.InterfaceManager> (native_manager, JniHandleOwnership.DoNotTransfer);
			__this.Encode (v, offset, nullable, manager);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the interface-with-manager overload.
		/// </summary>
		static IntPtr id_encode_Lorg_chromium_mojo_bindings_Interface_IZLorg_chromium_mojo_bindings_Interface_Manager_;
		/// <summary>
		/// $ in Interface$Manager marks Manager as a class nested inside Interface. The Java
		/// parameter is T extends Interface, recorded by the attribute that follows.
		/// </summary>
		[Register ("encode", "(Lorg/chromium/mojo/bindings/Interface;IZLorg/chromium/mojo/bindings/Interface$Manager;)V", "GetEncode_Lorg_chromium_mojo_bindings_Interface_IZLorg_chromium_mojo_bindings_Interface_Manager_Handler")]
		[global::Java.Interop.JavaTypeParametersAttribute (new string[]{ "T extends org.chromium.mojo.bindings.Interface" })]
		public unsafe virtual void Encode (global::Java.Lang.Object v, int offset, bool nullable, global::Org.Chromium.Mojo.Bindings.InterfaceManager manager)
		{
			// Resolved once; the descriptor includes both object parameter types.
			if (id_encode_Lorg_chromium_mojo_bindings_Interface_IZLorg_chromium_mojo_bindings_Interface_Manager_ == IntPtr.Zero)
				id_encode_Lorg_chromium_mojo_bindings_Interface_IZLorg_chromium_mojo_bindings_Interface_Manager_ = JNIEnv.GetMethodID (class_ref, "encode", "(Lorg/chromium/mojo/bindings/Interface;IZLorg/chromium/mojo/bindings/Interface$Manager;)V");
			// Creates a new local reference for v because it is typed as Java.Lang.Object; it is
			// released in the finally block.
			IntPtr native_v = JNIEnv.ToLocalJniHandle (v);
			// The try/finally ensures native_v is deleted even on a throw.
			try {
				// Five Java parameter positions are not needed here; four slots hold value,
				// offset, flag and manager.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_v);
				__args [1] = new JValue (offset);
				__args [2] = new JValue (nullable);
				// The manager is passed by its existing handle, so only v's reference needs
				// cleanup.
				__args [3] = new JValue (manager);
				// Dispatch for the interface overload.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_encode_Lorg_chromium_mojo_bindings_Interface_IZLorg_chromium_mojo_bindings_Interface_Manager_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(Lorg/chromium/mojo/bindings/Interface;IZLorg/chromium/mojo/bindings/Interface$Manager;)V"), __args);
			} finally {
				// Release is unconditional, since ToLocalJniHandle created a reference that this
				// method owns.
				JNIEnv.DeleteLocalRef (native_v);
			}
		}

		/// <summary>
		/// Delegate cache for the interface-array-with-manager callback.
		/// </summary>
		static Delegate cb_encode_arrayLorg_chromium_mojo_bindings_Interface_IIILorg_chromium_mojo_bindings_Interface_Manager_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the interface-array overload.
		/// </summary>
		static Delegate GetEncode_arrayLorg_chromium_mojo_bindings_Interface_IIILorg_chromium_mojo_bindings_Interface_Manager_Handler ()
		{
			if (cb_encode_arrayLorg_chromium_mojo_bindings_Interface_IIILorg_chromium_mojo_bindings_Interface_Manager_ == null)
				cb_encode_arrayLorg_chromium_mojo_bindings_Interface_IIILorg_chromium_mojo_bindings_Interface_Manager_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, IntPtr>) n_Encode_arrayLorg_chromium_mojo_bindings_Interface_IIILorg_chromium_mojo_bindings_Interface_Manager_);
			return cb_encode_arrayLorg_chromium_mojo_bindings_Interface_IIILorg_chromium_mojo_bindings_Interface_Manager_;
		}

		/// <summary>
		/// Callback with an array handle, three ints and a manager handle.
		/// </summary>
		static void n_Encode_arrayLorg_chromium_mojo_bindings_Interface_IIILorg_chromium_mojo_bindings_Interface_Manager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v, int offset, int arrayNullability, int expectedLength, IntPtr native_manager)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A managed Java.Lang.Object[] copy of the Java interface array.
			global::Java.Lang.Object[] v = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_v, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			// The shared manager is wrapped once for the whole array.
			global::Org.Chromium.Mojo.Bindings.InterfaceManager manager = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.InterfaceManager> (native_manager, JniHandleOwnership.DoNotTransfer);
			// The override receives the copied array and the manager.
			__this.Encode (v, offset, arrayNullability, expectedLength, manager);
			// Writes the managed elements back into the Java array.
			if (v != null)
				JNIEnv.CopyArray (v, native_v);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the interface-array overload.
		/// </summary>
		static IntPtr id_encode_arrayLorg_chromium_mojo_bindings_Interface_IIILorg_chromium_mojo_bindings_Interface_Manager_;
		/// <summary>
		/// An array of Interface, three ints and an Interface$Manager, returning void; T is
		/// recorded by the next attribute.
		/// </summary>
		[Register ("encode", "([Lorg/chromium/mojo/bindings/Interface;IIILorg/chromium/mojo/bindings/Interface$Manager;)V", "GetEncode_arrayLorg_chromium_mojo_bindings_Interface_IIILorg_chromium_mojo_bindings_Interface_Manager_Handler")]
		[global::Java.Interop.JavaTypeParametersAttribute (new string[]{ "T extends org.chromium.mojo.bindings.Interface" })]
		public unsafe virtual void Encode (global::Java.Lang.Object[] v, int offset, int arrayNullability, int expectedLength, global::Org.Chromium.Mojo.Bindings.InterfaceManager manager)
		{
			// Resolved once by full descriptor.
			if (id_encode_arrayLorg_chromium_mojo_bindings_Interface_IIILorg_chromium_mojo_bindings_Interface_Manager_ == IntPtr.Zero)
				id_encode_arrayLorg_chromium_mojo_bindings_Interface_IIILorg_chromium_mojo_bindings_Interface_Manager_ = JNIEnv.GetMethodID (class_ref, "encode", "([Lorg/chromium/mojo/bindings/Interface;IIILorg/chromium/mojo/bindings/Interface$Manager;)V");
			// A temporary Java object array built from v's elements.
			IntPtr native_v = JNIEnv.NewArray (v);
			try {
				// Five slots, the most of any member here: array, offset, arrayNullability,
				// expectedLength, manager.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_v);
				__args [1] = new JValue (offset);
				__args [2] = new JValue (arrayNullability);
				__args [3] = new JValue (expectedLength);
				// The manager goes last, matching its position in the descriptor.
				__args [4] = new JValue (manager);
				// Dispatch for the interface-array overload.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_encode_arrayLorg_chromium_mojo_bindings_Interface_IIILorg_chromium_mojo_bindings_Interface_Manager_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "([Lorg/chromium/mojo/bindings/Interface;IIILorg/chromium/mojo/bindings/Interface$Manager;)V"), __args);
			} finally {
				// Copy-back and release happen only for a non-null v.
				if (v != null) {
					// Elements of v are replaced by wrappers for Java's current array contents.
					JNIEnv.CopyArray (native_v, v);
					// Releases the temporary interface array reference.
					JNIEnv.DeleteLocalRef (native_v);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the encodeInvalidHandle callback.
		/// </summary>
		static Delegate cb_encodeInvalidHandle_IZ;
#pragma warning disable 0169
		/// <summary>
		/// Connector for EncodeInvalidHandle.
		/// </summary>
		static Delegate GetEncodeInvalidHandle_IZHandler ()
		{
			if (cb_encodeInvalidHandle_IZ == null)
				cb_encodeInvalidHandle_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool>) n_EncodeInvalidHandle_IZ);
			return cb_encodeInvalidHandle_IZ;
		}

		/// <summary>
		/// Callback with no value argument, only the offset and the flag.
		/// </summary>
		static void n_EncodeInvalidHandle_IZ (IntPtr jnienv, IntPtr native__this, int offset, bool nullable)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EncodeInvalidHandle (offset, nullable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for encodeInvalidHandle with descriptor (IZ)V.
		/// </summary>
		static IntPtr id_encodeInvalidHandle_IZ;
		/// <summary>
		/// A Java method distinct from encode, so it has its own name as well as its own
		/// descriptor.
		/// </summary>
		[Register ("encodeInvalidHandle", "(IZ)V", "GetEncodeInvalidHandle_IZHandler")]
		public unsafe virtual void EncodeInvalidHandle (int offset, bool nullable)
		{
			// Resolved once against class_ref.
			if (id_encodeInvalidHandle_IZ == IntPtr.Zero)
				id_encodeInvalidHandle_IZ = JNIEnv.GetMethodID (class_ref, "encodeInvalidHandle", "(IZ)V");
			// Offset in slot 0, flag in slot 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (offset);
			__args [1] = new JValue (nullable);
			// Dispatch for EncodeInvalidHandle.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_encodeInvalidHandle_IZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encodeInvalidHandle", "(IZ)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the encodeNullPointer callback.
		/// </summary>
		static Delegate cb_encodeNullPointer_IZ;
#pragma warning disable 0169
		/// <summary>
		/// Connector for EncodeNullPointer.
		/// </summary>
		static Delegate GetEncodeNullPointer_IZHandler ()
		{
			if (cb_encodeNullPointer_IZ == null)
				cb_encodeNullPointer_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool>) n_EncodeNullPointer_IZ);
			return cb_encodeNullPointer_IZ;
		}

		/// <summary>
		/// Callback taking only the offset and the flag.
		/// </summary>
		static void n_EncodeNullPointer_IZ (IntPtr jnienv, IntPtr native__this, int offset, bool nullable)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EncodeNullPointer (offset, nullable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for encodeNullPointer.
		/// </summary>
		static IntPtr id_encodeNullPointer_IZ;
		/// <summary>
		/// Shares the (IZ)V shape with encodeInvalidHandle; only the method name tells them apart.
		/// </summary>
		[Register ("encodeNullPointer", "(IZ)V", "GetEncodeNullPointer_IZHandler")]
		public unsafe virtual void EncodeNullPointer (int offset, bool nullable)
		{
			// Looked up by name, so the two IZ methods never share a cached ID.
			if (id_encodeNullPointer_IZ == IntPtr.Zero)
				id_encodeNullPointer_IZ = JNIEnv.GetMethodID (class_ref, "encodeNullPointer", "(IZ)V");
			// Offset then flag, in descriptor order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (offset);
			__args [1] = new JValue (nullable);
			// Dispatch for EncodeNullPointer.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_encodeNullPointer_IZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encodeNullPointer", "(IZ)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the encodePointerArray callback, which returns a value.
		/// </summary>
		static Delegate cb_encodePointerArray_III;
#pragma warning disable 0169
		/// <summary>
		/// Connector for EncodePointerArray.
		/// </summary>
		static Delegate GetEncodePointerArray_IIIHandler ()
		{
			// Func rather than Action, because the Java method returns an Encoder handle.
			if (cb_encodePointerArray_III == null)
				cb_encodePointerArray_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_EncodePointerArray_III);
			return cb_encodePointerArray_III;
		}

		/// <summary>
		/// Runs the managed override and hands its Encoder result back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_EncodePointerArray_III (IntPtr jnienv, IntPtr native__this, int length, int offset, int expectedLength)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The local reference belongs to Java once returned, so it is not deleted here.
			return JNIEnv.ToLocalJniHandle (__this.EncodePointerArray (length, offset, expectedLength));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for encodePointerArray.
		/// </summary>
		static IntPtr id_encodePointerArray_III;
		/// <summary>
		/// (III) takes length, offset and expectedLength; the result is another Encoder.
		/// </summary>
		[Register ("encodePointerArray", "(III)Lorg/chromium/mojo/bindings/Encoder;", "GetEncodePointerArray_IIIHandler")]
		public unsafe virtual global::Org.Chromium.Mojo.Bindings.Encoder EncodePointerArray (int length, int offset, int expectedLength)
		{
			// Resolved once against class_ref.
			if (id_encodePointerArray_III == IntPtr.Zero)
				id_encodePointerArray_III = JNIEnv.GetMethodID (class_ref, "encodePointerArray", "(III)Lorg/chromium/mojo/bindings/Encoder;");
			// Three int slots in the order length, offset, expectedLength.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (length);
			__args [1] = new JValue (offset);
			__args [2] = new JValue (expectedLength);
			// The returned local reference is owned by the new wrapper through TransferLocalRef.
			// The result can then be used for further Encode calls with the same dispatch rules.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (JNIEnv.CallObjectMethod  (Handle, id_encodePointerArray_III, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encodePointerArray", "(III)Lorg/chromium/mojo/bindings/Encoder;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the encodeUnionArray callback.
		/// </summary>
		static Delegate cb_encodeUnionArray_III;
#pragma warning disable 0169
		/// <summary>
		/// Connector for EncodeUnionArray.
		/// </summary>
		static Delegate GetEncodeUnionArray_IIIHandler ()
		{
			// Returns an IntPtr because the Java method yields an Encoder.
			if (cb_encodeUnionArray_III == null)
				cb_encodeUnionArray_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_EncodeUnionArray_III);
			return cb_encodeUnionArray_III;
		}

		/// <summary>
		/// Forwards the three ints to the managed override and returns its Encoder to Java.
		/// </summary>
		static IntPtr n_EncodeUnionArray_III (IntPtr jnienv, IntPtr native__this, int length, int offset, int expectedLength)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Encoder result into a handle Java can use.
			return JNIEnv.ToLocalJniHandle (__this.EncodeUnionArray (length, offset, expectedLength));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for encodeUnionArray.
		/// </summary>
		static IntPtr id_encodeUnionArray_III;
		/// <summary>
		/// Same (III) shape and Encoder result as encodePointerArray, but a separate Java method.
		/// </summary>
		[Register ("encodeUnionArray", "(III)Lorg/chromium/mojo/bindings/Encoder;", "GetEncodeUnionArray_IIIHandler")]
		public unsafe virtual global::Org.Chromium.Mojo.Bindings.Encoder EncodeUnionArray (int length, int offset, int expectedLength)
		{
			// Resolved by name, so its ID stays separate from encodePointerArray's.
			if (id_encodeUnionArray_III == IntPtr.Zero)
				id_encodeUnionArray_III = JNIEnv.GetMethodID (class_ref, "encodeUnionArray", "(III)Lorg/chromium/mojo/bindings/Encoder;");
			// length, offset and expectedLength, in that order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (length);
			__args [1] = new JValue (offset);
			__args [2] = new JValue (expectedLength);
			// The wrapper takes ownership of the returned reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (JNIEnv.CallObjectMethod  (Handle, id_encodeUnionArray_III, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encodeUnionArray", "(III)Lorg/chromium/mojo/bindings/Encoder;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the encoderForMap callback.
		/// </summary>
		static Delegate cb_encoderForMap_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for EncoderForMap.
		/// </summary>
		static Delegate GetEncoderForMap_IHandler ()
		{
			if (cb_encoderForMap_I == null)
				cb_encoderForMap_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_EncoderForMap_I);
			return cb_encoderForMap_I;
		}

		/// <summary>
		/// Takes only an offset and returns the override's Encoder to Java.
		/// </summary>
		static IntPtr n_EncoderForMap_I (IntPtr jnienv, IntPtr native__this, int offset)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a fresh local reference to the managed result's Java object.
			return JNIEnv.ToLocalJniHandle (__this.EncoderForMap (offset));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for encoderForMap.
		/// </summary>
		static IntPtr id_encoderForMap_I;
		/// <summary>
		/// (I) takes one int offset; the result is an Encoder.
		/// </summary>
		[Register ("encoderForMap", "(I)Lorg/chromium/mojo/bindings/Encoder;", "GetEncoderForMap_IHandler")]
		public unsafe virtual global::Org.Chromium.Mojo.Bindings.Encoder EncoderForMap (int offset)
		{
			// Resolved once against class_ref.
			if (id_encoderForMap_I == IntPtr.Zero)
				id_encoderForMap_I = JNIEnv.GetMethodID (class_ref, "encoderForMap", "(I)Lorg/chromium/mojo/bindings/Encoder;");
			// A single slot holds the offset.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (offset);
			// Dispatch and ownership follow the other Encoder-returning members.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (JNIEnv.CallObjectMethod  (Handle, id_encoderForMap_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encoderForMap", "(I)Lorg/chromium/mojo/bindings/Encoder;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the encoderForUnionPointer callback.
		/// </summary>
		static Delegate cb_encoderForUnionPointer_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for EncoderForUnionPointer.
		/// </summary>
		static Delegate GetEncoderForUnionPointer_IHandler ()
		{
			if (cb_encoderForUnionPointer_I == null)
				cb_encoderForUnionPointer_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_EncoderForUnionPointer_I);
			return cb_encoderForUnionPointer_I;
		}

		/// <summary>
		/// Offset-only callback returning an Encoder handle.
		/// </summary>
		static IntPtr n_EncoderForUnionPointer_I (IntPtr jnienv, IntPtr native__this, int offset)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the override's result for Java.
			return JNIEnv.ToLocalJniHandle (__this.EncoderForUnionPointer (offset));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for encoderForUnionPointer.
		/// </summary>
		static IntPtr id_encoderForUnionPointer_I;
		/// <summary>
		/// The same (I) shape as encoderForMap, kept apart by its Java name.
		/// </summary>
		[Register ("encoderForUnionPointer", "(I)Lorg/chromium/mojo/bindings/Encoder;", "GetEncoderForUnionPointer_IHandler")]
		public unsafe virtual global::Org.Chromium.Mojo.Bindings.Encoder EncoderForUnionPointer (int offset)
		{
			// Resolved once against class_ref.
			if (id_encoderForUnionPointer_I == IntPtr.Zero)
				id_encoderForUnionPointer_I = JNIEnv.GetMethodID (class_ref, "encoderForUnionPointer", "(I)Lorg/chromium/mojo/bindings/Encoder;");
			// One slot for the offset.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (offset);
			// The returned Encoder reference is owned by the new wrapper.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (JNIEnv.CallObjectMethod  (Handle, id_encoderForUnionPointer_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encoderForUnionPointer", "(I)Lorg/chromium/mojo/bindings/Encoder;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the getEncoderAtDataOffset callback.
		/// </summary>
		static Delegate cb_getEncoderAtDataOffset_Lorg_chromium_mojo_bindings_DataHeader_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for GetEncoderAtDataOffset.
		/// </summary>
		static Delegate GetGetEncoderAtDataOffset_Lorg_chromium_mojo_bindings_DataHeader_Handler ()
		{
			if (cb_getEncoderAtDataOffset_Lorg_chromium_mojo_bindings_DataHeader_ == null)
				cb_getEncoderAtDataOffset_Lorg_chromium_mojo_bindings_DataHeader_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEncoderAtDataOffset_Lorg_chromium_mojo_bindings_DataHeader_);
			return cb_getEncoderAtDataOffset_Lorg_chromium_mojo_bindings_DataHeader_;
		}

		/// <summary>
		/// Takes a DataHeader handle and returns the override's Encoder to Java.
		/// </summary>
		static IntPtr n_GetEncoderAtDataOffset_Lorg_chromium_mojo_bindings_DataHeader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataHeader)
		{
			global::Org.Chromium.Mojo.Bindings.Encoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the header argument without owning its reference.
			global::Org.Chromium.Mojo.Bindings.DataHeader dataHeader = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.DataHeader> (native_dataHeader, JniHandleOwnership.DoNotTransfer);
			// The returned Encoder becomes a new local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.GetEncoderAtDataOffset (dataHeader));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getEncoderAtDataOffset.
		/// </summary>
		static IntPtr id_getEncoderAtDataOffset_Lorg_chromium_mojo_bindings_DataHeader_;
		/// <summary>Java docs for <code>Encoder.getEncoderAtDataOffset(org.chromium.mojo.bindings.DataHeader)</code></summary>
		/// <java-name>
		/// getEncoderAtDataOffset
		/// </java-name>
		[Register ("getEncoderAtDataOffset", "(Lorg/chromium/mojo/bindings/DataHeader;)Lorg/chromium/mojo/bindings/Encoder;", "GetGetEncoderAtDataOffset_Lorg_chromium_mojo_bindings_DataHeader_Handler")]
		public unsafe virtual global::Org.Chromium.Mojo.Bindings.Encoder GetEncoderAtDataOffset (global::Org.Chromium.Mojo.Bindings.DataHeader dataHeader)
		{
			// The descriptor has one DataHeader parameter and an Encoder result.
			if (id_getEncoderAtDataOffset_Lorg_chromium_mojo_bindings_DataHeader_ == IntPtr.Zero)
				id_getEncoderAtDataOffset_Lorg_chromium_mojo_bindings_DataHeader_ = JNIEnv.GetMethodID (class_ref, "getEncoderAtDataOffset", "(Lorg/chromium/mojo/bindings/DataHeader;)Lorg/chromium/mojo/bindings/Encoder;");
			// One slot for the header.
			JValue* __args = stackalloc JValue [1];
			// The header's existing Java handle is passed, so no reference needs releasing
			// afterwards.
			__args [0] = new JValue (dataHeader);
			// Dispatch for GetEncoderAtDataOffset; the result wrapper owns the returned local
			// reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (JNIEnv.CallObjectMethod  (Handle, id_getEncoderAtDataOffset_Lorg_chromium_mojo_bindings_DataHeader_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Encoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEncoderAtDataOffset", "(Lorg/chromium/mojo/bindings/DataHeader;)Lorg/chromium/mojo/bindings/Encoder;"), __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
