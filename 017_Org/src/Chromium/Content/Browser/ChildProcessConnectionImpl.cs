/*
 * Exposes a Java child-process connection object to managed code and forwards each property and
 * method over JNI to the Java method of the same name. Each member follows one pattern. A method
 * ID is looked up once against class_ref and kept in a static field. The call then goes virtually
 * through the Java object or, when the managed instance is a subclass, non-virtually to this
 * class's Java implementation. The reverse path runs through the static n_ methods, which Java
 * reaches through delegates handed out by the Get...Handler methods named in each Register
 * attribute; they find the managed wrapper and call its virtual member. Array arguments are copied
 * into new Java arrays before a call and copied back afterwards, so element changes made on either
 * side reach the caller.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Org.Chromium.Content.Browser
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessConnectionImpl']"
	[global::Android.Runtime.Register ("org/chromium/content/browser/ChildProcessConnectionImpl", DoNotGenerateAcw=true)]
	public class ChildProcessConnectionImpl : global::Java.Lang.Object, global::Org.Chromium.Content.Browser.IChildProcessConnection {

		/// <summary>
		/// Holds the JNI class reference once it is found. It starts at zero and is filled in by
		/// the first read of class_ref, and later reads reuse it. The new modifier hides the base
		/// member of the same name, so this type keeps a class handle of its own.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its JNI name, written with slashes rather than dots.
		/// FindClass takes the handle by ref, so the lookup runs only while the field is still
		/// zero. Every method-ID lookup below goes through this property, so a wrong class name
		/// makes each member fail on first use.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/browser/ChildProcessConnectionImpl", ref java_class_handle); 
			}
		}

		/// <summary>
		/// Gives the Java class that the non-virtual branch of each member targets. Members use it
		/// together with ThresholdType to choose how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Names the managed type whose instances may call Java virtually. For an instance of a
		/// managed subclass, GetType() differs, and every member then calls this class's Java
		/// method non-virtually. A subclass override that calls the base member therefore reaches
		/// the Java implementation instead of dispatching back into itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ChildProcessConnectionImpl); }
		}

		/// <summary>
		/// Wraps an existing Java object handle and creates no Java object. The transfer argument
		/// says whether this wrapper takes over the JNI reference it is given or leaves it with the
		/// caller.
		/// </summary>
		protected ChildProcessConnectionImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the delegate Java uses for isConnected. It is built on the first request and
		/// reused after that, so one delegate serves every call.
		/// </summary>
		static Delegate cb_isConnected;
#pragma warning disable 0169
		/// <summary>
		/// This method is found by name from the third argument of the Register attribute on
		/// IsConnected. Renaming it breaks the link between the Java method and a managed override.
		/// </summary>
		static Delegate GetIsConnectedHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_IsConnected so that the callback can be
			// invoked from Java as a native method entry.
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsConnected);
			return cb_isConnected;
		}

		/// <summary>
		/// This is the entry point Java calls when isConnected runs on a Java object backed by a
		/// managed subclass. jnienv and native__this arrive from JNI as raw pointers.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by the JNI caller, because a local reference
			// passed into a native method belongs to that call frame.
			global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a managed override runs, and the bool is returned to
			// Java as its boolean result.
			return __this.IsConnected;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isConnected on class_ref. It stays zero until the first get and is then
		/// reused by the virtual branch for every instance.
		/// </summary>
		static IntPtr id_isConnected;
		public virtual unsafe bool IsConnected {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessConnectionImpl']/method[@name='isConnected' and count(parameter)=0]"
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				// The descriptor ()Z means no parameters and a boolean return. It must match the
				// Java declaration exactly, or GetMethodID finds no method.
				if (id_isConnected == IntPtr.Zero)
					id_isConnected = JNIEnv.GetMethodID (class_ref, "isConnected", "()Z");
				// For the exact type, a normal virtual call lets any Java override run. For a
				// subclass, the ID is looked up again on ThresholdClass on every call rather than
				// cached, and the call is made non-virtually so it cannot dispatch back into the
				// managed override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isConnected);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isConnected", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for isInSandbox. It is filled on the first request by
		/// GetIsInSandboxHandler.
		/// </summary>
		static Delegate cb_isInSandbox;
#pragma warning disable 0169
		static Delegate GetIsInSandboxHandler ()
		{
			if (cb_isInSandbox == null)
				cb_isInSandbox = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInSandbox);
			return cb_isInSandbox;
		}

		/// <summary>
		/// Follows the same path as n_IsConnected: it resolves the managed wrapper for native__this
		/// and returns its IsInSandbox value to Java.
		/// </summary>
		static bool n_IsInSandbox (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInSandbox;
		}
#pragma warning restore 0169

		static IntPtr id_isInSandbox;
		/// <summary>
		/// The value is read from the Java object on each access and is never stored in a managed
		/// field, so two reads can differ if the Java side changes in between.
		/// </summary>
		public virtual unsafe bool IsInSandbox {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessConnectionImpl']/method[@name='isInSandbox' and count(parameter)=0]"
			[Register ("isInSandbox", "()Z", "GetIsInSandboxHandler")]
			get {
				// The static ID is shared by all instances, so the first instance to read the
				// property fills it in for the rest.
				if (id_isInSandbox == IntPtr.Zero)
					id_isInSandbox = JNIEnv.GetMethodID (class_ref, "isInSandbox", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isInSandbox);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInSandbox", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for isInitialBindingBound. It is created once and reused for every Java
		/// callback.
		/// </summary>
		static Delegate cb_isInitialBindingBound;
#pragma warning disable 0169
		static Delegate GetIsInitialBindingBoundHandler ()
		{
			if (cb_isInitialBindingBound == null)
				cb_isInitialBindingBound = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInitialBindingBound);
			return cb_isInitialBindingBound;
		}

		/// <summary>
		/// DoNotTransfer again leaves the incoming reference with the JNI call frame, and the
		/// property read goes through the virtual getter.
		/// </summary>
		static bool n_IsInitialBindingBound (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInitialBindingBound;
		}
#pragma warning restore 0169

		static IntPtr id_isInitialBindingBound;
		/// <summary>
		/// Pairs with RemoveInitialBinding below: after that call, the Java object decides what
		/// this property returns, since no managed state is kept here.
		/// </summary>
		public virtual unsafe bool IsInitialBindingBound {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessConnectionImpl']/method[@name='isInitialBindingBound' and count(parameter)=0]"
			[Register ("isInitialBindingBound", "()Z", "GetIsInitialBindingBoundHandler")]
			get {
				// Same descriptor, ()Z, as the other boolean queries. Only the method name tells
				// them apart in the lookup.
				if (id_isInitialBindingBound == IntPtr.Zero)
					id_isInitialBindingBound = JNIEnv.GetMethodID (class_ref, "isInitialBindingBound", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isInitialBindingBound);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInitialBindingBound", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for isModerateBindingBound.
		/// </summary>
		static Delegate cb_isModerateBindingBound;
#pragma warning disable 0169
		static Delegate GetIsModerateBindingBoundHandler ()
		{
			if (cb_isModerateBindingBound == null)
				cb_isModerateBindingBound = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsModerateBindingBound);
			return cb_isModerateBindingBound;
		}

		/// <summary>
		/// Callback path for isModerateBindingBound when Java calls into a managed subclass.
		/// </summary>
		static bool n_IsModerateBindingBound (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsModerateBindingBound;
		}
#pragma warning restore 0169

		static IntPtr id_isModerateBindingBound;
		/// <summary>
		/// Reflects the state changed by AddModerateBinding and RemoveModerateBinding, as held by
		/// the Java object.
		/// </summary>
		public virtual unsafe bool IsModerateBindingBound {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessConnectionImpl']/method[@name='isModerateBindingBound' and count(parameter)=0]"
			[Register ("isModerateBindingBound", "()Z", "GetIsModerateBindingBoundHandler")]
			get {
				if (id_isModerateBindingBound == IntPtr.Zero)
					id_isModerateBindingBound = JNIEnv.GetMethodID (class_ref, "isModerateBindingBound", "()Z");
				// The subclass branch pays for a GetMethodID lookup on every read, because only
				// the virtual branch uses the cached ID.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isModerateBindingBound);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isModerateBindingBound", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for isOomProtectedOrWasWhenDied.
		/// </summary>
		static Delegate cb_isOomProtectedOrWasWhenDied;
#pragma warning disable 0169
		static Delegate GetIsOomProtectedOrWasWhenDiedHandler ()
		{
			if (cb_isOomProtectedOrWasWhenDied == null)
				cb_isOomProtectedOrWasWhenDied = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOomProtectedOrWasWhenDied);
			return cb_isOomProtectedOrWasWhenDied;
		}

		/// <summary>
		/// Returns the managed property value to Java through the same lookup of the wrapper by
		/// native__this.
		/// </summary>
		static bool n_IsOomProtectedOrWasWhenDied (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOomProtectedOrWasWhenDied;
		}
#pragma warning restore 0169

		static IntPtr id_isOomProtectedOrWasWhenDied;
		/// <summary>
		/// Boolean query with descriptor ()Z, dispatched like the others in this class.
		/// </summary>
		public virtual unsafe bool IsOomProtectedOrWasWhenDied {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessConnectionImpl']/method[@name='isOomProtectedOrWasWhenDied' and count(parameter)=0]"
			[Register ("isOomProtectedOrWasWhenDied", "()Z", "GetIsOomProtectedOrWasWhenDiedHandler")]
			get {
				if (id_isOomProtectedOrWasWhenDied == IntPtr.Zero)
					id_isOomProtectedOrWasWhenDied = JNIEnv.GetMethodID (class_ref, "isOomProtectedOrWasWhenDied", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isOomProtectedOrWasWhenDied);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOomProtectedOrWasWhenDied", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for isStrongBindingBound.
		/// </summary>
		static Delegate cb_isStrongBindingBound;
#pragma warning disable 0169
		static Delegate GetIsStrongBindingBoundHandler ()
		{
			if (cb_isStrongBindingBound == null)
				cb_isStrongBindingBound = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStrongBindingBound);
			return cb_isStrongBindingBound;
		}

		/// <summary>
		/// Callback path for isStrongBindingBound from Java into a managed subclass.
		/// </summary>
		static bool n_IsStrongBindingBound (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsStrongBindingBound;
		}
#pragma warning restore 0169

		static IntPtr id_isStrongBindingBound;
		/// <summary>
		/// Reflects the state changed by AddStrongBinding and RemoveStrongBinding on the Java
		/// object.
		/// </summary>
		public virtual unsafe bool IsStrongBindingBound {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessConnectionImpl']/method[@name='isStrongBindingBound' and count(parameter)=0]"
			[Register ("isStrongBindingBound", "()Z", "GetIsStrongBindingBoundHandler")]
			get {
				if (id_isStrongBindingBound == IntPtr.Zero)
					id_isStrongBindingBound = JNIEnv.GetMethodID (class_ref, "isStrongBindingBound", "()Z");
				// Same dispatch as the other getters: a virtual call on the exact type, a
				// non-virtual call for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isStrongBindingBound);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isStrongBindingBound", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for getPackageName. Its Func returns IntPtr because the result travels to
		/// Java as an object reference, not a value.
		/// </summary>
		static Delegate cb_getPackageName;
#pragma warning disable 0169
		static Delegate GetGetPackageNameHandler ()
		{
			if (cb_getPackageName == null)
				cb_getPackageName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPackageName);
			return cb_getPackageName;
		}

		/// <summary>
		/// Converts the managed string into a new Java string and returns that local reference to
		/// Java as the method result.
		/// </summary>
		static IntPtr n_GetPackageName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// If a managed override returns a string, Java receives a new Java copy of it, not the
			// managed object.
			return JNIEnv.NewString (__this.PackageName);
		}
#pragma warning restore 0169

		static IntPtr id_getPackageName;
		/// <summary>
		/// Strings cross the boundary as copies. Each read makes a new managed string from the
		/// returned Java string.
		/// </summary>
		public virtual unsafe string PackageName {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessConnectionImpl']/method[@name='getPackageName' and count(parameter)=0]"
			[Register ("getPackageName", "()Ljava/lang/String;", "GetGetPackageNameHandler")]
			get {
				if (id_getPackageName == IntPtr.Zero)
					id_getPackageName = JNIEnv.GetMethodID (class_ref, "getPackageName", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString delete the local reference returned by
				// CallObjectMethod after copying its characters, so repeated reads don't pile up
				// local references. The descriptor form Ljava/lang/String; names an object type
				// and must end with the semicolon.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPackageName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPackageName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getPid. Its Func returns int because a Java int passes to and from
		/// JNI as a plain value.
		/// </summary>
		static Delegate cb_getPid;
#pragma warning disable 0169
		static Delegate GetGetPidHandler ()
		{
			if (cb_getPid == null)
				cb_getPid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPid);
			return cb_getPid;
		}

		/// <summary>
		/// Returns the managed Pid straight to Java, with no reference handling needed for an int.
		/// </summary>
		static int n_GetPid (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Pid;
		}
#pragma warning restore 0169

		static IntPtr id_getPid;
		public virtual unsafe int Pid {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessConnectionImpl']/method[@name='getPid' and count(parameter)=0]"
			[Register ("getPid", "()I", "GetGetPidHandler")]
			get {
				if (id_getPid == IntPtr.Zero)
					id_getPid = JNIEnv.GetMethodID (class_ref, "getPid", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getPid);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPid", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for getService. Its result is an object reference, so the Func returns
		/// IntPtr.
		/// </summary>
		static Delegate cb_getService;
#pragma warning disable 0169
		static Delegate GetGetServiceHandler ()
		{
			if (cb_getService == null)
				cb_getService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetService);
			return cb_getService;
		}

		/// <summary>
		/// Callback for getService from Java into a managed subclass.
		/// </summary>
		static IntPtr n_GetService (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference to the Java object behind the managed
			// Service, which Java receives as the method result.
			return JNIEnv.ToLocalJniHandle (__this.Service);
		}
#pragma warning restore 0169

		static IntPtr id_getService;
		/// <summary>
		/// The returned type is the IChildProcessService interface wrapper, so callers work with
		/// the Java service through that interface.
		/// </summary>
		public virtual unsafe global::Org.Chromium.Content.Common.IChildProcessService Service {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessConnectionImpl']/method[@name='getService' and count(parameter)=0]"
			[Register ("getService", "()Lorg/chromium/content/common/IChildProcessService;", "GetGetServiceHandler")]
			get {
				if (id_getService == IntPtr.Zero)
					id_getService = JNIEnv.GetMethodID (class_ref, "getService", "()Lorg/chromium/content/common/IChildProcessService;");
				// GetObject wraps the returned Java object as IChildProcessService, and
				// TransferLocalRef hands the local reference to that wrapper instead of leaving it
				// open.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Common.IChildProcessService> (JNIEnv.CallObjectMethod  (Handle, id_getService), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Common.IChildProcessService> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getService", "()Lorg/chromium/content/common/IChildProcessService;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getServiceNumber.
		/// </summary>
		static Delegate cb_getServiceNumber;
#pragma warning disable 0169
		static Delegate GetGetServiceNumberHandler ()
		{
			if (cb_getServiceNumber == null)
				cb_getServiceNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetServiceNumber);
			return cb_getServiceNumber;
		}

		/// <summary>
		/// Returns the managed ServiceNumber as the Java int result.
		/// </summary>
		static int n_GetServiceNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ServiceNumber;
		}
#pragma warning restore 0169

		static IntPtr id_getServiceNumber;
		/// <summary>
		/// An int query with descriptor ()I, dispatched the same way as Pid.
		/// </summary>
		public virtual unsafe int ServiceNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessConnectionImpl']/method[@name='getServiceNumber' and count(parameter)=0]"
			[Register ("getServiceNumber", "()I", "GetGetServiceNumberHandler")]
			get {
				if (id_getServiceNumber == IntPtr.Zero)
					id_getServiceNumber = JNIEnv.GetMethodID (class_ref, "getServiceNumber", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getServiceNumber);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getServiceNumber", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for addModerateBinding. It uses Action because the Java method returns
		/// void.
		/// </summary>
		static Delegate cb_addModerateBinding;
#pragma warning disable 0169
		static Delegate GetAddModerateBindingHandler ()
		{
			if (cb_addModerateBinding == null)
				cb_addModerateBinding = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddModerateBinding);
			return cb_addModerateBinding;
		}

		/// <summary>
		/// Runs the managed AddModerateBinding, which, unless overridden, calls back into the Java
		/// implementation non-virtually.
		/// </summary>
		static void n_AddModerateBinding (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddModerateBinding ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addModerateBinding, cached after the first call.
		/// </summary>
		static IntPtr id_addModerateBinding;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessConnectionImpl']/method[@name='addModerateBinding' and count(parameter)=0]"
		[Register ("addModerateBinding", "()V", "GetAddModerateBindingHandler")]
		public virtual unsafe void AddModerateBinding ()
		{
			// The descriptor ()V means no arguments and a void return, so no JValue array is built
			// for this call.
			if (id_addModerateBinding == IntPtr.Zero)
				id_addModerateBinding = JNIEnv.GetMethodID (class_ref, "addModerateBinding", "()V");
			// The call sits inside try/finally like the members that take arrays, but there is
			// nothing to release here.
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addModerateBinding);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addModerateBinding", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for addStrongBinding.
		/// </summary>
		static Delegate cb_addStrongBinding;
#pragma warning disable 0169
		static Delegate GetAddStrongBindingHandler ()
		{
			if (cb_addStrongBinding == null)
				cb_addStrongBinding = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddStrongBinding);
			return cb_addStrongBinding;
		}

		/// <summary>
		/// Callback for addStrongBinding from Java into a managed subclass.
		/// </summary>
		static void n_AddStrongBinding (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddStrongBinding ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addStrongBinding, cached on first use.
		/// </summary>
		static IntPtr id_addStrongBinding;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessConnectionImpl']/method[@name='addStrongBinding' and count(parameter)=0]"
		[Register ("addStrongBinding", "()V", "GetAddStrongBindingHandler")]
		public virtual unsafe void AddStrongBinding ()
		{
			// Looks up addStrongBinding on class_ref once; later calls on any instance reuse the
			// stored ID.
			if (id_addStrongBinding == IntPtr.Zero)
				id_addStrongBinding = JNIEnv.GetMethodID (class_ref, "addStrongBinding", "()V");
			try {
				// Virtual dispatch for this exact type; a non-virtual call to the Java
				// implementation for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addStrongBinding);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addStrongBinding", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for crashServiceForTesting. It is a Func returning bool because the Java
		/// method returns boolean.
		/// </summary>
		static Delegate cb_crashServiceForTesting;
#pragma warning disable 0169
		static Delegate GetCrashServiceForTestingHandler ()
		{
			if (cb_crashServiceForTesting == null)
				cb_crashServiceForTesting = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CrashServiceForTesting);
			return cb_crashServiceForTesting;
		}

		/// <summary>
		/// Returns the managed method's bool result to Java.
		/// </summary>
		static bool n_CrashServiceForTesting (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CrashServiceForTesting ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for crashServiceForTesting, cached on first use.
		/// </summary>
		static IntPtr id_crashServiceForTesting;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessConnectionImpl']/method[@name='crashServiceForTesting' and count(parameter)=0]"
		[Register ("crashServiceForTesting", "()Z", "GetCrashServiceForTestingHandler")]
		public virtual unsafe bool CrashServiceForTesting ()
		{
			// The descriptor ()Z gives a boolean result, unlike the void binding methods around
			// it.
			if (id_crashServiceForTesting == IntPtr.Zero)
				id_crashServiceForTesting = JNIEnv.GetMethodID (class_ref, "crashServiceForTesting", "()Z");
			try {
				// The Java result is returned from inside the try, and the empty finally leaves it
				// unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_crashServiceForTesting);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "crashServiceForTesting", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for dropOomBindings.
		/// </summary>
		static Delegate cb_dropOomBindings;
#pragma warning disable 0169
		static Delegate GetDropOomBindingsHandler ()
		{
			if (cb_dropOomBindings == null)
				cb_dropOomBindings = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DropOomBindings);
			return cb_dropOomBindings;
		}

		/// <summary>
		/// Callback for dropOomBindings from Java into a managed subclass.
		/// </summary>
		static void n_DropOomBindings (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DropOomBindings ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for dropOomBindings, cached on first use.
		/// </summary>
		static IntPtr id_dropOomBindings;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessConnectionImpl']/method[@name='dropOomBindings' and count(parameter)=0]"
		[Register ("dropOomBindings", "()V", "GetDropOomBindingsHandler")]
		public virtual unsafe void DropOomBindings ()
		{
			// Looks up dropOomBindings with descriptor ()V the first time any instance calls it.
			if (id_dropOomBindings == IntPtr.Zero)
				id_dropOomBindings = JNIEnv.GetMethodID (class_ref, "dropOomBindings", "()V");
			try {
				// Same two-way dispatch as every other member, keyed on GetType() against
				// ThresholdType.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_dropOomBindings);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dropOomBindings", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for removeInitialBinding.
		/// </summary>
		static Delegate cb_removeInitialBinding;
#pragma warning disable 0169
		static Delegate GetRemoveInitialBindingHandler ()
		{
			if (cb_removeInitialBinding == null)
				cb_removeInitialBinding = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveInitialBinding);
			return cb_removeInitialBinding;
		}

		/// <summary>
		/// Callback for removeInitialBinding from Java into a managed subclass.
		/// </summary>
		static void n_RemoveInitialBinding (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveInitialBinding ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeInitialBinding, cached on first use.
		/// </summary>
		static IntPtr id_removeInitialBinding;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessConnectionImpl']/method[@name='removeInitialBinding' and count(parameter)=0]"
		[Register ("removeInitialBinding", "()V", "GetRemoveInitialBindingHandler")]
		public virtual unsafe void RemoveInitialBinding ()
		{
			// Looks up removeInitialBinding once, with descriptor ()V.
			if (id_removeInitialBinding == IntPtr.Zero)
				id_removeInitialBinding = JNIEnv.GetMethodID (class_ref, "removeInitialBinding", "()V");
			try {
				// The effect can be observed through IsInitialBindingBound, which reads the Java
				// state on each access.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeInitialBinding);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeInitialBinding", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for removeModerateBinding.
		/// </summary>
		static Delegate cb_removeModerateBinding;
#pragma warning disable 0169
		static Delegate GetRemoveModerateBindingHandler ()
		{
			if (cb_removeModerateBinding == null)
				cb_removeModerateBinding = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveModerateBinding);
			return cb_removeModerateBinding;
		}

		/// <summary>
		/// Callback for removeModerateBinding from Java into a managed subclass.
		/// </summary>
		static void n_RemoveModerateBinding (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveModerateBinding ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeModerateBinding, cached on first use.
		/// </summary>
		static IntPtr id_removeModerateBinding;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessConnectionImpl']/method[@name='removeModerateBinding' and count(parameter)=0]"
		[Register ("removeModerateBinding", "()V", "GetRemoveModerateBindingHandler")]
		public virtual unsafe void RemoveModerateBinding ()
		{
			// Looks up removeModerateBinding once, with descriptor ()V.
			if (id_removeModerateBinding == IntPtr.Zero)
				id_removeModerateBinding = JNIEnv.GetMethodID (class_ref, "removeModerateBinding", "()V");
			try {
				// Counterpart of AddModerateBinding; IsModerateBindingBound reads the resulting
				// Java state.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeModerateBinding);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeModerateBinding", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for removeStrongBinding.
		/// </summary>
		static Delegate cb_removeStrongBinding;
#pragma warning disable 0169
		static Delegate GetRemoveStrongBindingHandler ()
		{
			if (cb_removeStrongBinding == null)
				cb_removeStrongBinding = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveStrongBinding);
			return cb_removeStrongBinding;
		}

		/// <summary>
		/// Callback for removeStrongBinding from Java into a managed subclass.
		/// </summary>
		static void n_RemoveStrongBinding (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveStrongBinding ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeStrongBinding, cached on first use.
		/// </summary>
		static IntPtr id_removeStrongBinding;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessConnectionImpl']/method[@name='removeStrongBinding' and count(parameter)=0]"
		[Register ("removeStrongBinding", "()V", "GetRemoveStrongBindingHandler")]
		public virtual unsafe void RemoveStrongBinding ()
		{
			// Looks up removeStrongBinding once, with descriptor ()V.
			if (id_removeStrongBinding == IntPtr.Zero)
				id_removeStrongBinding = JNIEnv.GetMethodID (class_ref, "removeStrongBinding", "()V");
			try {
				// Counterpart of AddStrongBinding; IsStrongBindingBound reads the resulting Java
				// state.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeStrongBinding);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeStrongBinding", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setupConnection. The suffix spells out the five parameter types, so
		/// this field cannot collide with a delegate for any other overload.
		/// </summary>
		static Delegate cb_setupConnection_arrayLjava_lang_String_arrayLorg_chromium_content_browser_FileDescriptorInfo_Lorg_chromium_content_common_IChildProcessCallback_Lorg_chromium_content_browser_ChildProcessConnection_ConnectionCallback_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// This handler name is written out in the Register attribute on SetupConnection, so the
		/// two strings must stay identical for the Java callback to be bound.
		/// </summary>
		static Delegate GetSetupConnection_arrayLjava_lang_String_arrayLorg_chromium_content_browser_FileDescriptorInfo_Lorg_chromium_content_common_IChildProcessCallback_Lorg_chromium_content_browser_ChildProcessConnection_ConnectionCallback_Landroid_os_Bundle_Handler ()
		{
			// The Action takes seven pointers: the JNI environment, the Java object, and one
			// reference for each of the five parameters.
			if (cb_setupConnection_arrayLjava_lang_String_arrayLorg_chromium_content_browser_FileDescriptorInfo_Lorg_chromium_content_common_IChildProcessCallback_Lorg_chromium_content_browser_ChildProcessConnection_ConnectionCallback_Landroid_os_Bundle_ == null)
				cb_setupConnection_arrayLjava_lang_String_arrayLorg_chromium_content_browser_FileDescriptorInfo_Lorg_chromium_content_common_IChildProcessCallback_Lorg_chromium_content_browser_ChildProcessConnection_ConnectionCallback_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetupConnection_arrayLjava_lang_String_arrayLorg_chromium_content_browser_FileDescriptorInfo_Lorg_chromium_content_common_IChildProcessCallback_Lorg_chromium_content_browser_ChildProcessConnection_ConnectionCallback_Landroid_os_Bundle_);
			return cb_setupConnection_arrayLjava_lang_String_arrayLorg_chromium_content_browser_FileDescriptorInfo_Lorg_chromium_content_common_IChildProcessCallback_Lorg_chromium_content_browser_ChildProcessConnection_ConnectionCallback_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Java calls this with five raw references, and each is copied or wrapped as a managed
		/// value before the managed SetupConnection runs. None of them is deleted here, because
		/// they belong to the calling frame.
		/// </summary>
		static void n_SetupConnection_arrayLjava_lang_String_arrayLorg_chromium_content_browser_FileDescriptorInfo_Lorg_chromium_content_common_IChildProcessCallback_Lorg_chromium_content_browser_ChildProcessConnection_ConnectionCallback_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_commandLine, IntPtr native_filesToBeMapped, IntPtr native_processCallback, IntPtr native_connectionCallback, IntPtr native_sharedRelros)
		{
			global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java String[] into a new managed array, so changes to it don't
			// reach Java until the copy-back after the call.
			string[] commandLine = (string[]) JNIEnv.GetArray (native_commandLine, JniHandleOwnership.DoNotTransfer, typeof (string));
			// Each FileDescriptorInfo element is wrapped as a managed object inside a managed
			// array that is separate from the Java array.
			global::Org.Chromium.Content.Browser.FileDescriptorInfo[] filesToBeMapped = (global::Org.Chromium.Content.Browser.FileDescriptorInfo[]) JNIEnv.GetArray (native_filesToBeMapped, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Chromium.Content.Browser.FileDescriptorInfo));
			// The two callbacks and the Bundle are wrapped, not copied, so calls made on them
			// reach the very Java objects that were passed in.
			global::Org.Chromium.Content.Common.IChildProcessCallback processCallback = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Common.IChildProcessCallback> (native_processCallback, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content.Browser.IChildProcessConnectionConnectionCallback connectionCallback = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IChildProcessConnectionConnectionCallback> (native_connectionCallback, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle sharedRelros = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_sharedRelros, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override receives the converted arguments in
			// the Java parameter order.
			__this.SetupConnection (commandLine, filesToBeMapped, processCallback, connectionCallback, sharedRelros);
			// Writes back any elements the managed code replaced, so the Java caller sees the same
			// array changes a Java implementation would give. For example, if the override sets
			// commandLine[0] to a new string, that string is stored in element 0 of the caller's
			// Java array.
			if (commandLine != null)
				JNIEnv.CopyArray (commandLine, native_commandLine);
			if (filesToBeMapped != null)
				JNIEnv.CopyArray (filesToBeMapped, native_filesToBeMapped);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setupConnection with its five-parameter signature, cached on first use.
		/// </summary>
		static IntPtr id_setupConnection_arrayLjava_lang_String_arrayLorg_chromium_content_browser_FileDescriptorInfo_Lorg_chromium_content_common_IChildProcessCallback_Lorg_chromium_content_browser_ChildProcessConnection_ConnectionCallback_Landroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessConnectionImpl']/method[@name='setupConnection' and count(parameter)=5 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='org.chromium.content.browser.FileDescriptorInfo[]'] and parameter[3][@type='org.chromium.content.common.IChildProcessCallback'] and parameter[4][@type='org.chromium.content.browser.ChildProcessConnection.ConnectionCallback'] and parameter[5][@type='android.os.Bundle']]"
		[Register ("setupConnection", "([Ljava/lang/String;[Lorg/chromium/content/browser/FileDescriptorInfo;Lorg/chromium/content/common/IChildProcessCallback;Lorg/chromium/content/browser/ChildProcessConnection$ConnectionCallback;Landroid/os/Bundle;)V", "GetSetupConnection_arrayLjava_lang_String_arrayLorg_chromium_content_browser_FileDescriptorInfo_Lorg_chromium_content_common_IChildProcessCallback_Lorg_chromium_content_browser_ChildProcessConnection_ConnectionCallback_Landroid_os_Bundle_Handler")]
		public virtual unsafe void SetupConnection (string[] commandLine, global::Org.Chromium.Content.Browser.FileDescriptorInfo[] filesToBeMapped, global::Org.Chromium.Content.Common.IChildProcessCallback processCallback, global::Org.Chromium.Content.Browser.IChildProcessConnectionConnectionCallback connectionCallback, global::Android.OS.Bundle sharedRelros)
		{
			// In this descriptor, [Ljava/lang/String; is String[],
			// [Lorg/chromium/content/browser/FileDescriptorInfo; is FileDescriptorInfo[], the $ in
			// ChildProcessConnection$ConnectionCallback marks a nested type, and the trailing V
			// means void.
			if (id_setupConnection_arrayLjava_lang_String_arrayLorg_chromium_content_browser_FileDescriptorInfo_Lorg_chromium_content_common_IChildProcessCallback_Lorg_chromium_content_browser_ChildProcessConnection_ConnectionCallback_Landroid_os_Bundle_ == IntPtr.Zero)
				id_setupConnection_arrayLjava_lang_String_arrayLorg_chromium_content_browser_FileDescriptorInfo_Lorg_chromium_content_common_IChildProcessCallback_Lorg_chromium_content_browser_ChildProcessConnection_ConnectionCallback_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "setupConnection", "([Ljava/lang/String;[Lorg/chromium/content/browser/FileDescriptorInfo;Lorg/chromium/content/common/IChildProcessCallback;Lorg/chromium/content/browser/ChildProcessConnection$ConnectionCallback;Landroid/os/Bundle;)V");
			// Both arrays are copied into new Java arrays held as local references. They must
			// exist before __args is filled, because slots 0 and 1 carry their handles.
			IntPtr native_commandLine = JNIEnv.NewArray (commandLine);
			IntPtr native_filesToBeMapped = JNIEnv.NewArray (filesToBeMapped);
			// stackalloc puts the five JNI arguments on the stack for this call only. Slots 0 to 4
			// must follow the parameter order in the descriptor, because JNI reads them by
			// position.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_commandLine);
			__args [1] = new JValue (native_filesToBeMapped);
			// The callback and Bundle slots carry the Java references of those objects, so the
			// Java method receives the same objects the caller passed.
			__args [2] = new JValue (processCallback);
			__args [3] = new JValue (connectionCallback);
			__args [4] = new JValue (sharedRelros);
			try {
				// Dispatch passes the same __args on both branches; only the method ID and the
				// virtual or non-virtual call differ.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setupConnection_arrayLjava_lang_String_arrayLorg_chromium_content_browser_FileDescriptorInfo_Lorg_chromium_content_common_IChildProcessCallback_Lorg_chromium_content_browser_ChildProcessConnection_ConnectionCallback_Landroid_os_Bundle_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setupConnection", "([Ljava/lang/String;[Lorg/chromium/content/browser/FileDescriptorInfo;Lorg/chromium/content/common/IChildProcessCallback;Lorg/chromium/content/browser/ChildProcessConnection$ConnectionCallback;Landroid/os/Bundle;)V"), __args);
			} finally {
				// Runs even if the Java call throws. It copies the Java elements, which Java may
				// have changed, back into the caller's managed array, then deletes the local
				// reference so repeated calls don't exhaust the local reference table. A null
				// managed array is skipped.
				if (commandLine != null) {
					JNIEnv.CopyArray (native_commandLine, commandLine);
					JNIEnv.DeleteLocalRef (native_commandLine);
				}
				if (filesToBeMapped != null) {
					// The copy must come before DeleteLocalRef, because deleting first would leave
					// CopyArray reading a freed reference.
					JNIEnv.CopyArray (native_filesToBeMapped, filesToBeMapped);
					JNIEnv.DeleteLocalRef (native_filesToBeMapped);
				}
			}
		}

		/// <summary>
		/// Delegate cache for start(String[]).
		/// </summary>
		static Delegate cb_start_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStart_arrayLjava_lang_String_Handler ()
		{
			if (cb_start_arrayLjava_lang_String_ == null)
				cb_start_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Start_arrayLjava_lang_String_);
			return cb_start_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Callback for start when Java calls it on a Java object backed by a managed subclass.
		/// </summary>
		static void n_Start_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_commandLine)
		{
			global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java String[] into a managed array before the managed Start sees it.
			string[] commandLine = (string[]) JNIEnv.GetArray (native_commandLine, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.Start (commandLine);
			// Writes back elements the managed Start replaced, so the Java caller's array matches
			// the managed one after the call.
			if (commandLine != null)
				JNIEnv.CopyArray (commandLine, native_commandLine);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for start, cached on first use.
		/// </summary>
		static IntPtr id_start_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessConnectionImpl']/method[@name='start' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("start", "([Ljava/lang/String;)V", "GetStart_arrayLjava_lang_String_Handler")]
		public virtual unsafe void Start (string[] commandLine)
		{
			// The descriptor ([Ljava/lang/String;)V means one String[] parameter and a void
			// return.
			if (id_start_arrayLjava_lang_String_ == IntPtr.Zero)
				id_start_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "start", "([Ljava/lang/String;)V");
			// The managed array is copied into a new Java array local reference, which slot 0 of
			// __args passes to Java.
			IntPtr native_commandLine = JNIEnv.NewArray (commandLine);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_commandLine);
			try {
				// Virtual call for this exact type; a non-virtual call on ThresholdClass for a
				// managed subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_start_arrayLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "([Ljava/lang/String;)V"), __args);
			} finally {
				// Copies Java-side element changes back into commandLine, then frees the local
				// array reference, in that order and even when the call throws.
				if (commandLine != null) {
					JNIEnv.CopyArray (native_commandLine, commandLine);
					JNIEnv.DeleteLocalRef (native_commandLine);
				}
			}
		}

		/// <summary>
		/// Delegate cache for stop.
		/// </summary>
		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// Callback for stop from Java into a managed subclass; it calls the virtual Stop.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ChildProcessConnectionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for stop, cached on first use.
		/// </summary>
		static IntPtr id_stop;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessConnectionImpl']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			// Looks up stop with descriptor ()V the first time any instance calls it.
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			try {
				// Same dispatch as the other void methods, with no arguments to build or release.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stop);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", "()V"));
			} finally {
			}
		}

	}
}
