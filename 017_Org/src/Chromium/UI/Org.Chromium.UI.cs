/*
 * Exposes Java classes from the org.chromium.ui package to C# through JNI: a DropdownPopupWindow
 * subclass of ListPopupWindow, an invoker that wraps Java DropdownItem objects, and both
 * directions of the OnColorChangedListener callback. Each managed call looks up a Java method ID
 * on first use and caches it in a field, packs arguments into a stack-allocated JValue array, and
 * then calls into Java. The static n_ methods and their Get...Handler factories go the other way,
 * turning a Java call on a peer into a managed virtual call so C# overrides run. Invokers hold a
 * global reference to the wrapped object's runtime class until Dispose. The implementor creates a
 * Java peer and forwards each onColorChanged call to a C# EventHandler as ColorChangedEventArgs.
 */
using System;
using System.Text;

using Android.Runtime;

namespace Org.Chromium.UI
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.ui']/class[@name='DropdownPopupWindow']"
	[global::Android.Runtime.Register ("org/chromium/ui/DropdownPopupWindow", DoNotGenerateAcw=true)]
	public class DropdownPopupWindow : global::Android.Widget.ListPopupWindow {
		/// <summary>
		/// Holds the jclass once FindClass has resolved it. Because it is passed by ref, the first
		/// access fills it and every later access reuses the same handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Declared with new to hide the ListPopupWindow class_ref, so that method IDs in this
		/// class resolve against the Chromium class rather than its Android base.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/DropdownPopupWindow", ref java_class_handle);
			}
		}

		/// <summary>
		/// Compared with GetType() in each method below to choose between virtual and nonvirtual
		/// Java dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Equals GetType() only when the instance is exactly DropdownPopupWindow and not a managed
		/// subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DropdownPopupWindow); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, so no new Java instance
		/// is created here.
		/// </summary>
		protected DropdownPopupWindow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the constructor method ID for the (Context, ViewAndroidDelegate) signature,
		/// filled on the first direct construction.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lorg_chromium_ui_base_ViewAndroidDelegate_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.ui']/class[@name='DropdownPopupWindow']/constructor[@name='DropdownPopupWindow' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='org.chromium.ui.base.ViewAndroidDelegate']]"
		[Register (".ctor", "(Landroid/content/Context;Lorg/chromium/ui/base/ViewAndroidDelegate;)V", "")]
		public unsafe DropdownPopupWindow (global::Android.Content.Context context, global::Org.Chromium.UI.Base.IViewAndroidDelegate viewAndroidDelegate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when the Java side created the object first. Returning
			// here avoids allocating a second Java object for the same managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// The two arguments are only needed for the duration of the constructor call, so they
			// are kept on the stack in signature order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (viewAndroidDelegate);
			// A managed subclass has its own Java type, so it is built from GetType() and the
			// signature string. Using the cached ID for this class would construct the wrong Java
			// type.
			if (GetType () != typeof (DropdownPopupWindow)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lorg/chromium/ui/base/ViewAndroidDelegate;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Allocation and the Java constructor are split, so SetHandle binds this managed
				// object to the Java object before the constructor body runs.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lorg/chromium/ui/base/ViewAndroidDelegate;)V", __args);
				return;
			}

			// Resolved lazily, then reused by later constructions of this exact type.
			if (id_ctor_Landroid_content_Context_Lorg_chromium_ui_base_ViewAndroidDelegate_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lorg_chromium_ui_base_ViewAndroidDelegate_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lorg/chromium/ui/base/ViewAndroidDelegate;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lorg_chromium_ui_base_ViewAndroidDelegate_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lorg_chromium_ui_base_ViewAndroidDelegate_, __args);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls. It is created on first request and then reused.
		/// </summary>
		static Delegate cb_disableHideOnOutsideTap;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of DisableHideOnOutsideTap, so the runtime asks this
		/// method for the callback when it wires up a managed override.
		/// </summary>
		static Delegate GetDisableHideOnOutsideTapHandler ()
		{
			if (cb_disableHideOnOutsideTap == null)
				cb_disableHideOnOutsideTap = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisableHideOnOutsideTap);
			return cb_disableHideOnOutsideTap;
		}

		/// <summary>
		/// Finds the existing managed peer for the Java this without taking ownership of the
		/// reference, then makes a virtual call so a C# override, if any, runs.
		/// </summary>
		static void n_DisableHideOnOutsideTap (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.DropdownPopupWindow __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.DropdownPopupWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisableHideOnOutsideTap ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the Java method ID on first use so later calls skip the JNI lookup.
		/// </summary>
		static IntPtr id_disableHideOnOutsideTap;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui']/class[@name='DropdownPopupWindow']/method[@name='disableHideOnOutsideTap' and count(parameter)=0]"
		[Register ("disableHideOnOutsideTap", "()V", "GetDisableHideOnOutsideTapHandler")]
		public virtual void DisableHideOnOutsideTap ()
		{
			if (id_disableHideOnOutsideTap == IntPtr.Zero)
				id_disableHideOnOutsideTap = JNIEnv.GetMethodID (class_ref, "disableHideOnOutsideTap", "()V");
			// For the exact type, a normal virtual Java call is made. For a managed subclass, a
			// nonvirtual call pins the Java implementation, so calling base from an override does
			// not route back through Java into the same override again.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_disableHideOnOutsideTap);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disableHideOnOutsideTap", "()V"));
		}

		/// <summary>
		/// Delegate cache for the four-float callback. It works the same way as the one for
		/// disableHideOnOutsideTap.
		/// </summary>
		static Delegate cb_setAnchorRect_FFFF;
#pragma warning disable 0169
		static Delegate GetSetAnchorRect_FFFFHandler ()
		{
			if (cb_setAnchorRect_FFFF == null)
				cb_setAnchorRect_FFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float>) n_SetAnchorRect_FFFF);
			return cb_setAnchorRect_FFFF;
		}

		/// <summary>
		/// The floats come from Java unchanged and are passed on in the same x, y, width, height
		/// order.
		/// </summary>
		static void n_SetAnchorRect_FFFF (IntPtr jnienv, IntPtr native__this, float x, float y, float width, float height)
		{
			global::Org.Chromium.UI.DropdownPopupWindow __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.DropdownPopupWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAnchorRect (x, y, width, height);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the method ID for setAnchorRect with the (FFFF)V signature.
		/// </summary>
		static IntPtr id_setAnchorRect_FFFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui']/class[@name='DropdownPopupWindow']/method[@name='setAnchorRect' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("setAnchorRect", "(FFFF)V", "GetSetAnchorRect_FFFFHandler")]
		public virtual unsafe void SetAnchorRect (float x, float y, float width, float height)
		{
			// The nonvirtual path below resolves its ID against ThresholdClass on each call
			// instead of using this cache.
			if (id_setAnchorRect_FFFF == IntPtr.Zero)
				id_setAnchorRect_FFFF = JNIEnv.GetMethodID (class_ref, "setAnchorRect", "(FFFF)V");
			// The slots must follow the (FFFF) signature order. For example, SetAnchorRect(10, 20,
			// 300, 40) sends x=10, y=20, width=300, height=40.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (x);
			__args [1] = new JValue (y);
			__args [2] = new JValue (width);
			__args [3] = new JValue (height);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAnchorRect_FFFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAnchorRect", "(FFFF)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the CharSequence callback.
		/// </summary>
		static Delegate cb_setContentDescriptionForAccessibility_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetSetContentDescriptionForAccessibility_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_setContentDescriptionForAccessibility_Ljava_lang_CharSequence_ == null)
				cb_setContentDescriptionForAccessibility_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContentDescriptionForAccessibility_Ljava_lang_CharSequence_);
			return cb_setContentDescriptionForAccessibility_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Two lookups happen here: the peer for this, then a managed wrapper for the description.
		/// Neither takes ownership of the incoming references.
		/// </summary>
		static void n_SetContentDescriptionForAccessibility_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
		{
			global::Org.Chromium.UI.DropdownPopupWindow __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.DropdownPopupWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence description = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_description, JniHandleOwnership.DoNotTransfer);
			__this.SetContentDescriptionForAccessibility (description);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the method ID for the CharSequence overload.
		/// </summary>
		static IntPtr id_setContentDescriptionForAccessibility_Ljava_lang_CharSequence_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui']/class[@name='DropdownPopupWindow']/method[@name='setContentDescriptionForAccessibility' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[Register ("setContentDescriptionForAccessibility", "(Ljava/lang/CharSequence;)V", "GetSetContentDescriptionForAccessibility_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe void SetContentDescriptionForAccessibility (global::Java.Lang.ICharSequence description)
		{
			if (id_setContentDescriptionForAccessibility_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_setContentDescriptionForAccessibility_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setContentDescriptionForAccessibility", "(Ljava/lang/CharSequence;)V");
			// Creates a local JNI reference for the argument. The finally block deletes it whether
			// or not the Java call throws.
			IntPtr native_description = CharSequence.ToLocalJniHandle (description);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_description);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setContentDescriptionForAccessibility_Ljava_lang_CharSequence_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContentDescriptionForAccessibility", "(Ljava/lang/CharSequence;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_description);
			}
		}

		/// <summary>
		/// Convenience overload for C# strings. A null string stays null, while any other value is
		/// wrapped in a Java.Lang.String that is disposed after the call returns.
		/// </summary>
		public void SetContentDescriptionForAccessibility (string description)
		{
			global::Java.Lang.String jls_description = description == null ? null : new global::Java.Lang.String (description);
			SetContentDescriptionForAccessibility (jls_description);
			if (jls_description != null)
				jls_description.Dispose ();
		}

		/// <summary>
		/// Delegate cache for the int callback.
		/// </summary>
		static Delegate cb_setInitialSelection_I;
#pragma warning disable 0169
		static Delegate GetSetInitialSelection_IHandler ()
		{
			if (cb_setInitialSelection_I == null)
				cb_setInitialSelection_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetInitialSelection_I);
			return cb_setInitialSelection_I;
		}

		/// <summary>
		/// The int selection passes straight through to the managed SetInitialSelection.
		/// </summary>
		static void n_SetInitialSelection_I (IntPtr jnienv, IntPtr native__this, int initialSelection)
		{
			global::Org.Chromium.UI.DropdownPopupWindow __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.DropdownPopupWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetInitialSelection (initialSelection);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the method ID for setInitialSelection with the (I)V signature.
		/// </summary>
		static IntPtr id_setInitialSelection_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui']/class[@name='DropdownPopupWindow']/method[@name='setInitialSelection' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setInitialSelection", "(I)V", "GetSetInitialSelection_IHandler")]
		public virtual unsafe void SetInitialSelection (int initialSelection)
		{
			if (id_setInitialSelection_I == IntPtr.Zero)
				id_setInitialSelection_I = JNIEnv.GetMethodID (class_ref, "setInitialSelection", "(I)V");
			// A single JValue carries the int. It uses the same dispatch rule as the other
			// setters.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (initialSelection);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setInitialSelection_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInitialSelection", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the boolean callback.
		/// </summary>
		static Delegate cb_setRtl_Z;
#pragma warning disable 0169
		static Delegate GetSetRtl_ZHandler ()
		{
			if (cb_setRtl_Z == null)
				cb_setRtl_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRtl_Z);
			return cb_setRtl_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already converted to bool and is passed through unchanged.
		/// </summary>
		static void n_SetRtl_Z (IntPtr jnienv, IntPtr native__this, bool isRtl)
		{
			global::Org.Chromium.UI.DropdownPopupWindow __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.DropdownPopupWindow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRtl (isRtl);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the method ID for setRtl with the (Z)V signature.
		/// </summary>
		static IntPtr id_setRtl_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui']/class[@name='DropdownPopupWindow']/method[@name='setRtl' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setRtl", "(Z)V", "GetSetRtl_ZHandler")]
		public virtual unsafe void SetRtl (bool isRtl)
		{
			if (id_setRtl_Z == IntPtr.Zero)
				id_setRtl_Z = JNIEnv.GetMethodID (class_ref, "setRtl", "(Z)V");
			// The bool is sent as a Java boolean, matching the Z in the signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (isRtl);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRtl_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRtl", "(Z)V"), __args);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.ui']/class[@name='DropdownItem']"
	[global::Android.Runtime.Register ("org/chromium/ui/DropdownItem", DoNotGenerateAcw=true)]
	public abstract class DropdownItem : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='DropdownItem']/field[@name='NO_ICON']"
		[Register ("NO_ICON")]
		public const int NoIcon = (int) 0;

		/// <summary>
		/// Being internal, this constructor stops code in other assemblies from deriving from or
		/// creating this class. It only exposes the NoIcon constant, whose value is 0.
		/// </summary>
		internal DropdownItem () {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.ui']/class[@name='DropdownItemConsts']"
	[global::Android.Runtime.Register ("org/chromium/ui/DropdownItem", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'DropdownItem' type. This type will be removed in a future release.")]
	public abstract class DropdownItemConsts : global::Org.Chromium.UI.DropdownItem {

 		// This class contains no methods or properties, so no code needs emitting

		private DropdownItemConsts ()
		{
		}
	}

	/// <summary>
	/// Wraps a Java object that implements DropdownItem when no managed implementation stands
	/// behind it. Each property calls the Java getter directly.
	/// </summary>
	[global::Android.Runtime.Register ("org/chromium/ui/DropdownItem", DoNotGenerateAcw=true)]
	internal class IDropdownItemInvoker : global::Java.Lang.Object, global::Org.Chromium.UI.IDropdownItem {
		/// <summary>
		/// Resolved once when the type is initialised. Only Validate uses it, for the instanceof
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/ui/DropdownItem");
		/// <summary>
		/// Per-instance global reference to the wrapped object's actual runtime class. Method IDs
		/// are resolved on that class, not on the interface.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer of the handle, or a wrapper for it, typed as IDropdownItem.
		/// </summary>
		public static new global::Org.Chromium.UI.IDropdownItem GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.IDropdownItem> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a handle of the wrong Java type
		/// throws InvalidCastException, naming both types, before any wrapping happens.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.chromium.ui.DropdownItem"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference and zeroes it, so a second Dispose does not delete
		/// the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Returns the per-instance class, so it changes from object to object rather than being
		/// fixed.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDropdownItemInvoker); }
		}

		/// <summary>
		/// Gets the object's class as a local reference and promotes it to a global one, so it
		/// outlives the current JNI frame. The local reference is then freed at once.
		/// </summary>
		public IDropdownItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for the int getter callback.
		/// </summary>
		static Delegate cb_getIconId;
#pragma warning disable 0169
		static Delegate GetGetIconIdHandler ()
		{
			if (cb_getIconId == null)
				cb_getIconId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIconId);
			return cb_getIconId;
		}

		/// <summary>
		/// Reads IconId from the managed peer and hands the int back to Java.
		/// </summary>
		static int n_GetIconId (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.IDropdownItem __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.IDropdownItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IconId;
		}
#pragma warning restore 0169

		/// <summary>
		/// This is an instance field, not static, because class_ref differs per wrapped object, and
		/// a method ID is only valid for the class it was resolved against.
		/// </summary>
		IntPtr id_getIconId;
		public unsafe int IconId {
			get {
				if (id_getIconId == IntPtr.Zero)
					id_getIconId = JNIEnv.GetMethodID (class_ref, "getIconId", "()I");
				// Returns the Java int as is. No mapping against NoIcon is applied here.
				return JNIEnv.CallIntMethod (Handle, id_getIconId);
			}
		}

		/// <summary>
		/// Delegate cache for the isEnabled callback.
		/// </summary>
		static Delegate cb_isEnabled;
#pragma warning disable 0169
		static Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
			return cb_isEnabled;
		}

		/// <summary>
		/// Returns the peer's IsEnabled value to Java as a JNI boolean.
		/// </summary>
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.IDropdownItem __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.IDropdownItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache, for the same reason as id_getIconId.
		/// </summary>
		IntPtr id_isEnabled;
		public unsafe bool IsEnabled {
			get {
				if (id_isEnabled == IntPtr.Zero)
					id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isEnabled);
			}
		}

		/// <summary>
		/// Delegate cache for the isGroupHeader callback.
		/// </summary>
		static Delegate cb_isGroupHeader;
#pragma warning disable 0169
		static Delegate GetIsGroupHeaderHandler ()
		{
			if (cb_isGroupHeader == null)
				cb_isGroupHeader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGroupHeader);
			return cb_isGroupHeader;
		}

		/// <summary>
		/// Returns the peer's IsGroupHeader value to Java.
		/// </summary>
		static bool n_IsGroupHeader (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.IDropdownItem __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.IDropdownItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsGroupHeader;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the isGroupHeader method ID.
		/// </summary>
		IntPtr id_isGroupHeader;
		public unsafe bool IsGroupHeader {
			get {
				if (id_isGroupHeader == IntPtr.Zero)
					id_isGroupHeader = JNIEnv.GetMethodID (class_ref, "isGroupHeader", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isGroupHeader);
			}
		}

		/// <summary>
		/// Delegate cache for the isMultilineLabel callback.
		/// </summary>
		static Delegate cb_isMultilineLabel;
#pragma warning disable 0169
		static Delegate GetIsMultilineLabelHandler ()
		{
			if (cb_isMultilineLabel == null)
				cb_isMultilineLabel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMultilineLabel);
			return cb_isMultilineLabel;
		}

		/// <summary>
		/// Returns the peer's IsMultilineLabel value to Java.
		/// </summary>
		static bool n_IsMultilineLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.IDropdownItem __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.IDropdownItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsMultilineLabel;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the isMultilineLabel method ID.
		/// </summary>
		IntPtr id_isMultilineLabel;
		public unsafe bool IsMultilineLabel {
			get {
				if (id_isMultilineLabel == IntPtr.Zero)
					id_isMultilineLabel = JNIEnv.GetMethodID (class_ref, "isMultilineLabel", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isMultilineLabel);
			}
		}

		/// <summary>
		/// Delegate cache for the getLabel callback.
		/// </summary>
		static Delegate cb_getLabel;
#pragma warning disable 0169
		static Delegate GetGetLabelHandler ()
		{
			if (cb_getLabel == null)
				cb_getLabel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLabel);
			return cb_getLabel;
		}

		/// <summary>
		/// Converts the managed Label into a new Java string, which is returned to the Java caller
		/// as its result.
		/// </summary>
		static IntPtr n_GetLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.IDropdownItem __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.IDropdownItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Label);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the getLabel method ID.
		/// </summary>
		IntPtr id_getLabel;
		public unsafe string Label {
			get {
				if (id_getLabel == IntPtr.Zero)
					id_getLabel = JNIEnv.GetMethodID (class_ref, "getLabel", "()Ljava/lang/String;");
				// With TransferLocalRef, GetString takes ownership of the returned local reference
				// and releases it after copying the text into a C# string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLabel), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getSublabel callback.
		/// </summary>
		static Delegate cb_getSublabel;
#pragma warning disable 0169
		static Delegate GetGetSublabelHandler ()
		{
			if (cb_getSublabel == null)
				cb_getSublabel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSublabel);
			return cb_getSublabel;
		}

		/// <summary>
		/// Converts the managed Sublabel into a new Java string for the caller.
		/// </summary>
		static IntPtr n_GetSublabel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.IDropdownItem __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.IDropdownItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Sublabel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the getSublabel method ID.
		/// </summary>
		IntPtr id_getSublabel;
		public unsafe string Sublabel {
			get {
				if (id_getSublabel == IntPtr.Zero)
					id_getSublabel = JNIEnv.GetMethodID (class_ref, "getSublabel", "()Ljava/lang/String;");
				// Same ownership rule as Label: the local reference from Java is consumed during
				// conversion.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSublabel), JniHandleOwnership.TransferLocalRef);
			}
		}

	}

	/// <summary>
	/// Wraps a Java OnColorChangedListener so C# can call onColorChanged on it. Class lookup and
	/// validation work as in the DropdownItem invoker.
	/// </summary>
	[global::Android.Runtime.Register ("org/chromium/ui/OnColorChangedListener", DoNotGenerateAcw=true)]
	internal class IOnColorChangedListenerInvoker : global::Java.Lang.Object, global::Org.Chromium.UI.IOnColorChangedListener {
		/// <summary>
		/// Used only by Validate for the instanceof check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/ui/OnColorChangedListener");
		IntPtr class_ref;

		public static new global::Org.Chromium.UI.IOnColorChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.IOnColorChangedListener> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose Java object does not implement OnColorChangedListener, throwing
		/// before the base constructor stores them.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.chromium.ui.OnColorChangedListener"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference once, then clears it.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnColorChangedListenerInvoker); }
		}

		/// <summary>
		/// Caches the object's runtime class as a global reference for method ID lookup.
		/// </summary>
		public IOnColorChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for the onColorChanged callback.
		/// </summary>
		static Delegate cb_onColorChanged_I;
#pragma warning disable 0169
		static Delegate GetOnColorChanged_IHandler ()
		{
			if (cb_onColorChanged_I == null)
				cb_onColorChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnColorChanged_I);
			return cb_onColorChanged_I;
		}

		/// <summary>
		/// Forwards the int argument from Java to the managed listener's OnColorChanged.
		/// </summary>
		static void n_OnColorChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Chromium.UI.IOnColorChangedListener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.IOnColorChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnColorChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID because it is resolved against this object's class_ref.
		/// </summary>
		IntPtr id_onColorChanged_I;
		/// <summary>
		/// Always makes a virtual Java call. Unlike DropdownPopupWindow, there is no ThresholdType
		/// comparison.
		/// </summary>
		public unsafe void OnColorChanged (int p0)
		{
			if (id_onColorChanged_I == IntPtr.Zero)
				id_onColorChanged_I = JNIEnv.GetMethodID (class_ref, "onColorChanged", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onColorChanged_I, __args);
		}

	}

	/// <summary>
	/// Carries the int passed to onColorChanged, unchanged, as P0.
	/// </summary>
	public class ColorChangedEventArgs : global::System.EventArgs {

		public ColorChangedEventArgs (int p0)
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// The Java peer type registered under the mono/ name. When Java calls onColorChanged on it,
	/// the call lands in OnColorChanged below.
	/// </summary>
	[global::Android.Runtime.Register ("mono/org/chromium/ui/OnColorChangedListenerImplementor")]
	internal sealed class IOnColorChangedListenerImplementor : global::Java.Lang.Object, IOnColorChangedListener {
		/// <summary>
		/// Passed as the sender argument on every raised event.
		/// </summary>
		object sender;

		/// <summary>
		/// The base constructor allocates the Java peer through its no-argument signature.
		/// FinishCreateInstance then runs the Java constructor once this object holds the handle.
		/// </summary>
		public IOnColorChangedListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/chromium/ui/OnColorChangedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// A public multicast field. Subscribers are added or removed by combining delegates on it.
		/// </summary>
		public EventHandler<global::Org.Chromium.UI.ColorChangedEventArgs> Handler;
		public void OnColorChanged (int p0)
		{
			// Copying to a local first means that a handler removed between the null check and the
			// call cannot cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::Org.Chromium.UI.ColorChangedEventArgs (p0));
		}

		/// <summary>
		/// Reports whether no subscriber remains. It reads value.Handler directly, so value must
		/// not be null.
		/// </summary>
		internal static bool __IsEmpty (IOnColorChangedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
