/*
 * Wraps a Java Android view class so C# code can construct it and call its five Java methods
 * through JNI, and so Java can call back into C# overrides of those methods. Each outgoing call
 * looks up its JNI method ID once, stores it in a static field, and then dispatches based on
 * whether the runtime type is exactly this class or a C# subclass. Incoming calls run through the
 * static n_ methods. Java reaches them through the delegate returned by the Get...Handler method
 * named in each Register attribute. That method finds the managed wrapper for the Java object and
 * calls the virtual C# method. All static IDs and delegates are shared by every instance and are
 * created lazily.
 */
using System;
using Android.Runtime;
using Android.Graphics.Drawables;

namespace Org.Chromium.UI.Autofill {
	[global::Android.Runtime.RegisterAttribute ("org/chromium/ui/autofill/AutofillKeyboardAccessory", DoNotGenerateAcw = true)]
	public class AutofillKeyboardAccessory : global::Android.Widget.LinearLayout, global::Android.Views.View.IOnClickListener, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Android.Views.View.IOnLongClickListener, global::Org.Chromium.UI.Base.WindowAndroid.IKeyboardVisibilityListener {

		/// <summary>
		/// FindClass fills this field through ref on first access and reuses the stored class
		/// reference on later calls.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/autofill/AutofillKeyboardAccessory", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper binds
		/// to. GetType() == ThresholdType therefore means no C# subclass sits on top of this
		/// instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AutofillKeyboardAccessory); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument says whether this wrapper takes
		/// over the JNI reference or leaves it with the caller.
		/// </summary>
		protected AutofillKeyboardAccessory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lorg_chromium_ui_base_WindowAndroid_Lorg_chromium_ui_autofill_AutofillDelegate_;
		[Register (".ctor", "(Lorg/chromium/ui/base/WindowAndroid;Lorg/chromium/ui/autofill/AutofillDelegate;)V", "")]
		public unsafe AutofillKeyboardAccessory (global::Org.Chromium.UI.Base.WindowAndroid windowAndroid, global::Org.Chromium.UI.Autofill.IAutofillDelegate autofillDelegate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so creating another Java
			// object here would produce a second, orphaned one.
			if (Handle != IntPtr.Zero)
				return;

			// Two stack slots hold the window and delegate arguments, in the same order as the
			// Java constructor signature.
			global::Android.Runtime.JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (windowAndroid);
			__args [1] = new JValue (autofillDelegate);
			// For a C# subclass, the Java instance is created from the subclass's own type, so
			// Java sees the subclass peer. The stored constructor ID belongs to this exact class
			// and is not used on this path.
			if (GetType () != typeof (AutofillKeyboardAccessory)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/chromium/ui/base/WindowAndroid;Lorg/chromium/ui/autofill/AutofillDelegate;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only after SetHandle has attached the handle, so
				// callbacks made during construction can already resolve this wrapper.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/chromium/ui/base/WindowAndroid;Lorg/chromium/ui/autofill/AutofillDelegate;)V", __args);
				return;
			}

			// The constructor ID is looked up once and kept in a static field shared by all
			// instances.
			if (id_ctor_Lorg_chromium_ui_base_WindowAndroid_Lorg_chromium_ui_autofill_AutofillDelegate_ == IntPtr.Zero)
				id_ctor_Lorg_chromium_ui_base_WindowAndroid_Lorg_chromium_ui_autofill_AutofillDelegate_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/chromium/ui/base/WindowAndroid;Lorg/chromium/ui/autofill/AutofillDelegate;)V");
			// TransferLocalRef hands the local reference returned by the create call over to this
			// wrapper.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_chromium_ui_base_WindowAndroid_Lorg_chromium_ui_autofill_AutofillDelegate_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_chromium_ui_base_WindowAndroid_Lorg_chromium_ui_autofill_AutofillDelegate_, __args);
		}

		static IntPtr id_dismiss;
#pragma warning disable 0169
		static Delegate GetDismissHandler ()
		{
			if (cb_dismiss == null)
				cb_dismiss = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dismiss);
			return cb_dismiss;
		}
#pragma warning restore 0169

		static Delegate cb_dismiss;
		/// <summary>
		/// Called from Java. Resolves the managed wrapper without taking ownership of the JNI
		/// reference, then calls the virtual Dismiss so that any C# override runs.
		/// </summary>
		static void n_Dismiss (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Autofill.AutofillKeyboardAccessory __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Autofill.AutofillKeyboardAccessory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dismiss ();
		}

		[Register ("dismiss", "()V", "GetDismissHandler")]
		public virtual void Dismiss ()
		{
			if (id_dismiss == IntPtr.Zero)
				id_dismiss = JNIEnv.GetMethodID (class_ref, "dismiss", "()V");
			// If the runtime type is exactly this class, a normal virtual call is made. Otherwise
			// the call is non-virtual against ThresholdClass, so a C# override that calls
			// base.Dismiss reaches the Java implementation instead of looping back through
			// n_Dismiss into itself. On this path the method ID is looked up on every call rather
			// than stored.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_dismiss);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dismiss", "()V"));
		}

		static IntPtr id_keyboardVisibilityChanged_Z;
#pragma warning disable 0169
		static Delegate GetKeyboardVisibilityChanged_ZHandler ()
		{
			if (cb_keyboardVisibilityChanged_Z == null)
				cb_keyboardVisibilityChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_KeyboardVisibilityChanged_Z);
			return cb_keyboardVisibilityChanged_Z;
		}
#pragma warning restore 0169

		static Delegate cb_keyboardVisibilityChanged_Z;
		/// <summary>
		/// The JNI boolean is passed straight to the managed override, with no conversion beyond
		/// the marshalled bool.
		/// </summary>
		static void n_KeyboardVisibilityChanged_Z (IntPtr jnienv, IntPtr native__this, bool isShowing)
		{
			global::Org.Chromium.UI.Autofill.AutofillKeyboardAccessory __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Autofill.AutofillKeyboardAccessory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.KeyboardVisibilityChanged (isShowing);
		}

		[Register ("keyboardVisibilityChanged", "(Z)V", "GetKeyboardVisibilityChanged_ZHandler")]
		public virtual unsafe void KeyboardVisibilityChanged (bool isShowing)
		{
			if (id_keyboardVisibilityChanged_Z == IntPtr.Zero)
				id_keyboardVisibilityChanged_Z = JNIEnv.GetMethodID (class_ref, "keyboardVisibilityChanged", "(Z)V");
			// One stack slot carries the isShowing flag to the Java method.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (isShowing);
			// Follows the same dispatch rule as Dismiss: a virtual call for the exact type, and a
			// non-virtual call for subclasses so that base calls do not recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_keyboardVisibilityChanged_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "keyboardVisibilityChanged", "(Z)V"), __args);
		}

		static IntPtr id_onClick_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetOnClick_Landroid_view_View_Handler ()
		{
			if (cb_onClick_Landroid_view_View_ == null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Landroid_view_View_);
			return cb_onClick_Landroid_view_View_;
		}
#pragma warning restore 0169

		static Delegate cb_onClick_Landroid_view_View_;
		static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			global::Org.Chromium.UI.Autofill.AutofillKeyboardAccessory __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Autofill.AutofillKeyboardAccessory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The clicked view is wrapped without taking over its JNI reference, so the Java side
			// keeps ownership.
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (p0);
		}

		[Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
		public virtual unsafe void OnClick (global::Android.Views.View v)
		{
			if (id_onClick_Landroid_view_View_ == IntPtr.Zero)
				id_onClick_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onClick", "(Landroid/view/View;)V");
			// One stack slot carries the view reference to the Java onClick.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (v);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onClick_Landroid_view_View_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClick", "(Landroid/view/View;)V"), __args);
		}

		static IntPtr id_onLongClick_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetOnLongClick_Landroid_view_View_Handler ()
		{
			if (cb_onLongClick_Landroid_view_View_ == null)
				cb_onLongClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnLongClick_Landroid_view_View_);
			return cb_onLongClick_Landroid_view_View_;
		}
#pragma warning restore 0169

		static Delegate cb_onLongClick_Landroid_view_View_;
		/// <summary>
		/// Unlike the other callbacks, this one returns the override's result to Java. Android's
		/// long-click contract reads that result as whether the event was consumed.
		/// </summary>
		static bool n_OnLongClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			global::Org.Chromium.UI.Autofill.AutofillKeyboardAccessory __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Autofill.AutofillKeyboardAccessory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_v, JniHandleOwnership.DoNotTransfer);
			return __this.OnLongClick (p0);
		}

		[Register ("onLongClick", "(Landroid/view/View;)Z", "GetOnLongClick_Landroid_view_View_Handler")]
		public virtual unsafe bool OnLongClick (global::Android.Views.View v)
		{
			if (id_onLongClick_Landroid_view_View_ == IntPtr.Zero)
				id_onLongClick_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onLongClick", "(Landroid/view/View;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (v);
			// __ret holds the Java result from whichever dispatch path ran, and that result is
			// returned unchanged.
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_onLongClick_Landroid_view_View_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLongClick", "(Landroid/view/View;)Z"), __args);
			return __ret;
		}

		static IntPtr id_showWithSuggestions_arrayLorg_chromium_ui_autofill_AutofillSuggestion_Z;
#pragma warning disable 0169
		static Delegate GetShowWithSuggestions_arrayLorg_chromium_ui_autofill_AutofillSuggestion_ZHandler ()
		{
			if (cb_showWithSuggestions_arrayLorg_chromium_ui_autofill_AutofillSuggestion_Z == null)
				cb_showWithSuggestions_arrayLorg_chromium_ui_autofill_AutofillSuggestion_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_ShowWithSuggestions_arrayLorg_chromium_ui_autofill_AutofillSuggestion_Z);
			return cb_showWithSuggestions_arrayLorg_chromium_ui_autofill_AutofillSuggestion_Z;
		}
#pragma warning restore 0169

		static Delegate cb_showWithSuggestions_arrayLorg_chromium_ui_autofill_AutofillSuggestion_Z;
		static void n_ShowWithSuggestions_arrayLorg_chromium_ui_autofill_AutofillSuggestion_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_suggestions, bool isRtl)
		{
			global::Org.Chromium.UI.Autofill.AutofillKeyboardAccessory __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Autofill.AutofillKeyboardAccessory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java array is copied into a managed array before the override runs.
			// Afterwards the elements are copied back, so changes the C# code makes to array slots
			// reach the Java caller. The copy-back is skipped when p0 is null.
			global::Org.Chromium.UI.Autofill.AutofillSuggestion[] p0 = (global::Org.Chromium.UI.Autofill.AutofillSuggestion[]) JNIEnv.GetArray (native_suggestions, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Chromium.UI.Autofill.AutofillSuggestion));
			__this.ShowWithSuggestions (p0, isRtl);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_suggestions);
		}

		[Register ("showWithSuggestions", "([Lorg/chromium/ui/autofill/AutofillSuggestion;Z)V", "GetShowWithSuggestions_arrayLorg_chromium_ui_autofill_AutofillSuggestion_ZHandler")]
		public virtual unsafe void ShowWithSuggestions (global::Org.Chromium.UI.Autofill.AutofillSuggestion[] suggestions, bool isRtl)
		{
			if (id_showWithSuggestions_arrayLorg_chromium_ui_autofill_AutofillSuggestion_Z == IntPtr.Zero)
				id_showWithSuggestions_arrayLorg_chromium_ui_autofill_AutofillSuggestion_Z = JNIEnv.GetMethodID (class_ref, "showWithSuggestions", "([Lorg/chromium/ui/autofill/AutofillSuggestion;Z)V");
			// NewArray builds a Java copy of the managed array. The try/finally makes the
			// copy-back and the release of the local reference happen even if the Java call
			// throws.
			IntPtr native_suggestions = JNIEnv.NewArray (suggestions);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_suggestions);
				// isRtl goes in the second slot, matching the Z that follows the array in the Java
				// signature.
				__args [1] = new JValue (isRtl);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_showWithSuggestions_arrayLorg_chromium_ui_autofill_AutofillSuggestion_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showWithSuggestions", "([Lorg/chromium/ui/autofill/AutofillSuggestion;Z)V"), __args);
			} finally {
				// When suggestions is null, no copy-back or reference release happens. For
				// example, with two suggestions a two-element Java array is built, passed to Java,
				// and then its elements are written back into the same C# array before the local
				// reference is deleted.
				if (suggestions != null) {
					JNIEnv.CopyArray (native_suggestions, suggestions);
					JNIEnv.DeleteLocalRef (native_suggestions);
				}
			}
		}

	}
}
