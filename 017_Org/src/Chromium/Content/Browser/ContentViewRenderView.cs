/*
 * Exposes a Java FrameLayout subclass to managed code as a peer object, so each public or
 * protected member forwards through JNI to the Java method or field with the matching name and
 * signature. Class handles, field IDs and method IDs are looked up on first use and cached in
 * static fields, so the first call of each member pays for the lookup and later calls reuse it.
 * Calls that start on the Java side and target a managed override come back through the static n_
 * callbacks, whose delegates are built by the Get...Handler methods named in each Register
 * attribute. The nested enum wrapper reads its constants from Java static fields. The listener
 * interface has two helpers: an invoker that wraps a Java implementation for managed callers, and
 * an implementor that lets a managed EventHandler sit behind a Java listener object.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Chromium.Content.Browser {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewRenderView']"
	[global::Android.Runtime.Register ("org/chromium/content/browser/ContentViewRenderView", DoNotGenerateAcw=true)]
	public class ContentViewRenderView : global::Android.Widget.FrameLayout
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewRenderView']/field[@name='mContentViewCore']"
		[Register ("mContentViewCore")]
		protected global::Org.Chromium.Content.Browser.ContentViewCore MContentViewCore {
			// Reads the Java instance field directly, without going through any Java accessor. The
			// field ID is resolved against class_ref once and then reused by both getter and
			// setter. GetObjectField returns a fresh local reference, and TransferLocalRef hands
			// it to the returned wrapper so that it is released there and not left in the JNI
			// local table.
			get {
				if (mContentViewCore_jfieldId == IntPtr.Zero)
					mContentViewCore_jfieldId = JNIEnv.GetFieldID (class_ref, "mContentViewCore", "Lorg/chromium/content/browser/ContentViewCore;");
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (JNIEnv.GetObjectField (Handle, mContentViewCore_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Writes the Java field directly, bypassing any Java setter logic. It shares the
			// cached field ID with the getter, so whichever accessor runs first performs the
			// lookup.
			set {
				if (mContentViewCore_jfieldId == IntPtr.Zero)
					mContentViewCore_jfieldId = JNIEnv.GetFieldID (class_ref, "mContentViewCore", "Lorg/chromium/content/browser/ContentViewCore;");
				// ToLocalJniHandle yields a new local reference to the value's Java object. That
				// reference is owned by this setter and must be released once SetField has copied
				// it into the field.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mContentViewCore_jfieldId, local_value);
				} finally {
					// The finally block deletes the local reference even when SetField throws.
					// Otherwise repeated assignments would leak local references until the native
					// frame returns.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID, IntPtr.Zero until the property is first read or written. One value
		/// serves every instance, because a JNI field ID belongs to the class and not to an object.
		/// </summary>
		static IntPtr mContentViewCore_jfieldId;

		/// <summary>
		/// FindClass fills java_class_handle on the first call and returns the stored handle
		/// afterwards, so the lookup by name happens once per process. The new modifier hides the
		/// base class's class_ref, which lets every lookup in this class resolve against this Java
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/browser/ContentViewRenderView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose method implementations are used for the non-virtual calls
		/// made when the runtime type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each wrapper member to decide between virtual and non-virtual
		/// JNI dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ContentViewRenderView); }
		}
		/// <summary>
		/// Backing store for class_ref. It is IntPtr.Zero until the first FindClass call.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Used when a Java object already exists and only a managed wrapper is needed. The
		/// transfer argument states whether the wrapper takes over the reference it is given or
		/// only borrows it.
		/// </summary>
		protected ContentViewRenderView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewRenderView']/constructor[@name='ContentViewRenderView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ContentViewRenderView (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the peer was attached before this body ran. In that
			// case no second Java object may be created, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// JNI constructor signature: it takes one Context and returns void. It is used on the
			// subclass path, where the runtime resolves the constructor by this string on the
			// subclass's own Java type.
			const string __id = "(Landroid/content/Context;)V";
			
			try {
				// Argument buffer on the stack, sized to the Java constructor's single parameter.
				// It is only valid until this method returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (context);
				
				// When a managed subclass is being built, the Java object has to be an instance of
				// that subclass's Java counterpart and not of the bound base class. Otherwise the
				// overrides registered for the subclass would never be reached from Java.
				if (GetType () != typeof (ContentViewRenderView)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split into two steps. StartCreateInstance allocates the object
					// and SetHandle binds it to this wrapper. FinishCreateInstance then runs the
					// Java constructor, so any callback made into managed code during construction
					// already finds a bound peer.
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}
				// The constructor ID is cached in a static field, so only the first direct
				// construction pays for GetMethodID.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				// This is the direct path, taken when the runtime type is exactly this class. It
				// creates the bound Java class with the cached constructor ID.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object that SetHandle has already bound to this
				// wrapper.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		static IntPtr id_ctor_Landroid_content_Context_Lorg_chromium_content_browser_ContentViewRenderView_CompositingSurfaceType_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewRenderView']/constructor[@name='ContentViewRenderView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='org.chromium.content.browser.ContentViewRenderView.CompositingSurfaceType']]"
		[Register (".ctor", "(Landroid/content/Context;Lorg/chromium/content/browser/ContentViewRenderView$CompositingSurfaceType;)V", "")]
		public unsafe ContentViewRenderView (global::Android.Content.Context context, global::Org.Chromium.Content.Browser.ContentViewRenderView.CompositingSurfaceType surfaceType)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the one-argument constructor: a peer that is already bound gets
			// no second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature for the two-argument constructor. The second parameter is the nested
			// enum type, named with the $ form that JNI uses for inner classes.
			const string __id = "(Landroid/content/Context;Lorg/chromium/content/browser/ContentViewRenderView$CompositingSurfaceType;)V";
			
			try {
				// Two slots, in the order of the Java parameters: the context first, then the
				// surface type.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				// The enum argument is passed as a reference to its Java object, which the
				// CompositingSurfaceType wrapper holds.
				__args [1] = new JValue (surfaceType);
				
				// Same subclass check as the one-argument constructor, so the Java object matches
				// the managed runtime type.
				if (GetType () != typeof (ContentViewRenderView)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					// Completes the Java constructor call on the subclass instance and ends
					// construction there, so the bound-class path below is skipped.
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}
				// Lazily caches this constructor's method ID, which is kept apart from the
				// one-argument constructor's ID.
				if (id_ctor_Landroid_content_Context_Lorg_chromium_content_browser_ContentViewRenderView_CompositingSurfaceType_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lorg_chromium_content_browser_ContentViewRenderView_CompositingSurfaceType_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lorg/chromium/content/browser/ContentViewRenderView$CompositingSurfaceType;)V");
				// Allocates an instance of the bound class itself and binds it to this wrapper
				// before the Java constructor runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lorg_chromium_content_browser_ContentViewRenderView_CompositingSurfaceType_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the two-argument Java constructor on the newly bound object.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lorg_chromium_content_browser_ContentViewRenderView_CompositingSurfaceType_, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the isInitialized callback. It is created at most once by the
		/// handler method below, so later requests get the same delegate.
		/// </summary>
		static Delegate cb_isInitialized;
		/// <summary>
		/// Named in the Register attribute on IsInitialized. The runtime uses it to obtain the
		/// native entry point when a managed subclass overrides the property.
		/// </summary>
		static Delegate GetIsInitializedHandler ()
		{
			if (cb_isInitialized == null)
				cb_isInitialized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInitialized);
			return cb_isInitialized;
		}

		/// <summary>
		/// Entry point used when Java calls isInitialized on an object backed by a managed
		/// subclass. It finds the existing managed peer with DoNotTransfer, because the this
		/// reference belongs to the Java caller.
		/// </summary>
		static bool n_IsInitialized (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewRenderView __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewRenderView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property virtually, so a managed override supplies the value that is
			// returned to Java.
			return __this.IsInitialized;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static method ID for isInitialized, resolved against the bound class on first access.
		/// </summary>
		static IntPtr id_isInitialized;
		/// <summary>
		/// Calls the Java isInitialized method and returns its boolean result.
		/// </summary>
		public virtual bool IsInitialized {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewRenderView']/method[@name='isInitialized' and count(parameter)=0]"
			[Register ("isInitialized", "()Z", "GetIsInitializedHandler")]
			get {
				// Looks up the method ID only the first time this property is read.
				if (id_isInitialized == IntPtr.Zero)
					id_isInitialized = JNIEnv.GetMethodID (class_ref, "isInitialized", "()Z");
				// When the object's type is exactly this class, an ordinary virtual call is made,
				// and Java picks the most derived implementation. For a managed subclass, a
				// non-virtual call to this class's Java implementation is made instead. That way a
				// subclass override that calls base reaches the Java code and does not loop back
				// into itself through the callback.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isInitialized);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInitialized", "()Z"));
			}
		}

#pragma warning disable 0169
		static Delegate cb_getSurfaceView;
		static Delegate GetGetSurfaceViewHandler ()
		{
			if (cb_getSurfaceView == null)
				cb_getSurfaceView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSurfaceView);
			return cb_getSurfaceView;
		}

		/// <summary>
		/// Java-side entry for getSurfaceView on a managed subclass. It resolves the peer and
		/// returns whatever the managed property yields.
		/// </summary>
		static IntPtr n_GetSurfaceView (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewRenderView __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewRenderView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result to a local JNI reference. JNI cleans that reference up
			// when this native call returns to Java.
			return JNIEnv.ToLocalJniHandle (__this.SurfaceView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static method ID for getSurfaceView, filled on first read.
		/// </summary>
		static IntPtr id_getSurfaceView;
		/// <summary>
		/// Returns the Java object's SurfaceView, wrapped as a managed Android.Views.SurfaceView.
		/// </summary>
		public virtual global::Android.Views.SurfaceView SurfaceView {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewRenderView']/method[@name='getSurfaceView' and count(parameter)=0]"
			[Register ("getSurfaceView", "()Landroid/view/SurfaceView;", "GetGetSurfaceViewHandler")]
			get {
				// Resolves and caches the method ID on the first read.
				if (id_getSurfaceView == IntPtr.Zero)
					id_getSurfaceView = JNIEnv.GetMethodID (class_ref, "getSurfaceView", "()Landroid/view/SurfaceView;");
				// Chooses virtual or non-virtual dispatch as in IsInitialized. In both branches
				// the returned local reference is transferred to the managed wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.SurfaceView> (JNIEnv.CallObjectMethod  (Handle, id_getSurfaceView), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.SurfaceView> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSurfaceView", "()Landroid/view/SurfaceView;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate cb_createSurfaceView_Landroid_content_Context_;
		static Delegate GetCreateSurfaceView_Landroid_content_Context_Handler ()
		{
			if (cb_createSurfaceView_Landroid_content_Context_ == null)
				cb_createSurfaceView_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateSurfaceView_Landroid_content_Context_);
			return cb_createSurfaceView_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-side entry for createSurfaceView. It forwards to the protected virtual method, so a
		/// managed subclass can supply its own view.
		/// </summary>
		static IntPtr n_CreateSurfaceView_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Org.Chromium.Content.Browser.ContentViewRenderView __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewRenderView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The context argument belongs to the Java caller, so it is wrapped with DoNotTransfer
			// and is not released here.
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Hands the view created by the managed code back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.CreateSurfaceView (context));
		}
#pragma warning restore 0169

		static IntPtr id_createSurfaceView_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewRenderView']/method[@name='createSurfaceView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("createSurfaceView", "(Landroid/content/Context;)Landroid/view/SurfaceView;", "GetCreateSurfaceView_Landroid_content_Context_Handler")]
		protected virtual unsafe global::Android.Views.SurfaceView CreateSurfaceView (global::Android.Content.Context context)
		{
			// Resolves the method ID once per process; the result is shared by all instances.
			if (id_createSurfaceView_Landroid_content_Context_ == IntPtr.Zero)
				id_createSurfaceView_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "createSurfaceView", "(Landroid/content/Context;)Landroid/view/SurfaceView;");
			global::Android.Views.SurfaceView __ret;
			// One-slot argument buffer holding the context for the Java call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// In the subclass case, the non-virtual call runs this class's Java createSurfaceView,
			// which lets an override in a managed subclass call base to obtain the default view.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Views.SurfaceView> (JNIEnv.CallObjectMethod  (Handle, id_createSurfaceView_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Views.SurfaceView> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createSurfaceView", "(Landroid/content/Context;)Landroid/view/SurfaceView;"), __args), JniHandleOwnership.TransferLocalRef);
			// Returns the wrapper, which owns the local reference received from Java.
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for destroy callbacks into managed subclasses.
		/// </summary>
		static Delegate cb_destroy;
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Java-side entry for destroy. It resolves the managed peer and runs its Destroy,
		/// including any managed override.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewRenderView __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewRenderView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Static method ID for destroy.
		/// </summary>
		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewRenderView']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual void Destroy ()
		{
			// Looks up the method ID on the first call only.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			// Same virtual or non-virtual choice as the other wrappers, so a managed override of
			// Destroy can call base without recursing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the onNativeLibraryLoaded callback.
		/// </summary>
		static Delegate cb_onNativeLibraryLoaded_Lorg_chromium_ui_base_WindowAndroid_;
		static Delegate GetOnNativeLibraryLoaded_Lorg_chromium_ui_base_WindowAndroid_Handler ()
		{
			if (cb_onNativeLibraryLoaded_Lorg_chromium_ui_base_WindowAndroid_ == null)
				cb_onNativeLibraryLoaded_Lorg_chromium_ui_base_WindowAndroid_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNativeLibraryLoaded_Lorg_chromium_ui_base_WindowAndroid_);
			return cb_onNativeLibraryLoaded_Lorg_chromium_ui_base_WindowAndroid_;
		}

		/// <summary>
		/// Java-side entry for onNativeLibraryLoaded. Both the instance and the rootWindow argument
		/// are borrowed from the Java caller.
		/// </summary>
		static void n_OnNativeLibraryLoaded_Lorg_chromium_ui_base_WindowAndroid_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rootWindow)
		{
			global::Org.Chromium.Content.Browser.ContentViewRenderView __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewRenderView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the window argument without taking ownership of the Java reference passed in.
			global::Org.Chromium.UI.Base.WindowAndroid rootWindow = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (native_rootWindow, JniHandleOwnership.DoNotTransfer);
			__this.OnNativeLibraryLoaded (rootWindow);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static method ID for onNativeLibraryLoaded.
		/// </summary>
		static IntPtr id_onNativeLibraryLoaded_Lorg_chromium_ui_base_WindowAndroid_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewRenderView']/method[@name='onNativeLibraryLoaded' and count(parameter)=1 and parameter[1][@type='org.chromium.ui.base.WindowAndroid']]"
		[Register ("onNativeLibraryLoaded", "(Lorg/chromium/ui/base/WindowAndroid;)V", "GetOnNativeLibraryLoaded_Lorg_chromium_ui_base_WindowAndroid_Handler")]
		public virtual unsafe void OnNativeLibraryLoaded (global::Org.Chromium.UI.Base.WindowAndroid rootWindow)
		{
			// Looks up and caches the method ID on the first call.
			if (id_onNativeLibraryLoaded_Lorg_chromium_ui_base_WindowAndroid_ == IntPtr.Zero)
				id_onNativeLibraryLoaded_Lorg_chromium_ui_base_WindowAndroid_ = JNIEnv.GetMethodID (class_ref, "onNativeLibraryLoaded", "(Lorg/chromium/ui/base/WindowAndroid;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (rootWindow);
			// Passes rootWindow as the single argument. Dispatch follows the ThresholdType rule
			// used throughout this class.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onNativeLibraryLoaded_Lorg_chromium_ui_base_WindowAndroid_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onNativeLibraryLoaded", "(Lorg/chromium/ui/base/WindowAndroid;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the onReadyToRender callback.
		/// </summary>
		static Delegate cb_onReadyToRender;
		static Delegate GetOnReadyToRenderHandler ()
		{
			if (cb_onReadyToRender == null)
				cb_onReadyToRender = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReadyToRender);
			return cb_onReadyToRender;
		}

		/// <summary>
		/// Java-side entry for onReadyToRender. It forwards to the protected virtual method on the
		/// managed peer.
		/// </summary>
		static void n_OnReadyToRender (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ContentViewRenderView __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewRenderView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReadyToRender ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Static method ID for onReadyToRender.
		/// </summary>
		static IntPtr id_onReadyToRender;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewRenderView']/method[@name='onReadyToRender' and count(parameter)=0]"
		[Register ("onReadyToRender", "()V", "GetOnReadyToRenderHandler")]
		protected virtual void OnReadyToRender ()
		{
			// Resolves the method ID on first use, then makes a virtual or non-virtual call
			// depending on the runtime type.
			if (id_onReadyToRender == IntPtr.Zero)
				id_onReadyToRender = JNIEnv.GetMethodID (class_ref, "onReadyToRender", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onReadyToRender);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReadyToRender", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for registerFirstRenderedFrameListener callbacks.
		/// </summary>
		static Delegate cb_registerFirstRenderedFrameListener_Lorg_chromium_content_browser_ContentViewRenderView_FirstRenderedFrameListener_;
		static Delegate GetRegisterFirstRenderedFrameListener_Lorg_chromium_content_browser_ContentViewRenderView_FirstRenderedFrameListener_Handler ()
		{
			if (cb_registerFirstRenderedFrameListener_Lorg_chromium_content_browser_ContentViewRenderView_FirstRenderedFrameListener_ == null)
				cb_registerFirstRenderedFrameListener_Lorg_chromium_content_browser_ContentViewRenderView_FirstRenderedFrameListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterFirstRenderedFrameListener_Lorg_chromium_content_browser_ContentViewRenderView_FirstRenderedFrameListener_);
			return cb_registerFirstRenderedFrameListener_Lorg_chromium_content_browser_ContentViewRenderView_FirstRenderedFrameListener_;
		}

		/// <summary>
		/// Java-side entry for registerFirstRenderedFrameListener on a managed subclass.
		/// </summary>
		static void n_RegisterFirstRenderedFrameListener_Lorg_chromium_content_browser_ContentViewRenderView_FirstRenderedFrameListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Org.Chromium.Content.Browser.ContentViewRenderView __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewRenderView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java listener as the managed interface, borrowing the reference. If the
			// Java object is not a managed implementation, the invoker class named in the
			// interface's Register attribute serves as its wrapper.
			global::Org.Chromium.Content.Browser.ContentViewRenderView.IFirstRenderedFrameListener listener = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewRenderView.IFirstRenderedFrameListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RegisterFirstRenderedFrameListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static method ID for registerFirstRenderedFrameListener.
		/// </summary>
		static IntPtr id_registerFirstRenderedFrameListener_Lorg_chromium_content_browser_ContentViewRenderView_FirstRenderedFrameListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewRenderView']/method[@name='registerFirstRenderedFrameListener' and count(parameter)=1 and parameter[1][@type='org.chromium.content.browser.ContentViewRenderView.FirstRenderedFrameListener']]"
		[Register ("registerFirstRenderedFrameListener", "(Lorg/chromium/content/browser/ContentViewRenderView$FirstRenderedFrameListener;)V", "GetRegisterFirstRenderedFrameListener_Lorg_chromium_content_browser_ContentViewRenderView_FirstRenderedFrameListener_Handler")]
		public virtual unsafe void RegisterFirstRenderedFrameListener (global::Org.Chromium.Content.Browser.ContentViewRenderView.IFirstRenderedFrameListener listener)
		{
			// Looks up the method ID only when it is still zero.
			if (id_registerFirstRenderedFrameListener_Lorg_chromium_content_browser_ContentViewRenderView_FirstRenderedFrameListener_ == IntPtr.Zero)
				id_registerFirstRenderedFrameListener_Lorg_chromium_content_browser_ContentViewRenderView_FirstRenderedFrameListener_ = JNIEnv.GetMethodID (class_ref, "registerFirstRenderedFrameListener", "(Lorg/chromium/content/browser/ContentViewRenderView$FirstRenderedFrameListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener must have a Java object behind it, because JValue passes the listener's
			// underlying Java reference.
			__args [0] = new JValue (listener);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_registerFirstRenderedFrameListener_Lorg_chromium_content_browser_ContentViewRenderView_FirstRenderedFrameListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerFirstRenderedFrameListener", "(Lorg/chromium/content/browser/ContentViewRenderView$FirstRenderedFrameListener;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for setCurrentContentViewCore callbacks.
		/// </summary>
		static Delegate cb_setCurrentContentViewCore_Lorg_chromium_content_browser_ContentViewCore_;
		static Delegate GetSetCurrentContentViewCore_Lorg_chromium_content_browser_ContentViewCore_Handler ()
		{
			if (cb_setCurrentContentViewCore_Lorg_chromium_content_browser_ContentViewCore_ == null)
				cb_setCurrentContentViewCore_Lorg_chromium_content_browser_ContentViewCore_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCurrentContentViewCore_Lorg_chromium_content_browser_ContentViewCore_);
			return cb_setCurrentContentViewCore_Lorg_chromium_content_browser_ContentViewCore_;
		}

		/// <summary>
		/// Java-side entry for setCurrentContentViewCore. It wraps both references without taking
		/// ownership of either.
		/// </summary>
		static void n_SetCurrentContentViewCore_Lorg_chromium_content_browser_ContentViewCore_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentViewCore)
		{
			global::Org.Chromium.Content.Browser.ContentViewRenderView __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewRenderView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content.Browser.ContentViewCore contentViewCore = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewCore> (native_contentViewCore, JniHandleOwnership.DoNotTransfer);
			__this.SetCurrentContentViewCore (contentViewCore);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static method ID for setCurrentContentViewCore.
		/// </summary>
		static IntPtr id_setCurrentContentViewCore_Lorg_chromium_content_browser_ContentViewCore_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewRenderView']/method[@name='setCurrentContentViewCore' and count(parameter)=1 and parameter[1][@type='org.chromium.content.browser.ContentViewCore']]"
		[Register ("setCurrentContentViewCore", "(Lorg/chromium/content/browser/ContentViewCore;)V", "GetSetCurrentContentViewCore_Lorg_chromium_content_browser_ContentViewCore_Handler")]
		public virtual unsafe void SetCurrentContentViewCore (global::Org.Chromium.Content.Browser.ContentViewCore contentViewCore)
		{
			// Resolves the method ID on the first call, then passes contentViewCore as the only
			// argument.
			if (id_setCurrentContentViewCore_Lorg_chromium_content_browser_ContentViewCore_ == IntPtr.Zero)
				id_setCurrentContentViewCore_Lorg_chromium_content_browser_ContentViewCore_ = JNIEnv.GetMethodID (class_ref, "setCurrentContentViewCore", "(Lorg/chromium/content/browser/ContentViewCore;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (contentViewCore);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setCurrentContentViewCore_Lorg_chromium_content_browser_ContentViewCore_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrentContentViewCore", "(Lorg/chromium/content/browser/ContentViewCore;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for setOverlayVideoMode callbacks.
		/// </summary>
		static Delegate cb_setOverlayVideoMode_Z;
		static Delegate GetSetOverlayVideoMode_ZHandler ()
		{
			if (cb_setOverlayVideoMode_Z == null)
				cb_setOverlayVideoMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetOverlayVideoMode_Z);
			return cb_setOverlayVideoMode_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain value, so only the instance reference needs resolving.
		/// </summary>
		static void n_SetOverlayVideoMode_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Org.Chromium.Content.Browser.ContentViewRenderView __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewRenderView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetOverlayVideoMode (enabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static method ID for setOverlayVideoMode. The trailing Z in the names matches the JNI
		/// boolean parameter in the signature.
		/// </summary>
		static IntPtr id_setOverlayVideoMode_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewRenderView']/method[@name='setOverlayVideoMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setOverlayVideoMode", "(Z)V", "GetSetOverlayVideoMode_ZHandler")]
		public virtual unsafe void SetOverlayVideoMode (bool enabled)
		{
			// Resolves the method ID on the first call, then passes the flag as a JNI boolean.
			if (id_setOverlayVideoMode_Z == IntPtr.Zero)
				id_setOverlayVideoMode_Z = JNIEnv.GetMethodID (class_ref, "setOverlayVideoMode", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (enabled);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOverlayVideoMode_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOverlayVideoMode", "(Z)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for setSurfaceViewBackgroundColor callbacks.
		/// </summary>
		static Delegate cb_setSurfaceViewBackgroundColor_I;
		static Delegate GetSetSurfaceViewBackgroundColor_IHandler ()
		{
			if (cb_setSurfaceViewBackgroundColor_I == null)
				cb_setSurfaceViewBackgroundColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSurfaceViewBackgroundColor_I);
			return cb_setSurfaceViewBackgroundColor_I;
		}

		/// <summary>
		/// Java-side entry for setSurfaceViewBackgroundColor. The int color arrives by value and is
		/// passed through unchanged.
		/// </summary>
		static void n_SetSurfaceViewBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Org.Chromium.Content.Browser.ContentViewRenderView __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewRenderView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSurfaceViewBackgroundColor (color);
		}
#pragma warning restore 0169

		static IntPtr id_setSurfaceViewBackgroundColor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewRenderView']/method[@name='setSurfaceViewBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSurfaceViewBackgroundColor", "(I)V", "GetSetSurfaceViewBackgroundColor_IHandler")]
		public virtual unsafe void SetSurfaceViewBackgroundColor (int color)
		{
			// Resolves the method ID on the first call.
			if (id_setSurfaceViewBackgroundColor_I == IntPtr.Zero)
				id_setSurfaceViewBackgroundColor_I = JNIEnv.GetMethodID (class_ref, "setSurfaceViewBackgroundColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// The color is passed as a Java int without any conversion or range check.
			__args [0] = new JValue (color);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSurfaceViewBackgroundColor_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSurfaceViewBackgroundColor", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for setZOrderOnTop callbacks.
		/// </summary>
		static Delegate cb_setZOrderOnTop_Z;
		static Delegate GetSetZOrderOnTop_ZHandler ()
		{
			if (cb_setZOrderOnTop_Z == null)
				cb_setZOrderOnTop_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetZOrderOnTop_Z);
			return cb_setZOrderOnTop_Z;
		}

		/// <summary>
		/// Java-side entry for setZOrderOnTop. It forwards the flag to the managed virtual method.
		/// </summary>
		static void n_SetZOrderOnTop_Z (IntPtr jnienv, IntPtr native__this, bool onTop)
		{
			global::Org.Chromium.Content.Browser.ContentViewRenderView __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewRenderView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetZOrderOnTop (onTop);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static method ID for setZOrderOnTop.
		/// </summary>
		static IntPtr id_setZOrderOnTop_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewRenderView']/method[@name='setZOrderOnTop' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setZOrderOnTop", "(Z)V", "GetSetZOrderOnTop_ZHandler")]
		public virtual unsafe void SetZOrderOnTop (bool onTop)
		{
			// Looks up the method ID once, then passes onTop as the single boolean argument.
			if (id_setZOrderOnTop_Z == IntPtr.Zero)
				id_setZOrderOnTop_Z = JNIEnv.GetMethodID (class_ref, "setZOrderOnTop", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (onTop);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setZOrderOnTop_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZOrderOnTop", "(Z)V"), __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewRenderView.CompositingSurfaceType']"
		[global::Android.Runtime.Register ("org/chromium/content/browser/ContentViewRenderView$CompositingSurfaceType", DoNotGenerateAcw=true)]
		public sealed class CompositingSurfaceType : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewRenderView.CompositingSurfaceType']/field[@name='SURFACE_VIEW']"
			[Register ("SURFACE_VIEW")]
			public static global::Org.Chromium.Content.Browser.ContentViewRenderView.CompositingSurfaceType SurfaceView {
				// Reads the Java static constant on every access. Each read returns a wrapper
				// built from a new local reference, and ownership of that reference moves to the
				// wrapper.
				get {
					// Caches the static field ID, which is looked up against the enum's own
					// class_ref and not the outer class's.
					if (SURFACE_VIEW_jfieldId == IntPtr.Zero)
						SURFACE_VIEW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SURFACE_VIEW", "Lorg/chromium/content/browser/ContentViewRenderView$CompositingSurfaceType;");
					// GetStaticObjectField returns a local reference, and TransferLocalRef makes
					// the wrapper responsible for it.
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewRenderView.CompositingSurfaceType> (JNIEnv.GetStaticObjectField (class_ref, SURFACE_VIEW_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for the surface-view constant.
			/// </summary>
			static IntPtr SURFACE_VIEW_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewRenderView.CompositingSurfaceType']/field[@name='TEXTURE_VIEW']"
			[Register ("TEXTURE_VIEW")]
			public static global::Org.Chromium.Content.Browser.ContentViewRenderView.CompositingSurfaceType TextureView {
				// Same access pattern as SurfaceView, applied to the texture-view constant.
				get {
					if (TEXTURE_VIEW_jfieldId == IntPtr.Zero)
						TEXTURE_VIEW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TEXTURE_VIEW", "Lorg/chromium/content/browser/ContentViewRenderView$CompositingSurfaceType;");
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewRenderView.CompositingSurfaceType> (JNIEnv.GetStaticObjectField (class_ref, TEXTURE_VIEW_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for the texture-view constant.
			/// </summary>
			static IntPtr TEXTURE_VIEW_jfieldId;

			/// <summary>
			/// Resolves the nested Java enum class. It uses the $ form that JNI uses for inner
			/// classes, and the handle is cached in this type's own java_class_handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/chromium/content/browser/ContentViewRenderView$CompositingSurfaceType", ref java_class_handle);
				}
			}

			/// <summary>
			/// The enum is sealed and has no virtual wrappers, so these threshold members only
			/// serve the base Java.Lang.Object machinery.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Reports this wrapper type as the threshold type for the base Java.Lang.Object
			/// machinery.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (CompositingSurfaceType); }
			}
			/// <summary>
			/// Kept separate from the outer class's handle, since the two lookups name different
			/// Java classes.
			/// </summary>
			internal static IntPtr java_class_handle;

			/// <summary>
			/// Internal constructor: managed code gets instances only through the static constants,
			/// ValueOf or Values, never by constructing one.
			/// </summary>
			internal CompositingSurfaceType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Static method ID for the Java enum's valueOf.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewRenderView.CompositingSurfaceType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lorg/chromium/content/browser/ContentViewRenderView$CompositingSurfaceType;", "")]
			public static unsafe global::Org.Chromium.Content.Browser.ContentViewRenderView.CompositingSurfaceType ValueOf (string name)
			{
				// Looks up the static method ID the first time ValueOf is called.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/chromium/content/browser/ContentViewRenderView$CompositingSurfaceType;");
				// Creates a Java string holding the name, as a local reference owned by this
				// method.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_name);
					// Calls valueOf statically on the enum class, and the returned local reference
					// is transferred to the wrapper. Any Java exception for an unknown name comes
					// from that call.
					global::Org.Chromium.Content.Browser.ContentViewRenderView.CompositingSurfaceType __ret = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewRenderView.CompositingSurfaceType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Deletes the Java string after the call, whether the call returned or threw.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Static method ID for the Java enum's values method.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewRenderView.CompositingSurfaceType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lorg/chromium/content/browser/ContentViewRenderView$CompositingSurfaceType;", "")]
			public static unsafe global::Org.Chromium.Content.Browser.ContentViewRenderView.CompositingSurfaceType[] Values ()
			{
				// Looks up the ID on the first call. Each call builds a new managed array from the
				// Java array returned.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/chromium/content/browser/ContentViewRenderView$CompositingSurfaceType;");
				// GetArray turns the returned Java array into a managed array of wrappers, taking
				// ownership of the array's local reference.
				return (global::Org.Chromium.Content.Browser.ContentViewRenderView.CompositingSurfaceType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Chromium.Content.Browser.ContentViewRenderView.CompositingSurfaceType));
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser']/interface[@name='ContentViewRenderView.FirstRenderedFrameListener']"
		[Register ("org/chromium/content/browser/ContentViewRenderView$FirstRenderedFrameListener", "", "Org.Chromium.Content.Browser.ContentViewRenderView/IFirstRenderedFrameListenerInvoker")]
		public interface IFirstRenderedFrameListener : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/interface[@name='ContentViewRenderView.FirstRenderedFrameListener']/method[@name='onFirstFrameReceived' and count(parameter)=0]"
			[Register ("onFirstFrameReceived", "()V", "GetOnFirstFrameReceivedHandler:Org.Chromium.Content.Browser.ContentViewRenderView/IFirstRenderedFrameListenerInvoker, XwalkBindings")]
			void OnFirstFrameReceived ();

		}

		/// <summary>
		/// Registered under the Java interface name without generating a Java class, so it can only
		/// wrap objects that already exist on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/content/browser/ContentViewRenderView$FirstRenderedFrameListener", DoNotGenerateAcw=true)]
		internal class IFirstRenderedFrameListenerInvoker : global::Java.Lang.Object, IFirstRenderedFrameListener {

			/// <summary>
			/// Handle to the Java interface, used by Validate to type-check incoming objects. It is
			/// looked up once, when this type is initialized.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/content/browser/ContentViewRenderView$FirstRenderedFrameListener");
			/// <summary>
			/// Global reference to the wrapped object's concrete Java class, held per instance
			/// because different implementations can sit behind this wrapper.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the per-instance concrete class, not a fixed one.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Reports the invoker type as the threshold type for the base Java.Lang.Object
			/// machinery.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IFirstRenderedFrameListenerInvoker); }
			}

			/// <summary>
			/// Hides the base GetObject so that callers get the interface type back.
			/// </summary>
			public static new IFirstRenderedFrameListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IFirstRenderedFrameListener> (handle, transfer);
			}
			/// <summary>
			/// Runs before the base constructor. It rejects handles whose Java object does not
			/// implement the listener interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// An InvalidCastException names both the actual Java class and the expected
				// interface, so a mismatch fails while the wrapper is being built, not at the
				// first method call.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.chromium.content.browser.ContentViewRenderView.FirstRenderedFrameListener"));
				// Returns the handle unchanged, so the check can be used inline in the base
				// constructor call.
				return handle;
			}

			/// <summary>
			/// Releases the global class reference held by this wrapper, then lets the base class
			/// release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// Deletes the global reference only while it is still held.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Zeroing the field makes a second Dispose skip the delete, so the same global
				// reference is never released twice.
				this.class_ref = IntPtr.Zero;
				// The base Dispose runs after the class reference has been dropped, so the object
				// handle is released last.
				base.Dispose (disposing);
			}
			
			/// <summary>
			/// The handle is validated before the base constructor takes ownership according to
			/// transfer.
			/// </summary>
			public IFirstRenderedFrameListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Gets the object's actual class as a local reference.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Promotes it to a global reference so it stays valid across later calls and
				// threads.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// Deletes the local reference now that the global one holds the class.
				JNIEnv.DeleteLocalRef (local_ref);
			}

#pragma warning disable 0169
			/// <summary>
			/// Cached delegate, created once, for Java calls into a managed implementation of the
			/// listener.
			/// </summary>
			static Delegate cb_onFirstFrameReceived;
			static Delegate GetOnFirstFrameReceivedHandler ()
			{
				if (cb_onFirstFrameReceived == null)
					cb_onFirstFrameReceived = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFirstFrameReceived);
				return cb_onFirstFrameReceived;
			}

			/// <summary>
			/// Java-side entry for onFirstFrameReceived. It finds the managed listener behind the
			/// Java object and calls it.
			/// </summary>
			static void n_OnFirstFrameReceived (IntPtr jnienv, IntPtr native__this)
			{
				// The this reference belongs to the Java caller, so it is borrowed with
				// DoNotTransfer.
				global::Org.Chromium.Content.Browser.ContentViewRenderView.IFirstRenderedFrameListener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ContentViewRenderView.IFirstRenderedFrameListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnFirstFrameReceived ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance field, not static, because each wrapper resolves the ID against its own
			/// concrete class_ref.
			/// </summary>
			IntPtr id_onFirstFrameReceived;
			/// <summary>
			/// Forwards to the wrapped Java object's onFirstFrameReceived.
			/// </summary>
			public void OnFirstFrameReceived ()
			{
				// Looks up the method ID on the first call on this instance.
				if (id_onFirstFrameReceived == IntPtr.Zero)
					id_onFirstFrameReceived = JNIEnv.GetMethodID (class_ref, "onFirstFrameReceived", "()V");
				// Uses a plain virtual call. This invoker is not subclassed, so the non-virtual
				// path used elsewhere in the file is not needed.
				JNIEnv.CallVoidMethod (Handle, id_onFirstFrameReceived);
			}

		}

		/// <summary>
		/// Registered under a Java class name in the mono/ package. That Java class is the listener
		/// object passed to Java, and its calls land in OnFirstFrameReceived below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/org/chromium/content/browser/ContentViewRenderView_FirstRenderedFrameListenerImplementor")]
		internal sealed class IFirstRenderedFrameListenerImplementor : global::Java.Lang.Object, IFirstRenderedFrameListener {
			/// <summary>
			/// Object passed as the sender argument each time Handler is raised.
			/// </summary>
			object sender;

			/// <summary>
			/// The base constructor receives a local reference to a newly allocated instance of the
			/// Java class named above, created with its no-argument constructor.
			/// </summary>
			public IFirstRenderedFrameListenerImplementor (object sender)
				: base (
					JNIEnv.StartCreateInstance ("mono/org/chromium/content/browser/ContentViewRenderView_FirstRenderedFrameListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the no-argument Java constructor after the handle has been bound to this
				// wrapper.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				// Stores the sender after the Java object is fully constructed. Events raised
				// before this point would report a null sender.
				this.sender = sender;
			}

			/// <summary>
			/// Public field, not an event, so holders assign or combine delegates on it directly.
			/// When it is null, notifications are dropped.
			/// </summary>
			public EventHandler Handler;

			/// <summary>
			/// Called when the Java listener's onFirstFrameReceived fires. It raises Handler with
			/// the stored sender and a new, empty EventArgs.
			/// </summary>
			public void OnFirstFrameReceived ()
			{
				// Copies the field first so that a concurrent reset to null between the check and
				// the call cannot cause a NullReferenceException.
				var __h = Handler;
				// With no handler attached, the notification is ignored without error.
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// Reports whether value has no handler attached, by comparing Handler with null.
			/// </summary>
			internal static bool __IsEmpty (ContentViewRenderView.IFirstRenderedFrameListenerImplementor value)
			{
				// Dereferences value directly, so passing null throws NullReferenceException.
				return value.Handler == null;
			}
		}
	}
}
