/*
 * Exposes a Java startup-controller class to .NET: each managed method forwards through JNI to the
 * Java method of the same name, and Java calls on the overridable methods are routed back into
 * managed overrides. Each bound method resolves its JNI method ID on first use and caches it in a
 * static field, while a matching static delegate, built once by its Get...Handler method, is what
 * Java invokes for managed subclasses. Instances come from the static Get factory, which wraps the
 * Java object it returns. The nested callback interface and its invoker let a Java callback object
 * be used as a managed IStartupCallback, and let managed implementations receive onSuccess and
 * onFailure from Java.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='BrowserStartupController']"
	[Register ("org/chromium/content/browser/BrowserStartupController", DoNotGenerateAcw=true)]
	public class BrowserStartupController : Java.Lang.Object {
		/// <summary>
		/// JNI class reference filled by FindClass on the first read of class_ref and reused by
		/// every method ID lookup in this class afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/browser/BrowserStartupController", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType this decides dispatch: when the runtime type equals
		/// ThresholdType the Java method is called virtually, otherwise the implementation in this
		/// class is called non-virtually so a managed override calling its base does not loop back
		/// into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BrowserStartupController); }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer tells the runtime whether the wrapper
		/// takes ownership of that reference.
		/// </summary>
		protected BrowserStartupController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}
		/// <summary>
		/// Kept in a static field so the delegate given to JNI is created once and stays alive for
		/// as long as Java may call it.
		/// </summary>
		static Delegate cb_addStartupCompletedObserver_Lorg_chromium_content_browser_BrowserStartupController_StartupCallback_;
		static IntPtr id_addStartupCompletedObserver_Lorg_chromium_content_browser_BrowserStartupController_StartupCallback_;

		/// <summary>
		/// Named in the Register attribute on AddStartupCompletedObserver; the runtime calls it
		/// when wiring Java's native method to a managed subclass.
		/// </summary>
		private static Delegate GetAddStartupCompletedObserver_Lorg_chromium_content_browser_BrowserStartupController_StartupCallback_Handler ()
		{
			if (cb_addStartupCompletedObserver_Lorg_chromium_content_browser_BrowserStartupController_StartupCallback_ == null)
				cb_addStartupCompletedObserver_Lorg_chromium_content_browser_BrowserStartupController_StartupCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddStartupCompletedObserver_Lorg_chromium_content_browser_BrowserStartupController_StartupCallback_);
			return cb_addStartupCompletedObserver_Lorg_chromium_content_browser_BrowserStartupController_StartupCallback_;
		}

		/// <summary>
		/// Entry point from Java: both raw handles are wrapped with DoNotTransfer because Java
		/// still owns them, then the virtual managed method is called so any override runs.
		/// </summary>
		static void n_AddStartupCompletedObserver_Lorg_chromium_content_browser_BrowserStartupController_StartupCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Org.Chromium.Content.Browser.BrowserStartupController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.BrowserStartupController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content.Browser.BrowserStartupController.IStartupCallback callback = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.BrowserStartupController.IStartupCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.AddStartupCompletedObserver (callback);
		}

		[Register ("addStartupCompletedObserver", "(Lorg/chromium/content/browser/BrowserStartupController$StartupCallback;)V", "GetAddStartupCompletedObserver_Lorg_chromium_content_browser_BrowserStartupController_StartupCallback_Handler")]
		public virtual unsafe void AddStartupCompletedObserver (global::Org.Chromium.Content.Browser.BrowserStartupController.IStartupCallback callback)
		{
			// Zero means the ID has not been resolved yet; after the first call the cached value
			// is reused.
			if (id_addStartupCompletedObserver_Lorg_chromium_content_browser_BrowserStartupController_StartupCallback_ == IntPtr.Zero)
				id_addStartupCompletedObserver_Lorg_chromium_content_browser_BrowserStartupController_StartupCallback_ = JNIEnv.GetMethodID (class_ref, "addStartupCompletedObserver", "(Lorg/chromium/content/browser/BrowserStartupController$StartupCallback;)V");
			// One stack slot per parameter in the JNI signature, here the single callback object.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (callback);
			// Exact type match uses normal virtual dispatch; for a managed subclass the ID is
			// looked up against ThresholdClass on every call and invoked non-virtually, so this
			// path is not cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_addStartupCompletedObserver_Lorg_chromium_content_browser_BrowserStartupController_StartupCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addStartupCompletedObserver", "(Lorg/chromium/content/browser/BrowserStartupController$StartupCallback;)V"), __args);
		}

		/// <summary>
		/// Cached ID for the static factory method, resolved on first call to Get.
		/// </summary>
		static IntPtr id_get_Landroid_content_Context_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='BrowserStartupController']/method[@name='get' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("get", "(Landroid/content/Context;I)Lorg/chromium/content/browser/BrowserStartupController;", "")]
		public static unsafe global::Org.Chromium.Content.Browser.BrowserStartupController Get (global::Android.Content.Context context, int libraryProcessType)
		{
			// get is static on the Java class, so the lookup uses GetStaticMethodID and the call
			// needs no instance handle.
			if (id_get_Landroid_content_Context_I == IntPtr.Zero)
				id_get_Landroid_content_Context_I = JNIEnv.GetStaticMethodID (class_ref, "get", "(Landroid/content/Context;I)Lorg/chromium/content/browser/BrowserStartupController;");
			// Arguments follow the signature order, Context then int; libraryProcessType is passed
			// through without any range check here.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (libraryProcessType);
			// TransferLocalRef hands the local reference returned by the static call over to the
			// runtime, so the caller does not release it.
			global::Org.Chromium.Content.Browser.BrowserStartupController __ret = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.BrowserStartupController> (JNIEnv.CallStaticObjectMethod  (class_ref, id_get_Landroid_content_Context_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_initChromiumBrowserProcessForTests;

		/// <summary>
		/// Same lazy, cached delegate pattern as the other handlers, for the no-argument test
		/// initialiser.
		/// </summary>
		private static Delegate GetInitChromiumBrowserProcessForTestsHandler ()
		{
			if (cb_initChromiumBrowserProcessForTests == null)
				cb_initChromiumBrowserProcessForTests = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitChromiumBrowserProcessForTests);
			return cb_initChromiumBrowserProcessForTests;
		}

		/// <summary>
		/// Java-to-managed entry: wraps the Java this without taking ownership and calls the
		/// virtual method so a managed override runs.
		/// </summary>
		static void n_InitChromiumBrowserProcessForTests (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.BrowserStartupController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.BrowserStartupController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitChromiumBrowserProcessForTests ();
		}

		static IntPtr id_initChromiumBrowserProcessForTests;
		[Register ("initChromiumBrowserProcessForTests", "()V", "GetInitChromiumBrowserProcessForTestsHandler")]
		public virtual void InitChromiumBrowserProcessForTests ()
		{
			if (id_initChromiumBrowserProcessForTests == IntPtr.Zero)
				id_initChromiumBrowserProcessForTests = JNIEnv.GetMethodID (class_ref, "initChromiumBrowserProcessForTests", "()V");
			// No arguments, so no JValue array is built and the method needs no unsafe context;
			// dispatch follows the same threshold rule as the other methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_initChromiumBrowserProcessForTests);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initChromiumBrowserProcessForTests", "()V"));
		}

		static Delegate cb_startBrowserProcessesAsync_ZLorg_chromium_content_browser_BrowserStartupController_StartupCallback_;
		static IntPtr id_startBrowserProcessesAsync_ZLorg_chromium_content_browser_BrowserStartupController_StartupCallback_;

		private static Delegate GetStartBrowserProcessesAsync_ZLorg_chromium_content_browser_BrowserStartupController_StartupCallback_Handler ()
		{
			if (cb_startBrowserProcessesAsync_ZLorg_chromium_content_browser_BrowserStartupController_StartupCallback_ == null)
				cb_startBrowserProcessesAsync_ZLorg_chromium_content_browser_BrowserStartupController_StartupCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_StartBrowserProcessesAsync_ZLorg_chromium_content_browser_BrowserStartupController_StartupCallback_);
			return cb_startBrowserProcessesAsync_ZLorg_chromium_content_browser_BrowserStartupController_StartupCallback_;
		}

		static void n_StartBrowserProcessesAsync_ZLorg_chromium_content_browser_BrowserStartupController_StartupCallback_ (IntPtr jnienv, IntPtr native__this, bool startGpuProcess, IntPtr native__callback)
		{
			// Wraps this and the callback without taking ownership, then calls the virtual managed
			// method with the flag unchanged.
			global::Org.Chromium.Content.Browser.BrowserStartupController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.BrowserStartupController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content.Browser.BrowserStartupController.IStartupCallback callback = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.BrowserStartupController.IStartupCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.StartBrowserProcessesAsync (startGpuProcess, callback);
		}

		[Register ("startBrowserProcessesAsync", "(ZLorg/chromium/content/browser/BrowserStartupController$StartupCallback;)V", "GetStartBrowserProcessesAsync_ZLorg_chromium_content_browser_BrowserStartupController_StartupCallback_Handler")]
		public virtual unsafe void StartBrowserProcessesAsync (bool startGpuProcess, global::Org.Chromium.Content.Browser.BrowserStartupController.IStartupCallback callback)
		{
			if (id_startBrowserProcessesAsync_ZLorg_chromium_content_browser_BrowserStartupController_StartupCallback_ == IntPtr.Zero)
				id_startBrowserProcessesAsync_ZLorg_chromium_content_browser_BrowserStartupController_StartupCallback_ = JNIEnv.GetMethodID (class_ref, "startBrowserProcessesAsync", "(ZLorg/chromium/content/browser/BrowserStartupController$StartupCallback;)V");
			// Two slots in signature order: the boolean first, then the callback object.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (startGpuProcess);
			__args [1] = new JValue (callback);
			// Same dispatch rule: virtual for the exact type, non-virtual against ThresholdClass
			// for managed subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_startBrowserProcessesAsync_ZLorg_chromium_content_browser_BrowserStartupController_StartupCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startBrowserProcessesAsync", "(ZLorg/chromium/content/browser/BrowserStartupController$StartupCallback;)V"), __args);
		}

		static Delegate cb_startBrowserProcessesSync_Z;

		private static Delegate GetStartBrowserProcessesSync_ZHandler ()
		{
			if (cb_startBrowserProcessesSync_Z == null)
				cb_startBrowserProcessesSync_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_StartBrowserProcessesSync_Z);
			return cb_startBrowserProcessesSync_Z;
		}

		static void n_StartBrowserProcessesSync_Z (IntPtr jnienv, IntPtr native__this, bool singleProcess)
		{
			global::Org.Chromium.Content.Browser.BrowserStartupController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.BrowserStartupController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartBrowserProcessesSync (singleProcess);
		}

		static IntPtr id_startBrowserProcessesSync_Z;
		[Register ("startBrowserProcessesSync", "(Z)V", "GetStartBrowserProcessesSync_ZHandler")]
		public virtual unsafe void StartBrowserProcessesSync (bool singleProcess)
		{
			if (id_startBrowserProcessesSync_Z == IntPtr.Zero)
				id_startBrowserProcessesSync_Z = JNIEnv.GetMethodID (class_ref, "startBrowserProcessesSync", "(Z)V");
			// A single boolean slot matching the (Z)V signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (singleProcess);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_startBrowserProcessesSync_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startBrowserProcessesSync", "(Z)V"), __args);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='BrowserStartupController']/interface[@name='BrowserStartupController.StartupCallback']"
		[Register ("org/chromium/content/browser/BrowserStartupController$StartupCallback", "", "Org.Chromium.Content.Browser.BrowserStartupController/IStartupCallbackInvoker")]
		public interface IStartupCallback : IJavaObject {

			/// <summary>
			/// The handler string points at the invoker type, so the runtime looks for
			/// GetOnFailureHandler there rather than on the interface.
			/// </summary>
			[Register ("onFailure", "()V", "GetOnFailureHandler:Org.Chromium.Content.Browser.BrowserStartupController/IStartupCallbackInvoker, XwalkBindings")]
			void OnFailure ();

			[Register ("onSuccess", "(Z)V", "GetOnSuccess_ZHandler:Org.Chromium.Content.Browser.BrowserStartupController/IStartupCallbackInvoker, XwalkBindings")]
			void OnSuccess (bool p0);
		}

		/// <summary>
		/// Wraps a Java object that implements StartupCallback but has no managed peer, so managed
		/// code can call it through IStartupCallback.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/content/browser/BrowserStartupController$StartupCallback", DoNotGenerateAcw=true)]
		internal class IStartupCallbackInvoker : global::Java.Lang.Object, IStartupCallback {

			/// <summary>
			/// Static class reference to the interface itself, used only by Validate's instance
			/// check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/content/browser/BrowserStartupController$StartupCallback");
			/// <summary>
			/// This object's concrete Java class held as a global reference; it serves both method
			/// ID lookups and ThresholdClass.
			/// </summary>
			IntPtr class_ref;

			public static global::Org.Chromium.Content.Browser.BrowserStartupController.IStartupCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.BrowserStartupController.IStartupCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle whose object does not implement the
			/// interface throws InvalidCastException naming both types before any wrapper exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "org.chromium.content.browser.BrowserStartupController.StartupCallback"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference once; resetting it to zero keeps a second Dispose
			/// from deleting it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IStartupCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is promoted to a global one
				// because it must outlive this call, then the local is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IStartupCallbackInvoker); }
			}

			static Delegate cb_onFailure;
#pragma warning disable 0169
			static Delegate GetOnFailureHandler ()
			{
				if (cb_onFailure == null)
					cb_onFailure = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFailure);
				return cb_onFailure;
			}

			static void n_OnFailure (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Chromium.Content.Browser.BrowserStartupController.IStartupCallback __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.BrowserStartupController.IStartupCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnFailure ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance field rather than static because the ID is looked up against this object's
			/// own class, which can differ between instances.
			/// </summary>
			IntPtr id_onFailure;
			public void OnFailure ()
			{
				if (id_onFailure == IntPtr.Zero)
					id_onFailure = JNIEnv.GetMethodID (class_ref, "onFailure", "()V");
				// Unlike the controller methods, there is no non-virtual branch; the call always
				// goes straight to the Java object's implementation.
				JNIEnv.CallVoidMethod (Handle, id_onFailure);
			}

			static Delegate cb_onSuccess_Z;
#pragma warning disable 0169
			static Delegate GetOnSuccess_ZHandler ()
			{
				if (cb_onSuccess_Z == null)
					cb_onSuccess_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnSuccess_Z);
				return cb_onSuccess_Z;
			}

			/// <summary>
			/// Java calling onSuccess on a managed implementation lands here, with the boolean
			/// already converted by the delegate type.
			/// </summary>
			static void n_OnSuccess_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Org.Chromium.Content.Browser.BrowserStartupController.IStartupCallback __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.BrowserStartupController.IStartupCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnSuccess (p0);
			}
#pragma warning restore 0169

			IntPtr id_onSuccess_Z;
			public unsafe void OnSuccess (bool p0)
			{
				// Resolved against this instance's class_ref on first call and reused afterwards.
				if (id_onSuccess_Z == IntPtr.Zero)
					id_onSuccess_Z = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Z)V");
				// One slot carrying the boolean result flag, passed through unchanged.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onSuccess_Z, __args);
			}

		}
	}
}
