/*
 * Exposes the Java class org/xwalk/core/XWalkNavigationHistory and its nested enum Direction to
 * managed code through JNI. Each instance member looks up its Java method ID on first use, caches
 * it in a static field, and calls it on Handle. It compares GetType() with ThresholdType to choose
 * virtual or nonvirtual dispatch. Paired static Get...Handler and n_... methods, named in each
 * Register attribute, let Java calls reach managed overrides: they find the managed peer for the
 * incoming reference and marshal arguments and results. Direction reaches the Java enum constants
 * and its static valueOf and values methods through its own class_ref.
 */
using System;
using Android.Runtime;

namespace Org.Xwalk.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkNavigationHistory']"
	[global::Android.Runtime.Register ("org/xwalk/core/XWalkNavigationHistory", DoNotGenerateAcw=true)]
	public class XWalkNavigationHistory : global::Java.Lang.Object {
		/// <summary>
		/// Caches the class reference that FindClass fills in on the first read of class_ref. Every
		/// instance member and the constructor share it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/xwalk/core/XWalkNavigationHistory", ref java_class_handle);
			}
		}

		/// <summary>
		/// When a managed subclass calls a base member, the nonvirtual JNI calls below use this
		/// class so that Java's own implementation runs.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (XWalkNavigationHistory); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java history object that already exists. The transfer
		/// value decides whether the wrapper takes ownership of javaReference.
		/// </summary>
		protected XWalkNavigationHistory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_ctor_Ljava_lang_Object_;

		/// <summary>
		/// Passes bridge as the single argument to the Java (Ljava/lang/Object;)V constructor. The
		/// JValue is built from the wrapper's Java reference.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;)V", "")]
		public unsafe XWalkNavigationHistory (global::Java.Lang.Object bridge) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Handle that is already set means a Java peer is attached, so construction stops
			// here instead of creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument buffer lives on the stack only for this call. That is enough
				// because the create-instance calls below use it before the constructor returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (bridge);

				// A managed subclass is created through its own Java-side type so that Java can
				// dispatch into its overrides. Only the exact type uses the cached constructor ID
				// on class_ref.
				if (GetType () != typeof (XWalkNavigationHistory)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/Object;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/Object;)V", __args);
					return;
				}

				// The constructor ID is looked up once and reused for every later construction of
				// the exact type.
				if (id_ctor_Ljava_lang_Object_ == IntPtr.Zero)
					id_ctor_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/Object;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_Object_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_Object_, __args);
			} finally {
			}
		}

		static Delegate cb_getBridge;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Bridge names this handler. It creates the delegate around
		/// n_GetBridge the first time it is asked for and returns that same delegate afterwards.
		/// </summary>
		static Delegate GetGetBridgeHandler ()
		{
			if (cb_getBridge == null)
				cb_getBridge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBridge);
			return cb_getBridge;
		}

		static IntPtr n_GetBridge (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because Java still owns the incoming reference. The call only
			// borrows it to find or make the managed peer.
			global::Org.Xwalk.Core.XWalkNavigationHistory __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkNavigationHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned object is converted into a fresh local reference for Java to receive.
			return JNIEnv.ToLocalJniHandle (__this.Bridge);
		}
#pragma warning restore 0169

		static IntPtr id_getBridge;
		protected virtual global::Java.Lang.Object Bridge {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkNavigationHistory']/method[@name='getBridge' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBridge", "()Ljava/lang/Object;", "GetGetBridgeHandler")]
			get {
				if (id_getBridge == IntPtr.Zero)
					id_getBridge = JNIEnv.GetMethodID (class_ref, "getBridge", "()Ljava/lang/Object;");
				try {
					// Same dispatch rule as every member here. An exact instance uses the cached
					// ID with a virtual call. A managed subclass makes a nonvirtual call on
					// ThresholdClass, with an ID looked up on each call, so that a base call from
					// an override does not loop back into it.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getBridge), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBridge", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getCurrentIndex;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, create-once delegate pattern as GetGetBridgeHandler, here for
		/// getCurrentIndex.
		/// </summary>
		static Delegate GetGetCurrentIndexHandler ()
		{
			if (cb_getCurrentIndex == null)
				cb_getCurrentIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentIndex);
			return cb_getCurrentIndex;
		}

		static int n_GetCurrentIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkNavigationHistory __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkNavigationHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An int result crosses JNI directly, so no handle conversion is needed, unlike the
			// object-returning callbacks.
			return __this.CurrentIndex;
		}
#pragma warning restore 0169

		static IntPtr id_getCurrentIndex;
		public virtual int CurrentIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkNavigationHistory']/method[@name='getCurrentIndex' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurrentIndex", "()I", "GetGetCurrentIndexHandler")]
			get {
				if (id_getCurrentIndex == IntPtr.Zero)
					id_getCurrentIndex = JNIEnv.GetMethodID (class_ref, "getCurrentIndex", "()I");
				try {
					// CallIntMethod returns the Java int as is. Whatever index Java reports,
					// including any sentinel value, passes through unchanged.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getCurrentIndex);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentIndex", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getCurrentItem;
#pragma warning disable 0169
		static Delegate GetGetCurrentItemHandler ()
		{
			if (cb_getCurrentItem == null)
				cb_getCurrentItem = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentItem);
			return cb_getCurrentItem;
		}

		static IntPtr n_GetCurrentItem (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkNavigationHistory __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkNavigationHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The navigation item is handed back to Java as a new local reference. A null item
			// becomes a null handle.
			return JNIEnv.ToLocalJniHandle (__this.CurrentItem);
		}
#pragma warning restore 0169

		static IntPtr id_getCurrentItem;
		public virtual global::Org.Xwalk.Core.XWalkNavigationItem CurrentItem {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkNavigationHistory']/method[@name='getCurrentItem' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurrentItem", "()Lorg/xwalk/core/XWalkNavigationItem;", "GetGetCurrentItemHandler")]
			get {
				if (id_getCurrentItem == IntPtr.Zero)
					id_getCurrentItem = JNIEnv.GetMethodID (class_ref, "getCurrentItem", "()Lorg/xwalk/core/XWalkNavigationItem;");
				try {
					// TransferLocalRef hands the local reference that Java returned to the
					// XWalkNavigationItem wrapper, which then owns it. A null Java result gives
					// null.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkNavigationItem> (JNIEnv.CallObjectMethod (Handle, id_getCurrentItem), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkNavigationItem> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentItem", "()Lorg/xwalk/core/XWalkNavigationItem;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_canGoBack;
#pragma warning disable 0169
		static Delegate GetCanGoBackHandler ()
		{
			if (cb_canGoBack == null)
				cb_canGoBack = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanGoBack);
			return cb_canGoBack;
		}

		/// <summary>
		/// The jboolean from Java and the bool returned here are marshalled by the delegate type
		/// created in GetCanGoBackHandler.
		/// </summary>
		static bool n_CanGoBack (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkNavigationHistory __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkNavigationHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed CanGoBack, so an override in a subclass decides the answer
			// that Java sees.
			return __this.CanGoBack ();
		}
#pragma warning restore 0169

		static IntPtr id_canGoBack;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkNavigationHistory']/method[@name='canGoBack' and count(parameter)=0]"
		[global::Android.Runtime.Register ("canGoBack", "()Z", "GetCanGoBackHandler")]
		public virtual bool CanGoBack ()
		{
			if (id_canGoBack == IntPtr.Zero)
				id_canGoBack = JNIEnv.GetMethodID (class_ref, "canGoBack", "()Z");
			try {
				// Returns the Java result directly. Nothing in this wrapper caches or recomputes
				// the back-navigation state.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_canGoBack);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canGoBack", "()Z"));
			} finally {
			}
		}

		static Delegate cb_canGoForward;
#pragma warning disable 0169
		static Delegate GetCanGoForwardHandler ()
		{
			if (cb_canGoForward == null)
				cb_canGoForward = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanGoForward);
			return cb_canGoForward;
		}

		static bool n_CanGoForward (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkNavigationHistory __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkNavigationHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanGoForward ();
		}
#pragma warning restore 0169

		static IntPtr id_canGoForward;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkNavigationHistory']/method[@name='canGoForward' and count(parameter)=0]"
		[global::Android.Runtime.Register ("canGoForward", "()Z", "GetCanGoForwardHandler")]
		public virtual bool CanGoForward ()
		{
			if (id_canGoForward == IntPtr.Zero)
				id_canGoForward = JNIEnv.GetMethodID (class_ref, "canGoForward", "()Z");
			try {
				// Same two-way dispatch as CanGoBack, with the canGoForward method ID cached
				// separately in id_canGoForward.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_canGoForward);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canGoForward", "()Z"));
			} finally {
			}
		}

		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// A void callback. Java gets nothing back, and exceptions are handled by the wrapper that
		/// JNINativeWrapper.CreateDelegate built around this method.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkNavigationHistory __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkNavigationHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		static IntPtr id_clear;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkNavigationHistory']/method[@name='clear' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler")]
		public virtual void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			try {
				// Clears history through Java. The managed side keeps no copy of the items that
				// would also need resetting.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_clear);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
			} finally {
			}
		}

		static Delegate cb_getItemAt_I;
#pragma warning disable 0169
		static Delegate GetGetItemAt_IHandler ()
		{
			if (cb_getItemAt_I == null)
				cb_getItemAt_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetItemAt_I);
			return cb_getItemAt_I;
		}

		/// <summary>
		/// The index arrives from Java as a plain int and is forwarded to GetItemAt unchanged.
		/// </summary>
		static IntPtr n_GetItemAt_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Xwalk.Core.XWalkNavigationHistory __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkNavigationHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The item GetItemAt returns, or null, is converted into a local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.GetItemAt (index));
		}
#pragma warning restore 0169

		static IntPtr id_getItemAt_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkNavigationHistory']/method[@name='getItemAt' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getItemAt", "(I)Lorg/xwalk/core/XWalkNavigationItem;", "GetGetItemAt_IHandler")]
		public virtual unsafe global::Org.Xwalk.Core.XWalkNavigationItem GetItemAt (int index)
		{
			if (id_getItemAt_I == IntPtr.Zero)
				id_getItemAt_I = JNIEnv.GetMethodID (class_ref, "getItemAt", "(I)Lorg/xwalk/core/XWalkNavigationItem;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The index goes to Java without any range check in managed code. For example,
				// GetItemAt(3) on a two-item history gets whatever Java's getItemAt does for 3.
				__args [0] = new JValue (index);
				// The resulting item reference is wrapped with TransferLocalRef, the same as in
				// CurrentItem.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkNavigationItem> (JNIEnv.CallObjectMethod  (Handle, id_getItemAt_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkNavigationItem> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getItemAt", "(I)Lorg/xwalk/core/XWalkNavigationItem;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_hasItemAt_I;
#pragma warning disable 0169
		static Delegate GetHasItemAt_IHandler ()
		{
			if (cb_hasItemAt_I == null)
				cb_hasItemAt_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_HasItemAt_I);
			return cb_hasItemAt_I;
		}

		static bool n_HasItemAt_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Xwalk.Core.XWalkNavigationHistory __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkNavigationHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasItemAt (index);
		}
#pragma warning restore 0169

		static IntPtr id_hasItemAt_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkNavigationHistory']/method[@name='hasItemAt' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("hasItemAt", "(I)Z", "GetHasItemAt_IHandler")]
		public virtual unsafe bool HasItemAt (int index)
		{
			// The method ID is cached after the first call. The nonvirtual branch below still
			// looks it up on every call.
			if (id_hasItemAt_I == IntPtr.Zero)
				id_hasItemAt_I = JNIEnv.GetMethodID (class_ref, "hasItemAt", "(I)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				// The int index is packed into a single JValue slot that matches the (I)Z
				// signature.
				__args [0] = new JValue (index);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_hasItemAt_I, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasItemAt", "(I)Z"), __args);
			} finally {
			}
		}

		static Delegate cb_navigate_Lorg_xwalk_core_XWalkNavigationHistory_Direction_I;
#pragma warning disable 0169
		/// <summary>
		/// This handler backs Navigate. Its delegate type carries the Direction as a raw reference
		/// and steps as an int.
		/// </summary>
		static Delegate GetNavigate_Lorg_xwalk_core_XWalkNavigationHistory_Direction_IHandler ()
		{
			if (cb_navigate_Lorg_xwalk_core_XWalkNavigationHistory_Direction_I == null)
				cb_navigate_Lorg_xwalk_core_XWalkNavigationHistory_Direction_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Navigate_Lorg_xwalk_core_XWalkNavigationHistory_Direction_I);
			return cb_navigate_Lorg_xwalk_core_XWalkNavigationHistory_Direction_I;
		}

		static void n_Navigate_Lorg_xwalk_core_XWalkNavigationHistory_Direction_I (IntPtr jnienv, IntPtr native__this, IntPtr native_direction, int steps)
		{
			global::Org.Xwalk.Core.XWalkNavigationHistory __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkNavigationHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Direction reference from Java is wrapped without taking ownership, because Java
			// still owns it during the call.
			global::Org.Xwalk.Core.XWalkNavigationHistory.Direction direction = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkNavigationHistory.Direction> (native_direction, JniHandleOwnership.DoNotTransfer);
			__this.Navigate (direction, steps);
		}
#pragma warning restore 0169

		static IntPtr id_navigate_Lorg_xwalk_core_XWalkNavigationHistory_Direction_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkNavigationHistory']/method[@name='navigate' and count(parameter)=2 and parameter[1][@type='org.xwalk.core.XWalkNavigationHistory.Direction'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("navigate", "(Lorg/xwalk/core/XWalkNavigationHistory$Direction;I)V", "GetNavigate_Lorg_xwalk_core_XWalkNavigationHistory_Direction_IHandler")]
		public virtual unsafe void Navigate (global::Org.Xwalk.Core.XWalkNavigationHistory.Direction direction, int steps)
		{
			if (id_navigate_Lorg_xwalk_core_XWalkNavigationHistory_Direction_I == IntPtr.Zero)
				id_navigate_Lorg_xwalk_core_XWalkNavigationHistory_Direction_I = JNIEnv.GetMethodID (class_ref, "navigate", "(Lorg/xwalk/core/XWalkNavigationHistory$Direction;I)V");
			try {
				// The slot order must match the (Direction, int) signature. For example,
				// Navigate(Direction.Backward, 2) puts the Backward enum reference in slot 0 and 2
				// in slot 1.
				JValue* __args = stackalloc JValue [2];
				// JValue built from a Java object carries that object's JNI reference.
				__args [0] = new JValue (direction);
				__args [1] = new JValue (steps);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_navigate_Lorg_xwalk_core_XWalkNavigationHistory_Direction_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "navigate", "(Lorg/xwalk/core/XWalkNavigationHistory$Direction;I)V"), __args);
			} finally {
			}
		}

		static Delegate cb_size;
#pragma warning disable 0169
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Size);
			return cb_size;
		}

		/// <summary>
		/// Returns the managed Size result as the Java int. An override in a subclass changes what
		/// Java sees.
		/// </summary>
		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkNavigationHistory __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkNavigationHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size ();
		}
#pragma warning restore 0169

		static IntPtr id_size;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkNavigationHistory']/method[@name='size' and count(parameter)=0]"
		[global::Android.Runtime.Register ("size", "()I", "GetSizeHandler")]
		public virtual int Size ()
		{
			if (id_size == IntPtr.Zero)
				id_size = JNIEnv.GetMethodID (class_ref, "size", "()I");
			try {
				// The count comes straight from Java's size method on each call. It is not cached
				// on the managed side.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_size);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "size", "()I"));
			} finally {
			}
		}

		/// <summary>
		/// Maps the Java enum XWalkNavigationHistory$Direction. Its constants come only from the
		/// Java static fields, through Backward and Forward.
		/// </summary>
		[global::Android.Runtime.Register ("org/xwalk/core/XWalkNavigationHistory$Direction", DoNotGenerateAcw=true)]
		public sealed class Direction : global::Java.Lang.Enum {
			/// <summary>
			/// Only the field ID is cached here. The constant itself is read from Java again on
			/// each access.
			/// </summary>
			static IntPtr BACKWARD_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkNavigationHistory']/class[@name='Direction']/field[@name='BACKWARD']"
			[global::Android.Runtime.Register ("BACKWARD")]
			public static global::Org.Xwalk.Core.XWalkNavigationHistory.Direction Backward {
				get {
					if (BACKWARD_jfieldId == IntPtr.Zero)
						BACKWARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BACKWARD", "Lorg/xwalk/core/XWalkNavigationHistory$Direction;");
					// Each read fetches the BACKWARD static field again and wraps the returned
					// local reference. Callers comparing constants should use Java equality rather
					// than assume the same managed wrapper instance.
					return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkNavigationHistory.Direction> (JNIEnv.GetStaticObjectField (class_ref, BACKWARD_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr FORWARD_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkNavigationHistory']/class[@name='Direction']/field[@name='FORWARD']"
			[global::Android.Runtime.Register ("FORWARD")]
			public static global::Org.Xwalk.Core.XWalkNavigationHistory.Direction Forward {
				get {
					if (FORWARD_jfieldId == IntPtr.Zero)
						FORWARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FORWARD", "Lorg/xwalk/core/XWalkNavigationHistory$Direction;");
					return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkNavigationHistory.Direction> (JNIEnv.GetStaticObjectField (class_ref, FORWARD_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Direction's own class handle. Inside this nested class, class_ref means the enum's
			/// class, not the outer XWalkNavigationHistory class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/xwalk/core/XWalkNavigationHistory$Direction", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Direction); }
			}

			/// <summary>
			/// Internal, so managed code outside this assembly cannot create Direction wrappers
			/// directly. They arise when the runtime wraps Java enum references.
			/// </summary>
			internal Direction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			static IntPtr id_valueOf_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkNavigationHistory']/class[@name='Direction']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/xwalk/core/XWalkNavigationHistory$Direction;", "")]
			public static unsafe global::Org.Xwalk.Core.XWalkNavigationHistory.Direction ValueOf (string name)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/xwalk/core/XWalkNavigationHistory$Direction;");
				// The name becomes a local Java string that the finally block releases even if
				// valueOf throws. A name that matches no constant is rejected by Java's
				// Enum.valueOf with IllegalArgumentException.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_name);
					// A static call on the enum class, so no instance Handle or threshold dispatch
					// is involved.
					var __rm = JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkNavigationHistory.Direction> (__rm, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			static IntPtr id_values;

			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkNavigationHistory']/class[@name='Direction']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lorg/xwalk/core/XWalkNavigationHistory$Direction;", "")]
			public static global::Org.Xwalk.Core.XWalkNavigationHistory.Direction[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/xwalk/core/XWalkNavigationHistory$Direction;");
				try {
					// GetArray copies the Java array into a managed Direction[] with one wrapper
					// per element. TransferLocalRef makes it release the array's local reference.
					return (global::Org.Xwalk.Core.XWalkNavigationHistory.Direction[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Xwalk.Core.XWalkNavigationHistory.Direction));
				} finally {
				}
			}

		}

	}
}
