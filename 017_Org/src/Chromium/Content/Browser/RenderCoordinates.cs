/*
 * Wraps the Java class org/chromium/content/browser/RenderCoordinates and its nested
 * NormalizedPoint class so managed code can use them through JNI. Each Java getter becomes a
 * managed property, and each other Java method becomes a managed method. Each member caches its
 * JNI method ID in a static field on first use and then calls into Java: a virtual call for the
 * exact wrapper type, and a nonvirtual call on the Java class for managed subclasses. In the other
 * direction, each member has a static n_ callback, handed out through a cached delegate by the
 * handler named in its Register attribute, which finds the managed wrapper for the Java this
 * reference and forwards to the property or method. The class handle, method IDs and delegates are
 * static, so every instance shares them.
 */
using System;
using Android.Runtime;
namespace Org.Chromium.Content.Browser {
	/// <summary>
	/// Binds this managed type to the named Java class. DoNotGenerateAcw=true means no Java
	/// callable wrapper is produced for this type, so the existing Java class itself is the peer of
	/// an exact RenderCoordinates instance.
	/// </summary>
	[global::Android.Runtime.Register ("org/chromium/content/browser/RenderCoordinates", DoNotGenerateAcw=true)]
	public class RenderCoordinates : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it. It starts at IntPtr.Zero
		/// and is shared by every instance. The new modifier hides the inherited member of the same
		/// name.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup in this class goes through this property, so the Java class is
		/// resolved lazily on the first member access rather than when the managed type loads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle through the ref parameter on the first call
				// and returns the cached reference on later calls, so the lookup by name only
				// happens while the field is still zero.
				return JNIEnv.FindClass ("org/chromium/content/browser/RenderCoordinates", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that owns the implementations wrapped here. The nonvirtual call paths
		/// pass it, so Java resolves the method on RenderCoordinates itself instead of on the
		/// runtime class of the object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares GetType() with this value. Equal means the object is exactly this
		/// wrapper and a normal virtual JNI call is used. Different means a managed subclass, which
		/// takes the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RenderCoordinates); }
		}

		/// <summary>
		/// Used when a managed wrapper is made for a Java object that already exists, as with the
		/// GetObject calls in this class. transfer decides whether the wrapper takes over
		/// javaReference or leaves it with the caller. Beyond the base constructor it does nothing.
		/// </summary>
		protected RenderCoordinates (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the no-argument Java constructor. It is looked up on the first construction
		/// of an exact RenderCoordinates and reused afterwards.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/constructor[@name='RenderCoordinates' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public RenderCoordinates () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves the handle at IntPtr.Zero, so a non-zero handle here means the
			// instance was already bound to a Java object before this body ran. Creating a second
			// Java object would leave the first one unbound.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass must be backed by the Java type registered for that subclass, not
			// by RenderCoordinates. StartCreateInstance therefore receives the managed runtime
			// type and the ()V descriptor, and finds that class and its constructor itself.
			if (GetType () != typeof (RenderCoordinates)) {
				// TransferLocalRef hands the new local reference to the wrapper, which then owns
				// it and derives its own handle from it.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Allocation and the constructor call are split so that the wrapper already holds
				// its handle when the Java constructor runs. Any call into managed code made from
				// that constructor can then find this instance.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				// Returning here stops a subclass from also running the exact-type path below,
				// which would allocate a second Java object.
				return;
			}

			// Exact type: the ID for <init> with descriptor ()V, meaning no parameters and a void
			// result, is resolved against class_ref only while id_ctor is still zero.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated just above, using the
			// same class reference and cached method ID.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Caches the delegate built for n_GetContentHeightCss. It stays null until the handler is
		/// first requested and is then reused for the life of the process.
		/// </summary>
		static Delegate cb_getContentHeightCss;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on ContentHeightCss. The runtime calls
		/// it by that name to get the delegate it registers as the native implementation of
		/// getContentHeightCss for Java subclasses bound to managed types.
		/// </summary>
		static Delegate GetGetContentHeightCssHandler ()
		{
			if (cb_getContentHeightCss == null)
				cb_getContentHeightCss = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetContentHeightCss);
			return cb_getContentHeightCss;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed wrapper for native__this and reads the
		/// virtual ContentHeightCss property, so a managed override is what the Java caller
		/// receives.
		/// </summary>
		static float n_GetContentHeightCss (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller's frame; the
			// wrapper must not release it.
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContentHeightCss;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getContentHeightCss. It is zero until ContentHeightCss is first read, then
		/// shared by all instances.
		/// </summary>
		static IntPtr id_getContentHeightCss;
		/// <summary>
		/// Returns the float from the Java method getContentHeightCss on this object. Nothing is
		/// stored on the managed side, so each read makes a fresh JNI call.
		/// </summary>
		public virtual unsafe float ContentHeightCss {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='getContentHeightCss' and count(parameter)=0]"
			[Register ("getContentHeightCss", "()F", "GetGetContentHeightCssHandler")]
			get {
				if (id_getContentHeightCss == IntPtr.Zero)
					id_getContentHeightCss = JNIEnv.GetMethodID (class_ref, "getContentHeightCss", "()F");
				// For a managed subclass that overrides this property and calls base, a virtual
				// call would reach the Java override, come back through n_GetContentHeightCss and
				// recurse. The nonvirtual call on ThresholdClass goes straight to the
				// RenderCoordinates implementation instead. That branch looks the ID up on every
				// call rather than caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getContentHeightCss);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContentHeightCss", "()F"));
			}
		}

		/// <summary>
		/// Delegate cache for n_GetContentHeightPix. GetGetContentHeightPixHandler fills it on the
		/// first request and keeps it afterwards.
		/// </summary>
		static Delegate cb_getContentHeightPix;
#pragma warning disable 0169
		static Delegate GetGetContentHeightPixHandler ()
		{
			if (cb_getContentHeightPix == null)
				cb_getContentHeightPix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetContentHeightPix);
			return cb_getContentHeightPix;
		}

		/// <summary>
		/// Java reaches this through the registered delegate. It forwards to the ContentHeightPix
		/// property on the wrapper found for native__this, without taking ownership of that
		/// reference.
		/// </summary>
		static float n_GetContentHeightPix (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContentHeightPix;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily resolved method ID for getContentHeightPix, shared by all instances once set.
		/// </summary>
		static IntPtr id_getContentHeightPix;
		/// <summary>
		/// Returns the float result of getContentHeightPix (descriptor ()F), with the same ID
		/// caching and virtual or nonvirtual dispatch as ContentHeightCss.
		/// </summary>
		public virtual unsafe float ContentHeightPix {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='getContentHeightPix' and count(parameter)=0]"
			[Register ("getContentHeightPix", "()F", "GetGetContentHeightPixHandler")]
			get {
				if (id_getContentHeightPix == IntPtr.Zero)
					id_getContentHeightPix = JNIEnv.GetMethodID (class_ref, "getContentHeightPix", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getContentHeightPix);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContentHeightPix", "()F"));
			}
		}

		/// <summary>
		/// Delegate cache for n_GetContentHeightPixInt. Unlike the float getters, its delegate
		/// returns int.
		/// </summary>
		static Delegate cb_getContentHeightPixInt;
#pragma warning disable 0169
		static Delegate GetGetContentHeightPixIntHandler ()
		{
			if (cb_getContentHeightPixInt == null)
				cb_getContentHeightPixInt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetContentHeightPixInt);
			return cb_getContentHeightPixInt;
		}

		/// <summary>
		/// Forwards a Java call to the managed ContentHeightPixInt property and returns its int
		/// unchanged.
		/// </summary>
		static int n_GetContentHeightPixInt (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContentHeightPixInt;
		}
#pragma warning restore 0169

		static IntPtr id_getContentHeightPixInt;
		/// <summary>
		/// Reads getContentHeightPixInt as a Java int. Any rounding happens on the Java side;
		/// nothing here converts the value of ContentHeightPix.
		/// </summary>
		public virtual unsafe int ContentHeightPixInt {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='getContentHeightPixInt' and count(parameter)=0]"
			[Register ("getContentHeightPixInt", "()I", "GetGetContentHeightPixIntHandler")]
			get {
				if (id_getContentHeightPixInt == IntPtr.Zero)
					id_getContentHeightPixInt = JNIEnv.GetMethodID (class_ref, "getContentHeightPixInt", "()I");
				// Exact wrapper: virtual CallIntMethod with the cached ID. Subclass:
				// CallNonvirtualIntMethod with an ID looked up against ThresholdClass on each
				// call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getContentHeightPixInt);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContentHeightPixInt", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for n_GetContentOffsetYPix, built once by its handler.
		/// </summary>
		static Delegate cb_getContentOffsetYPix;
#pragma warning disable 0169
		static Delegate GetGetContentOffsetYPixHandler ()
		{
			if (cb_getContentOffsetYPix == null)
				cb_getContentOffsetYPix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetContentOffsetYPix);
			return cb_getContentOffsetYPix;
		}

		/// <summary>
		/// Callback from Java for getContentOffsetYPix. It resolves the wrapper and returns the
		/// virtual ContentOffsetYPix property.
		/// </summary>
		static float n_GetContentOffsetYPix (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContentOffsetYPix;
		}
#pragma warning restore 0169

		static IntPtr id_getContentOffsetYPix;
		/// <summary>
		/// Returns the float from getContentOffsetYPix through the cached ID for the exact type, or
		/// through a nonvirtual call on ThresholdClass for a subclass.
		/// </summary>
		public virtual unsafe float ContentOffsetYPix {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='getContentOffsetYPix' and count(parameter)=0]"
			[Register ("getContentOffsetYPix", "()F", "GetGetContentOffsetYPixHandler")]
			get {
				if (id_getContentOffsetYPix == IntPtr.Zero)
					id_getContentOffsetYPix = JNIEnv.GetMethodID (class_ref, "getContentOffsetYPix", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getContentOffsetYPix);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContentOffsetYPix", "()F"));
			}
		}

		/// <summary>
		/// Delegate cache for n_GetContentWidthCss, created on the first handler request.
		/// </summary>
		static Delegate cb_getContentWidthCss;
#pragma warning disable 0169
		static Delegate GetGetContentWidthCssHandler ()
		{
			if (cb_getContentWidthCss == null)
				cb_getContentWidthCss = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetContentWidthCss);
			return cb_getContentWidthCss;
		}

		/// <summary>
		/// Java-to-managed bridge for getContentWidthCss. It reads ContentWidthCss on the wrapper
		/// for native__this.
		/// </summary>
		static float n_GetContentWidthCss (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContentWidthCss;
		}
#pragma warning restore 0169

		static IntPtr id_getContentWidthCss;
		/// <summary>
		/// Float result of getContentWidthCss, descriptor ()F. The method ID is resolved against
		/// class_ref the first time this is read.
		/// </summary>
		public virtual unsafe float ContentWidthCss {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='getContentWidthCss' and count(parameter)=0]"
			[Register ("getContentWidthCss", "()F", "GetGetContentWidthCssHandler")]
			get {
				if (id_getContentWidthCss == IntPtr.Zero)
					id_getContentWidthCss = JNIEnv.GetMethodID (class_ref, "getContentWidthCss", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getContentWidthCss);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContentWidthCss", "()F"));
			}
		}

		/// <summary>
		/// Delegate cache for n_GetContentWidthPix.
		/// </summary>
		static Delegate cb_getContentWidthPix;
#pragma warning disable 0169
		static Delegate GetGetContentWidthPixHandler ()
		{
			if (cb_getContentWidthPix == null)
				cb_getContentWidthPix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetContentWidthPix);
			return cb_getContentWidthPix;
		}

		/// <summary>
		/// Forwards to ContentWidthPix so a managed subclass override answers the Java call.
		/// </summary>
		static float n_GetContentWidthPix (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContentWidthPix;
		}
#pragma warning restore 0169

		static IntPtr id_getContentWidthPix;
		/// <summary>
		/// Float result of getContentWidthPix. Reading it always crosses into Java; no value is
		/// kept here.
		/// </summary>
		public virtual unsafe float ContentWidthPix {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='getContentWidthPix' and count(parameter)=0]"
			[Register ("getContentWidthPix", "()F", "GetGetContentWidthPixHandler")]
			get {
				if (id_getContentWidthPix == IntPtr.Zero)
					id_getContentWidthPix = JNIEnv.GetMethodID (class_ref, "getContentWidthPix", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getContentWidthPix);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContentWidthPix", "()F"));
			}
		}

		/// <summary>
		/// Delegate cache for n_GetContentWidthPixInt, whose delegate type returns int.
		/// </summary>
		static Delegate cb_getContentWidthPixInt;
#pragma warning disable 0169
		static Delegate GetGetContentWidthPixIntHandler ()
		{
			if (cb_getContentWidthPixInt == null)
				cb_getContentWidthPixInt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetContentWidthPixInt);
			return cb_getContentWidthPixInt;
		}

		/// <summary>
		/// Forwards a Java call to ContentWidthPixInt and returns the int as is.
		/// </summary>
		static int n_GetContentWidthPixInt (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContentWidthPixInt;
		}
#pragma warning restore 0169

		static IntPtr id_getContentWidthPixInt;
		/// <summary>
		/// Int result of getContentWidthPixInt, descriptor ()I. It is read through CallIntMethod or
		/// CallNonvirtualIntMethod, not the float calls.
		/// </summary>
		public virtual unsafe int ContentWidthPixInt {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='getContentWidthPixInt' and count(parameter)=0]"
			[Register ("getContentWidthPixInt", "()I", "GetGetContentWidthPixIntHandler")]
			get {
				if (id_getContentWidthPixInt == IntPtr.Zero)
					id_getContentWidthPixInt = JNIEnv.GetMethodID (class_ref, "getContentWidthPixInt", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getContentWidthPixInt);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContentWidthPixInt", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for n_GetDeviceScaleFactor.
		/// </summary>
		static Delegate cb_getDeviceScaleFactor;
#pragma warning disable 0169
		static Delegate GetGetDeviceScaleFactorHandler ()
		{
			if (cb_getDeviceScaleFactor == null)
				cb_getDeviceScaleFactor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetDeviceScaleFactor);
			return cb_getDeviceScaleFactor;
		}

		/// <summary>
		/// Callback that returns the managed DeviceScaleFactor to a Java caller.
		/// </summary>
		static float n_GetDeviceScaleFactor (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DeviceScaleFactor;
		}
#pragma warning restore 0169

		static IntPtr id_getDeviceScaleFactor;
		/// <summary>
		/// Float result of getDeviceScaleFactor. SetFrameInfoForTest takes a deviceScaleFactor
		/// argument, but whether this getter reflects it is decided in Java, not here.
		/// </summary>
		public virtual unsafe float DeviceScaleFactor {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='getDeviceScaleFactor' and count(parameter)=0]"
			[Register ("getDeviceScaleFactor", "()F", "GetGetDeviceScaleFactorHandler")]
			get {
				if (id_getDeviceScaleFactor == IntPtr.Zero)
					id_getDeviceScaleFactor = JNIEnv.GetMethodID (class_ref, "getDeviceScaleFactor", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getDeviceScaleFactor);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceScaleFactor", "()F"));
			}
		}

		/// <summary>
		/// Delegate cache for n_HasFrameInfo, typed to return bool.
		/// </summary>
		static Delegate cb_hasFrameInfo;
#pragma warning disable 0169
		static Delegate GetHasFrameInfoHandler ()
		{
			if (cb_hasFrameInfo == null)
				cb_hasFrameInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasFrameInfo);
			return cb_hasFrameInfo;
		}

		/// <summary>
		/// Forwards to the managed HasFrameInfo property and hands its bool back to Java.
		/// </summary>
		static bool n_HasFrameInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasFrameInfo;
		}
#pragma warning restore 0169

		static IntPtr id_hasFrameInfo;
		/// <summary>
		/// Boolean result of hasFrameInfo, descriptor ()Z. It is read with CallBooleanMethod or
		/// CallNonvirtualBooleanMethod depending on the exact type check.
		/// </summary>
		public virtual unsafe bool HasFrameInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='hasFrameInfo' and count(parameter)=0]"
			[Register ("hasFrameInfo", "()Z", "GetHasFrameInfoHandler")]
			get {
				if (id_hasFrameInfo == IntPtr.Zero)
					id_hasFrameInfo = JNIEnv.GetMethodID (class_ref, "hasFrameInfo", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_hasFrameInfo);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasFrameInfo", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for n_GetLastFrameViewportHeightCss.
		/// </summary>
		static Delegate cb_getLastFrameViewportHeightCss;
#pragma warning disable 0169
		static Delegate GetGetLastFrameViewportHeightCssHandler ()
		{
			if (cb_getLastFrameViewportHeightCss == null)
				cb_getLastFrameViewportHeightCss = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetLastFrameViewportHeightCss);
			return cb_getLastFrameViewportHeightCss;
		}

		/// <summary>
		/// Bridge from Java for getLastFrameViewportHeightCss. It reads LastFrameViewportHeightCss
		/// on the resolved wrapper.
		/// </summary>
		static float n_GetLastFrameViewportHeightCss (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastFrameViewportHeightCss;
		}
#pragma warning restore 0169

		static IntPtr id_getLastFrameViewportHeightCss;
		/// <summary>
		/// Float result of getLastFrameViewportHeightCss. The ID is shared by all instances once
		/// resolved.
		/// </summary>
		public virtual unsafe float LastFrameViewportHeightCss {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='getLastFrameViewportHeightCss' and count(parameter)=0]"
			[Register ("getLastFrameViewportHeightCss", "()F", "GetGetLastFrameViewportHeightCssHandler")]
			get {
				if (id_getLastFrameViewportHeightCss == IntPtr.Zero)
					id_getLastFrameViewportHeightCss = JNIEnv.GetMethodID (class_ref, "getLastFrameViewportHeightCss", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getLastFrameViewportHeightCss);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastFrameViewportHeightCss", "()F"));
			}
		}

		/// <summary>
		/// Delegate cache for n_GetLastFrameViewportHeightPix.
		/// </summary>
		static Delegate cb_getLastFrameViewportHeightPix;
#pragma warning disable 0169
		static Delegate GetGetLastFrameViewportHeightPixHandler ()
		{
			if (cb_getLastFrameViewportHeightPix == null)
				cb_getLastFrameViewportHeightPix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetLastFrameViewportHeightPix);
			return cb_getLastFrameViewportHeightPix;
		}

		/// <summary>
		/// Forwards a Java call to LastFrameViewportHeightPix.
		/// </summary>
		static float n_GetLastFrameViewportHeightPix (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastFrameViewportHeightPix;
		}
#pragma warning restore 0169

		static IntPtr id_getLastFrameViewportHeightPix;
		/// <summary>
		/// Float result of getLastFrameViewportHeightPix, fetched from Java on each read.
		/// </summary>
		public virtual unsafe float LastFrameViewportHeightPix {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='getLastFrameViewportHeightPix' and count(parameter)=0]"
			[Register ("getLastFrameViewportHeightPix", "()F", "GetGetLastFrameViewportHeightPixHandler")]
			get {
				if (id_getLastFrameViewportHeightPix == IntPtr.Zero)
					id_getLastFrameViewportHeightPix = JNIEnv.GetMethodID (class_ref, "getLastFrameViewportHeightPix", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getLastFrameViewportHeightPix);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastFrameViewportHeightPix", "()F"));
			}
		}

		/// <summary>
		/// Delegate cache for n_GetLastFrameViewportHeightPixInt, with an int-returning delegate.
		/// </summary>
		static Delegate cb_getLastFrameViewportHeightPixInt;
#pragma warning disable 0169
		static Delegate GetGetLastFrameViewportHeightPixIntHandler ()
		{
			if (cb_getLastFrameViewportHeightPixInt == null)
				cb_getLastFrameViewportHeightPixInt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLastFrameViewportHeightPixInt);
			return cb_getLastFrameViewportHeightPixInt;
		}

		/// <summary>
		/// Returns LastFrameViewportHeightPixInt to Java unchanged.
		/// </summary>
		static int n_GetLastFrameViewportHeightPixInt (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastFrameViewportHeightPixInt;
		}
#pragma warning restore 0169

		static IntPtr id_getLastFrameViewportHeightPixInt;
		/// <summary>
		/// Int result of getLastFrameViewportHeightPixInt (descriptor ()I). It is a separate Java
		/// call from LastFrameViewportHeightPix, not a managed conversion of it.
		/// </summary>
		public virtual unsafe int LastFrameViewportHeightPixInt {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='getLastFrameViewportHeightPixInt' and count(parameter)=0]"
			[Register ("getLastFrameViewportHeightPixInt", "()I", "GetGetLastFrameViewportHeightPixIntHandler")]
			get {
				if (id_getLastFrameViewportHeightPixInt == IntPtr.Zero)
					id_getLastFrameViewportHeightPixInt = JNIEnv.GetMethodID (class_ref, "getLastFrameViewportHeightPixInt", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getLastFrameViewportHeightPixInt);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastFrameViewportHeightPixInt", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for n_GetLastFrameViewportWidthCss.
		/// </summary>
		static Delegate cb_getLastFrameViewportWidthCss;
#pragma warning disable 0169
		static Delegate GetGetLastFrameViewportWidthCssHandler ()
		{
			if (cb_getLastFrameViewportWidthCss == null)
				cb_getLastFrameViewportWidthCss = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetLastFrameViewportWidthCss);
			return cb_getLastFrameViewportWidthCss;
		}

		/// <summary>
		/// Bridge from Java to the LastFrameViewportWidthCss property.
		/// </summary>
		static float n_GetLastFrameViewportWidthCss (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastFrameViewportWidthCss;
		}
#pragma warning restore 0169

		static IntPtr id_getLastFrameViewportWidthCss;
		/// <summary>
		/// Float result of getLastFrameViewportWidthCss, with the usual exact-type check choosing
		/// virtual or nonvirtual dispatch.
		/// </summary>
		public virtual unsafe float LastFrameViewportWidthCss {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='getLastFrameViewportWidthCss' and count(parameter)=0]"
			[Register ("getLastFrameViewportWidthCss", "()F", "GetGetLastFrameViewportWidthCssHandler")]
			get {
				if (id_getLastFrameViewportWidthCss == IntPtr.Zero)
					id_getLastFrameViewportWidthCss = JNIEnv.GetMethodID (class_ref, "getLastFrameViewportWidthCss", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getLastFrameViewportWidthCss);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastFrameViewportWidthCss", "()F"));
			}
		}

		/// <summary>
		/// Delegate cache for n_GetLastFrameViewportWidthPix.
		/// </summary>
		static Delegate cb_getLastFrameViewportWidthPix;
#pragma warning disable 0169
		static Delegate GetGetLastFrameViewportWidthPixHandler ()
		{
			if (cb_getLastFrameViewportWidthPix == null)
				cb_getLastFrameViewportWidthPix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetLastFrameViewportWidthPix);
			return cb_getLastFrameViewportWidthPix;
		}

		/// <summary>
		/// Forwards a Java call to LastFrameViewportWidthPix.
		/// </summary>
		static float n_GetLastFrameViewportWidthPix (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastFrameViewportWidthPix;
		}
#pragma warning restore 0169

		static IntPtr id_getLastFrameViewportWidthPix;
		/// <summary>
		/// Float result of getLastFrameViewportWidthPix, descriptor ()F.
		/// </summary>
		public virtual unsafe float LastFrameViewportWidthPix {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='getLastFrameViewportWidthPix' and count(parameter)=0]"
			[Register ("getLastFrameViewportWidthPix", "()F", "GetGetLastFrameViewportWidthPixHandler")]
			get {
				if (id_getLastFrameViewportWidthPix == IntPtr.Zero)
					id_getLastFrameViewportWidthPix = JNIEnv.GetMethodID (class_ref, "getLastFrameViewportWidthPix", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getLastFrameViewportWidthPix);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastFrameViewportWidthPix", "()F"));
			}
		}

		/// <summary>
		/// Delegate cache for n_GetLastFrameViewportWidthPixInt.
		/// </summary>
		static Delegate cb_getLastFrameViewportWidthPixInt;
#pragma warning disable 0169
		static Delegate GetGetLastFrameViewportWidthPixIntHandler ()
		{
			if (cb_getLastFrameViewportWidthPixInt == null)
				cb_getLastFrameViewportWidthPixInt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLastFrameViewportWidthPixInt);
			return cb_getLastFrameViewportWidthPixInt;
		}

		/// <summary>
		/// Returns LastFrameViewportWidthPixInt to a Java caller.
		/// </summary>
		static int n_GetLastFrameViewportWidthPixInt (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastFrameViewportWidthPixInt;
		}
#pragma warning restore 0169

		static IntPtr id_getLastFrameViewportWidthPixInt;
		/// <summary>
		/// Int result of getLastFrameViewportWidthPixInt, read through the int call variants.
		/// </summary>
		public virtual unsafe int LastFrameViewportWidthPixInt {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='getLastFrameViewportWidthPixInt' and count(parameter)=0]"
			[Register ("getLastFrameViewportWidthPixInt", "()I", "GetGetLastFrameViewportWidthPixIntHandler")]
			get {
				if (id_getLastFrameViewportWidthPixInt == IntPtr.Zero)
					id_getLastFrameViewportWidthPixInt = JNIEnv.GetMethodID (class_ref, "getLastFrameViewportWidthPixInt", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getLastFrameViewportWidthPixInt);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastFrameViewportWidthPixInt", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for n_GetMaxHorizontalScrollPix.
		/// </summary>
		static Delegate cb_getMaxHorizontalScrollPix;
#pragma warning disable 0169
		static Delegate GetGetMaxHorizontalScrollPixHandler ()
		{
			if (cb_getMaxHorizontalScrollPix == null)
				cb_getMaxHorizontalScrollPix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMaxHorizontalScrollPix);
			return cb_getMaxHorizontalScrollPix;
		}

		/// <summary>
		/// Bridge from Java for getMaxHorizontalScrollPix, reading MaxHorizontalScrollPix.
		/// </summary>
		static float n_GetMaxHorizontalScrollPix (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxHorizontalScrollPix;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxHorizontalScrollPix;
		/// <summary>
		/// Float result of getMaxHorizontalScrollPix. Any limits or clamping of the value live in
		/// the Java method, not in this wrapper.
		/// </summary>
		public virtual unsafe float MaxHorizontalScrollPix {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='getMaxHorizontalScrollPix' and count(parameter)=0]"
			[Register ("getMaxHorizontalScrollPix", "()F", "GetGetMaxHorizontalScrollPixHandler")]
			get {
				if (id_getMaxHorizontalScrollPix == IntPtr.Zero)
					id_getMaxHorizontalScrollPix = JNIEnv.GetMethodID (class_ref, "getMaxHorizontalScrollPix", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getMaxHorizontalScrollPix);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxHorizontalScrollPix", "()F"));
			}
		}

		/// <summary>
		/// Delegate cache for n_GetMaxHorizontalScrollPixInt.
		/// </summary>
		static Delegate cb_getMaxHorizontalScrollPixInt;
#pragma warning disable 0169
		static Delegate GetGetMaxHorizontalScrollPixIntHandler ()
		{
			if (cb_getMaxHorizontalScrollPixInt == null)
				cb_getMaxHorizontalScrollPixInt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxHorizontalScrollPixInt);
			return cb_getMaxHorizontalScrollPixInt;
		}

		/// <summary>
		/// Returns MaxHorizontalScrollPixInt to Java.
		/// </summary>
		static int n_GetMaxHorizontalScrollPixInt (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxHorizontalScrollPixInt;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxHorizontalScrollPixInt;
		/// <summary>
		/// Int result of getMaxHorizontalScrollPixInt, descriptor ()I.
		/// </summary>
		public virtual unsafe int MaxHorizontalScrollPixInt {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='getMaxHorizontalScrollPixInt' and count(parameter)=0]"
			[Register ("getMaxHorizontalScrollPixInt", "()I", "GetGetMaxHorizontalScrollPixIntHandler")]
			get {
				if (id_getMaxHorizontalScrollPixInt == IntPtr.Zero)
					id_getMaxHorizontalScrollPixInt = JNIEnv.GetMethodID (class_ref, "getMaxHorizontalScrollPixInt", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMaxHorizontalScrollPixInt);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxHorizontalScrollPixInt", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for n_GetMaxPageScaleFactor.
		/// </summary>
		static Delegate cb_getMaxPageScaleFactor;
#pragma warning disable 0169
		static Delegate GetGetMaxPageScaleFactorHandler ()
		{
			if (cb_getMaxPageScaleFactor == null)
				cb_getMaxPageScaleFactor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMaxPageScaleFactor);
			return cb_getMaxPageScaleFactor;
		}

		/// <summary>
		/// Bridge from Java to the MaxPageScaleFactor property.
		/// </summary>
		static float n_GetMaxPageScaleFactor (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxPageScaleFactor;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxPageScaleFactor;
		/// <summary>
		/// Float result of getMaxPageScaleFactor. The wrapper passes it through without checking it
		/// against MinPageScaleFactor or PageScaleFactor.
		/// </summary>
		public virtual unsafe float MaxPageScaleFactor {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='getMaxPageScaleFactor' and count(parameter)=0]"
			[Register ("getMaxPageScaleFactor", "()F", "GetGetMaxPageScaleFactorHandler")]
			get {
				if (id_getMaxPageScaleFactor == IntPtr.Zero)
					id_getMaxPageScaleFactor = JNIEnv.GetMethodID (class_ref, "getMaxPageScaleFactor", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getMaxPageScaleFactor);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxPageScaleFactor", "()F"));
			}
		}

		/// <summary>
		/// Delegate cache for n_GetMaxVerticalScrollPix.
		/// </summary>
		static Delegate cb_getMaxVerticalScrollPix;
#pragma warning disable 0169
		static Delegate GetGetMaxVerticalScrollPixHandler ()
		{
			if (cb_getMaxVerticalScrollPix == null)
				cb_getMaxVerticalScrollPix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMaxVerticalScrollPix);
			return cb_getMaxVerticalScrollPix;
		}

		/// <summary>
		/// Forwards a Java call to MaxVerticalScrollPix.
		/// </summary>
		static float n_GetMaxVerticalScrollPix (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxVerticalScrollPix;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxVerticalScrollPix;
		/// <summary>
		/// Float result of getMaxVerticalScrollPix, read fresh from Java on each access.
		/// </summary>
		public virtual unsafe float MaxVerticalScrollPix {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='getMaxVerticalScrollPix' and count(parameter)=0]"
			[Register ("getMaxVerticalScrollPix", "()F", "GetGetMaxVerticalScrollPixHandler")]
			get {
				if (id_getMaxVerticalScrollPix == IntPtr.Zero)
					id_getMaxVerticalScrollPix = JNIEnv.GetMethodID (class_ref, "getMaxVerticalScrollPix", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getMaxVerticalScrollPix);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxVerticalScrollPix", "()F"));
			}
		}

		/// <summary>
		/// Delegate cache for n_GetMaxVerticalScrollPixInt.
		/// </summary>
		static Delegate cb_getMaxVerticalScrollPixInt;
#pragma warning disable 0169
		static Delegate GetGetMaxVerticalScrollPixIntHandler ()
		{
			if (cb_getMaxVerticalScrollPixInt == null)
				cb_getMaxVerticalScrollPixInt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxVerticalScrollPixInt);
			return cb_getMaxVerticalScrollPixInt;
		}

		/// <summary>
		/// Returns MaxVerticalScrollPixInt to Java.
		/// </summary>
		static int n_GetMaxVerticalScrollPixInt (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxVerticalScrollPixInt;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxVerticalScrollPixInt;
		/// <summary>
		/// Int result of getMaxVerticalScrollPixInt, read through CallIntMethod or its nonvirtual
		/// form.
		/// </summary>
		public virtual unsafe int MaxVerticalScrollPixInt {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='getMaxVerticalScrollPixInt' and count(parameter)=0]"
			[Register ("getMaxVerticalScrollPixInt", "()I", "GetGetMaxVerticalScrollPixIntHandler")]
			get {
				if (id_getMaxVerticalScrollPixInt == IntPtr.Zero)
					id_getMaxVerticalScrollPixInt = JNIEnv.GetMethodID (class_ref, "getMaxVerticalScrollPixInt", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMaxVerticalScrollPixInt);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxVerticalScrollPixInt", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for n_GetMinPageScaleFactor.
		/// </summary>
		static Delegate cb_getMinPageScaleFactor;
#pragma warning disable 0169
		static Delegate GetGetMinPageScaleFactorHandler ()
		{
			if (cb_getMinPageScaleFactor == null)
				cb_getMinPageScaleFactor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMinPageScaleFactor);
			return cb_getMinPageScaleFactor;
		}

		/// <summary>
		/// Bridge from Java to MinPageScaleFactor.
		/// </summary>
		static float n_GetMinPageScaleFactor (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinPageScaleFactor;
		}
#pragma warning restore 0169

		static IntPtr id_getMinPageScaleFactor;
		/// <summary>
		/// Float result of getMinPageScaleFactor, descriptor ()F.
		/// </summary>
		public virtual unsafe float MinPageScaleFactor {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='getMinPageScaleFactor' and count(parameter)=0]"
			[Register ("getMinPageScaleFactor", "()F", "GetGetMinPageScaleFactorHandler")]
			get {
				if (id_getMinPageScaleFactor == IntPtr.Zero)
					id_getMinPageScaleFactor = JNIEnv.GetMethodID (class_ref, "getMinPageScaleFactor", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getMinPageScaleFactor);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinPageScaleFactor", "()F"));
			}
		}

		/// <summary>
		/// Delegate cache for n_GetPageScaleFactor.
		/// </summary>
		static Delegate cb_getPageScaleFactor;
#pragma warning disable 0169
		static Delegate GetGetPageScaleFactorHandler ()
		{
			if (cb_getPageScaleFactor == null)
				cb_getPageScaleFactor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetPageScaleFactor);
			return cb_getPageScaleFactor;
		}

		/// <summary>
		/// Forwards a Java call to PageScaleFactor.
		/// </summary>
		static float n_GetPageScaleFactor (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PageScaleFactor;
		}
#pragma warning restore 0169

		static IntPtr id_getPageScaleFactor;
		/// <summary>
		/// Float result of getPageScaleFactor. Each read is a JNI call, so code reading it
		/// repeatedly in a loop pays that cost every time.
		/// </summary>
		public virtual unsafe float PageScaleFactor {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='getPageScaleFactor' and count(parameter)=0]"
			[Register ("getPageScaleFactor", "()F", "GetGetPageScaleFactorHandler")]
			get {
				if (id_getPageScaleFactor == IntPtr.Zero)
					id_getPageScaleFactor = JNIEnv.GetMethodID (class_ref, "getPageScaleFactor", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getPageScaleFactor);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPageScaleFactor", "()F"));
			}
		}

		/// <summary>
		/// Delegate cache for n_GetScrollX.
		/// </summary>
		static Delegate cb_getScrollX;
#pragma warning disable 0169
		static Delegate GetGetScrollXHandler ()
		{
			if (cb_getScrollX == null)
				cb_getScrollX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetScrollX);
			return cb_getScrollX;
		}

		/// <summary>
		/// Bridge from Java for getScrollX, reading the ScrollX property.
		/// </summary>
		static float n_GetScrollX (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScrollX;
		}
#pragma warning restore 0169

		static IntPtr id_getScrollX;
		/// <summary>
		/// Float result of getScrollX. It is a different Java method from getScrollXPix and
		/// getScrollXPixInt; the three are not derived from each other here.
		/// </summary>
		public virtual unsafe float ScrollX {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='getScrollX' and count(parameter)=0]"
			[Register ("getScrollX", "()F", "GetGetScrollXHandler")]
			get {
				if (id_getScrollX == IntPtr.Zero)
					id_getScrollX = JNIEnv.GetMethodID (class_ref, "getScrollX", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getScrollX);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScrollX", "()F"));
			}
		}

		/// <summary>
		/// Delegate cache for n_GetScrollXPix.
		/// </summary>
		static Delegate cb_getScrollXPix;
#pragma warning disable 0169
		static Delegate GetGetScrollXPixHandler ()
		{
			if (cb_getScrollXPix == null)
				cb_getScrollXPix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetScrollXPix);
			return cb_getScrollXPix;
		}

		/// <summary>
		/// Forwards a Java call to ScrollXPix.
		/// </summary>
		static float n_GetScrollXPix (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScrollXPix;
		}
#pragma warning restore 0169

		static IntPtr id_getScrollXPix;
		/// <summary>
		/// Float result of getScrollXPix, descriptor ()F.
		/// </summary>
		public virtual unsafe float ScrollXPix {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='getScrollXPix' and count(parameter)=0]"
			[Register ("getScrollXPix", "()F", "GetGetScrollXPixHandler")]
			get {
				if (id_getScrollXPix == IntPtr.Zero)
					id_getScrollXPix = JNIEnv.GetMethodID (class_ref, "getScrollXPix", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getScrollXPix);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScrollXPix", "()F"));
			}
		}

		/// <summary>
		/// Delegate cache for n_GetScrollXPixInt, int-returning.
		/// </summary>
		static Delegate cb_getScrollXPixInt;
#pragma warning disable 0169
		static Delegate GetGetScrollXPixIntHandler ()
		{
			if (cb_getScrollXPixInt == null)
				cb_getScrollXPixInt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScrollXPixInt);
			return cb_getScrollXPixInt;
		}

		/// <summary>
		/// Returns ScrollXPixInt to Java.
		/// </summary>
		static int n_GetScrollXPixInt (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScrollXPixInt;
		}
#pragma warning restore 0169

		static IntPtr id_getScrollXPixInt;
		/// <summary>
		/// Int result of getScrollXPixInt, descriptor ()I.
		/// </summary>
		public virtual unsafe int ScrollXPixInt {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='getScrollXPixInt' and count(parameter)=0]"
			[Register ("getScrollXPixInt", "()I", "GetGetScrollXPixIntHandler")]
			get {
				if (id_getScrollXPixInt == IntPtr.Zero)
					id_getScrollXPixInt = JNIEnv.GetMethodID (class_ref, "getScrollXPixInt", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getScrollXPixInt);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScrollXPixInt", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for n_GetScrollY.
		/// </summary>
		static Delegate cb_getScrollY;
#pragma warning disable 0169
		static Delegate GetGetScrollYHandler ()
		{
			if (cb_getScrollY == null)
				cb_getScrollY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetScrollY);
			return cb_getScrollY;
		}

		/// <summary>
		/// Bridge from Java for getScrollY, reading ScrollY.
		/// </summary>
		static float n_GetScrollY (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScrollY;
		}
#pragma warning restore 0169

		static IntPtr id_getScrollY;
		/// <summary>
		/// Float result of getScrollY, with the same dispatch rule as the other getters.
		/// </summary>
		public virtual unsafe float ScrollY {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='getScrollY' and count(parameter)=0]"
			[Register ("getScrollY", "()F", "GetGetScrollYHandler")]
			get {
				if (id_getScrollY == IntPtr.Zero)
					id_getScrollY = JNIEnv.GetMethodID (class_ref, "getScrollY", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getScrollY);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScrollY", "()F"));
			}
		}

		/// <summary>
		/// Delegate cache for n_GetScrollYPix.
		/// </summary>
		static Delegate cb_getScrollYPix;
#pragma warning disable 0169
		static Delegate GetGetScrollYPixHandler ()
		{
			if (cb_getScrollYPix == null)
				cb_getScrollYPix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetScrollYPix);
			return cb_getScrollYPix;
		}

		/// <summary>
		/// Forwards a Java call to ScrollYPix.
		/// </summary>
		static float n_GetScrollYPix (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScrollYPix;
		}
#pragma warning restore 0169

		static IntPtr id_getScrollYPix;
		/// <summary>
		/// Float result of getScrollYPix, descriptor ()F.
		/// </summary>
		public virtual unsafe float ScrollYPix {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='getScrollYPix' and count(parameter)=0]"
			[Register ("getScrollYPix", "()F", "GetGetScrollYPixHandler")]
			get {
				if (id_getScrollYPix == IntPtr.Zero)
					id_getScrollYPix = JNIEnv.GetMethodID (class_ref, "getScrollYPix", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getScrollYPix);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScrollYPix", "()F"));
			}
		}

		/// <summary>
		/// Delegate cache for n_GetScrollYPixInt.
		/// </summary>
		static Delegate cb_getScrollYPixInt;
#pragma warning disable 0169
		static Delegate GetGetScrollYPixIntHandler ()
		{
			if (cb_getScrollYPixInt == null)
				cb_getScrollYPixInt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScrollYPixInt);
			return cb_getScrollYPixInt;
		}

		/// <summary>
		/// Returns ScrollYPixInt to Java.
		/// </summary>
		static int n_GetScrollYPixInt (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScrollYPixInt;
		}
#pragma warning restore 0169

		static IntPtr id_getScrollYPixInt;
		/// <summary>
		/// Int result of getScrollYPixInt, read through the int call variants.
		/// </summary>
		public virtual unsafe int ScrollYPixInt {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='getScrollYPixInt' and count(parameter)=0]"
			[Register ("getScrollYPixInt", "()I", "GetGetScrollYPixIntHandler")]
			get {
				if (id_getScrollYPixInt == IntPtr.Zero)
					id_getScrollYPixInt = JNIEnv.GetMethodID (class_ref, "getScrollYPixInt", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getScrollYPixInt);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScrollYPixInt", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for n_CreateNormalizedPoint. Its delegate returns an IntPtr because the
		/// Java method returns an object reference.
		/// </summary>
		static Delegate cb_createNormalizedPoint;
#pragma warning disable 0169
		static Delegate GetCreateNormalizedPointHandler ()
		{
			if (cb_createNormalizedPoint == null)
				cb_createNormalizedPoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateNormalizedPoint);
			return cb_createNormalizedPoint;
		}

		/// <summary>
		/// Callback from Java. It calls the virtual CreateNormalizedPoint and turns the managed
		/// result back into a JNI reference for the Java caller.
		/// </summary>
		static IntPtr n_CreateNormalizedPoint (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a new local reference that is returned to Java, so the
			// managed wrapper keeps its own reference to the same object.
			return JNIEnv.ToLocalJniHandle (__this.CreateNormalizedPoint ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for createNormalizedPoint. Its descriptor
		/// ()Lorg/chromium/content/browser/RenderCoordinates$NormalizedPoint; names the nested Java
		/// class as the return type.
		/// </summary>
		static IntPtr id_createNormalizedPoint;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='createNormalizedPoint' and count(parameter)=0]"
		[Register ("createNormalizedPoint", "()Lorg/chromium/content/browser/RenderCoordinates$NormalizedPoint;", "GetCreateNormalizedPointHandler")]
		public virtual global::Org.Chromium.Content.Browser.RenderCoordinates.NormalizedPoint CreateNormalizedPoint ()
		{
			if (id_createNormalizedPoint == IntPtr.Zero)
				id_createNormalizedPoint = JNIEnv.GetMethodID (class_ref, "createNormalizedPoint", "()Lorg/chromium/content/browser/RenderCoordinates$NormalizedPoint;");
			// TransferLocalRef lets GetObject take over the local reference returned by the call,
			// so it is released by the wrapper machinery rather than left in the JNI frame.
			// GetObject may return an existing wrapper for the same Java object.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates.NormalizedPoint> (JNIEnv.CallObjectMethod  (Handle, id_createNormalizedPoint), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates.NormalizedPoint> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createNormalizedPoint", "()Lorg/chromium/content/browser/RenderCoordinates$NormalizedPoint;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for n_FromDipToPix_F. The _F suffix mirrors the single float parameter
		/// and keeps the name distinct from any overload.
		/// </summary>
		static Delegate cb_fromDipToPix_F;
#pragma warning disable 0169
		static Delegate GetFromDipToPix_FHandler ()
		{
			if (cb_fromDipToPix_F == null)
				cb_fromDipToPix_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float>) n_FromDipToPix_F);
			return cb_fromDipToPix_F;
		}

		/// <summary>
		/// Java-to-managed bridge. It passes dip unchanged to the virtual FromDipToPix and returns
		/// its result.
		/// </summary>
		static float n_FromDipToPix_F (IntPtr jnienv, IntPtr native__this, float dip)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FromDipToPix (dip);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for fromDipToPix with descriptor (F)F: one float parameter, float result.
		/// </summary>
		static IntPtr id_fromDipToPix_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='fromDipToPix' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("fromDipToPix", "(F)F", "GetFromDipToPix_FHandler")]
		public virtual unsafe float FromDipToPix (float dip)
		{
			if (id_fromDipToPix_F == IntPtr.Zero)
				id_fromDipToPix_F = JNIEnv.GetMethodID (class_ref, "fromDipToPix", "(F)F");
			// The argument array lives on the stack for this call only. One slot matches the one
			// parameter in (F)F, and the JNI call reads it before the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (dip);
			if (GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod  (Handle, id_fromDipToPix_F, __args);
			else
				return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fromDipToPix", "(F)F"), __args);
		}

		/// <summary>
		/// Delegate cache for n_FromLocalCssToPix_F.
		/// </summary>
		static Delegate cb_fromLocalCssToPix_F;
#pragma warning disable 0169
		static Delegate GetFromLocalCssToPix_FHandler ()
		{
			if (cb_fromLocalCssToPix_F == null)
				cb_fromLocalCssToPix_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float>) n_FromLocalCssToPix_F);
			return cb_fromLocalCssToPix_F;
		}

		/// <summary>
		/// Forwards css from Java to the virtual FromLocalCssToPix.
		/// </summary>
		static float n_FromLocalCssToPix_F (IntPtr jnienv, IntPtr native__this, float css)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FromLocalCssToPix (css);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for fromLocalCssToPix, descriptor (F)F.
		/// </summary>
		static IntPtr id_fromLocalCssToPix_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='fromLocalCssToPix' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("fromLocalCssToPix", "(F)F", "GetFromLocalCssToPix_FHandler")]
		public virtual unsafe float FromLocalCssToPix (float css)
		{
			if (id_fromLocalCssToPix_F == IntPtr.Zero)
				id_fromLocalCssToPix_F = JNIEnv.GetMethodID (class_ref, "fromLocalCssToPix", "(F)F");
			// Single stack-allocated JValue; its slot order must follow the Java parameter list.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (css);
			if (GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod  (Handle, id_fromLocalCssToPix_F, __args);
			else
				return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fromLocalCssToPix", "(F)F"), __args);
		}

		/// <summary>
		/// Delegate cache for n_FromPixToDip_F.
		/// </summary>
		static Delegate cb_fromPixToDip_F;
#pragma warning disable 0169
		static Delegate GetFromPixToDip_FHandler ()
		{
			if (cb_fromPixToDip_F == null)
				cb_fromPixToDip_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float>) n_FromPixToDip_F);
			return cb_fromPixToDip_F;
		}

		/// <summary>
		/// Forwards pix from Java to the virtual FromPixToDip.
		/// </summary>
		static float n_FromPixToDip_F (IntPtr jnienv, IntPtr native__this, float pix)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FromPixToDip (pix);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for fromPixToDip, descriptor (F)F.
		/// </summary>
		static IntPtr id_fromPixToDip_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='fromPixToDip' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("fromPixToDip", "(F)F", "GetFromPixToDip_FHandler")]
		public virtual unsafe float FromPixToDip (float pix)
		{
			if (id_fromPixToDip_F == IntPtr.Zero)
				id_fromPixToDip_F = JNIEnv.GetMethodID (class_ref, "fromPixToDip", "(F)F");
			// One JValue slot for the single float argument, valid only for the duration of this
			// call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (pix);
			if (GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod  (Handle, id_fromPixToDip_F, __args);
			else
				return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fromPixToDip", "(F)F"), __args);
		}

		/// <summary>
		/// Delegate cache for n_FromPixToLocalCss_F.
		/// </summary>
		static Delegate cb_fromPixToLocalCss_F;
#pragma warning disable 0169
		static Delegate GetFromPixToLocalCss_FHandler ()
		{
			if (cb_fromPixToLocalCss_F == null)
				cb_fromPixToLocalCss_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float>) n_FromPixToLocalCss_F);
			return cb_fromPixToLocalCss_F;
		}

		/// <summary>
		/// Forwards pix from Java to the virtual FromPixToLocalCss.
		/// </summary>
		static float n_FromPixToLocalCss_F (IntPtr jnienv, IntPtr native__this, float pix)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FromPixToLocalCss (pix);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for fromPixToLocalCss, descriptor (F)F.
		/// </summary>
		static IntPtr id_fromPixToLocalCss_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='fromPixToLocalCss' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("fromPixToLocalCss", "(F)F", "GetFromPixToLocalCss_FHandler")]
		public virtual unsafe float FromPixToLocalCss (float pix)
		{
			if (id_fromPixToLocalCss_F == IntPtr.Zero)
				id_fromPixToLocalCss_F = JNIEnv.GetMethodID (class_ref, "fromPixToLocalCss", "(F)F");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (pix);
			if (GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod  (Handle, id_fromPixToLocalCss_F, __args);
			else
				return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fromPixToLocalCss", "(F)F"), __args);
		}

		/// <summary>
		/// Delegate cache for n_SetFrameInfoForTest_FF. Its delegate is an Action because the Java
		/// method returns void.
		/// </summary>
		static Delegate cb_setFrameInfoForTest_FF;
#pragma warning disable 0169
		static Delegate GetSetFrameInfoForTest_FFHandler ()
		{
			if (cb_setFrameInfoForTest_FF == null)
				cb_setFrameInfoForTest_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_SetFrameInfoForTest_FF);
			return cb_setFrameInfoForTest_FF;
		}

		/// <summary>
		/// Bridge from Java. It passes both floats, in the same order, to the virtual
		/// SetFrameInfoForTest.
		/// </summary>
		static void n_SetFrameInfoForTest_FF (IntPtr jnienv, IntPtr native__this, float deviceScaleFactor, float contentOffsetYPix)
		{
			global::Org.Chromium.Content.Browser.RenderCoordinates __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFrameInfoForTest (deviceScaleFactor, contentOffsetYPix);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setFrameInfoForTest, descriptor (FF)V.
		/// </summary>
		static IntPtr id_setFrameInfoForTest_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates']/method[@name='setFrameInfoForTest' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("setFrameInfoForTest", "(FF)V", "GetSetFrameInfoForTest_FFHandler")]
		public virtual unsafe void SetFrameInfoForTest (float deviceScaleFactor, float contentOffsetYPix)
		{
			if (id_setFrameInfoForTest_FF == IntPtr.Zero)
				id_setFrameInfoForTest_FF = JNIEnv.GetMethodID (class_ref, "setFrameInfoForTest", "(FF)V");
			// Two stack slots, one per parameter. Index 0 must be deviceScaleFactor and index 1
			// contentOffsetYPix, because JNI passes arguments by position; swapping them would
			// silently swap the values in Java.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (deviceScaleFactor);
			__args [1] = new JValue (contentOffsetYPix);
			// CallVoidMethod and its nonvirtual form return nothing, so the method simply ends
			// after the call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setFrameInfoForTest_FF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFrameInfoForTest", "(FF)V"), __args);
		}
		/// <summary>
		/// Binds the nested managed class to the Java nested class
		/// RenderCoordinates$NormalizedPoint. The $ form is the JNI name of a nested class.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/content/browser/RenderCoordinates$NormalizedPoint", DoNotGenerateAcw=true)]
		public class NormalizedPoint : global::Java.Lang.Object {
			/// <summary>
			/// Class reference cache for the nested Java class, separate from the outer class's
			/// field of the same name.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Inside NormalizedPoint this property hides the outer class_ref, so every method ID
			/// below is resolved against RenderCoordinates$NormalizedPoint, not RenderCoordinates.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/chromium/content/browser/RenderCoordinates$NormalizedPoint", ref java_class_handle);
				}
			}

			/// <summary>
			/// The nested Java class used as the target of nonvirtual calls from managed subclasses
			/// of NormalizedPoint.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() in each member below; only an exact NormalizedPoint takes
			/// the virtual call path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (RenderCoordinates.NormalizedPoint); }
			}

			/// <summary>
			/// The only constructor shown. It wraps an existing Java object, such as the one
			/// returned by CreateNormalizedPoint, and never creates a Java object itself.
			/// </summary>
			protected NormalizedPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Delegate cache for n_GetXAbsoluteCss.
			/// </summary>
			static Delegate cb_getXAbsoluteCss;
#pragma warning disable 0169
			static Delegate GetGetXAbsoluteCssHandler ()
			{
				if (cb_getXAbsoluteCss == null)
					cb_getXAbsoluteCss = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetXAbsoluteCss);
				return cb_getXAbsoluteCss;
			}

			/// <summary>
			/// Bridge from Java. It resolves the NormalizedPoint wrapper without taking ownership
			/// and reads its XAbsoluteCss property.
			/// </summary>
			static float n_GetXAbsoluteCss (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Chromium.Content.Browser.RenderCoordinates.NormalizedPoint __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates.NormalizedPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.XAbsoluteCss;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getXAbsoluteCss, resolved against the nested class on first read.
			/// </summary>
			static IntPtr id_getXAbsoluteCss;
			/// <summary>
			/// Float result of getXAbsoluteCss. Values set through SetAbsoluteCss, SetLocalDip or
			/// SetScreen are held in the Java object, so reading this after a setter asks Java for
			/// the current state.
			/// </summary>
			public virtual unsafe float XAbsoluteCss {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates.NormalizedPoint']/method[@name='getXAbsoluteCss' and count(parameter)=0]"
				[Register ("getXAbsoluteCss", "()F", "GetGetXAbsoluteCssHandler")]
				get {
					if (id_getXAbsoluteCss == IntPtr.Zero)
						id_getXAbsoluteCss = JNIEnv.GetMethodID (class_ref, "getXAbsoluteCss", "()F");
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getXAbsoluteCss);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getXAbsoluteCss", "()F"));
				}
			}

			/// <summary>
			/// Delegate cache for n_GetXLocalDip.
			/// </summary>
			static Delegate cb_getXLocalDip;
#pragma warning disable 0169
			static Delegate GetGetXLocalDipHandler ()
			{
				if (cb_getXLocalDip == null)
					cb_getXLocalDip = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetXLocalDip);
				return cb_getXLocalDip;
			}

			/// <summary>
			/// Forwards a Java call to the XLocalDip property.
			/// </summary>
			static float n_GetXLocalDip (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Chromium.Content.Browser.RenderCoordinates.NormalizedPoint __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates.NormalizedPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.XLocalDip;
			}
#pragma warning restore 0169

			static IntPtr id_getXLocalDip;
			/// <summary>
			/// Float result of getXLocalDip on the Java point.
			/// </summary>
			public virtual unsafe float XLocalDip {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates.NormalizedPoint']/method[@name='getXLocalDip' and count(parameter)=0]"
				[Register ("getXLocalDip", "()F", "GetGetXLocalDipHandler")]
				get {
					if (id_getXLocalDip == IntPtr.Zero)
						id_getXLocalDip = JNIEnv.GetMethodID (class_ref, "getXLocalDip", "()F");
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getXLocalDip);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getXLocalDip", "()F"));
				}
			}

			/// <summary>
			/// Delegate cache for n_GetXPix.
			/// </summary>
			static Delegate cb_getXPix;
#pragma warning disable 0169
			static Delegate GetGetXPixHandler ()
			{
				if (cb_getXPix == null)
					cb_getXPix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetXPix);
				return cb_getXPix;
			}

			/// <summary>
			/// Forwards a Java call to the XPix property.
			/// </summary>
			static float n_GetXPix (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Chromium.Content.Browser.RenderCoordinates.NormalizedPoint __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates.NormalizedPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.XPix;
			}
#pragma warning restore 0169

			static IntPtr id_getXPix;
			/// <summary>
			/// Float result of getXPix. As with every getter here, no value is cached on the
			/// managed side.
			/// </summary>
			public virtual unsafe float XPix {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates.NormalizedPoint']/method[@name='getXPix' and count(parameter)=0]"
				[Register ("getXPix", "()F", "GetGetXPixHandler")]
				get {
					if (id_getXPix == IntPtr.Zero)
						id_getXPix = JNIEnv.GetMethodID (class_ref, "getXPix", "()F");
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getXPix);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getXPix", "()F"));
				}
			}

			/// <summary>
			/// Delegate cache for n_GetYAbsoluteCss.
			/// </summary>
			static Delegate cb_getYAbsoluteCss;
#pragma warning disable 0169
			static Delegate GetGetYAbsoluteCssHandler ()
			{
				if (cb_getYAbsoluteCss == null)
					cb_getYAbsoluteCss = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetYAbsoluteCss);
				return cb_getYAbsoluteCss;
			}

			/// <summary>
			/// Forwards a Java call to YAbsoluteCss.
			/// </summary>
			static float n_GetYAbsoluteCss (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Chromium.Content.Browser.RenderCoordinates.NormalizedPoint __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates.NormalizedPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.YAbsoluteCss;
			}
#pragma warning restore 0169

			static IntPtr id_getYAbsoluteCss;
			/// <summary>
			/// Float result of getYAbsoluteCss, the y counterpart of XAbsoluteCss, read through its
			/// own method ID.
			/// </summary>
			public virtual unsafe float YAbsoluteCss {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates.NormalizedPoint']/method[@name='getYAbsoluteCss' and count(parameter)=0]"
				[Register ("getYAbsoluteCss", "()F", "GetGetYAbsoluteCssHandler")]
				get {
					if (id_getYAbsoluteCss == IntPtr.Zero)
						id_getYAbsoluteCss = JNIEnv.GetMethodID (class_ref, "getYAbsoluteCss", "()F");
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getYAbsoluteCss);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getYAbsoluteCss", "()F"));
				}
			}

			/// <summary>
			/// Delegate cache for n_GetYLocalDip.
			/// </summary>
			static Delegate cb_getYLocalDip;
#pragma warning disable 0169
			static Delegate GetGetYLocalDipHandler ()
			{
				if (cb_getYLocalDip == null)
					cb_getYLocalDip = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetYLocalDip);
				return cb_getYLocalDip;
			}

			/// <summary>
			/// Forwards a Java call to YLocalDip.
			/// </summary>
			static float n_GetYLocalDip (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Chromium.Content.Browser.RenderCoordinates.NormalizedPoint __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates.NormalizedPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.YLocalDip;
			}
#pragma warning restore 0169

			static IntPtr id_getYLocalDip;
			/// <summary>
			/// Float result of getYLocalDip on the Java point.
			/// </summary>
			public virtual unsafe float YLocalDip {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates.NormalizedPoint']/method[@name='getYLocalDip' and count(parameter)=0]"
				[Register ("getYLocalDip", "()F", "GetGetYLocalDipHandler")]
				get {
					if (id_getYLocalDip == IntPtr.Zero)
						id_getYLocalDip = JNIEnv.GetMethodID (class_ref, "getYLocalDip", "()F");
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getYLocalDip);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getYLocalDip", "()F"));
				}
			}

			/// <summary>
			/// Delegate cache for n_GetYPix.
			/// </summary>
			static Delegate cb_getYPix;
#pragma warning disable 0169
			static Delegate GetGetYPixHandler ()
			{
				if (cb_getYPix == null)
					cb_getYPix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetYPix);
				return cb_getYPix;
			}

			/// <summary>
			/// Forwards a Java call to YPix.
			/// </summary>
			static float n_GetYPix (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Chromium.Content.Browser.RenderCoordinates.NormalizedPoint __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates.NormalizedPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.YPix;
			}
#pragma warning restore 0169

			static IntPtr id_getYPix;
			/// <summary>
			/// Float result of getYPix, read from Java on each access.
			/// </summary>
			public virtual unsafe float YPix {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates.NormalizedPoint']/method[@name='getYPix' and count(parameter)=0]"
				[Register ("getYPix", "()F", "GetGetYPixHandler")]
				get {
					if (id_getYPix == IntPtr.Zero)
						id_getYPix = JNIEnv.GetMethodID (class_ref, "getYPix", "()F");
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getYPix);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getYPix", "()F"));
				}
			}

			/// <summary>
			/// Delegate cache for n_SetAbsoluteCss_FF, an Action because setAbsoluteCss returns
			/// void.
			/// </summary>
			static Delegate cb_setAbsoluteCss_FF;
#pragma warning disable 0169
			static Delegate GetSetAbsoluteCss_FFHandler ()
			{
				if (cb_setAbsoluteCss_FF == null)
					cb_setAbsoluteCss_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_SetAbsoluteCss_FF);
				return cb_setAbsoluteCss_FF;
			}

			/// <summary>
			/// Bridge from Java. It passes xCss and yCss, in that order, to the virtual
			/// SetAbsoluteCss.
			/// </summary>
			static void n_SetAbsoluteCss_FF (IntPtr jnienv, IntPtr native__this, float xCss, float yCss)
			{
				global::Org.Chromium.Content.Browser.RenderCoordinates.NormalizedPoint __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates.NormalizedPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetAbsoluteCss (xCss, yCss);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for setAbsoluteCss, descriptor (FF)V.
			/// </summary>
			static IntPtr id_setAbsoluteCss_FF;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates.NormalizedPoint']/method[@name='setAbsoluteCss' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
			[Register ("setAbsoluteCss", "(FF)V", "GetSetAbsoluteCss_FFHandler")]
			public virtual unsafe void SetAbsoluteCss (float xCss, float yCss)
			{
				if (id_setAbsoluteCss_FF == IntPtr.Zero)
					id_setAbsoluteCss_FF = JNIEnv.GetMethodID (class_ref, "setAbsoluteCss", "(FF)V");
				// Slot 0 carries x and slot 1 carries y, matching the Java parameter order. For
				// example, SetAbsoluteCss(10f, 20f) sends 10 as the first float and 20 as the
				// second.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (xCss);
				__args [1] = new JValue (yCss);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAbsoluteCss_FF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAbsoluteCss", "(FF)V"), __args);
			}

			/// <summary>
			/// Delegate cache for n_SetLocalDip_FF.
			/// </summary>
			static Delegate cb_setLocalDip_FF;
#pragma warning disable 0169
			static Delegate GetSetLocalDip_FFHandler ()
			{
				if (cb_setLocalDip_FF == null)
					cb_setLocalDip_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_SetLocalDip_FF);
				return cb_setLocalDip_FF;
			}

			/// <summary>
			/// Forwards xDip and yDip from Java to the virtual SetLocalDip.
			/// </summary>
			static void n_SetLocalDip_FF (IntPtr jnienv, IntPtr native__this, float xDip, float yDip)
			{
				global::Org.Chromium.Content.Browser.RenderCoordinates.NormalizedPoint __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates.NormalizedPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetLocalDip (xDip, yDip);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for setLocalDip, descriptor (FF)V.
			/// </summary>
			static IntPtr id_setLocalDip_FF;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates.NormalizedPoint']/method[@name='setLocalDip' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
			[Register ("setLocalDip", "(FF)V", "GetSetLocalDip_FFHandler")]
			public virtual unsafe void SetLocalDip (float xDip, float yDip)
			{
				if (id_setLocalDip_FF == IntPtr.Zero)
					id_setLocalDip_FF = JNIEnv.GetMethodID (class_ref, "setLocalDip", "(FF)V");
				// Two stack-allocated argument slots, x first and y second, valid only during this
				// call.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (xDip);
				__args [1] = new JValue (yDip);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLocalDip_FF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocalDip", "(FF)V"), __args);
			}

			/// <summary>
			/// Delegate cache for n_SetScreen_FF.
			/// </summary>
			static Delegate cb_setScreen_FF;
#pragma warning disable 0169
			static Delegate GetSetScreen_FFHandler ()
			{
				if (cb_setScreen_FF == null)
					cb_setScreen_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_SetScreen_FF);
				return cb_setScreen_FF;
			}

			/// <summary>
			/// Forwards xPix and yPix from Java to the virtual SetScreen.
			/// </summary>
			static void n_SetScreen_FF (IntPtr jnienv, IntPtr native__this, float xPix, float yPix)
			{
				global::Org.Chromium.Content.Browser.RenderCoordinates.NormalizedPoint __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.RenderCoordinates.NormalizedPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetScreen (xPix, yPix);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for setScreen, descriptor (FF)V.
			/// </summary>
			static IntPtr id_setScreen_FF;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='RenderCoordinates.NormalizedPoint']/method[@name='setScreen' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
			[Register ("setScreen", "(FF)V", "GetSetScreen_FFHandler")]
			public virtual unsafe void SetScreen (float xPix, float yPix)
			{
				if (id_setScreen_FF == IntPtr.Zero)
					id_setScreen_FF = JNIEnv.GetMethodID (class_ref, "setScreen", "(FF)V");
				// Argument slots in parameter order: xPix at index 0, yPix at index 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (xPix);
				__args [1] = new JValue (yPix);
				// An exact NormalizedPoint uses CallVoidMethod with the cached ID. A managed
				// subclass calls the nested Java class's setScreen nonvirtually, so a base call
				// from an override does not loop back into managed code.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setScreen_FF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScreen", "(FF)V"), __args);
			}
		}
	}
}
