/*
 * Exposes a Java BinTree object, which extends InWindow, to managed code by forwarding each of its
 * methods through JNI to the Java object behind Handle. Each method looks up and caches its Java
 * method ID on first use, packs its arguments into a stack-allocated JValue array, and calls
 * either virtually or, for managed subclasses, non-virtually against this class. The paired static
 * n_ callbacks run the other way: when Java invokes one of these methods on a managed subclass,
 * they recover the managed instance from the native pointer and call the virtual C# method. The
 * constructor must bind a Java peer first, since every call uses Handle.
 */
using System;
using Android.Runtime;

namespace SevenZip.Compression.LZ {
	// Metadata.xml XPath class reference: path="/api/package[@name='SevenZip/Compression/LZ']/class[@name='BinTree']"
	[global::Android.Runtime.Register ("SevenZip/Compression/LZ/BinTree", DoNotGenerateAcw=true)]
	public class BinTree : SevenZip.Compression.LZ.InWindow {
		/// <summary>
		/// Cache for the Java class reference, filled on first use of class_ref; new hides the
		/// InWindow field so each class keeps its own handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// The cache is passed by reference, so the class is looked up once and later reads
				// reuse the stored handle.
				return JNIEnv.FindClass ("SevenZip/Compression/LZ/BinTree", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType: the method calls compare the runtime type with ThresholdType,
		/// and for subclasses they call this class's Java implementation directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BinTree); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the JNI
		/// reference it is given.
		/// </summary>
		protected BinTree (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='SevenZip/Compression/LZ']/class[@name='BinTree']/constructor[@name='BinTree' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BinTree () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the base constructor already bound this object to a Java
			// instance, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, such as class MyTree : BinTree, the Java object is built
				// from the subclass's own type so that Java calls can reach its overrides; only an
				// exact BinTree uses the cached no-argument constructor ID.
				if (GetType () != typeof (BinTree)) {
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

		static Delegate cb_Create_IIII;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for Java's Create callback once, caches it in cb_Create_IIII, and
		/// hands out the same delegate on every later call.
		/// </summary>
		static Delegate GetCreate_IIIIHandler ()
		{
			if (cb_Create_IIII == null)
				cb_Create_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, bool>) n_Create_IIII);
			return cb_Create_IIII;
		}

		static bool n_Create_IIII (IntPtr jnienv, IntPtr native__this, int historySize, int keepAddBufferBefore, int matchMaxLen, int keepAddBufferAfter)
		{
			// Finds the managed peer of the Java object without taking ownership of the reference,
			// then dispatches virtually so that a C# override runs.
			SevenZip.Compression.LZ.BinTree __this = global::Java.Lang.Object.GetObject<SevenZip.Compression.LZ.BinTree> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Create (historySize, keepAddBufferBefore, matchMaxLen, keepAddBufferAfter);
		}
#pragma warning restore 0169

		static IntPtr id_Create_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip/Compression/LZ']/class[@name='BinTree']/method[@name='Create' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("Create", "(IIII)Z", "GetCreate_IIIIHandler")]
		public virtual unsafe bool Create (int historySize, int keepAddBufferBefore, int matchMaxLen, int keepAddBufferAfter)
		{
			if (id_Create_IIII == IntPtr.Zero)
				id_Create_IIII = JNIEnv.GetMethodID (class_ref, "Create", "(IIII)Z");
			try {
				// The four arguments go in declaration order; stack memory is enough because the
				// JNI call reads them before this method returns.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (historySize);
				__args [1] = new JValue (keepAddBufferBefore);
				__args [2] = new JValue (matchMaxLen);
				__args [3] = new JValue (keepAddBufferAfter);
				// An exact BinTree can call virtually. For a subclass, a virtual call would reach
				// the Java override, which calls back into the managed override again, so the call
				// is made non-virtually to BinTree's own method, whose ID is looked up on each
				// such call rather than cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_Create_IIII, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Create", "(IIII)Z"), __args);
			} finally {
			}
		}

		static Delegate cb_GetMatches_arrayI;
#pragma warning disable 0169
		static Delegate GetGetMatches_arrayIHandler ()
		{
			if (cb_GetMatches_arrayI == null)
				cb_GetMatches_arrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetMatches_arrayI);
			return cb_GetMatches_arrayI;
		}

		static int n_GetMatches_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_distances)
		{
			SevenZip.Compression.LZ.BinTree __this = global::Java.Lang.Object.GetObject<SevenZip.Compression.LZ.BinTree> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java int array into a new managed array and lets the C# method fill it,
			// then copies the contents back so the Java caller sees the writes.
			int[] distances = (int[]) JNIEnv.GetArray (native_distances, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.GetMatches (distances);
			if (distances != null)
				JNIEnv.CopyArray (distances, native_distances);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_GetMatches_arrayI;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip/Compression/LZ']/class[@name='BinTree']/method[@name='GetMatches' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("GetMatches", "([I)I", "GetGetMatches_arrayIHandler")]
		public virtual unsafe int GetMatches (int[] distances)
		{
			if (id_GetMatches_arrayI == IntPtr.Zero)
				id_GetMatches_arrayI = JNIEnv.GetMethodID (class_ref, "GetMatches", "([I)I");
			// The managed array is copied into a new Java array before the call, so the Java
			// method's writes land only in that copy until it is copied back below.
			IntPtr native_distances = JNIEnv.NewArray (distances);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_distances);
				int __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_GetMatches_arrayI, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetMatches", "([I)I"), __args);
				return __ret;
			} finally {
				// Because this runs in finally, even a failed call copies the Java array back into
				// distances and frees the local reference; when distances is null, nothing is
				// copied or freed.
				if (distances != null) {
					JNIEnv.CopyArray (native_distances, distances);
					JNIEnv.DeleteLocalRef (native_distances);
				}
			}
		}

		static Delegate cb_SetCutValue_I;
#pragma warning disable 0169
		static Delegate GetSetCutValue_IHandler ()
		{
			if (cb_SetCutValue_I == null)
				cb_SetCutValue_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCutValue_I);
			return cb_SetCutValue_I;
		}

		static void n_SetCutValue_I (IntPtr jnienv, IntPtr native__this, int cutValue)
		{
			// Same lookup as the other callbacks; cutValue passes through unchanged to the managed
			// SetCutValue.
			SevenZip.Compression.LZ.BinTree __this = global::Java.Lang.Object.GetObject<SevenZip.Compression.LZ.BinTree> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCutValue (cutValue);
		}
#pragma warning restore 0169

		static IntPtr id_SetCutValue_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip/Compression/LZ']/class[@name='BinTree']/method[@name='SetCutValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("SetCutValue", "(I)V", "GetSetCutValue_IHandler")]
		public virtual unsafe void SetCutValue (int cutValue)
		{
			// The cached ID is resolved against class_ref, so it names BinTree's own method
			// whatever the runtime type is.
			if (id_SetCutValue_I == IntPtr.Zero)
				id_SetCutValue_I = JNIEnv.GetMethodID (class_ref, "SetCutValue", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (cutValue);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_SetCutValue_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetCutValue", "(I)V"), __args);
			} finally {
			}
		}

		static Delegate cb_SetType_I;
#pragma warning disable 0169
		static Delegate GetSetType_IHandler ()
		{
			if (cb_SetType_I == null)
				cb_SetType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetType_I);
			return cb_SetType_I;
		}

		static void n_SetType_I (IntPtr jnienv, IntPtr native__this, int numHashBytes)
		{
			// numHashBytes reaches the managed SetType unchanged; no range check happens on this
			// side.
			SevenZip.Compression.LZ.BinTree __this = global::Java.Lang.Object.GetObject<SevenZip.Compression.LZ.BinTree> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetType (numHashBytes);
		}
#pragma warning restore 0169

		static IntPtr id_SetType_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip/Compression/LZ']/class[@name='BinTree']/method[@name='SetType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("SetType", "(I)V", "GetSetType_IHandler")]
		public virtual unsafe void SetType (int numHashBytes)
		{
			if (id_SetType_I == IntPtr.Zero)
				id_SetType_I = JNIEnv.GetMethodID (class_ref, "SetType", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (numHashBytes);
				// Same dispatch choice as in Create: virtual for an exact BinTree, non-virtual
				// into BinTree's Java method for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_SetType_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetType", "(I)V"), __args);
			} finally {
			}
		}

		static Delegate cb_Skip_I;
#pragma warning disable 0169
		static Delegate GetSkip_IHandler ()
		{
			if (cb_Skip_I == null)
				cb_Skip_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Skip_I);
			return cb_Skip_I;
		}

		static void n_Skip_I (IntPtr jnienv, IntPtr native__this, int num)
		{
			// Recovers the managed instance without owning the reference and forwards num as
			// received.
			SevenZip.Compression.LZ.BinTree __this = global::Java.Lang.Object.GetObject<SevenZip.Compression.LZ.BinTree> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Skip (num);
		}
#pragma warning restore 0169

		static IntPtr id_Skip_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip/Compression/LZ']/class[@name='BinTree']/method[@name='Skip' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("Skip", "(I)V", "GetSkip_IHandler")]
		public virtual unsafe void Skip (int num)
		{
			if (id_Skip_I == IntPtr.Zero)
				id_Skip_I = JNIEnv.GetMethodID (class_ref, "Skip", "(I)V");
			try {
				// A single int argument; Skip returns nothing, so no result is read back from
				// Java.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (num);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_Skip_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Skip", "(I)V"), __args);
			} finally {
			}
		}

	}
}
