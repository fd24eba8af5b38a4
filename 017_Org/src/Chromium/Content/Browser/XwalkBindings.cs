/*
 * Lets .NET code call Java objects that implement the BindingManager,
 * ChildProcessConnection.ConnectionCallback and ChildProcessConnection.DeathCallback interfaces
 * through JNI, and lets Java reach .NET implementations of those same interfaces. Each invoker
 * checks an incoming handle against a class reference that is looked up once for the type. It then
 * keeps a global reference to the object's own runtime class and resolves each Java method ID
 * lazily on first use, caching it per instance. Outbound calls pack arguments into stack-allocated
 * JValue arrays and call through Handle. The static n_ methods receive calls from Java, map the
 * raw this pointer back to a managed interface object without taking ownership, and forward the
 * arguments.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser']/interface[@name='BindingManager']"
	[global::Android.Runtime.Register ("org/chromium/content/browser/BindingManager", DoNotGenerateAcw=true)]
	internal class IBindingManagerInvoker : global::Java.Lang.Object, IBindingManager {

		/// <summary>
		/// Resolved once when the type is initialized and shared by all instances; it is used only
		/// by Validate for the instance check, while method IDs are resolved against the
		/// per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/content/browser/BindingManager");
		/// <summary>
		/// Global reference to the runtime class of this particular Java object, which may be a
		/// subclass of BindingManager; every GetMethodID below needs it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hands the base Java.Lang.Object the per-instance class rather than a class fixed by the
		/// type; ThresholdType pairs it with this invoker type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (IBindingManagerInvoker); }
		}

		/// <summary>
		/// Wraps a raw handle as the interface; transfer decides whether the wrapper takes over the
		/// reference or leaves it with the caller, as with DoNotTransfer.
		/// </summary>
		public static global::Org.Chromium.Content.Browser.IBindingManager GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IBindingManager> (handle, transfer);
		}
		/// <summary>
		/// Runs inside the base constructor argument, so a handle of the wrong Java type throws
		/// InvalidCastException before the wrapper gets any state or global reference; the message
		/// names the actual Java class of the instance.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "org.chromium.content.browser.BindingManager"));
			return handle;
		}

		/// <summary>
		/// Releases the class global reference and zeroes the field, so a repeated Dispose skips
		/// the delete; base disposal then deals with the instance handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		/// <summary>
		/// GetObjectClass yields a local reference, valid only for the current JNI frame, so it is
		/// promoted to a global one for the wrapper's lifetime; the local is then freed so repeated
		/// construction does not fill the local reference table.
		/// </summary>
		public IBindingManagerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the delegate that Java invokes for addNewConnection; it is shared by
		/// all instances and filled on first request.
		/// </summary>
		static Delegate cb_addNewConnection_ILorg_chromium_content_browser_ChildProcessConnection_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and reuses it afterwards; its Action shape matches
		/// the native entry: the JNIEnv pointer, the Java this pointer, then the int and the
		/// connection handle.
		/// </summary>
		static Delegate GetAddNewConnection_ILorg_chromium_content_browser_ChildProcessConnection_Handler ()
		{
			if (cb_addNewConnection_ILorg_chromium_content_browser_ChildProcessConnection_ == null)
				cb_addNewConnection_ILorg_chromium_content_browser_ChildProcessConnection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_AddNewConnection_ILorg_chromium_content_browser_ChildProcessConnection_);
			return cb_addNewConnection_ILorg_chromium_content_browser_ChildProcessConnection_;
		}

		/// <summary>
		/// Entry point for a Java call to addNewConnection on an object backed by .NET; both this
		/// and the connection argument are looked up with DoNotTransfer, because JNI owns those
		/// references for the duration of the call, while the int passes through unchanged.
		/// </summary>
		static void n_AddNewConnection_ILorg_chromium_content_browser_ChildProcessConnection_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.Chromium.Content.Browser.IBindingManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IBindingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content.Browser.IChildProcessConnection p1 = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IChildProcessConnection> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddNewConnection (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, zero until the first AddNewConnection call resolves it against
		/// class_ref.
		/// </summary>
		IntPtr id_addNewConnection_ILorg_chromium_content_browser_ChildProcessConnection_;
		public unsafe void AddNewConnection (int p0, global::Org.Chromium.Content.Browser.IChildProcessConnection p1)
		{
			// The descriptor reads as an int followed by a ChildProcessConnection, returning void;
			// it must match the Java declaration exactly or the lookup fails.
			if (id_addNewConnection_ILorg_chromium_content_browser_ChildProcessConnection_ == IntPtr.Zero)
				id_addNewConnection_ILorg_chromium_content_browser_ChildProcessConnection_ = JNIEnv.GetMethodID (class_ref, "addNewConnection", "(ILorg/chromium/content/browser/ChildProcessConnection;)V");
			// One JValue slot per Java parameter, in declaration order; stack memory is enough
			// because CallVoidMethod finishes before this method returns.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_addNewConnection_ILorg_chromium_content_browser_ChildProcessConnection_, __args);
		}

		/// <summary>
		/// Delegate cache for clearConnection, filled lazily in the same way as the other handlers.
		/// </summary>
		static Delegate cb_clearConnection_I;
#pragma warning disable 0169
		static Delegate GetClearConnection_IHandler ()
		{
			if (cb_clearConnection_I == null)
				cb_clearConnection_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ClearConnection_I);
			return cb_clearConnection_I;
		}

		/// <summary>
		/// Forwards a Java clearConnection(int) call to the managed implementation looked up from
		/// native__this.
		/// </summary>
		static void n_ClearConnection_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Chromium.Content.Browser.IBindingManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IBindingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearConnection (p0);
		}
#pragma warning restore 0169

		IntPtr id_clearConnection_I;
		/// <summary>
		/// Descriptor (I)V: a single int and a void return, so a one-slot argument array is enough.
		/// </summary>
		public unsafe void ClearConnection (int p0)
		{
			if (id_clearConnection_I == IntPtr.Zero)
				id_clearConnection_I = JNIEnv.GetMethodID (class_ref, "clearConnection", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_clearConnection_I, __args);
		}

		/// <summary>
		/// Delegate cache for determinedVisibility.
		/// </summary>
		static Delegate cb_determinedVisibility_I;
#pragma warning disable 0169
		static Delegate GetDeterminedVisibility_IHandler ()
		{
			if (cb_determinedVisibility_I == null)
				cb_determinedVisibility_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_DeterminedVisibility_I);
			return cb_determinedVisibility_I;
		}

		/// <summary>
		/// Forwards a Java determinedVisibility(int) call to the managed implementation.
		/// </summary>
		static void n_DeterminedVisibility_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Chromium.Content.Browser.IBindingManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IBindingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeterminedVisibility (p0);
		}
#pragma warning restore 0169

		IntPtr id_determinedVisibility_I;
		/// <summary>
		/// Same one-int call shape as ClearConnection, with its own cached method ID.
		/// </summary>
		public unsafe void DeterminedVisibility (int p0)
		{
			if (id_determinedVisibility_I == IntPtr.Zero)
				id_determinedVisibility_I = JNIEnv.GetMethodID (class_ref, "determinedVisibility", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_determinedVisibility_I, __args);
		}

		/// <summary>
		/// The delegate type here is a Func, because the Java method returns a value.
		/// </summary>
		static Delegate cb_isOomProtected_I;
#pragma warning disable 0169
		static Delegate GetIsOomProtected_IHandler ()
		{
			if (cb_isOomProtected_I == null)
				cb_isOomProtected_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsOomProtected_I);
			return cb_isOomProtected_I;
		}

		/// <summary>
		/// The bool returned by the managed IsOomProtected is handed back to the Java caller as the
		/// boolean result.
		/// </summary>
		static bool n_IsOomProtected_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Chromium.Content.Browser.IBindingManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IBindingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOomProtected (p0);
		}
#pragma warning restore 0169

		IntPtr id_isOomProtected_I;
		/// <summary>
		/// Z in the descriptor (I)Z is the JNI code for a Java boolean; CallBooleanMethod returns
		/// it as a .NET bool.
		/// </summary>
		public unsafe bool IsOomProtected (int p0)
		{
			if (id_isOomProtected_I == IntPtr.Zero)
				id_isOomProtected_I = JNIEnv.GetMethodID (class_ref, "isOomProtected", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod  (Handle, id_isOomProtected_I, __args);
		}

		/// <summary>
		/// Delegate cache for onBroughtToForeground, whose native entry takes only the env and this
		/// pointers.
		/// </summary>
		static Delegate cb_onBroughtToForeground;
#pragma warning disable 0169
		static Delegate GetOnBroughtToForegroundHandler ()
		{
			if (cb_onBroughtToForeground == null)
				cb_onBroughtToForeground = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBroughtToForeground);
			return cb_onBroughtToForeground;
		}

		/// <summary>
		/// No arguments to unwrap; only the target object is looked up.
		/// </summary>
		static void n_OnBroughtToForeground (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.IBindingManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IBindingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBroughtToForeground ();
		}
#pragma warning restore 0169

		IntPtr id_onBroughtToForeground;
		/// <summary>
		/// With no parameters there is no JValue array, so this uses the CallVoidMethod overload
		/// without arguments and needs no unsafe context.
		/// </summary>
		public void OnBroughtToForeground ()
		{
			if (id_onBroughtToForeground == IntPtr.Zero)
				id_onBroughtToForeground = JNIEnv.GetMethodID (class_ref, "onBroughtToForeground", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onBroughtToForeground);
		}

		/// <summary>
		/// Delegate cache for onSentToBackground.
		/// </summary>
		static Delegate cb_onSentToBackground;
#pragma warning disable 0169
		static Delegate GetOnSentToBackgroundHandler ()
		{
			if (cb_onSentToBackground == null)
				cb_onSentToBackground = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSentToBackground);
			return cb_onSentToBackground;
		}

		/// <summary>
		/// Forwards a parameterless Java call to the managed OnSentToBackground.
		/// </summary>
		static void n_OnSentToBackground (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.IBindingManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IBindingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSentToBackground ();
		}
#pragma warning restore 0169

		IntPtr id_onSentToBackground;
		/// <summary>
		/// Parameterless void call; the method ID is resolved on the first call and reused after
		/// that.
		/// </summary>
		public void OnSentToBackground ()
		{
			if (id_onSentToBackground == IntPtr.Zero)
				id_onSentToBackground = JNIEnv.GetMethodID (class_ref, "onSentToBackground", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onSentToBackground);
		}

		/// <summary>
		/// Delegate cache for releaseAllModerateBindings.
		/// </summary>
		static Delegate cb_releaseAllModerateBindings;
#pragma warning disable 0169
		static Delegate GetReleaseAllModerateBindingsHandler ()
		{
			if (cb_releaseAllModerateBindings == null)
				cb_releaseAllModerateBindings = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReleaseAllModerateBindings);
			return cb_releaseAllModerateBindings;
		}

		/// <summary>
		/// Forwards a parameterless Java call to the managed ReleaseAllModerateBindings.
		/// </summary>
		static void n_ReleaseAllModerateBindings (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.IBindingManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IBindingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReleaseAllModerateBindings ();
		}
#pragma warning restore 0169

		IntPtr id_releaseAllModerateBindings;
		/// <summary>
		/// Same parameterless pattern as OnBroughtToForeground.
		/// </summary>
		public void ReleaseAllModerateBindings ()
		{
			if (id_releaseAllModerateBindings == IntPtr.Zero)
				id_releaseAllModerateBindings = JNIEnv.GetMethodID (class_ref, "releaseAllModerateBindings", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_releaseAllModerateBindings);
		}

		/// <summary>
		/// Delegate cache for setInForeground, whose native entry takes an int and a bool after the
		/// two pointers.
		/// </summary>
		static Delegate cb_setInForeground_IZ;
#pragma warning disable 0169
		static Delegate GetSetInForeground_IZHandler ()
		{
			if (cb_setInForeground_IZ == null)
				cb_setInForeground_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool>) n_SetInForeground_IZ);
			return cb_setInForeground_IZ;
		}

		/// <summary>
		/// Both arguments are primitives, so only the target object needs lookup before forwarding.
		/// </summary>
		static void n_SetInForeground_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::Org.Chromium.Content.Browser.IBindingManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IBindingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetInForeground (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setInForeground_IZ;
		/// <summary>
		/// Descriptor (IZ)V: an int then a boolean; the order of the JValue slots must follow it.
		/// </summary>
		public unsafe void SetInForeground (int p0, bool p1)
		{
			if (id_setInForeground_IZ == IntPtr.Zero)
				id_setInForeground_IZ = JNIEnv.GetMethodID (class_ref, "setInForeground", "(IZ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_setInForeground_IZ, __args);
		}

		/// <summary>
		/// Delegate cache for startModerateBindingManagement, whose native entry takes a Context
		/// handle, an int and a bool.
		/// </summary>
		static Delegate cb_startModerateBindingManagement_Landroid_content_Context_IZ;
#pragma warning disable 0169
		static Delegate GetStartModerateBindingManagement_Landroid_content_Context_IZHandler ()
		{
			if (cb_startModerateBindingManagement_Landroid_content_Context_IZ == null)
				cb_startModerateBindingManagement_Landroid_content_Context_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, bool>) n_StartModerateBindingManagement_Landroid_content_Context_IZ);
			return cb_startModerateBindingManagement_Landroid_content_Context_IZ;
		}

		/// <summary>
		/// The Context arrives as a raw handle and is wrapped with DoNotTransfer, like the
		/// connection arguments above; the int and bool pass through unchanged.
		/// </summary>
		static void n_StartModerateBindingManagement_Landroid_content_Context_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, bool p2)
		{
			global::Org.Chromium.Content.Browser.IBindingManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IBindingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartModerateBindingManagement (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_startModerateBindingManagement_Landroid_content_Context_IZ;
		/// <summary>
		/// Three slots, matching (Landroid/content/Context;IZ)V: slot 0 carries the Context object,
		/// slot 1 the int and slot 2 the boolean.
		/// </summary>
		public unsafe void StartModerateBindingManagement (global::Android.Content.Context p0, int p1, bool p2)
		{
			if (id_startModerateBindingManagement_Landroid_content_Context_IZ == IntPtr.Zero)
				id_startModerateBindingManagement_Landroid_content_Context_IZ = JNIEnv.GetMethodID (class_ref, "startModerateBindingManagement", "(Landroid/content/Context;IZ)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_startModerateBindingManagement_Landroid_content_Context_IZ, __args);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser']/interface[@name='ChildProcessConnection.ConnectionCallback']"
	[global::Android.Runtime.Register ("org/chromium/content/browser/ChildProcessConnection$ConnectionCallback", DoNotGenerateAcw=true)]
	internal class IChildProcessConnectionConnectionCallbackInvoker : global::Java.Lang.Object, IChildProcessConnectionConnectionCallback {

		/// <summary>
		/// The nested Java interface uses $ in its JNI class name, while the error message in
		/// Validate uses the dotted form.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/content/browser/ChildProcessConnection$ConnectionCallback");
		/// <summary>
		/// Per-instance class global reference, managed exactly as in the BindingManager invoker.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (IChildProcessConnectionConnectionCallbackInvoker); }
		}

		public static global::Org.Chromium.Content.Browser.IChildProcessConnectionConnectionCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IChildProcessConnectionConnectionCallback> (handle, transfer);
		}
		/// <summary>
		/// Rejects handles whose Java object does not implement ConnectionCallback, before the base
		/// wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "org.chromium.content.browser.ChildProcessConnection.ConnectionCallback"));
			return handle;
		}

		/// <summary>
		/// Frees the class global reference once, then defers to base disposal.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		/// <summary>
		/// Same local-to-global promotion of the object's class as the BindingManager constructor.
		/// </summary>
		public IChildProcessConnectionConnectionCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for onConnected, the only method this callback interface exposes here.
		/// </summary>
		static Delegate cb_onConnected_I;
#pragma warning disable 0169
		static Delegate GetOnConnected_IHandler ()
		{
			if (cb_onConnected_I == null)
				cb_onConnected_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnConnected_I);
			return cb_onConnected_I;
		}

		/// <summary>
		/// Forwards a Java onConnected(int) call to the managed callback implementation.
		/// </summary>
		static void n_OnConnected_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Chromium.Content.Browser.IChildProcessConnectionConnectionCallback __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IChildProcessConnectionConnectionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnConnected (p0);
		}
#pragma warning restore 0169

		IntPtr id_onConnected_I;
		/// <summary>
		/// Resolves onConnected with descriptor (I)V on first use, then passes the int in a
		/// one-slot array.
		/// </summary>
		public unsafe void OnConnected (int p0)
		{
			if (id_onConnected_I == IntPtr.Zero)
				id_onConnected_I = JNIEnv.GetMethodID (class_ref, "onConnected", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onConnected_I, __args);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser']/interface[@name='ChildProcessConnection.DeathCallback']"
	[global::Android.Runtime.Register ("org/chromium/content/browser/ChildProcessConnection$DeathCallback", DoNotGenerateAcw=true)]
	internal class IChildProcessConnectionDeathCallbackInvoker : global::Java.Lang.Object, IChildProcessConnectionDeathCallback {

		/// <summary>
		/// Class reference for the nested DeathCallback interface, used only for the instance check
		/// in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/content/browser/ChildProcessConnection$DeathCallback");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (IChildProcessConnectionDeathCallbackInvoker); }
		}

		public static global::Org.Chromium.Content.Browser.IChildProcessConnectionDeathCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IChildProcessConnectionDeathCallback> (handle, transfer);
		}
		/// <summary>
		/// Throws InvalidCastException when the handle's Java object is not a DeathCallback.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "org.chromium.content.browser.ChildProcessConnection.DeathCallback"));
			return handle;
		}

		/// <summary>
		/// Releases the class global reference before base disposal.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		/// <summary>
		/// Promotes the object's class to a global reference and frees the local one.
		/// </summary>
		public IChildProcessConnectionDeathCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for onChildProcessDied; its native entry takes one object handle after
		/// the two pointers.
		/// </summary>
		static Delegate cb_onChildProcessDied_Lorg_chromium_content_browser_ChildProcessConnection_;
#pragma warning disable 0169
		static Delegate GetOnChildProcessDied_Lorg_chromium_content_browser_ChildProcessConnection_Handler ()
		{
			if (cb_onChildProcessDied_Lorg_chromium_content_browser_ChildProcessConnection_ == null)
				cb_onChildProcessDied_Lorg_chromium_content_browser_ChildProcessConnection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnChildProcessDied_Lorg_chromium_content_browser_ChildProcessConnection_);
			return cb_onChildProcessDied_Lorg_chromium_content_browser_ChildProcessConnection_;
		}

		/// <summary>
		/// The dead connection arrives as a raw handle and is wrapped as IChildProcessConnection
		/// with DoNotTransfer before forwarding.
		/// </summary>
		static void n_OnChildProcessDied_Lorg_chromium_content_browser_ChildProcessConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Chromium.Content.Browser.IChildProcessConnectionDeathCallback __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IChildProcessConnectionDeathCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content.Browser.IChildProcessConnection p0 = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IChildProcessConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnChildProcessDied (p0);
		}
#pragma warning restore 0169

		IntPtr id_onChildProcessDied_Lorg_chromium_content_browser_ChildProcessConnection_;
		/// <summary>
		/// The descriptor takes one ChildProcessConnection and returns void; p0 is passed in a
		/// single JValue slot.
		/// </summary>
		public unsafe void OnChildProcessDied (global::Org.Chromium.Content.Browser.IChildProcessConnection p0)
		{
			if (id_onChildProcessDied_Lorg_chromium_content_browser_ChildProcessConnection_ == IntPtr.Zero)
				id_onChildProcessDied_Lorg_chromium_content_browser_ChildProcessConnection_ = JNIEnv.GetMethodID (class_ref, "onChildProcessDied", "(Lorg/chromium/content/browser/ChildProcessConnection;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onChildProcessDied_Lorg_chromium_content_browser_ChildProcessConnection_, __args);
		}
	}

}
