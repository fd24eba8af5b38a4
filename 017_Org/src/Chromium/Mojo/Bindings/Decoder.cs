/*
 * Wraps the Java class org.chromium.mojo.bindings.Decoder and its nested Validator so C# code can
 * call them over JNI, and so a C# subclass of Decoder can override the read methods when Java
 * calls them. Each Java method gets three things: a cached method ID, a public C# method that
 * packs its arguments into a stack JValue array and calls Java, and a static n_ callback with a
 * lazily built delegate that Java reaches when a managed subclass overrides the method. All these
 * members share one Java class reference through class_ref, looked up on first use. A Decoder is
 * built from a Message, or wrapped by the runtime around an existing Java object, while Validator
 * can only be wrapped.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Org.Chromium.Mojo.Bindings {
	/// <summary>
	/// Binds this type to the Java class by its JNI name, with slashes in place of package dots.
	/// DoNotGenerateAcw keeps the Android build from emitting a Java peer class for this type,
	/// because the named Java class already exists and serves as the peer.
	/// </summary>
	[global::Android.Runtime.Register ("org/chromium/mojo/bindings/Decoder", DoNotGenerateAcw=true)]
	public class Decoder : global::Java.Lang.Object {
		/// <summary>
		/// Starts as IntPtr.Zero and is filled by FindClass through the ref argument, so the class
		/// lookup runs on first use only.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Returns the cached class reference after the first call; every method ID below
				// is resolved against this one reference.
				return JNIEnv.FindClass ("org/chromium/mojo/bindings/Decoder", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType: the runtime and the read methods use it as the Java class
		/// whose own implementation a nonvirtual call must reach.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each read method compares GetType() with this value. Equal means a plain Decoder.
		/// Unequal means a managed subclass, whose overrides must not be re-entered when it calls
		/// the base method.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Decoder); }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer says whether the wrapper takes over the given
		/// JNI reference (TransferLocalRef) or leaves it with the caller (DoNotTransfer). GetObject
		/// uses this path when it needs a new wrapper for a Java Decoder.
		/// </summary>
		protected Decoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java constructor, looked up on the first plain Decoder construction and
		/// reused after that.
		/// </summary>
		static IntPtr id_ctor_Lorg_chromium_mojo_bindings_Message_;
		/// <summary>
		/// In JNI notation, (Lorg/chromium/mojo/bindings/Message;)V is a constructor taking one
		/// Message and returning void.
		/// </summary>
		[Register (".ctor", "(Lorg/chromium/mojo/bindings/Message;)V", "")]
		public unsafe Decoder (global::Org.Chromium.Mojo.Bindings.Message message)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when this managed object is being made for a Java instance
			// that exists already; creating a second Java object then would leave the first
			// without its peer, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// One JValue slot for the single Message argument. stackalloc memory lasts until the
			// constructor returns, which covers the synchronous JNI calls below.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (message);
			// A managed subclass needs a Java object of its own Java peer class, not of Decoder.
			// The runtime maps GetType() to that class, so this path goes by type and signature
			// instead of the cached Decoder constructor ID.
			if (GetType () != typeof (Decoder)) {
				// StartCreateInstance allocates the Java object without running its constructor.
				// SetHandle binds it to this managed object before the constructor runs, so calls
				// the Java constructor makes into overridden methods already find their peer.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/chromium/mojo/bindings/Message;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the Message argument on the object allocated
				// above, then returns without touching the Decoder-only path.
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/chromium/mojo/bindings/Message;)V", __args);
				return;
			}

			// Plain Decoder path: the <init> method ID is resolved once against class_ref and kept
			// in the static field.
			if (id_ctor_Lorg_chromium_mojo_bindings_Message_ == IntPtr.Zero)
				id_ctor_Lorg_chromium_mojo_bindings_Message_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/chromium/mojo/bindings/Message;)V");
			// TransferLocalRef lets SetHandle take over the local reference returned by
			// allocation, so the wrapper owns it from here on.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_chromium_mojo_bindings_Message_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Same two-step order as the subclass path: allocate and bind first, then run the
			// constructor with the cached ID.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_chromium_mojo_bindings_Message_, __args);
		}


		/// <summary>
		/// Cached delegate for the Java-to-managed path of decoderForSerializedUnion; null until
		/// the handler below first runs.
		/// </summary>
		static Delegate cb_decoderForSerializedUnion;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on DecoderForSerializedUnion, so
		/// the runtime calls it when it registers native methods for a managed subclass that
		/// overrides that method. JNINativeWrapper.CreateDelegate wraps n_DecoderForSerializedUnion
		/// in managed exception handling before Java can call it.
		/// </summary>
		static Delegate GetDecoderForSerializedUnionHandler ()
		{
			if (cb_decoderForSerializedUnion == null)
				cb_decoderForSerializedUnion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DecoderForSerializedUnion);
			return cb_decoderForSerializedUnion;
		}

		/// <summary>
		/// Java calls this with its JNIEnv and the Java object. GetObject with DoNotTransfer finds
		/// the managed peer without taking the caller's reference. The virtual call reaches the
		/// managed override, and ToLocalJniHandle turns the returned Decoder into a new local
		/// reference for Java.
		/// </summary>
		static IntPtr n_DecoderForSerializedUnion (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DecoderForSerializedUnion ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for decoderForSerializedUnion; IntPtr.Zero means not looked up yet.
		/// </summary>
		static IntPtr id_decoderForSerializedUnion;
		/// <summary>
		/// ()Lorg/chromium/mojo/bindings/Decoder; means no arguments and a Decoder result. The
		/// third argument names the handler used for overrides.
		/// </summary>
		[Register ("decoderForSerializedUnion", "()Lorg/chromium/mojo/bindings/Decoder;", "GetDecoderForSerializedUnionHandler")]
		public virtual unsafe global::Org.Chromium.Mojo.Bindings.Decoder DecoderForSerializedUnion ()
		{
			// Resolved once against class_ref. Only the plain Decoder branch below uses the cached
			// value.
			if (id_decoderForSerializedUnion == IntPtr.Zero)
				id_decoderForSerializedUnion = JNIEnv.GetMethodID (class_ref, "decoderForSerializedUnion", "()Lorg/chromium/mojo/bindings/Decoder;");
			// For a plain Decoder a virtual JNI call is enough. For a subclass, the call goes
			// nonvirtually to Decoder's own Java method. That way a C# override that calls
			// base.DecoderForSerializedUnion() runs the Java implementation instead of being
			// dispatched back to itself without end. This branch looks its method ID up on every
			// call.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Decoder> (JNIEnv.CallObjectMethod  (Handle, id_decoderForSerializedUnion), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Decoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decoderForSerializedUnion", "()Lorg/chromium/mojo/bindings/Decoder;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for Java calls into an overriding ReadAndValidateDataHeader.
		/// </summary>
		static Delegate cb_readAndValidateDataHeader_arrayLorg_chromium_mojo_bindings_DataHeader_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate on first request and returns the same instance on every
		/// later request.
		/// </summary>
		static Delegate GetReadAndValidateDataHeader_arrayLorg_chromium_mojo_bindings_DataHeader_Handler ()
		{
			if (cb_readAndValidateDataHeader_arrayLorg_chromium_mojo_bindings_DataHeader_ == null)
				cb_readAndValidateDataHeader_arrayLorg_chromium_mojo_bindings_DataHeader_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadAndValidateDataHeader_arrayLorg_chromium_mojo_bindings_DataHeader_);
			return cb_readAndValidateDataHeader_arrayLorg_chromium_mojo_bindings_DataHeader_;
		}

		/// <summary>
		/// Array arguments cannot be passed by reference across JNI, so this callback works on a
		/// managed copy of the Java array and writes its elements back afterwards.
		/// </summary>
		static IntPtr n_ReadAndValidateDataHeader_arrayLorg_chromium_mojo_bindings_DataHeader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_versionArray)
		{
			// DoNotTransfer: the Java caller still owns native__this, so the managed peer must not
			// delete it.
			global::Org.Chromium.Mojo.Bindings.Decoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies each Java element into a new managed DataHeader array without taking
			// the caller's array reference.
			global::Org.Chromium.Mojo.Bindings.DataHeader[] versionArray = (global::Org.Chromium.Mojo.Bindings.DataHeader[]) JNIEnv.GetArray (native_versionArray, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Chromium.Mojo.Bindings.DataHeader));
			// The DataHeader the override returns goes back to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReadAndValidateDataHeader (versionArray));
			// The copy-back runs only for a non-null managed array, so element changes made by the
			// override show up in the Java caller's array.
			if (versionArray != null)
				JNIEnv.CopyArray (versionArray, native_versionArray);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readAndValidateDataHeader.
		/// </summary>
		static IntPtr id_readAndValidateDataHeader_arrayLorg_chromium_mojo_bindings_DataHeader_;
		/// <summary>
		/// ([Lorg/chromium/mojo/bindings/DataHeader;)Lorg/chromium/mojo/bindings/DataHeader; means
		/// one DataHeader array in and one DataHeader out.
		/// </summary>
		[Register ("readAndValidateDataHeader", "([Lorg/chromium/mojo/bindings/DataHeader;)Lorg/chromium/mojo/bindings/DataHeader;", "GetReadAndValidateDataHeader_arrayLorg_chromium_mojo_bindings_DataHeader_Handler")]
		public virtual unsafe global::Org.Chromium.Mojo.Bindings.DataHeader ReadAndValidateDataHeader (global::Org.Chromium.Mojo.Bindings.DataHeader[] versionArray)
		{
			if (id_readAndValidateDataHeader_arrayLorg_chromium_mojo_bindings_DataHeader_ == IntPtr.Zero)
				id_readAndValidateDataHeader_arrayLorg_chromium_mojo_bindings_DataHeader_ = JNIEnv.GetMethodID (class_ref, "readAndValidateDataHeader", "([Lorg/chromium/mojo/bindings/DataHeader;)Lorg/chromium/mojo/bindings/DataHeader;");
			// NewArray makes a Java copy of versionArray. Java works on that copy, so its element
			// changes reach the caller only through the copy-back in the finally block.
			IntPtr native_versionArray = JNIEnv.NewArray (versionArray);
			// The try block keeps the Java array's local reference from outliving the call even if
			// the JNI call throws.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_versionArray);
				// Same dispatch rule as the other read methods: a virtual call for a plain
				// Decoder, a nonvirtual call to Decoder's own Java method for a subclass.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.DataHeader> (JNIEnv.CallObjectMethod  (Handle, id_readAndValidateDataHeader_arrayLorg_chromium_mojo_bindings_DataHeader_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.DataHeader> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readAndValidateDataHeader", "([Lorg/chromium/mojo/bindings/DataHeader;)Lorg/chromium/mojo/bindings/DataHeader;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on both return and throw. Java's element changes are copied into
				// versionArray, then the local array reference is deleted. Both steps depend on
				// versionArray being non-null.
				if (versionArray != null) {
					JNIEnv.CopyArray (native_versionArray, versionArray);
					JNIEnv.DeleteLocalRef (native_versionArray);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the override path of readAssociatedInterfaceRequestNotSupported.
		/// </summary>
		static Delegate cb_readAssociatedInterfaceRequestNotSupported_IZ;
#pragma warning disable 0169
		static Delegate GetReadAssociatedInterfaceRequestNotSupported_IZHandler ()
		{
			// Lazily created: a Func taking JNIEnv, object, int and bool and returning a JNI
			// reference, matching the Java signature.
			if (cb_readAssociatedInterfaceRequestNotSupported_IZ == null)
				cb_readAssociatedInterfaceRequestNotSupported_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, IntPtr>) n_ReadAssociatedInterfaceRequestNotSupported_IZ);
			return cb_readAssociatedInterfaceRequestNotSupported_IZ;
		}

		/// <summary>
		/// Forwards offset and nullable unchanged to the managed override and hands its result back
		/// as a local reference.
		/// </summary>
		static IntPtr n_ReadAssociatedInterfaceRequestNotSupported_IZ (IntPtr jnienv, IntPtr native__this, int offset, bool nullable)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadAssociatedInterfaceRequestNotSupported (offset, nullable));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readAssociatedInterfaceRequestNotSupported.
		/// </summary>
		static IntPtr id_readAssociatedInterfaceRequestNotSupported_IZ;
		/// <summary>
		/// (IZ)L...AssociatedInterfaceRequestNotSupported; means an int and a Java boolean in, one
		/// object out.
		/// </summary>
		[Register ("readAssociatedInterfaceRequestNotSupported", "(IZ)Lorg/chromium/mojo/bindings/AssociatedInterfaceRequestNotSupported;", "GetReadAssociatedInterfaceRequestNotSupported_IZHandler")]
		public virtual unsafe global::Org.Chromium.Mojo.Bindings.AssociatedInterfaceRequestNotSupported ReadAssociatedInterfaceRequestNotSupported (int offset, bool nullable)
		{
			if (id_readAssociatedInterfaceRequestNotSupported_IZ == IntPtr.Zero)
				id_readAssociatedInterfaceRequestNotSupported_IZ = JNIEnv.GetMethodID (class_ref, "readAssociatedInterfaceRequestNotSupported", "(IZ)Lorg/chromium/mojo/bindings/AssociatedInterfaceRequestNotSupported;");
			// offset and nullable fill the JValue slots in Java signature order. Both are plain
			// JValues, so swapping them would not be caught when compiling.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (offset);
			__args [1] = new JValue (nullable);
			// GetObject with TransferLocalRef wraps the returned Java object and releases the
			// local reference the call produced.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.AssociatedInterfaceRequestNotSupported> (JNIEnv.CallObjectMethod  (Handle, id_readAssociatedInterfaceRequestNotSupported_IZ, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.AssociatedInterfaceRequestNotSupported> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readAssociatedInterfaceRequestNotSupported", "(IZ)Lorg/chromium/mojo/bindings/AssociatedInterfaceRequestNotSupported;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the override path of the array form
		/// readAssociatedInterfaceRequestNotSupporteds.
		/// </summary>
		static Delegate cb_readAssociatedInterfaceRequestNotSupporteds_III;
#pragma warning disable 0169
		static Delegate GetReadAssociatedInterfaceRequestNotSupporteds_IIIHandler ()
		{
			if (cb_readAssociatedInterfaceRequestNotSupporteds_III == null)
				cb_readAssociatedInterfaceRequestNotSupporteds_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_ReadAssociatedInterfaceRequestNotSupporteds_III);
			return cb_readAssociatedInterfaceRequestNotSupporteds_III;
		}

		/// <summary>
		/// NewArray turns the managed array returned by the override into a new Java array that
		/// becomes the callback's result.
		/// </summary>
		static IntPtr n_ReadAssociatedInterfaceRequestNotSupporteds_III (IntPtr jnienv, IntPtr native__this, int offset, int arrayNullability, int expectedLength)
		{
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadAssociatedInterfaceRequestNotSupporteds (offset, arrayNullability, expectedLength));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readAssociatedInterfaceRequestNotSupporteds.
		/// </summary>
		static IntPtr id_readAssociatedInterfaceRequestNotSupporteds_III;
		/// <summary>
		/// (III)[L...; means three ints in (offset, arrayNullability, expectedLength) and an array
		/// of AssociatedInterfaceRequestNotSupported out.
		/// </summary>
		[Register ("readAssociatedInterfaceRequestNotSupporteds", "(III)[Lorg/chromium/mojo/bindings/AssociatedInterfaceRequestNotSupported;", "GetReadAssociatedInterfaceRequestNotSupporteds_IIIHandler")]
		public virtual unsafe global::Org.Chromium.Mojo.Bindings.AssociatedInterfaceRequestNotSupported[] ReadAssociatedInterfaceRequestNotSupporteds (int offset, int arrayNullability, int expectedLength)
		{
			if (id_readAssociatedInterfaceRequestNotSupporteds_III == IntPtr.Zero)
				id_readAssociatedInterfaceRequestNotSupporteds_III = JNIEnv.GetMethodID (class_ref, "readAssociatedInterfaceRequestNotSupporteds", "(III)[Lorg/chromium/mojo/bindings/AssociatedInterfaceRequestNotSupported;");
			// Three slots in signature order: offset, then arrayNullability, then expectedLength.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (offset);
			__args [1] = new JValue (arrayNullability);
			__args [2] = new JValue (expectedLength);
			// GetArray with TransferLocalRef copies the returned Java array into a new managed
			// array of the given element type and releases the call's local reference.
			if (GetType () == ThresholdType)
				return (global::Org.Chromium.Mojo.Bindings.AssociatedInterfaceRequestNotSupported[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_readAssociatedInterfaceRequestNotSupporteds_III, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Chromium.Mojo.Bindings.AssociatedInterfaceRequestNotSupported));
			else
				return (global::Org.Chromium.Mojo.Bindings.AssociatedInterfaceRequestNotSupported[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readAssociatedInterfaceRequestNotSupporteds", "(III)[Lorg/chromium/mojo/bindings/AssociatedInterfaceRequestNotSupported;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Chromium.Mojo.Bindings.AssociatedInterfaceRequestNotSupported));
		}

		/// <summary>
		/// Cached delegate for the override path of readAssociatedServiceInterfaceNotSupported.
		/// </summary>
		static Delegate cb_readAssociatedServiceInterfaceNotSupported_IZ;
#pragma warning disable 0169
		static Delegate GetReadAssociatedServiceInterfaceNotSupported_IZHandler ()
		{
			if (cb_readAssociatedServiceInterfaceNotSupported_IZ == null)
				cb_readAssociatedServiceInterfaceNotSupported_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, IntPtr>) n_ReadAssociatedServiceInterfaceNotSupported_IZ);
			return cb_readAssociatedServiceInterfaceNotSupported_IZ;
		}

		/// <summary>
		/// Same shape as the other (IZ) callbacks: the managed result becomes a new local reference
		/// for Java.
		/// </summary>
		static IntPtr n_ReadAssociatedServiceInterfaceNotSupported_IZ (IntPtr jnienv, IntPtr native__this, int offset, bool nullable)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadAssociatedServiceInterfaceNotSupported (offset, nullable));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readAssociatedServiceInterfaceNotSupported.
		/// </summary>
		static IntPtr id_readAssociatedServiceInterfaceNotSupported_IZ;
		/// <summary>
		/// (IZ) returning L.../AssociatedInterfaceNotSupported; — the Java method name and its
		/// result type differ, and the C# return type follows the signature.
		/// </summary>
		[Register ("readAssociatedServiceInterfaceNotSupported", "(IZ)Lorg/chromium/mojo/bindings/AssociatedInterfaceNotSupported;", "GetReadAssociatedServiceInterfaceNotSupported_IZHandler")]
		public virtual unsafe global::Org.Chromium.Mojo.Bindings.AssociatedInterfaceNotSupported ReadAssociatedServiceInterfaceNotSupported (int offset, bool nullable)
		{
			if (id_readAssociatedServiceInterfaceNotSupported_IZ == IntPtr.Zero)
				id_readAssociatedServiceInterfaceNotSupported_IZ = JNIEnv.GetMethodID (class_ref, "readAssociatedServiceInterfaceNotSupported", "(IZ)Lorg/chromium/mojo/bindings/AssociatedInterfaceNotSupported;");
			// Two slots: offset as a JNI int and nullable as a JNI boolean.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (offset);
			__args [1] = new JValue (nullable);
			// A plain Decoder gets the virtual call with the cached ID. A subclass gets the
			// nonvirtual call that pins Decoder's implementation.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.AssociatedInterfaceNotSupported> (JNIEnv.CallObjectMethod  (Handle, id_readAssociatedServiceInterfaceNotSupported_IZ, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.AssociatedInterfaceNotSupported> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readAssociatedServiceInterfaceNotSupported", "(IZ)Lorg/chromium/mojo/bindings/AssociatedInterfaceNotSupported;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the override path of readAssociatedServiceInterfaceNotSupporteds.
		/// </summary>
		static Delegate cb_readAssociatedServiceInterfaceNotSupporteds_III;
#pragma warning disable 0169
		static Delegate GetReadAssociatedServiceInterfaceNotSupporteds_IIIHandler ()
		{
			if (cb_readAssociatedServiceInterfaceNotSupporteds_III == null)
				cb_readAssociatedServiceInterfaceNotSupporteds_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_ReadAssociatedServiceInterfaceNotSupporteds_III);
			return cb_readAssociatedServiceInterfaceNotSupporteds_III;
		}

		/// <summary>
		/// Converts the override's managed array to a Java array with NewArray before returning it
		/// to Java.
		/// </summary>
		static IntPtr n_ReadAssociatedServiceInterfaceNotSupporteds_III (IntPtr jnienv, IntPtr native__this, int offset, int arrayNullability, int expectedLength)
		{
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadAssociatedServiceInterfaceNotSupporteds (offset, arrayNullability, expectedLength));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readAssociatedServiceInterfaceNotSupporteds.
		/// </summary>
		static IntPtr id_readAssociatedServiceInterfaceNotSupporteds_III;
		/// <summary>
		/// (III)[L.../AssociatedInterfaceNotSupported; means three ints in and an
		/// AssociatedInterfaceNotSupported array out.
		/// </summary>
		[Register ("readAssociatedServiceInterfaceNotSupporteds", "(III)[Lorg/chromium/mojo/bindings/AssociatedInterfaceNotSupported;", "GetReadAssociatedServiceInterfaceNotSupporteds_IIIHandler")]
		public virtual unsafe global::Org.Chromium.Mojo.Bindings.AssociatedInterfaceNotSupported[] ReadAssociatedServiceInterfaceNotSupporteds (int offset, int arrayNullability, int expectedLength)
		{
			if (id_readAssociatedServiceInterfaceNotSupporteds_III == IntPtr.Zero)
				id_readAssociatedServiceInterfaceNotSupporteds_III = JNIEnv.GetMethodID (class_ref, "readAssociatedServiceInterfaceNotSupporteds", "(III)[Lorg/chromium/mojo/bindings/AssociatedInterfaceNotSupported;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (offset);
			__args [1] = new JValue (arrayNullability);
			__args [2] = new JValue (expectedLength);
			// The Java array result is copied element by element into a managed
			// AssociatedInterfaceNotSupported[] by GetArray.
			if (GetType () == ThresholdType)
				return (global::Org.Chromium.Mojo.Bindings.AssociatedInterfaceNotSupported[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_readAssociatedServiceInterfaceNotSupporteds_III, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Chromium.Mojo.Bindings.AssociatedInterfaceNotSupported));
			else
				return (global::Org.Chromium.Mojo.Bindings.AssociatedInterfaceNotSupported[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readAssociatedServiceInterfaceNotSupporteds", "(III)[Lorg/chromium/mojo/bindings/AssociatedInterfaceNotSupported;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Chromium.Mojo.Bindings.AssociatedInterfaceNotSupported));
		}

		/// <summary>
		/// Cached delegate for the override path of readBoolean.
		/// </summary>
		static Delegate cb_readBoolean_II;
#pragma warning disable 0169
		static Delegate GetReadBoolean_IIHandler ()
		{
			if (cb_readBoolean_II == null)
				cb_readBoolean_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_ReadBoolean_II);
			return cb_readBoolean_II;
		}

		/// <summary>
		/// A primitive result goes back to Java as a plain value, so unlike the object-returning
		/// callbacks no handle conversion is needed.
		/// </summary>
		static bool n_ReadBoolean_II (IntPtr jnienv, IntPtr native__this, int offset, int bit)
		{
			return Java.Lang.Object.GetObject<Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadBoolean (offset, bit);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readBoolean.
		/// </summary>
		static IntPtr id_readBoolean_II;
		/// <summary>
		/// (II)Z means two ints in, offset then bit, and a Java boolean out.
		/// </summary>
		[Register ("readBoolean", "(II)Z", "GetReadBoolean_IIHandler")]
		public virtual unsafe bool ReadBoolean (int offset, int bit)
		{
			if (id_readBoolean_II == IntPtr.Zero)
				id_readBoolean_II = JNIEnv.GetMethodID (class_ref, "readBoolean", "(II)Z");
			// offset goes in slot 0 and bit in slot 1, the order the Java method expects.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (offset);
			__args [1] = new JValue (bit);
			// CallBooleanMethod returns the Java boolean directly as a C# bool.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_readBoolean_II, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readBoolean", "(II)Z"), __args);
		}

		/// <summary>
		/// Cached delegate for the override path of readBooleans.
		/// </summary>
		static Delegate cb_readBooleans_III;
#pragma warning disable 0169
		static Delegate GetReadBooleans_IIIHandler ()
		{
			if (cb_readBooleans_III == null)
				cb_readBooleans_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_ReadBooleans_III);
			return cb_readBooleans_III;
		}

		/// <summary>
		/// Returns a new Java boolean array built from the override's bool[].
		/// </summary>
		static IntPtr n_ReadBooleans_III (IntPtr jnienv, IntPtr native__this, int offset, int arrayNullability, int expectedLength)
		{
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadBooleans (offset, arrayNullability, expectedLength));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readBooleans.
		/// </summary>
		static IntPtr id_readBooleans_III;
		/// <summary>
		/// (III)[Z means three ints in and a Java boolean array out.
		/// </summary>
		[Register ("readBooleans", "(III)[Z", "GetReadBooleans_IIIHandler")]
		public virtual unsafe bool[] ReadBooleans (int offset, int arrayNullability, int expectedLength)
		{
			if (id_readBooleans_III == IntPtr.Zero)
				id_readBooleans_III = JNIEnv.GetMethodID (class_ref, "readBooleans", "(III)[Z");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (offset);
			__args [1] = new JValue (arrayNullability);
			__args [2] = new JValue (expectedLength);
			// GetArray with typeof(bool) yields a managed bool[] copy of the Java array and frees
			// the call's local reference.
			if (GetType () == ThresholdType)
				return (bool[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_readBooleans_III, __args), JniHandleOwnership.TransferLocalRef, typeof (bool));
			else
				return (bool[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readBooleans", "(III)[Z"), __args), JniHandleOwnership.TransferLocalRef, typeof (bool));
		}

		/// <summary>
		/// Cached delegate for the override path of readByte.
		/// </summary>
		static Delegate cb_readByte_I;
#pragma warning disable 0169
		static Delegate GetReadByte_IHandler ()
		{
			if (cb_readByte_I == null)
				cb_readByte_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, sbyte>) n_ReadByte_I);
			return cb_readByte_I;
		}

		/// <summary>
		/// A Java byte is signed, so this path uses sbyte. For example, a stored byte 0xFF comes
		/// back as -1.
		/// </summary>
		static sbyte n_ReadByte_I (IntPtr jnienv, IntPtr native__this, int offset)
		{
			return Java.Lang.Object.GetObject<Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadByte (offset);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readByte.
		/// </summary>
		static IntPtr id_readByte_I;
		/// <summary>
		/// (I)B means one int offset in and one signed Java byte out.
		/// </summary>
		[Register ("readByte", "(I)B", "GetReadByte_IHandler")]
		public virtual unsafe sbyte ReadByte (int offset)
		{
			if (id_readByte_I == IntPtr.Zero)
				id_readByte_I = JNIEnv.GetMethodID (class_ref, "readByte", "(I)B");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (offset);
			// CallByteMethod yields the value as sbyte, keeping Java's signed range of -128 to
			// 127.
			if (GetType () == ThresholdType)
				return JNIEnv.CallByteMethod  (Handle, id_readByte_I, __args);
			else
				return JNIEnv.CallNonvirtualByteMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readByte", "(I)B"), __args);
		}

		/// <summary>
		/// Cached delegate for the override path of readBytes.
		/// </summary>
		static Delegate cb_readBytes_III;
#pragma warning disable 0169
		static Delegate GetReadBytes_IIIHandler ()
		{
			if (cb_readBytes_III == null)
				cb_readBytes_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_ReadBytes_III);
			return cb_readBytes_III;
		}

		/// <summary>
		/// NewArray copies the override's byte[] into a new Java byte array.
		/// </summary>
		static IntPtr n_ReadBytes_III (IntPtr jnienv, IntPtr native__this, int offset, int arrayNullability, int expectedLength)
		{
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadBytes (offset, arrayNullability, expectedLength));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readBytes.
		/// </summary>
		static IntPtr id_readBytes_III;
		/// <summary>
		/// (III)[B is a Java byte array, which this method hands out as an unsigned C# byte[],
		/// unlike the sbyte from ReadByte. The same stored 0xFF reads as 255 here but as -1 through
		/// ReadByte.
		/// </summary>
		[Register ("readBytes", "(III)[B", "GetReadBytes_IIIHandler")]
		public virtual unsafe byte[] ReadBytes (int offset, int arrayNullability, int expectedLength)
		{
			if (id_readBytes_III == IntPtr.Zero)
				id_readBytes_III = JNIEnv.GetMethodID (class_ref, "readBytes", "(III)[B");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (offset);
			__args [1] = new JValue (arrayNullability);
			__args [2] = new JValue (expectedLength);
			// GetArray with typeof(byte) copies the Java byte array into a managed byte[] and
			// releases the local reference.
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_readBytes_III, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readBytes", "(III)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached delegate for the override path of readDataHeader.
		/// </summary>
		static Delegate cb_readDataHeader;
#pragma warning disable 0169
		static Delegate GetReadDataHeaderHandler ()
		{
			if (cb_readDataHeader == null)
				cb_readDataHeader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ReadDataHeader);
			return cb_readDataHeader;
		}

		/// <summary>
		/// Wraps the override's DataHeader result as a new local reference for Java.
		/// </summary>
		static IntPtr n_ReadDataHeader (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadDataHeader ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readDataHeader.
		/// </summary>
		static IntPtr id_readDataHeader;
		/// <summary>
		/// ()L.../DataHeader; means no arguments and one DataHeader out.
		/// </summary>
		[Register ("readDataHeader", "()Lorg/chromium/mojo/bindings/DataHeader;", "GetReadDataHeaderHandler")]
		public virtual unsafe global::Org.Chromium.Mojo.Bindings.DataHeader ReadDataHeader ()
		{
			if (id_readDataHeader == IntPtr.Zero)
				id_readDataHeader = JNIEnv.GetMethodID (class_ref, "readDataHeader", "()Lorg/chromium/mojo/bindings/DataHeader;");
			// No arguments, so no JValue array is built before the call.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.DataHeader> (JNIEnv.CallObjectMethod  (Handle, id_readDataHeader), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.DataHeader> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readDataHeader", "()Lorg/chromium/mojo/bindings/DataHeader;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the override path of readDataHeaderForMap. It is an Action because
		/// the Java method returns nothing.
		/// </summary>
		static Delegate cb_readDataHeaderForMap;
#pragma warning disable 0169
		static Delegate GetReadDataHeaderForMapHandler ()
		{
			if (cb_readDataHeaderForMap == null)
				cb_readDataHeaderForMap = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReadDataHeaderForMap);
			return cb_readDataHeaderForMap;
		}

		/// <summary>
		/// Nothing goes back to Java, so the callback simply runs the managed override.
		/// </summary>
		static void n_ReadDataHeaderForMap (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadDataHeaderForMap ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readDataHeaderForMap.
		/// </summary>
		static IntPtr id_readDataHeaderForMap;
		/// <summary>
		/// ()V means no arguments and no result.
		/// </summary>
		[Register ("readDataHeaderForMap", "()V", "GetReadDataHeaderForMapHandler")]
		public virtual unsafe void ReadDataHeaderForMap ()
		{
			if (id_readDataHeaderForMap == IntPtr.Zero)
				id_readDataHeaderForMap = JNIEnv.GetMethodID (class_ref, "readDataHeaderForMap", "()V");
			// Void forms of the usual dispatch: CallVoidMethod for a plain Decoder,
			// CallNonvirtualVoidMethod for a subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_readDataHeaderForMap);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readDataHeaderForMap", "()V"));
		}

		/// <summary>
		/// Cached delegate for the override path of readDataHeaderForPointerArray.
		/// </summary>
		static Delegate cb_readDataHeaderForPointerArray_I;
#pragma warning disable 0169
		static Delegate GetReadDataHeaderForPointerArray_IHandler ()
		{
			if (cb_readDataHeaderForPointerArray_I == null)
				cb_readDataHeaderForPointerArray_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ReadDataHeaderForPointerArray_I);
			return cb_readDataHeaderForPointerArray_I;
		}

		/// <summary>
		/// Passes expectedLength straight to the override and returns its DataHeader as a local
		/// reference.
		/// </summary>
		static IntPtr n_ReadDataHeaderForPointerArray_I (IntPtr jnienv, IntPtr native__this, int expectedLength)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadDataHeaderForPointerArray (expectedLength));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readDataHeaderForPointerArray.
		/// </summary>
		static IntPtr id_readDataHeaderForPointerArray_I;
		/// <summary>
		/// (I)L.../DataHeader; means one int, expectedLength, in and a DataHeader out.
		/// </summary>
		[Register ("readDataHeaderForPointerArray", "(I)Lorg/chromium/mojo/bindings/DataHeader;", "GetReadDataHeaderForPointerArray_IHandler")]
		public virtual unsafe global::Org.Chromium.Mojo.Bindings.DataHeader ReadDataHeaderForPointerArray (int expectedLength)
		{
			if (id_readDataHeaderForPointerArray_I == IntPtr.Zero)
				id_readDataHeaderForPointerArray_I = JNIEnv.GetMethodID (class_ref, "readDataHeaderForPointerArray", "(I)Lorg/chromium/mojo/bindings/DataHeader;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (expectedLength);
			// expectedLength is the sole argument, in slot 0.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.DataHeader> (JNIEnv.CallObjectMethod  (Handle, id_readDataHeaderForPointerArray_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.DataHeader> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readDataHeaderForPointerArray", "(I)Lorg/chromium/mojo/bindings/DataHeader;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the override path of readDataHeaderForUnion.
		/// </summary>
		static Delegate cb_readDataHeaderForUnion_I;
#pragma warning disable 0169
		static Delegate GetReadDataHeaderForUnion_IHandler ()
		{
			if (cb_readDataHeaderForUnion_I == null)
				cb_readDataHeaderForUnion_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ReadDataHeaderForUnion_I);
			return cb_readDataHeaderForUnion_I;
		}

		/// <summary>
		/// The int here is offset, unlike the expectedLength taken by the pointer-array and
		/// union-array forms.
		/// </summary>
		static IntPtr n_ReadDataHeaderForUnion_I (IntPtr jnienv, IntPtr native__this, int offset)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadDataHeaderForUnion (offset));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readDataHeaderForUnion.
		/// </summary>
		static IntPtr id_readDataHeaderForUnion_I;
		/// <summary>
		/// (I)L.../DataHeader; means the same JNI shape as readDataHeaderForPointerArray, though
		/// its one int is named offset.
		/// </summary>
		[Register ("readDataHeaderForUnion", "(I)Lorg/chromium/mojo/bindings/DataHeader;", "GetReadDataHeaderForUnion_IHandler")]
		public virtual unsafe global::Org.Chromium.Mojo.Bindings.DataHeader ReadDataHeaderForUnion (int offset)
		{
			if (id_readDataHeaderForUnion_I == IntPtr.Zero)
				id_readDataHeaderForUnion_I = JNIEnv.GetMethodID (class_ref, "readDataHeaderForUnion", "(I)Lorg/chromium/mojo/bindings/DataHeader;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (offset);
			// The returned DataHeader is wrapped by GetObject, and the local reference is
			// released.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.DataHeader> (JNIEnv.CallObjectMethod  (Handle, id_readDataHeaderForUnion_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.DataHeader> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readDataHeaderForUnion", "(I)Lorg/chromium/mojo/bindings/DataHeader;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the override path of readDataHeaderForUnionArray.
		/// </summary>
		static Delegate cb_readDataHeaderForUnionArray_I;
#pragma warning disable 0169
		static Delegate GetReadDataHeaderForUnionArray_IHandler ()
		{
			if (cb_readDataHeaderForUnionArray_I == null)
				cb_readDataHeaderForUnionArray_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ReadDataHeaderForUnionArray_I);
			return cb_readDataHeaderForUnionArray_I;
		}

		static IntPtr n_ReadDataHeaderForUnionArray_I (IntPtr jnienv, IntPtr native__this, int expectedLength)
		{
			// Forwards expectedLength to the override and converts the returned DataHeader to a
			// local reference.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadDataHeaderForUnionArray (expectedLength));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readDataHeaderForUnionArray.
		/// </summary>
		static IntPtr id_readDataHeaderForUnionArray_I;
		/// <summary>
		/// (I)L.../DataHeader; means one int, expectedLength, in and a DataHeader out.
		/// </summary>
		[Register ("readDataHeaderForUnionArray", "(I)Lorg/chromium/mojo/bindings/DataHeader;", "GetReadDataHeaderForUnionArray_IHandler")]
		public virtual unsafe global::Org.Chromium.Mojo.Bindings.DataHeader ReadDataHeaderForUnionArray (int expectedLength)
		{
			if (id_readDataHeaderForUnionArray_I == IntPtr.Zero)
				id_readDataHeaderForUnionArray_I = JNIEnv.GetMethodID (class_ref, "readDataHeaderForUnionArray", "(I)Lorg/chromium/mojo/bindings/DataHeader;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (expectedLength);
			// Plain Decoder gets the virtual call with the cached ID, and a subclass gets the
			// nonvirtual one.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.DataHeader> (JNIEnv.CallObjectMethod  (Handle, id_readDataHeaderForUnionArray_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.DataHeader> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readDataHeaderForUnionArray", "(I)Lorg/chromium/mojo/bindings/DataHeader;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the override path of readDouble.
		/// </summary>
		static Delegate cb_readDouble_I;
#pragma warning disable 0169
		static Delegate GetReadDouble_IHandler ()
		{
			if (cb_readDouble_I == null)
				cb_readDouble_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, double>) n_ReadDouble_I);
			return cb_readDouble_I;
		}

		/// <summary>
		/// The double result is returned to Java as a plain value.
		/// </summary>
		static double n_ReadDouble_I (IntPtr jnienv, IntPtr native__this, int offset)
		{
			return Java.Lang.Object.GetObject<Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadDouble (offset);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readDouble.
		/// </summary>
		static IntPtr id_readDouble_I;
		/// <summary>
		/// (I)D means one int offset in and a Java double out.
		/// </summary>
		[Register ("readDouble", "(I)D", "GetReadDouble_IHandler")]
		public virtual unsafe double ReadDouble (int offset)
		{
			if (id_readDouble_I == IntPtr.Zero)
				id_readDouble_I = JNIEnv.GetMethodID (class_ref, "readDouble", "(I)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (offset);
			// CallDoubleMethod returns the 64-bit Java double as a C# double with no conversion.
			if (GetType () == ThresholdType)
				return JNIEnv.CallDoubleMethod  (Handle, id_readDouble_I, __args);
			else
				return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readDouble", "(I)D"), __args);
		}

		/// <summary>
		/// Cached delegate for the override path of readDoubles.
		/// </summary>
		static Delegate cb_readDoubles_III;
#pragma warning disable 0169
		static Delegate GetReadDoubles_IIIHandler ()
		{
			if (cb_readDoubles_III == null)
				cb_readDoubles_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_ReadDoubles_III);
			return cb_readDoubles_III;
		}

		/// <summary>
		/// The override's double[] is copied into a new Java double array for the caller.
		/// </summary>
		static IntPtr n_ReadDoubles_III (IntPtr jnienv, IntPtr native__this, int offset, int arrayNullability, int expectedLength)
		{
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadDoubles (offset, arrayNullability, expectedLength));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readDoubles.
		/// </summary>
		static IntPtr id_readDoubles_III;
		/// <summary>
		/// (III)[D means three ints in and a Java double array out.
		/// </summary>
		[Register ("readDoubles", "(III)[D", "GetReadDoubles_IIIHandler")]
		public virtual unsafe double[] ReadDoubles (int offset, int arrayNullability, int expectedLength)
		{
			if (id_readDoubles_III == IntPtr.Zero)
				id_readDoubles_III = JNIEnv.GetMethodID (class_ref, "readDoubles", "(III)[D");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (offset);
			__args [1] = new JValue (arrayNullability);
			__args [2] = new JValue (expectedLength);
			// GetArray with typeof(double) produces a managed double[] copy of the result.
			if (GetType () == ThresholdType)
				return (double[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_readDoubles_III, __args), JniHandleOwnership.TransferLocalRef, typeof (double));
			else
				return (double[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readDoubles", "(III)[D"), __args), JniHandleOwnership.TransferLocalRef, typeof (double));
		}

		/// <summary>
		/// Cached delegate for the override path of readFloat.
		/// </summary>
		static Delegate cb_readFloat_I;
#pragma warning disable 0169
		static Delegate GetReadFloat_IHandler ()
		{
			if (cb_readFloat_I == null)
				cb_readFloat_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, float>) n_ReadFloat_I);
			return cb_readFloat_I;
		}

		/// <summary>
		/// The float result needs no handle conversion on its way back to Java.
		/// </summary>
		static float n_ReadFloat_I (IntPtr jnienv, IntPtr native__this, int offset)
		{
			return Java.Lang.Object.GetObject<Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadFloat (offset);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readFloat.
		/// </summary>
		static IntPtr id_readFloat_I;
		/// <summary>
		/// (I)F means one int offset in and a 32-bit Java float out, matching C# float.
		/// </summary>
		[Register ("readFloat", "(I)F", "GetReadFloat_IHandler")]
		public virtual unsafe float ReadFloat (int offset)
		{
			if (id_readFloat_I == IntPtr.Zero)
				id_readFloat_I = JNIEnv.GetMethodID (class_ref, "readFloat", "(I)F");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (offset);
			// Plain Decoder calls through the cached ID, and a subclass calls Decoder's Java
			// method nonvirtually.
			if (GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod  (Handle, id_readFloat_I, __args);
			else
				return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readFloat", "(I)F"), __args);
		}

		/// <summary>
		/// Cached delegate for the override path of readFloats.
		/// </summary>
		static Delegate cb_readFloats_III;
#pragma warning disable 0169
		static Delegate GetReadFloats_IIIHandler ()
		{
			if (cb_readFloats_III == null)
				cb_readFloats_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_ReadFloats_III);
			return cb_readFloats_III;
		}

		/// <summary>
		/// NewArray turns the override's float[] into a Java float array.
		/// </summary>
		static IntPtr n_ReadFloats_III (IntPtr jnienv, IntPtr native__this, int offset, int arrayNullability, int expectedLength)
		{
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadFloats (offset, arrayNullability, expectedLength));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readFloats.
		/// </summary>
		static IntPtr id_readFloats_III;
		/// <summary>
		/// (III)[F means three ints in and a Java float array out.
		/// </summary>
		[Register ("readFloats", "(III)[F", "GetReadFloats_IIIHandler")]
		public virtual unsafe float[] ReadFloats (int offset, int arrayNullability, int expectedLength)
		{
			if (id_readFloats_III == IntPtr.Zero)
				id_readFloats_III = JNIEnv.GetMethodID (class_ref, "readFloats", "(III)[F");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (offset);
			__args [1] = new JValue (arrayNullability);
			__args [2] = new JValue (expectedLength);
			// The Java float array is copied into a managed float[], and its local reference is
			// released.
			if (GetType () == ThresholdType)
				return (float[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_readFloats_III, __args), JniHandleOwnership.TransferLocalRef, typeof (float));
			else
				return (float[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readFloats", "(III)[F"), __args), JniHandleOwnership.TransferLocalRef, typeof (float));
		}

		/// <summary>
		/// Cached delegate for the override path of readInt.
		/// </summary>
		static Delegate cb_readInt_I;
#pragma warning disable 0169
		static Delegate GetReadInt_IHandler ()
		{
			if (cb_readInt_I == null)
				cb_readInt_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_ReadInt_I);
			return cb_readInt_I;
		}

		/// <summary>
		/// The int result goes back to Java as a plain value.
		/// </summary>
		static int n_ReadInt_I (IntPtr jnienv, IntPtr native__this, int offset)
		{
			return Java.Lang.Object.GetObject<Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadInt (offset);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readInt.
		/// </summary>
		static IntPtr id_readInt_I;
		[Register ("readInt", "(I)I", "GetReadInt_IHandler")]
		public virtual unsafe int ReadInt (int offset)
		{
			if (id_readInt_I == IntPtr.Zero)
				id_readInt_I = JNIEnv.GetMethodID (class_ref, "readInt", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (offset);
			// CallIntMethod returns the Java int unchanged.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_readInt_I, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readInt", "(I)I"), __args);
		}

		/// <summary>
		/// Cached delegate for the override path of readInterfaceRequest.
		/// </summary>
		static Delegate cb_readInterfaceRequest_IZ;
#pragma warning disable 0169
		static Delegate GetReadInterfaceRequest_IZHandler ()
		{
			if (cb_readInterfaceRequest_IZ == null)
				cb_readInterfaceRequest_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, IntPtr>) n_ReadInterfaceRequest_IZ);
			return cb_readInterfaceRequest_IZ;
		}

		/// <summary>
		/// Wraps the override's InterfaceRequest as a new local reference for Java.
		/// </summary>
		static IntPtr n_ReadInterfaceRequest_IZ (IntPtr jnienv, IntPtr native__this, int offset, bool nullable)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadInterfaceRequest (offset, nullable));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readInterfaceRequest.
		/// </summary>
		static IntPtr id_readInterfaceRequest_IZ;
		/// <summary>
		/// (IZ)L.../InterfaceRequest; means an int and a boolean in and an InterfaceRequest out.
		/// The attribute below records the Java type parameter, which the C# signature drops, so
		/// the result is the non-generic InterfaceRequest.
		/// </summary>
		[Register ("readInterfaceRequest", "(IZ)Lorg/chromium/mojo/bindings/InterfaceRequest;", "GetReadInterfaceRequest_IZHandler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"I extends org.chromium.mojo.bindings.Interface"})]
		public virtual unsafe global::Org.Chromium.Mojo.Bindings.InterfaceRequest ReadInterfaceRequest (int offset, bool nullable)
		{
			if (id_readInterfaceRequest_IZ == IntPtr.Zero)
				id_readInterfaceRequest_IZ = JNIEnv.GetMethodID (class_ref, "readInterfaceRequest", "(IZ)Lorg/chromium/mojo/bindings/InterfaceRequest;");
			// offset goes in slot 0 and nullable in slot 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (offset);
			__args [1] = new JValue (nullable);
			// The returned Java object is wrapped as InterfaceRequest by GetObject, which takes
			// over the local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.InterfaceRequest> (JNIEnv.CallObjectMethod  (Handle, id_readInterfaceRequest_IZ, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.InterfaceRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readInterfaceRequest", "(IZ)Lorg/chromium/mojo/bindings/InterfaceRequest;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the override path of readInterfaceRequests.
		/// </summary>
		static Delegate cb_readInterfaceRequests_III;
#pragma warning disable 0169
		static Delegate GetReadInterfaceRequests_IIIHandler ()
		{
			if (cb_readInterfaceRequests_III == null)
				cb_readInterfaceRequests_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_ReadInterfaceRequests_III);
			return cb_readInterfaceRequests_III;
		}

		/// <summary>
		/// NewArray builds a Java InterfaceRequest array from the override's managed array.
		/// </summary>
		static IntPtr n_ReadInterfaceRequests_III (IntPtr jnienv, IntPtr native__this, int offset, int arrayNullability, int expectedLength)
		{
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadInterfaceRequests (offset, arrayNullability, expectedLength));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readInterfaceRequests.
		/// </summary>
		static IntPtr id_readInterfaceRequests_III;
		/// <summary>
		/// (III)[L.../InterfaceRequest; means three ints in and an InterfaceRequest array out, with
		/// the same recorded type parameter as the single form.
		/// </summary>
		[Register ("readInterfaceRequests", "(III)[Lorg/chromium/mojo/bindings/InterfaceRequest;", "GetReadInterfaceRequests_IIIHandler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"I extends org.chromium.mojo.bindings.Interface"})]
		public virtual unsafe global::Org.Chromium.Mojo.Bindings.InterfaceRequest[] ReadInterfaceRequests (int offset, int arrayNullability, int expectedLength)
		{
			if (id_readInterfaceRequests_III == IntPtr.Zero)
				id_readInterfaceRequests_III = JNIEnv.GetMethodID (class_ref, "readInterfaceRequests", "(III)[Lorg/chromium/mojo/bindings/InterfaceRequest;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (offset);
			__args [1] = new JValue (arrayNullability);
			__args [2] = new JValue (expectedLength);
			// Each element of the returned Java array is wrapped into a managed InterfaceRequest[]
			// by GetArray.
			if (GetType () == ThresholdType)
				return (global::Org.Chromium.Mojo.Bindings.InterfaceRequest[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_readInterfaceRequests_III, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Chromium.Mojo.Bindings.InterfaceRequest));
			else
				return (global::Org.Chromium.Mojo.Bindings.InterfaceRequest[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readInterfaceRequests", "(III)[Lorg/chromium/mojo/bindings/InterfaceRequest;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Chromium.Mojo.Bindings.InterfaceRequest));
		}

		/// <summary>
		/// Cached delegate for the override path of readInts.
		/// </summary>
		static Delegate cb_readInts_III;
#pragma warning disable 0169
		static Delegate GetReadInts_IIIHandler ()
		{
			if (cb_readInts_III == null)
				cb_readInts_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_ReadInts_III);
			return cb_readInts_III;
		}

		/// <summary>
		/// The override's int[] is returned to Java as a new Java int array.
		/// </summary>
		static IntPtr n_ReadInts_III (IntPtr jnienv, IntPtr native__this, int offset, int arrayNullability, int expectedLength)
		{
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadInts (offset, arrayNullability, expectedLength));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readInts.
		/// </summary>
		static IntPtr id_readInts_III;
		[Register ("readInts", "(III)[I", "GetReadInts_IIIHandler")]
		public virtual unsafe int[] ReadInts (int offset, int arrayNullability, int expectedLength)
		{
			if (id_readInts_III == IntPtr.Zero)
				id_readInts_III = JNIEnv.GetMethodID (class_ref, "readInts", "(III)[I");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (offset);
			__args [1] = new JValue (arrayNullability);
			__args [2] = new JValue (expectedLength);
			// GetArray with typeof(int) yields a managed int[] copy and releases the local
			// reference.
			if (GetType () == ThresholdType)
				return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_readInts_III, __args), JniHandleOwnership.TransferLocalRef, typeof (int));
			else
				return (int[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readInts", "(III)[I"), __args), JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		/// <summary>
		/// Cached delegate for the override path of readLong.
		/// </summary>
		static Delegate cb_readLong_I;
#pragma warning disable 0169
		static Delegate GetReadLong_IHandler ()
		{
			if (cb_readLong_I == null)
				cb_readLong_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, long>) n_ReadLong_I);
			return cb_readLong_I;
		}

		/// <summary>
		/// The long result crosses to Java as a plain value.
		/// </summary>
		static long n_ReadLong_I (IntPtr jnienv, IntPtr native__this, int offset)
		{
			return Java.Lang.Object.GetObject<Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadLong (offset);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readLong.
		/// </summary>
		static IntPtr id_readLong_I;
		/// <summary>
		/// (I)J means one int offset in and a 64-bit Java long out. J is JNI's letter for long.
		/// </summary>
		[Register ("readLong", "(I)J", "GetReadLong_IHandler")]
		public virtual unsafe long ReadLong (int offset)
		{
			if (id_readLong_I == IntPtr.Zero)
				id_readLong_I = JNIEnv.GetMethodID (class_ref, "readLong", "(I)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (offset);
			// CallLongMethod returns the Java long as a C# long.
			if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod  (Handle, id_readLong_I, __args);
			else
				return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readLong", "(I)J"), __args);
		}

		/// <summary>
		/// Cached delegate for the override path of readLongs.
		/// </summary>
		static Delegate cb_readLongs_III;
#pragma warning disable 0169
		static Delegate GetReadLongs_IIIHandler ()
		{
			if (cb_readLongs_III == null)
				cb_readLongs_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_ReadLongs_III);
			return cb_readLongs_III;
		}

		/// <summary>
		/// NewArray copies the override's long[] into a Java long array.
		/// </summary>
		static IntPtr n_ReadLongs_III (IntPtr jnienv, IntPtr native__this, int offset, int arrayNullability, int expectedLength)
		{
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadLongs (offset, arrayNullability, expectedLength));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readLongs.
		/// </summary>
		static IntPtr id_readLongs_III;
		/// <summary>
		/// (III)[J means three ints in and a Java long array out.
		/// </summary>
		[Register ("readLongs", "(III)[J", "GetReadLongs_IIIHandler")]
		public virtual unsafe long[] ReadLongs (int offset, int arrayNullability, int expectedLength)
		{
			if (id_readLongs_III == IntPtr.Zero)
				id_readLongs_III = JNIEnv.GetMethodID (class_ref, "readLongs", "(III)[J");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (offset);
			__args [1] = new JValue (arrayNullability);
			__args [2] = new JValue (expectedLength);
			// The result arrives as a managed long[] copy of the Java array.
			if (GetType () == ThresholdType)
				return (long[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_readLongs_III, __args), JniHandleOwnership.TransferLocalRef, typeof (long));
			else
				return (long[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readLongs", "(III)[J"), __args), JniHandleOwnership.TransferLocalRef, typeof (long));
		}

		/// <summary>
		/// Cached delegate for the override path of readPointer.
		/// </summary>
		static Delegate cb_readPointer_IZ;
#pragma warning disable 0169
		static Delegate GetReadPointer_IZHandler ()
		{
			if (cb_readPointer_IZ == null)
				cb_readPointer_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, IntPtr>) n_ReadPointer_IZ);
			return cb_readPointer_IZ;
		}

		/// <summary>
		/// The Decoder returned by the override becomes a new local reference for Java.
		/// </summary>
		static IntPtr n_ReadPointer_IZ (IntPtr jnienv, IntPtr native__this, int offset, bool nullable)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadPointer (offset, nullable));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readPointer.
		/// </summary>
		static IntPtr id_readPointer_IZ;
		/// <summary>
		/// (IZ)Lorg/chromium/mojo/bindings/Decoder; means an int and a boolean in and another
		/// Decoder out. The result is wrapped, or matched to its existing managed peer, by
		/// GetObject.
		/// </summary>
		[Register ("readPointer", "(IZ)Lorg/chromium/mojo/bindings/Decoder;", "GetReadPointer_IZHandler")]
		public virtual unsafe global::Org.Chromium.Mojo.Bindings.Decoder ReadPointer (int offset, bool nullable)
		{
			if (id_readPointer_IZ == IntPtr.Zero)
				id_readPointer_IZ = JNIEnv.GetMethodID (class_ref, "readPointer", "(IZ)Lorg/chromium/mojo/bindings/Decoder;");
			// offset goes in slot 0 and nullable in slot 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (offset);
			__args [1] = new JValue (nullable);
			// Same dispatch split as every other read method, so a subclass's base call still
			// reaches Decoder's Java code.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Decoder> (JNIEnv.CallObjectMethod  (Handle, id_readPointer_IZ, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Decoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readPointer", "(IZ)Lorg/chromium/mojo/bindings/Decoder;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the override path of readServiceInterface, whose callback takes a
		/// third, object argument.
		/// </summary>
		static Delegate cb_readServiceInterface_IZLorg_chromium_mojo_bindings_Interface_Manager_;
#pragma warning disable 0169
		static Delegate GetReadServiceInterface_IZLorg_chromium_mojo_bindings_Interface_Manager_Handler ()
		{
			if (cb_readServiceInterface_IZLorg_chromium_mojo_bindings_Interface_Manager_ == null)
				cb_readServiceInterface_IZLorg_chromium_mojo_bindings_Interface_Manager_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, IntPtr, IntPtr>) n_ReadServiceInterface_IZLorg_chromium_mojo_bindings_Interface_Manager_);
			return cb_readServiceInterface_IZLorg_chromium_mojo_bindings_Interface_Manager_;
		}

		/// <summary>
		/// Two object arguments arrive from Java. Both are turned into managed peers with
		/// DoNotTransfer, because the Java caller keeps ownership of its references.
		/// </summary>
		static IntPtr n_ReadServiceInterface_IZLorg_chromium_mojo_bindings_Interface_Manager_ (IntPtr jnienv, IntPtr native__this, int offset, bool nullable, IntPtr native_manager)
		{
			global::Org.Chromium.Mojo.Bindings.Decoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The manager parameter uses the JNI type Interface$Manager, where $ marks a nested
			// Java class; here it is wrapped as InterfaceManager.
			global::Org.Chromium.Mojo.Bindings.InterfaceManager manager = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.InterfaceManager> (native_manager, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadServiceInterface (offset, nullable, manager));
		}
#pragma warning restore 0169

		static IntPtr id_readServiceInterface_IZLorg_chromium_mojo_bindings_Interface_Manager_;
		/// <summary>
		/// (IZLorg/chromium/mojo/bindings/Interface$Manager;) returns Interface$Proxy. Because the
		/// Java result is the type parameter P, the C# method returns a plain Java.Lang.Object, and
		/// callers must cast it to the proxy type they expect.
		/// </summary>
		[Register ("readServiceInterface", "(IZLorg/chromium/mojo/bindings/Interface$Manager;)Lorg/chromium/mojo/bindings/Interface$Proxy;", "GetReadServiceInterface_IZLorg_chromium_mojo_bindings_Interface_Manager_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"P extends org.chromium.mojo.bindings.Interface.Proxy"})]
		public virtual unsafe global::Java.Lang.Object ReadServiceInterface (int offset, bool nullable, global::Org.Chromium.Mojo.Bindings.InterfaceManager manager)
		{
			if (id_readServiceInterface_IZLorg_chromium_mojo_bindings_Interface_Manager_ == IntPtr.Zero)
				id_readServiceInterface_IZLorg_chromium_mojo_bindings_Interface_Manager_ = JNIEnv.GetMethodID (class_ref, "readServiceInterface", "(IZLorg/chromium/mojo/bindings/Interface$Manager;)Lorg/chromium/mojo/bindings/Interface$Proxy;");
			// Four-field layout in signature order: offset, nullable, then the manager's JNI
			// reference.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (offset);
			__args [1] = new JValue (nullable);
			__args [2] = new JValue (manager);
			// The result is wrapped as Java.Lang.Object, not as a more specific type, matching the
			// return type declared above.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_readServiceInterface_IZLorg_chromium_mojo_bindings_Interface_Manager_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readServiceInterface", "(IZLorg/chromium/mojo/bindings/Interface$Manager;)Lorg/chromium/mojo/bindings/Interface$Proxy;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the override path of readServiceInterfaces.
		/// </summary>
		static Delegate cb_readServiceInterfaces_IIILorg_chromium_mojo_bindings_Interface_Manager_;
#pragma warning disable 0169
		static Delegate GetReadServiceInterfaces_IIILorg_chromium_mojo_bindings_Interface_Manager_Handler ()
		{
			if (cb_readServiceInterfaces_IIILorg_chromium_mojo_bindings_Interface_Manager_ == null)
				cb_readServiceInterfaces_IIILorg_chromium_mojo_bindings_Interface_Manager_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr, IntPtr>) n_ReadServiceInterfaces_IIILorg_chromium_mojo_bindings_Interface_Manager_);
			return cb_readServiceInterfaces_IIILorg_chromium_mojo_bindings_Interface_Manager_;
		}

		/// <summary>
		/// Like the single form, both the Decoder and the manager peers are fetched without taking
		/// the caller's references.
		/// </summary>
		static IntPtr n_ReadServiceInterfaces_IIILorg_chromium_mojo_bindings_Interface_Manager_ (IntPtr jnienv, IntPtr native__this, int offset, int arrayNullability, int expectedLength, IntPtr native_manager)
		{
			global::Org.Chromium.Mojo.Bindings.Decoder __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Mojo.Bindings.InterfaceManager manager = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.InterfaceManager> (native_manager, JniHandleOwnership.DoNotTransfer);
			// The override's array is cast to Java.Lang.Object[] so NewArray can build the Java
			// array returned to the caller.
			return JNIEnv.NewArray ((global::Java.Lang.Object[]) __this.ReadServiceInterfaces (offset, arrayNullability, expectedLength, manager));
		}
#pragma warning restore 0169

		static IntPtr id_readServiceInterfaces_IIILorg_chromium_mojo_bindings_Interface_Manager_;
		/// <summary>
		/// (IIILorg/.../Interface$Manager;) returns [Lorg/chromium/mojo/bindings/Interface;. The
		/// two recorded type parameters S and P are erased, so the C# result is Java.Lang.Object[].
		/// </summary>
		[Register ("readServiceInterfaces", "(IIILorg/chromium/mojo/bindings/Interface$Manager;)[Lorg/chromium/mojo/bindings/Interface;", "GetReadServiceInterfaces_IIILorg_chromium_mojo_bindings_Interface_Manager_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"S extends org.chromium.mojo.bindings.Interface", "P extends org.chromium.mojo.bindings.Interface.Proxy"})]
		public virtual unsafe global::Java.Lang.Object[] ReadServiceInterfaces (int offset, int arrayNullability, int expectedLength, global::Org.Chromium.Mojo.Bindings.InterfaceManager manager)
		{
			if (id_readServiceInterfaces_IIILorg_chromium_mojo_bindings_Interface_Manager_ == IntPtr.Zero)
				id_readServiceInterfaces_IIILorg_chromium_mojo_bindings_Interface_Manager_ = JNIEnv.GetMethodID (class_ref, "readServiceInterfaces", "(IIILorg/chromium/mojo/bindings/Interface$Manager;)[Lorg/chromium/mojo/bindings/Interface;");
			// Four slots: offset, arrayNullability, expectedLength, then the manager reference.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (offset);
			__args [1] = new JValue (arrayNullability);
			__args [2] = new JValue (expectedLength);
			__args [3] = new JValue (manager);
			// GetArray wraps each returned element as Java.Lang.Object; callers cast the elements
			// themselves.
			if (GetType () == ThresholdType)
				return (global::Java.Lang.Object[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_readServiceInterfaces_IIILorg_chromium_mojo_bindings_Interface_Manager_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			else
				return (global::Java.Lang.Object[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readServiceInterfaces", "(IIILorg/chromium/mojo/bindings/Interface$Manager;)[Lorg/chromium/mojo/bindings/Interface;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
		}

		/// <summary>
		/// Cached delegate for the override path of readShort.
		/// </summary>
		static Delegate cb_readShort_I;
#pragma warning disable 0169
		static Delegate GetReadShort_IHandler ()
		{
			if (cb_readShort_I == null)
				cb_readShort_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, short>) n_ReadShort_I);
			return cb_readShort_I;
		}

		/// <summary>
		/// The short result goes back to Java as a plain value.
		/// </summary>
		static short n_ReadShort_I (IntPtr jnienv, IntPtr native__this, int offset)
		{
			return Java.Lang.Object.GetObject<Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadShort (offset);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readShort.
		/// </summary>
		static IntPtr id_readShort_I;
		/// <summary>
		/// (I)S means one int offset in and a 16-bit Java short out.
		/// </summary>
		[Register ("readShort", "(I)S", "GetReadShort_IHandler")]
		public virtual unsafe short ReadShort (int offset)
		{
			if (id_readShort_I == IntPtr.Zero)
				id_readShort_I = JNIEnv.GetMethodID (class_ref, "readShort", "(I)S");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (offset);
			// CallShortMethod returns the Java short as a C# short.
			if (GetType () == ThresholdType)
				return JNIEnv.CallShortMethod  (Handle, id_readShort_I, __args);
			else
				return JNIEnv.CallNonvirtualShortMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readShort", "(I)S"), __args);
		}

		/// <summary>
		/// Cached delegate for the override path of readShorts.
		/// </summary>
		static Delegate cb_readShorts_III;
#pragma warning disable 0169
		static Delegate GetReadShorts_IIIHandler ()
		{
			if (cb_readShorts_III == null)
				cb_readShorts_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_ReadShorts_III);
			return cb_readShorts_III;
		}

		/// <summary>
		/// NewArray copies the override's short[] into a new Java short array.
		/// </summary>
		static IntPtr n_ReadShorts_III (IntPtr jnienv, IntPtr native__this, int offset, int arrayNullability, int expectedLength)
		{
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadShorts (offset, arrayNullability, expectedLength));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readShorts.
		/// </summary>
		static IntPtr id_readShorts_III;
		/// <summary>
		/// (III)[S means three ints in and a Java short array out.
		/// </summary>
		[Register ("readShorts", "(III)[S", "GetReadShorts_IIIHandler")]
		public virtual unsafe short[] ReadShorts (int offset, int arrayNullability, int expectedLength)
		{
			if (id_readShorts_III == IntPtr.Zero)
				id_readShorts_III = JNIEnv.GetMethodID (class_ref, "readShorts", "(III)[S");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (offset);
			__args [1] = new JValue (arrayNullability);
			__args [2] = new JValue (expectedLength);
			// GetArray with typeof(short) yields a managed short[] copy.
			if (GetType () == ThresholdType)
				return (short[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_readShorts_III, __args), JniHandleOwnership.TransferLocalRef, typeof (short));
			else
				return (short[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readShorts", "(III)[S"), __args), JniHandleOwnership.TransferLocalRef, typeof (short));
		}

		/// <summary>
		/// Cached delegate for the override path of readString.
		/// </summary>
		static Delegate cb_readString_IZ;
#pragma warning disable 0169
		static Delegate GetReadString_IZHandler ()
		{
			if (cb_readString_IZ == null)
				cb_readString_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, IntPtr>) n_ReadString_IZ);
			return cb_readString_IZ;
		}

		/// <summary>
		/// NewString makes a new Java string from the managed string the override returns.
		/// </summary>
		static IntPtr n_ReadString_IZ (IntPtr jnienv, IntPtr native__this, int offset, bool nullable)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadString (offset, nullable));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readString.
		/// </summary>
		static IntPtr id_readString_IZ;
		/// <summary>
		/// (IZ)Ljava/lang/String; means an int and a boolean in and a Java string out.
		/// </summary>
		[Register ("readString", "(IZ)Ljava/lang/String;", "GetReadString_IZHandler")]
		public virtual unsafe string ReadString (int offset, bool nullable)
		{
			if (id_readString_IZ == IntPtr.Zero)
				id_readString_IZ = JNIEnv.GetMethodID (class_ref, "readString", "(IZ)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (offset);
			__args [1] = new JValue (nullable);
			// GetString with TransferLocalRef copies the Java string into a .NET string and
			// releases the call's local reference.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_readString_IZ, __args), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readString", "(IZ)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Binds this nested type to the Java class Decoder$Validator, where $ is JNI's marker for
		/// a nested class.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/mojo/bindings/Decoder$Validator", DoNotGenerateAcw=true)]
		public sealed class Validator : global::Java.Lang.Object {
			/// <summary>
			/// Shadows Decoder's field of the same name, so Validator keeps its own class
			/// reference, independent of Decoder's.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Looks up Decoder$Validator once and caches it in the nested
					// java_class_handle.
					return JNIEnv.FindClass ("org/chromium/mojo/bindings/Decoder$Validator", ref java_class_handle);
				}
			}

			/// <summary>
			/// Present for the runtime. Since the type is sealed, its own methods never need the
			/// subclass branch.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Validator); }
			}

			/// <summary>
			/// Internal, so only code in this assembly, such as GetObject wrapping a Java
			/// Validator, can create a managed wrapper.
			/// </summary>
			internal Validator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached method ID for claimHandle, resolved against Validator's class_ref rather than
			/// Decoder's.
			/// </summary>
			static IntPtr id_claimHandle_I;
			/// <summary>
			/// (I)V means one int in and no result. The empty third argument means no override
			/// handler exists, so Java never calls back into C# here.
			/// </summary>
			[Register ("claimHandle", "(I)V", "")]
			public unsafe void ClaimHandle (int handle)
			{
				if (id_claimHandle_I == IntPtr.Zero)
					id_claimHandle_I = JNIEnv.GetMethodID (class_ref, "claimHandle", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (handle);
				// A direct virtual call with no ThresholdType check: the sealed class rules out
				// managed subclasses.
				JNIEnv.CallVoidMethod (Handle, id_claimHandle_I, __args);
			}

			/// <summary>
			/// Cached method ID for claimMemory.
			/// </summary>
			static IntPtr id_claimMemory_JJ;
			/// <summary>
			/// (JJ)V means two 64-bit longs in, start then end, and no result.
			/// </summary>
			[Register ("claimMemory", "(JJ)V", "")]
			public unsafe void ClaimMemory (long start, long end)
			{
				if (id_claimMemory_JJ == IntPtr.Zero)
					id_claimMemory_JJ = JNIEnv.GetMethodID (class_ref, "claimMemory", "(JJ)V");
				// start goes in slot 0 and end in slot 1, both as JNI longs.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (start);
				__args [1] = new JValue (end);
				// Plain virtual call on the wrapped Java Validator; the method returns nothing to
				// check.
				JNIEnv.CallVoidMethod (Handle, id_claimMemory_JJ, __args);
			}

		}
	}
}
#pragma warning restore 1591
