/*
 * Exposes the Java class org.chromium.content.browser.ContentViewClient to C# and lets C#
 * subclasses override its callbacks. Calls from C# use JNI method IDs that are looked up on first
 * use. If the instance's runtime type is exactly ContentViewClient, the call is a virtual JNI
 * call. If it is a subclass, the call is nonvirtual against ThresholdClass, so the Java base body
 * runs instead of re-entering the C# override. Calls from Java reach each overridable member
 * through a static n_ callback, whose delegate the matching Get…Handler method creates and caches.
 * All class and method IDs sit in static fields shared by every instance.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Org.Chromium.Content.Browser
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewClient']"
	[global::Android.Runtime.Register ("org/chromium/content/browser/ContentViewClient", DoNotGenerateAcw=true)]
	public class ContentViewClient : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it. It is passed by ref so the
		/// first lookup fills it and later lookups reuse it.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class through java_class_handle, so the name lookup happens only while
		/// that field is still zero. Every method-ID lookup in this class depends on this value.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/browser/ContentViewClient", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose method bodies count as this type's own. Nonvirtual calls are made
		/// against this class when the C# instance is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member. An exact match means no C# override can exist,
		/// so a plain virtual JNI call is safe. Any other type takes the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ContentViewClient); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer value decides
		/// whether this wrapper takes over and releases the incoming JNI reference.
		/// </summary>
		protected ContentViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the no-argument Java constructor. It is only used when the exact
		/// ContentViewClient type is being built.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewClient']/constructor[@name='ContentViewClient' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public ContentViewClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and is attached to this C#
			// object, so creating a second Java instance here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass, the Java instance is built from the subclass's own Java peer
			// class. That lets Java calls on it route back into the C# overrides. The class and
			// constructor are found from the type, so the cached id_ctor is not used here.
			if (GetType () != typeof (ContentViewClient)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same "()V" signature that was used to start it.
				// The local reference was already handed to SetHandle, which took ownership
				// through TransferLocalRef.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Looked up only once. Every later construction of the base type reuses the same
			// static ID.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Allocates the Java object and stores its handle before the constructor body runs.
			// FinishCreateInstance below then invokes the constructor itself on that handle.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached delegate that Java calls when a C# subclass overrides ContentVideoViewEmbedder.
		/// It is built only once, by the handler method below.
		/// </summary>
		static Delegate cb_getContentVideoViewEmbedder;
		#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the property's Register attribute. The runtime calls it to get
		/// the delegate it binds to the Java method getContentVideoViewEmbedder. Later calls return
		/// the same cached delegate.
		/// </summary>
		static Delegate GetGetContentVideoViewEmbedderHandler ()
		{
			if (cb_getContentVideoViewEmbedder == null)
				cb_getContentVideoViewEmbedder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContentVideoViewEmbedder);
			return cb_getContentVideoViewEmbedder;
		}

		/// <summary>
		/// Entry point from Java. It maps the Java object back to its C# peer, reads the possibly
		/// overridden property, and converts the result into a JNI reference for Java.
		/// </summary>
		static IntPtr n_GetContentVideoViewEmbedder (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference to the Java object belongs to the JNI
			// caller. The peer must not delete it.
			Org.Chromium.Content.Browser.ContentViewClient __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the returned C# object into a local JNI handle, which Java receives as the
			// method's object return value.
			return JNIEnv.ToLocalJniHandle (__this.ContentVideoViewEmbedder);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual call path. It is fetched the first time the getter runs on any
		/// instance.
		/// </summary>
		static IntPtr id_getContentVideoViewEmbedder;
		/// <summary>
		/// On the base type this returns whatever the Java getContentVideoViewEmbedder returns,
		/// wrapped as an IContentVideoViewEmbedder. Subclasses may override it, and Java will then
		/// receive their value through n_GetContentVideoViewEmbedder.
		/// </summary>
		public virtual global::Org.Chromium.Content.Browser.IContentVideoViewEmbedder ContentVideoViewEmbedder {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewClient']/method[@name='getContentVideoViewEmbedder' and count(parameter)=0]"
			[Register ("getContentVideoViewEmbedder", "()Lorg/chromium/content/browser/ContentVideoViewEmbedder;", "GetGetContentVideoViewEmbedderHandler")]
			get {
				// The class_ref lookup here only serves the exact-type path. The subclass path
				// looks up its own ID against ThresholdClass.
				if (id_getContentVideoViewEmbedder == IntPtr.Zero)
					id_getContentVideoViewEmbedder = JNIEnv.GetMethodID (class_ref, "getContentVideoViewEmbedder", "()Lorg/chromium/content/browser/ContentVideoViewEmbedder;");
				// Without the nonvirtual branch, calling base.ContentVideoViewEmbedder from an
				// override would dispatch back to the Java override, which calls the C# override
				// again. That would recurse without end. TransferLocalRef lets GetObject release
				// the returned local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IContentVideoViewEmbedder> (JNIEnv.CallObjectMethod (Handle, id_getContentVideoViewEmbedder), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IContentVideoViewEmbedder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContentVideoViewEmbedder", "()Lorg/chromium/content/browser/ContentVideoViewEmbedder;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getDesiredHeightMeasureSpec on a subclass that
		/// overrides DesiredHeightMeasureSpec.
		/// </summary>
		static Delegate cb_getDesiredHeightMeasureSpec;
		#pragma warning disable 0169
		static Delegate GetGetDesiredHeightMeasureSpecHandler ()
		{
			if (cb_getDesiredHeightMeasureSpec == null)
				cb_getDesiredHeightMeasureSpec = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDesiredHeightMeasureSpec);
			return cb_getDesiredHeightMeasureSpec;
		}

		/// <summary>
		/// The int passes straight back to Java with no conversion, so nothing here needs
		/// allocating or releasing.
		/// </summary>
		static int n_GetDesiredHeightMeasureSpec (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content.Browser.ContentViewClient __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DesiredHeightMeasureSpec;
		}
#pragma warning restore 0169

		static IntPtr id_getDesiredHeightMeasureSpec;
		/// <summary>
		/// A plain int read from Java through a virtual or nonvirtual JNI call, chosen by the
		/// runtime type as elsewhere in this class. The result is returned exactly as Java produced
		/// it.
		/// </summary>
		public virtual unsafe int DesiredHeightMeasureSpec {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewClient']/method[@name='getDesiredHeightMeasureSpec' and count(parameter)=0]"
			[Register ("getDesiredHeightMeasureSpec", "()I", "GetGetDesiredHeightMeasureSpecHandler")]
			get {
				if (id_getDesiredHeightMeasureSpec == IntPtr.Zero)
					id_getDesiredHeightMeasureSpec = JNIEnv.GetMethodID (class_ref, "getDesiredHeightMeasureSpec", "()I");
				// The ID is fetched lazily above, and the nonvirtual branch resolves its own ID
				// from ThresholdClass at each call instead of using that cached field.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getDesiredHeightMeasureSpec);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDesiredHeightMeasureSpec", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for getDesiredWidthMeasureSpec. It follows the same pattern as the height
		/// member, with its own separate static field.
		/// </summary>
		static Delegate cb_getDesiredWidthMeasureSpec;
		#pragma warning disable 0169
		static Delegate GetGetDesiredWidthMeasureSpecHandler ()
		{
			if (cb_getDesiredWidthMeasureSpec == null)
				cb_getDesiredWidthMeasureSpec = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDesiredWidthMeasureSpec);
			return cb_getDesiredWidthMeasureSpec;
		}

		/// <summary>
		/// Calls the C# DesiredWidthMeasureSpec, so an override's value is what Java sees.
		/// </summary>
		static int n_GetDesiredWidthMeasureSpec (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content.Browser.ContentViewClient __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DesiredWidthMeasureSpec;
		}
#pragma warning restore 0169

		static IntPtr id_getDesiredWidthMeasureSpec;
		/// <summary>
		/// Same int path as DesiredHeightMeasureSpec, but with a separate static method ID. The two
		/// can't share one because they are distinct Java methods.
		/// </summary>
		public virtual unsafe int DesiredWidthMeasureSpec {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewClient']/method[@name='getDesiredWidthMeasureSpec' and count(parameter)=0]"
			[Register ("getDesiredWidthMeasureSpec", "()I", "GetGetDesiredWidthMeasureSpecHandler")]
			get {
				if (id_getDesiredWidthMeasureSpec == IntPtr.Zero)
					id_getDesiredWidthMeasureSpec = JNIEnv.GetMethodID (class_ref, "getDesiredWidthMeasureSpec", "()I");
				// Exact type: virtual call through the cached ID. Subclass: the Java base
				// implementation through ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getDesiredWidthMeasureSpec);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDesiredWidthMeasureSpec", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getProductVersion when a C# subclass overrides
		/// ProductVersion.
		/// </summary>
		static Delegate cb_getProductVersion;
		#pragma warning disable 0169
		static Delegate GetGetProductVersionHandler ()
		{
			if (cb_getProductVersion == null)
				cb_getProductVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProductVersion);
			return cb_getProductVersion;
		}

		/// <summary>
		/// Strings cross JNI as references, so the C# string is copied into a new Java string
		/// before it is returned.
		/// </summary>
		static IntPtr n_GetProductVersion (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content.Browser.ContentViewClient __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a fresh local reference. It is handed back to the JNI caller as
			// the return value and is not deleted here.
			return JNIEnv.NewString (__this.ProductVersion);
		}
#pragma warning restore 0169

		static IntPtr id_getProductVersion;
		/// <summary>
		/// Returns the Java string produced by getProductVersion, converted to a C# string.
		/// </summary>
		public virtual unsafe string ProductVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewClient']/method[@name='getProductVersion' and count(parameter)=0]"
			[Register ("getProductVersion", "()Ljava/lang/String;", "GetGetProductVersionHandler")]
			get {
				if (id_getProductVersion == IntPtr.Zero)
					id_getProductVersion = JNIEnv.GetMethodID (class_ref, "getProductVersion", "()Ljava/lang/String;");
				// GetString with TransferLocalRef takes over the local reference returned by
				// CallObjectMethod and releases it after copying the characters.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProductVersion), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProductVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getSystemWindowInsetBottom on an overriding subclass.
		/// It has one field per member, so no two callbacks share a delegate.
		/// </summary>
		static Delegate cb_getSystemWindowInsetBottom;
		#pragma warning disable 0169
		static Delegate GetGetSystemWindowInsetBottomHandler ()
		{
			if (cb_getSystemWindowInsetBottom == null)
				cb_getSystemWindowInsetBottom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSystemWindowInsetBottom);
			return cb_getSystemWindowInsetBottom;
		}

		/// <summary>
		/// Returns the C# SystemWindowInsetBottom value to Java unchanged.
		/// </summary>
		static int n_GetSystemWindowInsetBottom (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content.Browser.ContentViewClient __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SystemWindowInsetBottom;
		}
#pragma warning restore 0169

		static IntPtr id_getSystemWindowInsetBottom;
		/// <summary>
		/// The four SystemWindowInset properties share one shape: an int getter with its own cached
		/// ID and its own callback. They differ only in the Java method they name.
		/// </summary>
		public virtual unsafe int SystemWindowInsetBottom {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewClient']/method[@name='getSystemWindowInsetBottom' and count(parameter)=0]"
			[Register ("getSystemWindowInsetBottom", "()I", "GetGetSystemWindowInsetBottomHandler")]
			get {
				if (id_getSystemWindowInsetBottom == IntPtr.Zero)
					id_getSystemWindowInsetBottom = JNIEnv.GetMethodID (class_ref, "getSystemWindowInsetBottom", "()I");
				// Subclasses fall through to the nonvirtual call, so base.SystemWindowInsetBottom
				// inside an override reaches the Java body and does not loop.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getSystemWindowInsetBottom);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSystemWindowInsetBottom", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for getSystemWindowInsetLeft. It is filled by the handler below on first
		/// request.
		/// </summary>
		static Delegate cb_getSystemWindowInsetLeft;
		#pragma warning disable 0169
		static Delegate GetGetSystemWindowInsetLeftHandler ()
		{
			if (cb_getSystemWindowInsetLeft == null)
				cb_getSystemWindowInsetLeft = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSystemWindowInsetLeft);
			return cb_getSystemWindowInsetLeft;
		}

		static int n_GetSystemWindowInsetLeft (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content.Browser.ContentViewClient __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SystemWindowInsetLeft;
		}
#pragma warning restore 0169

		static IntPtr id_getSystemWindowInsetLeft;
		/// <summary>
		/// Reads the left inset from Java through the same virtual-or-nonvirtual choice as the
		/// other inset properties.
		/// </summary>
		public virtual unsafe int SystemWindowInsetLeft {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewClient']/method[@name='getSystemWindowInsetLeft' and count(parameter)=0]"
			[Register ("getSystemWindowInsetLeft", "()I", "GetGetSystemWindowInsetLeftHandler")]
			get {
				if (id_getSystemWindowInsetLeft == IntPtr.Zero)
					id_getSystemWindowInsetLeft = JNIEnv.GetMethodID (class_ref, "getSystemWindowInsetLeft", "()I");
				// Uses the ID cached above only when the runtime type is exactly
				// ContentViewClient.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getSystemWindowInsetLeft);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSystemWindowInsetLeft", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for getSystemWindowInsetRight, filled on first request.
		/// </summary>
		static Delegate cb_getSystemWindowInsetRight;
		#pragma warning disable 0169
		static Delegate GetGetSystemWindowInsetRightHandler ()
		{
			if (cb_getSystemWindowInsetRight == null)
				cb_getSystemWindowInsetRight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSystemWindowInsetRight);
			return cb_getSystemWindowInsetRight;
		}

		static int n_GetSystemWindowInsetRight (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content.Browser.ContentViewClient __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SystemWindowInsetRight;
		}
#pragma warning restore 0169

		static IntPtr id_getSystemWindowInsetRight;
		/// <summary>
		/// Reads the right inset from Java. Overriding it changes what Java sees through
		/// n_GetSystemWindowInsetRight.
		/// </summary>
		public virtual unsafe int SystemWindowInsetRight {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewClient']/method[@name='getSystemWindowInsetRight' and count(parameter)=0]"
			[Register ("getSystemWindowInsetRight", "()I", "GetGetSystemWindowInsetRightHandler")]
			get {
				if (id_getSystemWindowInsetRight == IntPtr.Zero)
					id_getSystemWindowInsetRight = JNIEnv.GetMethodID (class_ref, "getSystemWindowInsetRight", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getSystemWindowInsetRight);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSystemWindowInsetRight", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for getSystemWindowInsetTop, filled on first request.
		/// </summary>
		static Delegate cb_getSystemWindowInsetTop;
		#pragma warning disable 0169
		static Delegate GetGetSystemWindowInsetTopHandler ()
		{
			if (cb_getSystemWindowInsetTop == null)
				cb_getSystemWindowInsetTop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSystemWindowInsetTop);
			return cb_getSystemWindowInsetTop;
		}

		static int n_GetSystemWindowInsetTop (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content.Browser.ContentViewClient __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SystemWindowInsetTop;
		}
#pragma warning restore 0169

		static IntPtr id_getSystemWindowInsetTop;
		/// <summary>
		/// Reads the top inset from Java. It is the last of the four inset getters, all of which
		/// follow the same pattern.
		/// </summary>
		public virtual unsafe int SystemWindowInsetTop {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewClient']/method[@name='getSystemWindowInsetTop' and count(parameter)=0]"
			[Register ("getSystemWindowInsetTop", "()I", "GetGetSystemWindowInsetTopHandler")]
			get {
				if (id_getSystemWindowInsetTop == IntPtr.Zero)
					id_getSystemWindowInsetTop = JNIEnv.GetMethodID (class_ref, "getSystemWindowInsetTop", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getSystemWindowInsetTop);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSystemWindowInsetTop", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for doesPerformProcessText. This member is bound as a method rather than
		/// a property, but the callback plumbing is the same.
		/// </summary>
		static Delegate cb_doesPerformProcessText;
		#pragma warning disable 0169
		static Delegate GetDoesPerformProcessTextHandler ()
		{
			if (cb_doesPerformProcessText == null)
				cb_doesPerformProcessText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DoesPerformProcessText);
			return cb_doesPerformProcessText;
		}

		/// <summary>
		/// The bool result of the C# method goes back to Java as its boolean return value.
		/// </summary>
		static bool n_DoesPerformProcessText (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content.Browser.ContentViewClient __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DoesPerformProcessText ();
		}
#pragma warning restore 0169

		static IntPtr id_doesPerformProcessText;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewClient']/method[@name='doesPerformProcessText' and count(parameter)=0]"
		[Register ("doesPerformProcessText", "()Z", "GetDoesPerformProcessTextHandler")]
		public virtual unsafe bool DoesPerformProcessText ()
		{
			if (id_doesPerformProcessText == IntPtr.Zero)
				id_doesPerformProcessText = JNIEnv.GetMethodID (class_ref, "doesPerformProcessText", "()Z");
			// The boolean result comes straight from the JNI call. No references are created, so
			// there is nothing to release.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_doesPerformProcessText);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doesPerformProcessText", "()Z"));
		}

		/// <summary>
		/// Delegate cache for doesPerformWebSearch, paired with n_DoesPerformWebSearch below.
		/// </summary>
		static Delegate cb_doesPerformWebSearch;
		#pragma warning disable 0169
		static Delegate GetDoesPerformWebSearchHandler ()
		{
			if (cb_doesPerformWebSearch == null)
				cb_doesPerformWebSearch = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DoesPerformWebSearch);
			return cb_doesPerformWebSearch;
		}

		static bool n_DoesPerformWebSearch (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content.Browser.ContentViewClient __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DoesPerformWebSearch ();
		}
#pragma warning restore 0169

		static IntPtr id_doesPerformWebSearch;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewClient']/method[@name='doesPerformWebSearch' and count(parameter)=0]"
		[Register ("doesPerformWebSearch", "()Z", "GetDoesPerformWebSearchHandler")]
		public virtual unsafe bool DoesPerformWebSearch ()
		{
			if (id_doesPerformWebSearch == IntPtr.Zero)
				id_doesPerformWebSearch = JNIEnv.GetMethodID (class_ref, "doesPerformWebSearch", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_doesPerformWebSearch);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doesPerformWebSearch", "()Z"));
		}

		/// <summary>
		/// Delegate cache for isSelectActionModeAllowed. The _I suffix marks its single int
		/// parameter and keeps the name apart from any other overload.
		/// </summary>
		static Delegate cb_isSelectActionModeAllowed_I;
		#pragma warning disable 0169
		static Delegate GetIsSelectActionModeAllowed_IHandler ()
		{
			if (cb_isSelectActionModeAllowed_I == null)
				cb_isSelectActionModeAllowed_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsSelectActionModeAllowed_I);
			return cb_isSelectActionModeAllowed_I;
		}

		/// <summary>
		/// The int argument arrives already unboxed from Java and is passed to the C# override
		/// unchanged.
		/// </summary>
		static bool n_IsSelectActionModeAllowed_I (IntPtr jnienv, IntPtr native__this, int actionModeItem)
		{
			Org.Chromium.Content.Browser.ContentViewClient __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSelectActionModeAllowed (actionModeItem);
		}
#pragma warning restore 0169

		static IntPtr id_isSelectActionModeAllowed_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewClient']/method[@name='isSelectActionModeAllowed' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isSelectActionModeAllowed", "(I)Z", "GetIsSelectActionModeAllowed_IHandler")]
		public virtual unsafe bool IsSelectActionModeAllowed (int actionModeItem)
		{
			if (id_isSelectActionModeAllowed_I == IntPtr.Zero)
				id_isSelectActionModeAllowed_I = JNIEnv.GetMethodID (class_ref, "isSelectActionModeAllowed", "(I)Z");
			// The JNI argument array is allocated on the stack, so it needs no freeing and is
			// valid only until the method returns. This is why the method is unsafe.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (actionModeItem);
			// The same argument array serves both branches. Only the target method ID and the
			// dispatch kind differ.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_isSelectActionModeAllowed_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSelectActionModeAllowed", "(I)Z"), __args);
		}

		/// <summary>
		/// Delegate cache for onBackgroundColorChanged. It uses Action because the Java method
		/// returns void.
		/// </summary>
		static Delegate cb_onBackgroundColorChanged_I;
		#pragma warning disable 0169
		static Delegate GetOnBackgroundColorChanged_IHandler ()
		{
			if (cb_onBackgroundColorChanged_I == null)
				cb_onBackgroundColorChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnBackgroundColorChanged_I);
			return cb_onBackgroundColorChanged_I;
		}

		/// <summary>
		/// Void callback. It forwards the color int to the C# override and returns nothing to Java.
		/// </summary>
		static void n_OnBackgroundColorChanged_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			Org.Chromium.Content.Browser.ContentViewClient __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBackgroundColorChanged (color);
		}
#pragma warning restore 0169

		static IntPtr id_onBackgroundColorChanged_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewClient']/method[@name='onBackgroundColorChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onBackgroundColorChanged", "(I)V", "GetOnBackgroundColorChanged_IHandler")]
		public virtual unsafe void OnBackgroundColorChanged (int color)
		{
			if (id_onBackgroundColorChanged_I == IntPtr.Zero)
				id_onBackgroundColorChanged_I = JNIEnv.GetMethodID (class_ref, "onBackgroundColorChanged", "(I)V");
			// One JValue slot, matching the single int in the "(I)V" signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onBackgroundColorChanged_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBackgroundColorChanged", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the parameterless onContextualActionBarHidden callback.
		/// </summary>
		static Delegate cb_onContextualActionBarHidden;
		#pragma warning disable 0169
		static Delegate GetOnContextualActionBarHiddenHandler ()
		{
			if (cb_onContextualActionBarHidden == null)
				cb_onContextualActionBarHidden = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnContextualActionBarHidden);
			return cb_onContextualActionBarHidden;
		}

		static void n_OnContextualActionBarHidden (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content.Browser.ContentViewClient __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnContextualActionBarHidden ();
		}
#pragma warning restore 0169

		static IntPtr id_onContextualActionBarHidden;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewClient']/method[@name='onContextualActionBarHidden' and count(parameter)=0]"
		[Register ("onContextualActionBarHidden", "()V", "GetOnContextualActionBarHiddenHandler")]
		public virtual unsafe void OnContextualActionBarHidden ()
		{
			if (id_onContextualActionBarHidden == IntPtr.Zero)
				id_onContextualActionBarHidden = JNIEnv.GetMethodID (class_ref, "onContextualActionBarHidden", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onContextualActionBarHidden);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onContextualActionBarHidden", "()V"));
		}

		/// <summary>
		/// Delegate cache for onContextualActionBarShown, the counterpart of the hidden
		/// notification above.
		/// </summary>
		static Delegate cb_onContextualActionBarShown;
		#pragma warning disable 0169
		static Delegate GetOnContextualActionBarShownHandler ()
		{
			if (cb_onContextualActionBarShown == null)
				cb_onContextualActionBarShown = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnContextualActionBarShown);
			return cb_onContextualActionBarShown;
		}

		static void n_OnContextualActionBarShown (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content.Browser.ContentViewClient __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnContextualActionBarShown ();
		}
#pragma warning restore 0169

		static IntPtr id_onContextualActionBarShown;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewClient']/method[@name='onContextualActionBarShown' and count(parameter)=0]"
		[Register ("onContextualActionBarShown", "()V", "GetOnContextualActionBarShownHandler")]
		public virtual unsafe void OnContextualActionBarShown ()
		{
			if (id_onContextualActionBarShown == IntPtr.Zero)
				id_onContextualActionBarShown = JNIEnv.GetMethodID (class_ref, "onContextualActionBarShown", "()V");
			// Exact type: virtual call. Subclass: Java base body through ThresholdClass. This
			// avoids re-entering an override that calls base.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onContextualActionBarShown);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onContextualActionBarShown", "()V"));
		}

		/// <summary>
		/// Delegate cache for onFocusedNodeEditabilityChanged. The _Z suffix marks its boolean
		/// parameter.
		/// </summary>
		static Delegate cb_onFocusedNodeEditabilityChanged_Z;
		#pragma warning disable 0169
		static Delegate GetOnFocusedNodeEditabilityChanged_ZHandler ()
		{
			if (cb_onFocusedNodeEditabilityChanged_Z == null)
				cb_onFocusedNodeEditabilityChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnFocusedNodeEditabilityChanged_Z);
			return cb_onFocusedNodeEditabilityChanged_Z;
		}

		/// <summary>
		/// The boolean from Java is handed to the override as a C# bool.
		/// </summary>
		static void n_OnFocusedNodeEditabilityChanged_Z (IntPtr jnienv, IntPtr native__this, bool editable)
		{
			Org.Chromium.Content.Browser.ContentViewClient __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFocusedNodeEditabilityChanged (editable);
		}
#pragma warning restore 0169

		static IntPtr id_onFocusedNodeEditabilityChanged_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewClient']/method[@name='onFocusedNodeEditabilityChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onFocusedNodeEditabilityChanged", "(Z)V", "GetOnFocusedNodeEditabilityChanged_ZHandler")]
		public virtual unsafe void OnFocusedNodeEditabilityChanged (bool editable)
		{
			if (id_onFocusedNodeEditabilityChanged_Z == IntPtr.Zero)
				id_onFocusedNodeEditabilityChanged_Z = JNIEnv.GetMethodID (class_ref, "onFocusedNodeEditabilityChanged", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// JValue has a bool constructor, so the argument matches the Z in the "(Z)V"
			// signature.
			__args [0] = new JValue (editable);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onFocusedNodeEditabilityChanged_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFocusedNodeEditabilityChanged", "(Z)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the parameterless onImeEvent callback.
		/// </summary>
		static Delegate cb_onImeEvent;
		#pragma warning disable 0169
		static Delegate GetOnImeEventHandler ()
		{
			if (cb_onImeEvent == null)
				cb_onImeEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnImeEvent);
			return cb_onImeEvent;
		}

		static void n_OnImeEvent (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content.Browser.ContentViewClient __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnImeEvent ();
		}
#pragma warning restore 0169

		static IntPtr id_onImeEvent;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewClient']/method[@name='onImeEvent' and count(parameter)=0]"
		[Register ("onImeEvent", "()V", "GetOnImeEventHandler")]
		public virtual unsafe void OnImeEvent ()
		{
			if (id_onImeEvent == IntPtr.Zero)
				id_onImeEvent = JNIEnv.GetMethodID (class_ref, "onImeEvent", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onImeEvent);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onImeEvent", "()V"));
		}

		/// <summary>
		/// Delegate cache for onOffsetsForFullscreenChanged, whose two float parameters give the
		/// _FF suffix.
		/// </summary>
		static Delegate cb_onOffsetsForFullscreenChanged_FF;
		#pragma warning disable 0169
		static Delegate GetOnOffsetsForFullscreenChanged_FFHandler ()
		{
			if (cb_onOffsetsForFullscreenChanged_FF == null)
				cb_onOffsetsForFullscreenChanged_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_OnOffsetsForFullscreenChanged_FF);
			return cb_onOffsetsForFullscreenChanged_FF;
		}

		/// <summary>
		/// Both floats arrive in Java order and are passed to the override in that same order.
		/// </summary>
		static void n_OnOffsetsForFullscreenChanged_FF (IntPtr jnienv, IntPtr native__this, float topControlsOffsetYPix, float contentOffsetYPix)
		{
			Org.Chromium.Content.Browser.ContentViewClient __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnOffsetsForFullscreenChanged (topControlsOffsetYPix, contentOffsetYPix);
		}
#pragma warning restore 0169

		static IntPtr id_onOffsetsForFullscreenChanged_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewClient']/method[@name='onOffsetsForFullscreenChanged' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("onOffsetsForFullscreenChanged", "(FF)V", "GetOnOffsetsForFullscreenChanged_FFHandler")]
		public virtual unsafe void OnOffsetsForFullscreenChanged (float topControlsOffsetYPix, float contentOffsetYPix)
		{
			if (id_onOffsetsForFullscreenChanged_FF == IntPtr.Zero)
				id_onOffsetsForFullscreenChanged_FF = JNIEnv.GetMethodID (class_ref, "onOffsetsForFullscreenChanged", "(FF)V");
			// Two JValue slots, filled in the same order as the "(FF)V" signature. Swapping them
			// would swap the values Java receives.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (topControlsOffsetYPix);
			__args [1] = new JValue (contentOffsetYPix);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onOffsetsForFullscreenChanged_FF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onOffsetsForFullscreenChanged", "(FF)V"), __args);
		}

		/// <summary>
		/// Delegate cache for onOverScrolled. The suffix IIZZ mirrors its two ints followed by two
		/// booleans.
		/// </summary>
		static Delegate cb_onOverScrolled_IIZZ;
		#pragma warning disable 0169
		static Delegate GetOnOverScrolled_IIZZHandler ()
		{
			if (cb_onOverScrolled_IIZZ == null)
				cb_onOverScrolled_IIZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, bool, bool>) n_OnOverScrolled_IIZZ);
			return cb_onOverScrolled_IIZZ;
		}

		/// <summary>
		/// Passes the scroll position and the two clamp flags from Java to the override unchanged.
		/// </summary>
		static void n_OnOverScrolled_IIZZ (IntPtr jnienv, IntPtr native__this, int scrollX, int scrollY, bool clampedX, bool clampedY)
		{
			Org.Chromium.Content.Browser.ContentViewClient __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnOverScrolled (scrollX, scrollY, clampedX, clampedY);
		}
#pragma warning restore 0169

		static IntPtr id_onOverScrolled_IIZZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewClient']/method[@name='onOverScrolled' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
		[Register ("onOverScrolled", "(IIZZ)V", "GetOnOverScrolled_IIZZHandler")]
		public virtual unsafe void OnOverScrolled (int scrollX, int scrollY, bool clampedX, bool clampedY)
		{
			if (id_onOverScrolled_IIZZ == IntPtr.Zero)
				id_onOverScrolled_IIZZ = JNIEnv.GetMethodID (class_ref, "onOverScrolled", "(IIZZ)V");
			// Four slots, one per parameter in the "(IIZZ)V" signature: the two scroll ints in
			// slots 0 and 1, then the two booleans in slots 2 and 3.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (scrollX);
			__args [1] = new JValue (scrollY);
			__args [2] = new JValue (clampedX);
			__args [3] = new JValue (clampedY);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onOverScrolled_IIZZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onOverScrolled", "(IIZZ)V"), __args);
		}

		/// <summary>
		/// Delegate cache for onStartContentIntent, which takes a Context, a String and a boolean.
		/// </summary>
		static Delegate cb_onStartContentIntent_Landroid_content_Context_Ljava_lang_String_Z;
		#pragma warning disable 0169
		static Delegate GetOnStartContentIntent_Landroid_content_Context_Ljava_lang_String_ZHandler ()
		{
			if (cb_onStartContentIntent_Landroid_content_Context_Ljava_lang_String_Z == null)
				cb_onStartContentIntent_Landroid_content_Context_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnStartContentIntent_Landroid_content_Context_Ljava_lang_String_Z);
			return cb_onStartContentIntent_Landroid_content_Context_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Object and string parameters arrive as JNI references. Each is wrapped or copied below
		/// before the override is called.
		/// </summary>
		static void n_OnStartContentIntent_Landroid_content_Context_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_intentUrl, bool isMainFrame)
		{
			Org.Chromium.Content.Browser.ContentViewClient __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Context reference without owning it, because the reference
			// belongs to the JNI caller.
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a C# string. DoNotTransfer leaves the caller's reference
			// untouched.
			string intentUrl = JNIEnv.GetString (native_intentUrl, JniHandleOwnership.DoNotTransfer);
			__this.OnStartContentIntent (context, intentUrl, isMainFrame);
		}
#pragma warning restore 0169

		static IntPtr id_onStartContentIntent_Landroid_content_Context_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewClient']/method[@name='onStartContentIntent' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("onStartContentIntent", "(Landroid/content/Context;Ljava/lang/String;Z)V", "GetOnStartContentIntent_Landroid_content_Context_Ljava_lang_String_ZHandler")]
		public virtual unsafe void OnStartContentIntent (global::Android.Content.Context context, string intentUrl, bool isMainFrame)
		{
			if (id_onStartContentIntent_Landroid_content_Context_Ljava_lang_String_Z == IntPtr.Zero)
				id_onStartContentIntent_Landroid_content_Context_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "onStartContentIntent", "(Landroid/content/Context;Ljava/lang/String;Z)V");
			// Creates a local Java string that must be released. The try/finally below ensures
			// this happens even if the JNI call throws.
			IntPtr native_intentUrl = JNIEnv.NewString (intentUrl);
			try {
				JValue* __args = stackalloc JValue [3];
				// The Context already wraps a Java object, so its JValue carries that object's
				// handle and needs no extra release here.
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_intentUrl);
				__args [2] = new JValue (isMainFrame);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onStartContentIntent_Landroid_content_Context_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStartContentIntent", "(Landroid/content/Context;Ljava/lang/String;Z)V"), __args);
			} finally {
				// Deleting the local reference after the call keeps repeated calls from filling
				// the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_intentUrl);
			}
		}

		/// <summary>
		/// Delegate cache for onUpdateTitle, which takes one Java String.
		/// </summary>
		static Delegate cb_onUpdateTitle_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetOnUpdateTitle_Ljava_lang_String_Handler ()
		{
			if (cb_onUpdateTitle_Ljava_lang_String_ == null)
				cb_onUpdateTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUpdateTitle_Ljava_lang_String_);
			return cb_onUpdateTitle_Ljava_lang_String_;
		}

		static void n_OnUpdateTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
		{
			Org.Chromium.Content.Browser.ContentViewClient __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the caller-owned title reference to a C# string before the override sees
			// it.
			string title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
			__this.OnUpdateTitle (title);
		}
#pragma warning restore 0169

		static IntPtr id_onUpdateTitle_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewClient']/method[@name='onUpdateTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onUpdateTitle", "(Ljava/lang/String;)V", "GetOnUpdateTitle_Ljava_lang_String_Handler")]
		public virtual unsafe void OnUpdateTitle (string title)
		{
			if (id_onUpdateTitle_Ljava_lang_String_ == IntPtr.Zero)
				id_onUpdateTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onUpdateTitle", "(Ljava/lang/String;)V");
			// The local string created here lives only for this call. The finally block deletes it
			// on both success and failure.
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_title);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onUpdateTitle_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUpdateTitle", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_title);
			}
		}

		/// <summary>
		/// Delegate cache for performWebSearch, which receives the search query as a Java String.
		/// </summary>
		static Delegate cb_performWebSearch_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetPerformWebSearch_Ljava_lang_String_Handler ()
		{
			if (cb_performWebSearch_Ljava_lang_String_ == null)
				cb_performWebSearch_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PerformWebSearch_Ljava_lang_String_);
			return cb_performWebSearch_Ljava_lang_String_;
		}

		static void n_PerformWebSearch_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_searchQuery)
		{
			Org.Chromium.Content.Browser.ContentViewClient __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the query into a C# string. The Java reference stays owned by the caller.
			string searchQuery = JNIEnv.GetString (native_searchQuery, JniHandleOwnership.DoNotTransfer);
			__this.PerformWebSearch (searchQuery);
		}
#pragma warning restore 0169

		static IntPtr id_performWebSearch_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewClient']/method[@name='performWebSearch' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("performWebSearch", "(Ljava/lang/String;)V", "GetPerformWebSearch_Ljava_lang_String_Handler")]
		public virtual unsafe void PerformWebSearch (string searchQuery)
		{
			if (id_performWebSearch_Ljava_lang_String_ == IntPtr.Zero)
				id_performWebSearch_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "performWebSearch", "(Ljava/lang/String;)V");
			// A new local reference that only this method owns and releases.
			IntPtr native_searchQuery = JNIEnv.NewString (searchQuery);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_searchQuery);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_performWebSearch_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performWebSearch", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_searchQuery);
			}
		}

		/// <summary>
		/// Delegate cache for shouldBlockMediaRequest, a String-in, boolean-out callback.
		/// </summary>
		static Delegate cb_shouldBlockMediaRequest_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetShouldBlockMediaRequest_Ljava_lang_String_Handler ()
		{
			if (cb_shouldBlockMediaRequest_Ljava_lang_String_ == null)
				cb_shouldBlockMediaRequest_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldBlockMediaRequest_Ljava_lang_String_);
			return cb_shouldBlockMediaRequest_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the URL, asks the C# override, and returns its boolean to Java.
		/// </summary>
		static bool n_ShouldBlockMediaRequest_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			Org.Chromium.Content.Browser.ContentViewClient __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldBlockMediaRequest (url);
		}
#pragma warning restore 0169

		static IntPtr id_shouldBlockMediaRequest_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewClient']/method[@name='shouldBlockMediaRequest' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("shouldBlockMediaRequest", "(Ljava/lang/String;)Z", "GetShouldBlockMediaRequest_Ljava_lang_String_Handler")]
		public virtual unsafe bool ShouldBlockMediaRequest (string url)
		{
			if (id_shouldBlockMediaRequest_Ljava_lang_String_ == IntPtr.Zero)
				id_shouldBlockMediaRequest_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "shouldBlockMediaRequest", "(Ljava/lang/String;)Z");
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_url);
				// The result is held in a local so the return inside try still runs the finally
				// block, which releases the URL string after the JNI call completes.
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_shouldBlockMediaRequest_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldBlockMediaRequest", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				// Runs after the return value has been computed, so the boolean is unaffected by
				// deleting the string.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// Delegate cache for shouldOverrideKeyEvent, which receives an Android KeyEvent.
		/// </summary>
		static Delegate cb_shouldOverrideKeyEvent_Landroid_view_KeyEvent_;
		#pragma warning disable 0169
		static Delegate GetShouldOverrideKeyEvent_Landroid_view_KeyEvent_Handler ()
		{
			if (cb_shouldOverrideKeyEvent_Landroid_view_KeyEvent_ == null)
				cb_shouldOverrideKeyEvent_Landroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldOverrideKeyEvent_Landroid_view_KeyEvent_);
			return cb_shouldOverrideKeyEvent_Landroid_view_KeyEvent_;
		}

		static bool n_ShouldOverrideKeyEvent_Landroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			Org.Chromium.Content.Browser.ContentViewClient __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller-owned KeyEvent reference without taking ownership, then passes it
			// to the override.
			global::Android.Views.KeyEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldOverrideKeyEvent (e);
		}
#pragma warning restore 0169

		static IntPtr id_shouldOverrideKeyEvent_Landroid_view_KeyEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewClient']/method[@name='shouldOverrideKeyEvent' and count(parameter)=1 and parameter[1][@type='android.view.KeyEvent']]"
		[Register ("shouldOverrideKeyEvent", "(Landroid/view/KeyEvent;)Z", "GetShouldOverrideKeyEvent_Landroid_view_KeyEvent_Handler")]
		public virtual unsafe bool ShouldOverrideKeyEvent (global::Android.Views.KeyEvent e)
		{
			if (id_shouldOverrideKeyEvent_Landroid_view_KeyEvent_ == IntPtr.Zero)
				id_shouldOverrideKeyEvent_Landroid_view_KeyEvent_ = JNIEnv.GetMethodID (class_ref, "shouldOverrideKeyEvent", "(Landroid/view/KeyEvent;)Z");
			JValue* __args = stackalloc JValue [1];
			// The KeyEvent is an existing Java object, so no temporary reference is created and no
			// finally block is needed.
			__args [0] = new JValue (e);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_shouldOverrideKeyEvent_Landroid_view_KeyEvent_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldOverrideKeyEvent", "(Landroid/view/KeyEvent;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Static method ID, resolved with GetStaticMethodID, so it can't share the instance-method
		/// lookups.
		/// </summary>
		static IntPtr id_shouldPropagateKey_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewClient']/method[@name='shouldPropagateKey' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("shouldPropagateKey", "(I)Z", "")]
		public static unsafe bool ShouldPropagateKey (int keyCode)
		{
			if (id_shouldPropagateKey_I == IntPtr.Zero)
				id_shouldPropagateKey_I = JNIEnv.GetStaticMethodID (class_ref, "shouldPropagateKey", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (keyCode);
			// Static calls need no instance handle, so this call works without any
			// ContentViewClient object.
			bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_shouldPropagateKey_I, __args);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for startProcessTextIntent, which receives an Android Intent.
		/// </summary>
		static Delegate cb_startProcessTextIntent_Landroid_content_Intent_;
		#pragma warning disable 0169
		static Delegate GetStartProcessTextIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_startProcessTextIntent_Landroid_content_Intent_ == null)
				cb_startProcessTextIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartProcessTextIntent_Landroid_content_Intent_);
			return cb_startProcessTextIntent_Landroid_content_Intent_;
		}

		static void n_StartProcessTextIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			Org.Chromium.Content.Browser.ContentViewClient __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.ContentViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller-owned Intent reference without taking ownership before passing it
			// to the override.
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			__this.StartProcessTextIntent (intent);
		}
#pragma warning restore 0169

		static IntPtr id_startProcessTextIntent_Landroid_content_Intent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ContentViewClient']/method[@name='startProcessTextIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("startProcessTextIntent", "(Landroid/content/Intent;)V", "GetStartProcessTextIntent_Landroid_content_Intent_Handler")]
		public virtual unsafe void StartProcessTextIntent (global::Android.Content.Intent intent)
		{
			if (id_startProcessTextIntent_Landroid_content_Intent_ == IntPtr.Zero)
				id_startProcessTextIntent_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "startProcessTextIntent", "(Landroid/content/Intent;)V");
			// One slot carrying the Intent's Java handle, as the "(Landroid/content/Intent;)V"
			// signature requires.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (intent);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_startProcessTextIntent_Landroid_content_Intent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startProcessTextIntent", "(Landroid/content/Intent;)V"), __args);
		}

	}
}
