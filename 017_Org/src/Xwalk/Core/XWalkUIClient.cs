/*
 * Exposes a Java UI-callback class to managed code over JNI, in both directions. A managed call to
 * any public virtual method looks up a cached Java method ID, packs its arguments into a
 * stack-allocated JValue array and invokes the Java method. The call is virtual when the object's
 * runtime type is exactly XWalkUIClient, and non-virtual on the Java base class when it is a
 * managed subclass. Calls from Java come in through the static n_ methods, which the handler
 * getters named in each Register attribute supply to the runtime; these wrap the raw JNI
 * references and call the managed virtual method, so overrides see the event. The nested sealed
 * classes wrap four Java enums, each with its own class handle and lazily cached field and method
 * IDs.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using System;
using System.Text;

using Org.Xwalk.Core;

namespace Org.Xwalk.Core {
	/// <summary>
	/// Binds this managed type to the Java class named here. DoNotGenerateAcw tells the
	/// Xamarin.Android build to emit no Java wrapper for this type itself, because the Java class
	/// already exists. Managed subclasses still get their own Java peers, and those peers are what
	/// route overridden callbacks back into the n_ methods below.
	/// </summary>
	[Register ("org/xwalk/core/XWalkUIClient", DoNotGenerateAcw = true)]
	public class XWalkUIClient : Java.Lang.Object {

		/// <summary>
		/// Holds the JNI class reference once it has been found. It starts at IntPtr.Zero and is
		/// filled by the first read of class_ref, which passes it by ref so the lookup is done once
		/// per process rather than on every call.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup and constructor call in the outer class resolves against this
		/// handle. The nested enum classes declare their own class_ref with the same name, which
		/// hides this one inside their bodies, so their field lookups target the enum class and not
		/// this class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass receives the field by reference. While the field is still zero it
				// performs the lookup and stores the result; after that it returns the stored
				// handle, so every later access costs only a field read.
				return JNIEnv.FindClass ("org/xwalk/core/XWalkUIClient", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime compares against this class when it has to pick a dispatch mode. Each
		/// wrapper below passes it to the non-virtual JNI call so that the Java implementation in
		/// this exact class runs, whatever Java subclass the object really is.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every wrapper method. Equality means the object is a plain
		/// XWalkUIClient with no managed overrides, so ordinary virtual dispatch through Java is
		/// used. Inequality means a managed subclass, and the wrappers switch to non-virtual calls.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (XWalkUIClient); }
		}

		/// <summary>
		/// Used by the runtime when Java hands over an existing object that has no managed peer
		/// yet, for example the receiver in an n_ callback. The transfer argument says whether this
		/// wrapper takes over the JNI reference or only borrows it; no Java constructor runs here.
		/// </summary>
		protected XWalkUIClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached constructor ID for the (XWalkView) signature. It is filled on first construction
		/// of a plain XWalkUIClient only; the subclass path never reads or writes it, because that
		/// path names the class through GetType() instead.
		/// </summary>
		static IntPtr id_ctor_Lorg_xwalk_core_XWalkView_;

		/// <summary>
		/// Maps this constructor to the Java &lt;init&gt; with descriptor
		/// (Lorg/xwalk/core/XWalkView;)V, meaning one XWalkView argument and a void return. The
		/// base call deliberately starts with no handle, so the body decides which Java object to
		/// create.
		/// </summary>
		[Register (".ctor", "(Lorg/xwalk/core/XWalkView;)V", "")]
		public unsafe XWalkUIClient (XWalkView view) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object already exists and is bound to this
			// wrapper, for example when the Java peer of a subclass was constructed first and the
			// runtime is now building its managed half. Creating a second Java instance in that
			// case would leave the wrapper attached to the wrong object, so the constructor
			// returns.
			if (Handle != IntPtr.Zero)
				return;

			// One slot, matching the single parameter in the descriptor. JValue wraps the view as
			// its JNI object reference, and the stack memory lives only until the constructor
			// returns, which is long enough because both creation calls consume it synchronously.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (view);
			// For a managed subclass the Java object must be an instance of that subclass's own
			// Java peer, so its overridden callbacks are routed back to managed code. The runtime
			// maps GetType() to that peer class; creating the base class here would lose every
			// override.
			if (GetType () != typeof (XWalkUIClient)) {
				// StartCreateInstance allocates the Java object and returns a local reference.
				// TransferLocalRef lets SetHandle take ownership and turn it into the wrapper's
				// own reference, so the local reference is not leaked. FinishCreateInstance then
				// runs the Java constructor with the same descriptor and arguments.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lorg/xwalk/core/XWalkView;)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/xwalk/core/XWalkView;)V", args);
				return;
			}

			// Lazy cache of the constructor ID. Concurrent first calls may both perform the
			// lookup, but they store the same ID for the same class and descriptor, so whichever
			// write lands last leaves the cache valid.
			if (id_ctor_Lorg_xwalk_core_XWalkView_ == IntPtr.Zero)
				id_ctor_Lorg_xwalk_core_XWalkView_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/xwalk/core/XWalkView;)V");
			// Same two-step sequence as the subclass branch, but against class_ref with the cached
			// constructor ID. The handle is bound to this wrapper before the Java constructor
			// runs, so any callback the constructor triggers can already find its managed peer.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_xwalk_core_XWalkView_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_xwalk_core_XWalkView_, args);
		}

		/// <summary>
		/// Cached delegate for the getBridge callback. It is created once and kept in a static
		/// field, so the delegate handed to native code is never collected while Java may still
		/// call it.
		/// </summary>
		static Delegate cb_getBridge;
		/// <summary>
		/// Named as the third argument of the Register attribute on Bridge. The runtime calls it
		/// when a managed subclass overriding Bridge is registered, and
		/// JNINativeWrapper.CreateDelegate wraps n_GetBridge so that managed exceptions are handled
		/// at the boundary instead of unwinding into Java frames.
		/// </summary>
		static Delegate GetGetBridgeHandler ()
		{
			if (cb_getBridge == null)
				cb_getBridge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBridge);
			return cb_getBridge;
		}

		/// <summary>
		/// Entry point from Java. native__this is the Java receiver; GetObject finds or creates its
		/// managed wrapper without taking ownership, because the reference belongs to the JNI call
		/// frame and is released when the native call returns.
		/// </summary>
		static IntPtr n_GetBridge (IntPtr jnienv, IntPtr native__this)
		{
			XWalkUIClient __this = Java.Lang.Object.GetObject<XWalkUIClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects a reference it owns for the return value. ToLocalJniHandle produces a
			// fresh local reference to the object's Java side, which the JVM releases with the
			// call frame, so the managed wrapper keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.Bridge);
		}

		/// <summary>
		/// Method ID for getBridge on class_ref. It is used only on the virtual path; the
		/// non-virtual path looks its ID up again on ThresholdClass on every call.
		/// </summary>
		static IntPtr id_getBridge;
		/// <summary>
		/// Protected virtual and registered as getBridge, so Java calls to getBridge on a managed
		/// subclass reach an override of this property through n_GetBridge. The return type is
		/// plain Java.Lang.Object; callers must cast or convert it themselves.
		/// </summary>
		protected virtual Java.Lang.Object Bridge {
			[Register ("getBridge", "()Ljava/lang/Object;", "GetGetBridgeHandler")]
			get {
				// Fills the cache on first use. Descriptor ()Ljava/lang/Object; means no arguments
				// and a java.lang.Object result.
				if (id_getBridge == IntPtr.Zero)
					id_getBridge = JNIEnv.GetMethodID (class_ref, "getBridge", "()Ljava/lang/Object;");
				// Exact-type case: a virtual JNI call lets Java pick the implementation. The
				// returned local reference is handed to GetObject with TransferLocalRef, so the
				// wrapper owns it and no reference leaks; a null Java result becomes a null
				// managed value.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getBridge), JniHandleOwnership.TransferLocalRef);
				// Subclass case: the managed override may have called base.Bridge. A virtual call
				// would go back through the Java peer into n_GetBridge and the override again,
				// recursing without end, so the Java body defined on ThresholdClass is called
				// directly.
				return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBridge", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the console-message callback. The long suffix spells out the JNI
		/// parameter types so that each overload of a callback gets its own distinct cache field.
		/// </summary>
		static Delegate cb_onConsoleMessage_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ILjava_lang_String_Lorg_xwalk_core_XWalkUIClient_ConsoleMessageType_;
		/// <summary>
		/// Handler getter named in the Register attribute of OnConsoleMessage. The Func type lists
		/// JNIEnv, receiver, view, message, line number, source ID and message type, then the bool
		/// result, matching the descriptor's five parameters plus the two fixed JNI slots.
		/// </summary>
		static Delegate GetOnConsoleMessage_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ILjava_lang_String_Lorg_xwalk_core_XWalkUIClient_ConsoleMessageType_Handler ()
		{
			if (cb_onConsoleMessage_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ILjava_lang_String_Lorg_xwalk_core_XWalkUIClient_ConsoleMessageType_ == null)
				cb_onConsoleMessage_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ILjava_lang_String_Lorg_xwalk_core_XWalkUIClient_ConsoleMessageType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, bool>) n_OnConsoleMessage_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ILjava_lang_String_Lorg_xwalk_core_XWalkUIClient_ConsoleMessageType_);
			return cb_onConsoleMessage_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ILjava_lang_String_Lorg_xwalk_core_XWalkUIClient_ConsoleMessageType_;
		}

		/// <summary>
		/// Called from Java with raw references. The int line number arrives as a plain value
		/// because JNI passes primitives directly; only the object parameters need to be wrapped.
		/// </summary>
		static bool n_OnConsoleMessage_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ILjava_lang_String_Lorg_xwalk_core_XWalkUIClient_ConsoleMessageType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_message, int lineNumber, IntPtr native_sourceId, IntPtr native_messageType)
		{
			XWalkUIClient __this = Java.Lang.Object.GetObject<XWalkUIClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			XWalkView view = Java.Lang.Object.GetObject<XWalkView> (native_view, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string without deleting the caller's
			// reference, so the JNI frame stays in charge of it. The source ID is copied the same
			// way on the next line.
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			string sourceId = JNIEnv.GetString (native_sourceId, JniHandleOwnership.DoNotTransfer);
			// The Java enum constant becomes a ConsoleMessageType wrapper, giving the managed
			// handler comparable values such as ConsoleMessageType.Error.
			XWalkUIClient.ConsoleMessageType messageType = Java.Lang.Object.GetObject<XWalkUIClient.ConsoleMessageType> (native_messageType, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the managed virtual method, so a subclass override runs. If the
			// override calls base, control returns to Java through the non-virtual branch of the
			// wrapper below.
			return __this.OnConsoleMessage (view, message, lineNumber, sourceId, messageType);
		}

		/// <summary>
		/// Method ID cache for the virtual path of OnConsoleMessage.
		/// </summary>
		static IntPtr id_onConsoleMessage_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ILjava_lang_String_Lorg_xwalk_core_XWalkUIClient_ConsoleMessageType_;

		/// <summary>
		/// The descriptor reads: XWalkView, String, int (I), String, ConsoleMessageType, returning
		/// boolean (Z). The argument order in the args array below must follow this sequence
		/// exactly, because JNI reads the JValues by position.
		/// </summary>
		[Register ("onConsoleMessage", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;ILjava/lang/String;Lorg/xwalk/core/XWalkUIClient$ConsoleMessageType;)Z", "GetOnConsoleMessage_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ILjava_lang_String_Lorg_xwalk_core_XWalkUIClient_ConsoleMessageType_Handler")]
		public virtual unsafe bool OnConsoleMessage (XWalkView view, string message, int lineNumber, string sourceId, Org.Xwalk.Core.XWalkUIClient.ConsoleMessageType messageType)
		{
			// Looks the ID up against class_ref and stores it, so only the first call on the exact
			// type pays for the lookup.
			if (id_onConsoleMessage_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ILjava_lang_String_Lorg_xwalk_core_XWalkUIClient_ConsoleMessageType_ == IntPtr.Zero)
				id_onConsoleMessage_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ILjava_lang_String_Lorg_xwalk_core_XWalkUIClient_ConsoleMessageType_ = JNIEnv.GetMethodID (class_ref, "onConsoleMessage", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;ILjava/lang/String;Lorg/xwalk/core/XWalkUIClient$ConsoleMessageType;)Z");
			// Both managed strings become new Java strings held as local references before the try
			// block. They are released in finally, whichever dispatch branch runs and even if the
			// Java method throws.
			IntPtr native_message = JNIEnv.NewString (message);
			IntPtr native_sourceId = JNIEnv.NewString (sourceId);
			try {
				// Five slots for the five Java parameters. The view and messageType wrappers
				// convert to their JNI handles, lineNumber goes in as an int, and the strings go
				// in as the local references just created.
				JValue* args = stackalloc JValue [5];
				args [0] = new JValue (view);
				args [1] = new JValue (native_message);
				// Primitive slot: with lineNumber 42 the Java side receives the int 42 directly,
				// with no reference to manage.
				args [2] = new JValue (lineNumber);
				args [3] = new JValue (native_sourceId);
				args [4] = new JValue (messageType);
				// Virtual when the runtime type is exactly XWalkUIClient, so a Java subclass
				// implementation, if any, still runs. A managed subclass takes the non-virtual
				// branch, which reaches the Java base body for the base.OnConsoleMessage call
				// without re-entering the override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_onConsoleMessage_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ILjava_lang_String_Lorg_xwalk_core_XWalkUIClient_ConsoleMessageType_, args);
				// The non-virtual branch looks up the method ID on ThresholdClass on every call,
				// because the cached field belongs to the virtual path. Its boolean result is
				// returned unchanged.
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onConsoleMessage", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;ILjava/lang/String;Lorg/xwalk/core/XWalkUIClient$ConsoleMessageType;)Z"), args);
			} finally {
				// Local references are limited per JNI frame; freeing them here keeps repeated
				// calls from managed loops from using up that limit.
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_sourceId);
			}
		}

		/// <summary>
		/// Cached delegate for the window-request callback. Like every cb_ field it is created once
		/// and then reused for each registration.
		/// </summary>
		static Delegate cb_onCreateWindowRequested_Lorg_xwalk_core_XWalkView_Lorg_xwalk_core_XWalkUIClient_InitiateBy_Landroid_webkit_ValueCallback_;
		/// <summary>
		/// Handler getter for OnCreateWindowRequested. The Func has five IntPtr inputs and a bool
		/// result: two fixed JNI slots and three object parameters, none of them primitive.
		/// </summary>
		static Delegate GetOnCreateWindowRequested_Lorg_xwalk_core_XWalkView_Lorg_xwalk_core_XWalkUIClient_InitiateBy_Landroid_webkit_ValueCallback_Handler ()
		{
			if (cb_onCreateWindowRequested_Lorg_xwalk_core_XWalkView_Lorg_xwalk_core_XWalkUIClient_InitiateBy_Landroid_webkit_ValueCallback_ == null)
				cb_onCreateWindowRequested_Lorg_xwalk_core_XWalkView_Lorg_xwalk_core_XWalkUIClient_InitiateBy_Landroid_webkit_ValueCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnCreateWindowRequested_Lorg_xwalk_core_XWalkView_Lorg_xwalk_core_XWalkUIClient_InitiateBy_Landroid_webkit_ValueCallback_);
			return cb_onCreateWindowRequested_Lorg_xwalk_core_XWalkView_Lorg_xwalk_core_XWalkUIClient_InitiateBy_Landroid_webkit_ValueCallback_;
		}

		/// <summary>
		/// Wraps the view, the initiator enum constant and the ValueCallback, borrowing each
		/// reference from the JNI frame, then forwards them to the virtual method and returns its
		/// answer to Java.
		/// </summary>
		static bool n_OnCreateWindowRequested_Lorg_xwalk_core_XWalkView_Lorg_xwalk_core_XWalkUIClient_InitiateBy_Landroid_webkit_ValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_initiator, IntPtr native__callback)
		{
			XWalkUIClient __this = Java.Lang.Object.GetObject<XWalkUIClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			XWalkView view = Java.Lang.Object.GetObject<XWalkView> (native_view, JniHandleOwnership.DoNotTransfer);
			XWalkUIClient.InitiateBy initiator = Java.Lang.Object.GetObject<XWalkUIClient.InitiateBy> (native_initiator, JniHandleOwnership.DoNotTransfer);
			// The android.webkit.ValueCallback argument is seen through its managed interface
			// IValueCallback. GetObject finds or builds a wrapper that forwards calls to the Java
			// object, so a handler can complete the request through it.
			IValueCallback callback = Java.Lang.Object.GetObject<IValueCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			return __this.OnCreateWindowRequested (view, initiator, callback);
		}

		/// <summary>
		/// Method ID cache for the virtual path of OnCreateWindowRequested.
		/// </summary>
		static IntPtr id_onCreateWindowRequested_Lorg_xwalk_core_XWalkView_Lorg_xwalk_core_XWalkUIClient_InitiateBy_Landroid_webkit_ValueCallback_;

		/// <summary>
		/// Descriptor: XWalkView, the nested InitiateBy enum (written with $ as a JNI inner-class
		/// name), and android.webkit.ValueCallback, returning boolean.
		/// </summary>
		[Register ("onCreateWindowRequested", "(Lorg/xwalk/core/XWalkView;Lorg/xwalk/core/XWalkUIClient$InitiateBy;Landroid/webkit/ValueCallback;)Z", "GetOnCreateWindowRequested_Lorg_xwalk_core_XWalkView_Lorg_xwalk_core_XWalkUIClient_InitiateBy_Landroid_webkit_ValueCallback_Handler")]
		public virtual unsafe bool OnCreateWindowRequested (XWalkView view, Org.Xwalk.Core.XWalkUIClient.InitiateBy initiator, IValueCallback callback)
		{
			if (id_onCreateWindowRequested_Lorg_xwalk_core_XWalkView_Lorg_xwalk_core_XWalkUIClient_InitiateBy_Landroid_webkit_ValueCallback_ == IntPtr.Zero)
				id_onCreateWindowRequested_Lorg_xwalk_core_XWalkView_Lorg_xwalk_core_XWalkUIClient_InitiateBy_Landroid_webkit_ValueCallback_ = JNIEnv.GetMethodID (class_ref, "onCreateWindowRequested", "(Lorg/xwalk/core/XWalkView;Lorg/xwalk/core/XWalkUIClient$InitiateBy;Landroid/webkit/ValueCallback;)Z");
			// No strings here, so there are no local references to free and no try/finally is
			// needed; the three wrappers are passed as their existing JNI handles.
			JValue* args = stackalloc JValue [3];
			args [0] = new JValue (view);
			args [1] = new JValue (initiator);
			args [2] = new JValue (callback);
			// Same dispatch choice as the other wrappers. A managed subclass that does not
			// override this method inherits this body, still takes the non-virtual branch and so
			// runs the Java base implementation.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_onCreateWindowRequested_Lorg_xwalk_core_XWalkView_Lorg_xwalk_core_XWalkUIClient_InitiateBy_Landroid_webkit_ValueCallback_, args);
			return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreateWindowRequested", "(Lorg/xwalk/core/XWalkView;Lorg/xwalk/core/XWalkUIClient$InitiateBy;Landroid/webkit/ValueCallback;)Z"), args);
		}

		/// <summary>
		/// Cached delegate for the fullscreen-toggle callback; the Z suffix in its name stands for
		/// the JNI boolean parameter.
		/// </summary>
		static Delegate cb_onFullscreenToggled_Lorg_xwalk_core_XWalkView_Z;
		/// <summary>
		/// Handler getter for OnFullscreenToggled. The delegate is an Action because the Java
		/// method returns void; its last type argument is the boolean flag, which arrives unboxed.
		/// </summary>
		static Delegate GetOnFullscreenToggled_Lorg_xwalk_core_XWalkView_ZHandler ()
		{
			if (cb_onFullscreenToggled_Lorg_xwalk_core_XWalkView_Z == null)
				cb_onFullscreenToggled_Lorg_xwalk_core_XWalkView_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnFullscreenToggled_Lorg_xwalk_core_XWalkView_Z);
			return cb_onFullscreenToggled_Lorg_xwalk_core_XWalkView_Z;
		}

		/// <summary>
		/// The boolean arrives as a primitive, so only the view needs converting before the managed
		/// virtual method is called.
		/// </summary>
		static void n_OnFullscreenToggled_Lorg_xwalk_core_XWalkView_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_view, bool enterFullscreen)
		{
			XWalkUIClient __this = Java.Lang.Object.GetObject<XWalkUIClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			XWalkView view = Java.Lang.Object.GetObject<XWalkView> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnFullscreenToggled (view, enterFullscreen);
		}

		/// <summary>
		/// Method ID cache for the virtual path of OnFullscreenToggled.
		/// </summary>
		static IntPtr id_onFullscreenToggled_Lorg_xwalk_core_XWalkView_Z;

		/// <summary>
		/// Descriptor (Lorg/xwalk/core/XWalkView;Z)V: one XWalkView, one boolean, void return.
		/// </summary>
		[Register ("onFullscreenToggled", "(Lorg/xwalk/core/XWalkView;Z)V", "GetOnFullscreenToggled_Lorg_xwalk_core_XWalkView_ZHandler")]
		public virtual unsafe void OnFullscreenToggled (XWalkView view, bool enterFullscreen)
		{
			if (id_onFullscreenToggled_Lorg_xwalk_core_XWalkView_Z == IntPtr.Zero)
				id_onFullscreenToggled_Lorg_xwalk_core_XWalkView_Z = JNIEnv.GetMethodID (class_ref, "onFullscreenToggled", "(Lorg/xwalk/core/XWalkView;Z)V");
			// Two slots: the view handle, then the boolean, which JValue stores as a JNI jboolean.
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (view);
			args [1] = new JValue (enterFullscreen);
			// Void methods split the branches with an explicit return rather than returning a
			// value. The exact type uses CallVoidMethod, so Java's normal override rules apply.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_onFullscreenToggled_Lorg_xwalk_core_XWalkView_Z, args);
				return;
			}
			// Managed subclasses reach the Java base implementation without looping back into
			// their own override.
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFullscreenToggled", "(Lorg/xwalk/core/XWalkView;Z)V"), args);
		}

		/// <summary>
		/// Cached delegate for the hide-custom-view callback, which takes no parameters besides the
		/// two fixed JNI slots.
		/// </summary>
		static Delegate cb_onHideCustomView;
		/// <summary>
		/// Handler getter for OnHideCustomView. The delegate type Action&lt;IntPtr, IntPtr&gt;
		/// holds only the JNIEnv and the receiver.
		/// </summary>
		static Delegate GetOnHideCustomViewHandler ()
		{
			if (cb_onHideCustomView == null)
				cb_onHideCustomView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHideCustomView);
			return cb_onHideCustomView;
		}

		/// <summary>
		/// Resolves the receiver and calls the virtual method; there are no arguments to convert.
		/// </summary>
		static void n_OnHideCustomView (IntPtr jnienv, IntPtr native__this)
		{
			XWalkUIClient __this = Java.Lang.Object.GetObject<XWalkUIClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHideCustomView ();
		}

		/// <summary>
		/// Method ID cache for the virtual path of OnHideCustomView.
		/// </summary>
		static IntPtr id_onHideCustomView;

		/// <summary>
		/// Descriptor ()V: no parameters and void return. Without arguments the method needs no
		/// unsafe block, which is why it is the only callback wrapper not marked unsafe.
		/// </summary>
		[Register ("onHideCustomView", "()V", "GetOnHideCustomViewHandler")]
		public virtual void OnHideCustomView ()
		{
			// Lazily filled once on the exact-type path.
			if (id_onHideCustomView == IntPtr.Zero)
				id_onHideCustomView = JNIEnv.GetMethodID (class_ref, "onHideCustomView", "()V");
			// The JNI calls use the overloads without an argument array, since the Java method
			// takes nothing.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_onHideCustomView);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHideCustomView", "()V"));
		}

		/// <summary>
		/// Cached delegate for the icon-available callback.
		/// </summary>
		static Delegate cb_onIconAvailable_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Landroid_os_Message_;
		/// <summary>
		/// Handler getter for OnIconAvailable. It returns the cached delegate built from
		/// n_OnIconAvailable, whose signature is three object references after the two JNI slots,
		/// with a void result.
		/// </summary>
		static Delegate GetOnIconAvailable_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Landroid_os_Message_Handler ()
		{
			if (cb_onIconAvailable_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Landroid_os_Message_ == null)
				cb_onIconAvailable_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Landroid_os_Message_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnIconAvailable_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Landroid_os_Message_);
			return cb_onIconAvailable_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Landroid_os_Message_;
		}

		/// <summary>
		/// Converts the view, URL string and android.os.Message from borrowed JNI references before
		/// calling the managed override.
		/// </summary>
		static void n_OnIconAvailable_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Landroid_os_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_url, IntPtr native_startDownload)
		{
			XWalkUIClient __this = Java.Lang.Object.GetObject<XWalkUIClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			XWalkView view = Java.Lang.Object.GetObject<XWalkView> (native_view, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			// The Message is wrapped as Android.OS.Message, so a handler can keep it and act on it
			// later rather than inside this call.
			Message startDownload = Java.Lang.Object.GetObject<Message> (native_startDownload, JniHandleOwnership.DoNotTransfer);
			__this.OnIconAvailable (view, url, startDownload);
		}

		/// <summary>
		/// Method ID cache for the virtual path of OnIconAvailable.
		/// </summary>
		static IntPtr id_onIconAvailable_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Landroid_os_Message_;

		/// <summary>
		/// Descriptor: XWalkView, String, android.os.Message, void return.
		/// </summary>
		[Register ("onIconAvailable", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;Landroid/os/Message;)V", "GetOnIconAvailable_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Landroid_os_Message_Handler")]
		public virtual unsafe void OnIconAvailable (XWalkView view, string url, Message startDownload)
		{
			if (id_onIconAvailable_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Landroid_os_Message_ == IntPtr.Zero)
				id_onIconAvailable_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Landroid_os_Message_ = JNIEnv.GetMethodID (class_ref, "onIconAvailable", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;Landroid/os/Message;)V");
			// Only the URL needs a new Java string; the view and the Message are already Java
			// objects and go in as their handles.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				// Three slots in descriptor order: view, URL reference, Message.
				JValue* args = stackalloc JValue [3];
				args [0] = new JValue (view);
				args [1] = new JValue (native_url);
				args [2] = new JValue (startDownload);
				// Exact-type virtual call followed by an early return; the finally block still
				// deletes the URL reference after the return.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_onIconAvailable_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Landroid_os_Message_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onIconAvailable", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;Landroid/os/Message;)V"), args);
			} finally {
				// Runs on both dispatch paths and on exceptions, so the single string reference is
				// freed each time.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// Cached delegate for the script close-window callback.
		/// </summary>
		static Delegate cb_onJavascriptCloseWindow_Lorg_xwalk_core_XWalkView_;
		/// <summary>
		/// Handler getter for OnJavascriptCloseWindow. The Action carries the JNI slots plus the
		/// view.
		/// </summary>
		static Delegate GetOnJavascriptCloseWindow_Lorg_xwalk_core_XWalkView_Handler ()
		{
			if (cb_onJavascriptCloseWindow_Lorg_xwalk_core_XWalkView_ == null)
				cb_onJavascriptCloseWindow_Lorg_xwalk_core_XWalkView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnJavascriptCloseWindow_Lorg_xwalk_core_XWalkView_);
			return cb_onJavascriptCloseWindow_Lorg_xwalk_core_XWalkView_;
		}

		/// <summary>
		/// Wraps the view, borrowing its reference, and forwards it to the managed virtual method.
		/// </summary>
		static void n_OnJavascriptCloseWindow_Lorg_xwalk_core_XWalkView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			XWalkUIClient __this = Java.Lang.Object.GetObject<XWalkUIClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			XWalkView view = Java.Lang.Object.GetObject<XWalkView> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnJavascriptCloseWindow (view);
		}

		/// <summary>
		/// Method ID cache for the virtual path of OnJavascriptCloseWindow.
		/// </summary>
		static IntPtr id_onJavascriptCloseWindow_Lorg_xwalk_core_XWalkView_;

		/// <summary>
		/// Descriptor (Lorg/xwalk/core/XWalkView;)V: a single XWalkView and void return.
		/// </summary>
		[Register ("onJavascriptCloseWindow", "(Lorg/xwalk/core/XWalkView;)V", "GetOnJavascriptCloseWindow_Lorg_xwalk_core_XWalkView_Handler")]
		public virtual unsafe void OnJavascriptCloseWindow (XWalkView view)
		{
			if (id_onJavascriptCloseWindow_Lorg_xwalk_core_XWalkView_ == IntPtr.Zero)
				id_onJavascriptCloseWindow_Lorg_xwalk_core_XWalkView_ = JNIEnv.GetMethodID (class_ref, "onJavascriptCloseWindow", "(Lorg/xwalk/core/XWalkView;)V");
			// One slot, holding only the view handle, so no local references are created and none
			// need freeing.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (view);
			// Exact-type instances dispatch virtually; managed subclasses fall through to the
			// non-virtual call below.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_onJavascriptCloseWindow_Lorg_xwalk_core_XWalkView_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onJavascriptCloseWindow", "(Lorg/xwalk/core/XWalkView;)V"), args);
		}

		/// <summary>
		/// Cached delegate for the general modal-dialog callback, which carries the most parameters
		/// of any callback in this class.
		/// </summary>
		static Delegate cb_onJavascriptModalDialog_Lorg_xwalk_core_XWalkView_Lorg_xwalk_core_XWalkUIClient_JavascriptMessageType_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_;
		/// <summary>
		/// Handler getter for OnJavascriptModalDialog. The Func takes eight IntPtr values, the two
		/// JNI slots plus six object parameters, and returns bool.
		/// </summary>
		static Delegate GetOnJavascriptModalDialog_Lorg_xwalk_core_XWalkView_Lorg_xwalk_core_XWalkUIClient_JavascriptMessageType_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_Handler ()
		{
			if (cb_onJavascriptModalDialog_Lorg_xwalk_core_XWalkView_Lorg_xwalk_core_XWalkUIClient_JavascriptMessageType_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_ == null)
				cb_onJavascriptModalDialog_Lorg_xwalk_core_XWalkView_Lorg_xwalk_core_XWalkUIClient_JavascriptMessageType_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnJavascriptModalDialog_Lorg_xwalk_core_XWalkView_Lorg_xwalk_core_XWalkUIClient_JavascriptMessageType_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_);
			return cb_onJavascriptModalDialog_Lorg_xwalk_core_XWalkView_Lorg_xwalk_core_XWalkUIClient_JavascriptMessageType_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_;
		}

		/// <summary>
		/// Converts the view, the dialog-type enum, three strings and the result object, then
		/// returns the managed handler's boolean to Java.
		/// </summary>
		static bool n_OnJavascriptModalDialog_Lorg_xwalk_core_XWalkView_Lorg_xwalk_core_XWalkUIClient_JavascriptMessageType_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_type, IntPtr native_url, IntPtr native_message, IntPtr native_defaultValue, IntPtr native_result)
		{
			XWalkUIClient __this = Java.Lang.Object.GetObject<XWalkUIClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			XWalkView view = Java.Lang.Object.GetObject<XWalkView> (native_view, JniHandleOwnership.DoNotTransfer);
			// The JavascriptMessageType wrapper can be compared with the static properties of that
			// nested class, such as JavascriptMessageType.JavascriptPrompt, to tell the kinds of
			// dialog apart.
			XWalkUIClient.JavascriptMessageType type = Java.Lang.Object.GetObject<XWalkUIClient.JavascriptMessageType> (native_type, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			// The default value is copied like the other strings; a null Java string reaches the
			// handler as a null managed string.
			string defaultValue = JNIEnv.GetString (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			// The result object is handed over through its managed interface
			// IXWalkJavascriptResult, so the handler can answer the dialog through it.
			IXWalkJavascriptResult result = Java.Lang.Object.GetObject<IXWalkJavascriptResult> (native_result, JniHandleOwnership.DoNotTransfer);
			return __this.OnJavascriptModalDialog (view, type, url, message, defaultValue, result);
		}

		/// <summary>
		/// Method ID cache for the virtual path of OnJavascriptModalDialog.
		/// </summary>
		static IntPtr id_onJavascriptModalDialog_Lorg_xwalk_core_XWalkView_Lorg_xwalk_core_XWalkUIClient_JavascriptMessageType_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_;

		/// <summary>
		/// Descriptor: XWalkView, JavascriptMessageType, three Strings, XWalkJavascriptResult,
		/// returning boolean. The three strings are URL, message and default value, in that order.
		/// </summary>
		[Register ("onJavascriptModalDialog", "(Lorg/xwalk/core/XWalkView;Lorg/xwalk/core/XWalkUIClient$JavascriptMessageType;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lorg/xwalk/core/XWalkJavascriptResult;)Z", "GetOnJavascriptModalDialog_Lorg_xwalk_core_XWalkView_Lorg_xwalk_core_XWalkUIClient_JavascriptMessageType_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_Handler")]
		public virtual unsafe bool OnJavascriptModalDialog (XWalkView view, Org.Xwalk.Core.XWalkUIClient.JavascriptMessageType type, string url, string message, string defaultValue, IXWalkJavascriptResult result)
		{
			if (id_onJavascriptModalDialog_Lorg_xwalk_core_XWalkView_Lorg_xwalk_core_XWalkUIClient_JavascriptMessageType_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_ == IntPtr.Zero)
				id_onJavascriptModalDialog_Lorg_xwalk_core_XWalkView_Lorg_xwalk_core_XWalkUIClient_JavascriptMessageType_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_ = JNIEnv.GetMethodID (class_ref, "onJavascriptModalDialog", "(Lorg/xwalk/core/XWalkView;Lorg/xwalk/core/XWalkUIClient$JavascriptMessageType;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lorg/xwalk/core/XWalkJavascriptResult;)Z");
			// Three local string references are created here and all three are released in the
			// finally block. Any new string parameter must get both a NewString here and a
			// DeleteLocalRef there.
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_message = JNIEnv.NewString (message);
			IntPtr native_defaultValue = JNIEnv.NewString (defaultValue);
			try {
				// Six slots. The string references sit at positions 2 to 4 between the enum and
				// the result, matching their places in the descriptor.
				JValue* args = stackalloc JValue [6];
				args [0] = new JValue (view);
				args [1] = new JValue (type);
				args [2] = new JValue (native_url);
				args [3] = new JValue (native_message);
				args [4] = new JValue (native_defaultValue);
				args [5] = new JValue (result);
				// The boolean from whichever Java implementation runs is passed back unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_onJavascriptModalDialog_Lorg_xwalk_core_XWalkView_Lorg_xwalk_core_XWalkUIClient_JavascriptMessageType_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_, args);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onJavascriptModalDialog", "(Lorg/xwalk/core/XWalkView;Lorg/xwalk/core/XWalkUIClient$JavascriptMessageType;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lorg/xwalk/core/XWalkJavascriptResult;)Z"), args);
			} finally {
				// Releases the three string references in creation order; each is freed exactly
				// once per call.
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_defaultValue);
			}
		}

		/// <summary>
		/// Cached delegate for the alert callback.
		/// </summary>
		static Delegate cb_onJsAlert_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_;
		/// <summary>
		/// Handler getter for OnJsAlert. The Func takes the two JNI slots plus view, URL, message
		/// and result, and returns bool.
		/// </summary>
		static Delegate GetOnJsAlert_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_Handler ()
		{
			if (cb_onJsAlert_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_ == null)
				cb_onJsAlert_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnJsAlert_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_);
			return cb_onJsAlert_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_;
		}

		/// <summary>
		/// Copies the two strings, wraps the view and the result object, and forwards them to the
		/// managed virtual method.
		/// </summary>
		static bool n_OnJsAlert_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_url, IntPtr native_message, IntPtr native_result)
		{
			XWalkUIClient __this = Java.Lang.Object.GetObject<XWalkUIClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			XWalkView view = Java.Lang.Object.GetObject<XWalkView> (native_view, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			// The result object is borrowed from the frame. Keeping the managed wrapper after the
			// call keeps the Java object usable, because GetObject ties the wrapper to its own
			// reference.
			IXWalkJavascriptResult result = Java.Lang.Object.GetObject<IXWalkJavascriptResult> (native_result, JniHandleOwnership.DoNotTransfer);
			return __this.OnJsAlert (view, url, message, result);
		}

		/// <summary>
		/// Method ID cache for the virtual path of OnJsAlert.
		/// </summary>
		static IntPtr id_onJsAlert_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_;

		/// <summary>
		/// Descriptor: XWalkView, String, String, XWalkJavascriptResult, returning boolean.
		/// </summary>
		[Register ("onJsAlert", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;Ljava/lang/String;Lorg/xwalk/core/XWalkJavascriptResult;)Z", "GetOnJsAlert_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_Handler")]
		public virtual unsafe bool OnJsAlert (XWalkView view, string url, string message, IXWalkJavascriptResult result)
		{
			if (id_onJsAlert_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_ == IntPtr.Zero)
				id_onJsAlert_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_ = JNIEnv.GetMethodID (class_ref, "onJsAlert", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;Ljava/lang/String;Lorg/xwalk/core/XWalkJavascriptResult;)Z");
			// URL and message become two local references, both released in the finally block
			// below.
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				// Four slots in descriptor order: view, URL, message, result.
				JValue* args = stackalloc JValue [4];
				args [0] = new JValue (view);
				args [1] = new JValue (native_url);
				args [2] = new JValue (native_message);
				args [3] = new JValue (result);
				// Exact type dispatches virtually; otherwise the Java base body runs
				// non-virtually, giving base.OnJsAlert in a subclass the Java default behaviour.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_onJsAlert_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_, args);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onJsAlert", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;Ljava/lang/String;Lorg/xwalk/core/XWalkJavascriptResult;)Z"), args);
			} finally {
				// Both string references are released even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Cached delegate for the confirm callback. Its parameter list is the same as the alert
		/// callback's, but it is a separate field, because each Java method has its own
		/// registration.
		/// </summary>
		static Delegate cb_onJsConfirm_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_;
		/// <summary>
		/// Handler getter for OnJsConfirm, built the same way as the alert handler.
		/// </summary>
		static Delegate GetOnJsConfirm_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_Handler ()
		{
			if (cb_onJsConfirm_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_ == null)
				cb_onJsConfirm_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnJsConfirm_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_);
			return cb_onJsConfirm_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_;
		}

		/// <summary>
		/// Same conversion as the alert callback: two strings copied, view and result wrapped,
		/// return value passed back to Java.
		/// </summary>
		static bool n_OnJsConfirm_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_url, IntPtr native_message, IntPtr native_result)
		{
			XWalkUIClient __this = Java.Lang.Object.GetObject<XWalkUIClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			XWalkView view = Java.Lang.Object.GetObject<XWalkView> (native_view, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			IXWalkJavascriptResult result = Java.Lang.Object.GetObject<IXWalkJavascriptResult> (native_result, JniHandleOwnership.DoNotTransfer);
			return __this.OnJsConfirm (view, url, message, result);
		}

		/// <summary>
		/// Method ID cache for the virtual path of OnJsConfirm.
		/// </summary>
		static IntPtr id_onJsConfirm_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_;

		/// <summary>
		/// Same descriptor shape as onJsAlert; only the Java method name differs, and that name is
		/// what selects the method.
		/// </summary>
		[Register ("onJsConfirm", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;Ljava/lang/String;Lorg/xwalk/core/XWalkJavascriptResult;)Z", "GetOnJsConfirm_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_Handler")]
		public virtual unsafe bool OnJsConfirm (XWalkView view, string url, string message, IXWalkJavascriptResult result)
		{
			if (id_onJsConfirm_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_ == IntPtr.Zero)
				id_onJsConfirm_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_ = JNIEnv.GetMethodID (class_ref, "onJsConfirm", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;Ljava/lang/String;Lorg/xwalk/core/XWalkJavascriptResult;)Z");
			// Two local string references, released in finally.
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				// Four slots matching the descriptor.
				JValue* args = stackalloc JValue [4];
				args [0] = new JValue (view);
				args [1] = new JValue (native_url);
				args [2] = new JValue (native_message);
				args [3] = new JValue (result);
				// Chooses virtual or non-virtual dispatch by comparing GetType() with
				// ThresholdType, as the other wrappers do.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_onJsConfirm_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_, args);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onJsConfirm", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;Ljava/lang/String;Lorg/xwalk/core/XWalkJavascriptResult;)Z"), args);
			} finally {
				// Frees URL and message references on every exit path.
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Cached delegate for the prompt callback.
		/// </summary>
		static Delegate cb_onJsPrompt_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_;
		/// <summary>
		/// Handler getter for OnJsPrompt. The Func has seven IntPtr inputs: the JNI slots, then
		/// view, URL, message, default value and result.
		/// </summary>
		static Delegate GetOnJsPrompt_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_Handler ()
		{
			if (cb_onJsPrompt_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_ == null)
				cb_onJsPrompt_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnJsPrompt_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_);
			return cb_onJsPrompt_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_;
		}

		/// <summary>
		/// Copies three strings and wraps the view and the result object before the managed call.
		/// </summary>
		static bool n_OnJsPrompt_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_url, IntPtr native_message, IntPtr native_defaultValue, IntPtr native_result)
		{
			XWalkUIClient __this = Java.Lang.Object.GetObject<XWalkUIClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			XWalkView view = Java.Lang.Object.GetObject<XWalkView> (native_view, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			// The default text proposed to the user is copied into a managed string; the handler
			// decides what to do with it.
			string defaultValue = JNIEnv.GetString (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			IXWalkJavascriptResult result = Java.Lang.Object.GetObject<IXWalkJavascriptResult> (native_result, JniHandleOwnership.DoNotTransfer);
			return __this.OnJsPrompt (view, url, message, defaultValue, result);
		}

		/// <summary>
		/// Method ID cache for the virtual path of OnJsPrompt.
		/// </summary>
		static IntPtr id_onJsPrompt_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_;

		/// <summary>
		/// Descriptor: XWalkView, three Strings, XWalkJavascriptResult, returning boolean.
		/// </summary>
		[Register ("onJsPrompt", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lorg/xwalk/core/XWalkJavascriptResult;)Z", "GetOnJsPrompt_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_Handler")]
		public virtual unsafe bool OnJsPrompt (XWalkView view, string url, string message, string defaultValue, IXWalkJavascriptResult result)
		{
			if (id_onJsPrompt_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_ == IntPtr.Zero)
				id_onJsPrompt_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_ = JNIEnv.GetMethodID (class_ref, "onJsPrompt", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lorg/xwalk/core/XWalkJavascriptResult;)Z");
			// Three local string references, one for each string parameter, all released in the
			// finally block.
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_message = JNIEnv.NewString (message);
			IntPtr native_defaultValue = JNIEnv.NewString (defaultValue);
			try {
				// Five slots: view, URL, message, default value, result.
				JValue* args = stackalloc JValue [5];
				args [0] = new JValue (view);
				args [1] = new JValue (native_url);
				args [2] = new JValue (native_message);
				args [3] = new JValue (native_defaultValue);
				args [4] = new JValue (result);
				// The boolean from the Java implementation is returned to the caller unchanged on
				// both branches.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_onJsPrompt_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_xwalk_core_XWalkJavascriptResult_, args);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onJsPrompt", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lorg/xwalk/core/XWalkJavascriptResult;)Z"), args);
			} finally {
				// Releases all three string references on every exit path.
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_defaultValue);
			}
		}

		/// <summary>
		/// Cached delegate for the page-load-start callback.
		/// </summary>
		static Delegate cb_onPageLoadStarted_Lorg_xwalk_core_XWalkView_Ljava_lang_String_;
		/// <summary>
		/// Handler getter for OnPageLoadStarted. The Action receives the JNI slots, the view and
		/// the URL.
		/// </summary>
		static Delegate GetOnPageLoadStarted_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Handler ()
		{
			if (cb_onPageLoadStarted_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ == null)
				cb_onPageLoadStarted_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPageLoadStarted_Lorg_xwalk_core_XWalkView_Ljava_lang_String_);
			return cb_onPageLoadStarted_Lorg_xwalk_core_XWalkView_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the URL, wraps the view and calls the managed virtual method; there is nothing to
		/// return to Java.
		/// </summary>
		static void n_OnPageLoadStarted_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_url)
		{
			XWalkUIClient __this = Java.Lang.Object.GetObject<XWalkUIClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			XWalkView view = Java.Lang.Object.GetObject<XWalkView> (native_view, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.OnPageLoadStarted (view, url);
		}

		/// <summary>
		/// Method ID cache for the virtual path of OnPageLoadStarted.
		/// </summary>
		static IntPtr id_onPageLoadStarted_Lorg_xwalk_core_XWalkView_Ljava_lang_String_;

		/// <summary>
		/// Descriptor (Lorg/xwalk/core/XWalkView;Ljava/lang/String;)V: view and URL, void return.
		/// </summary>
		[Register ("onPageLoadStarted", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;)V", "GetOnPageLoadStarted_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Handler")]
		public virtual unsafe void OnPageLoadStarted (XWalkView view, string url)
		{
			if (id_onPageLoadStarted_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ == IntPtr.Zero)
				id_onPageLoadStarted_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPageLoadStarted", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;)V");
			// One local string reference for the URL, freed in finally.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				// Two slots: the view handle, then the URL reference.
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (view);
				args [1] = new JValue (native_url);
				// Exact-type instances make a virtual call and then return; the finally block
				// still runs.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_onPageLoadStarted_Lorg_xwalk_core_XWalkView_Ljava_lang_String_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPageLoadStarted", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;)V"), args);
			} finally {
				// The URL reference is freed however the call ends.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// Cached delegate for the page-load-stop callback.
		/// </summary>
		static Delegate cb_onPageLoadStopped_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Lorg_xwalk_core_XWalkUIClient_LoadStatus_;
		/// <summary>
		/// Handler getter for OnPageLoadStopped. The Action carries the view, the URL and the
		/// LoadStatus enum reference.
		/// </summary>
		static Delegate GetOnPageLoadStopped_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Lorg_xwalk_core_XWalkUIClient_LoadStatus_Handler ()
		{
			if (cb_onPageLoadStopped_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Lorg_xwalk_core_XWalkUIClient_LoadStatus_ == null)
				cb_onPageLoadStopped_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Lorg_xwalk_core_XWalkUIClient_LoadStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPageLoadStopped_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Lorg_xwalk_core_XWalkUIClient_LoadStatus_);
			return cb_onPageLoadStopped_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Lorg_xwalk_core_XWalkUIClient_LoadStatus_;
		}

		/// <summary>
		/// Wraps the LoadStatus constant as well, so a handler can compare it with
		/// LoadStatus.Finished, LoadStatus.Failed or LoadStatus.Cancelled.
		/// </summary>
		static void n_OnPageLoadStopped_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Lorg_xwalk_core_XWalkUIClient_LoadStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_url, IntPtr native_status)
		{
			XWalkUIClient __this = Java.Lang.Object.GetObject<XWalkUIClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			XWalkView view = Java.Lang.Object.GetObject<XWalkView> (native_view, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			XWalkUIClient.LoadStatus status = Java.Lang.Object.GetObject<XWalkUIClient.LoadStatus> (native_status, JniHandleOwnership.DoNotTransfer);
			__this.OnPageLoadStopped (view, url, status);
		}

		/// <summary>
		/// Method ID cache for the virtual path of OnPageLoadStopped.
		/// </summary>
		static IntPtr id_onPageLoadStopped_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Lorg_xwalk_core_XWalkUIClient_LoadStatus_;

		/// <summary>
		/// Descriptor: XWalkView, String, the nested LoadStatus enum, void return.
		/// </summary>
		[Register ("onPageLoadStopped", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;Lorg/xwalk/core/XWalkUIClient$LoadStatus;)V", "GetOnPageLoadStopped_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Lorg_xwalk_core_XWalkUIClient_LoadStatus_Handler")]
		public virtual unsafe void OnPageLoadStopped (XWalkView view, string url, Org.Xwalk.Core.XWalkUIClient.LoadStatus status)
		{
			if (id_onPageLoadStopped_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Lorg_xwalk_core_XWalkUIClient_LoadStatus_ == IntPtr.Zero)
				id_onPageLoadStopped_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Lorg_xwalk_core_XWalkUIClient_LoadStatus_ = JNIEnv.GetMethodID (class_ref, "onPageLoadStopped", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;Lorg/xwalk/core/XWalkUIClient$LoadStatus;)V");
			// Only the URL needs a new Java string; the status is already a Java enum object.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				// Three slots: view, URL reference, status handle.
				JValue* args = stackalloc JValue [3];
				args [0] = new JValue (view);
				args [1] = new JValue (native_url);
				args [2] = new JValue (status);
				// Virtual dispatch for the exact type, non-virtual otherwise.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_onPageLoadStopped_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Lorg_xwalk_core_XWalkUIClient_LoadStatus_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPageLoadStopped", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;Lorg/xwalk/core/XWalkUIClient$LoadStatus;)V"), args);
			} finally {
				// Frees the URL reference on every path.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// Cached delegate for the received-icon callback.
		/// </summary>
		static Delegate cb_onReceivedIcon_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Landroid_graphics_Bitmap_;
		/// <summary>
		/// Handler getter for OnReceivedIcon. The Action carries view, URL and bitmap references.
		/// </summary>
		static Delegate GetOnReceivedIcon_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_onReceivedIcon_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Landroid_graphics_Bitmap_ == null)
				cb_onReceivedIcon_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceivedIcon_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Landroid_graphics_Bitmap_);
			return cb_onReceivedIcon_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Wraps the view and the android.graphics.Bitmap and copies the URL, then calls the
		/// managed virtual method.
		/// </summary>
		static void n_OnReceivedIcon_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_url, IntPtr native_icon)
		{
			XWalkUIClient __this = Java.Lang.Object.GetObject<XWalkUIClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			XWalkView view = Java.Lang.Object.GetObject<XWalkView> (native_view, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			// The Bitmap wrapper refers to the same Java bitmap; it does not copy pixel data.
			Bitmap icon = Java.Lang.Object.GetObject<Bitmap> (native_icon, JniHandleOwnership.DoNotTransfer);
			__this.OnReceivedIcon (view, url, icon);
		}

		/// <summary>
		/// Method ID cache for the virtual path of OnReceivedIcon.
		/// </summary>
		static IntPtr id_onReceivedIcon_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Landroid_graphics_Bitmap_;

		/// <summary>
		/// Descriptor: XWalkView, String, android.graphics.Bitmap, void return.
		/// </summary>
		[Register ("onReceivedIcon", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;Landroid/graphics/Bitmap;)V", "GetOnReceivedIcon_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void OnReceivedIcon (XWalkView view, string url, Bitmap icon)
		{
			if (id_onReceivedIcon_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_onReceivedIcon_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "onReceivedIcon", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;Landroid/graphics/Bitmap;)V");
			// One local string reference for the URL.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				// Three slots in descriptor order.
				JValue* args = stackalloc JValue [3];
				args [0] = new JValue (view);
				args [1] = new JValue (native_url);
				args [2] = new JValue (icon);
				// Chooses the dispatch path the same way as the other void wrappers.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_onReceivedIcon_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Landroid_graphics_Bitmap_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReceivedIcon", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;Landroid/graphics/Bitmap;)V"), args);
			} finally {
				// Frees the URL reference.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// Cached delegate for the received-title callback.
		/// </summary>
		static Delegate cb_onReceivedTitle_Lorg_xwalk_core_XWalkView_Ljava_lang_String_;
		/// <summary>
		/// Handler getter for OnReceivedTitle. The Action carries view and title.
		/// </summary>
		static Delegate GetOnReceivedTitle_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Handler ()
		{
			if (cb_onReceivedTitle_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ == null)
				cb_onReceivedTitle_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceivedTitle_Lorg_xwalk_core_XWalkView_Ljava_lang_String_);
			return cb_onReceivedTitle_Lorg_xwalk_core_XWalkView_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the title string and wraps the view before the managed call.
		/// </summary>
		static void n_OnReceivedTitle_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_title)
		{
			XWalkUIClient __this = Java.Lang.Object.GetObject<XWalkUIClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			XWalkView view = Java.Lang.Object.GetObject<XWalkView> (native_view, JniHandleOwnership.DoNotTransfer);
			string title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
			__this.OnReceivedTitle (view, title);
		}

		/// <summary>
		/// Method ID cache for the virtual path of OnReceivedTitle.
		/// </summary>
		static IntPtr id_onReceivedTitle_Lorg_xwalk_core_XWalkView_Ljava_lang_String_;

		/// <summary>
		/// Descriptor: XWalkView and String, void return.
		/// </summary>
		[Register ("onReceivedTitle", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;)V", "GetOnReceivedTitle_Lorg_xwalk_core_XWalkView_Ljava_lang_String_Handler")]
		public virtual unsafe void OnReceivedTitle (XWalkView view, string title)
		{
			if (id_onReceivedTitle_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ == IntPtr.Zero)
				id_onReceivedTitle_Lorg_xwalk_core_XWalkView_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReceivedTitle", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;)V");
			// The title becomes a local Java string, released in finally.
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				// Two slots: the view, then the title reference.
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (view);
				args [1] = new JValue (native_title);
				// For new XWalkUIClient(view).OnReceivedTitle(v, "t") the types match and
				// CallVoidMethod runs. For an instance of class MyClient : XWalkUIClient that
				// calls base.OnReceivedTitle, they differ and the non-virtual call below runs.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_onReceivedTitle_Lorg_xwalk_core_XWalkView_Ljava_lang_String_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReceivedTitle", "(Lorg/xwalk/core/XWalkView;Ljava/lang/String;)V"), args);
			} finally {
				// Frees the title reference.
				JNIEnv.DeleteLocalRef (native_title);
			}
		}

		/// <summary>
		/// Cached delegate for the focus-request callback.
		/// </summary>
		static Delegate cb_onRequestFocus_Lorg_xwalk_core_XWalkView_;
		/// <summary>
		/// Handler getter for OnRequestFocus. The Action carries only the view after the JNI slots.
		/// </summary>
		static Delegate GetOnRequestFocus_Lorg_xwalk_core_XWalkView_Handler ()
		{
			if (cb_onRequestFocus_Lorg_xwalk_core_XWalkView_ == null)
				cb_onRequestFocus_Lorg_xwalk_core_XWalkView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRequestFocus_Lorg_xwalk_core_XWalkView_);
			return cb_onRequestFocus_Lorg_xwalk_core_XWalkView_;
		}

		/// <summary>
		/// Wraps the view and forwards it to the managed virtual method.
		/// </summary>
		static void n_OnRequestFocus_Lorg_xwalk_core_XWalkView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			XWalkUIClient __this = Java.Lang.Object.GetObject<XWalkUIClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			XWalkView view = Java.Lang.Object.GetObject<XWalkView> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestFocus (view);
		}

		/// <summary>
		/// Method ID cache for the virtual path of OnRequestFocus.
		/// </summary>
		static IntPtr id_onRequestFocus_Lorg_xwalk_core_XWalkView_;

		/// <summary>
		/// Descriptor (Lorg/xwalk/core/XWalkView;)V: the view only, void return.
		/// </summary>
		[Register ("onRequestFocus", "(Lorg/xwalk/core/XWalkView;)V", "GetOnRequestFocus_Lorg_xwalk_core_XWalkView_Handler")]
		public virtual unsafe void OnRequestFocus (XWalkView view)
		{
			if (id_onRequestFocus_Lorg_xwalk_core_XWalkView_ == IntPtr.Zero)
				id_onRequestFocus_Lorg_xwalk_core_XWalkView_ = JNIEnv.GetMethodID (class_ref, "onRequestFocus", "(Lorg/xwalk/core/XWalkView;)V");
			// One slot and no strings, so there is nothing to release afterwards.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (view);
			// Exact type dispatches virtually; managed subclasses reach the Java base body
			// directly.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_onRequestFocus_Lorg_xwalk_core_XWalkView_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestFocus", "(Lorg/xwalk/core/XWalkView;)V"), args);
		}

		/// <summary>
		/// Cached delegate for the scale-change callback; the FF suffix stands for its two float
		/// parameters.
		/// </summary>
		static Delegate cb_onScaleChanged_Lorg_xwalk_core_XWalkView_FF;
		/// <summary>
		/// Handler getter for OnScaleChanged. The Action passes the two floats unboxed after the
		/// view reference.
		/// </summary>
		static Delegate GetOnScaleChanged_Lorg_xwalk_core_XWalkView_FFHandler ()
		{
			if (cb_onScaleChanged_Lorg_xwalk_core_XWalkView_FF == null)
				cb_onScaleChanged_Lorg_xwalk_core_XWalkView_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float>) n_OnScaleChanged_Lorg_xwalk_core_XWalkView_FF);
			return cb_onScaleChanged_Lorg_xwalk_core_XWalkView_FF;
		}

		/// <summary>
		/// Only the view is converted; oldScale and newScale arrive as plain floats and are
		/// forwarded unchanged.
		/// </summary>
		static void n_OnScaleChanged_Lorg_xwalk_core_XWalkView_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_view, float oldScale, float newScale)
		{
			XWalkUIClient __this = Java.Lang.Object.GetObject<XWalkUIClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			XWalkView view = Java.Lang.Object.GetObject<XWalkView> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnScaleChanged (view, oldScale, newScale);
		}

		/// <summary>
		/// Method ID cache for the virtual path of OnScaleChanged.
		/// </summary>
		static IntPtr id_onScaleChanged_Lorg_xwalk_core_XWalkView_FF;

		/// <summary>
		/// Descriptor (Lorg/xwalk/core/XWalkView;FF)V: a view, two floats, void return.
		/// </summary>
		[Register ("onScaleChanged", "(Lorg/xwalk/core/XWalkView;FF)V", "GetOnScaleChanged_Lorg_xwalk_core_XWalkView_FFHandler")]
		public virtual unsafe void OnScaleChanged (XWalkView view, float oldScale, float newScale)
		{
			if (id_onScaleChanged_Lorg_xwalk_core_XWalkView_FF == IntPtr.Zero)
				id_onScaleChanged_Lorg_xwalk_core_XWalkView_FF = JNIEnv.GetMethodID (class_ref, "onScaleChanged", "(Lorg/xwalk/core/XWalkView;FF)V");
			// Three slots. A call with 1.0f and 1.5f stores exactly those values as JNI jfloat,
			// first the old scale, then the new one.
			JValue* args = stackalloc JValue [3];
			args [0] = new JValue (view);
			args [1] = new JValue (oldScale);
			args [2] = new JValue (newScale);
			// Virtual call for the exact type, non-virtual otherwise; no references need
			// releasing.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_onScaleChanged_Lorg_xwalk_core_XWalkView_FF, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onScaleChanged", "(Lorg/xwalk/core/XWalkView;FF)V"), args);
		}

		static Delegate cb_onShowCustomView_Landroid_view_View_ILorg_xwalk_core_CustomViewCallback_;
		/// <summary>
		/// Handler getter for this overload. It is kept apart from the two-argument overload
		/// because Java registers each signature separately.
		/// </summary>
		static Delegate GetOnShowCustomView_Landroid_view_View_ILorg_xwalk_core_CustomViewCallback_Handler ()
		{
			if (cb_onShowCustomView_Landroid_view_View_ILorg_xwalk_core_CustomViewCallback_ == null)
				cb_onShowCustomView_Landroid_view_View_ILorg_xwalk_core_CustomViewCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnShowCustomView_Landroid_view_View_ILorg_xwalk_core_CustomViewCallback_);
			return cb_onShowCustomView_Landroid_view_View_ILorg_xwalk_core_CustomViewCallback_;
		}

		/// <summary>
		/// The first parameter is a general android.view.View rather than an XWalkView. The
		/// orientation int arrives as a primitive and the callback is wrapped as
		/// ICustomViewCallback.
		/// </summary>
		static void n_OnShowCustomView_Landroid_view_View_ILorg_xwalk_core_CustomViewCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int requestedOrientation, IntPtr native__callback)
		{
			XWalkUIClient __this = Java.Lang.Object.GetObject<XWalkUIClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			View view = Java.Lang.Object.GetObject<View> (native_view, JniHandleOwnership.DoNotTransfer);
			ICustomViewCallback callback = Java.Lang.Object.GetObject<ICustomViewCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			// Overload resolution on the managed side picks the three-argument OnShowCustomView,
			// matching the Java signature that was called.
			__this.OnShowCustomView (view, requestedOrientation, callback);
		}

		/// <summary>
		/// Method ID cache for the three-argument overload.
		/// </summary>
		static IntPtr id_onShowCustomView_Landroid_view_View_ILorg_xwalk_core_CustomViewCallback_;

		[Register ("onShowCustomView", "(Landroid/view/View;ILorg/xwalk/core/CustomViewCallback;)V", "GetOnShowCustomView_Landroid_view_View_ILorg_xwalk_core_CustomViewCallback_Handler")]
		public virtual unsafe void OnShowCustomView (View view, int requestedOrientation, ICustomViewCallback callback)
		{
			if (id_onShowCustomView_Landroid_view_View_ILorg_xwalk_core_CustomViewCallback_ == IntPtr.Zero)
				id_onShowCustomView_Landroid_view_View_ILorg_xwalk_core_CustomViewCallback_ = JNIEnv.GetMethodID (class_ref, "onShowCustomView", "(Landroid/view/View;ILorg/xwalk/core/CustomViewCallback;)V");
			// Three slots: view handle, requestedOrientation as a JNI int, then the callback
			// handle.
			JValue* args = stackalloc JValue [3];
			args [0] = new JValue (view);
			args [1] = new JValue (requestedOrientation);
			args [2] = new JValue (callback);
			// The non-virtual branch looks up this overload by its full descriptor, so it cannot
			// pick the two-argument method by mistake.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_onShowCustomView_Landroid_view_View_ILorg_xwalk_core_CustomViewCallback_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onShowCustomView", "(Landroid/view/View;ILorg/xwalk/core/CustomViewCallback;)V"), args);
		}

		/// <summary>
		/// Cached delegate for the two-argument onShowCustomView overload.
		/// </summary>
		static Delegate cb_onShowCustomView_Landroid_view_View_Lorg_xwalk_core_CustomViewCallback_;
		/// <summary>
		/// Handler getter for the overload without the orientation int.
		/// </summary>
		static Delegate GetOnShowCustomView_Landroid_view_View_Lorg_xwalk_core_CustomViewCallback_Handler ()
		{
			if (cb_onShowCustomView_Landroid_view_View_Lorg_xwalk_core_CustomViewCallback_ == null)
				cb_onShowCustomView_Landroid_view_View_Lorg_xwalk_core_CustomViewCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnShowCustomView_Landroid_view_View_Lorg_xwalk_core_CustomViewCallback_);
			return cb_onShowCustomView_Landroid_view_View_Lorg_xwalk_core_CustomViewCallback_;
		}

		/// <summary>
		/// Wraps the view and the callback and calls the two-argument managed overload.
		/// </summary>
		static void n_OnShowCustomView_Landroid_view_View_Lorg_xwalk_core_CustomViewCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native__callback)
		{
			XWalkUIClient __this = Java.Lang.Object.GetObject<XWalkUIClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			View view = Java.Lang.Object.GetObject<View> (native_view, JniHandleOwnership.DoNotTransfer);
			ICustomViewCallback callback = Java.Lang.Object.GetObject<ICustomViewCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.OnShowCustomView (view, callback);
		}

		/// <summary>
		/// Method ID cache for the two-argument overload, separate from the one above because the
		/// descriptors differ.
		/// </summary>
		static IntPtr id_onShowCustomView_Landroid_view_View_Lorg_xwalk_core_CustomViewCallback_;

		/// <summary>
		/// Descriptor (Landroid/view/View;Lorg/xwalk/core/CustomViewCallback;)V: view and callback,
		/// void return.
		/// </summary>
		[Register ("onShowCustomView", "(Landroid/view/View;Lorg/xwalk/core/CustomViewCallback;)V", "GetOnShowCustomView_Landroid_view_View_Lorg_xwalk_core_CustomViewCallback_Handler")]
		public virtual unsafe void OnShowCustomView (View view, ICustomViewCallback callback)
		{
			if (id_onShowCustomView_Landroid_view_View_Lorg_xwalk_core_CustomViewCallback_ == IntPtr.Zero)
				id_onShowCustomView_Landroid_view_View_Lorg_xwalk_core_CustomViewCallback_ = JNIEnv.GetMethodID (class_ref, "onShowCustomView", "(Landroid/view/View;Lorg/xwalk/core/CustomViewCallback;)V");
			// Two slots, both object handles; no local references are created.
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (view);
			args [1] = new JValue (callback);
			// Dispatch mode is chosen by comparing GetType() with ThresholdType, as in the other
			// wrappers.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_onShowCustomView_Landroid_view_View_Lorg_xwalk_core_CustomViewCallback_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onShowCustomView", "(Landroid/view/View;Lorg/xwalk/core/CustomViewCallback;)V"), args);
		}

		/// <summary>
		/// Cached delegate for the unhandled-key callback.
		/// </summary>
		static Delegate cb_onUnhandledKeyEvent_Lorg_xwalk_core_XWalkView_Landroid_view_KeyEvent_;
		/// <summary>
		/// Handler getter for OnUnhandledKeyEvent. The Action carries the view and the
		/// android.view.KeyEvent.
		/// </summary>
		static Delegate GetOnUnhandledKeyEvent_Lorg_xwalk_core_XWalkView_Landroid_view_KeyEvent_Handler ()
		{
			if (cb_onUnhandledKeyEvent_Lorg_xwalk_core_XWalkView_Landroid_view_KeyEvent_ == null)
				cb_onUnhandledKeyEvent_Lorg_xwalk_core_XWalkView_Landroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnUnhandledKeyEvent_Lorg_xwalk_core_XWalkView_Landroid_view_KeyEvent_);
			return cb_onUnhandledKeyEvent_Lorg_xwalk_core_XWalkView_Landroid_view_KeyEvent_;
		}

		/// <summary>
		/// Wraps the view and the key event, borrowing both references, then calls the managed
		/// virtual method.
		/// </summary>
		static void n_OnUnhandledKeyEvent_Lorg_xwalk_core_XWalkView_Landroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_e)
		{
			XWalkUIClient __this = Java.Lang.Object.GetObject<XWalkUIClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			XWalkView view = Java.Lang.Object.GetObject<XWalkView> (native_view, JniHandleOwnership.DoNotTransfer);
			KeyEvent e = Java.Lang.Object.GetObject<KeyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnUnhandledKeyEvent (view, e);
		}

		/// <summary>
		/// Method ID cache for the virtual path of OnUnhandledKeyEvent.
		/// </summary>
		static IntPtr id_onUnhandledKeyEvent_Lorg_xwalk_core_XWalkView_Landroid_view_KeyEvent_;

		/// <summary>
		/// Descriptor: XWalkView and KeyEvent, void return.
		/// </summary>
		[Register ("onUnhandledKeyEvent", "(Lorg/xwalk/core/XWalkView;Landroid/view/KeyEvent;)V", "GetOnUnhandledKeyEvent_Lorg_xwalk_core_XWalkView_Landroid_view_KeyEvent_Handler")]
		public virtual unsafe void OnUnhandledKeyEvent (XWalkView view, KeyEvent e)
		{
			if (id_onUnhandledKeyEvent_Lorg_xwalk_core_XWalkView_Landroid_view_KeyEvent_ == IntPtr.Zero)
				id_onUnhandledKeyEvent_Lorg_xwalk_core_XWalkView_Landroid_view_KeyEvent_ = JNIEnv.GetMethodID (class_ref, "onUnhandledKeyEvent", "(Lorg/xwalk/core/XWalkView;Landroid/view/KeyEvent;)V");
			// Two object slots; no strings are involved, so there is no try/finally.
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (view);
			args [1] = new JValue (e);
			// Virtual for the exact type, non-virtual for managed subclasses.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_onUnhandledKeyEvent_Lorg_xwalk_core_XWalkView_Landroid_view_KeyEvent_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUnhandledKeyEvent", "(Lorg/xwalk/core/XWalkView;Landroid/view/KeyEvent;)V"), args);
		}

		/// <summary>
		/// Cached delegate for the file-chooser callback.
		/// </summary>
		static Delegate cb_openFileChooser_Lorg_xwalk_core_XWalkView_Landroid_webkit_ValueCallback_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Handler getter for OpenFileChooser. The Action takes view, upload callback, accept type
		/// and capture after the JNI slots.
		/// </summary>
		static Delegate GetOpenFileChooser_Lorg_xwalk_core_XWalkView_Landroid_webkit_ValueCallback_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_openFileChooser_Lorg_xwalk_core_XWalkView_Landroid_webkit_ValueCallback_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_openFileChooser_Lorg_xwalk_core_XWalkView_Landroid_webkit_ValueCallback_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OpenFileChooser_Lorg_xwalk_core_XWalkView_Landroid_webkit_ValueCallback_Ljava_lang_String_Ljava_lang_String_);
			return cb_openFileChooser_Lorg_xwalk_core_XWalkView_Landroid_webkit_ValueCallback_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the view and the ValueCallback and copies the two strings before calling the
		/// managed virtual method.
		/// </summary>
		static void n_OpenFileChooser_Lorg_xwalk_core_XWalkView_Landroid_webkit_ValueCallback_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_uploadFile, IntPtr native_acceptType, IntPtr native_capture)
		{
			XWalkUIClient __this = Java.Lang.Object.GetObject<XWalkUIClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			XWalkView view = Java.Lang.Object.GetObject<XWalkView> (native_view, JniHandleOwnership.DoNotTransfer);
			// The upload callback is exposed through IValueCallback, so a handler can pass the
			// chosen file back through it, inside the call or later.
			IValueCallback uploadFile = Java.Lang.Object.GetObject<IValueCallback> (native_uploadFile, JniHandleOwnership.DoNotTransfer);
			string acceptType = JNIEnv.GetString (native_acceptType, JniHandleOwnership.DoNotTransfer);
			string capture = JNIEnv.GetString (native_capture, JniHandleOwnership.DoNotTransfer);
			__this.OpenFileChooser (view, uploadFile, acceptType, capture);
		}

		/// <summary>
		/// Method ID cache for the virtual path of OpenFileChooser.
		/// </summary>
		static IntPtr id_openFileChooser_Lorg_xwalk_core_XWalkView_Landroid_webkit_ValueCallback_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Descriptor: XWalkView, android.webkit.ValueCallback, String, String, void return. The
		/// strings are the accept type and then the capture value.
		/// </summary>
		[Register ("openFileChooser", "(Lorg/xwalk/core/XWalkView;Landroid/webkit/ValueCallback;Ljava/lang/String;Ljava/lang/String;)V", "GetOpenFileChooser_Lorg_xwalk_core_XWalkView_Landroid_webkit_ValueCallback_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void OpenFileChooser (XWalkView view, IValueCallback uploadFile, string acceptType, string capture)
		{
			if (id_openFileChooser_Lorg_xwalk_core_XWalkView_Landroid_webkit_ValueCallback_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_openFileChooser_Lorg_xwalk_core_XWalkView_Landroid_webkit_ValueCallback_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openFileChooser", "(Lorg/xwalk/core/XWalkView;Landroid/webkit/ValueCallback;Ljava/lang/String;Ljava/lang/String;)V");
			// Two local string references, released in finally.
			IntPtr native_acceptType = JNIEnv.NewString (acceptType);
			IntPtr native_capture = JNIEnv.NewString (capture);
			try {
				// Four slots: view, callback, accept type, capture.
				JValue* args = stackalloc JValue [4];
				args [0] = new JValue (view);
				args [1] = new JValue (uploadFile);
				args [2] = new JValue (native_acceptType);
				args [3] = new JValue (native_capture);
				// Exact type dispatches virtually and returns; the finally block still frees both
				// strings.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_openFileChooser_Lorg_xwalk_core_XWalkView_Landroid_webkit_ValueCallback_Ljava_lang_String_Ljava_lang_String_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openFileChooser", "(Lorg/xwalk/core/XWalkView;Landroid/webkit/ValueCallback;Ljava/lang/String;Ljava/lang/String;)V"), args);
			} finally {
				// Releases the accept-type and capture references on every exit path.
				JNIEnv.DeleteLocalRef (native_acceptType);
				JNIEnv.DeleteLocalRef (native_capture);
			}
		}

		/// <summary>
		/// Cached delegate for the key-override query.
		/// </summary>
		static Delegate cb_shouldOverrideKeyEvent_Lorg_xwalk_core_XWalkView_Landroid_view_KeyEvent_;
		/// <summary>
		/// Handler getter for ShouldOverrideKeyEvent. The Func returns bool, so Java receives the
		/// managed handler's decision.
		/// </summary>
		static Delegate GetShouldOverrideKeyEvent_Lorg_xwalk_core_XWalkView_Landroid_view_KeyEvent_Handler ()
		{
			if (cb_shouldOverrideKeyEvent_Lorg_xwalk_core_XWalkView_Landroid_view_KeyEvent_ == null)
				cb_shouldOverrideKeyEvent_Lorg_xwalk_core_XWalkView_Landroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ShouldOverrideKeyEvent_Lorg_xwalk_core_XWalkView_Landroid_view_KeyEvent_);
			return cb_shouldOverrideKeyEvent_Lorg_xwalk_core_XWalkView_Landroid_view_KeyEvent_;
		}

		/// <summary>
		/// Wraps the view and the key event and returns the managed method's boolean directly to
		/// the Java caller.
		/// </summary>
		static bool n_ShouldOverrideKeyEvent_Lorg_xwalk_core_XWalkView_Landroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_e)
		{
			XWalkUIClient __this = Java.Lang.Object.GetObject<XWalkUIClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			XWalkView view = Java.Lang.Object.GetObject<XWalkView> (native_view, JniHandleOwnership.DoNotTransfer);
			KeyEvent e = Java.Lang.Object.GetObject<KeyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldOverrideKeyEvent (view, e);
		}

		/// <summary>
		/// Method ID cache for the virtual path of ShouldOverrideKeyEvent.
		/// </summary>
		static IntPtr id_shouldOverrideKeyEvent_Lorg_xwalk_core_XWalkView_Landroid_view_KeyEvent_;

		/// <summary>
		/// Descriptor (Lorg/xwalk/core/XWalkView;Landroid/view/KeyEvent;)Z: view and key event,
		/// returning boolean.
		/// </summary>
		[Register ("shouldOverrideKeyEvent", "(Lorg/xwalk/core/XWalkView;Landroid/view/KeyEvent;)Z", "GetShouldOverrideKeyEvent_Lorg_xwalk_core_XWalkView_Landroid_view_KeyEvent_Handler")]
		public virtual unsafe bool ShouldOverrideKeyEvent (XWalkView view, KeyEvent e)
		{
			if (id_shouldOverrideKeyEvent_Lorg_xwalk_core_XWalkView_Landroid_view_KeyEvent_ == IntPtr.Zero)
				id_shouldOverrideKeyEvent_Lorg_xwalk_core_XWalkView_Landroid_view_KeyEvent_ = JNIEnv.GetMethodID (class_ref, "shouldOverrideKeyEvent", "(Lorg/xwalk/core/XWalkView;Landroid/view/KeyEvent;)Z");
			// Two object slots; no local references need releasing.
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (view);
			args [1] = new JValue (e);
			// Returns the boolean of the Java implementation chosen by the usual exact-type test.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_shouldOverrideKeyEvent_Lorg_xwalk_core_XWalkView_Landroid_view_KeyEvent_, args);
			return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldOverrideKeyEvent", "(Lorg/xwalk/core/XWalkView;Landroid/view/KeyEvent;)Z"), args);
		}

		/// <summary>
		/// Wraps the Java enum nested as XWalkUIClient$ConsoleMessageType. The class is sealed and
		/// has only an internal constructor, so managed code gets instances through the static
		/// properties, ValueOf, Values or the runtime, never by construction.
		/// </summary>
		[Register ("org/xwalk/core/XWalkUIClient$ConsoleMessageType", DoNotGenerateAcw = true)]
		public sealed class ConsoleMessageType : Java.Lang.Enum {

			/// <summary>
			/// Field ID for the Java DEBUG constant, cached after the first lookup. The ERROR,
			/// INFO, LOG and WARNING fields below follow the same scheme, each with its own cache.
			/// </summary>
			static IntPtr DEBUG_jfieldId;
			[Register ("DEBUG")]
			public static XWalkUIClient.ConsoleMessageType Debug {
				get {
					// Looks up DEBUG in this nested enum class, because the class_ref visible here
					// is the one declared inside this class.
					if (DEBUG_jfieldId == IntPtr.Zero)
						DEBUG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG", "Lorg/xwalk/core/XWalkUIClient$ConsoleMessageType;");
					// GetStaticObjectField returns a local reference, and TransferLocalRef lets
					// the wrapper take it over, so repeated reads do not pile up local references.
					return Java.Lang.Object.GetObject<XWalkUIClient.ConsoleMessageType> (JNIEnv.GetStaticObjectField (class_ref, DEBUG_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr ERROR_jfieldId;
			[Register ("ERROR")]
			public static XWalkUIClient.ConsoleMessageType Error {
				get {
					if (ERROR_jfieldId == IntPtr.Zero)
						ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR", "Lorg/xwalk/core/XWalkUIClient$ConsoleMessageType;");
					return Java.Lang.Object.GetObject<XWalkUIClient.ConsoleMessageType> (JNIEnv.GetStaticObjectField (class_ref, ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr INFO_jfieldId;
			[Register ("INFO")]
			public static XWalkUIClient.ConsoleMessageType Info {
				get {
					if (INFO_jfieldId == IntPtr.Zero)
						INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INFO", "Lorg/xwalk/core/XWalkUIClient$ConsoleMessageType;");
					return Java.Lang.Object.GetObject<XWalkUIClient.ConsoleMessageType> (JNIEnv.GetStaticObjectField (class_ref, INFO_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr LOG_jfieldId;
			[Register ("LOG")]
			public static XWalkUIClient.ConsoleMessageType Log {
				get {
					if (LOG_jfieldId == IntPtr.Zero)
						LOG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOG", "Lorg/xwalk/core/XWalkUIClient$ConsoleMessageType;");
					return Java.Lang.Object.GetObject<XWalkUIClient.ConsoleMessageType> (JNIEnv.GetStaticObjectField (class_ref, LOG_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr WARNING_jfieldId;
			[Register ("WARNING")]
			public static XWalkUIClient.ConsoleMessageType Warning {
				get {
					if (WARNING_jfieldId == IntPtr.Zero)
						WARNING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WARNING", "Lorg/xwalk/core/XWalkUIClient$ConsoleMessageType;");
					return Java.Lang.Object.GetObject<XWalkUIClient.ConsoleMessageType> (JNIEnv.GetStaticObjectField (class_ref, WARNING_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The enum's own class-handle cache, separate from the outer class's field of the same
			/// name.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Hides the outer class_ref inside this nested class. Every field and method lookup in
			/// ConsoleMessageType therefore targets the $ConsoleMessageType class; resolving DEBUG
			/// against the outer class would not find it.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/xwalk/core/XWalkUIClient$ConsoleMessageType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points the runtime at the enum class for its type checks.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Names the managed enum wrapper type that matches ThresholdClass.
			/// </summary>
			protected override Type ThresholdType {
				get { return typeof (XWalkUIClient.ConsoleMessageType); }
			}

			/// <summary>
			/// Internal: only the runtime and this assembly wrap existing Java enum constants; no
			/// new Java instance is ever created.
			/// </summary>
			internal ConsoleMessageType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached static method ID for valueOf.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;

			/// <summary>
			/// Maps to the Java enum's static valueOf, which looks a constant up by its declared
			/// name, such as "ERROR". Java's Enum.valueOf throws IllegalArgumentException for a
			/// name that matches no constant.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lorg/xwalk/core/XWalkUIClient$ConsoleMessageType;", "")]
			public static unsafe XWalkUIClient.ConsoleMessageType ValueOf (string name)
			{
				// Static method IDs come from GetStaticMethodID, not GetMethodID, because valueOf
				// is called on the class rather than on an instance.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/xwalk/core/XWalkUIClient$ConsoleMessageType;");
				// The name becomes a local Java string, released in finally once the call returns
				// or throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* args = stackalloc JValue [1];
					args [0] = new JValue (native_name);
					// The returned constant is a local reference, which the wrapper takes over
					// through TransferLocalRef.
					return Java.Lang.Object.GetObject<XWalkUIClient.ConsoleMessageType> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Cached static method ID for values.
			/// </summary>
			static IntPtr id_values;

			/// <summary>
			/// Maps to the Java enum's static values method, which returns the constants in
			/// declaration order.
			/// </summary>
			[Register ("values", "()[Lorg/xwalk/core/XWalkUIClient$ConsoleMessageType;", "")]
			public static XWalkUIClient.ConsoleMessageType[] Values ()
			{
				// Looked up once; descriptor ()[L...; means no arguments and an array of this enum
				// type.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/xwalk/core/XWalkUIClient$ConsoleMessageType;");
				// GetArray converts the Java array into a managed array whose elements are
				// ConsoleMessageType wrappers, taking over the array's local reference; the cast
				// then gives the array its static type.
				return (XWalkUIClient.ConsoleMessageType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (XWalkUIClient.ConsoleMessageType));
			}
		}

		/// <summary>
		/// Wraps the Java enum XWalkUIClient$InitiateBy, the type of the initiator argument in
		/// OnCreateWindowRequested. It follows the same pattern as ConsoleMessageType, with two
		/// constants.
		/// </summary>
		[Register ("org/xwalk/core/XWalkUIClient$InitiateBy", DoNotGenerateAcw = true)]
		public sealed class InitiateBy : Java.Lang.Enum {

			/// <summary>
			/// Field ID cache for the BY_JAVASCRIPT constant.
			/// </summary>
			static IntPtr BY_JAVASCRIPT_jfieldId;
			[Register ("BY_JAVASCRIPT")]
			public static XWalkUIClient.InitiateBy ByJavascript {
				get {
					if (BY_JAVASCRIPT_jfieldId == IntPtr.Zero)
						BY_JAVASCRIPT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BY_JAVASCRIPT", "Lorg/xwalk/core/XWalkUIClient$InitiateBy;");
					return Java.Lang.Object.GetObject<XWalkUIClient.InitiateBy> (JNIEnv.GetStaticObjectField (class_ref, BY_JAVASCRIPT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for the BY_USER_GESTURE constant.
			/// </summary>
			static IntPtr BY_USER_GESTURE_jfieldId;
			[Register ("BY_USER_GESTURE")]
			public static XWalkUIClient.InitiateBy ByUserGesture {
				get {
					if (BY_USER_GESTURE_jfieldId == IntPtr.Zero)
						BY_USER_GESTURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BY_USER_GESTURE", "Lorg/xwalk/core/XWalkUIClient$InitiateBy;");
					return Java.Lang.Object.GetObject<XWalkUIClient.InitiateBy> (JNIEnv.GetStaticObjectField (class_ref, BY_USER_GESTURE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class-handle cache for the InitiateBy enum.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Hides the outer and sibling class_ref members inside InitiateBy, so its lookups
			/// resolve against XWalkUIClient$InitiateBy.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/xwalk/core/XWalkUIClient$InitiateBy", ref java_class_handle);
				}
			}

			/// <summary>
			/// Enum class used by the runtime's type checks for this wrapper.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed wrapper type matching that enum class.
			/// </summary>
			protected override Type ThresholdType {
				get { return typeof (XWalkUIClient.InitiateBy); }
			}

			/// <summary>
			/// Internal wrapping constructor; the runtime uses it when Java passes an InitiateBy
			/// constant.
			/// </summary>
			internal InitiateBy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached static method ID for InitiateBy.valueOf.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;

			/// <summary>
			/// Returns the constant with the given declared name, such as "BY_USER_GESTURE", from
			/// the Java enum.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lorg/xwalk/core/XWalkUIClient$InitiateBy;", "")]
			public static unsafe XWalkUIClient.InitiateBy ValueOf (string name)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/xwalk/core/XWalkUIClient$InitiateBy;");
				// Local Java string for the name, released in finally.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* args = stackalloc JValue [1];
					args [0] = new JValue (native_name);
					// Takes over the returned local reference as an InitiateBy wrapper.
					return Java.Lang.Object.GetObject<XWalkUIClient.InitiateBy> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Cached static method ID for InitiateBy.values.
			/// </summary>
			static IntPtr id_values;

			[Register ("values", "()[Lorg/xwalk/core/XWalkUIClient$InitiateBy;", "")]
			public static XWalkUIClient.InitiateBy[] Values ()
			{
				// Looked up once against the InitiateBy class.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/xwalk/core/XWalkUIClient$InitiateBy;");
				// Converts the Java array of constants into a managed InitiateBy array, in
				// declaration order.
				return (XWalkUIClient.InitiateBy[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (XWalkUIClient.InitiateBy));
			}
		}

		/// <summary>
		/// Wraps the Java enum XWalkUIClient$JavascriptMessageType, the type argument of
		/// OnJavascriptModalDialog, with four constants. Its members repeat the scheme of the other
		/// enum wrappers.
		/// </summary>
		[Register ("org/xwalk/core/XWalkUIClient$JavascriptMessageType", DoNotGenerateAcw = true)]
		public sealed class JavascriptMessageType : Java.Lang.Enum {

			/// <summary>
			/// Field ID cache for JAVASCRIPT_ALERT.
			/// </summary>
			static IntPtr JAVASCRIPT_ALERT_jfieldId;
			[Register ("JAVASCRIPT_ALERT")]
			public static XWalkUIClient.JavascriptMessageType JavascriptAlert {
				get {
					if (JAVASCRIPT_ALERT_jfieldId == IntPtr.Zero)
						JAVASCRIPT_ALERT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JAVASCRIPT_ALERT", "Lorg/xwalk/core/XWalkUIClient$JavascriptMessageType;");
					return Java.Lang.Object.GetObject<XWalkUIClient.JavascriptMessageType> (JNIEnv.GetStaticObjectField (class_ref, JAVASCRIPT_ALERT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for JAVASCRIPT_BEFOREUNLOAD.
			/// </summary>
			static IntPtr JAVASCRIPT_BEFOREUNLOAD_jfieldId;
			[Register ("JAVASCRIPT_BEFOREUNLOAD")]
			public static XWalkUIClient.JavascriptMessageType JavascriptBeforeunload {
				get {
					if (JAVASCRIPT_BEFOREUNLOAD_jfieldId == IntPtr.Zero)
						JAVASCRIPT_BEFOREUNLOAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JAVASCRIPT_BEFOREUNLOAD", "Lorg/xwalk/core/XWalkUIClient$JavascriptMessageType;");
					return Java.Lang.Object.GetObject<XWalkUIClient.JavascriptMessageType> (JNIEnv.GetStaticObjectField (class_ref, JAVASCRIPT_BEFOREUNLOAD_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for JAVASCRIPT_CONFIRM.
			/// </summary>
			static IntPtr JAVASCRIPT_CONFIRM_jfieldId;
			[Register ("JAVASCRIPT_CONFIRM")]
			public static XWalkUIClient.JavascriptMessageType JavascriptConfirm {
				get {
					if (JAVASCRIPT_CONFIRM_jfieldId == IntPtr.Zero)
						JAVASCRIPT_CONFIRM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JAVASCRIPT_CONFIRM", "Lorg/xwalk/core/XWalkUIClient$JavascriptMessageType;");
					return Java.Lang.Object.GetObject<XWalkUIClient.JavascriptMessageType> (JNIEnv.GetStaticObjectField (class_ref, JAVASCRIPT_CONFIRM_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for JAVASCRIPT_PROMPT.
			/// </summary>
			static IntPtr JAVASCRIPT_PROMPT_jfieldId;
			[Register ("JAVASCRIPT_PROMPT")]
			public static XWalkUIClient.JavascriptMessageType JavascriptPrompt {
				get {
					if (JAVASCRIPT_PROMPT_jfieldId == IntPtr.Zero)
						JAVASCRIPT_PROMPT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JAVASCRIPT_PROMPT", "Lorg/xwalk/core/XWalkUIClient$JavascriptMessageType;");
					return Java.Lang.Object.GetObject<XWalkUIClient.JavascriptMessageType> (JNIEnv.GetStaticObjectField (class_ref, JAVASCRIPT_PROMPT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class-handle cache for the JavascriptMessageType enum.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Hides the outer class_ref, so the field and method lookups above and below target
			/// this enum class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/xwalk/core/XWalkUIClient$JavascriptMessageType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Enum class for the runtime's type checks.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed wrapper type matching it.
			/// </summary>
			protected override Type ThresholdType {
				get { return typeof (XWalkUIClient.JavascriptMessageType); }
			}

			/// <summary>
			/// Internal wrapping constructor used when Java hands over a JavascriptMessageType
			/// constant.
			/// </summary>
			internal JavascriptMessageType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached static method ID for JavascriptMessageType.valueOf.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;

			/// <summary>
			/// Looks a constant up by its declared Java name, such as "JAVASCRIPT_PROMPT".
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lorg/xwalk/core/XWalkUIClient$JavascriptMessageType;", "")]
			public static unsafe XWalkUIClient.JavascriptMessageType ValueOf (string name)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/xwalk/core/XWalkUIClient$JavascriptMessageType;");
				// Local Java string for the name, released in finally.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* args = stackalloc JValue [1];
					args [0] = new JValue (native_name);
					// Wraps the returned constant and takes over its local reference.
					return Java.Lang.Object.GetObject<XWalkUIClient.JavascriptMessageType> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Cached static method ID for JavascriptMessageType.values.
			/// </summary>
			static IntPtr id_values;

			[Register ("values", "()[Lorg/xwalk/core/XWalkUIClient$JavascriptMessageType;", "")]
			public static XWalkUIClient.JavascriptMessageType[] Values ()
			{
				// Looked up once against this enum class.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/xwalk/core/XWalkUIClient$JavascriptMessageType;");
				// Returns all four constants as a managed array in declaration order.
				return (XWalkUIClient.JavascriptMessageType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (XWalkUIClient.JavascriptMessageType));
			}
		}

		/// <summary>
		/// Wraps the Java enum XWalkUIClient$LoadStatus, passed to OnPageLoadStopped, with three
		/// constants and the same members as the other enum wrappers.
		/// </summary>
		[Register ("org/xwalk/core/XWalkUIClient$LoadStatus", DoNotGenerateAcw = true)]
		public sealed class LoadStatus : Java.Lang.Enum {

			/// <summary>
			/// Field ID cache for CANCELLED.
			/// </summary>
			static IntPtr CANCELLED_jfieldId;
			[Register ("CANCELLED")]
			public static XWalkUIClient.LoadStatus Cancelled {
				get {
					if (CANCELLED_jfieldId == IntPtr.Zero)
						CANCELLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANCELLED", "Lorg/xwalk/core/XWalkUIClient$LoadStatus;");
					return Java.Lang.Object.GetObject<XWalkUIClient.LoadStatus> (JNIEnv.GetStaticObjectField (class_ref, CANCELLED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for FAILED.
			/// </summary>
			static IntPtr FAILED_jfieldId;
			[Register ("FAILED")]
			public static XWalkUIClient.LoadStatus Failed {
				get {
					if (FAILED_jfieldId == IntPtr.Zero)
						FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED", "Lorg/xwalk/core/XWalkUIClient$LoadStatus;");
					return Java.Lang.Object.GetObject<XWalkUIClient.LoadStatus> (JNIEnv.GetStaticObjectField (class_ref, FAILED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for FINISHED.
			/// </summary>
			static IntPtr FINISHED_jfieldId;
			[Register ("FINISHED")]
			public static XWalkUIClient.LoadStatus Finished {
				get {
					if (FINISHED_jfieldId == IntPtr.Zero)
						FINISHED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FINISHED", "Lorg/xwalk/core/XWalkUIClient$LoadStatus;");
					return Java.Lang.Object.GetObject<XWalkUIClient.LoadStatus> (JNIEnv.GetStaticObjectField (class_ref, FINISHED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class-handle cache for the LoadStatus enum.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Hides the outer class_ref inside LoadStatus, so its lookups use
			/// XWalkUIClient$LoadStatus.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/xwalk/core/XWalkUIClient$LoadStatus", ref java_class_handle);
				}
			}

			/// <summary>
			/// Enum class for the runtime's type checks.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed wrapper type matching it.
			/// </summary>
			protected override Type ThresholdType {
				get { return typeof (XWalkUIClient.LoadStatus); }
			}

			/// <summary>
			/// Internal wrapping constructor used when Java passes a LoadStatus constant.
			/// </summary>
			internal LoadStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached static method ID for LoadStatus.valueOf.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;

			/// <summary>
			/// Looks a constant up by its declared Java name, such as "FAILED".
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lorg/xwalk/core/XWalkUIClient$LoadStatus;", "")]
			public static unsafe XWalkUIClient.LoadStatus ValueOf (string name)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/xwalk/core/XWalkUIClient$LoadStatus;");
				// Local Java string for the name, released in finally.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* args = stackalloc JValue [1];
					args [0] = new JValue (native_name);
					// Wraps the returned constant, taking over its local reference.
					return Java.Lang.Object.GetObject<XWalkUIClient.LoadStatus> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Cached static method ID for LoadStatus.values.
			/// </summary>
			static IntPtr id_values;

			[Register ("values", "()[Lorg/xwalk/core/XWalkUIClient$LoadStatus;", "")]
			public static XWalkUIClient.LoadStatus[] Values ()
			{
				// Looked up once against the LoadStatus class.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/xwalk/core/XWalkUIClient$LoadStatus;");
				// Returns the three constants as a managed LoadStatus array in declaration order.
				return (XWalkUIClient.LoadStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (XWalkUIClient.LoadStatus));
			}
		}
	}
}
