/*
 * Managed peer for the Java class GestureStateListener, which lets managed code both call its
 * methods and override them. Three members serve each Java method: a lazily cached delegate
 * factory named in the Register attribute, a static n_ callback that finds the managed peer of the
 * Java this and calls the virtual method, and that virtual method, which forwards its arguments to
 * Java. All instances share the static class handle and the method IDs, and each of these is
 * looked up on first use. Every forwarding method calls Java virtually when the object is exactly
 * GestureStateListener, and non-virtually on ThresholdClass otherwise.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content_public.Browser
{

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='GestureStateListener']"
	[global::Android.Runtime.Register ("org/chromium/content_public/browser/GestureStateListener", DoNotGenerateAcw=true)]
	public class GestureStateListener : global::Java.Lang.Object {
		/// <summary>
		/// FindClass fills this through its ref argument on the first read of class_ref and reuses
		/// it afterwards, so the class lookup happens once.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Always names GestureStateListener itself, even for subclasses, which is why the static
		/// method IDs below are looked up against it rather than against the object's runtime
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content_public/browser/GestureStateListener", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between this wrapper and managed
		/// subclasses; the forwarding methods compare GetType() with ThresholdType to choose how to
		/// call Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GestureStateListener); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// JNI reference or leaves it with the caller.
		/// </summary>
		protected GestureStateListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Shared by every instance and resolved on the first construction of an exact
		/// GestureStateListener.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='GestureStateListener']/constructor[@name='GestureStateListener' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public GestureStateListener ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a non-zero Handle here means a Java object is
			// already attached, and construction stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its own registered Java type rather than plain
				// GestureStateListener, so that Java calls on the new object can reach the
				// subclass's overrides; the runtime creates it from GetType() with the no-argument
				// signature.
				if (GetType () != typeof (GestureStateListener)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split into two steps: the handle is stored first and the Java
					// constructor runs afterwards, so the managed peer already exists if that
					// constructor calls back into overridden methods.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For an exact GestureStateListener, the plain Java class is instantiated through
				// its cached <init> ID, and TransferLocalRef hands the new local reference to this
				// wrapper.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java <init> on the object allocated by StartCreateInstance, using the
				// same class and constructor ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached so the handler delegate is built only once; the runtime finds
		/// GetOnDestroyedHandler through the third argument of the Register attribute when it binds
		/// the Java method to managed code.
		/// </summary>
		static Delegate cb_onDestroyed;
#pragma warning disable 0169
		static Delegate GetOnDestroyedHandler ()
		{
			if (cb_onDestroyed == null)
				cb_onDestroyed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDestroyed);
			return cb_onDestroyed;
		}

		/// <summary>
		/// Entry point for calls from Java. The managed peer for native__this is looked up without
		/// taking ownership of the reference, and the call goes to the virtual OnDestroyed, so a
		/// subclass override runs.
		/// </summary>
		static void n_OnDestroyed (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.GestureStateListener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.GestureStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroyed ();
		}
#pragma warning restore 0169

		static IntPtr id_onDestroyed;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='GestureStateListener']/method[@name='onDestroyed' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onDestroyed", "()V", "GetOnDestroyedHandler")]
		public virtual unsafe void OnDestroyed ()
		{
			// Looked up against class_ref, the GestureStateListener class, and cached in a static
			// field shared by all instances.
			if (id_onDestroyed == IntPtr.Zero)
				id_onDestroyed = JNIEnv.GetMethodID (class_ref, "onDestroyed", "()V");
			try {
				// For a subclass, a virtual Java call would land back in its own override. When
				// that override calls base.OnDestroyed, this non-virtual call on ThresholdClass
				// runs the Java implementation instead and avoids endless recursion. The
				// non-virtual method ID is looked up again on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onDestroyed);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDestroyed", "()V"));
			} finally {
			}
		}

		static Delegate cb_onFlingEndGesture_II;
#pragma warning disable 0169
		static Delegate GetOnFlingEndGesture_IIHandler ()
		{
			if (cb_onFlingEndGesture_II == null)
				cb_onFlingEndGesture_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnFlingEndGesture_II);
			return cb_onFlingEndGesture_II;
		}

		/// <summary>
		/// Arguments arrive in Java parameter order after the JNI environment and Java this
		/// pointers, and are passed on unchanged.
		/// </summary>
		static void n_OnFlingEndGesture_II (IntPtr jnienv, IntPtr native__this, int scrollOffsetY, int scrollExtentY)
		{
			global::Org.Chromium.Content_public.Browser.GestureStateListener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.GestureStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFlingEndGesture (scrollOffsetY, scrollExtentY);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for onFlingEndGesture, bound to class_ref on the first call; the subclass
		/// branch does not use it.
		/// </summary>
		static IntPtr id_onFlingEndGesture_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='GestureStateListener']/method[@name='onFlingEndGesture' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onFlingEndGesture", "(II)V", "GetOnFlingEndGesture_IIHandler")]
		public virtual unsafe void OnFlingEndGesture (int scrollOffsetY, int scrollExtentY)
		{
			if (id_onFlingEndGesture_II == IntPtr.Zero)
				id_onFlingEndGesture_II = JNIEnv.GetMethodID (class_ref, "onFlingEndGesture", "(II)V");
			try {
				// The slots follow the (II)V signature: OnFlingEndGesture(120, 2400) puts 120 in
				// slot 0 and 2400 in slot 1, and stackalloc keeps the array on the stack for this
				// call only.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (scrollOffsetY);
				__args [1] = new JValue (scrollExtentY);
				// The same virtual-versus-non-virtual choice as in OnDestroyed, now passing the
				// argument array to both calls.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onFlingEndGesture_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFlingEndGesture", "(II)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onFlingStartGesture_IIII;
#pragma warning disable 0169
		static Delegate GetOnFlingStartGesture_IIIIHandler ()
		{
			if (cb_onFlingStartGesture_IIII == null)
				cb_onFlingStartGesture_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_OnFlingStartGesture_IIII);
			return cb_onFlingStartGesture_IIII;
		}

		static void n_OnFlingStartGesture_IIII (IntPtr jnienv, IntPtr native__this, int vx, int vy, int scrollOffsetY, int scrollExtentY)
		{
			global::Org.Chromium.Content_public.Browser.GestureStateListener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.GestureStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the four values in the order received; the virtual call lets a subclass
			// override handle them.
			__this.OnFlingStartGesture (vx, vy, scrollOffsetY, scrollExtentY);
		}
#pragma warning restore 0169

		static IntPtr id_onFlingStartGesture_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='GestureStateListener']/method[@name='onFlingStartGesture' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("onFlingStartGesture", "(IIII)V", "GetOnFlingStartGesture_IIIIHandler")]
		public virtual unsafe void OnFlingStartGesture (int vx, int vy, int scrollOffsetY, int scrollExtentY)
		{
			if (id_onFlingStartGesture_IIII == IntPtr.Zero)
				id_onFlingStartGesture_IIII = JNIEnv.GetMethodID (class_ref, "onFlingStartGesture", "(IIII)V");
			try {
				// All four parameters are ints, so the slot order vx, vy, scrollOffsetY,
				// scrollExtentY is the only thing that ties them to the Java parameters. For
				// example, vx = 0 and vy = -3000 send 0 first and -3000 second, and no type check
				// would catch two slots being swapped.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (vx);
				__args [1] = new JValue (vy);
				__args [2] = new JValue (scrollOffsetY);
				__args [3] = new JValue (scrollExtentY);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onFlingStartGesture_IIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFlingStartGesture", "(IIII)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onPinchEnded;
#pragma warning disable 0169
		static Delegate GetOnPinchEndedHandler ()
		{
			if (cb_onPinchEnded == null)
				cb_onPinchEnded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPinchEnded);
			return cb_onPinchEnded;
		}

		static void n_OnPinchEnded (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.GestureStateListener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.GestureStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPinchEnded ();
		}
#pragma warning restore 0169

		/// <summary>
		/// No field links OnPinchStarted and OnPinchEnded; each call is forwarded on its own.
		/// </summary>
		static IntPtr id_onPinchEnded;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='GestureStateListener']/method[@name='onPinchEnded' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onPinchEnded", "()V", "GetOnPinchEndedHandler")]
		public virtual unsafe void OnPinchEnded ()
		{
			if (id_onPinchEnded == IntPtr.Zero)
				id_onPinchEnded = JNIEnv.GetMethodID (class_ref, "onPinchEnded", "()V");
			try {
				// Takes no arguments, so no JValue array is built and the argument-less call
				// overloads are used.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onPinchEnded);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPinchEnded", "()V"));
			} finally {
			}
		}

		static Delegate cb_onPinchStarted;
#pragma warning disable 0169
		static Delegate GetOnPinchStartedHandler ()
		{
			if (cb_onPinchStarted == null)
				cb_onPinchStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPinchStarted);
			return cb_onPinchStarted;
		}

		static void n_OnPinchStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.GestureStateListener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.GestureStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPinchStarted ();
		}
#pragma warning restore 0169

		static IntPtr id_onPinchStarted;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='GestureStateListener']/method[@name='onPinchStarted' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onPinchStarted", "()V", "GetOnPinchStartedHandler")]
		public virtual unsafe void OnPinchStarted ()
		{
			// Resolved lazily like the others, so the first call on any instance pays for the
			// lookup.
			if (id_onPinchStarted == IntPtr.Zero)
				id_onPinchStarted = JNIEnv.GetMethodID (class_ref, "onPinchStarted", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onPinchStarted);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPinchStarted", "()V"));
			} finally {
			}
		}

		static Delegate cb_onScrollEnded_II;
#pragma warning disable 0169
		static Delegate GetOnScrollEnded_IIHandler ()
		{
			if (cb_onScrollEnded_II == null)
				cb_onScrollEnded_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnScrollEnded_II);
			return cb_onScrollEnded_II;
		}

		static void n_OnScrollEnded_II (IntPtr jnienv, IntPtr native__this, int scrollOffsetY, int scrollExtentY)
		{
			global::Org.Chromium.Content_public.Browser.GestureStateListener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.GestureStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnScrollEnded (scrollOffsetY, scrollExtentY);
		}
#pragma warning restore 0169

		static IntPtr id_onScrollEnded_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='GestureStateListener']/method[@name='onScrollEnded' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onScrollEnded", "(II)V", "GetOnScrollEnded_IIHandler")]
		public virtual unsafe void OnScrollEnded (int scrollOffsetY, int scrollExtentY)
		{
			if (id_onScrollEnded_II == IntPtr.Zero)
				id_onScrollEnded_II = JNIEnv.GetMethodID (class_ref, "onScrollEnded", "(II)V");
			try {
				// scrollOffsetY goes in slot 0 and scrollExtentY in slot 1, the same layout that
				// OnFlingEndGesture and OnScrollOffsetOrExtentChanged use.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (scrollOffsetY);
				__args [1] = new JValue (scrollExtentY);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onScrollEnded_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onScrollEnded", "(II)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onScrollOffsetOrExtentChanged_II;
#pragma warning disable 0169
		static Delegate GetOnScrollOffsetOrExtentChanged_IIHandler ()
		{
			if (cb_onScrollOffsetOrExtentChanged_II == null)
				cb_onScrollOffsetOrExtentChanged_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnScrollOffsetOrExtentChanged_II);
			return cb_onScrollOffsetOrExtentChanged_II;
		}

		static void n_OnScrollOffsetOrExtentChanged_II (IntPtr jnienv, IntPtr native__this, int scrollOffsetY, int scrollExtentY)
		{
			global::Org.Chromium.Content_public.Browser.GestureStateListener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.GestureStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java dispatch for onScrollOffsetOrExtentChanged arrives here; GetObject maps
			// native__this to its managed peer before the virtual call.
			__this.OnScrollOffsetOrExtentChanged (scrollOffsetY, scrollExtentY);
		}
#pragma warning restore 0169

		static IntPtr id_onScrollOffsetOrExtentChanged_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='GestureStateListener']/method[@name='onScrollOffsetOrExtentChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onScrollOffsetOrExtentChanged", "(II)V", "GetOnScrollOffsetOrExtentChanged_IIHandler")]
		public virtual unsafe void OnScrollOffsetOrExtentChanged (int scrollOffsetY, int scrollExtentY)
		{
			if (id_onScrollOffsetOrExtentChanged_II == IntPtr.Zero)
				id_onScrollOffsetOrExtentChanged_II = JNIEnv.GetMethodID (class_ref, "onScrollOffsetOrExtentChanged", "(II)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (scrollOffsetY);
				__args [1] = new JValue (scrollExtentY);
				// A subclass that does not override this method still takes the non-virtual path,
				// because the test compares types, not whether an override exists.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onScrollOffsetOrExtentChanged_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onScrollOffsetOrExtentChanged", "(II)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onScrollStarted_II;
#pragma warning disable 0169
		static Delegate GetOnScrollStarted_IIHandler ()
		{
			if (cb_onScrollStarted_II == null)
				cb_onScrollStarted_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnScrollStarted_II);
			return cb_onScrollStarted_II;
		}

		static void n_OnScrollStarted_II (IntPtr jnienv, IntPtr native__this, int scrollOffsetY, int scrollExtentY)
		{
			global::Org.Chromium.Content_public.Browser.GestureStateListener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.GestureStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnScrollStarted (scrollOffsetY, scrollExtentY);
		}
#pragma warning restore 0169

		static IntPtr id_onScrollStarted_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='GestureStateListener']/method[@name='onScrollStarted' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onScrollStarted", "(II)V", "GetOnScrollStarted_IIHandler")]
		public virtual unsafe void OnScrollStarted (int scrollOffsetY, int scrollExtentY)
		{
			// Each method keeps its own static ID field, so a mistake in the name or signature
			// string shows up only on the first call, when GetMethodID cannot find the method.
			if (id_onScrollStarted_II == IntPtr.Zero)
				id_onScrollStarted_II = JNIEnv.GetMethodID (class_ref, "onScrollStarted", "(II)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (scrollOffsetY);
				__args [1] = new JValue (scrollExtentY);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onScrollStarted_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onScrollStarted", "(II)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onScrollUpdateGestureConsumed;
#pragma warning disable 0169
		static Delegate GetOnScrollUpdateGestureConsumedHandler ()
		{
			// Handler for the argument-less onScrollUpdateGestureConsumed; its delegate type
			// Action<IntPtr, IntPtr> carries only the JNI environment and the Java this.
			if (cb_onScrollUpdateGestureConsumed == null)
				cb_onScrollUpdateGestureConsumed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnScrollUpdateGestureConsumed);
			return cb_onScrollUpdateGestureConsumed;
		}

		static void n_OnScrollUpdateGestureConsumed (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.GestureStateListener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.GestureStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnScrollUpdateGestureConsumed ();
		}
#pragma warning restore 0169

		static IntPtr id_onScrollUpdateGestureConsumed;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='GestureStateListener']/method[@name='onScrollUpdateGestureConsumed' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onScrollUpdateGestureConsumed", "()V", "GetOnScrollUpdateGestureConsumedHandler")]
		public virtual unsafe void OnScrollUpdateGestureConsumed ()
		{
			// Resolved on first use; because the method takes no arguments, the whole call is just
			// the target handle plus the method ID.
			if (id_onScrollUpdateGestureConsumed == IntPtr.Zero)
				id_onScrollUpdateGestureConsumed = JNIEnv.GetMethodID (class_ref, "onScrollUpdateGestureConsumed", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onScrollUpdateGestureConsumed);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onScrollUpdateGestureConsumed", "()V"));
			} finally {
			}
		}

		static Delegate cb_onShowUnhandledTapUIIfNeeded_II;
#pragma warning disable 0169
		static Delegate GetOnShowUnhandledTapUIIfNeeded_IIHandler ()
		{
			if (cb_onShowUnhandledTapUIIfNeeded_II == null)
				cb_onShowUnhandledTapUIIfNeeded_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnShowUnhandledTapUIIfNeeded_II);
			return cb_onShowUnhandledTapUIIfNeeded_II;
		}

		/// <summary>
		/// x and y arrive as ints and are forwarded unchanged; no coordinate conversion happens
		/// here.
		/// </summary>
		static void n_OnShowUnhandledTapUIIfNeeded_II (IntPtr jnienv, IntPtr native__this, int x, int y)
		{
			global::Org.Chromium.Content_public.Browser.GestureStateListener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.GestureStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnShowUnhandledTapUIIfNeeded (x, y);
		}
#pragma warning restore 0169

		static IntPtr id_onShowUnhandledTapUIIfNeeded_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='GestureStateListener']/method[@name='onShowUnhandledTapUIIfNeeded' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onShowUnhandledTapUIIfNeeded", "(II)V", "GetOnShowUnhandledTapUIIfNeeded_IIHandler")]
		public virtual unsafe void OnShowUnhandledTapUIIfNeeded (int x, int y)
		{
			if (id_onShowUnhandledTapUIIfNeeded_II == IntPtr.Zero)
				id_onShowUnhandledTapUIIfNeeded_II = JNIEnv.GetMethodID (class_ref, "onShowUnhandledTapUIIfNeeded", "(II)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (x);
				__args [1] = new JValue (y);
				// The coordinates travel in slot 0 (x) and slot 1 (y), so
				// OnShowUnhandledTapUIIfNeeded(10, 20) sends 10 and then 20.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onShowUnhandledTapUIIfNeeded_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onShowUnhandledTapUIIfNeeded", "(II)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onSingleTap_ZII;
#pragma warning disable 0169
		static Delegate GetOnSingleTap_ZIIHandler ()
		{
			if (cb_onSingleTap_ZII == null)
				cb_onSingleTap_ZII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int>) n_OnSingleTap_ZII);
			return cb_onSingleTap_ZII;
		}

		static void n_OnSingleTap_ZII (IntPtr jnienv, IntPtr native__this, bool consumed, int x, int y)
		{
			// consumed arrives as a C# bool and is passed straight to the override, along with the
			// tap coordinates.
			global::Org.Chromium.Content_public.Browser.GestureStateListener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.GestureStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSingleTap (consumed, x, y);
		}
#pragma warning restore 0169

		static IntPtr id_onSingleTap_ZII;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='GestureStateListener']/method[@name='onSingleTap' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("onSingleTap", "(ZII)V", "GetOnSingleTap_ZIIHandler")]
		public virtual unsafe void OnSingleTap (bool consumed, int x, int y)
		{
			if (id_onSingleTap_ZII == IntPtr.Zero)
				id_onSingleTap_ZII = JNIEnv.GetMethodID (class_ref, "onSingleTap", "(ZII)V");
			try {
				// Three slots hold the bool consumed first, then x and y, to match (ZII)V;
				// OnSingleTap(true, 40, 75) fills them with true, 40 and 75.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (consumed);
				__args [1] = new JValue (x);
				__args [2] = new JValue (y);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onSingleTap_ZII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSingleTap", "(ZII)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onWindowFocusChanged_Z;
#pragma warning disable 0169
		static Delegate GetOnWindowFocusChanged_ZHandler ()
		{
			// Built on first use and then reused each time onWindowFocusChanged is registered.
			if (cb_onWindowFocusChanged_Z == null)
				cb_onWindowFocusChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnWindowFocusChanged_Z);
			return cb_onWindowFocusChanged_Z;
		}

		static void n_OnWindowFocusChanged_Z (IntPtr jnienv, IntPtr native__this, bool hasWindowFocus)
		{
			global::Org.Chromium.Content_public.Browser.GestureStateListener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.GestureStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnWindowFocusChanged (hasWindowFocus);
		}
#pragma warning restore 0169

		static IntPtr id_onWindowFocusChanged_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='GestureStateListener']/method[@name='onWindowFocusChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("onWindowFocusChanged", "(Z)V", "GetOnWindowFocusChanged_ZHandler")]
		public virtual unsafe void OnWindowFocusChanged (bool hasWindowFocus)
		{
			if (id_onWindowFocusChanged_Z == IntPtr.Zero)
				id_onWindowFocusChanged_Z = JNIEnv.GetMethodID (class_ref, "onWindowFocusChanged", "(Z)V");
			try {
				// A single-slot array carries the one boolean for (Z)V.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (hasWindowFocus);
				// On an exact instance, onWindowFocusChanged is called virtually; a subclass that
				// calls base.OnWindowFocusChanged reaches the Java implementation through the
				// non-virtual branch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onWindowFocusChanged_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onWindowFocusChanged", "(Z)V"), __args);
			} finally {
			}
		}

	}
}
