/*
 * Lets managed code drive a Java input-method wrapper object over JNI, and lets Java calls reach
 * managed subclasses that override its methods. Each public virtual method resolves its JNI method
 * ID once and packs its arguments into a stack JValue array in signature order. It then invokes
 * the Java method on Handle. Java calls travel the other way through the static n_* callbacks,
 * whose delegates are handed out by the Get*Handler methods named in each Register attribute. All
 * instances share the static class reference, cached method IDs and callback delegates. Every call
 * needs a live Java peer in Handle, set either by the public constructor or through the protected
 * handle constructor.
 */
using System;
using Android.Runtime;
using Android.Content;
using Android.OS;
using Android.Views;
using Java.Lang;
using Org.Chromium.Content.Browser.Input;

namespace Org.Chromium.Content.Browser.Input {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='InputMethodManagerWrapper']"
	[global::Android.Runtime.Register ("org/chromium/content/browser/input/InputMethodManagerWrapper", DoNotGenerateAcw=true)]
	public class InputMethodManagerWrapper : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference. It stays zero until class_ref first resolves it, and
		/// FindClass fills it through the ref argument so later reads reuse the stored value.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/browser/input/InputMethodManagerWrapper", ref java_class_handle);
			}
		}
		/// <summary>
		/// ThresholdClass and ThresholdType mark where this Java class ends and managed subclasses
		/// begin. Every call method compares GetType() with ThresholdType to choose between a
		/// virtual and a nonvirtual JNI call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (InputMethodManagerWrapper); }
		}
		/// <summary>
		/// Wraps an existing Java object. The transfer argument decides whether this wrapper takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		protected InputMethodManagerWrapper (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Constructor ID for &lt;init&gt;(Context). It is looked up on the first direct
		/// construction of this exact class and shared by all later ones.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='InputMethodManagerWrapper']/constructor[@name='InputMethodManagerWrapper' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe InputMethodManagerWrapper (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a Java peer is already bound to this object, so the
			// method returns rather than creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// One JValue per constructor parameter, in the order of the descriptor
			// (Landroid/content/Context;)V: a single Context and a void return.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// For a managed subclass, the Java object must be of the subclass's own peer type so
			// that Java-side calls reach its overrides. StartCreateInstance is therefore given
			// GetType() and the descriptor instead of this class's cached constructor ID.
			if (GetType () != typeof (InputMethodManagerWrapper)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split in two steps. StartCreateInstance allocates the object and
				// SetHandle takes ownership of its local reference. FinishCreateInstance then runs
				// the Java constructor on that Handle, so the managed peer is already bound while
				// the constructor runs.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// Direct instances of this class resolve the constructor on class_ref and cache its ID
			// in the static field.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Delegate for the Java-to-managed hideSoftInputFromWindow callback. It is built on first
		/// request and reused afterwards.
		/// </summary>
		static Delegate cb_hideSoftInputFromWindow_Landroid_os_IBinder_ILandroid_os_ResultReceiver_;
#pragma warning disable 0169
		/// <summary>
		/// This is the handler named in the Register attribute on HideSoftInputFromWindow. The
		/// runtime asks it for the delegate that binds the Java method to
		/// n_HideSoftInputFromWindow_... for a managed subclass's peer.
		/// </summary>
		static Delegate GetHideSoftInputFromWindow_Landroid_os_IBinder_ILandroid_os_ResultReceiver_Handler ()
		{
			if (cb_hideSoftInputFromWindow_Landroid_os_IBinder_ILandroid_os_ResultReceiver_ == null)
				cb_hideSoftInputFromWindow_Landroid_os_IBinder_ILandroid_os_ResultReceiver_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, bool>) n_HideSoftInputFromWindow_Landroid_os_IBinder_ILandroid_os_ResultReceiver_);
			return cb_hideSoftInputFromWindow_Landroid_os_IBinder_ILandroid_os_ResultReceiver_;
		}

		/// <summary>
		/// Entry point from Java. It turns the raw this pointer, window token and receiver into
		/// managed objects with DoNotTransfer, because the references stay owned by the Java
		/// caller. It then dispatches virtually, so any managed override runs and its boolean goes
		/// back to Java.
		/// </summary>
		static bool n_HideSoftInputFromWindow_Landroid_os_IBinder_ILandroid_os_ResultReceiver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_windowToken, int flags, IntPtr native_resultReceiver)
		{
			global::Org.Chromium.Content.Browser.Input.InputMethodManagerWrapper __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.InputMethodManagerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.IBinder windowToken = global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (native_windowToken, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ResultReceiver resultReceiver = global::Java.Lang.Object.GetObject<global::Android.OS.ResultReceiver> (native_resultReceiver, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HideSoftInputFromWindow (windowToken, flags, resultReceiver);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for hideSoftInputFromWindow on this Java class. Zero means it has not been
		/// resolved yet, and the first call fills it.
		/// </summary>
		static IntPtr id_hideSoftInputFromWindow_Landroid_os_IBinder_ILandroid_os_ResultReceiver_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='InputMethodManagerWrapper']/method[@name='hideSoftInputFromWindow' and count(parameter)=3 and parameter[1][@type='android.os.IBinder'] and parameter[2][@type='int'] and parameter[3][@type='android.os.ResultReceiver']]"
		[Register ("hideSoftInputFromWindow", "(Landroid/os/IBinder;ILandroid/os/ResultReceiver;)Z", "GetHideSoftInputFromWindow_Landroid_os_IBinder_ILandroid_os_ResultReceiver_Handler")]
		public virtual unsafe bool HideSoftInputFromWindow (global::Android.OS.IBinder windowToken, int flags, global::Android.OS.ResultReceiver resultReceiver)
		{
			if (id_hideSoftInputFromWindow_Landroid_os_IBinder_ILandroid_os_ResultReceiver_ == IntPtr.Zero)
				id_hideSoftInputFromWindow_Landroid_os_IBinder_ILandroid_os_ResultReceiver_ = JNIEnv.GetMethodID (class_ref, "hideSoftInputFromWindow", "(Landroid/os/IBinder;ILandroid/os/ResultReceiver;)Z");
			// Arguments follow the descriptor (Landroid/os/IBinder;ILandroid/os/ResultReceiver;)Z:
			// window token, int flags and receiver, with a boolean (Z) result. Changing their
			// order would hand values to the wrong Java parameters.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (windowToken);
			__args [1] = new JValue (flags);
			__args [2] = new JValue (resultReceiver);
			bool __ret;
			// When the runtime type is exactly this class, a normal virtual call is made. When a
			// managed subclass calls the base method, a virtual call would go through its Java
			// peer back into the managed override and recurse. The nonvirtual call pins the
			// implementation to ThresholdClass instead, and its method ID is looked up on every
			// such call rather than cached.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_hideSoftInputFromWindow_Landroid_os_IBinder_ILandroid_os_ResultReceiver_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hideSoftInputFromWindow", "(Landroid/os/IBinder;ILandroid/os/ResultReceiver;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Delegate for the isActive callback, built on first request like the other handlers.
		/// </summary>
		static Delegate cb_isActive_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetIsActive_Landroid_view_View_Handler ()
		{
			if (cb_isActive_Landroid_view_View_ == null)
				cb_isActive_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsActive_Landroid_view_View_);
			return cb_isActive_Landroid_view_View_;
		}

		/// <summary>
		/// Java-to-managed entry for isActive. It wraps the View without taking its reference and
		/// returns the managed override's answer to Java.
		/// </summary>
		static bool n_IsActive_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Org.Chromium.Content.Browser.Input.InputMethodManagerWrapper __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.InputMethodManagerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsActive (view);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isActive(View), whose descriptor (Landroid/view/View;)Z takes one View and
		/// returns a boolean.
		/// </summary>
		static IntPtr id_isActive_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='InputMethodManagerWrapper']/method[@name='isActive' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("isActive", "(Landroid/view/View;)Z", "GetIsActive_Landroid_view_View_Handler")]
		public virtual unsafe bool IsActive (global::Android.Views.View view)
		{
			if (id_isActive_Landroid_view_View_ == IntPtr.Zero)
				id_isActive_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "isActive", "(Landroid/view/View;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (view);
			bool __ret;
			// Same virtual-versus-nonvirtual choice as in HideSoftInputFromWindow, for the same
			// reason.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_isActive_Landroid_view_View_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isActive", "(Landroid/view/View;)Z"), __args);
			return __ret;
		}

		static Delegate cb_notifyUserAction;
#pragma warning disable 0169
		static Delegate GetNotifyUserActionHandler ()
		{
			if (cb_notifyUserAction == null)
				cb_notifyUserAction = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifyUserAction);
			return cb_notifyUserAction;
		}

		/// <summary>
		/// Entry from Java for notifyUserAction. It has no arguments to convert, only the this
		/// pointer.
		/// </summary>
		static void n_NotifyUserAction (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.InputMethodManagerWrapper __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.InputMethodManagerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyUserAction ();
		}
#pragma warning restore 0169

		static IntPtr id_notifyUserAction;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='InputMethodManagerWrapper']/method[@name='notifyUserAction' and count(parameter)=0]"
		[Register ("notifyUserAction", "()V", "GetNotifyUserActionHandler")]
		public virtual unsafe void NotifyUserAction ()
		{
			// The descriptor ()V has no parameters, so no JValue array is built and the
			// argument-free call overloads are used.
			if (id_notifyUserAction == IntPtr.Zero)
				id_notifyUserAction = JNIEnv.GetMethodID (class_ref, "notifyUserAction", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_notifyUserAction);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyUserAction", "()V"));
		}

		static Delegate cb_restartInput_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetRestartInput_Landroid_view_View_Handler ()
		{
			if (cb_restartInput_Landroid_view_View_ == null)
				cb_restartInput_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RestartInput_Landroid_view_View_);
			return cb_restartInput_Landroid_view_View_;
		}

		/// <summary>
		/// Java-to-managed entry for restartInput. It wraps the View with DoNotTransfer and calls
		/// the virtual RestartInput.
		/// </summary>
		static void n_RestartInput_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Org.Chromium.Content.Browser.Input.InputMethodManagerWrapper __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.InputMethodManagerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.RestartInput (view);
		}
#pragma warning restore 0169

		static IntPtr id_restartInput_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='InputMethodManagerWrapper']/method[@name='restartInput' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("restartInput", "(Landroid/view/View;)V", "GetRestartInput_Landroid_view_View_Handler")]
		public virtual unsafe void RestartInput (global::Android.Views.View view)
		{
			if (id_restartInput_Landroid_view_View_ == IntPtr.Zero)
				id_restartInput_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "restartInput", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (view);
			// A void call, so nothing is returned. The nonvirtual branch again keeps a subclass's
			// base call from looping back into its own override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_restartInput_Landroid_view_View_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "restartInput", "(Landroid/view/View;)V"), __args);
		}

		static Delegate cb_showSoftInput_Landroid_view_View_ILandroid_os_ResultReceiver_;
#pragma warning disable 0169
		static Delegate GetShowSoftInput_Landroid_view_View_ILandroid_os_ResultReceiver_Handler ()
		{
			if (cb_showSoftInput_Landroid_view_View_ILandroid_os_ResultReceiver_ == null)
				cb_showSoftInput_Landroid_view_View_ILandroid_os_ResultReceiver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_ShowSoftInput_Landroid_view_View_ILandroid_os_ResultReceiver_);
			return cb_showSoftInput_Landroid_view_View_ILandroid_os_ResultReceiver_;
		}

		/// <summary>
		/// Java-to-managed entry for showSoftInput. The flags int passes through unchanged, while
		/// the View and receiver are wrapped without taking ownership.
		/// </summary>
		static void n_ShowSoftInput_Landroid_view_View_ILandroid_os_ResultReceiver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int flags, IntPtr native_resultReceiver)
		{
			global::Org.Chromium.Content.Browser.Input.InputMethodManagerWrapper __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.InputMethodManagerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ResultReceiver resultReceiver = global::Java.Lang.Object.GetObject<global::Android.OS.ResultReceiver> (native_resultReceiver, JniHandleOwnership.DoNotTransfer);
			__this.ShowSoftInput (view, flags, resultReceiver);
		}
#pragma warning restore 0169

		static IntPtr id_showSoftInput_Landroid_view_View_ILandroid_os_ResultReceiver_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='InputMethodManagerWrapper']/method[@name='showSoftInput' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='android.os.ResultReceiver']]"
		[Register ("showSoftInput", "(Landroid/view/View;ILandroid/os/ResultReceiver;)V", "GetShowSoftInput_Landroid_view_View_ILandroid_os_ResultReceiver_Handler")]
		public virtual unsafe void ShowSoftInput (global::Android.Views.View view, int flags, global::Android.OS.ResultReceiver resultReceiver)
		{
			if (id_showSoftInput_Landroid_view_View_ILandroid_os_ResultReceiver_ == IntPtr.Zero)
				id_showSoftInput_Landroid_view_View_ILandroid_os_ResultReceiver_ = JNIEnv.GetMethodID (class_ref, "showSoftInput", "(Landroid/view/View;ILandroid/os/ResultReceiver;)V");
			// Three arguments in the order of (Landroid/view/View;ILandroid/os/ResultReceiver;)V:
			// view, flags, receiver. This descriptor ends in V, so unlike hideSoftInputFromWindow
			// no result comes back.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (view);
			__args [1] = new JValue (flags);
			__args [2] = new JValue (resultReceiver);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_showSoftInput_Landroid_view_View_ILandroid_os_ResultReceiver_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showSoftInput", "(Landroid/view/View;ILandroid/os/ResultReceiver;)V"), __args);
		}

		static Delegate cb_updateSelection_Landroid_view_View_IIII;
#pragma warning disable 0169
		static Delegate GetUpdateSelection_Landroid_view_View_IIIIHandler ()
		{
			if (cb_updateSelection_Landroid_view_View_IIII == null)
				cb_updateSelection_Landroid_view_View_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int>) n_UpdateSelection_Landroid_view_View_IIII);
			return cb_updateSelection_Landroid_view_View_IIII;
		}

		/// <summary>
		/// Java-to-managed entry for updateSelection. The four ints are passed straight through in
		/// the same order they arrived.
		/// </summary>
		static void n_UpdateSelection_Landroid_view_View_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int selStart, int selEnd, int candidatesStart, int candidatesEnd)
		{
			global::Org.Chromium.Content.Browser.Input.InputMethodManagerWrapper __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.InputMethodManagerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.UpdateSelection (view, selStart, selEnd, candidatesStart, candidatesEnd);
		}
#pragma warning restore 0169

		static IntPtr id_updateSelection_Landroid_view_View_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='InputMethodManagerWrapper']/method[@name='updateSelection' and count(parameter)=5 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("updateSelection", "(Landroid/view/View;IIII)V", "GetUpdateSelection_Landroid_view_View_IIIIHandler")]
		public virtual unsafe void UpdateSelection (global::Android.Views.View view, int selStart, int selEnd, int candidatesStart, int candidatesEnd)
		{
			if (id_updateSelection_Landroid_view_View_IIII == IntPtr.Zero)
				id_updateSelection_Landroid_view_View_IIII = JNIEnv.GetMethodID (class_ref, "updateSelection", "(Landroid/view/View;IIII)V");
			// Five arguments in the order of (Landroid/view/View;IIII)V: view, selStart, selEnd,
			// candidatesStart, candidatesEnd. The four ints are not checked here, so a swapped
			// pair would reach Java unchanged.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (view);
			__args [1] = new JValue (selStart);
			__args [2] = new JValue (selEnd);
			__args [3] = new JValue (candidatesStart);
			__args [4] = new JValue (candidatesEnd);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_updateSelection_Landroid_view_View_IIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateSelection", "(Landroid/view/View;IIII)V"), __args);
		}

	}
}
