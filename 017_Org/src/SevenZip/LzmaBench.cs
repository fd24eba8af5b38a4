/*
 * Exposes the Java SevenZip.LzmaBench class and its nested classes to C# through JNI. Each wrapper
 * resolves its Java class through class_ref and caches method and field IDs in static fields on
 * first use. Property reads and writes and method calls are then forwarded to the Java object
 * behind Handle. Calls from Java into managed overrides arrive through the static n_ callbacks,
 * which the Register attributes of the virtual members reach by naming a Get...Handler method.
 * ThresholdType and ThresholdClass decide on each call whether to dispatch virtually or to call
 * the Java implementation nonvirtually.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;


namespace SevenZip
{
	// Metadata.xml XPath class reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench']"
	[global::Android.Runtime.Register ("SevenZip/LzmaBench", DoNotGenerateAcw=true)]
	public class LzmaBench : global::Java.Lang.Object {
		/// <summary>
		/// Storage that FindClass fills on its first lookup; `new` hides the base member so this
		/// class resolves its own Java class rather than an ancestor's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Passing the handle by ref lets FindClass look up the class once and keep the
				// reference, so later reads of class_ref reuse it instead of searching again.
				return JNIEnv.FindClass ("SevenZip/LzmaBench", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose implementation is called nonvirtually when the runtime type is a
		/// managed subclass, so base calls land on LzmaBench's Java code.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() to tell whether this instance is exactly LzmaBench or a managed
		/// subclass that may override members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LzmaBench); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or only borrows it.
		/// </summary>
		protected LzmaBench (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI method ID of the no-argument Java constructor, looked up on first use and shared by
		/// every later construction.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench']/constructor[@name='LzmaBench' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public LzmaBench ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object was already attached, for example when Java
			// created the object and a managed peer is being activated, so no second Java object
			// may be made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own Java peer
			// type, so that Java sees the subclass and its overrides rather than plain LzmaBench.
			if (GetType () != typeof (LzmaBench)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split in two so the handle is already attached before the Java
				// constructor body runs; a Java callback during construction can then find this
				// wrapper.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// "<init>" with signature "()V" is how JNI names a constructor that takes no
			// arguments.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the new local reference to the wrapper, which then owns it;
			// nothing here deletes it separately.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Static method ID for LzmaBenchmark, cached after the first call just like id_ctor.
		/// </summary>
		static IntPtr id_LzmaBenchmark_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench']/method[@name='LzmaBenchmark' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("LzmaBenchmark", "(II)I", "")]
		public unsafe static int LzmaBenchmark (int numIterations, int dictionarySize)
		{
			// "(II)I" means two Java ints in and one int out; it must match the Java declaration
			// exactly or the lookup fails.
			if (id_LzmaBenchmark_II == IntPtr.Zero)
				id_LzmaBenchmark_II = JNIEnv.GetStaticMethodID (class_ref, "LzmaBenchmark", "(II)I");
			// Arguments are passed as a stack-allocated JValue block that lives only for this
			// call; their order must follow the signature, numIterations first and dictionarySize
			// second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (numIterations);
			__args [1] = new JValue (dictionarySize);
			// The int is produced entirely on the Java side; this wrapper returns it without any
			// conversion or checking.
			int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_LzmaBenchmark_II, __args);
			return __ret;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.CBenchRandomGenerator']"
		[global::Android.Runtime.Register ("SevenZip/LzmaBench$CBenchRandomGenerator", DoNotGenerateAcw=true)]
		public class CBenchRandomGenerator : global::Java.Lang.Object {
			/// <summary>
			/// Field IDs for the Java Buffer (byte array) and BufferSize (int) fields, each looked
			/// up the first time its property is used.
			/// </summary>
			static IntPtr Buffer_jfieldId;
			static IntPtr BufferSize_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.CBenchRandomGenerator']/field[@name='Buffer']"
			[Register ("Buffer")]
			public IList<byte> Buffer {
				// Each read fetches the Java field again; nothing is cached on the managed side,
				// so a change made by Java code shows up on the next read.
				get {
					if (Buffer_jfieldId == IntPtr.Zero)
						Buffer_jfieldId = JNIEnv.GetFieldID (class_ref, "Buffer", "[B");
					// GetObjectField yields a new local reference to the Java byte array.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, Buffer_jfieldId);
					// TransferLocalRef makes the returned JavaArray own that local reference, so
					// this getter does not delete it.
					return JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (Buffer_jfieldId == IntPtr.Zero)
						Buffer_jfieldId = JNIEnv.GetFieldID (class_ref, "Buffer", "[B");
					// Builds a Java byte array from the managed list and returns a local reference
					// that this method must free.
					IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
					try {
						// The Java field keeps its own reference to the array, so deleting the
						// local one afterwards does not release the array.
						JNIEnv.SetField (Handle, Buffer_jfieldId, native_value);
					} finally {
						// The finally block frees the local reference even if SetField throws, so
						// repeated assignments do not pile up local references.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.CBenchRandomGenerator']/field[@name='BufferSize']"
			[Register ("BufferSize")]
			public int BufferSize {
				// "I" is the JNI descriptor for a Java int; the value is read straight from the
				// Java field on each access.
				get {
					if (BufferSize_jfieldId == IntPtr.Zero)
						BufferSize_jfieldId = JNIEnv.GetFieldID (class_ref, "BufferSize", "I");
					return JNIEnv.GetIntField (Handle, BufferSize_jfieldId);
				}
				set {
					if (BufferSize_jfieldId == IntPtr.Zero)
						BufferSize_jfieldId = JNIEnv.GetFieldID (class_ref, "BufferSize", "I");
					// Writes straight into the Java object; nothing checks whether the value
					// agrees with the length of Buffer.
					JNIEnv.SetField (Handle, BufferSize_jfieldId, value);
				}
			}

			/// <summary>
			/// The nested class needs its own cached class reference so its field and method
			/// lookups resolve against LzmaBench$CBenchRandomGenerator, not the outer class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// "$" joins the outer and nested class names in the Java binary class name.
					return JNIEnv.FindClass ("SevenZip/LzmaBench$CBenchRandomGenerator", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used by Generate and Set when a managed subclass needs to reach this class's Java
			/// implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (LzmaBench.CBenchRandomGenerator); }
			}

			/// <summary>
			/// Activation constructor for wrapping a CBenchRandomGenerator that Java already
			/// created.
			/// </summary>
			protected CBenchRandomGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.CBenchRandomGenerator']/constructor[@name='LzmaBench.CBenchRandomGenerator' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public CBenchRandomGenerator ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same three-way construction as LzmaBench: keep an attached handle, build a
				// subclass's Java peer, or call this class's no-argument constructor.
				if (Handle != IntPtr.Zero)
					return;

				// Only an exact CBenchRandomGenerator goes through the cached id_ctor; subclasses
				// are created from their own Java type.
				if (GetType () != typeof (CBenchRandomGenerator)) {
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
			}

			/// <summary>
			/// Holds the one delegate handed to Java for Generate, so repeated registration reuses
			/// it.
			/// </summary>
			static Delegate cb_Generate;
#pragma warning disable 0169
			/// <summary>
			/// Reached by name through the third argument of Generate's Register attribute;
			/// CreateDelegate wraps n_Generate so the callback can be called from Java.
			/// </summary>
			static Delegate GetGenerateHandler ()
			{
				if (cb_Generate == null)
					cb_Generate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Generate);
				return cb_Generate;
			}

			/// <summary>
			/// Entry point when Java calls Generate on an object whose managed type overrides it;
			/// the reference is only borrowed from the JNI call, hence DoNotTransfer.
			/// </summary>
			static void n_Generate (IntPtr jnienv, IntPtr native__this)
			{
				global::SevenZip.LzmaBench.CBenchRandomGenerator __this = Java.Lang.Object.GetObject<global::SevenZip.LzmaBench.CBenchRandomGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls through the virtual member, so a managed override runs rather than this
				// wrapper's Java forwarding.
				__this.Generate ();
			}
#pragma warning restore 0169

			static IntPtr id_Generate;
			// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.CBenchRandomGenerator']/method[@name='Generate' and count(parameter)=0]"
			[Register ("Generate", "()V", "GetGenerateHandler")]
			public virtual void Generate ()
			{
				// "()V" marks a Java method with no parameters and no return value.
				if (id_Generate == IntPtr.Zero)
					id_Generate = JNIEnv.GetMethodID (class_ref, "Generate", "()V");
				// An exact CBenchRandomGenerator uses a normal virtual Java call; a subclass calls
				// the Java implementation nonvirtually, because virtual dispatch would go back
				// through n_Generate into the override and recurse when the override calls
				// base.Generate().
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_Generate);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Generate", "()V"));
			}

			/// <summary>
			/// Delegate cache for Set, filled on the first request from GetSet_IHandler.
			/// </summary>
			static Delegate cb_Set_I;
#pragma warning disable 0169
			static Delegate GetSet_IHandler ()
			{
				if (cb_Set_I == null)
					cb_Set_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Set_I);
				return cb_Set_I;
			}

			/// <summary>
			/// The Java int arrives as a C# int and is passed to Set unchanged.
			/// </summary>
			static void n_Set_I (IntPtr jnienv, IntPtr native__this, int bufferSize)
			{
				global::SevenZip.LzmaBench.CBenchRandomGenerator __this = Java.Lang.Object.GetObject<global::SevenZip.LzmaBench.CBenchRandomGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Set (bufferSize);
			}
#pragma warning restore 0169

			static IntPtr id_Set_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.CBenchRandomGenerator']/method[@name='Set' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("Set", "(I)V", "GetSet_IHandler")]
			public virtual unsafe void Set (int bufferSize)
			{
				// "(I)V" means one int parameter and no return value.
				if (id_Set_I == IntPtr.Zero)
					id_Set_I = JNIEnv.GetMethodID (class_ref, "Set", "(I)V");
				// A one-slot argument block holding bufferSize, passed to whichever call path is
				// chosen below.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (bufferSize);
				// The nonvirtual branch looks up the method ID on ThresholdClass again on each
				// call instead of using id_Set_I.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_Set_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Set", "(I)V"), __args);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.CBitRandomGenerator']"
		[global::Android.Runtime.Register ("SevenZip/LzmaBench$CBitRandomGenerator", DoNotGenerateAcw=true)]
		public class CBitRandomGenerator : global::Java.Lang.Object {

			/// <summary>
			/// Class reference storage for LzmaBench$CBitRandomGenerator; this wrapper offers only
			/// the activation constructor, so managed code cannot create one with new.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("SevenZip/LzmaBench$CBitRandomGenerator", ref java_class_handle);
				}
			}

			/// <summary>
			/// Java class used for nonvirtual GetRnd and Init calls from managed subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (LzmaBench.CBitRandomGenerator); }
			}

			/// <summary>
			/// The only constructor, used when Java hands an existing CBitRandomGenerator object to
			/// managed code.
			/// </summary>
			protected CBitRandomGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached delegate for the GetRnd callback; its Func shape carries an int back to Java.
			/// </summary>
			static Delegate cb_GetRnd_I;
#pragma warning disable 0169
			static Delegate GetGetRnd_IHandler ()
			{
				if (cb_GetRnd_I == null)
					cb_GetRnd_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetRnd_I);
				return cb_GetRnd_I;
			}

			/// <summary>
			/// Passes numBits through and returns the managed result to Java as the int result of
			/// the Java method.
			/// </summary>
			static int n_GetRnd_I (IntPtr jnienv, IntPtr native__this, int numBits)
			{
				global::SevenZip.LzmaBench.CBitRandomGenerator __this = Java.Lang.Object.GetObject<global::SevenZip.LzmaBench.CBitRandomGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GetRnd (numBits);
			}
#pragma warning restore 0169

			static IntPtr id_GetRnd_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.CBitRandomGenerator']/method[@name='GetRnd' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("GetRnd", "(I)I", "GetGetRnd_IHandler")]
			public virtual unsafe int GetRnd (int numBits)
			{
				// "(I)I" means one int in and one int out.
				if (id_GetRnd_I == IntPtr.Zero)
					id_GetRnd_I = JNIEnv.GetMethodID (class_ref, "GetRnd", "(I)I");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (numBits);
				// Both branches return the Java int directly; the choice between them follows the
				// same threshold rule as the other methods.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_GetRnd_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetRnd", "(I)I"), __args);
			}

			/// <summary>
			/// Delegate cache for CBitRandomGenerator's Init callback, distinct from the other
			/// nested classes' cb_Init fields.
			/// </summary>
			static Delegate cb_Init;
#pragma warning disable 0169
			static Delegate GetInitHandler ()
			{
				if (cb_Init == null)
					cb_Init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
				return cb_Init;
			}

			/// <summary>
			/// Resolves the managed wrapper for the Java object and runs its Init, which may be a
			/// managed override.
			/// </summary>
			static void n_Init (IntPtr jnienv, IntPtr native__this)
			{
				global::SevenZip.LzmaBench.CBitRandomGenerator __this = Java.Lang.Object.GetObject<global::SevenZip.LzmaBench.CBitRandomGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Init ();
			}
#pragma warning restore 0169

			static IntPtr id_Init;
			// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.CBitRandomGenerator']/method[@name='Init' and count(parameter)=0]"
			[Register ("Init", "()V", "GetInitHandler")]
			public virtual void Init ()
			{
				// Init takes no arguments, so neither call path needs an argument block.
				if (id_Init == IntPtr.Zero)
					id_Init = JNIEnv.GetMethodID (class_ref, "Init", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_Init);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Init", "()V"));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.CProgressInfo']"
		[global::Android.Runtime.Register ("SevenZip/LzmaBench$CProgressInfo", DoNotGenerateAcw=true)]
		public class CProgressInfo : global::Java.Lang.Object, global::SevenZip.ICodeProgress {
			/// <summary>
			/// Field ID for the Java long ApprovedStart; "J" is the JNI descriptor for long.
			/// </summary>
			static IntPtr ApprovedStart_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.CProgressInfo']/field[@name='ApprovedStart']"
			[Register ("ApprovedStart")]
			public long ApprovedStart {
				// Read straight from the Java object on each access, with no managed copy.
				get {
					if (ApprovedStart_jfieldId == IntPtr.Zero)
						ApprovedStart_jfieldId = JNIEnv.GetFieldID (class_ref, "ApprovedStart", "J");
					return JNIEnv.GetLongField (Handle, ApprovedStart_jfieldId);
				}
				set {
					if (ApprovedStart_jfieldId == IntPtr.Zero)
						ApprovedStart_jfieldId = JNIEnv.GetFieldID (class_ref, "ApprovedStart", "J");
					JNIEnv.SetField (Handle, ApprovedStart_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for the Java long InSize, resolved on first use by either accessor.
			/// </summary>
			static IntPtr InSize_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.CProgressInfo']/field[@name='InSize']"
			[Register ("InSize")]
			public long InSize {
				get {
					if (InSize_jfieldId == IntPtr.Zero)
						InSize_jfieldId = JNIEnv.GetFieldID (class_ref, "InSize", "J");
					return JNIEnv.GetLongField (Handle, InSize_jfieldId);
				}
				// Writes the 64-bit value straight into the Java field.
				set {
					if (InSize_jfieldId == IntPtr.Zero)
						InSize_jfieldId = JNIEnv.GetFieldID (class_ref, "InSize", "J");
					JNIEnv.SetField (Handle, InSize_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for the Java long Time.
			/// </summary>
			static IntPtr Time_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.CProgressInfo']/field[@name='Time']"
			[Register ("Time")]
			public long Time {
				get {
					if (Time_jfieldId == IntPtr.Zero)
						Time_jfieldId = JNIEnv.GetFieldID (class_ref, "Time", "J");
					return JNIEnv.GetLongField (Handle, Time_jfieldId);
				}
				set {
					if (Time_jfieldId == IntPtr.Zero)
						Time_jfieldId = JNIEnv.GetFieldID (class_ref, "Time", "J");
					JNIEnv.SetField (Handle, Time_jfieldId, value);
				}
			}

			/// <summary>
			/// Class reference for LzmaBench$CProgressInfo, which the ICodeProgress implementation
			/// and the long fields above resolve against.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("SevenZip/LzmaBench$CProgressInfo", ref java_class_handle);
				}
			}

			/// <summary>
			/// Java class used when a managed subclass's Init or SetProgress calls base.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (LzmaBench.CProgressInfo); }
			}

			/// <summary>
			/// Activation constructor; this wrapper has no public constructor, so instances come
			/// from Java.
			/// </summary>
			protected CProgressInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate cache for CProgressInfo's Init callback.
			/// </summary>
			static Delegate cb_Init;
#pragma warning disable 0169
			static Delegate GetInitHandler ()
			{
				if (cb_Init == null)
					cb_Init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
				return cb_Init;
			}

			/// <summary>
			/// Java-to-managed entry for Init on a CProgressInfo peer; the reference is borrowed,
			/// not owned.
			/// </summary>
			static void n_Init (IntPtr jnienv, IntPtr native__this)
			{
				global::SevenZip.LzmaBench.CProgressInfo __this = Java.Lang.Object.GetObject<global::SevenZip.LzmaBench.CProgressInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Init ();
			}
#pragma warning restore 0169

			static IntPtr id_Init;
			// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.CProgressInfo']/method[@name='Init' and count(parameter)=0]"
			[Register ("Init", "()V", "GetInitHandler")]
			public virtual void Init ()
			{
				// Looked up against this nested class's class_ref, so it does not reuse the ID of
				// another class's Init.
				if (id_Init == IntPtr.Zero)
					id_Init = JNIEnv.GetMethodID (class_ref, "Init", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_Init);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Init", "()V"));
			}

			/// <summary>
			/// Delegate cache for the SetProgress callback; the Action takes two longs after the
			/// environment and object pointers.
			/// </summary>
			static Delegate cb_SetProgress_JJ;
#pragma warning disable 0169
			static Delegate GetSetProgress_JJHandler ()
			{
				if (cb_SetProgress_JJ == null)
					cb_SetProgress_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_SetProgress_JJ);
				return cb_SetProgress_JJ;
			}

			/// <summary>
			/// inSize and outSize arrive as Java longs and are passed on in the same order.
			/// </summary>
			static void n_SetProgress_JJ (IntPtr jnienv, IntPtr native__this, long inSize, long outSize)
			{
				global::SevenZip.LzmaBench.CProgressInfo __this = Java.Lang.Object.GetObject<global::SevenZip.LzmaBench.CProgressInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetProgress (inSize, outSize);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for SetProgress with signature "(JJ)V": two longs and no return value.
			/// </summary>
			static IntPtr id_SetProgress_JJ;
			// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.CProgressInfo']/method[@name='SetProgress' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
			[Register ("SetProgress", "(JJ)V", "GetSetProgress_JJHandler")]
			public virtual unsafe void SetProgress (long inSize, long outSize)
			{
				if (id_SetProgress_JJ == IntPtr.Zero)
					id_SetProgress_JJ = JNIEnv.GetMethodID (class_ref, "SetProgress", "(JJ)V");
				// Two slots, inSize first and outSize second, matching "(JJ)V".
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (inSize);
				__args [1] = new JValue (outSize);
				// Virtual call for an exact CProgressInfo; a subclass reaches the Java
				// implementation nonvirtually so a base call from its override does not recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_SetProgress_JJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetProgress", "(JJ)V"), __args);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.CRandomGenerator']"
		[global::Android.Runtime.Register ("SevenZip/LzmaBench$CRandomGenerator", DoNotGenerateAcw=true)]
		public class CRandomGenerator : global::Java.Lang.Object {

			/// <summary>
			/// Class reference storage for LzmaBench$CRandomGenerator.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("SevenZip/LzmaBench$CRandomGenerator", ref java_class_handle);
				}
			}

			/// <summary>
			/// Java class used for nonvirtual GetRnd and Init calls from managed subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (LzmaBench.CRandomGenerator); }
			}

			/// <summary>
			/// Activation constructor for a CRandomGenerator that Java already created.
			/// </summary>
			protected CRandomGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the no-argument Java constructor used by the public constructor below.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.CRandomGenerator']/constructor[@name='LzmaBench.CRandomGenerator' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public CRandomGenerator ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already attached to this wrapper.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass is created from its own Java peer type so its overrides can
				// be reached from Java.
				if (GetType () != typeof (CRandomGenerator)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Lookup happens once; later exact-type constructions reuse the cached ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Delegate cache for GetRnd, which managed code sees as the Rnd property.
			/// </summary>
			static Delegate cb_GetRnd;
#pragma warning disable 0169
			static Delegate GetGetRndHandler ()
			{
				if (cb_GetRnd == null)
					cb_GetRnd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRnd);
				return cb_GetRnd;
			}

			/// <summary>
			/// Java's GetRnd lands here and reads the Rnd property, so a managed override of Rnd
			/// supplies the value Java receives.
			/// </summary>
			static int n_GetRnd (IntPtr jnienv, IntPtr native__this)
			{
				global::SevenZip.LzmaBench.CRandomGenerator __this = Java.Lang.Object.GetObject<global::SevenZip.LzmaBench.CRandomGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Rnd;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for Java GetRnd with signature "()I".
			/// </summary>
			static IntPtr id_GetRnd;
			/// <summary>
			/// Each read is a fresh JNI call to Java GetRnd; the managed side stores no value
			/// between reads.
			/// </summary>
			public virtual int Rnd {
				// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.CRandomGenerator']/method[@name='GetRnd' and count(parameter)=0]"
				[Register ("GetRnd", "()I", "GetGetRndHandler")]
				get {
					if (id_GetRnd == IntPtr.Zero)
						id_GetRnd = JNIEnv.GetMethodID (class_ref, "GetRnd", "()I");
					// Exact type calls virtually; a subclass calls the Java GetRnd nonvirtually so
					// a base.Rnd read inside an override does not loop back.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_GetRnd);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetRnd", "()I"));
				}
			}

			/// <summary>
			/// Delegate cache for CRandomGenerator's Init callback.
			/// </summary>
			static Delegate cb_Init;
#pragma warning disable 0169
			static Delegate GetInitHandler ()
			{
				if (cb_Init == null)
					cb_Init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
				return cb_Init;
			}

			/// <summary>
			/// Forwards Java's Init call to the managed wrapper, where an override may run.
			/// </summary>
			static void n_Init (IntPtr jnienv, IntPtr native__this)
			{
				global::SevenZip.LzmaBench.CRandomGenerator __this = Java.Lang.Object.GetObject<global::SevenZip.LzmaBench.CRandomGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Init ();
			}
#pragma warning restore 0169

			static IntPtr id_Init;
			// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.CRandomGenerator']/method[@name='Init' and count(parameter)=0]"
			[Register ("Init", "()V", "GetInitHandler")]
			public virtual void Init ()
			{
				// Init is resolved against CRandomGenerator's own class reference.
				if (id_Init == IntPtr.Zero)
					id_Init = JNIEnv.GetMethodID (class_ref, "Init", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_Init);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Init", "()V"));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.CrcOutStream']"
		[global::Android.Runtime.Register ("SevenZip/LzmaBench$CrcOutStream", DoNotGenerateAcw=true)]
		public class CrcOutStream : global::Java.IO.OutputStream {
			/// <summary>
			/// Field ID for the Java CRC field; the descriptor "LSevenZip/CRC;" names an object of
			/// class SevenZip.CRC.
			/// </summary>
			static IntPtr CRC_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.CrcOutStream']/field[@name='CRC']"
			[Register ("CRC")]
			public global::SevenZip.CRC Crc {
				// Re-reads the Java field each time; the managed property is named Crc while the
				// Java field is CRC.
				get {
					if (CRC_jfieldId == IntPtr.Zero)
						CRC_jfieldId = JNIEnv.GetFieldID (class_ref, "CRC", "LSevenZip/CRC;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, CRC_jfieldId);
					// Wraps the returned local reference as a SevenZip.CRC, taking ownership of it
					// through TransferLocalRef.
					return Java.Lang.Object.GetObject<global::SevenZip.CRC> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (CRC_jfieldId == IntPtr.Zero)
						CRC_jfieldId = JNIEnv.GetFieldID (class_ref, "CRC", "LSevenZip/CRC;");
					// Creates a local reference to the Java object behind value, which the finally
					// block frees after the assignment.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, CRC_jfieldId, native_value);
					} finally {
						// Freed even if SetField throws; the Java field keeps its own reference to
						// the CRC object.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Class reference storage for LzmaBench$CrcOutStream, which derives from the Java
			/// OutputStream wrapper.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("SevenZip/LzmaBench$CrcOutStream", ref java_class_handle);
				}
			}

			/// <summary>
			/// Java class used for nonvirtual GetDigest, Init and write calls from managed
			/// subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (LzmaBench.CrcOutStream); }
			}

			/// <summary>
			/// Activation constructor; with no public constructor, instances of this wrapper come
			/// from Java.
			/// </summary>
			protected CrcOutStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate cache for GetDigest, which managed code sees as the Digest property.
			/// </summary>
			static Delegate cb_GetDigest;
#pragma warning disable 0169
			static Delegate GetGetDigestHandler ()
			{
				if (cb_GetDigest == null)
					cb_GetDigest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDigest);
				return cb_GetDigest;
			}

			/// <summary>
			/// Java's GetDigest lands here and returns the managed Digest value, so an override
			/// decides what Java receives.
			/// </summary>
			static int n_GetDigest (IntPtr jnienv, IntPtr native__this)
			{
				global::SevenZip.LzmaBench.CrcOutStream __this = Java.Lang.Object.GetObject<global::SevenZip.LzmaBench.CrcOutStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Digest;
			}
#pragma warning restore 0169

			static IntPtr id_GetDigest;
			/// <summary>
			/// Each read calls Java GetDigest again; the managed side holds no digest value of its
			/// own.
			/// </summary>
			public virtual int Digest {
				// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.CrcOutStream']/method[@name='GetDigest' and count(parameter)=0]"
				[Register ("GetDigest", "()I", "GetGetDigestHandler")]
				get {
					if (id_GetDigest == IntPtr.Zero)
						id_GetDigest = JNIEnv.GetMethodID (class_ref, "GetDigest", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_GetDigest);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetDigest", "()I"));
				}
			}

			/// <summary>
			/// Delegate cache for CrcOutStream's Init callback.
			/// </summary>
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
				global::SevenZip.LzmaBench.CrcOutStream __this = Java.Lang.Object.GetObject<global::SevenZip.LzmaBench.CrcOutStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Init ();
			}
#pragma warning restore 0169

			static IntPtr id_Init;
			// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.CrcOutStream']/method[@name='Init' and count(parameter)=0]"
			[Register ("Init", "()V", "GetInitHandler")]
			public virtual void Init ()
			{
				// Resolved against CrcOutStream's own class reference.
				if (id_Init == IntPtr.Zero)
					id_Init = JNIEnv.GetMethodID (class_ref, "Init", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_Init);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Init", "()V"));
			}

			/// <summary>
			/// Delegate cache for the write(int) callback that backs the managed Write override.
			/// </summary>
			static Delegate cb_write_I;
#pragma warning disable 0169
			static Delegate GetWrite_IHandler ()
			{
				if (cb_write_I == null)
					cb_write_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Write_I);
				return cb_write_I;
			}

			/// <summary>
			/// When Java writes one value to a managed subclass's stream, the int is passed to
			/// Write unchanged.
			/// </summary>
			static void n_Write_I (IntPtr jnienv, IntPtr native__this, int b)
			{
				global::SevenZip.LzmaBench.CrcOutStream __this = Java.Lang.Object.GetObject<global::SevenZip.LzmaBench.CrcOutStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Write (b);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for the Java method write; the Java name is lowercase while the C# member
			/// is Write.
			/// </summary>
			static IntPtr id_write_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.CrcOutStream']/method[@name='write' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("write", "(I)V", "GetWrite_IHandler")]
			public override unsafe void Write (int b)
			{
				// "(I)V" is write taking one int with no return value.
				if (id_write_I == IntPtr.Zero)
					id_write_I = JNIEnv.GetMethodID (class_ref, "write", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (b);
				// Exact type dispatches virtually; a subclass calls CrcOutStream's Java write
				// nonvirtually so base.Write from an override reaches Java code.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_write_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "(I)V"), __args);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.MyInputStream']"
		[global::Android.Runtime.Register ("SevenZip/LzmaBench$MyInputStream", DoNotGenerateAcw=true)]
		public class MyInputStream : global::Java.IO.InputStream {

			/// <summary>
			/// Class reference storage for LzmaBench$MyInputStream, which derives from the Java
			/// InputStream wrapper.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("SevenZip/LzmaBench$MyInputStream", ref java_class_handle);
				}
			}

			/// <summary>
			/// Java class used for nonvirtual read calls from managed subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (LzmaBench.MyInputStream); }
			}

			/// <summary>
			/// Activation constructor for a MyInputStream that Java already created.
			/// </summary>
			protected MyInputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the Java constructor taking a byte array and an int.
			/// </summary>
			static IntPtr id_ctor_arrayBI;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.MyInputStream']/constructor[@name='LzmaBench.MyInputStream' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
			[Register (".ctor", "([BI)V", "")]
			public unsafe MyInputStream (byte[] buffer, int size)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An already attached Java object means no new one is built, and the buffer is not
				// copied.
				if (Handle != IntPtr.Zero)
					return;

				// Copies the managed buffer into a new Java byte array; Java code works on that
				// copy, not on the managed array.
				IntPtr native_buffer = JNIEnv.NewArray (buffer);
				try {
					// Slot 0 holds the Java array reference and slot 1 the size, matching
					// "([BI)V".
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_buffer);
					__args [1] = new JValue (size);
					// A managed subclass is built from its own Java peer type with the same two
					// arguments.
					if (GetType () != typeof (MyInputStream)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "([BI)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// The early return still runs the finally block, so the copy-back and the
						// local-reference cleanup happen on this path too.
						JNIEnv.FinishCreateInstance (Handle, "([BI)V", __args);
						return;
					}
					// "([BI)V" is a constructor taking byte[] then int.
					if (id_ctor_arrayBI == IntPtr.Zero)
						id_ctor_arrayBI = JNIEnv.GetMethodID (class_ref, "<init>", "([BI)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayBI, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayBI, __args);
				} finally {
					// With a null buffer there is no copy-back and no DeleteLocalRef call.
					if (buffer != null) {
						// Copies the Java array's contents back into the managed buffer, so
						// changes made during Java construction are visible to the caller.
						JNIEnv.CopyArray (native_buffer, buffer);
						// Only the local reference is dropped; a Java object that kept the array
						// still holds its own reference.
						JNIEnv.DeleteLocalRef (native_buffer);
					}
				}
			}

			/// <summary>
			/// Delegate cache for the read() callback.
			/// </summary>
			static Delegate cb_read;
#pragma warning disable 0169
			static Delegate GetReadHandler ()
			{
				if (cb_read == null)
					cb_read = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Read);
				return cb_read;
			}

			/// <summary>
			/// Java's read on a managed subclass lands here and returns the managed Read result as
			/// the Java int.
			/// </summary>
			static int n_Read (IntPtr jnienv, IntPtr native__this)
			{
				global::SevenZip.LzmaBench.MyInputStream __this = Java.Lang.Object.GetObject<global::SevenZip.LzmaBench.MyInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Read ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for Java read with signature "()I".
			/// </summary>
			static IntPtr id_read;
			// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.MyInputStream']/method[@name='read' and count(parameter)=0]"
			[Register ("read", "()I", "GetReadHandler")]
			public override int Read ()
			{
				if (id_read == IntPtr.Zero)
					id_read = JNIEnv.GetMethodID (class_ref, "read", "()I");
				// Exact type uses a virtual call; a subclass reaches MyInputStream's Java read
				// nonvirtually so base.Read() does not recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_read);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "()I"));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.MyOutputStream']"
		[global::Android.Runtime.Register ("SevenZip/LzmaBench$MyOutputStream", DoNotGenerateAcw=true)]
		public class MyOutputStream : global::Java.IO.OutputStream {

			/// <summary>
			/// Class reference storage for LzmaBench$MyOutputStream, which derives from the Java
			/// OutputStream wrapper.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("SevenZip/LzmaBench$MyOutputStream", ref java_class_handle);
				}
			}

			/// <summary>
			/// Java class used for nonvirtual reset, size and write calls from managed subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (LzmaBench.MyOutputStream); }
			}

			/// <summary>
			/// Activation constructor for a MyOutputStream that Java already created.
			/// </summary>
			protected MyOutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the Java constructor that takes one byte array.
			/// </summary>
			static IntPtr id_ctor_arrayB;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.MyOutputStream']/constructor[@name='LzmaBench.MyOutputStream' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[Register (".ctor", "([B)V", "")]
			public unsafe MyOutputStream (byte[] buffer)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips building a second Java object and any buffer copy when a handle is already
				// attached.
				if (Handle != IntPtr.Zero)
					return;

				// The Java side gets a new array filled from buffer; writes made through Java go
				// to that array, not to the managed one.
				IntPtr native_buffer = JNIEnv.NewArray (buffer);
				try {
					// One slot for the Java array reference, matching "([B)V".
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_buffer);
					// Subclasses are created from their own Java peer type with the same array
					// argument.
					if (GetType () != typeof (MyOutputStream)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "([B)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "([B)V", __args);
						return;
					}
					// "([B)V" is a constructor taking only a byte array.
					if (id_ctor_arrayB == IntPtr.Zero)
						id_ctor_arrayB = JNIEnv.GetMethodID (class_ref, "<init>", "([B)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayB, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayB, __args);
				} finally {
					// Copies the Java array back into buffer and frees the local reference on
					// every path once the array exists; skipped when buffer is null.
					if (buffer != null) {
						JNIEnv.CopyArray (native_buffer, buffer);
						JNIEnv.DeleteLocalRef (native_buffer);
					}
				}
			}

			/// <summary>
			/// Delegate cache for the reset callback.
			/// </summary>
			static Delegate cb_reset;
#pragma warning disable 0169
			static Delegate GetResetHandler ()
			{
				if (cb_reset == null)
					cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
				return cb_reset;
			}

			/// <summary>
			/// Forwards Java's reset to the managed Reset, where an override may run.
			/// </summary>
			static void n_Reset (IntPtr jnienv, IntPtr native__this)
			{
				global::SevenZip.LzmaBench.MyOutputStream __this = Java.Lang.Object.GetObject<global::SevenZip.LzmaBench.MyOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Reset ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for Java reset, "()V"; the Java name is lowercase while the C# method is
			/// Reset.
			/// </summary>
			static IntPtr id_reset;
			// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.MyOutputStream']/method[@name='reset' and count(parameter)=0]"
			[Register ("reset", "()V", "GetResetHandler")]
			public virtual void Reset ()
			{
				// Resolved against MyOutputStream's class reference, separate from any other reset
				// in the hierarchy.
				if (id_reset == IntPtr.Zero)
					id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_reset);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reset", "()V"));
			}

			/// <summary>
			/// Delegate cache for the size callback.
			/// </summary>
			static Delegate cb_size;
#pragma warning disable 0169
			static Delegate GetSizeHandler ()
			{
				if (cb_size == null)
					cb_size = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Size);
				return cb_size;
			}

			/// <summary>
			/// Returns the managed Size result to Java as an int.
			/// </summary>
			static int n_Size (IntPtr jnienv, IntPtr native__this)
			{
				global::SevenZip.LzmaBench.MyOutputStream __this = Java.Lang.Object.GetObject<global::SevenZip.LzmaBench.MyOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Size ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for Java size with signature "()I".
			/// </summary>
			static IntPtr id_size;
			// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.MyOutputStream']/method[@name='size' and count(parameter)=0]"
			[Register ("size", "()I", "GetSizeHandler")]
			public virtual int Size ()
			{
				if (id_size == IntPtr.Zero)
					id_size = JNIEnv.GetMethodID (class_ref, "size", "()I");
				// The int comes straight from Java; a subclass reaches MyOutputStream's own size
				// nonvirtually.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_size);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "size", "()I"));
			}

			/// <summary>
			/// Delegate cache for MyOutputStream's write(int) callback, separate from
			/// CrcOutStream's field of the same name.
			/// </summary>
			static Delegate cb_write_I;
#pragma warning disable 0169
			static Delegate GetWrite_IHandler ()
			{
				if (cb_write_I == null)
					cb_write_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Write_I);
				return cb_write_I;
			}

			/// <summary>
			/// Passes the Java int to the managed Write override unchanged.
			/// </summary>
			static void n_Write_I (IntPtr jnienv, IntPtr native__this, int b)
			{
				global::SevenZip.LzmaBench.MyOutputStream __this = Java.Lang.Object.GetObject<global::SevenZip.LzmaBench.MyOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Write (b);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for MyOutputStream's Java write, resolved against this class and not
			/// CrcOutStream.
			/// </summary>
			static IntPtr id_write_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='SevenZip']/class[@name='LzmaBench.MyOutputStream']/method[@name='write' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("write", "(I)V", "GetWrite_IHandler")]
			public override unsafe void Write (int b)
			{
				if (id_write_I == IntPtr.Zero)
					id_write_I = JNIEnv.GetMethodID (class_ref, "write", "(I)V");
				// One-slot argument block holding the value being written.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (b);
				// Virtual call for an exact MyOutputStream; a subclass calls the Java write
				// nonvirtually so its base.Write call does not come back through n_Write_I.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_write_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "(I)V"), __args);
			}

		}
	}
}
