/*
 * Exposes a Java input-method adapter class and its nested delegate interface to managed code
 * through JNI, in both directions. Managed calls resolve a JNI method ID once, pack the arguments
 * into a stack-allocated JValue array and invoke the Java method on the wrapped Handle. Java calls
 * into managed overrides arrive through static n_ methods. The Register attributes name connector
 * methods that build these delegates on first use and cache them. The nested invoker wraps Java
 * objects that implement the delegate interface without a managed implementation, and it holds a
 * global reference to their class for method lookup.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.OS;

namespace Org.Chromium.Content.Browser.Input {
	/// <summary>
	/// DoNotGenerateAcw=true tells the Android build not to emit a Java wrapper class for this
	/// type, so the Java class named here is the one created and called; the constructor's subclass
	/// branch creates the object from the subclass's own type instead.
	/// </summary>
	[Register ("org/chromium/content/browser/input/ImeAdapter", DoNotGenerateAcw=true)]
	public class ImeAdapter : global::Java.Lang.Object {
		/// <summary>
		/// The third Register argument names the invoker type used when a Java object implementing
		/// this interface reaches managed code without an existing managed peer; the string must
		/// match the nested invoker's name for that lookup to work.
		/// </summary>
		[Register ("org/chromium/content/browser/input/ImeAdapter$ImeAdapterDelegate", "", "Org.Chromium.Content.Browser.Input.ImeAdapter/IImeAdapterDelegateInvoker")]
		public interface IImeAdapterDelegate : IJavaObject {

			global::Android.Views.View AttachedView {
				// The connector string names the static handler method, the invoker type that
				// holds it and the XwalkBindings assembly; when a managed class implements this
				// interface, the runtime calls that handler to get the delegate that Java's
				// getAttachedView is routed to.
				[Register ("getAttachedView", "()Landroid/view/View;", "GetGetAttachedViewHandler:Org.Chromium.Content.Browser.Input.ImeAdapter/IImeAdapterDelegateInvoker, XwalkBindings")] get;
			} 

			global::Android.OS.ResultReceiver NewShowKeyboardReceiver {
				// On the invoker, each read of this property makes a fresh Java call; the managed
				// side caches no result.
				[Register ("getNewShowKeyboardReceiver", "()Landroid/os/ResultReceiver;", "GetGetNewShowKeyboardReceiverHandler:Org.Chromium.Content.Browser.Input.ImeAdapter/IImeAdapterDelegateInvoker, XwalkBindings")] get;
			}

			/// <summary>
			/// Signature ()V means no arguments and no return value, so the caller gets no result
			/// to check.
			/// </summary>
			[Register ("onImeEvent", "()V", "GetOnImeEventHandler:Org.Chromium.Content.Browser.Input.ImeAdapter/IImeAdapterDelegateInvoker, XwalkBindings")]
			void OnImeEvent ();

			[Register ("onKeyboardBoundsUnchanged", "()V", "GetOnKeyboardBoundsUnchangedHandler:Org.Chromium.Content.Browser.Input.ImeAdapter/IImeAdapterDelegateInvoker, XwalkBindings")]
			void OnKeyboardBoundsUnchanged ();

			[Register ("performContextMenuAction", "(I)Z", "GetPerformContextMenuAction_IHandler:Org.Chromium.Content.Browser.Input.ImeAdapter/IImeAdapterDelegateInvoker, XwalkBindings")]
			bool PerformContextMenuAction (int p0);

		}

		[global::Android.Runtime.Register ("org/chromium/content/browser/input/ImeAdapter$ImeAdapterDelegate", DoNotGenerateAcw=true)]
		internal class IImeAdapterDelegateInvoker : global::Java.Lang.Object, IImeAdapterDelegate {
			/// <summary>
			/// Resolved once when the type is initialized and kept for the process; in this class
			/// it is read only by Validate to type-check incoming handles, never for method lookup.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/content/browser/input/ImeAdapter$ImeAdapterDelegate");

			/// <summary>
			/// Global reference to the wrapped object's runtime class, created in the constructor
			/// and released in Dispose; every per-instance method ID below is looked up against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Reports the wrapped object's own class; after Dispose has run it is zero.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IImeAdapterDelegateInvoker); }
			}

			/// <summary>
			/// Returns the managed peer for handle, reusing one already registered or creating an
			/// invoker otherwise; transfer says whether the caller's JNI reference is handed over.
			/// </summary>
			public static global::Org.Chromium.Content.Browser.Input.ImeAdapter.IImeAdapterDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ImeAdapter.IImeAdapterDelegate> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor's argument list, so the type check happens before
			/// the base class takes the handle; an object that does not implement the interface
			/// throws InvalidCastException naming its actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type 'org.chromium.content.browser.input.ImeAdapter.ImeAdapterDelegate'.", JNIEnv.GetClassNameFromInstance (handle)));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes it so a second Dispose does not delete
			/// it twice, then lets the base release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IImeAdapterDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Handle is already set by the base constructor at this point, so GetObjectClass
				// returns the concrete implementing class, and members are resolved on it.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// GetObjectClass yields a local reference valid only for the current native frame,
				// so it is promoted to a global reference for the invoker's lifetime and the local
				// one is freed at once.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Holds the delegate for Java-to-managed calls of getAttachedView; it is static, so
			/// after the first request it is reused for every instance.
			/// </summary>
			static Delegate cb_getAttachedView;

			/// <summary>
			/// Connector named in the interface's Register attribute: it wraps n_GetAttachedView
			/// with JNINativeWrapper on first request and returns the cached delegate afterwards.
			/// </summary>
			static Delegate GetGetAttachedViewHandler ()
			{
				if (cb_getAttachedView == null)
					cb_getAttachedView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_GetAttachedView);
				return cb_getAttachedView;
			}

			/// <summary>
			/// Entry point when Java calls getAttachedView on a managed implementation: it maps
			/// native__this to the managed peer without taking ownership of the caller's reference,
			/// then reads the property.
			/// </summary>
			static IntPtr n_GetAttachedView (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Chromium.Content.Browser.Input.ImeAdapter.IImeAdapterDelegate __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ImeAdapter.IImeAdapterDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle turns the managed View back into a new local reference, which
				// Java receives as the method result.
				return JNIEnv.ToLocalJniHandle (__this.AttachedView);
			}

			/// <summary>
			/// Per-instance method ID cache; the lookup uses this instance's class_ref, so one
			/// static ID could not serve different implementing classes.
			/// </summary>
			IntPtr id_getAttachedView;
			public global::Android.Views.View AttachedView {
				get {
					if (id_getAttachedView == IntPtr.Zero)
						id_getAttachedView = JNIEnv.GetMethodID (class_ref, "getAttachedView", "()Landroid/view/View;");
					// TransferLocalRef hands the local reference from CallObjectMethod to
					// GetObject, which releases it after finding or creating the managed View
					// peer.
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getAttachedView), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getNewShowKeyboardReceiver;

			static Delegate GetGetNewShowKeyboardReceiverHandler ()
			{
				if (cb_getNewShowKeyboardReceiver == null)
					cb_getNewShowKeyboardReceiver = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_GetNewShowKeyboardReceiver);
				return cb_getNewShowKeyboardReceiver;
			}

			/// <summary>
			/// Same routing as n_GetAttachedView, returning the ResultReceiver to the Java caller
			/// as a new local reference.
			/// </summary>
			static IntPtr n_GetNewShowKeyboardReceiver (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Chromium.Content.Browser.Input.ImeAdapter.IImeAdapterDelegate __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ImeAdapter.IImeAdapterDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.NewShowKeyboardReceiver);
			}

			IntPtr id_getNewShowKeyboardReceiver;
			public global::Android.OS.ResultReceiver NewShowKeyboardReceiver {
				get {
					// The method lookup is deferred to the first read, so a name or signature that
					// does not exist on the implementing class surfaces here rather than when the
					// invoker is constructed.
					if (id_getNewShowKeyboardReceiver == IntPtr.Zero)
						id_getNewShowKeyboardReceiver = JNIEnv.GetMethodID (class_ref, "getNewShowKeyboardReceiver", "()Landroid/os/ResultReceiver;");
					return global::Java.Lang.Object.GetObject<global::Android.OS.ResultReceiver> (JNIEnv.CallObjectMethod (Handle, id_getNewShowKeyboardReceiver), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_onImeEvent;

			static Delegate GetOnImeEventHandler ()
			{
				if (cb_onImeEvent == null)
					cb_onImeEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>)n_OnImeEvent);
				return cb_onImeEvent;
			}

			/// <summary>
			/// Runs when Java calls onImeEvent on a managed implementation; it resolves the peer
			/// and forwards the call with no arguments or result.
			/// </summary>
			static void n_OnImeEvent (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Chromium.Content.Browser.Input.ImeAdapter.IImeAdapterDelegate __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ImeAdapter.IImeAdapterDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnImeEvent ();
			}

			IntPtr id_onImeEvent;
			public void OnImeEvent ()
			{
				if (id_onImeEvent == IntPtr.Zero)
					id_onImeEvent = JNIEnv.GetMethodID (class_ref, "onImeEvent", "()V");
				// A virtual call on Handle, so Java dispatches to whichever class implements the
				// interface.
				JNIEnv.CallVoidMethod (Handle, id_onImeEvent);
			}

			static Delegate cb_onKeyboardBoundsUnchanged;

			static Delegate GetOnKeyboardBoundsUnchangedHandler ()
			{
				if (cb_onKeyboardBoundsUnchanged == null)
					cb_onKeyboardBoundsUnchanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>)n_OnKeyboardBoundsUnchanged);
				return cb_onKeyboardBoundsUnchanged;
			}

			/// <summary>
			/// Java-to-managed path for onKeyboardBoundsUnchanged; the peer lookup takes no
			/// ownership of native__this.
			/// </summary>
			static void n_OnKeyboardBoundsUnchanged (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Chromium.Content.Browser.Input.ImeAdapter.IImeAdapterDelegate __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ImeAdapter.IImeAdapterDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnKeyboardBoundsUnchanged ();
			}

			IntPtr id_onKeyboardBoundsUnchanged;
			public void OnKeyboardBoundsUnchanged ()
			{
				// Cached on first call like the other IDs in this invoker; a disposed invoker has
				// a zero class_ref, so lookups must happen before Dispose.
				if (id_onKeyboardBoundsUnchanged == IntPtr.Zero)
					id_onKeyboardBoundsUnchanged = JNIEnv.GetMethodID (class_ref, "onKeyboardBoundsUnchanged", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onKeyboardBoundsUnchanged);
			}

			static Delegate cb_performContextMenuAction_I;

			static Delegate GetPerformContextMenuAction_IHandler ()
			{
				// The Func shape (env, this, int) returning bool must line up with the (I)Z
				// signature, because JNI passes the arguments in exactly that order.
				if (cb_performContextMenuAction_I == null)
					cb_performContextMenuAction_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>)n_PerformContextMenuAction_I);
				return cb_performContextMenuAction_I;
			}

			/// <summary>
			/// p0 arrives as a plain JNI int, so it reaches the managed implementation without
			/// conversion; the bool result goes back to Java as a JNI boolean.
			/// </summary>
			static bool n_PerformContextMenuAction_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Org.Chromium.Content.Browser.Input.ImeAdapter.IImeAdapterDelegate __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ImeAdapter.IImeAdapterDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.PerformContextMenuAction (p0);
			}

			IntPtr id_performContextMenuAction_I;
			public unsafe bool PerformContextMenuAction (int p0)
			{
				if (id_performContextMenuAction_I == IntPtr.Zero)
					id_performContextMenuAction_I = JNIEnv.GetMethodID (class_ref, "performContextMenuAction", "(I)Z");
				// One JValue slot for the single int argument; stackalloc keeps the array on the
				// stack for the duration of this call, so nothing needs freeing.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// base.Handle is the same wrapped object the other members use; the boolean result
				// is returned directly to the caller.
				return JNIEnv.CallBooleanMethod (base.Handle, id_performContextMenuAction_I, __args);
			}

		}



		/// <summary>
		/// Cache for the Java class reference, filled by the first FindClass call; new hides the
		/// base class field of the same name so this class keeps its own handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Each read passes the cache by ref, so the class is looked up once and later reads return
		/// the stored handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/browser/input/ImeAdapter", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the Java binding ends; the members compare
		/// GetType() with ThresholdType to choose between virtual and nonvirtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// For a managed subclass GetType() differs from this value, which sends every call in this
		/// class down the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ImeAdapter); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object: it adopts javaReference as transfer
		/// directs and creates no new Java object.
		/// </summary>
		protected ImeAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		
		/// <summary>
		/// Static because the constructor ID belongs to ImeAdapter's own class and is the same for
		/// all instances.
		/// </summary>
		static IntPtr id_ctor_Lorg_chromium_content_browser_input_InputMethodManagerWrapper_Lorg_chromium_content_browser_input_ImeAdapter_ImeAdapterDelegate_;
		/// <summary>
		/// The JNI signature takes an InputMethodManagerWrapper and the nested delegate interface
		/// and returns void, as every Java constructor does.
		/// </summary>
		[Register (".ctor", "(Lorg/chromium/content/browser/input/InputMethodManagerWrapper;Lorg/chromium/content/browser/input/ImeAdapter$ImeAdapterDelegate;)V", "")]
		public unsafe ImeAdapter (global::Org.Chromium.Content.Browser.Input.InputMethodManagerWrapper wrapper, global::Org.Chromium.Content.Browser.Input.ImeAdapter.IImeAdapterDelegate embedder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists and this constructor is
			// running only to attach the managed peer, so a second Java object must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Two slots: wrapper goes in slot 0 and embedder in slot 1, in the order of the
			// constructor signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (wrapper);
			__args [1] = new JValue (embedder);
			// A managed subclass needs its own Java class instantiated so that Java can call back
			// into its overrides; StartCreateInstance receives GetType() and the signature string
			// to find that class and its constructor.
			if (GetType () != typeof (ImeAdapter)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lorg/chromium/content/browser/input/InputMethodManagerWrapper;Lorg/chromium/content/browser/input/ImeAdapter$ImeAdapterDelegate;)V", __args), JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor after SetHandle has registered
				// the peer, so callbacks made during Java construction can find the managed
				// object.
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/chromium/content/browser/input/InputMethodManagerWrapper;Lorg/chromium/content/browser/input/ImeAdapter$ImeAdapterDelegate;)V", __args);
				return;
			}

			// Only the exact ImeAdapter type reaches this point, so the constructor ID cached for
			// its own class is the right one.
			if (id_ctor_Lorg_chromium_content_browser_input_InputMethodManagerWrapper_Lorg_chromium_content_browser_input_ImeAdapter_ImeAdapterDelegate_ == IntPtr.Zero)
				id_ctor_Lorg_chromium_content_browser_input_InputMethodManagerWrapper_Lorg_chromium_content_browser_input_ImeAdapter_ImeAdapterDelegate_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/chromium/content/browser/input/InputMethodManagerWrapper;Lorg/chromium/content/browser/input/ImeAdapter$ImeAdapterDelegate;)V");
			// StartCreateInstance allocates the object without running a constructor;
			// TransferLocalRef lets SetHandle take over that local reference.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_chromium_content_browser_input_InputMethodManagerWrapper_Lorg_chromium_content_browser_input_ImeAdapter_ImeAdapterDelegate_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_chromium_content_browser_input_InputMethodManagerWrapper_Lorg_chromium_content_browser_input_ImeAdapter_ImeAdapterDelegate_, __args);
		}
		/// <summary>
		/// Cached delegate for Java calls to hasTextInputType on a managed subclass; the connector
		/// below builds it on first use.
		/// </summary>
		static Delegate cb_hasTextInputType;

		static Delegate GetHasTextInputTypeHandler ()
		{
			if (cb_hasTextInputType == null)
				cb_hasTextInputType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>)n_HasTextInputType);
			return cb_hasTextInputType;
		}

		/// <summary>
		/// Entered from Java: the peer is found without taking ownership, and the property value
		/// goes back as a JNI boolean.
		/// </summary>
		static bool n_HasTextInputType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.ImeAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ImeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasTextInputType;
		}

		/// <summary>
		/// Static here, unlike in the invoker, because every lookup targets the single ImeAdapter
		/// class.
		/// </summary>
		static IntPtr id_hasTextInputType;
		public virtual bool HasTextInputType {
			[Register ("hasTextInputType", "()Z", "GetHasTextInputTypeHandler")]
			get {
				if (id_hasTextInputType == IntPtr.Zero)
					id_hasTextInputType = JNIEnv.GetMethodID (class_ref, "hasTextInputType", "()Z");
				// For ImeAdapter itself, a virtual call lets Java dispatch normally. In a managed
				// subclass that overrides this property and reads base.HasTextInputType, a virtual
				// call would reach the subclass's Java override, re-enter n_HasTextInputType and
				// loop; the nonvirtual call runs ImeAdapter's Java code directly.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_hasTextInputType);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasTextInputType", "()Z"));
			}
		}

		static Delegate cb_getInputConnectionForTest;

		static Delegate GetGetInputConnectionForTestHandler ()
		{
			if (cb_getInputConnectionForTest == null)
				cb_getInputConnectionForTest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_GetInputConnectionForTest);
			return cb_getInputConnectionForTest;
		}

		static IntPtr n_GetInputConnectionForTest (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.ImeAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ImeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Whatever connection the managed override returns is turned back into a Java handle,
			// as a new local reference, for the caller.
			return JNIEnv.ToLocalJniHandle (__this.InputConnectionForTest);
		}

		static IntPtr id_getInputConnectionForTest;
		public virtual global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection InputConnectionForTest {
			[Register ("getInputConnectionForTest", "()Lorg/chromium/content/browser/input/ChromiumBaseInputConnection;", "GetGetInputConnectionForTestHandler")]
			get {
				if (id_getInputConnectionForTest == IntPtr.Zero)
					id_getInputConnectionForTest = JNIEnv.GetMethodID (class_ref, "getInputConnectionForTest", "()Lorg/chromium/content/browser/input/ChromiumBaseInputConnection;");
				// The nonvirtual branch looks up its method ID against ThresholdClass on every
				// call instead of using the cached ID; both branches wrap the result with
				// GetObject, which also releases the returned local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (JNIEnv.CallObjectMethod  (Handle, id_getInputConnectionForTest), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInputConnectionForTest", "()Lorg/chromium/content/browser/input/ChromiumBaseInputConnection;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_attach_J;

		static Delegate GetAttach_JHandler ()
		{
			if (cb_attach_J == null)
				cb_attach_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>)n_Attach_J);
			return cb_attach_J;
		}

		/// <summary>
		/// nativeImeAdapter arrives as a JNI long, which maps directly onto the C# long, so it
		/// passes through unchanged.
		/// </summary>
		static void n_Attach_J (IntPtr jnienv, IntPtr native__this, long nativeImeAdapter)
		{
			global::Org.Chromium.Content.Browser.Input.ImeAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ImeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Attach (nativeImeAdapter);
		}

		static IntPtr id_attach_J;
		[Register ("attach", "(J)V", "GetAttach_JHandler")]
		public virtual unsafe void Attach (long nativeImeAdapter)
		{
			if (id_attach_J == IntPtr.Zero)
				id_attach_J = JNIEnv.GetMethodID (class_ref, "attach", "(J)V");
			// The J in (J)V is a 64-bit long, and a single JValue slot carries it.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (nativeImeAdapter);
			// The same threshold test as the other members decides whether a subclass's base call
			// reaches ImeAdapter's Java code directly.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_attach_J, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "attach", "(J)V"), __args);
		}

		static Delegate cb_dispatchKeyEvent_Landroid_view_KeyEvent_;

		static Delegate GetDispatchKeyEvent_Landroid_view_KeyEvent_Handler ()
		{
			if (cb_dispatchKeyEvent_Landroid_view_KeyEvent_ == null)
				cb_dispatchKeyEvent_Landroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>)n_DispatchKeyEvent_Landroid_view_KeyEvent_);
			return cb_dispatchKeyEvent_Landroid_view_KeyEvent_;
		}

		static bool n_DispatchKeyEvent_Landroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			// The adapter and the KeyEvent are both wrapped with DoNotTransfer, because the
			// references belong to the Java caller and remain valid only while this native call
			// runs.
			global::Org.Chromium.Content.Browser.Input.ImeAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ImeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.KeyEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			return __this.DispatchKeyEvent (p0);
		}

		static IntPtr id_dispatchKeyEvent_Landroid_view_KeyEvent_;
		[Register ("dispatchKeyEvent", "(Landroid/view/KeyEvent;)Z", "GetDispatchKeyEvent_Landroid_view_KeyEvent_Handler")]
		public virtual unsafe bool DispatchKeyEvent (global::Android.Views.KeyEvent e)
		{
			if (id_dispatchKeyEvent_Landroid_view_KeyEvent_ == IntPtr.Zero)
				id_dispatchKeyEvent_Landroid_view_KeyEvent_ = JNIEnv.GetMethodID (class_ref, "dispatchKeyEvent", "(Landroid/view/KeyEvent;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			// __rm holds the result of whichever branch runs; Java's boolean comes back unchanged.
			bool __rm;
			if (GetType () == ThresholdType)
				__rm = JNIEnv.CallBooleanMethod  (Handle, id_dispatchKeyEvent_Landroid_view_KeyEvent_, __args);
			else
				__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispatchKeyEvent", "(Landroid/view/KeyEvent;)Z"), __args);
			return __rm;
		}

		static Delegate cb_moveCursorToSelectionEnd;

		static Delegate GetMoveCursorToSelectionEndHandler ()
		{
			if (cb_moveCursorToSelectionEnd == null)
				cb_moveCursorToSelectionEnd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>)n_MoveCursorToSelectionEnd);
			return cb_moveCursorToSelectionEnd;
		}

		static void n_MoveCursorToSelectionEnd (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.ImeAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ImeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java-to-managed path for a method with no arguments; only the peer lookup is needed
			// before forwarding.
			__this.MoveCursorToSelectionEnd ();
		}

		static IntPtr id_moveCursorToSelectionEnd;
		[Register ("moveCursorToSelectionEnd", "()V", "GetMoveCursorToSelectionEndHandler")]
		public virtual void MoveCursorToSelectionEnd ()
		{
			if (id_moveCursorToSelectionEnd == IntPtr.Zero)
				id_moveCursorToSelectionEnd = JNIEnv.GetMethodID (class_ref, "moveCursorToSelectionEnd", "()V");
			// With no arguments, no JValue array is built; only the dispatch choice remains.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_moveCursorToSelectionEnd);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "moveCursorToSelectionEnd", "()V"));
		}

		static Delegate cb_onCreateInputConnection_Landroid_view_inputmethod_EditorInfo_;

		static Delegate GetOnCreateInputConnection_Landroid_view_inputmethod_EditorInfo_Handler ()
		{
			if (cb_onCreateInputConnection_Landroid_view_inputmethod_EditorInfo_ == null)
				cb_onCreateInputConnection_Landroid_view_inputmethod_EditorInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnCreateInputConnection_Landroid_view_inputmethod_EditorInfo_);
			return cb_onCreateInputConnection_Landroid_view_inputmethod_EditorInfo_;
		}

		static IntPtr n_OnCreateInputConnection_Landroid_view_inputmethod_EditorInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outAttrs)
		{
			global::Org.Chromium.Content.Browser.Input.ImeAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ImeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// outAttrs is wrapped without taking the caller's reference, so the managed override
			// receives a peer of the same Java object that Java passed in.
			global::Android.Views.InputMethods.EditorInfo p0 = global::Java.Lang.Object.GetObject<global::Android.Views.InputMethods.EditorInfo> (native_outAttrs, JniHandleOwnership.DoNotTransfer);
			// The returned connection goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.OnCreateInputConnection (p0));
		}

		static IntPtr id_onCreateInputConnection_Landroid_view_inputmethod_EditorInfo_;
		[Register ("onCreateInputConnection", "(Landroid/view/inputmethod/EditorInfo;)Lorg/chromium/content/browser/input/ChromiumBaseInputConnection;", "GetOnCreateInputConnection_Landroid_view_inputmethod_EditorInfo_Handler")]
		public virtual unsafe global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection OnCreateInputConnection (global::Android.Views.InputMethods.EditorInfo outAttrs)
		{
			if (id_onCreateInputConnection_Landroid_view_inputmethod_EditorInfo_ == IntPtr.Zero)
				id_onCreateInputConnection_Landroid_view_inputmethod_EditorInfo_ = JNIEnv.GetMethodID (class_ref, "onCreateInputConnection", "(Landroid/view/inputmethod/EditorInfo;)Lorg/chromium/content/browser/input/ChromiumBaseInputConnection;");
			JValue* __args = stackalloc JValue [1];
			// The EditorInfo is passed by handle, so the Java method receives the caller's object
			// itself.
			__args [0] = new JValue (outAttrs);
			global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection __rm;
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (JNIEnv.CallObjectMethod  (Handle, id_onCreateInputConnection_Landroid_view_inputmethod_EditorInfo_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.IChromiumBaseInputConnection> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreateInputConnection", "(Landroid/view/inputmethod/EditorInfo;)Lorg/chromium/content/browser/input/ChromiumBaseInputConnection;"), __args), JniHandleOwnership.TransferLocalRef);
			// GetObject with TransferLocalRef has already released the Java reference by the time
			// the peer is returned.
			return __rm;
		}

		static Delegate cb_onKeyboardConfigurationChanged_Landroid_content_res_Configuration_;

		static Delegate GetOnKeyboardConfigurationChanged_Landroid_content_res_Configuration_Handler ()
		{
			if (cb_onKeyboardConfigurationChanged_Landroid_content_res_Configuration_ == null)
				cb_onKeyboardConfigurationChanged_Landroid_content_res_Configuration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>)n_OnKeyboardConfigurationChanged_Landroid_content_res_Configuration_);
			return cb_onKeyboardConfigurationChanged_Landroid_content_res_Configuration_;
		}

		static void n_OnKeyboardConfigurationChanged_Landroid_content_res_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newConfig)
		{
			global::Org.Chromium.Content.Browser.Input.ImeAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ImeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Configuration is converted to its managed peer without ownership and then
			// forwarded.
			global::Android.Content.Res.Configuration p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Res.Configuration> (native_newConfig, JniHandleOwnership.DoNotTransfer);
			__this.OnKeyboardConfigurationChanged (p0);
		}

		static IntPtr id_onKeyboardConfigurationChanged_Landroid_content_res_Configuration_;
		[Register ("onKeyboardConfigurationChanged", "(Landroid/content/res/Configuration;)V", "GetOnKeyboardConfigurationChanged_Landroid_content_res_Configuration_Handler")]
		public virtual unsafe void OnKeyboardConfigurationChanged (global::Android.Content.Res.Configuration newConfig)
		{
			if (id_onKeyboardConfigurationChanged_Landroid_content_res_Configuration_ == IntPtr.Zero)
				id_onKeyboardConfigurationChanged_Landroid_content_res_Configuration_ = JNIEnv.GetMethodID (class_ref, "onKeyboardConfigurationChanged", "(Landroid/content/res/Configuration;)V");
			JValue* __args = stackalloc JValue [1];
			// newConfig travels in one object slot, matching
			// (Landroid/content/res/Configuration;)V.
			__args [0] = new JValue (newConfig);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onKeyboardConfigurationChanged_Landroid_content_res_Configuration_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onKeyboardConfigurationChanged", "(Landroid/content/res/Configuration;)V"), __args);
		}

		static Delegate cb_onRequestCursorUpdates_I;

		static Delegate GetOnRequestCursorUpdates_IHandler ()
		{
			if (cb_onRequestCursorUpdates_I == null)
				cb_onRequestCursorUpdates_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>)n_OnRequestCursorUpdates_I);
			return cb_onRequestCursorUpdates_I;
		}

		/// <summary>
		/// cursorUpdateMode is passed as a raw int; the managed side does not interpret its bits.
		/// </summary>
		static bool n_OnRequestCursorUpdates_I (IntPtr jnienv, IntPtr native__this, int cursorUpdateMode)
		{
			global::Org.Chromium.Content.Browser.Input.ImeAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ImeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnRequestCursorUpdates (cursorUpdateMode);
		}

		static IntPtr id_onRequestCursorUpdates_I;
		[Register ("onRequestCursorUpdates", "(I)Z", "GetOnRequestCursorUpdates_IHandler")]
		public virtual unsafe bool OnRequestCursorUpdates (int cursorUpdateMode)
		{
			if (id_onRequestCursorUpdates_I == IntPtr.Zero)
				id_onRequestCursorUpdates_I = JNIEnv.GetMethodID (class_ref, "onRequestCursorUpdates", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			// One int slot carries the mode, and the (I)Z signature makes the result a boolean.
			__args [0] = new JValue (cursorUpdateMode);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_onRequestCursorUpdates_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestCursorUpdates", "(I)Z"), __args);
		}

		static Delegate cb_onUpdateFrameInfo_Lorg_chromium_content_browser_RenderCoordinates_ZZFFF;

		static Delegate GetOnUpdateFrameInfo_Lorg_chromium_content_browser_RenderCoordinates_ZZFFFHandler ()
		{
			if (cb_onUpdateFrameInfo_Lorg_chromium_content_browser_RenderCoordinates_ZZFFF == null)
				cb_onUpdateFrameInfo_Lorg_chromium_content_browser_RenderCoordinates_ZZFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool, float, float, float>)n_OnUpdateFrameInfo_Lorg_chromium_content_browser_RenderCoordinates_ZZFFF);
			return cb_onUpdateFrameInfo_Lorg_chromium_content_browser_RenderCoordinates_ZZFFF;
		}

		static void n_OnUpdateFrameInfo_Lorg_chromium_content_browser_RenderCoordinates_ZZFFF (IntPtr jnienv, IntPtr native__this, IntPtr native_renderCoordinates, bool hasInsertionMarker, bool isInsertionMarkerVisible, float insertionMarkerHorizontal, float insertionMarkerTop, float insertionMarkerBottom)
		{
			global::Org.Chromium.Content.Browser.Input.ImeAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ImeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only the object argument needs a peer lookup; the bools and floats arrive as
			// primitive JNI values.
			global::Org.Chromium.Content.Browser.RenderCoordinates p0 = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (native_renderCoordinates, JniHandleOwnership.DoNotTransfer);
			__this.OnUpdateFrameInfo (p0, hasInsertionMarker, isInsertionMarkerVisible, insertionMarkerHorizontal, insertionMarkerTop, insertionMarkerBottom);
		}

		static IntPtr id_onUpdateFrameInfo_Lorg_chromium_content_browser_RenderCoordinates_ZZFFF;
		[Register ("onUpdateFrameInfo", "(Lorg/chromium/content/browser/RenderCoordinates;ZZFFF)V", "GetOnUpdateFrameInfo_Lorg_chromium_content_browser_RenderCoordinates_ZZFFFHandler")]
		public virtual unsafe void OnUpdateFrameInfo (global::Org.Chromium.Content.Browser.RenderCoordinates renderCoordinates, bool hasInsertionMarker, bool isInsertionMarkerVisible, float insertionMarkerHorizontal, float insertionMarkerTop, float insertionMarkerBottom)
		{
			if (id_onUpdateFrameInfo_Lorg_chromium_content_browser_RenderCoordinates_ZZFFF == IntPtr.Zero)
				id_onUpdateFrameInfo_Lorg_chromium_content_browser_RenderCoordinates_ZZFFF = JNIEnv.GetMethodID (class_ref, "onUpdateFrameInfo", "(Lorg/chromium/content/browser/RenderCoordinates;ZZFFF)V");
			// Six slots traced from the signature: slot 0 is the RenderCoordinates object, slots 1
			// and 2 are the two booleans (Z Z), and slots 3 to 5 are the three floats (F F F).
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (renderCoordinates);
			__args [1] = new JValue (hasInsertionMarker);
			__args [2] = new JValue (isInsertionMarkerVisible);
			__args [3] = new JValue (insertionMarkerHorizontal);
			__args [4] = new JValue (insertionMarkerTop);
			__args [5] = new JValue (insertionMarkerBottom);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onUpdateFrameInfo_Lorg_chromium_content_browser_RenderCoordinates_ZZFFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUpdateFrameInfo", "(Lorg/chromium/content/browser/RenderCoordinates;ZZFFF)V"), __args);
		}

		static Delegate cb_onViewAttachedToWindow;

		static Delegate GetOnViewAttachedToWindowHandler ()
		{
			if (cb_onViewAttachedToWindow == null)
				cb_onViewAttachedToWindow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>)n_OnViewAttachedToWindow);
			return cb_onViewAttachedToWindow;
		}

		static void n_OnViewAttachedToWindow (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.ImeAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ImeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java-to-managed forwarding with no arguments; a managed override runs with the Java
			// caller still on the stack.
			__this.OnViewAttachedToWindow ();
		}

		static IntPtr id_onViewAttachedToWindow;
		[Register ("onViewAttachedToWindow", "()V", "GetOnViewAttachedToWindowHandler")]
		public virtual void OnViewAttachedToWindow ()
		{
			if (id_onViewAttachedToWindow == IntPtr.Zero)
				id_onViewAttachedToWindow = JNIEnv.GetMethodID (class_ref, "onViewAttachedToWindow", "()V");
			// With no arguments, this member comes down to the threshold test and a void call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onViewAttachedToWindow);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onViewAttachedToWindow", "()V"));
		}

		static Delegate cb_onViewDetachedFromWindow;

		static Delegate GetOnViewDetachedFromWindowHandler ()
		{
			if (cb_onViewDetachedFromWindow == null)
				cb_onViewDetachedFromWindow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>)n_OnViewDetachedFromWindow);
			return cb_onViewDetachedFromWindow;
		}

		static void n_OnViewDetachedFromWindow (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.ImeAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ImeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Mirror of the attach callback above; it resolves the peer and forwards the call with
			// no arguments.
			__this.OnViewDetachedFromWindow ();
		}

		static IntPtr id_onViewDetachedFromWindow;
		[Register ("onViewDetachedFromWindow", "()V", "GetOnViewDetachedFromWindowHandler")]
		public virtual void OnViewDetachedFromWindow ()
		{
			if (id_onViewDetachedFromWindow == IntPtr.Zero)
				id_onViewDetachedFromWindow = JNIEnv.GetMethodID (class_ref, "onViewDetachedFromWindow", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onViewDetachedFromWindow);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onViewDetachedFromWindow", "()V"));
		}

		static Delegate cb_onViewFocusChanged_Z;

		static Delegate GetOnViewFocusChanged_ZHandler ()
		{
			if (cb_onViewFocusChanged_Z == null)
				cb_onViewFocusChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>)n_OnViewFocusChanged_Z);
			return cb_onViewFocusChanged_Z;
		}

		static void n_OnViewFocusChanged_Z (IntPtr jnienv, IntPtr native__this, bool gainFocus)
		{
			global::Org.Chromium.Content.Browser.Input.ImeAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ImeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// gainFocus crosses as a JNI boolean in both directions, so no conversion is needed.
			__this.OnViewFocusChanged (gainFocus);
		}

		static IntPtr id_onViewFocusChanged_Z;
		[Register ("onViewFocusChanged", "(Z)V", "GetOnViewFocusChanged_ZHandler")]
		public virtual unsafe void OnViewFocusChanged (bool gainFocus)
		{
			if (id_onViewFocusChanged_Z == IntPtr.Zero)
				id_onViewFocusChanged_Z = JNIEnv.GetMethodID (class_ref, "onViewFocusChanged", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// One boolean slot, matching (Z)V.
			__args [0] = new JValue (gainFocus);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onViewFocusChanged_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onViewFocusChanged", "(Z)V"), __args);
		}

		static Delegate cb_onWindowFocusChanged_Z;

		static Delegate GetOnWindowFocusChanged_ZHandler ()
		{
			if (cb_onWindowFocusChanged_Z == null)
				cb_onWindowFocusChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>)n_OnWindowFocusChanged_Z);
			return cb_onWindowFocusChanged_Z;
		}

		static void n_OnWindowFocusChanged_Z (IntPtr jnienv, IntPtr native__this, bool gainFocus)
		{
			global::Org.Chromium.Content.Browser.Input.ImeAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ImeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same shape as the view focus callback, with a boolean argument and no result.
			__this.OnWindowFocusChanged (gainFocus);
		}

		static IntPtr id_onWindowFocusChanged_Z;
		[Register ("onWindowFocusChanged", "(Z)V", "GetOnWindowFocusChanged_ZHandler")]
		public virtual unsafe void OnWindowFocusChanged (bool gainFocus)
		{
			if (id_onWindowFocusChanged_Z == IntPtr.Zero)
				id_onWindowFocusChanged_Z = JNIEnv.GetMethodID (class_ref, "onWindowFocusChanged", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (gainFocus);
			// The threshold check sends a subclass's base call straight to ImeAdapter's Java
			// method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onWindowFocusChanged_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onWindowFocusChanged", "(Z)V"), __args);
		}

		static Delegate cb_resetAndHideKeyboard;

		static Delegate GetResetAndHideKeyboardHandler ()
		{
			if (cb_resetAndHideKeyboard == null)
				cb_resetAndHideKeyboard = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>)n_ResetAndHideKeyboard);
			return cb_resetAndHideKeyboard;
		}

		static void n_ResetAndHideKeyboard (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.ImeAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ImeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java-to-managed forwarding with no arguments or result.
			__this.ResetAndHideKeyboard ();
		}

		static IntPtr id_resetAndHideKeyboard;
		[Register ("resetAndHideKeyboard", "()V", "GetResetAndHideKeyboardHandler")]
		public virtual void ResetAndHideKeyboard ()
		{
			if (id_resetAndHideKeyboard == IntPtr.Zero)
				id_resetAndHideKeyboard = JNIEnv.GetMethodID (class_ref, "resetAndHideKeyboard", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_resetAndHideKeyboard);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetAndHideKeyboard", "()V"));
		}

		static Delegate cb_sendSyntheticKeyPress_II;

		static Delegate GetSendSyntheticKeyPress_IIHandler ()
		{
			if (cb_sendSyntheticKeyPress_II == null)
				cb_sendSyntheticKeyPress_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>)n_SendSyntheticKeyPress_II);
			return cb_sendSyntheticKeyPress_II;
		}

		static void n_SendSyntheticKeyPress_II (IntPtr jnienv, IntPtr native__this, int keyCode, int flags)
		{
			global::Org.Chromium.Content.Browser.Input.ImeAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ImeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendSyntheticKeyPress (keyCode, flags);
		}

		static IntPtr id_sendSyntheticKeyPress_II;
		/// <summary>
		/// Protected on the managed side, so managed code outside the type hierarchy cannot call
		/// it; Java still reaches managed overrides through the connector.
		/// </summary>
		[Register ("sendSyntheticKeyPress", "(II)V", "GetSendSyntheticKeyPress_IIHandler")]
		protected virtual unsafe void SendSyntheticKeyPress (int keyCode, int flags)
		{
			if (id_sendSyntheticKeyPress_II == IntPtr.Zero)
				id_sendSyntheticKeyPress_II = JNIEnv.GetMethodID (class_ref, "sendSyntheticKeyPress", "(II)V");
			// keyCode goes in slot 0 and flags in slot 1, matching (II)V; both pass as plain ints
			// with no checks here.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (keyCode);
			__args [1] = new JValue (flags);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_sendSyntheticKeyPress_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendSyntheticKeyPress", "(II)V"), __args);
		}

		static Delegate cb_setInputMethodManagerWrapperForTest_Lorg_chromium_content_browser_input_InputMethodManagerWrapper_;

		static Delegate GetSetInputMethodManagerWrapperForTest_Lorg_chromium_content_browser_input_InputMethodManagerWrapper_Handler ()
		{
			if (cb_setInputMethodManagerWrapperForTest_Lorg_chromium_content_browser_input_InputMethodManagerWrapper_ == null)
				cb_setInputMethodManagerWrapperForTest_Lorg_chromium_content_browser_input_InputMethodManagerWrapper_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>)n_SetInputMethodManagerWrapperForTest_Lorg_chromium_content_browser_input_InputMethodManagerWrapper_);
			return cb_setInputMethodManagerWrapperForTest_Lorg_chromium_content_browser_input_InputMethodManagerWrapper_;
		}

		static void n_SetInputMethodManagerWrapperForTest_Lorg_chromium_content_browser_input_InputMethodManagerWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_immw)
		{
			global::Org.Chromium.Content.Browser.Input.ImeAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ImeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The wrapper argument is wrapped without ownership before it is forwarded to the
			// managed implementation.
			global::Org.Chromium.Content.Browser.Input.InputMethodManagerWrapper p0 = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.InputMethodManagerWrapper> (native_immw, JniHandleOwnership.DoNotTransfer);
			__this.SetInputMethodManagerWrapperForTest (p0);
		}

		static IntPtr id_setInputMethodManagerWrapperForTest_Lorg_chromium_content_browser_input_InputMethodManagerWrapper_;
		[Register ("setInputMethodManagerWrapperForTest", "(Lorg/chromium/content/browser/input/InputMethodManagerWrapper;)V", "GetSetInputMethodManagerWrapperForTest_Lorg_chromium_content_browser_input_InputMethodManagerWrapper_Handler")]
		public virtual unsafe void SetInputMethodManagerWrapperForTest (global::Org.Chromium.Content.Browser.Input.InputMethodManagerWrapper immw)
		{
			if (id_setInputMethodManagerWrapperForTest_Lorg_chromium_content_browser_input_InputMethodManagerWrapper_ == IntPtr.Zero)
				id_setInputMethodManagerWrapperForTest_Lorg_chromium_content_browser_input_InputMethodManagerWrapper_ = JNIEnv.GetMethodID (class_ref, "setInputMethodManagerWrapperForTest", "(Lorg/chromium/content/browser/input/InputMethodManagerWrapper;)V");
			JValue* __args = stackalloc JValue [1];
			// immw is passed by its handle in a single object slot.
			__args [0] = new JValue (immw);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setInputMethodManagerWrapperForTest_Lorg_chromium_content_browser_input_InputMethodManagerWrapper_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInputMethodManagerWrapperForTest", "(Lorg/chromium/content/browser/input/InputMethodManagerWrapper;)V"), __args);
		}

		static Delegate cb_updateKeyboardVisibility_IIZ;

		static Delegate GetUpdateKeyboardVisibility_IIZHandler ()
		{
			if (cb_updateKeyboardVisibility_IIZ == null)
				cb_updateKeyboardVisibility_IIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, bool>)n_UpdateKeyboardVisibility_IIZ);
			return cb_updateKeyboardVisibility_IIZ;
		}

		static void n_UpdateKeyboardVisibility_IIZ (IntPtr jnienv, IntPtr native__this, int textInputType, int textInputFlags, bool showIfNeeded)
		{
			global::Org.Chromium.Content.Browser.Input.ImeAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ImeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The two ints and the boolean pass straight through; none of them needs a peer
			// lookup.
			__this.UpdateKeyboardVisibility (textInputType, textInputFlags, showIfNeeded);
		}

		static IntPtr id_updateKeyboardVisibility_IIZ;
		[Register ("updateKeyboardVisibility", "(IIZ)V", "GetUpdateKeyboardVisibility_IIZHandler")]
		public virtual unsafe void UpdateKeyboardVisibility (int textInputType, int textInputFlags, bool showIfNeeded)
		{
			if (id_updateKeyboardVisibility_IIZ == IntPtr.Zero)
				id_updateKeyboardVisibility_IIZ = JNIEnv.GetMethodID (class_ref, "updateKeyboardVisibility", "(IIZ)V");
			// Per (IIZ)V, slots 0 and 1 carry textInputType and textInputFlags, and slot 2 carries
			// showIfNeeded.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (textInputType);
			__args [1] = new JValue (textInputFlags);
			__args [2] = new JValue (showIfNeeded);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateKeyboardVisibility_IIZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateKeyboardVisibility", "(IIZ)V"), __args);
		}

		static Delegate cb_updateState_Ljava_lang_String_IIIIZ;

		static Delegate GetUpdateState_Ljava_lang_String_IIIIZHandler ()
		{
			if (cb_updateState_Ljava_lang_String_IIIIZ == null)
				cb_updateState_Ljava_lang_String_IIIIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, bool>)n_UpdateState_Ljava_lang_String_IIIIZ);
			return cb_updateState_Ljava_lang_String_IIIIZ;
		}

		static void n_UpdateState_Ljava_lang_String_IIIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_text, int selectionStart, int selectionEnd, int compositionStart, int compositionEnd, bool isNonImeChange)
		{
			global::Org.Chromium.Content.Browser.Input.ImeAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.ImeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string reference belongs to the caller, so GetString converts it into a
			// managed string with DoNotTransfer and leaves the reference for Java to release.
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			__this.UpdateState (text, selectionStart, selectionEnd, compositionStart, compositionEnd, isNonImeChange);
		}

		static IntPtr id_updateState_Ljava_lang_String_IIIIZ;
		[Register ("updateState", "(Ljava/lang/String;IIIIZ)V", "GetUpdateState_Ljava_lang_String_IIIIZHandler")]
		public virtual unsafe void UpdateState (string text, int selectionStart, int selectionEnd, int compositionStart, int compositionEnd, bool isNonImeChange)
		{
			if (id_updateState_Ljava_lang_String_IIIIZ == IntPtr.Zero)
				id_updateState_Ljava_lang_String_IIIIZ = JNIEnv.GetMethodID (class_ref, "updateState", "(Ljava/lang/String;IIIIZ)V");
			// NewString creates a local reference to a new Java string holding text; this method
			// owns that reference and must free it.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				// Six slots per (Ljava/lang/String;IIIIZ)V: the string in slot 0, selectionStart,
				// selectionEnd, compositionStart and compositionEnd in slots 1 to 4, and
				// isNonImeChange in slot 5.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_text);
				__args [1] = new JValue (selectionStart);
				__args [2] = new JValue (selectionEnd);
				__args [3] = new JValue (compositionStart);
				__args [4] = new JValue (compositionEnd);
				__args [5] = new JValue (isNonImeChange);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateState_Ljava_lang_String_IIIIZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateState", "(Ljava/lang/String;IIIIZ)V"), __args);
			} finally {
				// Runs even when the Java call throws, so repeated calls do not pile up string
				// references in the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

	}
}
