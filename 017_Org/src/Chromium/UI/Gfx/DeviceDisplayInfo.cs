/*
 * Wraps the Java class org.chromium.ui.gfx.DeviceDisplayInfo so managed code can read its display
 * values and call its update method through JNI. There is no public constructor. Instances come
 * from the static Create, which calls the Java factory with an Android Context, or from the
 * runtime attaching an existing Java object. Each instance member caches its JNI method ID in a
 * static field on first use, then calls Java virtually, or nonvirtually when the object is a
 * managed subclass. Each instance member also has a delegate builder and an n_ callback, so Java
 * calls on a managed subclass reach its overrides.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.UI.Gfx {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.ui.gfx']/class[@name='DeviceDisplayInfo']"
	[global::Android.Runtime.Register ("org/chromium/ui/gfx/DeviceDisplayInfo", DoNotGenerateAcw=true)]
	public partial class DeviceDisplayInfo : global::Java.Lang.Object {
		/// <summary>
		/// Holds the class reference once FindClass has resolved it. class_ref passes it by ref, so
		/// later reads reuse it and every method and field lookup below starts from it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/gfx/DeviceDisplayInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every instance member below compares the object's runtime type with ThresholdType. On a
		/// mismatch it calls nonvirtually against ThresholdClass, so Java's own implementation runs
		/// instead of dispatching back into a managed override, which would then call itself again.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DeviceDisplayInfo); }
		}

		/// <summary>
		/// Wrapping constructor that the runtime uses to attach a Java object, including the one
		/// returned by Create.
		/// </summary>
		protected DeviceDisplayInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getBitsPerComponent. It is built once
		/// and reused.
		/// </summary>
		static Delegate cb_getBitsPerComponent;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on BitsPerComponent. The runtime looks it up by that
		/// name when it registers a managed subclass, which is why nothing in this class calls it
		/// directly.
		/// </summary>
		static Delegate GetGetBitsPerComponentHandler ()
		{
			if (cb_getBitsPerComponent == null)
				cb_getBitsPerComponent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBitsPerComponent);
			return cb_getBitsPerComponent;
		}

		/// <summary>
		/// Java calls this entry point. It finds the managed wrapper for native__this without
		/// taking ownership of that reference, then reads the virtual property so that an override
		/// supplies the answer.
		/// </summary>
		static int n_GetBitsPerComponent (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Gfx.DeviceDisplayInfo __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Gfx.DeviceDisplayInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BitsPerComponent;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first read resolves getBitsPerComponent with signature ()I, meaning no
		/// arguments and an int result.
		/// </summary>
		static IntPtr id_getBitsPerComponent;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.gfx']/class[@name='DeviceDisplayInfo']/method[@name='getBitsPerComponent' and count(parameter)=0]"
		public virtual int BitsPerComponent {
			[Register ("getBitsPerComponent", "()I", "GetGetBitsPerComponentHandler")]
			get {
				// The ID is static and shared by all instances. The first read fills it, and later
				// reads skip the lookup.
				if (id_getBitsPerComponent == IntPtr.Zero)
					id_getBitsPerComponent = JNIEnv.GetMethodID (class_ref, "getBitsPerComponent", "()I");
				// A plain DeviceDisplayInfo gets a virtual call with the cached ID. For a
				// subclass, the method ID is looked up against ThresholdClass on every read
				// instead of being taken from the cache.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getBitsPerComponent);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitsPerComponent", "()I"));
			}
		}

		/// <summary>
		/// BitsPerPixel follows the same three-part pattern: a cached delegate, a handler named by
		/// Register, and an n_ callback that reads the property.
		/// </summary>
		static Delegate cb_getBitsPerPixel;
		#pragma warning disable 0169
		static Delegate GetGetBitsPerPixelHandler ()
		{
			if (cb_getBitsPerPixel == null)
				cb_getBitsPerPixel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBitsPerPixel);
			return cb_getBitsPerPixel;
		}

		static int n_GetBitsPerPixel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Gfx.DeviceDisplayInfo __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Gfx.DeviceDisplayInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BitsPerPixel;
		}
#pragma warning restore 0169

		static IntPtr id_getBitsPerPixel;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.gfx']/class[@name='DeviceDisplayInfo']/method[@name='getBitsPerPixel' and count(parameter)=0]"
		public virtual int BitsPerPixel {
			[Register ("getBitsPerPixel", "()I", "GetGetBitsPerPixelHandler")]
			get {
				if (id_getBitsPerPixel == IntPtr.Zero)
					id_getBitsPerPixel = JNIEnv.GetMethodID (class_ref, "getBitsPerPixel", "()I");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getBitsPerPixel);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitsPerPixel", "()I"));
			}
		}

		/// <summary>
		/// DIPScale differs from the int getters only in its result type. The delegate is
		/// Func&lt;IntPtr, IntPtr, double&gt; and the JNI signature is ()D, so the call goes
		/// through CallDoubleMethod.
		/// </summary>
		static Delegate cb_getDIPScale;
		#pragma warning disable 0169
		static Delegate GetGetDIPScaleHandler ()
		{
			if (cb_getDIPScale == null)
				cb_getDIPScale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetDIPScale);
			return cb_getDIPScale;
		}

		static double n_GetDIPScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Gfx.DeviceDisplayInfo __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Gfx.DeviceDisplayInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DIPScale;
		}
#pragma warning restore 0169

		static IntPtr id_getDIPScale;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.gfx']/class[@name='DeviceDisplayInfo']/method[@name='getDIPScale' and count(parameter)=0]"
		public virtual double DIPScale {
			[Register ("getDIPScale", "()D", "GetGetDIPScaleHandler")]
			get {
				if (id_getDIPScale == IntPtr.Zero)
					id_getDIPScale = JNIEnv.GetMethodID (class_ref, "getDIPScale", "()D");
				// Both branches return the Java double unchanged. No conversion or rounding
				// happens on this side.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getDIPScale);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDIPScale", "()D"));
			}
		}

		/// <summary>
		/// DisplayHeight and DisplayWidth follow the int pattern. They return whatever the Java
		/// getter reports, and nothing here scales them by DIPScale.
		/// </summary>
		static Delegate cb_getDisplayHeight;
		#pragma warning disable 0169
		static Delegate GetGetDisplayHeightHandler ()
		{
			if (cb_getDisplayHeight == null)
				cb_getDisplayHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDisplayHeight);
			return cb_getDisplayHeight;
		}

		static int n_GetDisplayHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Gfx.DeviceDisplayInfo __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Gfx.DeviceDisplayInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DisplayHeight;
		}
#pragma warning restore 0169

		static IntPtr id_getDisplayHeight;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.gfx']/class[@name='DeviceDisplayInfo']/method[@name='getDisplayHeight' and count(parameter)=0]"
		public virtual int DisplayHeight {
			[Register ("getDisplayHeight", "()I", "GetGetDisplayHeightHandler")]
			get {
				if (id_getDisplayHeight == IntPtr.Zero)
					id_getDisplayHeight = JNIEnv.GetMethodID (class_ref, "getDisplayHeight", "()I");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getDisplayHeight);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDisplayHeight", "()I"));
			}
		}

		static Delegate cb_getDisplayWidth;
		#pragma warning disable 0169
		static Delegate GetGetDisplayWidthHandler ()
		{
			if (cb_getDisplayWidth == null)
				cb_getDisplayWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDisplayWidth);
			return cb_getDisplayWidth;
		}

		static int n_GetDisplayWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Gfx.DeviceDisplayInfo __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Gfx.DeviceDisplayInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DisplayWidth;
		}
#pragma warning restore 0169

		static IntPtr id_getDisplayWidth;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.gfx']/class[@name='DeviceDisplayInfo']/method[@name='getDisplayWidth' and count(parameter)=0]"
		public virtual int DisplayWidth {
			[Register ("getDisplayWidth", "()I", "GetGetDisplayWidthHandler")]
			get {
				if (id_getDisplayWidth == IntPtr.Zero)
					id_getDisplayWidth = JNIEnv.GetMethodID (class_ref, "getDisplayWidth", "()I");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getDisplayWidth);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDisplayWidth", "()I"));
			}
		}

		/// <summary>
		/// The physical-size getters call separate Java methods from getDisplayHeight and
		/// getDisplayWidth. This wrapper does not relate the two pairs or check one against the
		/// other.
		/// </summary>
		static Delegate cb_getPhysicalDisplayHeight;
		#pragma warning disable 0169
		static Delegate GetGetPhysicalDisplayHeightHandler ()
		{
			if (cb_getPhysicalDisplayHeight == null)
				cb_getPhysicalDisplayHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPhysicalDisplayHeight);
			return cb_getPhysicalDisplayHeight;
		}

		static int n_GetPhysicalDisplayHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Gfx.DeviceDisplayInfo __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Gfx.DeviceDisplayInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PhysicalDisplayHeight;
		}
#pragma warning restore 0169

		static IntPtr id_getPhysicalDisplayHeight;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.gfx']/class[@name='DeviceDisplayInfo']/method[@name='getPhysicalDisplayHeight' and count(parameter)=0]"
		public virtual int PhysicalDisplayHeight {
			[Register ("getPhysicalDisplayHeight", "()I", "GetGetPhysicalDisplayHeightHandler")]
			get {
				if (id_getPhysicalDisplayHeight == IntPtr.Zero)
					id_getPhysicalDisplayHeight = JNIEnv.GetMethodID (class_ref, "getPhysicalDisplayHeight", "()I");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getPhysicalDisplayHeight);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPhysicalDisplayHeight", "()I"));
			}
		}

		static Delegate cb_getPhysicalDisplayWidth;
		#pragma warning disable 0169
		static Delegate GetGetPhysicalDisplayWidthHandler ()
		{
			if (cb_getPhysicalDisplayWidth == null)
				cb_getPhysicalDisplayWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPhysicalDisplayWidth);
			return cb_getPhysicalDisplayWidth;
		}

		static int n_GetPhysicalDisplayWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Gfx.DeviceDisplayInfo __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Gfx.DeviceDisplayInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PhysicalDisplayWidth;
		}
#pragma warning restore 0169

		static IntPtr id_getPhysicalDisplayWidth;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.gfx']/class[@name='DeviceDisplayInfo']/method[@name='getPhysicalDisplayWidth' and count(parameter)=0]"
		public virtual int PhysicalDisplayWidth {
			[Register ("getPhysicalDisplayWidth", "()I", "GetGetPhysicalDisplayWidthHandler")]
			get {
				if (id_getPhysicalDisplayWidth == IntPtr.Zero)
					id_getPhysicalDisplayWidth = JNIEnv.GetMethodID (class_ref, "getPhysicalDisplayWidth", "()I");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getPhysicalDisplayWidth);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPhysicalDisplayWidth", "()I"));
			}
		}

		/// <summary>
		/// Nothing but the method ID is cached, so each read of RotationDegrees asks the Java
		/// object again and reflects whatever it reports at that moment.
		/// </summary>
		static Delegate cb_getRotationDegrees;
		#pragma warning disable 0169
		static Delegate GetGetRotationDegreesHandler ()
		{
			if (cb_getRotationDegrees == null)
				cb_getRotationDegrees = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRotationDegrees);
			return cb_getRotationDegrees;
		}

		static int n_GetRotationDegrees (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Gfx.DeviceDisplayInfo __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Gfx.DeviceDisplayInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RotationDegrees;
		}
#pragma warning restore 0169

		static IntPtr id_getRotationDegrees;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.gfx']/class[@name='DeviceDisplayInfo']/method[@name='getRotationDegrees' and count(parameter)=0]"
		public virtual int RotationDegrees {
			[Register ("getRotationDegrees", "()I", "GetGetRotationDegreesHandler")]
			get {
				if (id_getRotationDegrees == IntPtr.Zero)
					id_getRotationDegrees = JNIEnv.GetMethodID (class_ref, "getRotationDegrees", "()I");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getRotationDegrees);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRotationDegrees", "()I"));
			}
		}

		/// <summary>
		/// Static method ID for create. Static methods are resolved with GetStaticMethodID and
		/// called on class_ref rather than on an instance handle.
		/// </summary>
		static IntPtr id_create_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.gfx']/class[@name='DeviceDisplayInfo']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("create", "(Landroid/content/Context;)Lorg/chromium/ui/gfx/DeviceDisplayInfo;", "")]
		public static unsafe global::Org.Chromium.UI.Gfx.DeviceDisplayInfo Create (global::Android.Content.Context context)
		{
			if (id_create_Landroid_content_Context_ == IntPtr.Zero)
				id_create_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Landroid/content/Context;)Lorg/chromium/ui/gfx/DeviceDisplayInfo;");
			// A one-slot argument array on the stack carries the Context reference into the JNI
			// call and lasts only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// The Java result comes back as a local reference, and TransferLocalRef passes
			// ownership of it to the returned wrapper.
			global::Org.Chromium.UI.Gfx.DeviceDisplayInfo __ret = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Gfx.DeviceDisplayInfo>(JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for the Java-to-managed path of updateNativeSharedDisplayInfo. It is an Action
		/// rather than a Func because the method returns nothing.
		/// </summary>
		static Delegate cb_updateNativeSharedDisplayInfo;
		#pragma warning disable 0169
		static Delegate GetUpdateNativeSharedDisplayInfoHandler ()
		{
			if (cb_updateNativeSharedDisplayInfo == null)
				cb_updateNativeSharedDisplayInfo = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateNativeSharedDisplayInfo);
			return cb_updateNativeSharedDisplayInfo;
		}

		/// <summary>
		/// Resolves the wrapper for native__this and calls the virtual method, so a managed
		/// override runs when Java invokes it.
		/// </summary>
		static void n_UpdateNativeSharedDisplayInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Gfx.DeviceDisplayInfo __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Gfx.DeviceDisplayInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateNativeSharedDisplayInfo ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature ()V means no arguments and a void result. The ID is filled on the first call.
		/// </summary>
		static IntPtr id_updateNativeSharedDisplayInfo;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.gfx']/class[@name='DeviceDisplayInfo']/method[@name='updateNativeSharedDisplayInfo' and count(parameter)=0]"
		[Register ("updateNativeSharedDisplayInfo", "()V", "GetUpdateNativeSharedDisplayInfoHandler")]
		public virtual void UpdateNativeSharedDisplayInfo ()
		{
			if (id_updateNativeSharedDisplayInfo == IntPtr.Zero)
				id_updateNativeSharedDisplayInfo = JNIEnv.GetMethodID (class_ref, "updateNativeSharedDisplayInfo", "()V");
			// Uses the same virtual and nonvirtual split as the getters. The subclass branch keeps
			// Java's own implementation from re-entering a managed override.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_updateNativeSharedDisplayInfo);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateNativeSharedDisplayInfo", "()V"));
		}

	}
}
