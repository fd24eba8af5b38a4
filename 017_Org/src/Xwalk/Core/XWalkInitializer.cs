/*
 * Wraps the Java class org.xwalk.core.XWalkInitializer so managed code can create it with a
 * listener and a context, start or cancel its asynchronous initialization, and read its ready,
 * shared and download modes. Each managed member looks up a JNI method ID once, caches it, and
 * calls into Java through the object's Handle. Each n_ method is the reverse path: Java calls into
 * a managed override, reached through the handler named in the member's Register attribute.
 * Listener traffic also runs both ways. IXWalkInitListenerInvoker forwards managed calls to a Java
 * listener object, while IXWalkInitListenerImplementor is a Java-visible object that raises
 * managed EventHandler fields.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Android.Util;
using Android.Text;
using Android.Views;
using Android.Content;
using Android.Widget;
using Android.Graphics;
using Android.Media;
using Android.Graphics.Drawables;
using Java.IO;

namespace Org.Xwalk.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkInitializer']"
	[global::Android.Runtime.Register ("org/xwalk/core/XWalkInitializer", DoNotGenerateAcw=true)]
	public class XWalkInitializer : global::Java.Lang.Object {
		/// <summary>
		/// Cache that class_ref fills through JNIEnv.FindClass. It is IntPtr.Zero until the first
		/// lookup, and later accesses reuse the stored class handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass resolve the class once and store it, so
				// later reads return the cached handle.
				return JNIEnv.FindClass ("org/xwalk/core/XWalkInitializer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used for the non-virtual calls below when this object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares this with GetType (). Equal means a plain virtual Java call is
		/// made; different means a managed subclass, so the Java implementation of this class is
		/// called directly.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (XWalkInitializer); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether it takes
		/// over the given JNI reference.
		/// </summary>
		protected XWalkInitializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Constructor method ID, looked up on the first direct construction and reused after that.
		/// </summary>
		static IntPtr id_ctor_Lorg_xwalk_core_XWalkInitializer_XWalkInitListener_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkInitializer']/constructor[@name='XWalkInitializer' and count(parameter)=2 and parameter[1][@type='org.xwalk.core.XWalkInitializer.XWalkInitListener'] and parameter[2][@type='android.content.Context']]"
		[Register (".ctor", "(Lorg/xwalk/core/XWalkInitializer$XWalkInitListener;Landroid/content/Context;)V", "")]
		public unsafe XWalkInitializer (XWalkInitializer.IXWalkInitListener listener, global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means this managed object is already bound to a Java
			// instance, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments are laid out in the order of the JNI signature: listener first, then
				// context.
				JValue* __args = stackalloc JValue [2];
				// The listener is passed as its Java peer through IJavaObject, so a managed
				// listener must have a Java object behind it.
				__args [0] = new JValue ((IJavaObject) listener);
				__args [1] = new JValue (context);

				// A managed subclass gets an instance of its own Java class, so Java-side
				// overrides can dispatch back to managed overrides. The cached constructor ID
				// belongs to the base class and is not used on this path.
				if (GetType () != typeof (XWalkInitializer)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lorg/xwalk/core/XWalkInitializer$XWalkInitListener;Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor only after SetHandle, so the managed peer is
					// already bound if Java calls back during construction.
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/xwalk/core/XWalkInitializer$XWalkInitListener;Landroid/content/Context;)V", __args);
					return;
				}

				// Resolved once; later direct constructions skip the lookup.
				if (id_ctor_Lorg_xwalk_core_XWalkInitializer_XWalkInitListener_Landroid_content_Context_ == IntPtr.Zero) {
					id_ctor_Lorg_xwalk_core_XWalkInitializer_XWalkInitListener_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/xwalk/core/XWalkInitializer$XWalkInitListener;Landroid/content/Context;)V");
				}

				// The new Java object arrives as a local reference, which SetHandle takes over
				// with TransferLocalRef.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_xwalk_core_XWalkInitializer_XWalkInitListener_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);

				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_xwalk_core_XWalkInitializer_XWalkInitListener_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed entry of isDownloadMode. The Register attribute
		/// on IsDownloadMode names GetIsDownloadModeHandler as its source.
		/// </summary>
		static Delegate cb_isDownloadMode;
		/// <summary>
		/// Creates the wrapped delegate on the first request and returns that same delegate on
		/// every later request.
		/// </summary>
		static Delegate GetIsDownloadModeHandler ()
		{
			if (cb_isDownloadMode == null)
				cb_isDownloadMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDownloadMode);
			return cb_isDownloadMode;
		}

		/// <summary>
		/// Runs when Java calls isDownloadMode on a managed subclass. It finds the managed peer for
		/// the handle and reads its possibly overridden property. DoNotTransfer is used because the
		/// JNI caller still owns native__this.
		/// </summary>
		static bool n_IsDownloadMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkInitializer __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDownloadMode;
		}

		static IntPtr id_isDownloadMode;
		public virtual unsafe bool IsDownloadMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkInitializer']/method[@name='isDownloadMode' and count(parameter)=0]"
			[Register ("isDownloadMode", "()Z", "GetIsDownloadModeHandler")]
			get {
				// Resolved against class_ref once and kept in the static field.
				if (id_isDownloadMode == IntPtr.Zero)
					id_isDownloadMode = JNIEnv.GetMethodID (class_ref, "isDownloadMode", "()Z");
				// For exactly XWalkInitializer this is a plain virtual call. For a subclass, the
				// non-virtual call reaches the Java implementation itself, so a managed override
				// that calls base does not loop back into itself through Java dispatch. The method
				// ID for that path is looked up on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isDownloadMode);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDownloadMode", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to isSharedMode, filled on first request.
		/// </summary>
		static Delegate cb_isSharedMode;
		static Delegate GetIsSharedModeHandler ()
		{
			if (cb_isSharedMode == null)
				cb_isSharedMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSharedMode);
			return cb_isSharedMode;
		}

		/// <summary>
		/// Java-to-managed entry for isSharedMode. It resolves the managed peer without taking
		/// ownership and returns its IsSharedMode.
		/// </summary>
		static bool n_IsSharedMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkInitializer __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSharedMode;
		}

		static IntPtr id_isSharedMode;
		public virtual unsafe bool IsSharedMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkInitializer']/method[@name='isSharedMode' and count(parameter)=0]"
			[Register ("isSharedMode", "()Z", "GetIsSharedModeHandler")]
			get {
				// Cached method ID; the signature ()Z means no arguments and a boolean result.
				if (id_isSharedMode == IntPtr.Zero)
					id_isSharedMode = JNIEnv.GetMethodID (class_ref, "isSharedMode", "()Z");
				// Same dispatch choice as IsDownloadMode: virtual for this exact type, non-virtual
				// on ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isSharedMode);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSharedMode", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to isXWalkReady.
		/// </summary>
		static Delegate cb_isXWalkReady;
		static Delegate GetIsXWalkReadyHandler ()
		{
			if (cb_isXWalkReady == null)
				cb_isXWalkReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsXWalkReady);
			return cb_isXWalkReady;
		}

		/// <summary>
		/// Java-to-managed entry for isXWalkReady; returns the managed peer's IsXWalkReady.
		/// </summary>
		static bool n_IsXWalkReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkInitializer __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsXWalkReady;
		}

		static IntPtr id_isXWalkReady;
		public virtual unsafe bool IsXWalkReady {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkInitializer']/method[@name='isXWalkReady' and count(parameter)=0]"
			[Register ("isXWalkReady", "()Z", "GetIsXWalkReadyHandler")]
			get {
				if (id_isXWalkReady == IntPtr.Zero)
					id_isXWalkReady = JNIEnv.GetMethodID (class_ref, "isXWalkReady", "()Z");
				// The value is whatever the Java isXWalkReady reports; nothing is cached on the
				// managed side.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isXWalkReady);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isXWalkReady", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to cancelInit.
		/// </summary>
		static Delegate cb_cancelInit;
		static Delegate GetCancelInitHandler ()
		{
			if (cb_cancelInit == null)
				cb_cancelInit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CancelInit);
			return cb_cancelInit;
		}

		/// <summary>
		/// Java-to-managed entry for cancelInit. The bool from the managed CancelInit goes back to
		/// Java unchanged.
		/// </summary>
		static bool n_CancelInit (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkInitializer __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CancelInit ();
		}

		static IntPtr id_cancelInit;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkInitializer']/method[@name='cancelInit' and count(parameter)=0]"
		[Register ("cancelInit", "()Z", "GetCancelInitHandler")]
		public virtual unsafe bool CancelInit ()
		{
			if (id_cancelInit == IntPtr.Zero)
				id_cancelInit = JNIEnv.GetMethodID (class_ref, "cancelInit", "()Z");
			// Returns the Java result directly; no managed state changes here.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_cancelInit);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelInit", "()Z"));
		}

		/// <summary>
		/// Delegate cache for Java calls to initAsync.
		/// </summary>
		static Delegate cb_initAsync;
		static Delegate GetInitAsyncHandler ()
		{
			if (cb_initAsync == null)
				cb_initAsync = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_InitAsync);
			return cb_initAsync;
		}

		/// <summary>
		/// Java-to-managed entry for initAsync, passing back the managed InitAsync result.
		/// </summary>
		static bool n_InitAsync (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkInitializer __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InitAsync ();
		}

		static IntPtr id_initAsync;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkInitializer']/method[@name='initAsync' and count(parameter)=0]"
		[Register ("initAsync", "()Z", "GetInitAsyncHandler")]
		public virtual unsafe bool InitAsync ()
		{
			// Uses its own cached ID, separate from the other members.
			if (id_initAsync == IntPtr.Zero)
				id_initAsync = JNIEnv.GetMethodID (class_ref, "initAsync", "()Z");
			// Virtual call for this exact type, non-virtual for a managed subclass, as in the
			// members above.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_initAsync);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initAsync", "()Z"));
		}

		/// <summary>
		/// Managed view of a Java object that implements XWalkInitListener. The interface's
		/// Register attribute names this class as its invoker.
		/// </summary>
		[Register ("org/xwalk/core/XWalkInitializer$XWalkInitListener", DoNotGenerateAcw=true)]
		internal class IXWalkInitListenerInvoker : global::Java.Lang.Object, IXWalkInitListener {
			/// <summary>
			/// Interface class handle, resolved when the invoker type is first used and read only
			/// by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/xwalk/core/XWalkInitializer$XWalkInitListener");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IXWalkInitListenerInvoker); }
			}

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object. It is set in the
			/// constructor, released in Dispose, and used for every method ID lookup below.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed wrapper for handle; transfer decides whether the JNI reference
			/// is taken over.
			/// </summary>
			public static IXWalkInitListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IXWalkInitListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor argument, so a handle that does not implement the
			/// interface is rejected before the wrapper is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.xwalk.core.XWalkInitializer.XWalkInitListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference once. Zeroing it makes a repeated Dispose skip
			/// the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IXWalkInitListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class comes back as a local reference, valid only within the current JNI
				// frame. It is promoted to a global reference and the local one is released right
				// away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}


			/// <summary>
			/// Delegate cache for Java calls to onXWalkInitCancelled, named by the interface's
			/// Register attribute.
			/// </summary>
			static Delegate cb_onXWalkInitCancelled;
			static Delegate GetOnXWalkInitCancelledHandler ()
			{
				if (cb_onXWalkInitCancelled == null)
					cb_onXWalkInitCancelled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnXWalkInitCancelled);
				return cb_onXWalkInitCancelled;
			}

			/// <summary>
			/// Finds the managed listener for the Java handle without taking ownership and calls
			/// its OnXWalkInitCancelled.
			/// </summary>
			static void n_OnXWalkInitCancelled (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkInitializer.IXWalkInitListener __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkInitializer.IXWalkInitListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnXWalkInitCancelled ();
			}

			/// <summary>
			/// An instance field, not static, because it is looked up on this object's own
			/// class_ref, which can differ between wrapped objects.
			/// </summary>
			IntPtr id_onXWalkInitCancelled;
			public unsafe void OnXWalkInitCancelled ()
			{
				// Resolved on the first call, then CallVoidMethod invokes the Java listener method
				// on the wrapped object.
				if (id_onXWalkInitCancelled == IntPtr.Zero)
					id_onXWalkInitCancelled = JNIEnv.GetMethodID (class_ref, "onXWalkInitCancelled", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onXWalkInitCancelled);
			}

			static Delegate cb_onXWalkInitCompleted;
			static Delegate GetOnXWalkInitCompletedHandler ()
			{
				if (cb_onXWalkInitCompleted == null)
					cb_onXWalkInitCompleted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnXWalkInitCompleted);
				return cb_onXWalkInitCompleted;
			}

			/// <summary>
			/// Same forwarding as n_OnXWalkInitCancelled, for onXWalkInitCompleted.
			/// </summary>
			static void n_OnXWalkInitCompleted (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkInitializer.IXWalkInitListener __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkInitializer.IXWalkInitListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnXWalkInitCompleted ();
			}

			IntPtr id_onXWalkInitCompleted;
			public unsafe void OnXWalkInitCompleted ()
			{
				// Per-instance ID lookup on class_ref, as in OnXWalkInitCancelled.
				if (id_onXWalkInitCompleted == IntPtr.Zero)
					id_onXWalkInitCompleted = JNIEnv.GetMethodID (class_ref, "onXWalkInitCompleted", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onXWalkInitCompleted);
			}

			static Delegate cb_onXWalkInitFailed;
			static Delegate GetOnXWalkInitFailedHandler ()
			{
				if (cb_onXWalkInitFailed == null)
					cb_onXWalkInitFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnXWalkInitFailed);
				return cb_onXWalkInitFailed;
			}

			/// <summary>
			/// Java-to-managed entry for onXWalkInitFailed on the managed listener.
			/// </summary>
			static void n_OnXWalkInitFailed (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkInitializer.IXWalkInitListener __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkInitializer.IXWalkInitListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnXWalkInitFailed ();
			}

			IntPtr id_onXWalkInitFailed;
			public unsafe void OnXWalkInitFailed ()
			{
				// Resolved once per invoker and reused for later calls.
				if (id_onXWalkInitFailed == IntPtr.Zero)
					id_onXWalkInitFailed = JNIEnv.GetMethodID (class_ref, "onXWalkInitFailed", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onXWalkInitFailed);
			}

			static Delegate cb_onXWalkInitStarted;
			static Delegate GetOnXWalkInitStartedHandler ()
			{
				if (cb_onXWalkInitStarted == null)
					cb_onXWalkInitStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnXWalkInitStarted);
				return cb_onXWalkInitStarted;
			}

			/// <summary>
			/// Java-to-managed entry for onXWalkInitStarted on the managed listener.
			/// </summary>
			static void n_OnXWalkInitStarted (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkInitializer.IXWalkInitListener __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkInitializer.IXWalkInitListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnXWalkInitStarted ();
			}

			IntPtr id_onXWalkInitStarted;
			public unsafe void OnXWalkInitStarted ()
			{
				// Resolved once per invoker, then called on the wrapped Java object.
				if (id_onXWalkInitStarted == IntPtr.Zero)
					id_onXWalkInitStarted = JNIEnv.GetMethodID (class_ref, "onXWalkInitStarted", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onXWalkInitStarted);
			}

		}

		/// <summary>
		/// Java-visible listener whose peer is the Java class named in Register. Each interface
		/// method raises the matching EventHandler field.
		/// </summary>
		[Register ("mono/org/xwalk/core/XWalkInitializer_XWalkInitListenerImplementor")]
		internal sealed class IXWalkInitListenerImplementor : global::Java.Lang.Object, IXWalkInitListener {

			/// <summary>
			/// Passed as the sender argument to every handler, so subscribers see the object they
			/// attached to, not this implementor.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java peer with its no-argument constructor and takes over the returned
			/// local reference. The sender is stored only after FinishCreateInstance runs.
			/// </summary>
			public IXWalkInitListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/xwalk/core/XWalkInitializer_XWalkInitListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle,
					"()V");
				this.sender = sender;
			}

			#pragma warning disable 0169
			/// <summary>
			/// Stays null until a subscriber assigns it; while it is null, the callback does
			/// nothing.
			/// </summary>
			public EventHandler OnXWalkInitCancelledHandler;
			#pragma warning restore 0169
			public void OnXWalkInitCancelled ()
			{
				// Copied to a local first, so a handler removed between the check and the call
				// cannot cause a null invocation.
				var __h = OnXWalkInitCancelledHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			#pragma warning disable 0169
			public EventHandler OnXWalkInitCompletedHandler;
			#pragma warning restore 0169
			public void OnXWalkInitCompleted ()
			{
				// Same copy-then-check pattern as OnXWalkInitCancelled; each call passes a fresh
				// EventArgs.
				var __h = OnXWalkInitCompletedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			#pragma warning disable 0169
			public EventHandler OnXWalkInitFailedHandler;
			#pragma warning restore 0169
			public void OnXWalkInitFailed ()
			{
				// Raised with the stored sender; nothing happens when no handler is set.
				var __h = OnXWalkInitFailedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			#pragma warning disable 0169
			public EventHandler OnXWalkInitStartedHandler;
			#pragma warning restore 0169
			public void OnXWalkInitStarted ()
			{
				// Same pattern for the started callback.
				var __h = OnXWalkInitStartedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// True only when all four handler fields are null, so no callback would raise
			/// anything. A null argument throws NullReferenceException.
			/// </summary>
			internal static bool __IsEmpty (IXWalkInitListenerImplementor value)
			{
				return value.OnXWalkInitCancelledHandler == null && value.OnXWalkInitCompletedHandler == null && value.OnXWalkInitFailedHandler == null && value.OnXWalkInitStartedHandler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.xwalk.core']/interface[@name='XWalkInitializer.XWalkInitListener']"
		[Register ("org/xwalk/core/XWalkInitializer$XWalkInitListener", "", "Org.Xwalk.Core.XWalkInitializer/IXWalkInitListenerInvoker")]
		public interface IXWalkInitListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/interface[@name='XWalkInitializer.XWalkInitListener']/method[@name='onXWalkInitCancelled' and count(parameter)=0]"
			[Register ("onXWalkInitCancelled", "()V", "GetOnXWalkInitCancelledHandler:Org.Xwalk.Core.XWalkInitializer/IXWalkInitListenerInvoker, XwalkBindings")]
			void OnXWalkInitCancelled ();
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/interface[@name='XWalkInitializer.XWalkInitListener']/method[@name='onXWalkInitCompleted' and count(parameter)=0]"
			[Register ("onXWalkInitCompleted", "()V", "GetOnXWalkInitCompletedHandler:Org.Xwalk.Core.XWalkInitializer/IXWalkInitListenerInvoker, XwalkBindings")]
			void OnXWalkInitCompleted ();
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/interface[@name='XWalkInitializer.XWalkInitListener']/method[@name='onXWalkInitFailed' and count(parameter)=0]"
			[Register ("onXWalkInitFailed", "()V", "GetOnXWalkInitFailedHandler:Org.Xwalk.Core.XWalkInitializer/IXWalkInitListenerInvoker, XwalkBindings")]
			void OnXWalkInitFailed ();
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/interface[@name='XWalkInitializer.XWalkInitListener']/method[@name='onXWalkInitStarted' and count(parameter)=0]"
			[Register ("onXWalkInitStarted", "()V", "GetOnXWalkInitStartedHandler:Org.Xwalk.Core.XWalkInitializer/IXWalkInitListenerInvoker, XwalkBindings")]
			void OnXWalkInitStarted ();
		}

	}
}
