/*
 * Exposes the Java WindowAndroid class to managed code through JNI. Each property and method looks
 * up a Java field or method ID once, caches it in a static field, and forwards the call with its
 * arguments packed into a stack-allocated JValue array. Most overridable members come as a trio: a
 * lazily built delegate getter, a static n_ callback that Java enters when a managed subclass
 * overrides the member, and the managed wrapper, which picks virtual or nonvirtual dispatch by
 * comparing the runtime type with WindowAndroid. Nested invoker classes wrap plain Java objects
 * that implement the three callback interfaces. The KeyboardVisibility event turns keyboard
 * listener callbacks into a managed event through one shared implementor object.
 */
using System;
using System.Collections;
using Android.Runtime;
using Java.Interop;

namespace Org.Chromium.UI.Base
{
	/// <summary>
	/// DoNotGenerateAcw marks this as a wrapper over an existing Java class rather than a new Java
	/// type. The registered name is what the runtime matches when it wraps a Java instance of that
	/// class in this managed type.
	/// </summary>
	[global::Android.Runtime.Register ("org/chromium/ui/base/WindowAndroid", DoNotGenerateAcw=true)]
	public class WindowAndroid : global::Java.Lang.Object
	{
		/// <summary>
		/// Copied into managed code as a literal, so reading it makes no JNI call. Its value has to
		/// be kept equal to the Java constant of the same name by hand.
		/// </summary>
		[Register ("START_INTENT_FAILURE")]
		public const int StartIntentFailure = -1;

		/// <summary>
		/// Field ID for the Java field mApplicationContext. It stays zero until the first access by
		/// either accessor and is reused after that.
		/// </summary>
		static IntPtr mApplicationContext_jfieldId;

		/// <summary>
		/// Reads and writes the Java instance field directly instead of calling a Java method, so
		/// no Java-side logic (and no managed override) runs on access.
		/// </summary>
		[Register ("mApplicationContext")]
		protected global::Android.Content.Context MApplicationContext {
			get {
				// Both accessors resolve the ID, so whichever runs first fills the shared cache.
				// The type signature must match the Java field's declared type exactly or
				// GetFieldID fails.
				if (mApplicationContext_jfieldId == IntPtr.Zero)
					mApplicationContext_jfieldId = JNIEnv.GetFieldID (class_ref, "mApplicationContext", "Landroid/content/Context;");
				// GetObjectField returns a new local reference to whatever the field currently
				// holds.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mApplicationContext_jfieldId);
				// TransferLocalRef hands that local reference to GetObject, which becomes
				// responsible for it. The caller must not delete it again.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mApplicationContext_jfieldId == IntPtr.Zero)
					mApplicationContext_jfieldId = JNIEnv.GetFieldID (class_ref, "mApplicationContext", "Landroid/content/Context;");
				// ToLocalJniHandle makes a fresh local reference for the value. The finally block
				// deletes it even if SetField throws, so repeated writes do not fill the local
				// reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mApplicationContext_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for mIntentErrors, resolved lazily like the one above.
		/// </summary>
		static IntPtr mIntentErrors_jfieldId;

		/// <summary>
		/// Exposes the Java HashMap field as a non-generic IDictionary. Because the JNI signature
		/// names HashMap, the field can only hold a HashMap or one of its subclasses.
		/// </summary>
		[Register ("mIntentErrors")]
		protected IDictionary MIntentErrors {
			get {
				if (mIntentErrors_jfieldId == IntPtr.Zero)
					mIntentErrors_jfieldId = JNIEnv.GetFieldID (class_ref, "mIntentErrors", "Ljava/util/HashMap;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mIntentErrors_jfieldId);
				// JavaDictionary.FromJniHandle wraps the returned local reference as a dictionary.
				// With TransferLocalRef the wrapper takes ownership of that reference.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mIntentErrors_jfieldId == IntPtr.Zero)
					mIntentErrors_jfieldId = JNIEnv.GetFieldID (class_ref, "mIntentErrors", "Ljava/util/HashMap;");
				// JavaDictionary.ToLocalJniHandle yields a local reference to a Java map for the
				// value. SetField stores it in the field, and the local reference is released in
				// finally.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mIntentErrors_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for mIsKeyboardShowing.
		/// </summary>
		static IntPtr mIsKeyboardShowing_jfieldId;

		/// <summary>
		/// A primitive field (signature Z), so no JNI reference is created on either side. The
		/// setter needs no try/finally, unlike the object-typed fields.
		/// </summary>
		[Register ("mIsKeyboardShowing")]
		protected bool MIsKeyboardShowing {
			get {
				if (mIsKeyboardShowing_jfieldId == IntPtr.Zero)
					mIsKeyboardShowing_jfieldId = JNIEnv.GetFieldID (class_ref, "mIsKeyboardShowing", "Z");
				// GetBooleanField returns the Java boolean directly as a managed bool.
				return JNIEnv.GetBooleanField (Handle, mIsKeyboardShowing_jfieldId);
			}
			set {
				if (mIsKeyboardShowing_jfieldId == IntPtr.Zero)
					mIsKeyboardShowing_jfieldId = JNIEnv.GetFieldID (class_ref, "mIsKeyboardShowing", "Z");
				JNIEnv.SetField (Handle, mIsKeyboardShowing_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for mOutstandingIntents.
		/// </summary>
		static IntPtr mOutstandingIntents_jfieldId;

		/// <summary>
		/// Typed as the non-generic Android.Util.SparseArray wrapper, so the element types inside
		/// the Java array are not checked on the managed side.
		/// </summary>
		[Register ("mOutstandingIntents")]
		protected global::Android.Util.SparseArray MOutstandingIntents {
			get {
				if (mOutstandingIntents_jfieldId == IntPtr.Zero)
					mOutstandingIntents_jfieldId = JNIEnv.GetFieldID (class_ref, "mOutstandingIntents", "Landroid/util/SparseArray;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mOutstandingIntents_jfieldId);
				// As with the other object fields, TransferLocalRef hands the fresh local
				// reference to the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mOutstandingIntents_jfieldId == IntPtr.Zero)
					mOutstandingIntents_jfieldId = JNIEnv.GetFieldID (class_ref, "mOutstandingIntents", "Landroid/util/SparseArray;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mOutstandingIntents_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Class reference shared by every member that resolves IDs. It is zero until class_ref is
		/// first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass with a ref argument looks the class up only while java_class_handle is zero
		/// and then keeps returning the stored handle, so repeated reads are cheap.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/base/WindowAndroid", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding meets the Java hierarchy. The
		/// wrappers below compare GetType() against ThresholdType and, in a managed subclass, call
		/// the Java method nonvirtually on ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WindowAndroid); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java instance that already exists. The
		/// transfer value says whether the wrapper takes over the passed reference or leaves it
		/// with the caller.
		/// </summary>
		protected WindowAndroid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, used only when the exact type being constructed is WindowAndroid.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;

		/// <summary>
		/// Creates a new Java WindowAndroid for the given Context. The base call passes a zero
		/// handle, so the Java object is made below and bound with SetHandle.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe WindowAndroid (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle at this point means a Java object is already bound to this managed
			// object. Creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// One JValue slot for the Context argument. It lives on the stack and is valid only
			// for the duration of this constructor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// For a managed subclass, the Java object has to be an instance of that subclass's own
			// Java class. Creation therefore goes through GetType(), and the constructor signature
			// is passed as text because no ID is cached for that class.
			if (GetType () != typeof (WindowAndroid)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Allocation and construction are separate steps, so the managed peer is already
				// bound through SetHandle before the Java constructor body runs.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// Exact WindowAndroid: the constructor ID is resolved once on class_ref and cached.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// StartCreateInstance allocates the Java object. TransferLocalRef lets SetHandle own
			// the returned local reference.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the same arguments on the object just bound to this
			// peer.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Delegate for the getActivity callback. It is created on first request and kept in a
		/// static field, so it stays alive for as long as Java may call it.
		/// </summary>
		static Delegate cb_getActivity;
#pragma warning disable 0169
		/// <summary>
		/// This getter is named as the connector in the Register attribute on Activity. The runtime
		/// calls it when it registers native methods for a managed subclass that overrides the
		/// property.
		/// </summary>
		static Delegate GetGetActivityHandler ()
		{
			if (cb_getActivity == null)
				cb_getActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActivity);
			return cb_getActivity;
		}

		/// <summary>
		/// Java enters here when getActivity is called on an instance of a managed subclass. The
		/// result of the possibly overridden managed getter is sent back to Java.
		/// </summary>
		static IntPtr n_GetActivity (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because native__this belongs to the calling JNI frame. GetObject
			// returns the managed peer bound to that Java object.
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a new local reference, which JNI takes as the
			// native method's return value.
			return JNIEnv.ToLocalJniHandle (__this.Activity);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getActivity, resolved on class_ref on first use.
		/// </summary>
		static IntPtr id_getActivity;
		/// <summary>
		/// Returns the Java WeakReference object itself rather than the Activity. Callers must
		/// dereference it, and its Get() returns null once the referent has been collected.
		/// </summary>
		public virtual global::Java.Lang.Ref.WeakReference Activity {
			[Register ("getActivity", "()Ljava/lang/ref/WeakReference;", "GetGetActivityHandler")]
			get {
				// The cached ID is used only on the exact-type branch. The subclass branch
				// resolves an ID on ThresholdClass on every call instead.
				if (id_getActivity == IntPtr.Zero)
					id_getActivity = JNIEnv.GetMethodID (class_ref, "getActivity", "()Ljava/lang/ref/WeakReference;");
				// GetType() equals ThresholdType only for an exact WindowAndroid, and then a
				// virtual call runs the Java method. In a managed subclass, the Java object's
				// method calls back into managed code, so a base call from an override would loop.
				// The nonvirtual call on ThresholdClass runs the Java implementation instead.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Ref.WeakReference> (JNIEnv.CallObjectMethod (Handle, id_getActivity), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Ref.WeakReference> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActivity", "()Ljava/lang/ref/WeakReference;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getApplicationContext. It follows the same lazy creation as
		/// cb_getActivity.
		/// </summary>
		static Delegate cb_getApplicationContext;
#pragma warning disable 0169
		static Delegate GetGetApplicationContextHandler ()
		{
			if (cb_getApplicationContext == null)
				cb_getApplicationContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicationContext);
			return cb_getApplicationContext;
		}

		/// <summary>
		/// Like n_GetActivity, this passes the overridden managed getter's Context back to Java as
		/// a fresh local reference.
		/// </summary>
		static IntPtr n_GetApplicationContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ApplicationContext);
		}
#pragma warning restore 0169

		static IntPtr id_getApplicationContext;
		/// <summary>
		/// Calls the Java getter rather than reading the mApplicationContext field through
		/// MApplicationContext. An override of getApplicationContext therefore applies here but not
		/// to the protected field accessor.
		/// </summary>
		public virtual global::Android.Content.Context ApplicationContext {
			[Register ("getApplicationContext", "()Landroid/content/Context;", "GetGetApplicationContextHandler")]
			get {
				if (id_getApplicationContext == IntPtr.Zero)
					id_getApplicationContext = JNIEnv.GetMethodID (class_ref, "getApplicationContext", "()Landroid/content/Context;");
				// Same dispatch choice as Activity. The returned local reference is handed to the
				// Context wrapper through TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod (Handle, id_getApplicationContext), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApplicationContext", "()Landroid/content/Context;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getContext, created on first use.
		/// </summary>
		static Delegate cb_getContext;
#pragma warning disable 0169
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// Forwards a Java getContext call to the managed Context property and returns a new local
		/// reference to its WeakReference.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		static IntPtr id_getContext;
		/// <summary>
		/// Like Activity, this returns a Java WeakReference wrapper rather than the Context itself,
		/// so the referent can be null when read.
		/// </summary>
		public virtual global::Java.Lang.Ref.WeakReference Context {
			[Register ("getContext", "()Ljava/lang/ref/WeakReference;", "GetGetContextHandler")]
			get {
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Ljava/lang/ref/WeakReference;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Ref.WeakReference> (JNIEnv.CallObjectMethod (Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Ref.WeakReference> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContext", "()Ljava/lang/ref/WeakReference;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for isInsideVSync. Its Func signature ends in bool, matching the Java
		/// boolean return.
		/// </summary>
		static Delegate cb_isInsideVSync;
#pragma warning disable 0169
		static Delegate GetIsInsideVSyncHandler ()
		{
			if (cb_isInsideVSync == null)
				cb_isInsideVSync = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInsideVSync);
			return cb_isInsideVSync;
		}

		/// <summary>
		/// The bool result goes back to Java directly, with no reference conversion.
		/// </summary>
		static bool n_IsInsideVSync (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInsideVSync;
		}
#pragma warning restore 0169

		static IntPtr id_isInsideVSync;
		/// <summary>
		/// Read-only property over the Java isInsideVSync() method. It has no setter and no Java
		/// field access.
		/// </summary>
		public virtual bool IsInsideVSync {
			[Register ("isInsideVSync", "()Z", "GetIsInsideVSyncHandler")]
			get {
				if (id_isInsideVSync == IntPtr.Zero)
					id_isInsideVSync = JNIEnv.GetMethodID (class_ref, "isInsideVSync", "()Z");
				// Uses the boolean flavours of the JNI call. The signature ()Z must match the Java
				// return type or the lookup fails.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isInsideVSync);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInsideVSync", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate for the getter half of KeyboardAccessoryView.
		/// </summary>
		static Delegate cb_getKeyboardAccessoryView;
#pragma warning disable 0169
		static Delegate GetGetKeyboardAccessoryViewHandler ()
		{
			if (cb_getKeyboardAccessoryView == null)
				cb_getKeyboardAccessoryView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyboardAccessoryView);
			return cb_getKeyboardAccessoryView;
		}

		/// <summary>
		/// Returns the overridden getter's ViewGroup to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetKeyboardAccessoryView (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.KeyboardAccessoryView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegate for the setter half. It is an Action because setKeyboardAccessoryView
		/// returns void.
		/// </summary>
		static Delegate cb_setKeyboardAccessoryView_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		static Delegate GetSetKeyboardAccessoryView_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_setKeyboardAccessoryView_Landroid_view_ViewGroup_ == null)
				cb_setKeyboardAccessoryView_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetKeyboardAccessoryView_Landroid_view_ViewGroup_);
			return cb_setKeyboardAccessoryView_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Java enters here for setKeyboardAccessoryView on a managed subclass.
		/// </summary>
		static void n_SetKeyboardAccessoryView_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ViewGroup handle belongs to the JNI call frame, so it is wrapped with
			// DoNotTransfer and not deleted here.
			global::Android.Views.ViewGroup view = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.KeyboardAccessoryView = view;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter each cache their own method ID, because they are separate Java
		/// methods.
		/// </summary>
		static IntPtr id_getKeyboardAccessoryView;
		static IntPtr id_setKeyboardAccessoryView_Landroid_view_ViewGroup_;
		/// <summary>
		/// Pairs the Java getter and setter. Each accessor carries its own Register attribute and
		/// connector, so getter and setter calls reach the managed subclass separately.
		/// </summary>
		public virtual unsafe global::Android.Views.ViewGroup KeyboardAccessoryView {
			[Register ("getKeyboardAccessoryView", "()Landroid/view/ViewGroup;", "GetGetKeyboardAccessoryViewHandler")]
			get {
				if (id_getKeyboardAccessoryView == IntPtr.Zero)
					id_getKeyboardAccessoryView = JNIEnv.GetMethodID (class_ref, "getKeyboardAccessoryView", "()Landroid/view/ViewGroup;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (JNIEnv.CallObjectMethod (Handle, id_getKeyboardAccessoryView), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKeyboardAccessoryView", "()Landroid/view/ViewGroup;")), JniHandleOwnership.TransferLocalRef);
			}
			// Register attribute for the setter. It is independent of the getter's attribute
			// above.
			[Register ("setKeyboardAccessoryView", "(Landroid/view/ViewGroup;)V", "GetSetKeyboardAccessoryView_Landroid_view_ViewGroup_Handler")]
			set {
				if (id_setKeyboardAccessoryView_Landroid_view_ViewGroup_ == IntPtr.Zero)
					id_setKeyboardAccessoryView_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "setKeyboardAccessoryView", "(Landroid/view/ViewGroup;)V");
				// JValue takes the ViewGroup's existing handle, so no new reference is created and
				// nothing needs deleting afterwards, unlike the string arguments elsewhere in this
				// class.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same exact-type test as in the getters. A managed subclass whose setter calls
				// base reaches the Java setter through the nonvirtual branch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setKeyboardAccessoryView_Landroid_view_ViewGroup_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setKeyboardAccessoryView", "(Landroid/view/ViewGroup;)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegate for getNativePointer. Its Func returns long to match the Java long.
		/// </summary>
		static Delegate cb_getNativePointer;
#pragma warning disable 0169
		static Delegate GetGetNativePointerHandler ()
		{
			if (cb_getNativePointer == null)
				cb_getNativePointer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNativePointer);
			return cb_getNativePointer;
		}

		/// <summary>
		/// Passes the overridden property's long straight back to Java.
		/// </summary>
		static long n_GetNativePointer (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativePointer;
		}
#pragma warning restore 0169

		static IntPtr id_getNativePointer;
		/// <summary>
		/// The JNI signature ()J maps to a 64-bit long, so the Java value arrives without
		/// truncation in 32-bit processes as well. The wrapper does no interpretation of it.
		/// </summary>
		public virtual long NativePointer {
			[Register ("getNativePointer", "()J", "GetGetNativePointerHandler")]
			get {
				if (id_getNativePointer == IntPtr.Zero)
					id_getNativePointer = JNIEnv.GetMethodID (class_ref, "getNativePointer", "()J");
				// CallLongMethod returns the Java long as is.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getNativePointer);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNativePointer", "()J"));
			}
		}

		/// <summary>
		/// Callback delegate for getVsyncPeriodInMillis.
		/// </summary>
		static Delegate cb_getVsyncPeriodInMillis;
#pragma warning disable 0169
		static Delegate GetGetVsyncPeriodInMillisHandler ()
		{
			if (cb_getVsyncPeriodInMillis == null)
				cb_getVsyncPeriodInMillis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetVsyncPeriodInMillis);
			return cb_getVsyncPeriodInMillis;
		}

		/// <summary>
		/// Java enters here when a managed subclass overrides VsyncPeriodInMillis, and the long is
		/// returned unchanged.
		/// </summary>
		static long n_GetVsyncPeriodInMillis (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VsyncPeriodInMillis;
		}
#pragma warning restore 0169

		static IntPtr id_getVsyncPeriodInMillis;
		/// <summary>
		/// Also ()J and returned unconverted. Any unit comes from the Java method, since the
		/// wrapper does no scaling.
		/// </summary>
		public virtual long VsyncPeriodInMillis {
			[Register ("getVsyncPeriodInMillis", "()J", "GetGetVsyncPeriodInMillisHandler")]
			get {
				if (id_getVsyncPeriodInMillis == IntPtr.Zero)
					id_getVsyncPeriodInMillis = JNIEnv.GetMethodID (class_ref, "getVsyncPeriodInMillis", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getVsyncPeriodInMillis);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVsyncPeriodInMillis", "()J"));
			}
		}

		/// <summary>
		/// Static method ID, resolved with GetStaticMethodID because activityFromContext is a
		/// static Java method.
		/// </summary>
		static IntPtr id_activityFromContext_Landroid_content_Context_;
		/// <summary>
		/// An empty connector and no virtual modifier mean managed code cannot override this. It is
		/// called with CallStaticObjectMethod on class_ref, so no instance or dispatch choice is
		/// involved.
		/// </summary>
		[Register ("activityFromContext", "(Landroid/content/Context;)Landroid/app/Activity;", "")]
		public static unsafe global::Android.App.Activity ActivityFromContext (global::Android.Content.Context context)
		{
			if (id_activityFromContext_Landroid_content_Context_ == IntPtr.Zero)
				id_activityFromContext_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "activityFromContext", "(Landroid/content/Context;)Landroid/app/Activity;");
			// One JValue slot holding the Context's handle. No local reference is made, so none is
			// deleted.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// The returned local reference is owned by the Activity wrapper through
			// TransferLocalRef. A null Java result gives null.
			return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallStaticObjectMethod (class_ref, id_activityFromContext_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for addKeyboardVisibilityListener.
		/// </summary>
		static Delegate cb_addKeyboardVisibilityListener_Lorg_chromium_ui_base_WindowAndroid_KeyboardVisibilityListener_;
#pragma warning disable 0169
		static Delegate GetAddKeyboardVisibilityListener_Lorg_chromium_ui_base_WindowAndroid_KeyboardVisibilityListener_Handler ()
		{
			if (cb_addKeyboardVisibilityListener_Lorg_chromium_ui_base_WindowAndroid_KeyboardVisibilityListener_ == null)
				cb_addKeyboardVisibilityListener_Lorg_chromium_ui_base_WindowAndroid_KeyboardVisibilityListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddKeyboardVisibilityListener_Lorg_chromium_ui_base_WindowAndroid_KeyboardVisibilityListener_);
			return cb_addKeyboardVisibilityListener_Lorg_chromium_ui_base_WindowAndroid_KeyboardVisibilityListener_;
		}

		/// <summary>
		/// Java enters here when a managed subclass overrides addKeyboardVisibilityListener.
		/// </summary>
		static void n_AddKeyboardVisibilityListener_Lorg_chromium_ui_base_WindowAndroid_KeyboardVisibilityListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener handle becomes its managed peer, or an
			// IKeyboardVisibilityListenerInvoker when it is a plain Java object, as named in the
			// interface's Register attribute.
			global::Org.Chromium.UI.Base.WindowAndroid.IKeyboardVisibilityListener listener = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid.IKeyboardVisibilityListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddKeyboardVisibilityListener (listener);
		}
#pragma warning restore 0169

		static IntPtr id_addKeyboardVisibilityListener_Lorg_chromium_ui_base_WindowAndroid_KeyboardVisibilityListener_;
		/// <summary>
		/// Registers a listener with the Java object. The KeyboardVisibility event also registers
		/// its implementor through this method, so overriding it affects event subscription too.
		/// </summary>
		[Register ("addKeyboardVisibilityListener", "(Lorg/chromium/ui/base/WindowAndroid$KeyboardVisibilityListener;)V", "GetAddKeyboardVisibilityListener_Lorg_chromium_ui_base_WindowAndroid_KeyboardVisibilityListener_Handler")]
		public virtual unsafe void AddKeyboardVisibilityListener (global::Org.Chromium.UI.Base.WindowAndroid.IKeyboardVisibilityListener listener)
		{
			if (id_addKeyboardVisibilityListener_Lorg_chromium_ui_base_WindowAndroid_KeyboardVisibilityListener_ == IntPtr.Zero)
				id_addKeyboardVisibilityListener_Lorg_chromium_ui_base_WindowAndroid_KeyboardVisibilityListener_ = JNIEnv.GetMethodID (class_ref, "addKeyboardVisibilityListener", "(Lorg/chromium/ui/base/WindowAndroid$KeyboardVisibilityListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A managed listener implementation reaches Java as its own Java peer's handle.
			__args [0] = new JValue (listener);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_addKeyboardVisibilityListener_Lorg_chromium_ui_base_WindowAndroid_KeyboardVisibilityListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addKeyboardVisibilityListener", "(Lorg/chromium/ui/base/WindowAndroid$KeyboardVisibilityListener;)V"), __args);
		}

		/// <summary>
		/// Method ID for canRequestPermission.
		/// </summary>
		static IntPtr id_canRequestPermission_Ljava_lang_String_;
		/// <summary>
		/// Not virtual and has no connector, so this always makes a plain virtual JNI call. A Java
		/// subclass override still runs, but managed code cannot replace the method.
		/// </summary>
		[Register ("canRequestPermission", "(Ljava/lang/String;)Z", "")]
		public unsafe bool CanRequestPermission (string permission)
		{
			if (id_canRequestPermission_Ljava_lang_String_ == IntPtr.Zero)
				id_canRequestPermission_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "canRequestPermission", "(Ljava/lang/String;)Z");
			// NewString creates a local java.lang.String from the managed string. The finally
			// block deletes it after the call, including when the call throws.
			IntPtr native_permission = JNIEnv.NewString (permission);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_permission);
				// Returning inside try is fine: the finally block still runs before the value
				// leaves the method.
				return JNIEnv.CallBooleanMethod (Handle, id_canRequestPermission_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_permission);
			}
		}

		/// <summary>
		/// Callback delegate for canResolveActivity. The Func ends in bool for the Java boolean
		/// result.
		/// </summary>
		static Delegate cb_canResolveActivity_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetCanResolveActivity_Landroid_content_Intent_Handler ()
		{
			if (cb_canResolveActivity_Landroid_content_Intent_ == null)
				cb_canResolveActivity_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CanResolveActivity_Landroid_content_Intent_);
			return cb_canResolveActivity_Landroid_content_Intent_;
		}

		/// <summary>
		/// Wraps the Intent handle without taking ownership and returns the managed override's
		/// answer to Java.
		/// </summary>
		static bool n_CanResolveActivity_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			return __this.CanResolveActivity (intent);
		}
#pragma warning restore 0169

		static IntPtr id_canResolveActivity_Landroid_content_Intent_;
		/// <summary>
		/// Asks the Java object whether the Intent can be resolved. The dispatch choice is the same
		/// as in the other virtual members.
		/// </summary>
		[Register ("canResolveActivity", "(Landroid/content/Intent;)Z", "GetCanResolveActivity_Landroid_content_Intent_Handler")]
		public virtual unsafe bool CanResolveActivity (global::Android.Content.Intent intent)
		{
			if (id_canResolveActivity_Landroid_content_Intent_ == IntPtr.Zero)
				id_canResolveActivity_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "canResolveActivity", "(Landroid/content/Intent;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (intent);
			bool __ret;
			// The result is held in __ret, so both dispatch branches share one return.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_canResolveActivity_Landroid_content_Intent_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canResolveActivity", "(Landroid/content/Intent;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for cancelIntent. The int parameter is passed through as a primitive.
		/// </summary>
		static Delegate cb_cancelIntent_I;
#pragma warning disable 0169
		static Delegate GetCancelIntent_IHandler ()
		{
			if (cb_cancelIntent_I == null)
				cb_cancelIntent_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_CancelIntent_I);
			return cb_cancelIntent_I;
		}

		/// <summary>
		/// The int argument arrives by value from Java, so no reference conversion is needed before
		/// forwarding it.
		/// </summary>
		static void n_CancelIntent_I (IntPtr jnienv, IntPtr native__this, int requestCode)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelIntent (requestCode);
		}
#pragma warning restore 0169

		static IntPtr id_cancelIntent_I;
		/// <summary>
		/// Forwards an int to Java cancelIntent. Any lookup of that value happens on the Java side.
		/// </summary>
		[Register ("cancelIntent", "(I)V", "GetCancelIntent_IHandler")]
		public virtual unsafe void CancelIntent (int requestCode)
		{
			if (id_cancelIntent_I == IntPtr.Zero)
				id_cancelIntent_I = JNIEnv.GetMethodID (class_ref, "cancelIntent", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// JValue holds the int directly, so there is no handle to release.
			__args [0] = new JValue (requestCode);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_cancelIntent_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelIntent", "(I)V"), __args);
		}

		/// <summary>
		/// Callback delegate for destroy, with no arguments beyond the JNI environment and the
		/// instance.
		/// </summary>
		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Java enters here when destroy is called on a managed subclass instance.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		static IntPtr id_destroy;
		/// <summary>
		/// Forwards to the Java destroy(). The managed wrapper is not disposed, so Handle stays
		/// valid and later calls still reach the Java object.
		/// </summary>
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			// With no arguments, no JValue array is built, and the call passes only the handle and
			// the method ID.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
		}

		/// <summary>
		/// Method ID for hasPermission.
		/// </summary>
		static IntPtr id_hasPermission_Ljava_lang_String_;
		/// <summary>
		/// Like CanRequestPermission, this is non-virtual with no connector, so it cannot be
		/// overridden from managed code.
		/// </summary>
		[Register ("hasPermission", "(Ljava/lang/String;)Z", "")]
		public unsafe bool HasPermission (string permission)
		{
			if (id_hasPermission_Ljava_lang_String_ == IntPtr.Zero)
				id_hasPermission_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hasPermission", "(Ljava/lang/String;)Z");
			// Local string reference for the permission name. The finally block releases it, so
			// checks in a loop do not exhaust the local reference table.
			IntPtr native_permission = JNIEnv.NewString (permission);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_permission);
				return JNIEnv.CallBooleanMethod (Handle, id_hasPermission_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_permission);
			}
		}

		/// <summary>
		/// Method ID for isPermissionRevokedByPolicy.
		/// </summary>
		static IntPtr id_isPermissionRevokedByPolicy_Ljava_lang_String_;
		/// <summary>
		/// Another non-overridable permission query that follows the same string-marshalling
		/// pattern as HasPermission.
		/// </summary>
		[Register ("isPermissionRevokedByPolicy", "(Ljava/lang/String;)Z", "")]
		public unsafe bool IsPermissionRevokedByPolicy (string permission)
		{
			if (id_isPermissionRevokedByPolicy_Ljava_lang_String_ == IntPtr.Zero)
				id_isPermissionRevokedByPolicy_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isPermissionRevokedByPolicy", "(Ljava/lang/String;)Z");
			// The permission string is converted the same way, and deleted after the boolean
			// result is read.
			IntPtr native_permission = JNIEnv.NewString (permission);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_permission);
				return JNIEnv.CallBooleanMethod (Handle, id_isPermissionRevokedByPolicy_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_permission);
			}
		}

		/// <summary>
		/// Callback delegate for keyboardVisibilityPossiblyChanged.
		/// </summary>
		static Delegate cb_keyboardVisibilityPossiblyChanged_Z;
#pragma warning disable 0169
		static Delegate GetKeyboardVisibilityPossiblyChanged_ZHandler ()
		{
			if (cb_keyboardVisibilityPossiblyChanged_Z == null)
				cb_keyboardVisibilityPossiblyChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_KeyboardVisibilityPossiblyChanged_Z);
			return cb_keyboardVisibilityPossiblyChanged_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a managed bool and goes straight to the protected override.
		/// </summary>
		static void n_KeyboardVisibilityPossiblyChanged_Z (IntPtr jnienv, IntPtr native__this, bool isShowing)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.KeyboardVisibilityPossiblyChanged (isShowing);
		}
#pragma warning restore 0169

		static IntPtr id_keyboardVisibilityPossiblyChanged_Z;
		/// <summary>
		/// Protected virtual: a managed subclass override receives Java calls through
		/// n_KeyboardVisibilityPossiblyChanged_Z. Calling base from that override runs the Java
		/// body through the nonvirtual branch.
		/// </summary>
		[Register ("keyboardVisibilityPossiblyChanged", "(Z)V", "GetKeyboardVisibilityPossiblyChanged_ZHandler")]
		protected virtual unsafe void KeyboardVisibilityPossiblyChanged (bool isShowing)
		{
			if (id_keyboardVisibilityPossiblyChanged_Z == IntPtr.Zero)
				id_keyboardVisibilityPossiblyChanged_Z = JNIEnv.GetMethodID (class_ref, "keyboardVisibilityPossiblyChanged", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// A single bool JValue, so there is no reference cleanup.
			__args [0] = new JValue (isShowing);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_keyboardVisibilityPossiblyChanged_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "keyboardVisibilityPossiblyChanged", "(Z)V"), __args);
		}

		/// <summary>
		/// Callback delegate for onActivityStarted.
		/// </summary>
		static Delegate cb_onActivityStarted;
#pragma warning disable 0169
		static Delegate GetOnActivityStartedHandler ()
		{
			if (cb_onActivityStarted == null)
				cb_onActivityStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnActivityStarted);
			return cb_onActivityStarted;
		}

		/// <summary>
		/// Routes the Java lifecycle call to the managed override.
		/// </summary>
		static void n_OnActivityStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityStarted ();
		}
#pragma warning restore 0169

		static IntPtr id_onActivityStarted;
		/// <summary>
		/// A protected hook with no arguments and no result. The whole body is the dispatch choice.
		/// </summary>
		[Register ("onActivityStarted", "()V", "GetOnActivityStartedHandler")]
		protected virtual void OnActivityStarted ()
		{
			if (id_onActivityStarted == IntPtr.Zero)
				id_onActivityStarted = JNIEnv.GetMethodID (class_ref, "onActivityStarted", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onActivityStarted);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onActivityStarted", "()V"));
		}

		/// <summary>
		/// Callback delegate for onActivityStopped.
		/// </summary>
		static Delegate cb_onActivityStopped;
#pragma warning disable 0169
		static Delegate GetOnActivityStoppedHandler ()
		{
			if (cb_onActivityStopped == null)
				cb_onActivityStopped = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnActivityStopped);
			return cb_onActivityStopped;
		}

		static void n_OnActivityStopped (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityStopped ();
		}
#pragma warning restore 0169

		static IntPtr id_onActivityStopped;
		/// <summary>
		/// The counterpart of OnActivityStarted, with the same protected, argument-free shape.
		/// </summary>
		[Register ("onActivityStopped", "()V", "GetOnActivityStoppedHandler")]
		protected virtual void OnActivityStopped ()
		{
			if (id_onActivityStopped == IntPtr.Zero)
				id_onActivityStopped = JNIEnv.GetMethodID (class_ref, "onActivityStopped", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onActivityStopped);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onActivityStopped", "()V"));
		}

		/// <summary>
		/// Callback delegate for onVisibilityChanged.
		/// </summary>
		static Delegate cb_onVisibilityChanged_Z;
#pragma warning disable 0169
		static Delegate GetOnVisibilityChanged_ZHandler ()
		{
			if (cb_onVisibilityChanged_Z == null)
				cb_onVisibilityChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnVisibilityChanged_Z);
			return cb_onVisibilityChanged_Z;
		}

		/// <summary>
		/// Forwards the Java boolean to the managed override unchanged.
		/// </summary>
		static void n_OnVisibilityChanged_Z (IntPtr jnienv, IntPtr native__this, bool visible)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnVisibilityChanged (visible);
		}
#pragma warning restore 0169

		static IntPtr id_onVisibilityChanged_Z;
		/// <summary>
		/// Public, so outside code can push a visibility change into the Java object, and
		/// subclasses can also override it.
		/// </summary>
		[Register ("onVisibilityChanged", "(Z)V", "GetOnVisibilityChanged_ZHandler")]
		public virtual unsafe void OnVisibilityChanged (bool visible)
		{
			if (id_onVisibilityChanged_Z == IntPtr.Zero)
				id_onVisibilityChanged_Z = JNIEnv.GetMethodID (class_ref, "onVisibilityChanged", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The bool is packed by value, with no handle involved.
			__args [0] = new JValue (visible);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onVisibilityChanged_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onVisibilityChanged", "(Z)V"), __args);
		}

		/// <summary>
		/// Callback delegate for registerKeyboardVisibilityCallbacks.
		/// </summary>
		static Delegate cb_registerKeyboardVisibilityCallbacks;
#pragma warning disable 0169
		static Delegate GetRegisterKeyboardVisibilityCallbacksHandler ()
		{
			if (cb_registerKeyboardVisibilityCallbacks == null)
				cb_registerKeyboardVisibilityCallbacks = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RegisterKeyboardVisibilityCallbacks);
			return cb_registerKeyboardVisibilityCallbacks;
		}

		static void n_RegisterKeyboardVisibilityCallbacks (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RegisterKeyboardVisibilityCallbacks ();
		}
#pragma warning restore 0169

		static IntPtr id_registerKeyboardVisibilityCallbacks;
		/// <summary>
		/// Protected hook. Managed overrides receive the Java calls, and a base call runs the Java
		/// registration through the nonvirtual path.
		/// </summary>
		[Register ("registerKeyboardVisibilityCallbacks", "()V", "GetRegisterKeyboardVisibilityCallbacksHandler")]
		protected virtual void RegisterKeyboardVisibilityCallbacks ()
		{
			if (id_registerKeyboardVisibilityCallbacks == IntPtr.Zero)
				id_registerKeyboardVisibilityCallbacks = JNIEnv.GetMethodID (class_ref, "registerKeyboardVisibilityCallbacks", "()V");
			// For an exact WindowAndroid, the virtual JNI call runs the Java body directly.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_registerKeyboardVisibilityCallbacks);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerKeyboardVisibilityCallbacks", "()V"));
		}

		/// <summary>
		/// Callback delegate for removeIntentCallback. Its Func returns bool.
		/// </summary>
		static Delegate cb_removeIntentCallback_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_;
#pragma warning disable 0169
		static Delegate GetRemoveIntentCallback_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Handler ()
		{
			if (cb_removeIntentCallback_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_ == null)
				cb_removeIntentCallback_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveIntentCallback_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_);
			return cb_removeIntentCallback_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_;
		}

		/// <summary>
		/// Wraps the callback handle as an IIntentCallback, which is an invoker for plain Java
		/// objects, and returns the override's bool to Java.
		/// </summary>
		static bool n_RemoveIntentCallback_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.UI.Base.WindowAndroid.IIntentCallback callback = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid.IIntentCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			return __this.RemoveIntentCallback (callback);
		}
#pragma warning restore 0169

		static IntPtr id_removeIntentCallback_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_;
		/// <summary>
		/// Asks the Java object to drop an IntentCallback and returns the Java method's boolean
		/// result.
		/// </summary>
		[Register ("removeIntentCallback", "(Lorg/chromium/ui/base/WindowAndroid$IntentCallback;)Z", "GetRemoveIntentCallback_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Handler")]
		public virtual unsafe bool RemoveIntentCallback (global::Org.Chromium.UI.Base.WindowAndroid.IIntentCallback callback)
		{
			if (id_removeIntentCallback_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_ == IntPtr.Zero)
				id_removeIntentCallback_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_ = JNIEnv.GetMethodID (class_ref, "removeIntentCallback", "(Lorg/chromium/ui/base/WindowAndroid$IntentCallback;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (callback);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_removeIntentCallback_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeIntentCallback", "(Lorg/chromium/ui/base/WindowAndroid$IntentCallback;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for removeKeyboardVisibilityListener.
		/// </summary>
		static Delegate cb_removeKeyboardVisibilityListener_Lorg_chromium_ui_base_WindowAndroid_KeyboardVisibilityListener_;
#pragma warning disable 0169
		static Delegate GetRemoveKeyboardVisibilityListener_Lorg_chromium_ui_base_WindowAndroid_KeyboardVisibilityListener_Handler ()
		{
			if (cb_removeKeyboardVisibilityListener_Lorg_chromium_ui_base_WindowAndroid_KeyboardVisibilityListener_ == null)
				cb_removeKeyboardVisibilityListener_Lorg_chromium_ui_base_WindowAndroid_KeyboardVisibilityListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveKeyboardVisibilityListener_Lorg_chromium_ui_base_WindowAndroid_KeyboardVisibilityListener_);
			return cb_removeKeyboardVisibilityListener_Lorg_chromium_ui_base_WindowAndroid_KeyboardVisibilityListener_;
		}

		/// <summary>
		/// Java enters here for a managed override. The listener is resolved the same way as in the
		/// add callback.
		/// </summary>
		static void n_RemoveKeyboardVisibilityListener_Lorg_chromium_ui_base_WindowAndroid_KeyboardVisibilityListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.UI.Base.WindowAndroid.IKeyboardVisibilityListener listener = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid.IKeyboardVisibilityListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveKeyboardVisibilityListener (listener);
		}
#pragma warning restore 0169

		static IntPtr id_removeKeyboardVisibilityListener_Lorg_chromium_ui_base_WindowAndroid_KeyboardVisibilityListener_;
		/// <summary>
		/// Unregisters a listener. The KeyboardVisibility event's remove accessor also calls this
		/// once its implementor has no handlers left.
		/// </summary>
		[Register ("removeKeyboardVisibilityListener", "(Lorg/chromium/ui/base/WindowAndroid$KeyboardVisibilityListener;)V", "GetRemoveKeyboardVisibilityListener_Lorg_chromium_ui_base_WindowAndroid_KeyboardVisibilityListener_Handler")]
		public virtual unsafe void RemoveKeyboardVisibilityListener (global::Org.Chromium.UI.Base.WindowAndroid.IKeyboardVisibilityListener listener)
		{
			if (id_removeKeyboardVisibilityListener_Lorg_chromium_ui_base_WindowAndroid_KeyboardVisibilityListener_ == IntPtr.Zero)
				id_removeKeyboardVisibilityListener_Lorg_chromium_ui_base_WindowAndroid_KeyboardVisibilityListener_ = JNIEnv.GetMethodID (class_ref, "removeKeyboardVisibilityListener", "(Lorg/chromium/ui/base/WindowAndroid$KeyboardVisibilityListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_removeKeyboardVisibilityListener_Lorg_chromium_ui_base_WindowAndroid_KeyboardVisibilityListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeKeyboardVisibilityListener", "(Lorg/chromium/ui/base/WindowAndroid$KeyboardVisibilityListener;)V"), __args);
		}

		/// <summary>
		/// Method ID for requestPermissions, keyed by its two-parameter signature.
		/// </summary>
		static IntPtr id_requestPermissions_arrayLjava_lang_String_Lorg_chromium_ui_base_WindowAndroid_PermissionCallback_;
		/// <summary>
		/// No connector and not virtual, so the call always goes virtually to the Java method and
		/// managed code cannot override it.
		/// </summary>
		[Register ("requestPermissions", "([Ljava/lang/String;Lorg/chromium/ui/base/WindowAndroid$PermissionCallback;)V", "")]
		public unsafe void RequestPermissions (string[] permissions, global::Org.Chromium.UI.Base.WindowAndroid.IPermissionCallback callback)
		{
			if (id_requestPermissions_arrayLjava_lang_String_Lorg_chromium_ui_base_WindowAndroid_PermissionCallback_ == IntPtr.Zero)
				id_requestPermissions_arrayLjava_lang_String_Lorg_chromium_ui_base_WindowAndroid_PermissionCallback_ = JNIEnv.GetMethodID (class_ref, "requestPermissions", "([Ljava/lang/String;Lorg/chromium/ui/base/WindowAndroid$PermissionCallback;)V");
			// NewArray builds a Java String[] from the managed array and returns a local reference
			// to it.
			IntPtr native_permissions = JNIEnv.NewArray (permissions);
			try {
				// Two slots: the Java array reference first, then the callback's handle, in the
				// order of the Java signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_permissions);
				__args [1] = new JValue (callback);
				// The callback argument is the managed object's Java handle. Java invokes it later
				// through IPermissionCallbackInvoker or the managed peer.
				JNIEnv.CallVoidMethod (Handle, id_requestPermissions_arrayLjava_lang_String_Lorg_chromium_ui_base_WindowAndroid_PermissionCallback_, __args);
			} finally {
				// Copy-back and deletion happen only when a managed array was passed, and they run
				// in finally, so they also happen when the call throws.
				if (permissions != null) {
					// Copies the Java array's contents back into the managed array, so any changes
					// Java made during the call are seen by the caller.
					JNIEnv.CopyArray (native_permissions, permissions);
					JNIEnv.DeleteLocalRef (native_permissions);
				}
			}
		}

		/// <summary>
		/// Callback delegate for restoreInstanceState.
		/// </summary>
		static Delegate cb_restoreInstanceState_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetRestoreInstanceState_Landroid_os_Bundle_Handler ()
		{
			if (cb_restoreInstanceState_Landroid_os_Bundle_ == null)
				cb_restoreInstanceState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RestoreInstanceState_Landroid_os_Bundle_);
			return cb_restoreInstanceState_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Wraps the Bundle handle with DoNotTransfer, because the reference belongs to the JNI
		/// call, and passes it to the managed override.
		/// </summary>
		static void n_RestoreInstanceState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			__this.RestoreInstanceState (bundle);
		}
#pragma warning restore 0169

		static IntPtr id_restoreInstanceState_Landroid_os_Bundle_;
		/// <summary>
		/// Hands a Bundle to the Java object to restore from. Which keys it reads is decided on the
		/// Java side.
		/// </summary>
		[Register ("restoreInstanceState", "(Landroid/os/Bundle;)V", "GetRestoreInstanceState_Landroid_os_Bundle_Handler")]
		public virtual unsafe void RestoreInstanceState (global::Android.OS.Bundle bundle)
		{
			if (id_restoreInstanceState_Landroid_os_Bundle_ == IntPtr.Zero)
				id_restoreInstanceState_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "restoreInstanceState", "(Landroid/os/Bundle;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (bundle);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_restoreInstanceState_Landroid_os_Bundle_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "restoreInstanceState", "(Landroid/os/Bundle;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for saveInstanceState.
		/// </summary>
		static Delegate cb_saveInstanceState_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetSaveInstanceState_Landroid_os_Bundle_Handler ()
		{
			if (cb_saveInstanceState_Landroid_os_Bundle_ == null)
				cb_saveInstanceState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SaveInstanceState_Landroid_os_Bundle_);
			return cb_saveInstanceState_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Mirror of the restore callback. The same Bundle wrapper is passed to the managed
		/// override, which can write into it.
		/// </summary>
		static void n_SaveInstanceState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			__this.SaveInstanceState (bundle);
		}
#pragma warning restore 0169

		static IntPtr id_saveInstanceState_Landroid_os_Bundle_;
		/// <summary>
		/// Asks the Java object to write its state into the given Bundle. The Bundle is passed by
		/// reference, so writes land in the caller's object.
		/// </summary>
		[Register ("saveInstanceState", "(Landroid/os/Bundle;)V", "GetSaveInstanceState_Landroid_os_Bundle_Handler")]
		public virtual unsafe void SaveInstanceState (global::Android.OS.Bundle bundle)
		{
			if (id_saveInstanceState_Landroid_os_Bundle_ == IntPtr.Zero)
				id_saveInstanceState_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "saveInstanceState", "(Landroid/os/Bundle;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (bundle);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_saveInstanceState_Landroid_os_Bundle_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveInstanceState", "(Landroid/os/Bundle;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for sendBroadcast.
		/// </summary>
		static Delegate cb_sendBroadcast_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetSendBroadcast_Landroid_content_Intent_Handler ()
		{
			if (cb_sendBroadcast_Landroid_content_Intent_ == null)
				cb_sendBroadcast_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendBroadcast_Landroid_content_Intent_);
			return cb_sendBroadcast_Landroid_content_Intent_;
		}

		/// <summary>
		/// Resolves the Intent handle to a managed wrapper and forwards it to the override.
		/// </summary>
		static void n_SendBroadcast_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			__this.SendBroadcast (intent);
		}
#pragma warning restore 0169

		static IntPtr id_sendBroadcast_Landroid_content_Intent_;
		/// <summary>
		/// Forwards the Intent to the Java sendBroadcast. Nothing is returned, and any failure
		/// surfaces as a Java exception through JNI.
		/// </summary>
		[Register ("sendBroadcast", "(Landroid/content/Intent;)V", "GetSendBroadcast_Landroid_content_Intent_Handler")]
		public virtual unsafe void SendBroadcast (global::Android.Content.Intent intent)
		{
			if (id_sendBroadcast_Landroid_content_Intent_ == IntPtr.Zero)
				id_sendBroadcast_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "sendBroadcast", "(Landroid/content/Intent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (intent);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_sendBroadcast_Landroid_content_Intent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendBroadcast", "(Landroid/content/Intent;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for setAndroidPermissionDelegate.
		/// </summary>
		static Delegate cb_setAndroidPermissionDelegate_Lorg_chromium_ui_base_AndroidPermissionDelegate_;
#pragma warning disable 0169
		static Delegate GetSetAndroidPermissionDelegate_Lorg_chromium_ui_base_AndroidPermissionDelegate_Handler ()
		{
			if (cb_setAndroidPermissionDelegate_Lorg_chromium_ui_base_AndroidPermissionDelegate_ == null)
				cb_setAndroidPermissionDelegate_Lorg_chromium_ui_base_AndroidPermissionDelegate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAndroidPermissionDelegate_Lorg_chromium_ui_base_AndroidPermissionDelegate_);
			return cb_setAndroidPermissionDelegate_Lorg_chromium_ui_base_AndroidPermissionDelegate_;
		}

		static void n_SetAndroidPermissionDelegate_Lorg_chromium_ui_base_AndroidPermissionDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native__delegate)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.UI.Base.IAndroidPermissionDelegate @delegate = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.IAndroidPermissionDelegate> (native__delegate, JniHandleOwnership.DoNotTransfer);
			__this.SetAndroidPermissionDelegate (@delegate);
		}
#pragma warning restore 0169

		static IntPtr id_setAndroidPermissionDelegate_Lorg_chromium_ui_base_AndroidPermissionDelegate_;
		/// <summary>
		/// Installs a permission delegate on the Java object. The interface's managed
		/// implementations cross to Java as their Java peers.
		/// </summary>
		[Register ("setAndroidPermissionDelegate", "(Lorg/chromium/ui/base/AndroidPermissionDelegate;)V", "GetSetAndroidPermissionDelegate_Lorg_chromium_ui_base_AndroidPermissionDelegate_Handler")]
		public virtual unsafe void SetAndroidPermissionDelegate (global::Org.Chromium.UI.Base.IAndroidPermissionDelegate @delegate)
		{
			if (id_setAndroidPermissionDelegate_Lorg_chromium_ui_base_AndroidPermissionDelegate_ == IntPtr.Zero)
				id_setAndroidPermissionDelegate_Lorg_chromium_ui_base_AndroidPermissionDelegate_ = JNIEnv.GetMethodID (class_ref, "setAndroidPermissionDelegate", "(Lorg/chromium/ui/base/AndroidPermissionDelegate;)V");
			JValue* __args = stackalloc JValue [1];
			// The JValue holds the delegate object's handle.
			__args [0] = new JValue (@delegate);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setAndroidPermissionDelegate_Lorg_chromium_ui_base_AndroidPermissionDelegate_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAndroidPermissionDelegate", "(Lorg/chromium/ui/base/AndroidPermissionDelegate;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for setAnimationPlaceholderView.
		/// </summary>
		static Delegate cb_setAnimationPlaceholderView_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetSetAnimationPlaceholderView_Landroid_view_View_Handler ()
		{
			if (cb_setAnimationPlaceholderView_Landroid_view_View_ == null)
				cb_setAnimationPlaceholderView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAnimationPlaceholderView_Landroid_view_View_);
			return cb_setAnimationPlaceholderView_Landroid_view_View_;
		}

		/// <summary>
		/// Wraps the View handle and passes it to the managed override.
		/// </summary>
		static void n_SetAnimationPlaceholderView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.SetAnimationPlaceholderView (view);
		}
#pragma warning restore 0169

		static IntPtr id_setAnimationPlaceholderView_Landroid_view_View_;
		/// <summary>
		/// Hands a View to the Java object. Nothing is returned.
		/// </summary>
		[Register ("setAnimationPlaceholderView", "(Landroid/view/View;)V", "GetSetAnimationPlaceholderView_Landroid_view_View_Handler")]
		public virtual unsafe void SetAnimationPlaceholderView (global::Android.Views.View view)
		{
			if (id_setAnimationPlaceholderView_Landroid_view_View_ == IntPtr.Zero)
				id_setAnimationPlaceholderView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "setAnimationPlaceholderView", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (view);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setAnimationPlaceholderView_Landroid_view_View_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAnimationPlaceholderView", "(Landroid/view/View;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for showCallbackNonExistentError.
		/// </summary>
		static Delegate cb_showCallbackNonExistentError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShowCallbackNonExistentError_Ljava_lang_String_Handler ()
		{
			if (cb_showCallbackNonExistentError_Ljava_lang_String_ == null)
				cb_showCallbackNonExistentError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowCallbackNonExistentError_Ljava_lang_String_);
			return cb_showCallbackNonExistentError_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string is read into a managed string before the override runs.
		/// </summary>
		static void n_ShowCallbackNonExistentError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the characters into a managed string. DoNotTransfer leaves the Java
			// reference with the JNI frame.
			string error = JNIEnv.GetString (native_error, JniHandleOwnership.DoNotTransfer);
			__this.ShowCallbackNonExistentError (error);
		}
#pragma warning restore 0169

		static IntPtr id_showCallbackNonExistentError_Ljava_lang_String_;
		/// <summary>
		/// Protected hook that takes a string. Unlike the object arguments, the string needs a
		/// temporary Java copy for the call.
		/// </summary>
		[Register ("showCallbackNonExistentError", "(Ljava/lang/String;)V", "GetShowCallbackNonExistentError_Ljava_lang_String_Handler")]
		protected virtual unsafe void ShowCallbackNonExistentError (string error)
		{
			if (id_showCallbackNonExistentError_Ljava_lang_String_ == IntPtr.Zero)
				id_showCallbackNonExistentError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "showCallbackNonExistentError", "(Ljava/lang/String;)V");
			// Creates the local Java string, which the finally block below deletes after the call.
			IntPtr native_error = JNIEnv.NewString (error);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_error);
				// The dispatch choice is made inside try, so the string is released on both
				// branches.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_showCallbackNonExistentError_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showCallbackNonExistentError", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_error);
			}
		}

		/// <summary>
		/// Callback delegate for the PendingIntent overload of showCancelableIntent. It has three
		/// reference arguments and an int result.
		/// </summary>
		static Delegate cb_showCancelableIntent_Landroid_app_PendingIntent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetShowCancelableIntent_Landroid_app_PendingIntent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_Handler ()
		{
			if (cb_showCancelableIntent_Landroid_app_PendingIntent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_ == null)
				cb_showCancelableIntent_Landroid_app_PendingIntent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_ShowCancelableIntent_Landroid_app_PendingIntent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_);
			return cb_showCancelableIntent_Landroid_app_PendingIntent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_;
		}

		/// <summary>
		/// The three handles are each wrapped without taking ownership. The errorId handle becomes
		/// a Java.Lang.Integer wrapper and is not unboxed.
		/// </summary>
		static int n_ShowCancelableIntent_Landroid_app_PendingIntent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent, IntPtr native__callback, IntPtr native_errorId)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.PendingIntent intent = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_intent, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.UI.Base.WindowAndroid.IIntentCallback callback = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid.IIntentCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer errorId = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_errorId, JniHandleOwnership.DoNotTransfer);
			return __this.ShowCancelableIntent (intent, callback, errorId);
		}
#pragma warning restore 0169

		static IntPtr id_showCancelableIntent_Landroid_app_PendingIntent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_;
		/// <summary>
		/// First of three overloads sharing the Java name showCancelableIntent. Each caches its own
		/// ID in a field named after its full signature, because JNI method IDs are looked up per
		/// signature.
		/// </summary>
		[Register ("showCancelableIntent", "(Landroid/app/PendingIntent;Lorg/chromium/ui/base/WindowAndroid$IntentCallback;Ljava/lang/Integer;)I", "GetShowCancelableIntent_Landroid_app_PendingIntent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_Handler")]
		public virtual unsafe int ShowCancelableIntent (global::Android.App.PendingIntent intent, global::Org.Chromium.UI.Base.WindowAndroid.IIntentCallback callback, global::Java.Lang.Integer errorId)
		{
			if (id_showCancelableIntent_Landroid_app_PendingIntent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_ == IntPtr.Zero)
				id_showCancelableIntent_Landroid_app_PendingIntent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "showCancelableIntent", "(Landroid/app/PendingIntent;Lorg/chromium/ui/base/WindowAndroid$IntentCallback;Ljava/lang/Integer;)I");
			// Three slots, in the Java signature's order. Swapping slots would pass arguments of
			// the wrong Java type.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (intent);
			__args [1] = new JValue (callback);
			// errorId is a Java.Lang.Integer rather than an int, so the managed caller can pass
			// null, which travels as a null reference.
			__args [2] = new JValue (errorId);
			int __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod (Handle, id_showCancelableIntent_Landroid_app_PendingIntent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showCancelableIntent", "(Landroid/app/PendingIntent;Lorg/chromium/ui/base/WindowAndroid$IntentCallback;Ljava/lang/Integer;)I"), __args);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for the Intent overload. Only the first parameter type differs from
		/// the one above.
		/// </summary>
		static Delegate cb_showCancelableIntent_Landroid_content_Intent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetShowCancelableIntent_Landroid_content_Intent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_Handler ()
		{
			if (cb_showCancelableIntent_Landroid_content_Intent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_ == null)
				cb_showCancelableIntent_Landroid_content_Intent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_ShowCancelableIntent_Landroid_content_Intent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_);
			return cb_showCancelableIntent_Landroid_content_Intent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_;
		}

		static int n_ShowCancelableIntent_Landroid_content_Intent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent, IntPtr native__callback, IntPtr native_errorId)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.UI.Base.WindowAndroid.IIntentCallback callback = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid.IIntentCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer errorId = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_errorId, JniHandleOwnership.DoNotTransfer);
			return __this.ShowCancelableIntent (intent, callback, errorId);
		}
#pragma warning restore 0169

		static IntPtr id_showCancelableIntent_Landroid_content_Intent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_;
		/// <summary>
		/// The Intent overload of showCancelableIntent. It returns the Java int result through
		/// CallIntMethod.
		/// </summary>
		[Register ("showCancelableIntent", "(Landroid/content/Intent;Lorg/chromium/ui/base/WindowAndroid$IntentCallback;Ljava/lang/Integer;)I", "GetShowCancelableIntent_Landroid_content_Intent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_Handler")]
		public virtual unsafe int ShowCancelableIntent (global::Android.Content.Intent intent, global::Org.Chromium.UI.Base.WindowAndroid.IIntentCallback callback, global::Java.Lang.Integer errorId)
		{
			if (id_showCancelableIntent_Landroid_content_Intent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_ == IntPtr.Zero)
				id_showCancelableIntent_Landroid_content_Intent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "showCancelableIntent", "(Landroid/content/Intent;Lorg/chromium/ui/base/WindowAndroid$IntentCallback;Ljava/lang/Integer;)I");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (intent);
			__args [1] = new JValue (callback);
			__args [2] = new JValue (errorId);
			int __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod (Handle, id_showCancelableIntent_Landroid_content_Intent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showCancelableIntent", "(Landroid/content/Intent;Lorg/chromium/ui/base/WindowAndroid$IntentCallback;Ljava/lang/Integer;)I"), __args);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for the overload whose first argument is an
		/// Org.Chromium.Base.Callback.
		/// </summary>
		static Delegate cb_showCancelableIntent_Lorg_chromium_base_Callback_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetShowCancelableIntent_Lorg_chromium_base_Callback_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_Handler ()
		{
			if (cb_showCancelableIntent_Lorg_chromium_base_Callback_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_ == null)
				cb_showCancelableIntent_Lorg_chromium_base_Callback_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_ShowCancelableIntent_Lorg_chromium_base_Callback_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_);
			return cb_showCancelableIntent_Lorg_chromium_base_Callback_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_;
		}

		static int n_ShowCancelableIntent_Lorg_chromium_base_Callback_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intentTrigger, IntPtr native__callback, IntPtr native_errorId)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The first handle is wrapped as Org.Chromium.Base.Callback, matching the
			// L...Callback; entry in the JNI signature.
			global::Org.Chromium.Base.Callback intentTrigger = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Callback> (native_intentTrigger, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.UI.Base.WindowAndroid.IIntentCallback callback = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid.IIntentCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer errorId = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_errorId, JniHandleOwnership.DoNotTransfer);
			return __this.ShowCancelableIntent (intentTrigger, callback, errorId);
		}
#pragma warning restore 0169

		static IntPtr id_showCancelableIntent_Lorg_chromium_base_Callback_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_;
		/// <summary>
		/// Overload taking an Org.Chromium.Base.Callback named intentTrigger as the first argument.
		/// Otherwise it is marshalled exactly like the other two.
		/// </summary>
		[Register ("showCancelableIntent", "(Lorg/chromium/base/Callback;Lorg/chromium/ui/base/WindowAndroid$IntentCallback;Ljava/lang/Integer;)I", "GetShowCancelableIntent_Lorg_chromium_base_Callback_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_Handler")]
		public virtual unsafe int ShowCancelableIntent (global::Org.Chromium.Base.Callback intentTrigger, global::Org.Chromium.UI.Base.WindowAndroid.IIntentCallback callback, global::Java.Lang.Integer errorId)
		{
			if (id_showCancelableIntent_Lorg_chromium_base_Callback_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_ == IntPtr.Zero)
				id_showCancelableIntent_Lorg_chromium_base_Callback_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "showCancelableIntent", "(Lorg/chromium/base/Callback;Lorg/chromium/ui/base/WindowAndroid$IntentCallback;Ljava/lang/Integer;)I");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (intentTrigger);
			__args [1] = new JValue (callback);
			__args [2] = new JValue (errorId);
			int __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod (Handle, id_showCancelableIntent_Lorg_chromium_base_Callback_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showCancelableIntent", "(Lorg/chromium/base/Callback;Lorg/chromium/ui/base/WindowAndroid$IntentCallback;Ljava/lang/Integer;)I"), __args);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for the int overload of showError.
		/// </summary>
		static Delegate cb_showError_I;
#pragma warning disable 0169
		static Delegate GetShowError_IHandler ()
		{
			if (cb_showError_I == null)
				cb_showError_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ShowError_I);
			return cb_showError_I;
		}

		/// <summary>
		/// The int passes straight through to the managed override.
		/// </summary>
		static void n_ShowError_I (IntPtr jnienv, IntPtr native__this, int resId)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowError (resId);
		}
#pragma warning restore 0169

		static IntPtr id_showError_I;
		/// <summary>
		/// The int overload of showError. The (I)V signature is what separates it from the string
		/// overload when the ID is looked up.
		/// </summary>
		[Register ("showError", "(I)V", "GetShowError_IHandler")]
		public virtual unsafe void ShowError (int resId)
		{
			if (id_showError_I == IntPtr.Zero)
				id_showError_I = JNIEnv.GetMethodID (class_ref, "showError", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (resId);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_showError_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showError", "(I)V"), __args);
		}

		/// <summary>
		/// Callback delegate for the string overload of showError.
		/// </summary>
		static Delegate cb_showError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShowError_Ljava_lang_String_Handler ()
		{
			if (cb_showError_Ljava_lang_String_ == null)
				cb_showError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowError_Ljava_lang_String_);
			return cb_showError_Ljava_lang_String_;
		}

		static void n_ShowError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string for the override.
			string error = JNIEnv.GetString (native_error, JniHandleOwnership.DoNotTransfer);
			__this.ShowError (error);
		}
#pragma warning restore 0169

		static IntPtr id_showError_Ljava_lang_String_;
		/// <summary>
		/// The string overload of showError. It marshals its argument like
		/// ShowCallbackNonExistentError, with a temporary local string.
		/// </summary>
		[Register ("showError", "(Ljava/lang/String;)V", "GetShowError_Ljava_lang_String_Handler")]
		public virtual unsafe void ShowError (string error)
		{
			if (id_showError_Ljava_lang_String_ == IntPtr.Zero)
				id_showError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "showError", "(Ljava/lang/String;)V");
			// The local string created here is deleted in finally whichever dispatch branch runs.
			IntPtr native_error = JNIEnv.NewString (error);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_error);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_showError_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showError", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_error);
			}
		}

		/// <summary>
		/// Callback delegate for the PendingIntent overload of showIntent, which returns bool.
		/// </summary>
		static Delegate cb_showIntent_Landroid_app_PendingIntent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetShowIntent_Landroid_app_PendingIntent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_Handler ()
		{
			if (cb_showIntent_Landroid_app_PendingIntent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_ == null)
				cb_showIntent_Landroid_app_PendingIntent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ShowIntent_Landroid_app_PendingIntent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_);
			return cb_showIntent_Landroid_app_PendingIntent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_;
		}

		static bool n_ShowIntent_Landroid_app_PendingIntent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent, IntPtr native__callback, IntPtr native_errorId)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.PendingIntent intent = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_intent, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.UI.Base.WindowAndroid.IIntentCallback callback = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid.IIntentCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer errorId = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_errorId, JniHandleOwnership.DoNotTransfer);
			// Returns the managed override's bool to Java.
			return __this.ShowIntent (intent, callback, errorId);
		}
#pragma warning restore 0169

		static IntPtr id_showIntent_Landroid_app_PendingIntent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_;
		/// <summary>
		/// Same argument layout as the matching showCancelableIntent overload, but the Java result
		/// is a boolean (Z) instead of an int.
		/// </summary>
		[Register ("showIntent", "(Landroid/app/PendingIntent;Lorg/chromium/ui/base/WindowAndroid$IntentCallback;Ljava/lang/Integer;)Z", "GetShowIntent_Landroid_app_PendingIntent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_Handler")]
		public virtual unsafe bool ShowIntent (global::Android.App.PendingIntent intent, global::Org.Chromium.UI.Base.WindowAndroid.IIntentCallback callback, global::Java.Lang.Integer errorId)
		{
			if (id_showIntent_Landroid_app_PendingIntent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_ == IntPtr.Zero)
				id_showIntent_Landroid_app_PendingIntent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "showIntent", "(Landroid/app/PendingIntent;Lorg/chromium/ui/base/WindowAndroid$IntentCallback;Ljava/lang/Integer;)Z");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (intent);
			__args [1] = new JValue (callback);
			__args [2] = new JValue (errorId);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_showIntent_Landroid_app_PendingIntent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showIntent", "(Landroid/app/PendingIntent;Lorg/chromium/ui/base/WindowAndroid$IntentCallback;Ljava/lang/Integer;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for the Intent overload of showIntent.
		/// </summary>
		static Delegate cb_showIntent_Landroid_content_Intent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetShowIntent_Landroid_content_Intent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_Handler ()
		{
			if (cb_showIntent_Landroid_content_Intent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_ == null)
				cb_showIntent_Landroid_content_Intent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ShowIntent_Landroid_content_Intent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_);
			return cb_showIntent_Landroid_content_Intent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_;
		}

		static bool n_ShowIntent_Landroid_content_Intent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent, IntPtr native__callback, IntPtr native_errorId)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.UI.Base.WindowAndroid.IIntentCallback callback = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid.IIntentCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer errorId = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_errorId, JniHandleOwnership.DoNotTransfer);
			return __this.ShowIntent (intent, callback, errorId);
		}
#pragma warning restore 0169

		static IntPtr id_showIntent_Landroid_content_Intent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_;
		/// <summary>
		/// The Intent overload of showIntent. Its ID is cached separately from the PendingIntent
		/// one because the signatures differ.
		/// </summary>
		[Register ("showIntent", "(Landroid/content/Intent;Lorg/chromium/ui/base/WindowAndroid$IntentCallback;Ljava/lang/Integer;)Z", "GetShowIntent_Landroid_content_Intent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_Handler")]
		public virtual unsafe bool ShowIntent (global::Android.Content.Intent intent, global::Org.Chromium.UI.Base.WindowAndroid.IIntentCallback callback, global::Java.Lang.Integer errorId)
		{
			if (id_showIntent_Landroid_content_Intent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_ == IntPtr.Zero)
				id_showIntent_Landroid_content_Intent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "showIntent", "(Landroid/content/Intent;Lorg/chromium/ui/base/WindowAndroid$IntentCallback;Ljava/lang/Integer;)Z");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (intent);
			__args [1] = new JValue (callback);
			__args [2] = new JValue (errorId);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_showIntent_Landroid_content_Intent_Lorg_chromium_ui_base_WindowAndroid_IntentCallback_Ljava_lang_Integer_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showIntent", "(Landroid/content/Intent;Lorg/chromium/ui/base/WindowAndroid$IntentCallback;Ljava/lang/Integer;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for startAnimationOverContent.
		/// </summary>
		static Delegate cb_startAnimationOverContent_Landroid_animation_Animator_;
#pragma warning disable 0169
		static Delegate GetStartAnimationOverContent_Landroid_animation_Animator_Handler ()
		{
			if (cb_startAnimationOverContent_Landroid_animation_Animator_ == null)
				cb_startAnimationOverContent_Landroid_animation_Animator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartAnimationOverContent_Landroid_animation_Animator_);
			return cb_startAnimationOverContent_Landroid_animation_Animator_;
		}

		static void n_StartAnimationOverContent_Landroid_animation_Animator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_animation)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Animation.Animator animation = global::Java.Lang.Object.GetObject<global::Android.Animation.Animator> (native_animation, JniHandleOwnership.DoNotTransfer);
			__this.StartAnimationOverContent (animation);
		}
#pragma warning restore 0169

		static IntPtr id_startAnimationOverContent_Landroid_animation_Animator_;
		/// <summary>
		/// Passes an Animator to the Java object. The animation object is shared by reference, not
		/// copied.
		/// </summary>
		[Register ("startAnimationOverContent", "(Landroid/animation/Animator;)V", "GetStartAnimationOverContent_Landroid_animation_Animator_Handler")]
		public virtual unsafe void StartAnimationOverContent (global::Android.Animation.Animator animation)
		{
			if (id_startAnimationOverContent_Landroid_animation_Animator_ == IntPtr.Zero)
				id_startAnimationOverContent_Landroid_animation_Animator_ = JNIEnv.GetMethodID (class_ref, "startAnimationOverContent", "(Landroid/animation/Animator;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (animation);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_startAnimationOverContent_Landroid_animation_Animator_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startAnimationOverContent", "(Landroid/animation/Animator;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for unregisterKeyboardVisibilityCallbacks.
		/// </summary>
		static Delegate cb_unregisterKeyboardVisibilityCallbacks;
#pragma warning disable 0169
		static Delegate GetUnregisterKeyboardVisibilityCallbacksHandler ()
		{
			if (cb_unregisterKeyboardVisibilityCallbacks == null)
				cb_unregisterKeyboardVisibilityCallbacks = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnregisterKeyboardVisibilityCallbacks);
			return cb_unregisterKeyboardVisibilityCallbacks;
		}

		static void n_UnregisterKeyboardVisibilityCallbacks (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Base.WindowAndroid __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterKeyboardVisibilityCallbacks ();
		}
#pragma warning restore 0169

		static IntPtr id_unregisterKeyboardVisibilityCallbacks;
		/// <summary>
		/// Protected counterpart of RegisterKeyboardVisibilityCallbacks, with the same
		/// argument-free dispatch.
		/// </summary>
		[Register ("unregisterKeyboardVisibilityCallbacks", "()V", "GetUnregisterKeyboardVisibilityCallbacksHandler")]
		protected virtual void UnregisterKeyboardVisibilityCallbacks ()
		{
			if (id_unregisterKeyboardVisibilityCallbacks == IntPtr.Zero)
				id_unregisterKeyboardVisibilityCallbacks = JNIEnv.GetMethodID (class_ref, "unregisterKeyboardVisibilityCallbacks", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_unregisterKeyboardVisibilityCallbacks);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregisterKeyboardVisibilityCallbacks", "()V"));
		}

		/// <summary>
		/// Holds the single IKeyboardVisibilityListenerImplementor shared by every
		/// KeyboardVisibility handler. It is a WeakReference, so this field alone does not keep the
		/// implementor alive.
		/// </summary>
		WeakReference weak_implementor_AddKeyboardVisibilityListener;

		/// <summary>
		/// Managed event over the Java listener API. Subscribers receive this WindowAndroid as
		/// sender and the visibility flag in KeyboardVisibilityEventArgs.
		/// </summary>
		public event EventHandler<KeyboardVisibilityEventArgs> KeyboardVisibility
		{
			add
			{
				// AddEventHandler reuses the implementor in the weak field if it is still alive.
				// Otherwise it creates one with __CreateIKeyboardVisibilityListenerImplementor,
				// registers it through AddKeyboardVisibilityListener and stores it. Either way,
				// the lambda then chains value onto its Handler, so all subscribers share one Java
				// listener.
				EventHelper.AddEventHandler<IKeyboardVisibilityListener, IKeyboardVisibilityListenerImplementor>(
					ref weak_implementor_AddKeyboardVisibilityListener,
					__CreateIKeyboardVisibilityListenerImplementor,
					AddKeyboardVisibilityListener,
					(__h) => __h.Handler += value);
			}
			remove
			{
				// RemoveEventHandler unchains value, then asks __IsEmpty whether any handlers
				// remain. When none do, it unregisters the implementor through
				// RemoveKeyboardVisibilityListener and clears the weak field.
				EventHelper.RemoveEventHandler<IKeyboardVisibilityListener, IKeyboardVisibilityListenerImplementor>(
					ref weak_implementor_AddKeyboardVisibilityListener,
					IKeyboardVisibilityListenerImplementor.__IsEmpty,
					__v => RemoveKeyboardVisibilityListener (__v),
					(__h) => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this as the sender, which is what event handlers later receive as their sender
		/// argument.
		/// </summary>
		private IKeyboardVisibilityListenerImplementor __CreateIKeyboardVisibilityListenerImplementor()
		{
			return new IKeyboardVisibilityListenerImplementor(this);
		}

		/// <summary>
		/// The third Register argument names the invoker type. When Java hands over an
		/// IntentCallback that has no managed peer, the runtime wraps it in IIntentCallbackInvoker.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/ui/base/WindowAndroid$IntentCallback", "", "Org.Chromium.UI.Base.WindowAndroid/IIntentCallbackInvoker")]
		public interface IIntentCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable {

			/// <summary>
			/// The connector string names the handler getter and the invoker type holding it. A
			/// managed implementation of this interface is hooked to Java through that handler.
			/// </summary>
			[Register ("onIntentCompleted", "(Lorg/chromium/ui/base/WindowAndroid;ILandroid/content/ContentResolver;Landroid/content/Intent;)V", "GetOnIntentCompleted_Lorg_chromium_ui_base_WindowAndroid_ILandroid_content_ContentResolver_Landroid_content_Intent_Handler:Org.Chromium.UI.Base.WindowAndroid/IIntentCallbackInvoker, XwalkBindings")]
			void OnIntentCompleted (global::Org.Chromium.UI.Base.WindowAndroid p0, int p1, global::Android.Content.ContentResolver p2, global::Android.Content.Intent p3);
		}

		/// <summary>
		/// Wraps a plain Java IntentCallback, so managed code can call onIntentCompleted on it
		/// through the interface.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/ui/base/WindowAndroid$IntentCallback", DoNotGenerateAcw=true)]
		internal class IIntentCallbackInvoker : global::Java.Lang.Object, IIntentCallback {

			/// <summary>
			/// Static class reference used only by Validate, to check that incoming handles
			/// implement the interface.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/ui/base/WindowAndroid$IntentCallback");

			/// <summary>
			/// Returns the wrapped object's own class. The invoker's method always calls Java
			/// virtually, so this is not used for nonvirtual dispatch here.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IIntentCallbackInvoker); }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class. It is created in the
			/// constructor, method IDs are resolved against it, and it is released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for a handle, creating an invoker if needed. The transfer
			/// value decides who owns the handle afterwards.
			/// </summary>
			public static IIntentCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IIntentCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base constructor's argument, so a handle of the wrong type is rejected
			/// before any wrapper state exists. The exception message names the actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "org.chromium.ui.base.WindowAndroid.IntentCallback"));
				return handle;
			}

			/// <summary>
			/// Deletes the per-instance global class reference and zeroes it, so a second Dispose
			/// skips the delete. The base then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The object handle is validated and bound first. The class lookup below needs Handle
			/// to be set.
			/// </summary>
			public IIntentCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns only a local reference, which would expire with the
				// current JNI frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// It is promoted to a global reference so it outlives this constructor. The local
				// one is then deleted straight away.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Callback delegate for onIntentCompleted. It is used when a managed class implements
			/// IIntentCallback.
			/// </summary>
			static Delegate cb_onIntentCompleted_Lorg_chromium_ui_base_WindowAndroid_ILandroid_content_ContentResolver_Landroid_content_Intent_;
#pragma warning disable 0169
			static Delegate GetOnIntentCompleted_Lorg_chromium_ui_base_WindowAndroid_ILandroid_content_ContentResolver_Landroid_content_Intent_Handler ()
			{
				if (cb_onIntentCompleted_Lorg_chromium_ui_base_WindowAndroid_ILandroid_content_ContentResolver_Landroid_content_Intent_ == null)
					cb_onIntentCompleted_Lorg_chromium_ui_base_WindowAndroid_ILandroid_content_ContentResolver_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnIntentCompleted_Lorg_chromium_ui_base_WindowAndroid_ILandroid_content_ContentResolver_Landroid_content_Intent_);
				return cb_onIntentCompleted_Lorg_chromium_ui_base_WindowAndroid_ILandroid_content_ContentResolver_Landroid_content_Intent_;
			}

			/// <summary>
			/// Java enters here on a managed IIntentCallback implementation. The int stays
			/// primitive, while the WindowAndroid, ContentResolver and Intent handles are wrapped
			/// without ownership and passed on in the same positions.
			/// </summary>
			static void n_OnIntentCompleted_Lorg_chromium_ui_base_WindowAndroid_ILandroid_content_ContentResolver_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
			{
				// The target is resolved as the interface, so any managed implementation can
				// receive the call.
				IIntentCallback __this = global::Java.Lang.Object.GetObject<IIntentCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Chromium.UI.Base.WindowAndroid p0 = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Base.WindowAndroid> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.ContentResolver p2 = global::Java.Lang.Object.GetObject<global::Android.Content.ContentResolver> (native_p2, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Intent p3 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p3, JniHandleOwnership.DoNotTransfer);
				__this.OnIntentCompleted (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than a static one, because each invoker may wrap a
			/// different Java class, and method IDs belong to the class they were looked up on.
			/// </summary>
			IntPtr id_onIntentCompleted_Lorg_chromium_ui_base_WindowAndroid_ILandroid_content_ContentResolver_Landroid_content_Intent_;
			/// <summary>
			/// Calls the Java implementation of onIntentCompleted on the wrapped object.
			/// </summary>
			public unsafe void OnIntentCompleted (global::Org.Chromium.UI.Base.WindowAndroid p0, int p1, global::Android.Content.ContentResolver p2, global::Android.Content.Intent p3)
			{
				if (id_onIntentCompleted_Lorg_chromium_ui_base_WindowAndroid_ILandroid_content_ContentResolver_Landroid_content_Intent_ == IntPtr.Zero)
					id_onIntentCompleted_Lorg_chromium_ui_base_WindowAndroid_ILandroid_content_ContentResolver_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onIntentCompleted", "(Lorg/chromium/ui/base/WindowAndroid;ILandroid/content/ContentResolver;Landroid/content/Intent;)V");
				// Four slots mixing object handles and an int, in the Java signature's order.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				JNIEnv.CallVoidMethod (Handle, id_onIntentCompleted_Lorg_chromium_ui_base_WindowAndroid_ILandroid_content_ContentResolver_Landroid_content_Intent_, __args);
			}
		}

		/// <summary>
		/// Registered with IKeyboardVisibilityListenerInvoker, so a plain Java listener arriving
		/// from Java is wrapped in that invoker.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/ui/base/WindowAndroid$KeyboardVisibilityListener", "", "Org.Chromium.UI.Base.WindowAndroid/IKeyboardVisibilityListenerInvoker")]
		public interface IKeyboardVisibilityListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

			/// <summary>
			/// The single callback of the listener interface. The implementor below turns it into
			/// the KeyboardVisibility event.
			/// </summary>
			[Register ("keyboardVisibilityChanged", "(Z)V", "GetKeyboardVisibilityChanged_ZHandler:Org.Chromium.UI.Base.WindowAndroid/IKeyboardVisibilityListenerInvoker, XwalkBindings")]
			void KeyboardVisibilityChanged (bool p0);
		}

		/// <summary>
		/// Same structure as IIntentCallbackInvoker, for the one-method keyboard listener
		/// interface.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/ui/base/WindowAndroid$KeyboardVisibilityListener", DoNotGenerateAcw=true)]
		internal class IKeyboardVisibilityListenerInvoker : global::Java.Lang.Object, IKeyboardVisibilityListener {

			/// <summary>
			/// Static class reference that Validate uses to check handles for the
			/// KeyboardVisibilityListener type.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/ui/base/WindowAndroid$KeyboardVisibilityListener");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IKeyboardVisibilityListenerInvoker); }
			}

			/// <summary>
			/// Per-instance global class reference. Its lifetime is handled as in the other
			/// invokers: created in the constructor, deleted in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static IKeyboardVisibilityListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IKeyboardVisibilityListener> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException when the handle does not implement
			/// KeyboardVisibilityListener, before the base constructor takes it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "org.chromium.ui.base.WindowAndroid.KeyboardVisibilityListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference once and zeroes it before base disposal.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates and binds the handle, then stores a global reference to the object's class
			/// for method lookups.
			/// </summary>
			public IKeyboardVisibilityListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Callback delegate for keyboardVisibilityChanged on managed implementations.
			/// </summary>
			static Delegate cb_keyboardVisibilityChanged_Z;
#pragma warning disable 0169
			static Delegate GetKeyboardVisibilityChanged_ZHandler ()
			{
				if (cb_keyboardVisibilityChanged_Z == null)
					cb_keyboardVisibilityChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_KeyboardVisibilityChanged_Z);
				return cb_keyboardVisibilityChanged_Z;
			}

			/// <summary>
			/// Routes the Java callback to whichever managed object implements the interface,
			/// including IKeyboardVisibilityListenerImplementor.
			/// </summary>
			static void n_KeyboardVisibilityChanged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				IKeyboardVisibilityListener __this = global::Java.Lang.Object.GetObject<IKeyboardVisibilityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.KeyboardVisibilityChanged (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker, because it is looked up on that instance's class.
			/// </summary>
			IntPtr id_keyboardVisibilityChanged_Z;
			/// <summary>
			/// Calls keyboardVisibilityChanged on the wrapped Java listener with the bool packed by
			/// value.
			/// </summary>
			public unsafe void KeyboardVisibilityChanged (bool p0)
			{
				if (id_keyboardVisibilityChanged_Z == IntPtr.Zero)
					id_keyboardVisibilityChanged_Z = JNIEnv.GetMethodID (class_ref, "keyboardVisibilityChanged", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_keyboardVisibilityChanged_Z, __args);
			}
		}

		/// <summary>
		/// Event data for KeyboardVisibility. It carries the bool received by
		/// KeyboardVisibilityChanged and is read-only after construction.
		/// </summary>
		public class KeyboardVisibilityEventArgs : EventArgs
		{

			public KeyboardVisibilityEventArgs (bool p0)
			{
				this.p0 = p0;
			}

			/// <summary>
			/// Set only by the constructor. P0 exposes it without a setter.
			/// </summary>
			bool p0;
			public bool P0
			{
				get { return p0; }
			}
		}

		/// <summary>
		/// Registered under its own Java class name, which the constructor below instantiates to
		/// create this listener's Java side.
		/// </summary>
		[global::Android.Runtime.Register ("mono/org/chromium/ui/base/WindowAndroid_KeyboardVisibilityListenerImplementor")]
		internal sealed class IKeyboardVisibilityListenerImplementor : global::Java.Lang.Object, IKeyboardVisibilityListener
		{
			/// <summary>
			/// The object passed as sender to every handler. The event code always supplies the
			/// owning WindowAndroid.
			/// </summary>
			object sender;

			/// <summary>
			/// The base constructor receives the Java object created by StartCreateInstance with
			/// the no-argument constructor. TransferLocalRef gives the wrapper that reference.
			/// </summary>
			public IKeyboardVisibilityListenerImplementor(object sender) : base(
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/chromium/ui/base/WindowAndroid_KeyboardVisibilityListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor now that this managed peer is bound to the handle.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (this.Handle, "()V");
				// Stored after the Java constructor has finished.
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Multicast delegate holding every KeyboardVisibility subscriber. EventHelper's
			/// lambdas add and remove handlers on it.
			/// </summary>
			public EventHandler<KeyboardVisibilityEventArgs> Handler;
#pragma warning restore 0649

			/// <summary>
			/// Called from Java, through n_KeyboardVisibilityChanged_Z, whenever the Java object
			/// notifies this listener.
			/// </summary>
			public void KeyboardVisibilityChanged (bool p0)
			{
				// Copying Handler to a local first means a handler removed on another thread
				// between the null check and the call cannot cause a NullReferenceException. With
				// no handlers, the notification is dropped.
				var __h = Handler;
				if (__h != null)
					__h (sender, new KeyboardVisibilityEventArgs (p0));
			}

			/// <summary>
			/// RemoveEventHandler uses this test to decide when to unregister the Java listener and
			/// clear the weak field.
			/// </summary>
			internal static bool __IsEmpty (IKeyboardVisibilityListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Registered with IPermissionCallbackInvoker for plain Java implementations.
		/// RequestPermissions passes objects of this type to Java.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/ui/base/WindowAndroid$PermissionCallback", "", "Org.Chromium.UI.Base.WindowAndroid/IPermissionCallbackInvoker")]
		public interface IPermissionCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable {

			/// <summary>
			/// Receives a string array and an int array, marshalled as copies in both directions by
			/// the code below.
			/// </summary>
			[Register ("onRequestPermissionsResult", "([Ljava/lang/String;[I)V", "GetOnRequestPermissionsResult_arrayLjava_lang_String_arrayIHandler:Org.Chromium.UI.Base.WindowAndroid/IPermissionCallbackInvoker, XwalkBindings")]
			void OnRequestPermissionsResult (string[] p0, int[] p1);
		}

		/// <summary>
		/// Invoker for plain Java PermissionCallback objects. It follows the same validation and
		/// class-reference pattern as the other two invokers.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/ui/base/WindowAndroid$PermissionCallback", DoNotGenerateAcw=true)]
		internal class IPermissionCallbackInvoker : global::Java.Lang.Object, IPermissionCallback {

			/// <summary>
			/// Used only by Validate, to check the PermissionCallback type.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/ui/base/WindowAndroid$PermissionCallback");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IPermissionCallbackInvoker); }
			}

			/// <summary>
			/// Global class reference for this instance, released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static IPermissionCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPermissionCallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "org.chromium.ui.base.WindowAndroid.PermissionCallback"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference if present and zeroes it, then disposes the base.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Same construction order as the other invokers: validate, bind, then take a global
			/// reference to the class.
			/// </summary>
			public IPermissionCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Callback delegate for onRequestPermissionsResult. It receives both arrays as raw
			/// handles.
			/// </summary>
			static Delegate cb_onRequestPermissionsResult_arrayLjava_lang_String_arrayI;
#pragma warning disable 0169
			static Delegate GetOnRequestPermissionsResult_arrayLjava_lang_String_arrayIHandler ()
			{
				if (cb_onRequestPermissionsResult_arrayLjava_lang_String_arrayI == null)
					cb_onRequestPermissionsResult_arrayLjava_lang_String_arrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnRequestPermissionsResult_arrayLjava_lang_String_arrayI);
				return cb_onRequestPermissionsResult_arrayLjava_lang_String_arrayI;
			}

			/// <summary>
			/// Java enters here on a managed IPermissionCallback implementation.
			/// </summary>
			static void n_OnRequestPermissionsResult_arrayLjava_lang_String_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				IPermissionCallback __this = global::Java.Lang.Object.GetObject<IPermissionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetArray copies each Java array into a new managed array. Element changes made
				// by the implementation do not reach Java until the copies below.
				string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
				int[] p1 = (int[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
				// The managed implementation sees, and may edit, the copied arrays.
				__this.OnRequestPermissionsResult (p0, p1);
				// Each array is copied back into its Java array only if it is non-null, so edits
				// made by the implementation become visible to the Java caller.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID resolved on this invoker's own class and cached per instance.
			/// </summary>
			IntPtr id_onRequestPermissionsResult_arrayLjava_lang_String_arrayI;
			/// <summary>
			/// Calls the wrapped Java PermissionCallback with copies of the managed arrays.
			/// </summary>
			public unsafe void OnRequestPermissionsResult (string[] p0, int[] p1)
			{
				if (id_onRequestPermissionsResult_arrayLjava_lang_String_arrayI == IntPtr.Zero)
					id_onRequestPermissionsResult_arrayLjava_lang_String_arrayI = JNIEnv.GetMethodID (class_ref, "onRequestPermissionsResult", "([Ljava/lang/String;[I)V");
				// NewArray creates Java copies of both managed arrays as local references.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The Java method receives the copies, not views of the managed arrays.
				JNIEnv.CallVoidMethod (Handle, id_onRequestPermissionsResult_arrayLjava_lang_String_arrayI, __args);
				// After the call, each non-null array gets the Java copy's contents back and its
				// local reference is deleted. The work is done per array, so one null array does
				// not stop the other from being handled.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}
	}
}
