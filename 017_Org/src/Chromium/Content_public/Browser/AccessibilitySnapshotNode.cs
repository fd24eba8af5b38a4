/*
 * Wraps a Java accessibility snapshot node so managed code can read and write its fields, build
 * it, and call its four Java methods through JNI. Each property looks up its Java field ID on
 * first use, keeps it in a static field, and then reads or writes that field on this object's
 * Handle. The constructor either builds a Java object of the exact Java class or, for a managed
 * subclass, one of that subclass's Java type. Each Java method has a managed wrapper plus a static
 * n_ handler and a Get…Handler method, so Java calls can reach managed overrides. All lookups
 * depend on class_ref, which resolves the Java class once and caches it in java_class_handle.
 */
using System;
using System.Collections;
using Android.Runtime;

namespace Org.Chromium.Content_public.Browser {

	/// <summary>
	/// Maps this type to the Java class name in the string; DoNotGenerateAcw tells the Android
	/// build not to emit a Java wrapper class for this type, because the Java class already exists.
	/// </summary>
	[Register ("org/chromium/content_public/browser/AccessibilitySnapshotNode", DoNotGenerateAcw=true)]
	public class AccessibilitySnapshotNode : Java.Lang.Object {

		/// <summary>
		/// Cached JNI field IDs, one per Java field; IntPtr.Zero means the field has not been
		/// looked up yet, and each property accessor fills its own entry on first get or set.
		/// </summary>
		static IntPtr bgcolor_jfieldId;
		static IntPtr bold_jfieldId;
		static IntPtr children_jfieldId;
		static IntPtr className_jfieldId;
		static IntPtr color_jfieldId;
		static IntPtr endSelection_jfieldId;
		static IntPtr hasSelection_jfieldId;
		static IntPtr hasStyle_jfieldId;
		static IntPtr height_jfieldId;
		static IntPtr isRootNode_jfieldId;
		static IntPtr italic_jfieldId;
		static IntPtr lineThrough_jfieldId;
		static IntPtr startSelection_jfieldId;
		static IntPtr text_jfieldId;
		static IntPtr textSize_jfieldId;
		static IntPtr underline_jfieldId;
		static IntPtr width_jfieldId;
		static IntPtr x_jfieldId;
		static IntPtr y_jfieldId;

		/// <summary>
		/// Filled in through the ref argument of JNIEnv.FindClass on the first class_ref access;
		/// later accesses reuse it instead of searching for the class again.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Constructor method ID, looked up only when the exact AccessibilitySnapshotNode type is
		/// built, because subclasses take a path that resolves the constructor from their own type.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Each cb_ delegate is created once by its Get…Handler method and kept so the same
		/// callback object is returned every time; each id_ field caches the Java method ID used
		/// for ordinary virtual calls.
		/// </summary>
		static Delegate cb_addChild_Lorg_chromium_content_public_browser_AccessibilitySnapshotNode_;
		static IntPtr id_addChild_Lorg_chromium_content_public_browser_AccessibilitySnapshotNode_;
		static Delegate cb_setLocationInfo_IIIIZ;
		static IntPtr id_setLocationInfo_IIIIZ;
		static Delegate cb_setSelection_II;
		static IntPtr id_setSelection_II;
		static Delegate cb_setStyle_IIFZZZZ;
		static IntPtr id_setStyle_IIFZZZZ;

		/// <summary>
		/// Every property below follows this pattern: resolve and cache the field ID against
		/// class_ref using the JNI type code ("I" int, "Z" boolean, "F" float, or an object type),
		/// then get or set the field directly on Handle, without calling any Java method.
		/// </summary>
		[Register ("bgcolor")]
		public int Bgcolor {
			get {
				if (bgcolor_jfieldId == IntPtr.Zero)
					bgcolor_jfieldId = JNIEnv.GetFieldID (class_ref, "bgcolor", "I");
				return JNIEnv.GetIntField (Handle, bgcolor_jfieldId);
			}
			set {
				if (bgcolor_jfieldId == IntPtr.Zero)
					bgcolor_jfieldId = JNIEnv.GetFieldID (class_ref, "bgcolor", "I");
				JNIEnv.SetField (Handle, bgcolor_jfieldId, value);
			}
		}

		[Register ("bold")]
		public bool Bold {
			get {
				if (bold_jfieldId == IntPtr.Zero)
					bold_jfieldId = JNIEnv.GetFieldID (class_ref, "bold", "Z");
				return JNIEnv.GetBooleanField (Handle, bold_jfieldId);
			}
			set {
				if (bold_jfieldId == IntPtr.Zero)
					bold_jfieldId = JNIEnv.GetFieldID (class_ref, "bold", "Z");
				JNIEnv.SetField (Handle, bold_jfieldId, value);
			}
		}

		[Register ("children")]
		public IList Children {
			get {
				if (children_jfieldId == IntPtr.Zero)
					children_jfieldId = JNIEnv.GetFieldID (class_ref, "children", "Ljava/util/ArrayList;");
				// TransferLocalRef hands the local reference from GetObjectField to the JavaList
				// wrapper, which then owns it, so the getter needs no DeleteLocalRef of its own.
				return JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, children_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (children_jfieldId == IntPtr.Zero)
					children_jfieldId = JNIEnv.GetFieldID (class_ref, "children", "Ljava/util/ArrayList;");
				// The list is converted into a local JNI reference just for this store; after
				// SetField the Java field holds its own reference, so the finally block can
				// release the local one even if SetField throws.
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, children_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("className")]
		public string ClassName {
			get {
				if (className_jfieldId == IntPtr.Zero)
					className_jfieldId = JNIEnv.GetFieldID (class_ref, "className", "Ljava/lang/String;");
				// GetString builds a managed string from the field's reference and, under
				// TransferLocalRef, also releases that local reference.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, className_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (className_jfieldId == IntPtr.Zero)
					className_jfieldId = JNIEnv.GetFieldID (class_ref, "className", "Ljava/lang/String;");
				// NewString creates a temporary Java string; it is deleted in the finally block
				// once the field has taken its own reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, className_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("color")]
		public int Color {
			get {
				if (color_jfieldId == IntPtr.Zero)
					color_jfieldId = JNIEnv.GetFieldID (class_ref, "color", "I");
				return JNIEnv.GetIntField (Handle, color_jfieldId);
			}
			set {
				if (color_jfieldId == IntPtr.Zero)
					color_jfieldId = JNIEnv.GetFieldID (class_ref, "color", "I");
				JNIEnv.SetField (Handle, color_jfieldId, value);
			}
		}

		[Register ("endSelection")]
		public int EndSelection {
			get {
				if (endSelection_jfieldId == IntPtr.Zero)
					endSelection_jfieldId = JNIEnv.GetFieldID (class_ref, "endSelection", "I");
				return JNIEnv.GetIntField (Handle, endSelection_jfieldId);
			}
			set {
				if (endSelection_jfieldId == IntPtr.Zero)
					endSelection_jfieldId = JNIEnv.GetFieldID (class_ref, "endSelection", "I");
				JNIEnv.SetField (Handle, endSelection_jfieldId, value);
			}
		}

		[Register ("hasSelection")]
		public bool HasSelection {
			get {
				if (hasSelection_jfieldId == IntPtr.Zero)
					hasSelection_jfieldId = JNIEnv.GetFieldID (class_ref, "hasSelection", "Z");
				return JNIEnv.GetBooleanField (Handle, hasSelection_jfieldId);
			}
			set {
				if (hasSelection_jfieldId == IntPtr.Zero)
					hasSelection_jfieldId = JNIEnv.GetFieldID (class_ref, "hasSelection", "Z");
				JNIEnv.SetField (Handle, hasSelection_jfieldId, value);
			}
		}

		[Register ("hasStyle")]
		public bool HasStyle {
			get {
				if (hasStyle_jfieldId == IntPtr.Zero)
					hasStyle_jfieldId = JNIEnv.GetFieldID (class_ref, "hasStyle", "Z");
				return JNIEnv.GetBooleanField (Handle, hasStyle_jfieldId);
			}
			set {
				if (hasStyle_jfieldId == IntPtr.Zero)
					hasStyle_jfieldId = JNIEnv.GetFieldID (class_ref, "hasStyle", "Z");
				JNIEnv.SetField (Handle, hasStyle_jfieldId, value);
			}
		}

		[Register ("height")]
		public int Height {
			get {
				if (height_jfieldId == IntPtr.Zero)
					height_jfieldId = JNIEnv.GetFieldID (class_ref, "height", "I");
				return JNIEnv.GetIntField (Handle, height_jfieldId);
			}
			set {
				if (height_jfieldId == IntPtr.Zero)
					height_jfieldId = JNIEnv.GetFieldID (class_ref, "height", "I");
				JNIEnv.SetField (Handle, height_jfieldId, value);
			}
		}

		[Register ("isRootNode")]
		public bool IsRootNode {
			get {
				if (isRootNode_jfieldId == IntPtr.Zero)
					isRootNode_jfieldId = JNIEnv.GetFieldID (class_ref, "isRootNode", "Z");
				return JNIEnv.GetBooleanField (Handle, isRootNode_jfieldId);
			}
			set {
				if (isRootNode_jfieldId == IntPtr.Zero)
					isRootNode_jfieldId = JNIEnv.GetFieldID (class_ref, "isRootNode", "Z");
				JNIEnv.SetField (Handle, isRootNode_jfieldId, value);
			}
		}

		[Register ("italic")]
		public bool Italic {
			get {
				if (italic_jfieldId == IntPtr.Zero)
					italic_jfieldId = JNIEnv.GetFieldID (class_ref, "italic", "Z");
				return JNIEnv.GetBooleanField (Handle, italic_jfieldId);
			}
			set {
				if (italic_jfieldId == IntPtr.Zero)
					italic_jfieldId = JNIEnv.GetFieldID (class_ref, "italic", "Z");
				JNIEnv.SetField (Handle, italic_jfieldId, value);
			}
		}

		[Register ("lineThrough")]
		public bool LineThrough {
			get {
				if (lineThrough_jfieldId == IntPtr.Zero)
					lineThrough_jfieldId = JNIEnv.GetFieldID (class_ref, "lineThrough", "Z");
				return JNIEnv.GetBooleanField (Handle, lineThrough_jfieldId);
			}
			set {
				if (lineThrough_jfieldId == IntPtr.Zero)
					lineThrough_jfieldId = JNIEnv.GetFieldID (class_ref, "lineThrough", "Z");
				JNIEnv.SetField (Handle, lineThrough_jfieldId, value);
			}
		}

		[Register ("startSelection")]
		public int StartSelection {
			get {
				if (startSelection_jfieldId == IntPtr.Zero)
					startSelection_jfieldId = JNIEnv.GetFieldID (class_ref, "startSelection", "I");
				return JNIEnv.GetIntField (Handle, startSelection_jfieldId);
			}
			set {
				if (startSelection_jfieldId == IntPtr.Zero)
					startSelection_jfieldId = JNIEnv.GetFieldID (class_ref, "startSelection", "I");
				JNIEnv.SetField (Handle, startSelection_jfieldId, value);
			}
		}

		[Register ("text")]
		public string Text {
			get {
				if (text_jfieldId == IntPtr.Zero)
					text_jfieldId = JNIEnv.GetFieldID (class_ref, "text", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, text_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (text_jfieldId == IntPtr.Zero)
					text_jfieldId = JNIEnv.GetFieldID (class_ref, "text", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, text_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The only float field; its type code is "F", so the getter and setter use the float
		/// overloads.
		/// </summary>
		[Register ("textSize")]
		public float TextSize {
			get {
				if (textSize_jfieldId == IntPtr.Zero)
					textSize_jfieldId = JNIEnv.GetFieldID (class_ref, "textSize", "F");
				return JNIEnv.GetFloatField (Handle, textSize_jfieldId);
			}
			set {
				if (textSize_jfieldId == IntPtr.Zero)
					textSize_jfieldId = JNIEnv.GetFieldID (class_ref, "textSize", "F");
				JNIEnv.SetField (Handle, textSize_jfieldId, value);
			}
		}

		[Register ("underline")]
		public bool Underline {
			get {
				if (underline_jfieldId == IntPtr.Zero)
					underline_jfieldId = JNIEnv.GetFieldID (class_ref, "underline", "Z");
				return JNIEnv.GetBooleanField (Handle, underline_jfieldId);
			}
			set {
				if (underline_jfieldId == IntPtr.Zero)
					underline_jfieldId = JNIEnv.GetFieldID (class_ref, "underline", "Z");
				JNIEnv.SetField (Handle, underline_jfieldId, value);
			}
		}

		[Register ("width")]
		public int Width {
			get {
				if (width_jfieldId == IntPtr.Zero)
					width_jfieldId = JNIEnv.GetFieldID (class_ref, "width", "I");
				return JNIEnv.GetIntField (Handle, width_jfieldId);
			}
			set {
				if (width_jfieldId == IntPtr.Zero)
					width_jfieldId = JNIEnv.GetFieldID (class_ref, "width", "I");
				JNIEnv.SetField (Handle, width_jfieldId, value);
			}
		}

		[Register ("x")]
		public int X {
			get {
				if (x_jfieldId == IntPtr.Zero)
					x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "I");
				return JNIEnv.GetIntField (Handle, x_jfieldId);
			}
			set {
				if (x_jfieldId == IntPtr.Zero)
					x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "I");
				JNIEnv.SetField (Handle, x_jfieldId, value);
			}
		}

		[Register ("y")]
		public int Y {
			get {
				if (y_jfieldId == IntPtr.Zero)
					y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "I");
				return JNIEnv.GetIntField (Handle, y_jfieldId);
			}
			set {
				if (y_jfieldId == IntPtr.Zero)
					y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "I");
				JNIEnv.SetField (Handle, y_jfieldId, value);
			}
		}

		/// <summary>
		/// Every field and method lookup in this class goes through this property, so it must
		/// succeed before any ID can be cached.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/chromium/content_public/browser/AccessibilitySnapshotNode", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are what the method wrappers compare GetType() against
		/// to choose between virtual and nonvirtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (AccessibilitySnapshotNode); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected AccessibilitySnapshotNode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Starts with no handle so that the code below can create the Java object itself.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe AccessibilitySnapshotNode (string text, string className)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a Java object is already bound to this instance, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become local references that exist only while the constructor runs; the
			// finally block releases them whether or not creation succeeds.
			IntPtr native_text = JNIEnv.NewString (text);
			IntPtr native_className = JNIEnv.NewString (className);
			try {
				// The two arguments sit on the stack in constructor-signature order: text first,
				// then className.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_text);
				__args [1] = new JValue (native_className);
				// When a managed subclass is built, the Java object must be an instance of that
				// subclass's Java type so its overrides are reachable, so the runtime type is
				// passed instead of class_ref.
				if (GetType () != typeof (AccessibilitySnapshotNode)) {
					// StartCreateInstance allocates the Java object and FinishCreateInstance runs
					// its constructor; SetHandle runs between them so the managed object is
					// already bound before any Java constructor code can call back into it.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;)V", __args);
					return;
				}

				// The exact type uses the cached constructor ID on class_ref, which is resolved
				// here only once.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
				JNIEnv.DeleteLocalRef (native_className);
			}
		}

		/// <summary>
		/// Named in the third argument of AddChild's Register attribute; returns the cached
		/// delegate that lets Java invoke n_AddChild…, creating it on first request through
		/// JNINativeWrapper.CreateDelegate.
		/// </summary>
		static Delegate GetAddChild_Lorg_chromium_content_public_browser_AccessibilitySnapshotNode_Handler ()
		{
			if (cb_addChild_Lorg_chromium_content_public_browser_AccessibilitySnapshotNode_ == null)
				cb_addChild_Lorg_chromium_content_public_browser_AccessibilitySnapshotNode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddChild_Lorg_chromium_content_public_browser_AccessibilitySnapshotNode_);
			return cb_addChild_Lorg_chromium_content_public_browser_AccessibilitySnapshotNode_;
		}

		/// <summary>
		/// Entry point for Java calls: finds the managed objects for the receiver and the argument
		/// without taking ownership of either reference (DoNotTransfer), then makes a virtual
		/// managed call so a subclass override of AddChild runs.
		/// </summary>
		static void n_AddChild_Lorg_chromium_content_public_browser_AccessibilitySnapshotNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_node)
		{
			AccessibilitySnapshotNode __this = Java.Lang.Object.GetObject<AccessibilitySnapshotNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			AccessibilitySnapshotNode node = Java.Lang.Object.GetObject<AccessibilitySnapshotNode> (native_node, JniHandleOwnership.DoNotTransfer);
			__this.AddChild (node);
		}

		/// <summary>
		/// Passes the node to Java addChild; the argument is packed as an IJavaObject, so its Java
		/// handle is what Java receives.
		/// </summary>
		[Register ("addChild", "(Lorg/chromium/content_public/browser/AccessibilitySnapshotNode;)V", "GetAddChild_Lorg_chromium_content_public_browser_AccessibilitySnapshotNode_Handler")]
		public virtual unsafe void AddChild (AccessibilitySnapshotNode node)
		{
			if (id_addChild_Lorg_chromium_content_public_browser_AccessibilitySnapshotNode_ == IntPtr.Zero)
				id_addChild_Lorg_chromium_content_public_browser_AccessibilitySnapshotNode_ = JNIEnv.GetMethodID (class_ref, "addChild", "(Lorg/chromium/content_public/browser/AccessibilitySnapshotNode;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((IJavaObject) node);

			// For the exact type, a normal virtual call is made. For a subclass, for example an
			// override that calls base.AddChild, GetType() differs from ThresholdType, so the Java
			// base implementation is called nonvirtually. A virtual call would dispatch back into
			// the managed override and recurse. In that branch the method ID is looked up on every
			// call rather than cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_addChild_Lorg_chromium_content_public_browser_AccessibilitySnapshotNode_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addChild", "(Lorg/chromium/content_public/browser/AccessibilitySnapshotNode;)V"), __args);
		}

		/// <summary>
		/// Same role as the addChild handler factory: caches the delegate for
		/// n_SetLocationInfo_IIIIZ, whose parameter list mirrors the (IIIIZ)V signature after the
		/// JNI environment and receiver.
		/// </summary>
		static Delegate GetSetLocationInfo_IIIIZHandler ()
		{
			if (cb_setLocationInfo_IIIIZ == null)
				cb_setLocationInfo_IIIIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, bool>) n_SetLocationInfo_IIIIZ);
			return cb_setLocationInfo_IIIIZ;
		}

		/// <summary>
		/// Forwards a Java call to the possibly overridden managed SetLocationInfo, keeping the x,
		/// y, width, height, isRootNode order.
		/// </summary>
		static void n_SetLocationInfo_IIIIZ (IntPtr jnienv, IntPtr native__this, int x, int y, int width, int height, bool isRootNode)
		{
			AccessibilitySnapshotNode __this = Java.Lang.Object.GetObject<AccessibilitySnapshotNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLocationInfo (x, y, width, height, isRootNode);
		}

		/// <summary>
		/// The five values must be packed in the order of (IIIIZ)V, four ints then a boolean.
		/// Swapping two int arguments would still match the signature but pass the wrong values.
		/// </summary>
		[Register ("setLocationInfo", "(IIIIZ)V", "GetSetLocationInfo_IIIIZHandler")]
		public virtual unsafe void SetLocationInfo (int x, int y, int width, int height, bool isRootNode)
		{
			if (id_setLocationInfo_IIIIZ == IntPtr.Zero)
				id_setLocationInfo_IIIIZ = JNIEnv.GetMethodID (class_ref, "setLocationInfo", "(IIIIZ)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (x);
			__args [1] = new JValue (y);
			__args [2] = new JValue (width);
			__args [3] = new JValue (height);
			__args [4] = new JValue (isRootNode);

			// Same dispatch rule as AddChild: virtual for the exact type, nonvirtual to the Java
			// class for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setLocationInfo_IIIIZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocationInfo", "(IIIIZ)V"), __args);
		}

		/// <summary>
		/// Caches the delegate for n_SetSelection_II, created on the first request.
		/// </summary>
		static Delegate GetSetSelection_IIHandler ()
		{
			if (cb_setSelection_II == null)
				cb_setSelection_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetSelection_II);
			return cb_setSelection_II;
		}

		/// <summary>
		/// Forwards Java's start and end to the managed SetSelection, so overrides see the same two
		/// ints.
		/// </summary>
		static void n_SetSelection_II (IntPtr jnienv, IntPtr native__this, int start, int end)
		{
			AccessibilitySnapshotNode __this = Java.Lang.Object.GetObject<AccessibilitySnapshotNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSelection (start, end);
		}

		/// <summary>
		/// Passes start and end to Java setSelection as two ints in signature order; the wrapper
		/// performs no range check, so any values are forwarded unchanged.
		/// </summary>
		[Register ("setSelection", "(II)V", "GetSetSelection_IIHandler")]
		public virtual unsafe void SetSelection (int start, int end)
		{
			if (id_setSelection_II == IntPtr.Zero)
				id_setSelection_II = JNIEnv.GetMethodID (class_ref, "setSelection", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (start);
			__args [1] = new JValue (end);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setSelection_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSelection", "(II)V"), __args);
		}

		/// <summary>
		/// Caches the delegate for n_SetStyle_IIFZZZZ; its Action type has nine parameters:
		/// environment, receiver, then the seven style values.
		/// </summary>
		static Delegate GetSetStyle_IIFZZZZHandler ()
		{
			if (cb_setStyle_IIFZZZZ == null)
				cb_setStyle_IIFZZZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, float, bool, bool, bool, bool>) n_SetStyle_IIFZZZZ);
			return cb_setStyle_IIFZZZZ;
		}

		/// <summary>
		/// Forwards the seven style values from Java to the managed SetStyle in the same order.
		/// </summary>
		static void n_SetStyle_IIFZZZZ (IntPtr jnienv, IntPtr native__this, int color, int bgcolor, float textSize, bool bold, bool italic, bool underline, bool lineThrough)
		{
			AccessibilitySnapshotNode __this = Java.Lang.Object.GetObject<AccessibilitySnapshotNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetStyle (color, bgcolor, textSize, bold, italic, underline, lineThrough);
		}

		/// <summary>
		/// Sends two ints, a float and four booleans to Java setStyle; the order must match
		/// (IIFZZZZ)V exactly.
		/// </summary>
		[Register ("setStyle", "(IIFZZZZ)V", "GetSetStyle_IIFZZZZHandler")]
		public virtual unsafe void SetStyle (int color, int bgcolor, float textSize, bool bold, bool italic, bool underline, bool lineThrough)
		{
			if (id_setStyle_IIFZZZZ == IntPtr.Zero)
				id_setStyle_IIFZZZZ = JNIEnv.GetMethodID (class_ref, "setStyle", "(IIFZZZZ)V");
			// Stack storage holds the seven JNI values for this single call only, so nothing needs
			// releasing afterwards.
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (color);
			__args [1] = new JValue (bgcolor);
			__args [2] = new JValue (textSize);
			__args [3] = new JValue (bold);
			__args [4] = new JValue (italic);
			__args [5] = new JValue (underline);
			__args [6] = new JValue (lineThrough);

			// Same virtual or nonvirtual choice as the other method wrappers, based on whether
			// this instance is exactly AccessibilitySnapshotNode.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setStyle_IIFZZZZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStyle", "(IIFZZZZ)V"), __args);
		}
	}
}
