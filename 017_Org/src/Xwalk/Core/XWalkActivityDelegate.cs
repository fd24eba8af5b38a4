/*
 * Binds the Java class org/xwalk/core/XWalkActivityDelegate to managed code through JNI, so C# can
 * create it and call its methods, and Java can call back into managed overrides. Each Java method
 * has three parts: a method ID cached on first use, a public virtual member that calls Java, and a
 * static n_ callback returned by a Get...Handler method, which Java invokes when a managed
 * subclass overrides that member. The class reference is looked up lazily through class_ref and
 * shared by every member. Each name and signature string passed to GetMethodID must match its
 * Register attribute.
 */
using System;
using System.Text;
using Java.Interop;
using Android.Runtime;

namespace Org.Xwalk.Core {
	/// <summary>
	/// Maps this type to the Java class of the same name; DoNotGenerateAcw tells the build not to
	/// emit a Java wrapper for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("org/xwalk/core/XWalkActivityDelegate", DoNotGenerateAcw=true)]
	public class XWalkActivityDelegate : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference once JNIEnv.FindClass has stored it; it stays zero until
		/// class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				// FindClass takes the field by ref, so only the first read looks the class up and
				// later reads reuse the stored reference.
				return JNIEnv.FindClass ("org/xwalk/core/XWalkActivityDelegate", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every wrapped member compares GetType() with ThresholdType and, for subclasses, makes
		/// its non-virtual call against this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (XWalkActivityDelegate); }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer decides whether this wrapper takes over
		/// the reference or leaves it with the caller.
		/// </summary>
		protected XWalkActivityDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, filled only on the path where the exact type
		/// XWalkActivityDelegate is constructed.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_Ljava_lang_Runnable_Ljava_lang_Runnable_;
		/// <summary>
		/// Creates the Java object with an activity and two Runnables, passing all three to the
		/// Java constructor in the order of its signature.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/app/Activity;Ljava/lang/Runnable;Ljava/lang/Runnable;)V", "")]
		public unsafe XWalkActivityDelegate (global::Android.App.Activity activity, global::Java.Lang.IRunnable cancelCommand, global::Java.Lang.IRunnable completeCommand) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so making
			// another one here would leave two Java objects for one managed object.
			if (Handle != IntPtr.Zero)
				return;

			// The JValue array lives on the stack only for this call; slot 0 is the activity, 1
			// the cancel command and 2 the complete command, matching the signature string.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (activity);
			__args [1] = new JValue (cancelCommand);
			__args [2] = new JValue (completeCommand);
			// For a managed subclass the object is created from the subclass's own Java type, so
			// that Java calls to overridden methods come back to the managed overrides.
			if (GetType () != typeof (XWalkActivityDelegate)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;Ljava/lang/Runnable;Ljava/lang/Runnable;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// The handle is set before this call because FinishCreateInstance receives it as
				// the object whose constructor runs.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;Ljava/lang/Runnable;Ljava/lang/Runnable;)V", __args);
				return;
			}

			// Only the exact type reaches this path, so the constructor ID is looked up on the
			// first such construction and reused afterwards.
			if (id_ctor_Landroid_app_Activity_Ljava_lang_Runnable_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_Ljava_lang_Runnable_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Ljava/lang/Runnable;Ljava/lang/Runnable;)V");
			// TransferLocalRef hands the local reference returned by StartCreateInstance to this
			// wrapper, which then owns it as its handle.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_Runnable_Ljava_lang_Runnable_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_Runnable_Ljava_lang_Runnable_, __args);
		}

		/// <summary>
		/// Holds the callback that Java invokes for getDialogManager on a subclass that overrides
		/// DialogManager; it is built at most once.
		/// </summary>
		static Delegate cb_getDialogManager;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of DialogManager, so the runtime calls it when binding
		/// the Java method to managed code; the delegate wraps n_GetDialogManager.
		/// </summary>
		static Delegate GetGetDialogManagerHandler ()
		{
			if (cb_getDialogManager == null)
				cb_getDialogManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDialogManager);
			return cb_getDialogManager;
		}

		/// <summary>
		/// Java-side entry point: finds the managed peer for native__this, reads DialogManager
		/// through virtual dispatch, so an override runs, and returns the result as a new local
		/// reference for Java.
		/// </summary>
		static IntPtr n_GetDialogManager (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference with the Java caller, which still owns
			// it.
			global::Java.Lang.Object __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkActivityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::Org.Xwalk.Core.XWalkActivityDelegate) __this).DialogManager);
		}
#pragma warning restore 0169

		static IntPtr id_getDialogManager;
		/// <summary>
		/// Returns the wrapped dialog manager; the Java result is a local reference that GetObject
		/// takes over with TransferLocalRef.
		/// </summary>
		public virtual unsafe global::Org.Xwalk.Core.XWalkDialogManager DialogManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkActivityDelegate']/method[@name='getDialogManager' and count(parameter)=0]"
			[Register ("getDialogManager", "()Lorg/xwalk/core/XWalkDialogManager;", "GetGetDialogManagerHandler")]
			get {
				if (id_getDialogManager == IntPtr.Zero)
					id_getDialogManager = JNIEnv.GetMethodID (class_ref, "getDialogManager", "()Lorg/xwalk/core/XWalkDialogManager;");
				// On the exact type a normal virtual call is enough. On a subclass the call is
				// non-virtual to this class's Java method, because a virtual call would reach the
				// subclass's registered native method, run the override, and could call this
				// getter again without end. The non-virtual branch looks its method ID up on every
				// call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkDialogManager> (JNIEnv.CallObjectMethod (Handle, id_getDialogManager), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkDialogManager> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDialogManager", "()Lorg/xwalk/core/XWalkDialogManager;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the callback for isDownloadMode, created on first request by
		/// GetIsDownloadModeHandler.
		/// </summary>
		static Delegate cb_isDownloadMode;
#pragma warning disable 0169
		static Delegate GetIsDownloadModeHandler ()
		{
			if (cb_isDownloadMode == null)
				cb_isDownloadMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDownloadMode);
			return cb_isDownloadMode;
		}

		/// <summary>
		/// Returns the managed property value, which may come from an override; JNI carries the
		/// bool back to Java as a boolean.
		/// </summary>
		static bool n_IsDownloadMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkActivityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::Org.Xwalk.Core.XWalkActivityDelegate) __this).IsDownloadMode;
		}
#pragma warning restore 0169

		static IntPtr id_isDownloadMode;
		/// <summary>
		/// Reads isDownloadMode from Java, choosing between a virtual and a non-virtual call the
		/// same way as DialogManager.
		/// </summary>
		public virtual unsafe bool IsDownloadMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkActivityDelegate']/method[@name='isDownloadMode' and count(parameter)=0]"
			[Register ("isDownloadMode", "()Z", "GetIsDownloadModeHandler")]
			get {
				if (id_isDownloadMode == IntPtr.Zero)
					id_isDownloadMode = JNIEnv.GetMethodID (class_ref, "isDownloadMode", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isDownloadMode);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDownloadMode", "()Z"));
			}
		}

		/// <summary>
		/// Holds the callback for isSharedMode, created at most once.
		/// </summary>
		static Delegate cb_isSharedMode;
#pragma warning disable 0169
		static Delegate GetIsSharedModeHandler ()
		{
			if (cb_isSharedMode == null)
				cb_isSharedMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSharedMode);
			return cb_isSharedMode;
		}

		/// <summary>
		/// Java enters here when a subclass overrides IsSharedMode; the peer lookup does not take
		/// the reference.
		/// </summary>
		static bool n_IsSharedMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkActivityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::Org.Xwalk.Core.XWalkActivityDelegate) __this).IsSharedMode;
		}
#pragma warning restore 0169

		static IntPtr id_isSharedMode;
		/// <summary>
		/// Reads isSharedMode from Java; the ID is cached in id_isSharedMode after its first
		/// lookup.
		/// </summary>
		public virtual unsafe bool IsSharedMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkActivityDelegate']/method[@name='isSharedMode' and count(parameter)=0]"
			[Register ("isSharedMode", "()Z", "GetIsSharedModeHandler")]
			get {
				if (id_isSharedMode == IntPtr.Zero)
					id_isSharedMode = JNIEnv.GetMethodID (class_ref, "isSharedMode", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isSharedMode);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSharedMode", "()Z"));
			}
		}

		/// <summary>
		/// Holds the callback for isXWalkReady, built lazily by the handler below.
		/// </summary>
		static Delegate cb_isXWalkReady;
#pragma warning disable 0169
		static Delegate GetIsXWalkReadyHandler ()
		{
			if (cb_isXWalkReady == null)
				cb_isXWalkReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsXWalkReady);
			return cb_isXWalkReady;
		}

		/// <summary>
		/// Routes a Java call of isXWalkReady to the managed property of the peer object.
		/// </summary>
		static bool n_IsXWalkReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkActivityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::Org.Xwalk.Core.XWalkActivityDelegate) __this).IsXWalkReady;
		}
#pragma warning restore 0169

		static IntPtr id_isXWalkReady;
		/// <summary>
		/// Reads isXWalkReady from Java; a subclass reaches the XWalkActivityDelegate
		/// implementation through the non-virtual branch.
		/// </summary>
		public virtual unsafe bool IsXWalkReady {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkActivityDelegate']/method[@name='isXWalkReady' and count(parameter)=0]"
			[Register ("isXWalkReady", "()Z", "GetIsXWalkReadyHandler")]
			get {
				if (id_isXWalkReady == IntPtr.Zero)
					id_isXWalkReady = JNIEnv.GetMethodID (class_ref, "isXWalkReady", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isXWalkReady);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isXWalkReady", "()Z"));
			}
		}

		/// <summary>
		/// Holds the callback for onActivateCompleted, built on first request.
		/// </summary>
		static Delegate cb_onActivateCompleted;
#pragma warning disable 0169
		static Delegate GetOnActivateCompletedHandler ()
		{
			if (cb_onActivateCompleted == null)
				cb_onActivateCompleted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnActivateCompleted);
			return cb_onActivateCompleted;
		}

		/// <summary>
		/// Java calls this when a subclass overrides OnActivateCompleted; it runs the managed
		/// method on the peer.
		/// </summary>
		static void n_OnActivateCompleted (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkActivityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((global::Org.Xwalk.Core.XWalkActivityDelegate) __this).OnActivateCompleted ();
		}
#pragma warning restore 0169

		static IntPtr id_onActivateCompleted;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkActivityDelegate']/method[@name='onActivateCompleted' and count(parameter)=0]"
		[Register ("onActivateCompleted", "()V", "GetOnActivateCompletedHandler")]
		public virtual unsafe void OnActivateCompleted ()
		{
			if (id_onActivateCompleted == IntPtr.Zero)
				id_onActivateCompleted = JNIEnv.GetMethodID (class_ref, "onActivateCompleted", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onActivateCompleted);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onActivateCompleted", "()V"));
		}

		/// <summary>
		/// Holds the callback for onActivateFailed, built at most once.
		/// </summary>
		static Delegate cb_onActivateFailed;
#pragma warning disable 0169
		static Delegate GetOnActivateFailedHandler ()
		{
			if (cb_onActivateFailed == null)
				cb_onActivateFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnActivateFailed);
			return cb_onActivateFailed;
		}

		/// <summary>
		/// Forwards a Java call of onActivateFailed to the managed peer's method.
		/// </summary>
		static void n_OnActivateFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkActivityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((global::Org.Xwalk.Core.XWalkActivityDelegate) __this).OnActivateFailed ();
		}
#pragma warning restore 0169

		static IntPtr id_onActivateFailed;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkActivityDelegate']/method[@name='onActivateFailed' and count(parameter)=0]"
		[Register ("onActivateFailed", "()V", "GetOnActivateFailedHandler")]
		public virtual unsafe void OnActivateFailed ()
		{
			if (id_onActivateFailed == IntPtr.Zero)
				id_onActivateFailed = JNIEnv.GetMethodID (class_ref, "onActivateFailed", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onActivateFailed);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onActivateFailed", "()V"));
		}

		/// <summary>
		/// Holds the callback for onActivateStarted.
		/// </summary>
		static Delegate cb_onActivateStarted;
#pragma warning disable 0169
		static Delegate GetOnActivateStartedHandler ()
		{
			if (cb_onActivateStarted == null)
				cb_onActivateStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnActivateStarted);
			return cb_onActivateStarted;
		}

		/// <summary>
		/// Forwards a Java call of onActivateStarted to the managed peer.
		/// </summary>
		static void n_OnActivateStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkActivityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((global::Org.Xwalk.Core.XWalkActivityDelegate) __this).OnActivateStarted ();
		}
#pragma warning restore 0169

		static IntPtr id_onActivateStarted;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkActivityDelegate']/method[@name='onActivateStarted' and count(parameter)=0]"
		[Register ("onActivateStarted", "()V", "GetOnActivateStartedHandler")]
		public virtual unsafe void OnActivateStarted ()
		{
			if (id_onActivateStarted == IntPtr.Zero)
				id_onActivateStarted = JNIEnv.GetMethodID (class_ref, "onActivateStarted", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onActivateStarted);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onActivateStarted", "()V"));
		}

		/// <summary>
		/// Holds the callback for onDecompressCancelled.
		/// </summary>
		static Delegate cb_onDecompressCancelled;
#pragma warning disable 0169
		static Delegate GetOnDecompressCancelledHandler ()
		{
			if (cb_onDecompressCancelled == null)
				cb_onDecompressCancelled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDecompressCancelled);
			return cb_onDecompressCancelled;
		}

		/// <summary>
		/// Forwards a Java call of onDecompressCancelled to the managed peer.
		/// </summary>
		static void n_OnDecompressCancelled (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkActivityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((global::Org.Xwalk.Core.XWalkActivityDelegate) __this).OnDecompressCancelled ();
		}
#pragma warning restore 0169

		static IntPtr id_onDecompressCancelled;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkActivityDelegate']/method[@name='onDecompressCancelled' and count(parameter)=0]"
		[Register ("onDecompressCancelled", "()V", "GetOnDecompressCancelledHandler")]
		public virtual unsafe void OnDecompressCancelled ()
		{
			if (id_onDecompressCancelled == IntPtr.Zero)
				id_onDecompressCancelled = JNIEnv.GetMethodID (class_ref, "onDecompressCancelled", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDecompressCancelled);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDecompressCancelled", "()V"));
		}

		/// <summary>
		/// Holds the callback for onDecompressCompleted.
		/// </summary>
		static Delegate cb_onDecompressCompleted;
#pragma warning disable 0169
		static Delegate GetOnDecompressCompletedHandler ()
		{
			if (cb_onDecompressCompleted == null)
				cb_onDecompressCompleted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDecompressCompleted);
			return cb_onDecompressCompleted;
		}

		/// <summary>
		/// Forwards a Java call of onDecompressCompleted to the managed peer.
		/// </summary>
		static void n_OnDecompressCompleted (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkActivityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((global::Org.Xwalk.Core.XWalkActivityDelegate) __this).OnDecompressCompleted ();
		}
#pragma warning restore 0169

		static IntPtr id_onDecompressCompleted;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkActivityDelegate']/method[@name='onDecompressCompleted' and count(parameter)=0]"
		[Register ("onDecompressCompleted", "()V", "GetOnDecompressCompletedHandler")]
		public virtual unsafe void OnDecompressCompleted ()
		{
			if (id_onDecompressCompleted == IntPtr.Zero)
				id_onDecompressCompleted = JNIEnv.GetMethodID (class_ref, "onDecompressCompleted", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDecompressCompleted);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDecompressCompleted", "()V"));
		}

		/// <summary>
		/// Holds the callback for onDecompressStarted.
		/// </summary>
		static Delegate cb_onDecompressStarted;
#pragma warning disable 0169
		static Delegate GetOnDecompressStartedHandler ()
		{
			if (cb_onDecompressStarted == null)
				cb_onDecompressStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDecompressStarted);
			return cb_onDecompressStarted;
		}

		/// <summary>
		/// Forwards a Java call of onDecompressStarted to the managed peer.
		/// </summary>
		static void n_OnDecompressStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkActivityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((global::Org.Xwalk.Core.XWalkActivityDelegate) __this).OnDecompressStarted ();
		}
#pragma warning restore 0169

		static IntPtr id_onDecompressStarted;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkActivityDelegate']/method[@name='onDecompressStarted' and count(parameter)=0]"
		[Register ("onDecompressStarted", "()V", "GetOnDecompressStartedHandler")]
		public virtual unsafe void OnDecompressStarted ()
		{
			if (id_onDecompressStarted == IntPtr.Zero)
				id_onDecompressStarted = JNIEnv.GetMethodID (class_ref, "onDecompressStarted", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDecompressStarted);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDecompressStarted", "()V"));
		}

		/// <summary>
		/// Holds the callback for onResume.
		/// </summary>
		static Delegate cb_onResume;
#pragma warning disable 0169
		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnResume);
			return cb_onResume;
		}

		/// <summary>
		/// Forwards a Java call of onResume to the managed peer's OnResume.
		/// </summary>
		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkActivityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((global::Org.Xwalk.Core.XWalkActivityDelegate) __this).OnResume ();
		}
#pragma warning restore 0169

		static IntPtr id_onResume;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkActivityDelegate']/method[@name='onResume' and count(parameter)=0]"
		[Register ("onResume", "()V", "GetOnResumeHandler")]
		public virtual unsafe void OnResume ()
		{
			if (id_onResume == IntPtr.Zero)
				id_onResume = JNIEnv.GetMethodID (class_ref, "onResume", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onResume);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onResume", "()V"));
		}

		/// <summary>
		/// Holds the callback for setXWalkApkUrl, whose native signature adds one argument for the
		/// string reference.
		/// </summary>
		static Delegate cb_setXWalkApkUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetXWalkApkUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setXWalkApkUrl_Ljava_lang_String_ == null)
				cb_setXWalkApkUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetXWalkApkUrl_Ljava_lang_String_);
			return cb_setXWalkApkUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string to a managed string before calling SetXWalkApkUrl on the peer,
		/// which may be an override.
		/// </summary>
		static void n_SetXWalkApkUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Java.Lang.Object __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkActivityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the string reference belongs to the Java caller and must not
			// be freed here.
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			((global::Org.Xwalk.Core.XWalkActivityDelegate) __this).SetXWalkApkUrl (url);
		}
#pragma warning restore 0169

		static IntPtr id_setXWalkApkUrl_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkActivityDelegate']/method[@name='setXWalkApkUrl' and count(parameter)=1 and parameter[1]/@type='java.lang.String']"
		[Register ("setXWalkApkUrl", "(Ljava/lang/String;)V", "GetSetXWalkApkUrl_Ljava_lang_String_Handler")]
		public virtual unsafe void SetXWalkApkUrl (string url)
		{
			if (id_setXWalkApkUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_setXWalkApkUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setXWalkApkUrl", "(Ljava/lang/String;)V");
			// NewString returns a local reference that this method owns and must release.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				// One JValue slot holds the string reference in the position the signature gives
				// it.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_url);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setXWalkApkUrl_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setXWalkApkUrl", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Runs even if the Java call throws, so the local reference is always released.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

	}
}
