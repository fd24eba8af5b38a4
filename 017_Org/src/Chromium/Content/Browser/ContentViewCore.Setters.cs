/*
 * Binds a group of Java setter and query methods on ContentViewCore to managed code in both
 * directions over JNI. Managed callers reach Java through the public virtual methods. Each one
 * caches a JNI method ID, packs its arguments into a stack-allocated JValue array, and then calls
 * Java virtually or non-virtually depending on whether the instance is a managed subclass. Java
 * reaches managed overrides through the Register attribute: the connector it names lazily builds
 * and caches a delegate over a static n_ callback. That callback wraps the raw JNI handles as
 * managed objects and calls the public virtual method. The static cb_ and id_ fields are shared by
 * all instances and filled on first use.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser {
	public partial class ContentViewCore : global::Java.Lang.Object, global::Android.Views.Accessibility.AccessibilityManager.IAccessibilityStateChangeListener, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Org.Chromium.Content.Browser.ScreenOrientationListener.IScreenOrientationObserver, global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='setContainerViewInternals' and count(parameter)=1 and parameter[1][@type='org.chromium.content.browser.ContentViewCore.InternalAccessDelegate']]"
		[global::Android.Runtime.Register ("setContainerViewInternals", "(Lorg/chromium/content/browser/ContentViewCore$InternalAccessDelegate;)V", "GetSetContainerViewInternals_Lorg_chromium_content_browser_ContentViewCore_InternalAccessDelegate_Handler")]
		public unsafe virtual void SetContainerViewInternals (global::Org.Chromium.Content.Browser.ContentViewCore.IInternalAccessDelegate internalDispatcher)
		{
			// The JNI method ID is looked up once against class_ref and kept in a static field, so
			// later calls on any instance skip the lookup by name and descriptor. The descriptor
			// (Lorg/chromium/content/browser/ContentViewCore$InternalAccessDelegate;)V means one
			// object argument of the nested InternalAccessDelegate type and a void return. In JNI
			// class names, '$' separates a nested class from its outer class.
			if (id_setContainerViewInternals_Lorg_chromium_content_browser_ContentViewCore_InternalAccessDelegate_ == IntPtr.Zero)
				id_setContainerViewInternals_Lorg_chromium_content_browser_ContentViewCore_InternalAccessDelegate_ = JNIEnv.GetMethodID (class_ref, "setContainerViewInternals", "(Lorg/chromium/content/browser/ContentViewCore$InternalAccessDelegate;)V");
			// Arguments travel to JNI as a JValue array. Because of stackalloc, the array lives
			// only for this call, which is enough because the JNI call below finishes before the
			// method returns. The slot count has to match the descriptor's argument count, here
			// one.
			JValue* __args = stackalloc JValue [1];
			// Wraps the interface argument as a JValue so that JNI receives the Java reference
			// behind it, not a managed object.
			__args [0] = new JValue (internalDispatcher);
			// Compares the exact runtime type with ThresholdType. If the instance is exactly the
			// binding type, a virtual Java call lets Java's own dispatch pick the implementation.
			// If it is a managed subclass, the Java base method is called non-virtually on
			// ThresholdClass. A virtual call there would reach the subclass's Java-side override,
			// which calls back into managed code and could re-enter this method. The non-virtual
			// branch looks up its method ID on every call instead of using the cached one.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setContainerViewInternals_Lorg_chromium_content_browser_ContentViewCore_InternalAccessDelegate_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContainerViewInternals", "(Lorg/chromium/content/browser/ContentViewCore$InternalAccessDelegate;)V"), __args);
		}

#pragma warning disable 0169
		static Delegate cb_setContextualSearchClient_Lorg_chromium_content_browser_ContextualSearchClient_;
#pragma warning restore 0169

		/// <summary>
		/// This is the connector named in the Register attribute of SetContextualSearchClient, and
		/// the runtime finds it by that name when it registers native methods for a managed
		/// subclass. It builds the delegate once and returns the cached delegate on later calls.
		/// The Action&lt;IntPtr, IntPtr, IntPtr&gt; shape stands for the JNIEnv pointer, the Java
		/// receiver handle and the single object argument.
		/// </summary>
		static Delegate GetSetContextualSearchClient_Lorg_chromium_content_browser_ContextualSearchClient_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static callback so that a managed
			// exception raised inside it is handled at the JNI boundary and does not unwind
			// through Java frames.
			if (cb_setContextualSearchClient_Lorg_chromium_content_browser_ContextualSearchClient_ == null)
				cb_setContextualSearchClient_Lorg_chromium_content_browser_ContextualSearchClient_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContextualSearchClient_Lorg_chromium_content_browser_ContextualSearchClient_);
			return cb_setContextualSearchClient_Lorg_chromium_content_browser_ContextualSearchClient_;
		}

		/// <summary>
		/// Java calls this entry point when it dispatches setContextualSearchClient on an object
		/// backed by a managed subclass. The receiver and the argument both arrive as raw JNI
		/// handles.
		/// </summary>
		static void n_SetContextualSearchClient_Lorg_chromium_content_browser_ContextualSearchClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contextualSearchClient)
		{
			// The handle is borrowed from the JNI call, so DoNotTransfer is used: the wrapper
			// takes no ownership of the reference and does not release it. The jnienv overload
			// resolves the receiver against the current JNI environment.
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the raw argument handle into its managed interface wrapper, again borrowing
			// the reference rather than owning it.
			global::Org.Chromium.Content.Browser.IContextualSearchClient contextualSearchClient = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IContextualSearchClient> (native_contextualSearchClient, JniHandleOwnership.DoNotTransfer);
			// Calls the public virtual method, so a managed override runs. If that override calls
			// base, the base implementation goes back to Java on the non-virtual path, which is
			// what prevents an endless loop.
			__this.SetContextualSearchClient (contextualSearchClient);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='setContextualSearchClient' and count(parameter)=1 and parameter[1][@type='org.chromium.content.browser.ContextualSearchClient']]"
		[global::Android.Runtime.Register ("setContextualSearchClient", "(Lorg/chromium/content/browser/ContextualSearchClient;)V", "GetSetContextualSearchClient_Lorg_chromium_content_browser_ContextualSearchClient_Handler")]
		public unsafe virtual void SetContextualSearchClient (global::Org.Chromium.Content.Browser.IContextualSearchClient contextualSearchClient)
		{
			// Uses the same cache-then-dispatch sequence as SetContainerViewInternals.
			// ContextualSearchClient is a top-level type here, so its descriptor has no '$'.
			if (id_setContextualSearchClient_Lorg_chromium_content_browser_ContextualSearchClient_ == IntPtr.Zero)
				id_setContextualSearchClient_Lorg_chromium_content_browser_ContextualSearchClient_ = JNIEnv.GetMethodID (class_ref, "setContextualSearchClient", "(Lorg/chromium/content/browser/ContextualSearchClient;)V");
			// One slot for the single argument declared in the descriptor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (contextualSearchClient);
			// The virtual branch reuses the cached ID. The subclass branch resolves the method on
			// ThresholdClass every time.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setContextualSearchClient_Lorg_chromium_content_browser_ContextualSearchClient_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContextualSearchClient", "(Lorg/chromium/content/browser/ContextualSearchClient;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The _FF suffix mirrors the descriptor (FF)V, meaning two float arguments.
		/// </summary>
		static Delegate cb_setCurrentMotionEventOffsets_FF;
#pragma warning restore 0169

		/// <summary>
		/// Builds the delegate only on the first request. Every later registration gets the same
		/// instance back from the static field.
		/// </summary>
		static Delegate GetSetCurrentMotionEventOffsets_FFHandler ()
		{
			if (cb_setCurrentMotionEventOffsets_FF == null)
				cb_setCurrentMotionEventOffsets_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_SetCurrentMotionEventOffsets_FF);
			return cb_setCurrentMotionEventOffsets_FF;
		}

		/// <summary>
		/// Only the receiver needs wrapping here; the two float offsets are passed unchanged to the
		/// managed method.
		/// </summary>
		static void n_SetCurrentMotionEventOffsets_FF (IntPtr jnienv, IntPtr native__this, float dx, float dy)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a managed override of SetCurrentMotionEventOffsets receives
			// the offsets Java supplied.
			__this.SetCurrentMotionEventOffsets (dx, dy);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='setCurrentMotionEventOffsets' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("setCurrentMotionEventOffsets", "(FF)V", "GetSetCurrentMotionEventOffsets_FFHandler")]
		public unsafe virtual void SetCurrentMotionEventOffsets (float dx, float dy)
		{
			// JNI finds a method by its exact name and descriptor string. A descriptor that
			// differs from the Java declaration, for example (DD)V for doubles, would not find the
			// method.
			if (id_setCurrentMotionEventOffsets_FF == IntPtr.Zero)
				id_setCurrentMotionEventOffsets_FF = JNIEnv.GetMethodID (class_ref, "setCurrentMotionEventOffsets", "(FF)V");
			// Two slots, filled in descriptor order.
			JValue* __args = stackalloc JValue [2];
			// dx goes first. For example, dx = 0f and dy = 56.5f put 0f in slot 0 and 56.5f in
			// slot 1, and swapping them would silently exchange the axes on the Java side.
			__args [0] = new JValue (dx);
			__args [1] = new JValue (dy);
			// The choice between a virtual and a non-virtual call works as in the other setters;
			// only the two-slot argument array differs.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setCurrentMotionEventOffsets_FF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrentMotionEventOffsets", "(FF)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Z is the JNI type code for boolean, so this delegate serves a method with one boolean
		/// argument.
		/// </summary>
		static Delegate cb_setFullscreenRequiredForOrientationLock_Z;
#pragma warning restore 0169

		static Delegate GetSetFullscreenRequiredForOrientationLock_ZHandler ()
		{
			// The delegate is created lazily, so a type that never registers this override never
			// pays for building it.
			if (cb_setFullscreenRequiredForOrientationLock_Z == null)
				cb_setFullscreenRequiredForOrientationLock_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFullscreenRequiredForOrientationLock_Z);
			return cb_setFullscreenRequiredForOrientationLock_Z;
		}

		/// <summary>
		/// By the time a value reaches this callback, the delegate signature has already turned the
		/// JNI boolean into a C# bool.
		/// </summary>
		static void n_SetFullscreenRequiredForOrientationLock_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the flag unchanged to the virtual managed method.
			__this.SetFullscreenRequiredForOrientationLock (value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='setFullscreenRequiredForOrientationLock' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setFullscreenRequiredForOrientationLock", "(Z)V", "GetSetFullscreenRequiredForOrientationLock_ZHandler")]
		public unsafe virtual void SetFullscreenRequiredForOrientationLock (bool value)
		{
			// The descriptor (Z)V means a single boolean argument and a void return.
			if (id_setFullscreenRequiredForOrientationLock_Z == IntPtr.Zero)
				id_setFullscreenRequiredForOrientationLock_Z = JNIEnv.GetMethodID (class_ref, "setFullscreenRequiredForOrientationLock", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// A JValue built from a bool carries a JNI boolean, so true and false map straight
			// across.
			__args [0] = new JValue (value);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setFullscreenRequiredForOrientationLock_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFullscreenRequiredForOrientationLock", "(Z)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached callback for Java-side dispatch of setObscuredByAnotherView, following the same
		/// boolean pattern as the orientation-lock setter.
		/// </summary>
		static Delegate cb_setObscuredByAnotherView_Z;
#pragma warning restore 0169

		static Delegate GetSetObscuredByAnotherView_ZHandler ()
		{
			// A connector call finds this field null only before the delegate is first created;
			// after that the cached delegate is returned unchanged.
			if (cb_setObscuredByAnotherView_Z == null)
				cb_setObscuredByAnotherView_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetObscuredByAnotherView_Z);
			return cb_setObscuredByAnotherView_Z;
		}

		/// <summary>
		/// isObscured arrives already converted to bool, so only the receiver handle needs
		/// wrapping.
		/// </summary>
		static void n_SetObscuredByAnotherView_Z (IntPtr jnienv, IntPtr native__this, bool isObscured)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed virtual method, so a subclass override sees the value
			// first.
			__this.SetObscuredByAnotherView (isObscured);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='setObscuredByAnotherView' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setObscuredByAnotherView", "(Z)V", "GetSetObscuredByAnotherView_ZHandler")]
		public unsafe virtual void SetObscuredByAnotherView (bool isObscured)
		{
			// Caches the ID for (Z)V against class_ref. A method ID stays valid for as long as its
			// class stays loaded, which is why caching it is sound.
			if (id_setObscuredByAnotherView_Z == IntPtr.Zero)
				id_setObscuredByAnotherView_Z = JNIEnv.GetMethodID (class_ref, "setObscuredByAnotherView", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (isObscured);
			// A call from a managed subclass goes to the Java base method non-virtually; otherwise
			// Java's virtual dispatch decides.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setObscuredByAnotherView_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setObscuredByAnotherView", "(Z)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback cache for an object-argument setter; the suffix spells out the fully qualified
		/// OverscrollRefreshHandler type.
		/// </summary>
		static Delegate cb_setOverscrollRefreshHandler_Lorg_chromium_content_browser_OverscrollRefreshHandler_;
#pragma warning restore 0169

		static Delegate GetSetOverscrollRefreshHandler_Lorg_chromium_content_browser_OverscrollRefreshHandler_Handler ()
		{
			// The three IntPtr parameters stand for the environment, the receiver and the handler
			// reference.
			if (cb_setOverscrollRefreshHandler_Lorg_chromium_content_browser_OverscrollRefreshHandler_ == null)
				cb_setOverscrollRefreshHandler_Lorg_chromium_content_browser_OverscrollRefreshHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOverscrollRefreshHandler_Lorg_chromium_content_browser_OverscrollRefreshHandler_);
			return cb_setOverscrollRefreshHandler_Lorg_chromium_content_browser_OverscrollRefreshHandler_;
		}

		/// <summary>
		/// Here the argument is a Java object reference, unlike the primitive setters, so it must
		/// be wrapped before the managed method can take it.
		/// </summary>
		static void n_SetOverscrollRefreshHandler_Lorg_chromium_content_browser_OverscrollRefreshHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handler)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject returns the managed wrapper for the handler reference. DoNotTransfer
			// leaves the local reference owned by the JNI caller.
			global::Org.Chromium.Content.Browser.IOverscrollRefreshHandler handler = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IOverscrollRefreshHandler> (native_handler, JniHandleOwnership.DoNotTransfer);
			// The managed override receives the wrapped handler, not the raw pointer.
			__this.SetOverscrollRefreshHandler (handler);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='setOverscrollRefreshHandler' and count(parameter)=1 and parameter[1][@type='org.chromium.content.browser.OverscrollRefreshHandler']]"
		[global::Android.Runtime.Register ("setOverscrollRefreshHandler", "(Lorg/chromium/content/browser/OverscrollRefreshHandler;)V", "GetSetOverscrollRefreshHandler_Lorg_chromium_content_browser_OverscrollRefreshHandler_Handler")]
		public unsafe virtual void SetOverscrollRefreshHandler (global::Org.Chromium.Content.Browser.IOverscrollRefreshHandler handler)
		{
			// Resolves setOverscrollRefreshHandler once per process against class_ref. The static
			// field is shared across instances.
			if (id_setOverscrollRefreshHandler_Lorg_chromium_content_browser_OverscrollRefreshHandler_ == IntPtr.Zero)
				id_setOverscrollRefreshHandler_Lorg_chromium_content_browser_OverscrollRefreshHandler_ = JNIEnv.GetMethodID (class_ref, "setOverscrollRefreshHandler", "(Lorg/chromium/content/browser/OverscrollRefreshHandler;)V");
			JValue* __args = stackalloc JValue [1];
			// The handler is passed on as its Java reference.
			__args [0] = new JValue (handler);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setOverscrollRefreshHandler_Lorg_chromium_content_browser_OverscrollRefreshHandler_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOverscrollRefreshHandler", "(Lorg/chromium/content/browser/OverscrollRefreshHandler;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Backs the Java-to-managed path for the setter of the page-load accessibility focus flag.
		/// Its getter, ShouldSetAccessibilityFocusOnPageLoad, has its own callback further down.
		/// </summary>
		static Delegate cb_setShouldSetAccessibilityFocusOnPageLoad_Z;
#pragma warning restore 0169

		static Delegate GetSetShouldSetAccessibilityFocusOnPageLoad_ZHandler ()
		{
			// Built lazily and then cached, like the other connectors.
			if (cb_setShouldSetAccessibilityFocusOnPageLoad_Z == null)
				cb_setShouldSetAccessibilityFocusOnPageLoad_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShouldSetAccessibilityFocusOnPageLoad_Z);
			return cb_setShouldSetAccessibilityFocusOnPageLoad_Z;
		}

		/// <summary>
		/// The parameter is named on. It arrives as a bool and is forwarded without change.
		/// </summary>
		static void n_SetShouldSetAccessibilityFocusOnPageLoad_Z (IntPtr jnienv, IntPtr native__this, bool on)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetShouldSetAccessibilityFocusOnPageLoad (on);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='setShouldSetAccessibilityFocusOnPageLoad' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setShouldSetAccessibilityFocusOnPageLoad", "(Z)V", "GetSetShouldSetAccessibilityFocusOnPageLoad_ZHandler")]
		public unsafe virtual void SetShouldSetAccessibilityFocusOnPageLoad (bool on)
		{
			// Descriptor (Z)V: one boolean and no return value. The getter below uses ()Z for the
			// opposite direction.
			if (id_setShouldSetAccessibilityFocusOnPageLoad_Z == IntPtr.Zero)
				id_setShouldSetAccessibilityFocusOnPageLoad_Z = JNIEnv.GetMethodID (class_ref, "setShouldSetAccessibilityFocusOnPageLoad", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (on);
			// A virtual call through Java is used only when the runtime type is exactly
			// ThresholdType.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setShouldSetAccessibilityFocusOnPageLoad_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShouldSetAccessibilityFocusOnPageLoad", "(Z)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The suffix encodes the nested Java type ContentViewCore$SmartClipDataListener, with the
		/// '$' replaced by underscores in the managed name.
		/// </summary>
		static Delegate cb_setSmartClipDataListener_Lorg_chromium_content_browser_ContentViewCore_SmartClipDataListener_;
#pragma warning restore 0169

		static Delegate GetSetSmartClipDataListener_Lorg_chromium_content_browser_ContentViewCore_SmartClipDataListener_Handler ()
		{
			// Creates the wrapped delegate on the first connector call only.
			if (cb_setSmartClipDataListener_Lorg_chromium_content_browser_ContentViewCore_SmartClipDataListener_ == null)
				cb_setSmartClipDataListener_Lorg_chromium_content_browser_ContentViewCore_SmartClipDataListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSmartClipDataListener_Lorg_chromium_content_browser_ContentViewCore_SmartClipDataListener_);
			return cb_setSmartClipDataListener_Lorg_chromium_content_browser_ContentViewCore_SmartClipDataListener_;
		}

		/// <summary>
		/// Receives the listener as a raw reference to be turned into the managed
		/// ISmartClipDataListener wrapper.
		/// </summary>
		static void n_SetSmartClipDataListener_Lorg_chromium_content_browser_ContentViewCore_SmartClipDataListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// On the managed side the nested Java interface SmartClipDataListener appears as
			// ContentViewCore.ISmartClipDataListener. GetObject finds or creates the wrapper for
			// the handle.
			global::Org.Chromium.Content.Browser.ContentViewCore.ISmartClipDataListener listener = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore.ISmartClipDataListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetSmartClipDataListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='setSmartClipDataListener' and count(parameter)=1 and parameter[1][@type='org.chromium.content.browser.ContentViewCore.SmartClipDataListener']]"
		[global::Android.Runtime.Register ("setSmartClipDataListener", "(Lorg/chromium/content/browser/ContentViewCore$SmartClipDataListener;)V", "GetSetSmartClipDataListener_Lorg_chromium_content_browser_ContentViewCore_SmartClipDataListener_Handler")]
		public unsafe virtual void SetSmartClipDataListener (global::Org.Chromium.Content.Browser.ContentViewCore.ISmartClipDataListener listener)
		{
			// The descriptor has to keep the '$' form of the nested class name for the Java method
			// to be found.
			if (id_setSmartClipDataListener_Lorg_chromium_content_browser_ContentViewCore_SmartClipDataListener_ == IntPtr.Zero)
				id_setSmartClipDataListener_Lorg_chromium_content_browser_ContentViewCore_SmartClipDataListener_ = JNIEnv.GetMethodID (class_ref, "setSmartClipDataListener", "(Lorg/chromium/content/browser/ContentViewCore$SmartClipDataListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener is passed on as its Java reference.
			__args [0] = new JValue (listener);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setSmartClipDataListener_Lorg_chromium_content_browser_ContentViewCore_SmartClipDataListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSmartClipDataListener", "(Lorg/chromium/content/browser/ContentViewCore$SmartClipDataListener;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The _II suffix mirrors the descriptor (II)V, meaning two int arguments.
		/// </summary>
		static Delegate cb_setSmartClipOffsets_II;
#pragma warning restore 0169

		static Delegate GetSetSmartClipOffsets_IIHandler ()
		{
			// The connector fills the cache once and reuses it afterwards.
			if (cb_setSmartClipOffsets_II == null)
				cb_setSmartClipOffsets_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetSmartClipOffsets_II);
			return cb_setSmartClipOffsets_II;
		}

		/// <summary>
		/// Java ints arrive as 32-bit C# ints, the same range on both sides, so no conversion or
		/// range check happens here.
		/// </summary>
		static void n_SetSmartClipOffsets_II (IntPtr jnienv, IntPtr native__this, int offsetX, int offsetY)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards offsetX and offsetY in the same order they arrived.
			__this.SetSmartClipOffsets (offsetX, offsetY);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='setSmartClipOffsets' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setSmartClipOffsets", "(II)V", "GetSetSmartClipOffsets_IIHandler")]
		public unsafe virtual void SetSmartClipOffsets (int offsetX, int offsetY)
		{
			// Method ID lookup for (II)V, cached in a static field.
			if (id_setSmartClipOffsets_II == IntPtr.Zero)
				id_setSmartClipOffsets_II = JNIEnv.GetMethodID (class_ref, "setSmartClipOffsets", "(II)V");
			// One slot per int, in descriptor order.
			JValue* __args = stackalloc JValue [2];
			// For example, offsetX = 10 and offsetY = -4 fill slot 0 with 10 and slot 1 with -4.
			// Negative values pass through unchanged.
			__args [0] = new JValue (offsetX);
			__args [1] = new JValue (offsetY);
			// The dispatch rule matches the other setters. Only the int argument types differ.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setSmartClipOffsets_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSmartClipOffsets", "(II)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The _IZ suffix mirrors (IZ)V, meaning an int followed by a boolean, so argument order
		/// matters.
		/// </summary>
		static Delegate cb_setTopControlsHeight_IZ;
#pragma warning restore 0169

		static Delegate GetSetTopControlsHeight_IZHandler ()
		{
			// The delegate shape Action<IntPtr, IntPtr, int, bool> must line up with the (IZ)V
			// descriptor.
			if (cb_setTopControlsHeight_IZ == null)
				cb_setTopControlsHeight_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool>) n_SetTopControlsHeight_IZ);
			return cb_setTopControlsHeight_IZ;
		}

		/// <summary>
		/// Takes the pixel height as an int and the shrink flag as a bool, each already converted
		/// by the delegate signature.
		/// </summary>
		static void n_SetTopControlsHeight_IZ (IntPtr jnienv, IntPtr native__this, int topControlsHeightPix, bool topControlsShrinkBlinkSize)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Keeps the Java argument order when calling the managed virtual method.
			__this.SetTopControlsHeight (topControlsHeightPix, topControlsShrinkBlinkSize);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='setTopControlsHeight' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setTopControlsHeight", "(IZ)V", "GetSetTopControlsHeight_IZHandler")]
		public unsafe virtual void SetTopControlsHeight (int topControlsHeightPix, bool topControlsShrinkBlinkSize)
		{
			if (id_setTopControlsHeight_IZ == IntPtr.Zero)
				id_setTopControlsHeight_IZ = JNIEnv.GetMethodID (class_ref, "setTopControlsHeight", "(IZ)V");
			// Two slots of different JNI types in one array. Each JValue records its own primitive
			// kind.
			JValue* __args = stackalloc JValue [2];
			// For example, topControlsHeightPix = 112 and topControlsShrinkBlinkSize = true put
			// 112 in slot 0 and true in slot 1.
			__args [0] = new JValue (topControlsHeightPix);
			__args [1] = new JValue (topControlsShrinkBlinkSize);
			// The non-virtual path resolves setTopControlsHeight on ThresholdClass using the same
			// (IZ)V descriptor.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setTopControlsHeight_IZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTopControlsHeight", "(IZ)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The suffix names the nested Java type ContentViewCore$ZoomControlsDelegate.
		/// </summary>
		static Delegate cb_setZoomControlsDelegate_Lorg_chromium_content_browser_ContentViewCore_ZoomControlsDelegate_;
#pragma warning restore 0169

		static Delegate GetSetZoomControlsDelegate_Lorg_chromium_content_browser_ContentViewCore_ZoomControlsDelegate_Handler ()
		{
			// The delegate is created on the first connector call and returned from the cache
			// after that.
			if (cb_setZoomControlsDelegate_Lorg_chromium_content_browser_ContentViewCore_ZoomControlsDelegate_ == null)
				cb_setZoomControlsDelegate_Lorg_chromium_content_browser_ContentViewCore_ZoomControlsDelegate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetZoomControlsDelegate_Lorg_chromium_content_browser_ContentViewCore_ZoomControlsDelegate_);
			return cb_setZoomControlsDelegate_Lorg_chromium_content_browser_ContentViewCore_ZoomControlsDelegate_;
		}

		/// <summary>
		/// The zoom controls delegate arrives as a raw JNI reference and has to be wrapped.
		/// </summary>
		static void n_SetZoomControlsDelegate_Lorg_chromium_content_browser_ContentViewCore_ZoomControlsDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_zoomControlsDelegate)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The nested Java interface ZoomControlsDelegate maps to
			// ContentViewCore.IZoomControlsDelegate on the managed side, and DoNotTransfer leaves
			// ownership with the caller.
			global::Org.Chromium.Content.Browser.ContentViewCore.IZoomControlsDelegate zoomControlsDelegate = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore.IZoomControlsDelegate> (native_zoomControlsDelegate, JniHandleOwnership.DoNotTransfer);
			// The managed override receives the wrapped delegate.
			__this.SetZoomControlsDelegate (zoomControlsDelegate);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='setZoomControlsDelegate' and count(parameter)=1 and parameter[1][@type='org.chromium.content.browser.ContentViewCore.ZoomControlsDelegate']]"
		[global::Android.Runtime.Register ("setZoomControlsDelegate", "(Lorg/chromium/content/browser/ContentViewCore$ZoomControlsDelegate;)V", "GetSetZoomControlsDelegate_Lorg_chromium_content_browser_ContentViewCore_ZoomControlsDelegate_Handler")]
		public unsafe virtual void SetZoomControlsDelegate (global::Org.Chromium.Content.Browser.ContentViewCore.IZoomControlsDelegate zoomControlsDelegate)
		{
			// Cached ID for the method that takes the nested ZoomControlsDelegate type, with the
			// '$' kept in the descriptor.
			if (id_setZoomControlsDelegate_Lorg_chromium_content_browser_ContentViewCore_ZoomControlsDelegate_ == IntPtr.Zero)
				id_setZoomControlsDelegate_Lorg_chromium_content_browser_ContentViewCore_ZoomControlsDelegate_ = JNIEnv.GetMethodID (class_ref, "setZoomControlsDelegate", "(Lorg/chromium/content/browser/ContentViewCore$ZoomControlsDelegate;)V");
			JValue* __args = stackalloc JValue [1];
			// The zoom controls delegate is passed on as its Java reference.
			__args [0] = new JValue (zoomControlsDelegate);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setZoomControlsDelegate_Lorg_chromium_content_browser_ContentViewCore_ZoomControlsDelegate_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoomControlsDelegate", "(Lorg/chromium/content/browser/ContentViewCore$ZoomControlsDelegate;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the callback cache for a query method rather than a setter, so its delegate
		/// returns a value.
		/// </summary>
		static Delegate cb_shouldSetAccessibilityFocusOnPageLoad;
#pragma warning restore 0169

		static Delegate GetShouldSetAccessibilityFocusOnPageLoadHandler ()
		{
			// The Func<IntPtr, IntPtr, bool> shape has only the environment and the receiver as
			// inputs, with a bool result carried back to Java.
			if (cb_shouldSetAccessibilityFocusOnPageLoad == null)
				cb_shouldSetAccessibilityFocusOnPageLoad = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldSetAccessibilityFocusOnPageLoad);
			return cb_shouldSetAccessibilityFocusOnPageLoad;
		}

		/// <summary>
		/// There are no arguments to convert; the only work is wrapping the receiver.
		/// </summary>
		static bool n_ShouldSetAccessibilityFocusOnPageLoad (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value returned by the managed method, or by its override, becomes the boolean
			// result that Java sees.
			return __this.ShouldSetAccessibilityFocusOnPageLoad ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='shouldSetAccessibilityFocusOnPageLoad' and count(parameter)=0]"
		[global::Android.Runtime.Register ("shouldSetAccessibilityFocusOnPageLoad", "()Z", "GetShouldSetAccessibilityFocusOnPageLoadHandler")]
		public virtual bool ShouldSetAccessibilityFocusOnPageLoad ()
		{
			// The descriptor ()Z has no parameters, so no argument array is built and the method
			// needs no unsafe context.
			if (id_shouldSetAccessibilityFocusOnPageLoad == IntPtr.Zero)
				id_shouldSetAccessibilityFocusOnPageLoad = JNIEnv.GetMethodID (class_ref, "shouldSetAccessibilityFocusOnPageLoad", "()Z");
			// Returns whatever the chosen Java call yields: the virtual result for the binding
			// type itself, the Java base result for a managed subclass.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_shouldSetAccessibilityFocusOnPageLoad);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldSetAccessibilityFocusOnPageLoad", "()Z"));
		}

#pragma warning disable 0169
		/// <summary>
		/// The _I suffix is for a single int argument. The callback is a Func because the Java
		/// method returns a boolean.
		/// </summary>
		static Delegate cb_supportsAccessibilityAction_I;
#pragma warning restore 0169

		static Delegate GetSupportsAccessibilityAction_IHandler ()
		{
			// The delegate shape Func<IntPtr, IntPtr, int, bool> matches the (I)Z descriptor.
			if (cb_supportsAccessibilityAction_I == null)
				cb_supportsAccessibilityAction_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_SupportsAccessibilityAction_I);
			return cb_supportsAccessibilityAction_I;
		}

		/// <summary>
		/// Java passes the action code as a plain int, and the managed answer goes back as the
		/// boolean result.
		/// </summary>
		static bool n_SupportsAccessibilityAction_I (IntPtr jnienv, IntPtr native__this, int action)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The action value is handed through unchanged. Any meaning given to particular codes
			// lives in the method that receives it.
			return __this.SupportsAccessibilityAction (action);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='supportsAccessibilityAction' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("supportsAccessibilityAction", "(I)Z", "GetSupportsAccessibilityAction_IHandler")]
		public unsafe virtual bool SupportsAccessibilityAction (int action)
		{
			// Descriptor (I)Z: one int in, one boolean out.
			if (id_supportsAccessibilityAction_I == IntPtr.Zero)
				id_supportsAccessibilityAction_I = JNIEnv.GetMethodID (class_ref, "supportsAccessibilityAction", "(I)Z");
			// A single slot for the action code.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (action);
			// The boolean result comes straight from the JNI call on either branch.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_supportsAccessibilityAction_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "supportsAccessibilityAction", "(I)Z"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback cache for updateDoubleTapSupport, following the one-boolean pattern.
		/// </summary>
		static Delegate cb_updateDoubleTapSupport_Z;
#pragma warning restore 0169

		static Delegate GetUpdateDoubleTapSupport_ZHandler ()
		{
			// Built and cached on the first connector call.
			if (cb_updateDoubleTapSupport_Z == null)
				cb_updateDoubleTapSupport_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_UpdateDoubleTapSupport_Z);
			return cb_updateDoubleTapSupport_Z;
		}

		/// <summary>
		/// supportsDoubleTap arrives already converted to bool.
		/// </summary>
		static void n_UpdateDoubleTapSupport_Z (IntPtr jnienv, IntPtr native__this, bool supportsDoubleTap)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed virtual method so an override can react.
			__this.UpdateDoubleTapSupport (supportsDoubleTap);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewCore']/method[@name='updateDoubleTapSupport' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("updateDoubleTapSupport", "(Z)V", "GetUpdateDoubleTapSupport_ZHandler")]
		public unsafe virtual void UpdateDoubleTapSupport (bool supportsDoubleTap)
		{
			// Cached ID for updateDoubleTapSupport with descriptor (Z)V.
			if (id_updateDoubleTapSupport_Z == IntPtr.Zero)
				id_updateDoubleTapSupport_Z = JNIEnv.GetMethodID (class_ref, "updateDoubleTapSupport", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (supportsDoubleTap);
			// The dispatch rule is unchanged: virtual for the exact binding type, non-virtual on
			// ThresholdClass otherwise.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_updateDoubleTapSupport_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateDoubleTapSupport", "(Z)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback cache for updateMultiTouchZoomSupport, another boolean setter.
		/// </summary>
		static Delegate cb_updateMultiTouchZoomSupport_Z;
#pragma warning restore 0169

		static Delegate GetUpdateMultiTouchZoomSupport_ZHandler ()
		{
			// The Action<IntPtr, IntPtr, bool> shape matches a (Z)V Java method.
			if (cb_updateMultiTouchZoomSupport_Z == null)
				cb_updateMultiTouchZoomSupport_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_UpdateMultiTouchZoomSupport_Z);
			return cb_updateMultiTouchZoomSupport_Z;
		}

		/// <summary>
		/// The flag arrives as a bool, so only the receiver needs wrapping.
		/// </summary>
		static void n_UpdateMultiTouchZoomSupport_Z (IntPtr jnienv, IntPtr native__this, bool supportsMultiTouchZoom)
		{
			global::Org.Chromium.Content.Browser.ContentViewCore __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the flag to the managed UpdateMultiTouchZoomSupport method, which runs any
			// managed override.
			__this.UpdateMultiTouchZoomSupport (supportsMultiTouchZoom);
		}
	}
}
