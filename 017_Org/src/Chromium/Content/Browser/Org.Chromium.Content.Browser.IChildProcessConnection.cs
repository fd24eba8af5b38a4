/*
 * Wraps a Java object that implements org.chromium.content.browser.ChildProcessConnection so
 * managed code can use it through the IChildProcessConnection interface. For outbound calls, each
 * property or method looks up its JNI method ID once per instance against the object's runtime
 * class. It then invokes that method on the wrapped handle, converting strings, arrays and objects
 * across the boundary. For inbound calls, the static handler getters lazily build delegates around
 * the n_ methods; those wrap the incoming Java handle as a managed IChildProcessConnection and
 * forward to the matching member. The constructor validates the handle and pins its class as a
 * global reference, which every method-ID lookup depends on, and Dispose releases it.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Org.Chromium.Content.Browser
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser']/interface[@name='ChildProcessConnection']"
	[Register ("org/chromium/content/browser/ChildProcessConnection", DoNotGenerateAcw=true)]
	internal class IChildProcessConnectionInvoker : Java.Lang.Object, IChildProcessConnection {
		/// <summary>
		/// Class reference for the interface itself, resolved once when the type is first used and
		/// shared by all instances; Validate uses it only for the instance-of check, never for
		/// method lookups.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/content/browser/ChildProcessConnection");
		/// <summary>
		/// Global reference to the wrapped object's concrete runtime class, set in the constructor;
		/// every GetMethodID below resolves against it, and Dispose resets it to zero.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Hands the base class the concrete class reference held by this instance, so it reads as
		/// zero once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IChildProcessConnectionInvoker); }
		}

		/// <summary>
		/// Gets a managed IChildProcessConnection for a raw handle; the transfer argument decides
		/// whether the returned wrapper takes over the caller's JNI reference.
		/// </summary>
		public static IChildProcessConnection GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return (IChildProcessConnection) GetObject<IChildProcessConnection> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor argument, so an incompatible handle is rejected before
		/// the Java.Lang.Object base ever adopts it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The message names the handle's actual Java class next to the expected interface, for
			// example 'java.lang.Object' to 'org.chromium.content.browser.ChildProcessConnection'.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.chromium.content.browser.ChildProcessConnection"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference before base disposal releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check, together with the reset on the next line, keeps a second Dispose
			// from deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first; the class lookup below can then use Handle, which the base
		/// constructor has already set.
		/// </summary>
		public IChildProcessConnectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference lets the cached method-ID lookups use it on later
			// calls from any thread.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Dropping the local reference right away keeps the limited local-reference table from
			// filling up.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache shared by every instance; it stays null until the handler getter first
		/// runs.
		/// </summary>
		static Delegate cb_isInSandbox;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate on first request and returns the same instance afterwards,
		/// so repeated registration does not allocate new delegates.
		/// </summary>
		static Delegate GetIsInSandboxHandler ()
		{
			if (cb_isInSandbox == null)
				cb_isInSandbox = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInSandbox);
			return cb_isInSandbox;
		}

		/// <summary>
		/// Entry point for Java calling into a managed implementation; DoNotTransfer leaves
		/// ownership of native__this with the Java caller.
		/// </summary>
		static bool n_IsInSandbox (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the handle to the managed object already bound to it, so the property read
			// below runs on that object's own implementation.
			var __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.IChildProcessConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInSandbox;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method-ID cache; IntPtr.Zero means it has not been resolved yet.
		/// </summary>
		IntPtr id_isInSandbox;
		public bool IsInSandbox {
			get {
				// The lookup happens only on the first read, so later reads cost a single JNI
				// call.
				if (id_isInSandbox == IntPtr.Zero)
					id_isInSandbox = JNIEnv.GetMethodID (class_ref, "isInSandbox", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isInSandbox);
			}
		}

		static Delegate cb_isInitialBindingBound;
#pragma warning disable 0169
		static Delegate GetIsInitialBindingBoundHandler ()
		{
			if (cb_isInitialBindingBound == null)
				cb_isInitialBindingBound = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInitialBindingBound);
			return cb_isInitialBindingBound;
		}

		/// <summary>
		/// Same inbound pattern as n_IsInSandbox, returning the managed implementation's boolean to
		/// Java.
		/// </summary>
		static bool n_IsInitialBindingBound (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.IChildProcessConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInitialBindingBound;
		}
#pragma warning restore 0169

		IntPtr id_isInitialBindingBound;
		public bool IsInitialBindingBound {
			get {
				if (id_isInitialBindingBound == IntPtr.Zero)
					id_isInitialBindingBound = JNIEnv.GetMethodID (class_ref, "isInitialBindingBound", "()Z");
				// The value is read from the Java object on each access and never cached on the
				// managed side.
				return JNIEnv.CallBooleanMethod  (Handle, id_isInitialBindingBound);
			}
		}

		static Delegate cb_isModerateBindingBound;
#pragma warning disable 0169
		static Delegate GetIsModerateBindingBoundHandler ()
		{
			if (cb_isModerateBindingBound == null)
				cb_isModerateBindingBound = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsModerateBindingBound);
			return cb_isModerateBindingBound;
		}

		/// <summary>
		/// Java passes its receiver handle without transferring ownership, and the managed result
		/// is returned as a JNI boolean.
		/// </summary>
		static bool n_IsModerateBindingBound (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.IChildProcessConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsModerateBindingBound;
		}
#pragma warning restore 0169

		IntPtr id_isModerateBindingBound;
		public bool IsModerateBindingBound {
			get {
				if (id_isModerateBindingBound == IntPtr.Zero)
					id_isModerateBindingBound = JNIEnv.GetMethodID (class_ref, "isModerateBindingBound", "()Z");
				// Calls through the wrapped handle, so the answer reflects the Java object's state
				// at the moment of the read.
				return JNIEnv.CallBooleanMethod  (Handle, id_isModerateBindingBound);
			}
		}

		static Delegate cb_isOomProtectedOrWasWhenDied;
#pragma warning disable 0169
		static Delegate GetIsOomProtectedOrWasWhenDiedHandler ()
		{
			if (cb_isOomProtectedOrWasWhenDied == null)
				cb_isOomProtectedOrWasWhenDied = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOomProtectedOrWasWhenDied);
			return cb_isOomProtectedOrWasWhenDied;
		}

		/// <summary>
		/// Forwards a Java-side read to the managed IsOomProtectedOrWasWhenDied property.
		/// </summary>
		static bool n_IsOomProtectedOrWasWhenDied (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.IChildProcessConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOomProtectedOrWasWhenDied;
		}
#pragma warning restore 0169

		IntPtr id_isOomProtectedOrWasWhenDied;
		public bool IsOomProtectedOrWasWhenDied {
			get {
				if (id_isOomProtectedOrWasWhenDied == IntPtr.Zero)
					id_isOomProtectedOrWasWhenDied = JNIEnv.GetMethodID (class_ref, "isOomProtectedOrWasWhenDied", "()Z");
				// Uses the method ID cached on the first read; only the boolean reaches the
				// caller.
				return JNIEnv.CallBooleanMethod  (Handle, id_isOomProtectedOrWasWhenDied);
			}
		}

		static Delegate cb_isStrongBindingBound;
#pragma warning disable 0169
		static Delegate GetIsStrongBindingBoundHandler ()
		{
			if (cb_isStrongBindingBound == null)
				cb_isStrongBindingBound = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStrongBindingBound);
			return cb_isStrongBindingBound;
		}

		/// <summary>
		/// Java-to-managed bridge for IsStrongBindingBound, following the same wrap-and-forward
		/// steps as the other boolean handlers.
		/// </summary>
		static bool n_IsStrongBindingBound (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.IChildProcessConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsStrongBindingBound;
		}
#pragma warning restore 0169

		IntPtr id_isStrongBindingBound;
		public bool IsStrongBindingBound {
			get {
				if (id_isStrongBindingBound == IntPtr.Zero)
					id_isStrongBindingBound = JNIEnv.GetMethodID (class_ref, "isStrongBindingBound", "()Z");
				// The boolean comes straight from the Java call, with no conversion beyond the JNI
				// jboolean.
				return JNIEnv.CallBooleanMethod  (Handle, id_isStrongBindingBound);
			}
		}

		static Delegate cb_getPackageName;
#pragma warning disable 0169
		static Delegate GetGetPackageNameHandler ()
		{
			if (cb_getPackageName == null)
				cb_getPackageName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPackageName);
			return cb_getPackageName;
		}

		/// <summary>
		/// Returns an object handle rather than a managed string because Java expects a
		/// java.lang.String reference.
		/// </summary>
		static IntPtr n_GetPackageName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.IChildProcessConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a new Java string from the managed value and hands its local
			// reference back to the Java caller.
			return JNIEnv.NewString (__this.PackageName);
		}
#pragma warning restore 0169

		IntPtr id_getPackageName;
		public string PackageName {
			get {
				if (id_getPackageName == IntPtr.Zero)
					id_getPackageName = JNIEnv.GetMethodID (class_ref, "getPackageName", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the returned local reference after
				// copying the characters into a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPackageName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPid;
#pragma warning disable 0169
		static Delegate GetGetPidHandler ()
		{
			if (cb_getPid == null)
				cb_getPid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPid);
			return cb_getPid;
		}

		/// <summary>
		/// Returns the managed Pid as a JNI int to the Java caller.
		/// </summary>
		static int n_GetPid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.IChildProcessConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Pid;
		}
#pragma warning restore 0169

		IntPtr id_getPid;
		public int Pid {
			get {
				if (id_getPid == IntPtr.Zero)
					id_getPid = JNIEnv.GetMethodID (class_ref, "getPid", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getPid);
			}
		}

		static Delegate cb_getService;
#pragma warning disable 0169
		static Delegate GetGetServiceHandler ()
		{
			if (cb_getService == null)
				cb_getService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetService);
			return cb_getService;
		}

		/// <summary>
		/// Converts the managed service object back into a JNI handle for the Java caller.
		/// </summary>
		static IntPtr n_GetService (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.IChildProcessConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a local reference for the returned object, which is what a
			// JNI method result must be.
			return JNIEnv.ToLocalJniHandle (__this.Service);
		}
#pragma warning restore 0169

		IntPtr id_getService;
		public Org.Chromium.Content.Common.IChildProcessService Service {
			get {
				if (id_getService == IntPtr.Zero)
					id_getService = JNIEnv.GetMethodID (class_ref, "getService", "()Lorg/chromium/content/common/IChildProcessService;");
				// The wrapper takes ownership of the local reference returned by CallObjectMethod,
				// so no separate DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<Org.Chromium.Content.Common.IChildProcessService> (JNIEnv.CallObjectMethod  (Handle, id_getService), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getServiceNumber;
#pragma warning disable 0169
		static Delegate GetGetServiceNumberHandler ()
		{
			if (cb_getServiceNumber == null)
				cb_getServiceNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetServiceNumber);
			return cb_getServiceNumber;
		}

		/// <summary>
		/// Forwards to ServiceNumber on the managed implementation and returns the int unchanged.
		/// </summary>
		static int n_GetServiceNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.IChildProcessConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ServiceNumber;
		}
#pragma warning restore 0169

		IntPtr id_getServiceNumber;
		public int ServiceNumber {
			get {
				if (id_getServiceNumber == IntPtr.Zero)
					id_getServiceNumber = JNIEnv.GetMethodID (class_ref, "getServiceNumber", "()I");
				// Read afresh from Java on each access, like Pid.
				return JNIEnv.CallIntMethod  (Handle, id_getServiceNumber);
			}
		}

		static Delegate cb_addModerateBinding;
#pragma warning disable 0169
		static Delegate GetAddModerateBindingHandler ()
		{
			if (cb_addModerateBinding == null)
				cb_addModerateBinding = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddModerateBinding);
			return cb_addModerateBinding;
		}

		/// <summary>
		/// Void handlers return nothing to Java; any effect comes from the managed
		/// AddModerateBinding call.
		/// </summary>
		static void n_AddModerateBinding (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.IChildProcessConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddModerateBinding ();
		}
#pragma warning restore 0169

		IntPtr id_addModerateBinding;
		public void AddModerateBinding ()
		{
			// Each of the void operations below caches its own method ID the same way, because
			// their names and descriptors differ.
			if (id_addModerateBinding == IntPtr.Zero)
				id_addModerateBinding = JNIEnv.GetMethodID (class_ref, "addModerateBinding", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_addModerateBinding);
		}

		static Delegate cb_addStrongBinding;
#pragma warning disable 0169
		static Delegate GetAddStrongBindingHandler ()
		{
			if (cb_addStrongBinding == null)
				cb_addStrongBinding = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddStrongBinding);
			return cb_addStrongBinding;
		}

		/// <summary>
		/// Routes a Java-side addStrongBinding call to the managed implementation.
		/// </summary>
		static void n_AddStrongBinding (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.IChildProcessConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddStrongBinding ();
		}
#pragma warning restore 0169

		IntPtr id_addStrongBinding;
		public void AddStrongBinding ()
		{
			if (id_addStrongBinding == IntPtr.Zero)
				id_addStrongBinding = JNIEnv.GetMethodID (class_ref, "addStrongBinding", "()V");
			// No result is read; the call only changes the Java object's state.
			JNIEnv.CallVoidMethod  (Handle, id_addStrongBinding);
		}

		static Delegate cb_dropOomBindings;
#pragma warning disable 0169
		static Delegate GetDropOomBindingsHandler ()
		{
			if (cb_dropOomBindings == null)
				cb_dropOomBindings = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DropOomBindings);
			return cb_dropOomBindings;
		}

		/// <summary>
		/// Routes a Java-side dropOomBindings call to the managed implementation.
		/// </summary>
		static void n_DropOomBindings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.IChildProcessConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DropOomBindings ();
		}
#pragma warning restore 0169

		IntPtr id_dropOomBindings;
		public void DropOomBindings ()
		{
			if (id_dropOomBindings == IntPtr.Zero)
				id_dropOomBindings = JNIEnv.GetMethodID (class_ref, "dropOomBindings", "()V");
			// Invokes dropOomBindings on the wrapped Java object with no arguments.
			JNIEnv.CallVoidMethod  (Handle, id_dropOomBindings);
		}

		static Delegate cb_removeInitialBinding;
#pragma warning disable 0169
		static Delegate GetRemoveInitialBindingHandler ()
		{
			if (cb_removeInitialBinding == null)
				cb_removeInitialBinding = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveInitialBinding);
			return cb_removeInitialBinding;
		}

		/// <summary>
		/// Routes a Java-side removeInitialBinding call to the managed implementation.
		/// </summary>
		static void n_RemoveInitialBinding (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.IChildProcessConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveInitialBinding ();
		}
#pragma warning restore 0169

		IntPtr id_removeInitialBinding;
		public void RemoveInitialBinding ()
		{
			if (id_removeInitialBinding == IntPtr.Zero)
				id_removeInitialBinding = JNIEnv.GetMethodID (class_ref, "removeInitialBinding", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_removeInitialBinding);
		}

		static Delegate cb_removeModerateBinding;
#pragma warning disable 0169
		static Delegate GetRemoveModerateBindingHandler ()
		{
			if (cb_removeModerateBinding == null)
				cb_removeModerateBinding = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveModerateBinding);
			return cb_removeModerateBinding;
		}

		/// <summary>
		/// Routes a Java-side removeModerateBinding call to the managed implementation.
		/// </summary>
		static void n_RemoveModerateBinding (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.IChildProcessConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveModerateBinding ();
		}
#pragma warning restore 0169

		IntPtr id_removeModerateBinding;
		public void RemoveModerateBinding ()
		{
			if (id_removeModerateBinding == IntPtr.Zero)
				id_removeModerateBinding = JNIEnv.GetMethodID (class_ref, "removeModerateBinding", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_removeModerateBinding);
		}

		static Delegate cb_removeStrongBinding;
#pragma warning disable 0169
		static Delegate GetRemoveStrongBindingHandler ()
		{
			if (cb_removeStrongBinding == null)
				cb_removeStrongBinding = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveStrongBinding);
			return cb_removeStrongBinding;
		}

		/// <summary>
		/// Routes a Java-side removeStrongBinding call to the managed implementation.
		/// </summary>
		static void n_RemoveStrongBinding (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.IChildProcessConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveStrongBinding ();
		}
#pragma warning restore 0169

		IntPtr id_removeStrongBinding;
		public void RemoveStrongBinding ()
		{
			if (id_removeStrongBinding == IntPtr.Zero)
				id_removeStrongBinding = JNIEnv.GetMethodID (class_ref, "removeStrongBinding", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_removeStrongBinding);
		}

		/// <summary>
		/// The name records the full Java parameter list, so each setupConnection overload would
		/// get its own cache slot.
		/// </summary>
		static Delegate cb_setupConnection_arrayLjava_lang_String_arrayLorg_chromium_content_browser_FileDescriptorInfo_Lorg_chromium_content_common_IChildProcessCallback_Lorg_chromium_content_browser_ChildProcessConnection_ConnectionCallback_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetSetupConnection_arrayLjava_lang_String_arrayLorg_chromium_content_browser_FileDescriptorInfo_Lorg_chromium_content_common_IChildProcessCallback_Lorg_chromium_content_browser_ChildProcessConnection_ConnectionCallback_Landroid_os_Bundle_Handler ()
		{
			if (cb_setupConnection_arrayLjava_lang_String_arrayLorg_chromium_content_browser_FileDescriptorInfo_Lorg_chromium_content_common_IChildProcessCallback_Lorg_chromium_content_browser_ChildProcessConnection_ConnectionCallback_Landroid_os_Bundle_ == null)
				cb_setupConnection_arrayLjava_lang_String_arrayLorg_chromium_content_browser_FileDescriptorInfo_Lorg_chromium_content_common_IChildProcessCallback_Lorg_chromium_content_browser_ChildProcessConnection_ConnectionCallback_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetupConnection_arrayLjava_lang_String_arrayLorg_chromium_content_browser_FileDescriptorInfo_Lorg_chromium_content_common_IChildProcessCallback_Lorg_chromium_content_browser_ChildProcessConnection_ConnectionCallback_Landroid_os_Bundle_);
			return cb_setupConnection_arrayLjava_lang_String_arrayLorg_chromium_content_browser_FileDescriptorInfo_Lorg_chromium_content_common_IChildProcessCallback_Lorg_chromium_content_browser_ChildProcessConnection_ConnectionCallback_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Converts five Java arguments into managed values, calls the managed SetupConnection,
		/// then writes array contents back into the Java arrays.
		/// </summary>
		static void n_SetupConnection_arrayLjava_lang_String_arrayLorg_chromium_content_browser_FileDescriptorInfo_Lorg_chromium_content_common_IChildProcessCallback_Lorg_chromium_content_browser_ChildProcessConnection_ConnectionCallback_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.IChildProcessConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java string array into a new managed array; the Java array
			// itself stays owned by the caller.
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			global::Org.Chromium.Content.Browser.FileDescriptorInfo[] p1 = (Org.Chromium.Content.Browser.FileDescriptorInfo[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (Org.Chromium.Content.Browser.FileDescriptorInfo));
			// The three object arguments are wrapped without ownership transfer, since Java still
			// owns those references.
			var p2 = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Common.IChildProcessCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.IChildProcessConnectionConnectionCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			var p4 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.SetupConnection (p0, p1, p2, p3, p4);
			// Copying back lets element changes made by the managed implementation reach the Java
			// arrays; a null array is skipped because there is nothing to copy into.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		IntPtr id_setupConnection_arrayLjava_lang_String_arrayLorg_chromium_content_browser_FileDescriptorInfo_Lorg_chromium_content_common_IChildProcessCallback_Lorg_chromium_content_browser_ChildProcessConnection_ConnectionCallback_Landroid_os_Bundle_;
		/// <summary>
		/// Builds temporary Java arrays from the two managed arrays, calls setupConnection, then
		/// copies the arrays back and frees the temporary references.
		/// </summary>
		public unsafe void SetupConnection (string[] p0, global::Org.Chromium.Content.Browser.FileDescriptorInfo[] p1, global::Org.Chromium.Content.Common.IChildProcessCallback p2, global::Org.Chromium.Content.Browser.IChildProcessConnectionConnectionCallback p3, global::Android.OS.Bundle p4)
		{
			if (id_setupConnection_arrayLjava_lang_String_arrayLorg_chromium_content_browser_FileDescriptorInfo_Lorg_chromium_content_common_IChildProcessCallback_Lorg_chromium_content_browser_ChildProcessConnection_ConnectionCallback_Landroid_os_Bundle_ == IntPtr.Zero)
				id_setupConnection_arrayLjava_lang_String_arrayLorg_chromium_content_browser_FileDescriptorInfo_Lorg_chromium_content_common_IChildProcessCallback_Lorg_chromium_content_browser_ChildProcessConnection_ConnectionCallback_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "setupConnection", "([Ljava/lang/String;[Lorg/chromium/content/browser/FileDescriptorInfo;Lorg/chromium/content/common/IChildProcessCallback;Lorg/chromium/content/browser/ChildProcessConnection$ConnectionCallback;Landroid/os/Bundle;)V");
			// NewArray creates a new Java array holding copies of the managed elements; the two
			// arrays are built before the argument buffer is filled.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// Stack allocation keeps the five-slot argument buffer alive only for this call, which
			// is all JNI needs.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The three object arguments go in as their existing handles; no new references are
			// created for them.
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// Arguments are passed by pointer to the JValue buffer, so slot 0 is the string array
			// and slot 4 is the Bundle.
			JNIEnv.CallVoidMethod  (Handle, id_setupConnection_arrayLjava_lang_String_arrayLorg_chromium_content_browser_FileDescriptorInfo_Lorg_chromium_content_common_IChildProcessCallback_Lorg_chromium_content_browser_ChildProcessConnection_ConnectionCallback_Landroid_os_Bundle_, __args);
			// After the call, changes Java made to the array elements are copied into the caller's
			// managed array, and only then is the temporary Java array freed; the same happens for
			// the second array below.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_start_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStart_arrayLjava_lang_String_Handler ()
		{
			if (cb_start_arrayLjava_lang_String_ == null)
				cb_start_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Start_arrayLjava_lang_String_);
			return cb_start_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string array into managed form, runs the managed Start, then copies any
		/// element changes back to Java.
		/// </summary>
		static void n_Start_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.IChildProcessConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.Start (p0);
			// Skipped for a null array, because there is no Java array to write into.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_start_arrayLjava_lang_String_;
		public unsafe void Start (string[] p0)
		{
			if (id_start_arrayLjava_lang_String_ == IntPtr.Zero)
				id_start_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "start", "([Ljava/lang/String;)V");
			// The managed array is copied into a temporary Java array that only exists for this
			// call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_start_arrayLjava_lang_String_, __args);
			// Copy-back happens before the local reference is deleted, since CopyArray still needs
			// the Java array.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// Forwards a Java-side stop call to the managed implementation.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.IChildProcessConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		IntPtr id_stop;
		public void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			// Calls stop on the wrapped object; the class reference and handle stay valid until
			// Dispose runs.
			JNIEnv.CallVoidMethod  (Handle, id_stop);
		}

	}

}
