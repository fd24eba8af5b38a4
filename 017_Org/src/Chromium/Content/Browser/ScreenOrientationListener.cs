/*
 * Exposes a Java screen orientation listener to managed code through JNI. A static accessor
 * returns the shared Java instance, and the instance methods forward observer registration and the
 * start and stop of accurate listening to the matching Java methods. Each forwarding method looks
 * up its JNI method ID once and caches it in a static field. It then packs any arguments into a
 * stack-allocated JValue array and dispatches virtually or non-virtually, depending on whether the
 * object is a managed subclass. Handler methods and n_ callbacks let Java reach managed overrides,
 * and the nested invoker lets a Java observer object be used through IScreenOrientationObserver.
 */
using Android.Runtime;
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace Org.Chromium.Content.Browser {
	/// <summary>
	/// DoNotGenerateAcw marks this as a view onto an existing Java class, so no Android callable
	/// wrapper is made for it; the registered name is what the JNI lookups below resolve.
	/// </summary>
	[global::Android.Runtime.Register ("org/chromium/content/browser/ScreenOrientationListener", DoNotGenerateAcw=true)]
	public class ScreenOrientationListener : global::Java.Lang.Object {

		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it; it stays zero until
		/// class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on first use and returns the cached handle afterwards,
		/// so every method ID lookup below resolves against the same class object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/browser/ScreenOrientationListener", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding sits in the type hierarchy; the
		/// forwarding methods compare GetType() against ThresholdType to choose how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ScreenOrientationListener); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer says whether the wrapper
		/// takes over the incoming reference and later releases it.
		/// </summary>
		protected ScreenOrientationListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static method ID for getInstance, resolved on the first read of Instance and reused
		/// after that.
		/// </summary>
		static IntPtr id_getInstance;
		public static unsafe global::Org.Chromium.Content.Browser.ScreenOrientationListener Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ScreenOrientationListener']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lorg/chromium/content/browser/ScreenOrientationListener;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lorg/chromium/content/browser/ScreenOrientationListener;");
				// CallStaticObjectMethod returns a local reference; TransferLocalRef hands it to
				// the wrapper, so this getter needs no separate release.
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ScreenOrientationListener> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the marshaling delegate, so the handler below builds it only once.
		/// </summary>
		static Delegate cb_addObserver_Lorg_chromium_content_browser_ScreenOrientationListener_ScreenOrientationObserver_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AddObserver, so the runtime calls it to get the
		/// native entry point that Java invokes when a managed subclass overrides AddObserver.
		/// JNINativeWrapper.CreateDelegate wraps n_AddObserver so that managed exceptions are
		/// handled at the JNI boundary.
		/// </summary>
		static Delegate GetAddObserver_Lorg_chromium_content_browser_ScreenOrientationListener_ScreenOrientationObserver_Landroid_content_Context_Handler ()
		{
			if (cb_addObserver_Lorg_chromium_content_browser_ScreenOrientationListener_ScreenOrientationObserver_Landroid_content_Context_ == null)
				cb_addObserver_Lorg_chromium_content_browser_ScreenOrientationListener_ScreenOrientationObserver_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddObserver_Lorg_chromium_content_browser_ScreenOrientationListener_ScreenOrientationObserver_Landroid_content_Context_);
			return cb_addObserver_Lorg_chromium_content_browser_ScreenOrientationListener_ScreenOrientationObserver_Landroid_content_Context_;
		}

		/// <summary>
		/// Entry point for calls from Java. It turns the raw handles for the receiver, observer and
		/// context back into managed wrappers, then calls the virtual AddObserver so that a managed
		/// override runs.
		/// </summary>
		static void n_AddObserver_Lorg_chromium_content_browser_ScreenOrientationListener_ScreenOrientationObserver_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer, IntPtr native_context)
		{
			// DoNotTransfer, because these references belong to the Java caller for the duration
			// of the call and the wrappers must not release them.
			global::Org.Chromium.Content.Browser.ScreenOrientationListener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ScreenOrientationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content.Browser.ScreenOrientationListener.IScreenOrientationObserver observer = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ScreenOrientationListener.IScreenOrientationObserver> (native_observer, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.AddObserver (observer, context);
		}
#pragma warning restore 0169

		static IntPtr id_addObserver_Lorg_chromium_content_browser_ScreenOrientationListener_ScreenOrientationObserver_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ScreenOrientationListener']/method[@name='addObserver' and count(parameter)=2 and parameter[1][@type='org.chromium.content.browser.ScreenOrientationListener.ScreenOrientationObserver'] and parameter[2][@type='android.content.Context']]"
		[Register ("addObserver", "(Lorg/chromium/content/browser/ScreenOrientationListener$ScreenOrientationObserver;Landroid/content/Context;)V", "GetAddObserver_Lorg_chromium_content_browser_ScreenOrientationListener_ScreenOrientationObserver_Landroid_content_Context_Handler")]
		public virtual unsafe void AddObserver (global::Org.Chromium.Content.Browser.ScreenOrientationListener.IScreenOrientationObserver observer, global::Android.Content.Context context)
		{
			// The method ID is resolved against class_ref with the declared JNI signature on the
			// first call and reused on later calls.
			if (id_addObserver_Lorg_chromium_content_browser_ScreenOrientationListener_ScreenOrientationObserver_Landroid_content_Context_ == IntPtr.Zero)
				id_addObserver_Lorg_chromium_content_browser_ScreenOrientationListener_ScreenOrientationObserver_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "addObserver", "(Lorg/chromium/content/browser/ScreenOrientationListener$ScreenOrientationObserver;Landroid/content/Context;)V");
			// Two JValue slots on the stack, filled in Java parameter order: observer first, then
			// context.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (observer);
			__args [1] = new JValue (context);
			// If the object is exactly this binding type, a normal virtual call is correct. For a
			// managed subclass, a virtual call would reach the subclass's Java wrapper and come
			// back into the managed override, looping without end. CallNonvirtualVoidMethod
			// instead runs the Java implementation on ThresholdClass, and that branch looks up its
			// method ID on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addObserver_Lorg_chromium_content_browser_ScreenOrientationListener_ScreenOrientationObserver_Landroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addObserver", "(Lorg/chromium/content/browser/ScreenOrientationListener$ScreenOrientationObserver;Landroid/content/Context;)V"), __args);
		}

		static Delegate cb_removeObserver_Lorg_chromium_content_browser_ScreenOrientationListener_ScreenOrientationObserver_;
#pragma warning disable 0169
		static Delegate GetRemoveObserver_Lorg_chromium_content_browser_ScreenOrientationListener_ScreenOrientationObserver_Handler ()
		{
			if (cb_removeObserver_Lorg_chromium_content_browser_ScreenOrientationListener_ScreenOrientationObserver_ == null)
				cb_removeObserver_Lorg_chromium_content_browser_ScreenOrientationListener_ScreenOrientationObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveObserver_Lorg_chromium_content_browser_ScreenOrientationListener_ScreenOrientationObserver_);
			return cb_removeObserver_Lorg_chromium_content_browser_ScreenOrientationListener_ScreenOrientationObserver_;
		}

		/// <summary>
		/// Same bridging as n_AddObserver, with the observer as the only argument besides the
		/// receiver.
		/// </summary>
		static void n_RemoveObserver_Lorg_chromium_content_browser_ScreenOrientationListener_ScreenOrientationObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			global::Org.Chromium.Content.Browser.ScreenOrientationListener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ScreenOrientationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content.Browser.ScreenOrientationListener.IScreenOrientationObserver observer = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ScreenOrientationListener.IScreenOrientationObserver> (native_observer, JniHandleOwnership.DoNotTransfer);
			__this.RemoveObserver (observer);
		}
#pragma warning restore 0169

		static IntPtr id_removeObserver_Lorg_chromium_content_browser_ScreenOrientationListener_ScreenOrientationObserver_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ScreenOrientationListener']/method[@name='removeObserver' and count(parameter)=1 and parameter[1][@type='org.chromium.content.browser.ScreenOrientationListener.ScreenOrientationObserver']]"
		[Register ("removeObserver", "(Lorg/chromium/content/browser/ScreenOrientationListener$ScreenOrientationObserver;)V", "GetRemoveObserver_Lorg_chromium_content_browser_ScreenOrientationListener_ScreenOrientationObserver_Handler")]
		public virtual unsafe void RemoveObserver (global::Org.Chromium.Content.Browser.ScreenOrientationListener.IScreenOrientationObserver observer)
		{
			if (id_removeObserver_Lorg_chromium_content_browser_ScreenOrientationListener_ScreenOrientationObserver_ == IntPtr.Zero)
				id_removeObserver_Lorg_chromium_content_browser_ScreenOrientationListener_ScreenOrientationObserver_ = JNIEnv.GetMethodID (class_ref, "removeObserver", "(Lorg/chromium/content/browser/ScreenOrientationListener$ScreenOrientationObserver;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (observer);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeObserver_Lorg_chromium_content_browser_ScreenOrientationListener_ScreenOrientationObserver_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeObserver", "(Lorg/chromium/content/browser/ScreenOrientationListener$ScreenOrientationObserver;)V"), __args);
		}

		static Delegate cb_startAccurateListening;
#pragma warning disable 0169
		static Delegate GetStartAccurateListeningHandler ()
		{
			if (cb_startAccurateListening == null)
				cb_startAccurateListening = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartAccurateListening);
			return cb_startAccurateListening;
		}

		/// <summary>
		/// Java lands here when startAccurateListening is called on an object whose managed
		/// subclass overrides StartAccurateListening.
		/// </summary>
		static void n_StartAccurateListening (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ScreenOrientationListener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ScreenOrientationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartAccurateListening ();
		}
#pragma warning restore 0169

		static IntPtr id_startAccurateListening;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ScreenOrientationListener']/method[@name='startAccurateListening' and count(parameter)=0]"
		[Register ("startAccurateListening", "()V", "GetStartAccurateListeningHandler")]
		public virtual void StartAccurateListening ()
		{
			// No arguments, so no JValue array is passed; dispatch follows the same subclass rule
			// as AddObserver.
			if (id_startAccurateListening == IntPtr.Zero)
				id_startAccurateListening = JNIEnv.GetMethodID (class_ref, "startAccurateListening", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startAccurateListening);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startAccurateListening", "()V"));
		}

		static Delegate cb_stopAccurateListening;
#pragma warning disable 0169
		static Delegate GetStopAccurateListeningHandler ()
		{
			if (cb_stopAccurateListening == null)
				cb_stopAccurateListening = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopAccurateListening);
			return cb_stopAccurateListening;
		}

		static void n_StopAccurateListening (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ScreenOrientationListener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ScreenOrientationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopAccurateListening ();
		}
#pragma warning restore 0169

		static IntPtr id_stopAccurateListening;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ScreenOrientationListener']/method[@name='stopAccurateListening' and count(parameter)=0]"
		[Register ("stopAccurateListening", "()V", "GetStopAccurateListeningHandler")]
		public virtual void StopAccurateListening ()
		{
			if (id_stopAccurateListening == IntPtr.Zero)
				id_stopAccurateListening = JNIEnv.GetMethodID (class_ref, "stopAccurateListening", "()V");
			// This wrapper keeps no listening state of its own, so each call is forwarded as it
			// comes.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stopAccurateListening);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopAccurateListening", "()V"));
		}

		/// <summary>
		/// Wraps a Java object that implements ScreenOrientationObserver but has no managed
		/// implementation, so it can be handed out as IScreenOrientationObserver.
		/// </summary>
		[Register ("org/chromium/content/browser/ScreenOrientationListener$ScreenOrientationObserver", DoNotGenerateAcw=true)]
		internal class IScreenOrientationObserverInvoker : global::Java.Lang.Object, IScreenOrientationObserver {

			/// <summary>
			/// Global reference to the wrapped object's own runtime class; this instance owns it
			/// and releases it in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Interface class reference, resolved once when the type is first used; only Validate
			/// reads it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/content/browser/ScreenOrientationListener$ScreenOrientationObserver");

			/// <summary>
			/// Returns the concrete class of the wrapped object, not the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IScreenOrientationObserverInvoker); }
			}

			/// <summary>
			/// Passes the handle to Java.Lang.Object.GetObject, which returns the managed object
			/// for it under the given ownership rule.
			/// </summary>
			public static new IScreenOrientationObserver GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ScreenOrientationListener.IScreenOrientationObserver> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so an object that does not
			/// implement the interface is rejected with an InvalidCastException that names its
			/// actual class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							JNIEnv.GetClassNameFromInstance (handle), "org.chromium.content.browser.ScreenOrientationListener.ScreenOrientationObserver"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes the field, so a second Dispose does
			/// not delete it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IScreenOrientationObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is only valid in the current JNI
				// frame. It is promoted to a global reference for the invoker's lifetime, and the
				// local one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onScreenOrientationChanged_I;
#pragma warning disable 0169
			static Delegate GetOnScreenOrientationChanged_IHandler ()
			{
				if (cb_onScreenOrientationChanged_I == null)
					cb_onScreenOrientationChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnScreenOrientationChanged_I);
				return cb_onScreenOrientationChanged_I;
			}

			/// <summary>
			/// Routes a Java call of onScreenOrientationChanged to a managed implementation; the
			/// int argument passes through unchanged.
			/// </summary>
			static void n_OnScreenOrientationChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Org.Chromium.Content.Browser.ScreenOrientationListener.IScreenOrientationObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ScreenOrientationListener.IScreenOrientationObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnScreenOrientationChanged (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than a static one, because the ID is looked up on this
			/// object's concrete class, which can differ between implementers.
			/// </summary>
			IntPtr id_onScreenOrientationChanged_I;
			public unsafe void OnScreenOrientationChanged (int p0)
			{
				if (id_onScreenOrientationChanged_I == IntPtr.Zero)
					id_onScreenOrientationChanged_I = JNIEnv.GetMethodID (class_ref, "onScreenOrientationChanged", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Always a virtual call: the invoker is only used to wrap Java objects, so there
				// is no managed override to bypass.
				JNIEnv.CallVoidMethod (Handle, id_onScreenOrientationChanged_I, __args);
			}

		}
		/// <summary>
		/// Register names the invoker type, which the runtime uses when a Java observer reaches
		/// managed code without a managed peer.
		/// </summary>
		[Register ("org/chromium/content/browser/ScreenOrientationListener$ScreenOrientationObserver", "", "Org.Chromium.Content.Browser.ScreenOrientationListener/IScreenOrientationObserverInvoker")]
		public interface IScreenOrientationObserver : IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ScreenOrientationListener']/method[@name='onScreenOrientationChanged' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onScreenOrientationChanged", "(I)V", "GetOnScreenOrientationChanged_IHandler:Org.Chromium.Content.Browser.ScreenOrientationListener/IScreenOrientationObserverInvoker, XwalkBindings")]
			void OnScreenOrientationChanged (int p0);
		}
	}
}
