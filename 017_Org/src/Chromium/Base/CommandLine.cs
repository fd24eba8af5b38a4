/*
 * Exposes the Java class org.chromium.base.CommandLine to C# through JNI. Static members look up a
 * Java method ID once, keep it in a static field, and call the Java static method on the class
 * handle from class_ref. Instance members either call into Java themselves, or are abstract and
 * paired with n_ callbacks that let Java reach a C# subclass's override, converting JNI handles to
 * strings and arrays on the way. The nested ResetListener types link Java reset notifications to
 * .NET. The invoker wraps a Java listener object, and the implementor is a Java-visible object
 * that raises an EventHandler. The ResetEvent event creates that implementor, registers it through
 * AddResetListener and unregisters it through RemoveResetListener.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Org.Chromium.Base {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.base']/class[@name='CommandLine']"
	[global::Android.Runtime.Register ("org/chromium/base/CommandLine", DoNotGenerateAcw=true)]
	public abstract class CommandLine : Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference. It is passed by ref so FindClass can store the found
		/// class here and return it on later reads instead of searching again.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/base/CommandLine", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime uses ThresholdClass and ThresholdType to decide dispatch. Instance members
		/// below compare GetType() with ThresholdType to choose between a virtual and a non-virtual
		/// Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CommandLine); }
		}

		/// <summary>
		/// Wraps an existing Java instance. transfer tells the base class whether this wrapper
		/// takes over the given JNI reference or only borrows it.
		/// </summary>
		protected CommandLine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getInstance;
		public static unsafe global::Org.Chromium.Base.CommandLine Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='CommandLine']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lorg/chromium/base/CommandLine;", "GetGetInstanceHandler")]
			get {
				// Method IDs are resolved lazily. A zero field means the ID has not been looked up
				// yet, so only the first call pays for GetStaticMethodID.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lorg/chromium/base/CommandLine;");
				// TransferLocalRef hands the local reference returned by the call to GetObject,
				// which takes it over and releases it. A null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.CommandLine> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_isInitialized;
		public static unsafe bool IsInitialized {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='CommandLine']/method[@name='isInitialized' and count(parameter)=0]"
			[Register ("isInitialized", "()Z", "GetIsInitializedHandler")]
			get {
				if (id_isInitialized == IntPtr.Zero)
					id_isInitialized = JNIEnv.GetStaticMethodID (class_ref, "isInitialized", "()Z");
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isInitialized);
			}
		}

		/// <summary>
		/// Caches the delegate built for Java-to-C# calls, so the runtime gets the same delegate
		/// each time it asks for the handler.
		/// </summary>
		static Delegate cb_isNativeImplementation;
#pragma warning disable 0169
		/// <summary>
		/// Nothing in C# calls this directly. It is reached by the handler name in the Register
		/// attribute on IsNativeImplementation, which is why the unused-member warning is disabled
		/// around it.
		/// </summary>
		static Delegate GetIsNativeImplementationHandler ()
		{
			if (cb_isNativeImplementation == null)
				cb_isNativeImplementation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNativeImplementation);
			return cb_isNativeImplementation;
		}

		/// <summary>
		/// Entry point when Java invokes isNativeImplementation on an object backed by a C#
		/// subclass. DoNotTransfer is used because the handle belongs to the Java caller and must
		/// not be released here.
		/// </summary>
		static bool n_IsNativeImplementation (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Base.CommandLine __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.CommandLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNativeImplementation;
		}
#pragma warning restore 0169

		static IntPtr id_isNativeImplementation;
		public virtual unsafe bool IsNativeImplementation {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='CommandLine']/method[@name='isNativeImplementation' and count(parameter)=0]"
			[Register ("isNativeImplementation", "()Z", "GetIsNativeImplementationHandler")]
			get {
				if (id_isNativeImplementation == IntPtr.Zero)
					id_isNativeImplementation = JNIEnv.GetMethodID (class_ref, "isNativeImplementation", "()Z");
				// When the runtime type equals ThresholdType, a normal virtual call lets Java pick
				// the implementation. For any other type a non-virtual call runs the Java class's
				// own method, so a C# override that reaches this getter does not loop back through
				// n_IsNativeImplementation. That branch resolves its method ID on every call
				// rather than using the cached field.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isNativeImplementation);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isNativeImplementation", "()Z"));
			}
		}

		/// <summary>
		/// Registers a listener with the Java class itself, not with one instance, so it is shared
		/// by the whole class.
		/// </summary>
		static IntPtr id_addResetListener_Lorg_chromium_base_CommandLine_ResetListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='CommandLine']/method[@name='addResetListener' and count(parameter)=1 and parameter[1][@type='org.chromium.base.CommandLine.ResetListener']]"
		[Register ("addResetListener", "(Lorg/chromium/base/CommandLine$ResetListener;)V", "")]
		public static unsafe void AddResetListener (global::Org.Chromium.Base.CommandLine.IResetListener listener)
		{
			if (id_addResetListener_Lorg_chromium_base_CommandLine_ResetListener_ == IntPtr.Zero)
				id_addResetListener_Lorg_chromium_base_CommandLine_ResetListener_ = JNIEnv.GetStaticMethodID (class_ref, "addResetListener", "(Lorg/chromium/base/CommandLine$ResetListener;)V");
			// The argument buffer is stack memory that lives only for this call. JValue built from
			// the listener carries its Java handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_addResetListener_Lorg_chromium_base_CommandLine_ResetListener_, __args);
		}

		static Delegate cb_appendSwitch_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAppendSwitch_Ljava_lang_String_Handler ()
		{
			if (cb_appendSwitch_Ljava_lang_String_ == null)
				cb_appendSwitch_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AppendSwitch_Ljava_lang_String_);
			return cb_appendSwitch_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string to a managed string and forwards it to the C#
		/// override. The caller's local reference is left for Java to release.
		/// </summary>
		static void n_AppendSwitch_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Chromium.Base.CommandLine __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.CommandLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AppendSwitch (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// A C# subclass supplies this. Java calls arrive through the handler named in the Register
		/// attribute.
		/// </summary>
		[Register ("appendSwitch", "(Ljava/lang/String;)V", "GetAppendSwitch_Ljava_lang_String_Handler")]
		public abstract void AppendSwitch (string p0);

		static Delegate cb_appendSwitchWithValue_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAppendSwitchWithValue_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_appendSwitchWithValue_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_appendSwitchWithValue_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AppendSwitchWithValue_Ljava_lang_String_Ljava_lang_String_);
			return cb_appendSwitchWithValue_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_AppendSwitchWithValue_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Chromium.Base.CommandLine __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.CommandLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AppendSwitchWithValue (p0, p1);
		}
#pragma warning restore 0169

		[Register ("appendSwitchWithValue", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAppendSwitchWithValue_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract void AppendSwitchWithValue (string p0, string p1);

		static Delegate cb_appendSwitchesAndArguments_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAppendSwitchesAndArguments_arrayLjava_lang_String_Handler ()
		{
			if (cb_appendSwitchesAndArguments_arrayLjava_lang_String_ == null)
				cb_appendSwitchesAndArguments_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AppendSwitchesAndArguments_arrayLjava_lang_String_);
			return cb_appendSwitchesAndArguments_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java passes an array handle that stays owned by the caller, so the managed copy is built
		/// with DoNotTransfer.
		/// </summary>
		static void n_AppendSwitchesAndArguments_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Chromium.Base.CommandLine __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.CommandLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.AppendSwitchesAndArguments (p0);
			// After the override runs, the managed elements are copied back into the Java array,
			// so Java sees any changes the override made. When Java passed null, GetArray gives
			// null and the copy is skipped.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		[Register ("appendSwitchesAndArguments", "([Ljava/lang/String;)V", "GetAppendSwitchesAndArguments_arrayLjava_lang_String_Handler")]
		public abstract void AppendSwitchesAndArguments (string[] p0);

		static IntPtr id_enableNativeProxy;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='CommandLine']/method[@name='enableNativeProxy' and count(parameter)=0]"
		[Register ("enableNativeProxy", "()V", "")]
		public static unsafe void EnableNativeProxy ()
		{
			if (id_enableNativeProxy == IntPtr.Zero)
				id_enableNativeProxy = JNIEnv.GetStaticMethodID (class_ref, "enableNativeProxy", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_enableNativeProxy);
		}

		/// <summary>
		/// Field caching the method ID of the static getJavaSwitchesOrNull method.
		/// </summary>
		static IntPtr id_getJavaSwitchesOrNull;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='CommandLine']/method[@name='getJavaSwitchesOrNull' and count(parameter)=0]"
		[Register ("getJavaSwitchesOrNull", "()[Ljava/lang/String;", "")]
		public static unsafe string[] GetJavaSwitchesOrNull ()
		{
			if (id_getJavaSwitchesOrNull == IntPtr.Zero)
				id_getJavaSwitchesOrNull = JNIEnv.GetStaticMethodID (class_ref, "getJavaSwitchesOrNull", "()[Ljava/lang/String;");
			// The returned Java String array is converted to a managed string[] and its local
			// reference released. A null Java array becomes null.
			return (string[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_getJavaSwitchesOrNull), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate cb_getSwitchValue_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSwitchValue_Ljava_lang_String_Handler ()
		{
			if (cb_getSwitchValue_Ljava_lang_String_ == null)
				cb_getSwitchValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSwitchValue_Ljava_lang_String_);
			return cb_getSwitchValue_Ljava_lang_String_;
		}

		static IntPtr n_GetSwitchValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Chromium.Base.CommandLine __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.CommandLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's managed result becomes a new Java string, and its reference is
			// returned to the Java caller as the method's result.
			return JNIEnv.NewString (__this.GetSwitchValue (p0));
		}
#pragma warning restore 0169

		[Register ("getSwitchValue", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSwitchValue_Ljava_lang_String_Handler")]
		public abstract string GetSwitchValue (string p0);

		static Delegate cb_getSwitchValue_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSwitchValue_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getSwitchValue_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getSwitchValue_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSwitchValue_Ljava_lang_String_Ljava_lang_String_);
			return cb_getSwitchValue_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Same pattern as the one-argument version, for the overload that takes a default value.
		/// Both Java strings are borrowed from the caller.
		/// </summary>
		static IntPtr n_GetSwitchValue_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_switchString, IntPtr native_defaultValue)
		{
			global::Org.Chromium.Base.CommandLine __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.CommandLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_switchString, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetSwitchValue (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_getSwitchValue_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='CommandLine']/method[@name='getSwitchValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getSwitchValue", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetSwitchValue_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string GetSwitchValue (string switchString, string defaultValue)
		{
			if (id_getSwitchValue_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getSwitchValue_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSwitchValue", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			// Both arguments need Java string objects for the call. They are created before the
			// try block and released in the finally block.
			IntPtr native_switchString = JNIEnv.NewString (switchString);
			IntPtr native_defaultValue = JNIEnv.NewString (defaultValue);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_switchString);
				__args [1] = new JValue (native_defaultValue);
				// Uses the same dispatch choice as IsNativeImplementation. A subclass gets a
				// non-virtual call to the Java implementation, so a C# override calling this
				// overload does not recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getSwitchValue_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSwitchValue", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether the call returns or throws, so the two local references made for
				// the arguments never build up in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_switchString);
				JNIEnv.DeleteLocalRef (native_defaultValue);
			}
		}

		static Delegate cb_hasSwitch_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHasSwitch_Ljava_lang_String_Handler ()
		{
			if (cb_hasSwitch_Ljava_lang_String_ == null)
				cb_hasSwitch_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasSwitch_Ljava_lang_String_);
			return cb_hasSwitch_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string and returns the C# override's answer directly as a JNI
		/// boolean.
		/// </summary>
		static bool n_HasSwitch_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Chromium.Base.CommandLine __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.CommandLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.HasSwitch (p0);
		}
#pragma warning restore 0169

		[Register ("hasSwitch", "(Ljava/lang/String;)Z", "GetHasSwitch_Ljava_lang_String_Handler")]
		public abstract bool HasSwitch (string p0);

		static IntPtr id_init_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='CommandLine']/method[@name='init' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("init", "([Ljava/lang/String;)V", "")]
		public static unsafe void Init (string[] args)
		{
			if (id_init_arrayLjava_lang_String_ == IntPtr.Zero)
				id_init_arrayLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "init", "([Ljava/lang/String;)V");
			// args is copied into a new Java String array for the call.
			IntPtr native_args = JNIEnv.NewArray (args);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_args);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_init_arrayLjava_lang_String_, __args);
			} finally {
				// After the call, the Java array's contents are copied back into args, so changes
				// Java made to the array are visible to the caller, and then the local reference
				// is freed. When args is null, both the copy-back and the deletion are skipped.
				if (args != null) {
					JNIEnv.CopyArray (native_args, args);
					JNIEnv.DeleteLocalRef (native_args);
				}
			}
		}

		static IntPtr id_initFromFile_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='CommandLine']/method[@name='initFromFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("initFromFile", "(Ljava/lang/String;)V", "")]
		public static unsafe void InitFromFile (string file)
		{
			if (id_initFromFile_Ljava_lang_String_ == IntPtr.Zero)
				id_initFromFile_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "initFromFile", "(Ljava/lang/String;)V");
			// The file path becomes a Java string that is released in finally, even if
			// initFromFile throws.
			IntPtr native_file = JNIEnv.NewString (file);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_file);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_initFromFile_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_file);
			}
		}

		/// <summary>
		/// Undoes AddResetListener. The same listener object must be passed so Java can match it.
		/// </summary>
		static IntPtr id_removeResetListener_Lorg_chromium_base_CommandLine_ResetListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='CommandLine']/method[@name='removeResetListener' and count(parameter)=1 and parameter[1][@type='org.chromium.base.CommandLine.ResetListener']]"
		[Register ("removeResetListener", "(Lorg/chromium/base/CommandLine$ResetListener;)V", "")]
		public static unsafe void RemoveResetListener (global::Org.Chromium.Base.CommandLine.IResetListener listener)
		{
			if (id_removeResetListener_Lorg_chromium_base_CommandLine_ResetListener_ == IntPtr.Zero)
				id_removeResetListener_Lorg_chromium_base_CommandLine_ResetListener_ = JNIEnv.GetStaticMethodID (class_ref, "removeResetListener", "(Lorg/chromium/base/CommandLine$ResetListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_removeResetListener_Lorg_chromium_base_CommandLine_ResetListener_, __args);
		}

		static IntPtr id_reset;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='CommandLine']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "")]
		public static unsafe void Reset ()
		{
			// Static call on the class with no arguments.
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetStaticMethodID (class_ref, "reset", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_reset);
		}

		static IntPtr id_tokenizeQuotedAruments_arrayC;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='CommandLine']/method[@name='tokenizeQuotedAruments' and count(parameter)=1 and parameter[1][@type='char[]']]"
		[Register ("tokenizeQuotedAruments", "([C)[Ljava/lang/String;", "")]
		public static unsafe string[] TokenizeQuotedAruments (char[] buffer)
		{
			if (id_tokenizeQuotedAruments_arrayC == IntPtr.Zero)
				id_tokenizeQuotedAruments_arrayC = JNIEnv.GetStaticMethodID (class_ref, "tokenizeQuotedAruments", "([C)[Ljava/lang/String;");
			// The char buffer is copied into a new Java char array. The result is read through
			// GetArray with TransferLocalRef, which releases the returned array reference.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_buffer);
				return (string[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_tokenizeQuotedAruments_arrayC, __args), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				// Copies the Java array back into buffer before freeing it, so edits made on the
				// Java side show up in the caller's array. A null buffer skips both steps.
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}

		/// <summary>
		/// Wraps a Java object that implements ResetListener but has no C# object of its own, so C#
		/// code can call it through IResetListener.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/base/CommandLine$ResetListener", DoNotGenerateAcw=true)]
		internal class IResetListenerInvoker : global::Java.Lang.Object, IResetListener {
			/// <summary>
			/// Global reference to the wrapped object's actual Java class. Method IDs are resolved
			/// against it, and this instance owns it and releases it in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The ResetListener interface class, used only by Validate to check incoming handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/base/CommandLine$ResetListener");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IResetListenerInvoker); }
			}

			public static new IResetListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IResetListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. Anything that is not a
			/// ResetListener throws InvalidCastException naming its real Java class, and no wrapper
			/// is created.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.chromium.base.CommandLine.ResetListener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference once. Zeroing the field means a second Dispose
			/// skips the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IResetListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that would die with the current JNI
				// frame. It is promoted to a global reference for this object's lifetime, and the
				// local one is freed right away.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onCommandLineReset;
#pragma warning disable 0169
			static Delegate GetOnCommandLineResetHandler ()
			{
				if (cb_onCommandLineReset == null)
					cb_onCommandLineReset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCommandLineReset);
				return cb_onCommandLineReset;
			}

			/// <summary>
			/// Entry point when Java calls onCommandLineReset on a listener implemented in C#. The
			/// interface's Register attribute names this handler.
			/// </summary>
			static void n_OnCommandLineReset (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Chromium.Base.CommandLine.IResetListener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.CommandLine.IResetListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnCommandLineReset ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Kept per instance rather than static, because the ID is resolved against this
			/// object's own class_ref.
			/// </summary>
			IntPtr id_onCommandLineReset;
			public unsafe void OnCommandLineReset ()
			{
				if (id_onCommandLineReset == IntPtr.Zero)
					id_onCommandLineReset = JNIEnv.GetMethodID (class_ref, "onCommandLineReset", "()V");
				// Virtual call, so the wrapped Java object's own implementation runs.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCommandLineReset);
			}

		}
		/// <summary>
		/// The Register attribute names IResetListenerInvoker, so a Java listener handle with no C#
		/// object behind it is wrapped by that invoker.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/base/CommandLine$ResetListener", "", "Org.Chromium.Base.CommandLine/IResetListenerInvoker")]
		public interface IResetListener : global::Android.Runtime.IJavaObject {

			[global::Android.Runtime.Register ("onCommandLineReset", "()V", "GetOnCommandLineResetHandler:Org.Chromium.Base.CommandLine/IResetListenerInvoker, XwalkBindings")]
			void OnCommandLineReset ();

		}

		/// <summary>
		/// A C# listener backed by a Java class of the given name, so it can be handed to
		/// AddResetListener and called back from Java.
		/// </summary>
		[global::Android.Runtime.Register ("mono/org/chromium/base/CommandLine_ResetListenerImplementor")]
		internal sealed class IResetListenerImplementor : global::Java.Lang.Object, IResetListener {
			/// <summary>
			/// The object reported as sender to every handler, set to the owning CommandLine by
			/// __CreateIResetListenerImplementor.
			/// </summary>
			object sender;

			/// <summary>
			/// Multicast handler list that ResetEvent adds to and removes from.
			/// </summary>
			public EventHandler Handler;

			public IResetListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/chromium/base/CommandLine_ResetListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// StartCreateInstance builds the Java object with its no-argument constructor.
				// FinishCreateInstance completes construction once this wrapper is bound to that
				// handle.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0169
			public void OnCommandLineReset ()
			{
				// Copies Handler to a local first, so a handler removed between the null check and
				// the invocation cannot turn the call into a null dereference. Each notification
				// passes a fresh EventArgs.
				var __h = Handler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// RemoveEventHandler uses this to tell when the last handler is gone and the
			/// implementor should be unregistered from Java.
			/// </summary>
			internal static bool __IsEmpty (IResetListenerImplementor value)
			{
				return value.Handler == null;
			}
#pragma warning restore 0169
		}

		/// <summary>
		/// Points to the one implementor shared by all ResetEvent subscribers on this instance. The
		/// reference is weak, so holding it here does not by itself keep the implementor alive.
		/// </summary>
		WeakReference weak_implementor_AddResetListener;

		/// <summary>
		/// Although this is an instance event, registration goes through the static
		/// AddResetListener. EventHelper reuses the living implementor or creates one with
		/// __CreateIResetListenerImplementor and registers it, then adds value to its Handler.
		/// </summary>
		public event EventHandler ResetEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Chromium.Base.CommandLine.IResetListener, global::Org.Chromium.Base.CommandLine.IResetListenerImplementor> (
						ref weak_implementor_AddResetListener,
						__CreateIResetListenerImplementor,
						AddResetListener,
						__h => __h.Handler += value);
			}
			// Removes value from Handler. Once __IsEmpty reports no handlers left, the implementor
			// is unregistered through RemoveResetListener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Chromium.Base.CommandLine.IResetListener, global::Org.Chromium.Base.CommandLine.IResetListenerImplementor>(
						ref weak_implementor_AddResetListener,
						global::Org.Chromium.Base.CommandLine.IResetListenerImplementor.__IsEmpty,
						__v => RemoveResetListener (__v),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory passed to EventHelper. It binds this CommandLine as the sender that reset
		/// handlers receive.
		/// </summary>
		IResetListenerImplementor __CreateIResetListenerImplementor ()
		{
			return new IResetListenerImplementor (this);
		}
	}
}
