/*
 * Wraps two Java classes from the captioning package so managed code can create and call them over
 * JNI: CaptioningStyle, built from five Java Integer values and a Typeface and read back through
 * six getter properties, and EmptyCaptioningBridge, a parameterless object whose three listener
 * methods forward to Java. Each type resolves its Java class lazily through class_ref and caches
 * method IDs in static fields the first time they are needed. Managed-to-Java calls go through
 * Handle. Calls from Java back into managed code arrive at the static n_ methods. Each of those is
 * reached through a delegate that a Get...Handler method builds once and that is named in the
 * member's Register attribute.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Org.Chromium.Content.Browser.Accessibility.Captioning {
	/// <summary>
	/// Managed peer for the Java class named in the attribute. DoNotGenerateAcw means no Android
	/// callable wrapper is produced for this type, so the Java class itself must be present in the
	/// app at run time.
	/// </summary>
	[global::Android.Runtime.Register ("org/chromium/content/browser/accessibility/captioning/CaptioningStyle", DoNotGenerateAcw=true)]
	public class CaptioningStyle : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference shared by every member of CaptioningStyle. It stays zero
		/// until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass does the lookup only while java_class_handle is zero, stores the
				// result through the ref argument, and returns the stored value on later reads, so
				// constructors and getters all share one lookup.
				return JNIEnv.FindClass ("org/chromium/content/browser/accessibility/captioning/CaptioningStyle", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used as the target of nonvirtual calls when the managed instance is a
		/// subclass rather than CaptioningStyle itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each getter compares GetType() against this value to choose between a virtual and a
		/// nonvirtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CaptioningStyle); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one handed back by a getter or met in a
		/// callback. The transfer argument decides whether this wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected CaptioningStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, filled on the first construction of an exact CaptioningStyle and
		/// reused afterwards. The subclass path never reads it.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Landroid_graphics_Typeface_;
		[Register (".ctor", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Landroid/graphics/Typeface;)V", "")]
		public unsafe CaptioningStyle (global::Java.Lang.Integer backgroundColor, global::Java.Lang.Integer edgeColor, global::Java.Lang.Integer edgeType, global::Java.Lang.Integer foregroundColor, global::Java.Lang.Integer windowColor, global::Android.Graphics.Typeface typeface) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, for example when the object
			// is being activated from the Java side. The constructor then returns without creating
			// a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Six slots in the exact order of the JNI signature below. The stack memory is valid
			// only until the constructor returns, which is enough because every JNI call that
			// reads it completes before then.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (backgroundColor);
			__args [1] = new JValue (edgeColor);
			__args [2] = new JValue (edgeType);
			__args [3] = new JValue (foregroundColor);
			__args [4] = new JValue (windowColor);
			__args [5] = new JValue (typeface);
			// Subclass path. For a managed type derived from CaptioningStyle, the Java instance is
			// created from the runtime type's own Java class, found by type and signature, so the
			// Java object matches the managed subclass. The cached constructor ID is not used here
			// because it belongs to the base Java class.
			if (GetType () != typeof (CaptioningStyle)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Landroid/graphics/Typeface;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance only allocates the object. SetHandle attaches it to this
				// wrapper before FinishCreateInstance runs the Java constructor with the same
				// arguments, so any virtual call made by that constructor can already reach this
				// managed instance.
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Landroid/graphics/Typeface;)V", __args);
				return;
			}

			// Exact-type path: look up the constructor ID once and keep it for every later
			// construction.
			if (id_ctor_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Landroid_graphics_Typeface_ == IntPtr.Zero)
				id_ctor_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Landroid_graphics_Typeface_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Landroid/graphics/Typeface;)V");
			// TransferLocalRef hands the local reference returned by StartCreateInstance to this
			// wrapper, which takes responsibility for it from here on.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Landroid_graphics_Typeface_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Landroid_graphics_Typeface_, __args);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getBackgroundColor. It starts null and is built at
		/// most once by the handler method below.
		/// </summary>
		static Delegate cb_getBackgroundColor;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on BackgroundColor. It is used to
		/// obtain the native entry point when a managed subclass overrides the property and Java
		/// calls the getter.
		/// </summary>
		static Delegate GetGetBackgroundColorHandler ()
		{
			if (cb_getBackgroundColor == null)
				cb_getBackgroundColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBackgroundColor);
			return cb_getBackgroundColor;
		}

		/// <summary>
		/// Java calls this with its own reference to the object. DoNotTransfer leaves that
		/// reference owned by Java. Reading BackgroundColor is a virtual call, so a managed
		/// override runs, and the result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningStyle __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BackgroundColor);
		}
#pragma warning restore 0169

		static IntPtr id_getBackgroundColor;
		/// <summary>
		/// Read-only Java getter exposed as a property. The value is a boxed java.lang.Integer, not
		/// a C# int, so it can be null and must be checked before unboxing.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer BackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningStyle']/method[@name='getBackgroundColor' and count(parameter)=0]"
			[Register ("getBackgroundColor", "()Ljava/lang/Integer;", "GetGetBackgroundColorHandler")]
			get {
				// Method ID resolved against class_ref on first access and cached in the static
				// field above.
				if (id_getBackgroundColor == IntPtr.Zero)
					id_getBackgroundColor = JNIEnv.GetMethodID (class_ref, "getBackgroundColor", "()Ljava/lang/Integer;");
				// Worked case: for a subclass MyStyle overriding this property and calling
				// base.BackgroundColor, GetType() is MyStyle and ThresholdType is CaptioningStyle.
				// The else branch then makes a nonvirtual call on ThresholdClass, reaching the
				// Java implementation instead of dispatching back into the override. That branch
				// looks its method ID up on every call instead of caching it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getBackgroundColor), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBackgroundColor", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getEdgeColor. It starts null and is created once on the first
		/// request for it.
		/// </summary>
		static Delegate cb_getEdgeColor;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on EdgeColor. It returns the single cached
		/// delegate wrapping n_GetEdgeColor.
		/// </summary>
		static Delegate GetGetEdgeColorHandler ()
		{
			if (cb_getEdgeColor == null)
				cb_getEdgeColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEdgeColor);
			return cb_getEdgeColor;
		}

		/// <summary>
		/// Entry point when Java calls getEdgeColor on a managed peer. It resolves the peer without
		/// owning native__this, then returns the property value as a fresh local JNI reference.
		/// </summary>
		static IntPtr n_GetEdgeColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningStyle __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EdgeColor);
		}
#pragma warning restore 0169

		static IntPtr id_getEdgeColor;
		/// <summary>
		/// Edge color as a Java Integer. It follows the same virtual/nonvirtual split as
		/// BackgroundColor.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer EdgeColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningStyle']/method[@name='getEdgeColor' and count(parameter)=0]"
			[Register ("getEdgeColor", "()Ljava/lang/Integer;", "GetGetEdgeColorHandler")]
			get {
				// Cached getEdgeColor ID, resolved once against the Java class rather than the
				// runtime subclass.
				if (id_getEdgeColor == IntPtr.Zero)
					id_getEdgeColor = JNIEnv.GetMethodID (class_ref, "getEdgeColor", "()Ljava/lang/Integer;");
				// GetObject with TransferLocalRef takes ownership of the local reference the call
				// returns. A null Java result yields a null property value.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getEdgeColor), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEdgeColor", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getEdgeType. It is built lazily and kept for all later
		/// registration requests.
		/// </summary>
		static Delegate cb_getEdgeType;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on EdgeType. The null check guarantees
		/// only one delegate instance is handed out.
		/// </summary>
		static Delegate GetGetEdgeTypeHandler ()
		{
			if (cb_getEdgeType == null)
				cb_getEdgeType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEdgeType);
			return cb_getEdgeType;
		}

		/// <summary>
		/// Java-to-managed bridge for getEdgeType. It dispatches through the virtual EdgeType
		/// property so a subclass override supplies the value.
		/// </summary>
		static IntPtr n_GetEdgeType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningStyle __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EdgeType);
		}
#pragma warning restore 0169

		static IntPtr id_getEdgeType;
		/// <summary>
		/// Edge type as a boxed Java Integer. The set of meaningful values is defined by the Java
		/// side, not checked here.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer EdgeType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningStyle']/method[@name='getEdgeType' and count(parameter)=0]"
			[Register ("getEdgeType", "()Ljava/lang/Integer;", "GetGetEdgeTypeHandler")]
			get {
				// ID cached after the first lookup. Later reads of EdgeType skip the JNI method
				// search on the exact-type path.
				if (id_getEdgeType == IntPtr.Zero)
					id_getEdgeType = JNIEnv.GetMethodID (class_ref, "getEdgeType", "()Ljava/lang/Integer;");
				// Exact CaptioningStyle instances use an ordinary virtual Java call. Managed
				// subclasses use the nonvirtual call so base access cannot recurse into the
				// override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getEdgeType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEdgeType", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getForegroundColor, created on first request and reused.
		/// </summary>
		static Delegate cb_getForegroundColor;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on ForegroundColor. It lazily wraps
		/// n_GetForegroundColor.
		/// </summary>
		static Delegate GetGetForegroundColorHandler ()
		{
			if (cb_getForegroundColor == null)
				cb_getForegroundColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetForegroundColor);
			return cb_getForegroundColor;
		}

		/// <summary>
		/// Called from Java for getForegroundColor. The peer lookup does not take ownership, and
		/// the returned handle is a new local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetForegroundColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningStyle __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ForegroundColor);
		}
#pragma warning restore 0169

		static IntPtr id_getForegroundColor;
		/// <summary>
		/// Foreground color as a nullable Java Integer, read from the Java object on every access
		/// with no managed-side caching of the value.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer ForegroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningStyle']/method[@name='getForegroundColor' and count(parameter)=0]"
			[Register ("getForegroundColor", "()Ljava/lang/Integer;", "GetGetForegroundColorHandler")]
			get {
				// Only the method ID is cached; the color itself is fetched from Java each time.
				if (id_getForegroundColor == IntPtr.Zero)
					id_getForegroundColor = JNIEnv.GetMethodID (class_ref, "getForegroundColor", "()Ljava/lang/Integer;");
				// Same dispatch rule as the other getters: a virtual call for the exact type, a
				// nonvirtual call on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getForegroundColor), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getForegroundColor", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getTypeface, built once on demand.
		/// </summary>
		static Delegate cb_getTypeface;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on Typeface. It returns the cached delegate
		/// around n_GetTypeface.
		/// </summary>
		static Delegate GetGetTypefaceHandler ()
		{
			if (cb_getTypeface == null)
				cb_getTypeface = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTypeface);
			return cb_getTypeface;
		}

		/// <summary>
		/// Java-to-managed path for getTypeface. The Typeface wrapper returned by the property is
		/// converted to a local JNI reference for Java.
		/// </summary>
		static IntPtr n_GetTypeface (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningStyle __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Typeface);
		}
#pragma warning restore 0169

		static IntPtr id_getTypeface;
		/// <summary>
		/// The only getter whose result is not an Integer. It returns an Android Typeface wrapper,
		/// or null when the Java method returns null.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Typeface Typeface {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningStyle']/method[@name='getTypeface' and count(parameter)=0]"
			[Register ("getTypeface", "()Landroid/graphics/Typeface;", "GetGetTypefaceHandler")]
			get {
				// The JNI signature here ends in the Typeface class, unlike the Integer getters,
				// so this ID is looked up with its own descriptor.
				if (id_getTypeface == IntPtr.Zero)
					id_getTypeface = JNIEnv.GetMethodID (class_ref, "getTypeface", "()Landroid/graphics/Typeface;");
				// The returned local reference is wrapped as Android.Graphics.Typeface, and the
				// wrapper takes ownership of it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Android.Graphics.Typeface> (JNIEnv.CallObjectMethod  (Handle, id_getTypeface), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Android.Graphics.Typeface> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTypeface", "()Landroid/graphics/Typeface;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getWindowColor, created lazily and cached for reuse.
		/// </summary>
		static Delegate cb_getWindowColor;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on WindowColor. It wraps n_GetWindowColor once.
		/// </summary>
		static Delegate GetGetWindowColorHandler ()
		{
			if (cb_getWindowColor == null)
				cb_getWindowColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWindowColor);
			return cb_getWindowColor;
		}

		/// <summary>
		/// Java entry for getWindowColor. It reads the virtual property and returns a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetWindowColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningStyle __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.CaptioningStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WindowColor);
		}
#pragma warning restore 0169

		static IntPtr id_getWindowColor;
		/// <summary>
		/// Window color as a nullable Java Integer, fetched from the Java object on each read.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer WindowColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.accessibility.captioning']/class[@name='CaptioningStyle']/method[@name='getWindowColor' and count(parameter)=0]"
			[Register ("getWindowColor", "()Ljava/lang/Integer;", "GetGetWindowColorHandler")]
			get {
				// Cached ID for getWindowColor, shared by every exact-type read after the first.
				if (id_getWindowColor == IntPtr.Zero)
					id_getWindowColor = JNIEnv.GetMethodID (class_ref, "getWindowColor", "()Ljava/lang/Integer;");
				// The nonvirtual branch lets a subclass override reach the Java getter through
				// base without looping back into itself.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getWindowColor), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWindowColor", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
	
	/// <summary>
	/// Managed peer for a Java bridge class. Besides Java.Lang.Object it implements
	/// ISystemCaptioningBridge, whose three listener methods it forwards to the Java object. No
	/// Android callable wrapper is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("org/chromium/content/browser/accessibility/captioning/EmptyCaptioningBridge", DoNotGenerateAcw=true)]
	public class EmptyCaptioningBridge : global::Java.Lang.Object, global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridge {
		/// <summary>
		/// JNI class reference for EmptyCaptioningBridge. It is separate from the CaptioningStyle
		/// cache and stays zero until first use.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Looks up the class on first access and returns the stored reference afterwards.
				return JNIEnv.FindClass ("org/chromium/content/browser/accessibility/captioning/EmptyCaptioningBridge", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class targeted by the nonvirtual listener calls when the instance is a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each listener method to select virtual or nonvirtual
		/// dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (EmptyCaptioningBridge); }
		}

		/// <summary>
		/// Wraps an existing Java bridge object, with ownership of javaReference governed by
		/// transfer.
		/// </summary>
		protected EmptyCaptioningBridge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the no-argument Java constructor, used only when the exact type is
		/// constructed.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public EmptyCaptioningBridge () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing peer means construction already happened elsewhere, so no new Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Managed subclasses get a Java object of their own Java peer class, created with the
			// empty-argument signature and without the cached ID.
			if (GetType () != typeof (EmptyCaptioningBridge)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor only after SetHandle has attached the new object, so
				// Java code reached during construction can find this wrapper.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is looked up once and reused for every later exact-type
			// construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The wrapper takes ownership of the local reference from StartCreateInstance.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate used when Java calls addListener on a managed peer. It is created once by the
		/// handler below.
		/// </summary>
		static Delegate cb_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AddListener. It wraps n_AddListener... in an Action
		/// taking the environment, the target object and the listener reference.
		/// </summary>
		static Delegate GetAddListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_Handler ()
		{
			if (cb_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ == null)
				cb_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_);
			return cb_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
		}

		/// <summary>
		/// Entry from Java for addListener. Both the target and the listener are resolved without
		/// taking ownership, and the call then goes through the virtual AddListener so a subclass
		/// override handles it.
		/// </summary>
		static void n_AddListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.EmptyCaptioningBridge __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.EmptyCaptioningBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener is resolved as the managed interface type from the raw Java reference.
			// This overload takes no jnienv argument.
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener listener = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached addListener method ID, resolved against class_ref on first call.
		/// </summary>
		static IntPtr id_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
		[Register ("addListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V", "GetAddListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_Handler")]
		public virtual unsafe void AddListener (global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener listener) {
			if (id_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ == IntPtr.Zero)
				id_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V");
			// A single argument slot carrying the listener's Java handle. It is valid only for the
			// duration of this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			// The exact type uses a virtual Java call. Subclasses call the Java method
			// nonvirtually on ThresholdClass, looking up its ID on each call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for removeListener, built once on demand.
		/// </summary>
		static Delegate cb_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on RemoveListener. It returns the shared
		/// delegate instance.
		/// </summary>
		static Delegate GetRemoveListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_Handler ()
		{
			if (cb_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ == null)
				cb_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_);
			return cb_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
		}

		/// <summary>
		/// Java-to-managed path for removeListener. It resolves the peer and listener without
		/// owning either reference, then calls the virtual method.
		/// </summary>
		static void n_RemoveListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.EmptyCaptioningBridge __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.EmptyCaptioningBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener listener = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached removeListener ID. Its signature matches addListener except for the method name.
		/// </summary>
		static IntPtr id_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
		[Register ("removeListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V", "GetRemoveListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_Handler")]
		public virtual unsafe void RemoveListener (global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener listener) {
			if (id_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ == IntPtr.Zero)
				id_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V");
			// The listener's handle is passed as the only JNI argument, in a stack buffer that
			// lives only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			// The same dispatch split as AddListener: a virtual call for the exact type, a
			// nonvirtual call for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for syncToListener, built lazily and reused.
		/// </summary>
		static Delegate cb_syncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on SyncToListener. It wraps the static n_
		/// entry once.
		/// </summary>
		static Delegate GetSyncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_Handler ()
		{
			if (cb_syncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ == null)
				cb_syncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SyncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_);
			return cb_syncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
		}

		/// <summary>
		/// Entry from Java for syncToListener. It forwards to the virtual managed method after
		/// resolving both references without ownership.
		/// </summary>
		static void n_SyncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.EmptyCaptioningBridge __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.EmptyCaptioningBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener listener = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SyncToListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached syncToListener method ID, filled on first managed call.
		/// </summary>
		static IntPtr id_syncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_;
		[Register ("syncToListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V", "GetSyncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_Handler")]
		public virtual unsafe void SyncToListener (global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener listener) {
			if (id_syncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ == IntPtr.Zero)
				id_syncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_ = JNIEnv.GetMethodID (class_ref, "syncToListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V");
			// One JValue holding the listener handle, matching the single-parameter JNI signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			// Virtual Java dispatch for the exact type. A subclass goes nonvirtually through
			// ThresholdClass so base calls reach the Java method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_syncToListener_Lorg_chromium_content_browser_accessibility_captioning_SystemCaptioningBridge_SystemCaptioningBridgeListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "syncToListener", "(Lorg/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge$SystemCaptioningBridgeListener;)V"), __args);
		}

		/// <summary>
		/// Returns a new listener implementor object, passing this bridge instance to its
		/// constructor.
		/// </summary>
		private global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListenerImplementor __CreateISystemCaptioningBridgeSystemCaptioningBridgeListenerImplementor ()
		{
			return new global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListenerImplementor (this);
		}
	}
}
