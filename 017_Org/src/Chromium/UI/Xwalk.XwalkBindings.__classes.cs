/*
 * Exposes the Java classes org.chromium.ui.UiUtils and org.chromium.ui.VSyncMonitor to C# through
 * JNI, so managed code can call their methods and implement their callback interfaces. Each
 * outgoing call resolves the Java class and method ID on first use and caches them in static
 * fields. It then packs the arguments into a stack-allocated JValue array and wraps any returned
 * Java reference in a managed peer. Calls from Java into managed code go the other way: a handler
 * method builds a delegate once, and the matching static n_ method looks up the managed peer for
 * the Java receiver and forwards to the interface or virtual member. Invoker classes wrap Java
 * objects that implement a callback interface, while IListenerImplementor lets managed event
 * handlers act as a Java VSyncMonitor listener.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Chromium.UI {
	// org.chromium.ui.UiUtils
	[global::Android.Runtime.Register ("org/chromium/ui/UiUtils", DoNotGenerateAcw=true)]
	public class UiUtils : global::Java.Lang.Object {
		/// <summary>
		/// The Register attribute ties this constant to the Java field of that name; since it is a
		/// C# const, callers get the value inlined and no JNI lookup happens.
		/// </summary>
		[global::Android.Runtime.Register ("EXTERNAL_IMAGE_FILE_PATH")]
		public const global::System.String ExternalImageFilePath = (global::System.String) "browser-images";

		[global::Android.Runtime.Register ("IMAGE_FILE_PATH")]
		public const global::System.String ImageFilePath = (global::System.String) "images";
		/// <summary>
		/// Cached JNI handle for the Java class; it stays IntPtr.Zero until class_ref is first
		/// read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The ref overload of FindClass fills java_class_handle on the first call and
				// returns the cached handle afterwards; every static method below reaches Java
				// through this property.
				return JNIEnv.FindClass ("org/chromium/ui/UiUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// managed type this binding stands for; the virtual members in VSyncMonitor compare
		/// against them to pick virtual or nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UiUtils); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer states whether the new
		/// wrapper takes over the local or global reference it is given.
		/// </summary>
		protected UiUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached static method ID; IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_generateScaledScreenshot_Landroid_view_View_ILandroid_graphics_Bitmap_Config_;
		[global::Android.Runtime.Register ("generateScaledScreenshot", "(Landroid/view/View;ILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap GenerateScaledScreenshot (global::Android.Views.View currentView, int maximumDimension, global::Android.Graphics.Bitmap.Config bitmapConfig)
		{
			// The method is found by name plus JNI signature, so this string must match the Java
			// declaration exactly; the lookup runs only while the cache is still zero.
			if (id_generateScaledScreenshot_Landroid_view_View_ILandroid_graphics_Bitmap_Config_ == IntPtr.Zero)
				id_generateScaledScreenshot_Landroid_view_View_ILandroid_graphics_Bitmap_Config_ = JNIEnv.GetStaticMethodID (class_ref, "generateScaledScreenshot", "(Landroid/view/View;ILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;");
			// stackalloc keeps the arguments on the stack for the duration of the call; the slot
			// order must follow the signature: View, int, then Bitmap.Config.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (currentView);
			__args [1] = new JValue (maximumDimension);
			__args [2] = new JValue (bitmapConfig);
			// TransferLocalRef hands the returned local reference to the managed Bitmap wrapper,
			// so the wrapper owns it rather than the current JNI frame; a null Java result gives a
			// null Bitmap.
			global::Android.Graphics.Bitmap __ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallStaticObjectMethod  (class_ref, id_generateScaledScreenshot_Landroid_view_View_ILandroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getDirectoryForImageCapture_Landroid_content_Context_;
		[global::Android.Runtime.Register ("getDirectoryForImageCapture", "(Landroid/content/Context;)Ljava/io/File;", "")]
		public static unsafe global::Java.IO.File GetDirectoryForImageCapture (global::Android.Content.Context context)
		{
			if (id_getDirectoryForImageCapture_Landroid_content_Context_ == IntPtr.Zero)
				id_getDirectoryForImageCapture_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getDirectoryForImageCapture", "(Landroid/content/Context;)Ljava/io/File;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// The returned java.io.File is wrapped as a managed Java.IO.File peer, taking over the
			// local reference.
			global::Java.IO.File __ret = global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDirectoryForImageCapture_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getIMELocales_Landroid_content_Context_;
		[global::Android.Runtime.Register ("getIMELocales", "(Landroid/content/Context;)Ljava/util/Set;", "")]
		public static unsafe global::System.Collections.Generic.ICollection<global::System.String> GetIMELocales (global::Android.Content.Context context)
		{
			if (id_getIMELocales_Landroid_content_Context_ == IntPtr.Zero)
				id_getIMELocales_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getIMELocales", "(Landroid/content/Context;)Ljava/util/Set;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// The Java Set is wrapped with JavaSet<string>.FromJniHandle instead of GetObject, so
			// callers receive it typed as a collection of strings.
			global::System.Collections.Generic.ICollection<global::System.String> __ret = global::Android.Runtime.JavaSet<global::System.String>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getIMELocales_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getUriForImageCaptureFile_Landroid_content_Context_Ljava_io_File_;
		[global::Android.Runtime.Register ("getUriForImageCaptureFile", "(Landroid/content/Context;Ljava/io/File;)Landroid/net/Uri;", "")]
		public static unsafe global::Android.Net.Uri GetUriForImageCaptureFile (global::Android.Content.Context context, global::Java.IO.File file)
		{
			if (id_getUriForImageCaptureFile_Landroid_content_Context_Ljava_io_File_ == IntPtr.Zero)
				id_getUriForImageCaptureFile_Landroid_content_Context_Ljava_io_File_ = JNIEnv.GetStaticMethodID (class_ref, "getUriForImageCaptureFile", "(Landroid/content/Context;Ljava/io/File;)Landroid/net/Uri;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			// The File is passed by its Java handle, so it must be a Java-backed object and not a
			// managed path.
			__args [1] = new JValue (file);
			global::Android.Net.Uri __ret = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getUriForImageCaptureFile_Landroid_content_Context_Ljava_io_File_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_hideKeyboard_Landroid_view_View_;
		[global::Android.Runtime.Register ("hideKeyboard", "(Landroid/view/View;)Z", "")]
		public static unsafe bool HideKeyboard (global::Android.Views.View view)
		{
			if (id_hideKeyboard_Landroid_view_View_ == IntPtr.Zero)
				id_hideKeyboard_Landroid_view_View_ = JNIEnv.GetStaticMethodID (class_ref, "hideKeyboard", "(Landroid/view/View;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (view);
			// A boolean result is a JNI primitive, so there is no reference to own or release.
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_hideKeyboard_Landroid_view_View_, __args);
			return __ret;
		}

		static IntPtr id_insertAfter_Landroid_view_ViewGroup_Landroid_view_View_Landroid_view_View_;
		[global::Android.Runtime.Register ("insertAfter", "(Landroid/view/ViewGroup;Landroid/view/View;Landroid/view/View;)I", "")]
		public static unsafe int InsertAfter (global::Android.Views.ViewGroup container, global::Android.Views.View newView, global::Android.Views.View existingView)
		{
			if (id_insertAfter_Landroid_view_ViewGroup_Landroid_view_View_Landroid_view_View_ == IntPtr.Zero)
				id_insertAfter_Landroid_view_ViewGroup_Landroid_view_View_Landroid_view_View_ = JNIEnv.GetStaticMethodID (class_ref, "insertAfter", "(Landroid/view/ViewGroup;Landroid/view/View;Landroid/view/View;)I");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (container);
			__args [1] = new JValue (newView);
			__args [2] = new JValue (existingView);
			// The int returned by Java is passed through unchanged; what it means is decided on
			// the Java side.
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_insertAfter_Landroid_view_ViewGroup_Landroid_view_View_Landroid_view_View_, __args);
			return __ret;
		}

		static IntPtr id_insertBefore_Landroid_view_ViewGroup_Landroid_view_View_Landroid_view_View_;
		[global::Android.Runtime.Register ("insertBefore", "(Landroid/view/ViewGroup;Landroid/view/View;Landroid/view/View;)I", "")]
		public static unsafe int InsertBefore (global::Android.Views.ViewGroup container, global::Android.Views.View newView, global::Android.Views.View existingView)
		{
			if (id_insertBefore_Landroid_view_ViewGroup_Landroid_view_View_Landroid_view_View_ == IntPtr.Zero)
				id_insertBefore_Landroid_view_ViewGroup_Landroid_view_View_Landroid_view_View_ = JNIEnv.GetStaticMethodID (class_ref, "insertBefore", "(Landroid/view/ViewGroup;Landroid/view/View;Landroid/view/View;)I");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (container);
			__args [1] = new JValue (newView);
			__args [2] = new JValue (existingView);
			// Same argument layout as InsertAfter; only the Java method name differs.
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_insertBefore_Landroid_view_ViewGroup_Landroid_view_View_Landroid_view_View_, __args);
			return __ret;
		}

		static IntPtr id_isKeyboardShowing_Landroid_content_Context_Landroid_view_View_;
		[global::Android.Runtime.Register ("isKeyboardShowing", "(Landroid/content/Context;Landroid/view/View;)Z", "")]
		public static unsafe bool IsKeyboardShowing (global::Android.Content.Context context, global::Android.Views.View view)
		{
			if (id_isKeyboardShowing_Landroid_content_Context_Landroid_view_View_ == IntPtr.Zero)
				id_isKeyboardShowing_Landroid_content_Context_Landroid_view_View_ = JNIEnv.GetStaticMethodID (class_ref, "isKeyboardShowing", "(Landroid/content/Context;Landroid/view/View;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (view);
			// Both the Context and the View are passed as Java handles in signature order.
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isKeyboardShowing_Landroid_content_Context_Landroid_view_View_, __args);
			return __ret;
		}

		static IntPtr id_setKeyboardShowingDelegate_Lorg_chromium_ui_UiUtils_KeyboardShowingDelegate_;
		[global::Android.Runtime.Register ("setKeyboardShowingDelegate", "(Lorg/chromium/ui/UiUtils$KeyboardShowingDelegate;)V", "")]
		public static unsafe void SetKeyboardShowingDelegate (UiUtils.IKeyboardShowingDelegate @delegate)
		{
			if (id_setKeyboardShowingDelegate_Lorg_chromium_ui_UiUtils_KeyboardShowingDelegate_ == IntPtr.Zero)
				id_setKeyboardShowingDelegate_Lorg_chromium_ui_UiUtils_KeyboardShowingDelegate_ = JNIEnv.GetStaticMethodID (class_ref, "setKeyboardShowingDelegate", "(Lorg/chromium/ui/UiUtils$KeyboardShowingDelegate;)V");
			JValue* __args = stackalloc JValue [1];
			// The delegate is passed by its Java handle, so it must be a Java-backed IJavaObject,
			// for example an invoker or a Java.Lang.Object subclass implementing
			// IKeyboardShowingDelegate.
			__args [0] = new JValue (@delegate);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setKeyboardShowingDelegate_Lorg_chromium_ui_UiUtils_KeyboardShowingDelegate_, __args);
		}

		static IntPtr id_showKeyboard_Landroid_view_View_;
		[global::Android.Runtime.Register ("showKeyboard", "(Landroid/view/View;)V", "")]
		public static unsafe void ShowKeyboard (global::Android.Views.View view)
		{
			if (id_showKeyboard_Landroid_view_View_ == IntPtr.Zero)
				id_showKeyboard_Landroid_view_View_ = JNIEnv.GetStaticMethodID (class_ref, "showKeyboard", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (view);
			// Void static call: there is no result to wrap, and Java exceptions surface through
			// the JNIEnv call.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_showKeyboard_Landroid_view_View_, __args);
		}

		/// <summary>
		/// Wraps a Java object that implements UiUtils$KeyboardShowingDelegate, so managed code can
		/// call it through IKeyboardShowingDelegate.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/ui/UiUtils$KeyboardShowingDelegate", DoNotGenerateAcw=true)]
		internal class IKeyboardShowingDelegateInvoker : global::Java.Lang.Object, IKeyboardShowingDelegate {
			/// <summary>
			/// Per-instance global reference to the runtime class of the wrapped object, which can
			/// be a concrete class rather than the interface; it is created in the constructor and
			/// released in Dispose.
			/// </summary>
			IntPtr class_ref;
	
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IKeyboardShowingDelegateInvoker); }
			}

			/// <summary>
			/// The new keyword hides Java.Lang.Object.GetObject so callers get the result typed as
			/// the interface.
			/// </summary>
			public static new IKeyboardShowingDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IKeyboardShowingDelegate> (handle, transfer);
			}

			/// <summary>
			/// Validate runs as the argument to the base constructor, so a handle of the wrong Java
			/// type throws InvalidCastException before any wrapper state exists; it checks against
			/// the static interface class java_class_ref.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.chromium.ui.UiUtils.KeyboardShowingDelegate"));
				return handle;
			}

			/// <summary>
			/// The global class reference is deleted only once: zeroing it afterwards makes a
			/// second Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IKeyboardShowingDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame, so it is promoted to a global reference and the local one is deleted at
				// once to keep the local reference table from filling.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for calls from Java into a managed implementation; it is built once
			/// and reused.
			/// </summary>
			static Delegate cb_disableKeyboardCheck_Landroid_content_Context_Landroid_view_View_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on IKeyboardShowingDelegate.DisableKeyboardCheck, so
			/// the runtime calls it when binding a Java class that implements the interface;
			/// JNINativeWrapper.CreateDelegate builds the callable wrapper on first request.
			/// </summary>
			static Delegate GetDisableKeyboardCheck_Landroid_content_Context_Landroid_view_View_Handler ()
			{
				if (cb_disableKeyboardCheck_Landroid_content_Context_Landroid_view_View_ == null)
					cb_disableKeyboardCheck_Landroid_content_Context_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_DisableKeyboardCheck_Landroid_content_Context_Landroid_view_View_);
				return cb_disableKeyboardCheck_Landroid_content_Context_Landroid_view_View_;
			}

			/// <summary>
			/// Entry point reached from Java: each raw handle is wrapped with DoNotTransfer because
			/// Java still owns those references, and the call then goes to the managed
			/// implementation.
			/// </summary>
			static bool n_DisableKeyboardCheck_Landroid_content_Context_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				UiUtils.IKeyboardShowingDelegate __this = global::Java.Lang.Object.GetObject<UiUtils.IKeyboardShowingDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.DisableKeyboardCheck (p0, p1);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// The method ID is cached per instance, not statically, because it is looked up on
			/// this object's own class_ref, which can differ between instances.
			/// </summary>
			IntPtr id_disableKeyboardCheck_Landroid_content_Context_Landroid_view_View_;
			public unsafe bool DisableKeyboardCheck (global::Android.Content.Context p0, global::Android.Views.View p1)
			{
				if (id_disableKeyboardCheck_Landroid_content_Context_Landroid_view_View_ == IntPtr.Zero)
					id_disableKeyboardCheck_Landroid_content_Context_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "disableKeyboardCheck", "(Landroid/content/Context;Landroid/view/View;)Z");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A virtual call on the wrapped Java object, so its own implementation of
				// disableKeyboardCheck runs.
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_disableKeyboardCheck_Landroid_content_Context_Landroid_view_View_, __args);
				return __ret;
			}

			/// <summary>
			/// Resolved once, when the type is first used; Validate relies on it to test incoming
			/// handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/ui/UiUtils$KeyboardShowingDelegate");

		}

		/// <summary>
		/// The third Register argument names the invoker type the runtime uses to wrap Java
		/// instances of this interface.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/ui/UiUtils$KeyboardShowingDelegate", "", "Org.Chromium.UI.UiUtils/IKeyboardShowingDelegateInvoker")]
		public interface IKeyboardShowingDelegate : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// The handler string points the runtime at the static method that supplies the
			/// Java-to-managed delegate for this member.
			/// </summary>
			[global::Android.Runtime.Register ("disableKeyboardCheck", "(Landroid/content/Context;Landroid/view/View;)Z", "GetDisableKeyboardCheck_Landroid_content_Context_Landroid_view_View_Handler:Org.Chromium.UI.UiUtils/IKeyboardShowingDelegateInvoker, XwalkBindings")]
			bool DisableKeyboardCheck (global::Android.Content.Context p0, global::Android.Views.View p1);

		}

	}
}

namespace Org.Chromium.UI {
	// org.chromium.ui.VSyncMonitor
	[global::Android.Runtime.Register ("org/chromium/ui/VSyncMonitor", DoNotGenerateAcw=true)]
	public class VSyncMonitor : global::Java.Lang.Object {

		/// <summary>
		/// Cached Java class handle, filled lazily the same way as in UiUtils.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/VSyncMonitor", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VSyncMonitor); }
		}

		/// <summary>
		/// Wraps an existing Java VSyncMonitor without running a Java constructor.
		/// </summary>
		protected VSyncMonitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Lorg_chromium_ui_VSyncMonitor_Listener_;
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lorg/chromium/ui/VSyncMonitor$Listener;)V", "")]
		public unsafe VSyncMonitor (global::Android.Content.Context context, global::Org.Chromium.UI.VSyncMonitor.IListener listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is non-zero here only when a Java instance is already bound to this peer; in
			// that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (listener);
			// A managed subclass maps to its own Java class, so the instance is created from
			// GetType() to make its overrides reachable from Java; the constructor ID is not
			// cached on this path.
			if (GetType () != typeof (VSyncMonitor)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lorg/chromium/ui/VSyncMonitor$Listener;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lorg/chromium/ui/VSyncMonitor$Listener;)V", __args);
				return;
			}

			// Exact type: the <init> constructor of VSyncMonitor itself is looked up once and
			// cached.
			if (id_ctor_Landroid_content_Context_Lorg_chromium_ui_VSyncMonitor_Listener_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lorg_chromium_ui_VSyncMonitor_Listener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lorg/chromium/ui/VSyncMonitor$Listener;)V");
			// SetHandle binds the new Java object to this peer before FinishCreateInstance runs
			// the Java constructor, so a callback into an overridden member during construction
			// can find this managed object.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lorg_chromium_ui_VSyncMonitor_Listener_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lorg_chromium_ui_VSyncMonitor_Listener_, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to isInsideVSync on a managed subclass.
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
		/// Java calls land here when the receiver is a managed peer; reading the virtual property
		/// lets a managed override answer.
		/// </summary>
		static bool n_IsInsideVSync (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.VSyncMonitor __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.VSyncMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInsideVSync;
		}
#pragma warning restore 0169

		static IntPtr id_isInsideVSync;
		public virtual unsafe bool IsInsideVSync {
			// This method is representing a Java getter method and provides read-only access to 'IsInsideVSync' value.
			[global::Android.Runtime.Register ("isInsideVSync", "()Z", "GetIsInsideVSyncHandler")]
			get {
				if (id_isInsideVSync == IntPtr.Zero)
					id_isInsideVSync = JNIEnv.GetMethodID (class_ref, "isInsideVSync", "()Z");
				// For an exact VSyncMonitor a plain virtual call is enough. In a managed subclass
				// calling the base getter, a virtual call would come back through n_IsInsideVSync
				// into the override and recurse, so a nonvirtual call on ThresholdClass reaches
				// the Java implementation instead; that path looks up its method ID on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isInsideVSync);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInsideVSync", "()Z"));
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getVSyncPeriodInMicroseconds on a managed subclass.
		/// </summary>
		static Delegate cb_getVSyncPeriodInMicroseconds;
#pragma warning disable 0169
		static Delegate GetGetVSyncPeriodInMicrosecondsHandler ()
		{
			if (cb_getVSyncPeriodInMicroseconds == null)
				cb_getVSyncPeriodInMicroseconds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetVSyncPeriodInMicroseconds);
			return cb_getVSyncPeriodInMicroseconds;
		}

		static long n_GetVSyncPeriodInMicroseconds (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.VSyncMonitor __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.VSyncMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VSyncPeriodInMicroseconds;
		}
#pragma warning restore 0169

		static IntPtr id_getVSyncPeriodInMicroseconds;
		/// <summary>
		/// The J in the signature is a 64-bit Java long, which matches C# long, so no conversion is
		/// applied.
		/// </summary>
		public virtual unsafe long VSyncPeriodInMicroseconds {
			// This method is representing a Java getter method and provides read-only access to 'VSyncPeriodInMicroseconds' value.
			[global::Android.Runtime.Register ("getVSyncPeriodInMicroseconds", "()J", "GetGetVSyncPeriodInMicrosecondsHandler")]
			get {
				if (id_getVSyncPeriodInMicroseconds == IntPtr.Zero)
					id_getVSyncPeriodInMicroseconds = JNIEnv.GetMethodID (class_ref, "getVSyncPeriodInMicroseconds", "()J");
				// Same choice between virtual and nonvirtual dispatch as IsInsideVSync, for the
				// same recursion reason.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getVSyncPeriodInMicroseconds);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVSyncPeriodInMicroseconds", "()J"));
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to requestUpdate on a managed subclass.
		/// </summary>
		static Delegate cb_requestUpdate;
#pragma warning disable 0169
		static Delegate GetRequestUpdateHandler ()
		{
			if (cb_requestUpdate == null)
				cb_requestUpdate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RequestUpdate);
			return cb_requestUpdate;
		}

		static void n_RequestUpdate (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.VSyncMonitor __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.VSyncMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RequestUpdate ();
		}
#pragma warning restore 0169

		static IntPtr id_requestUpdate;
		[global::Android.Runtime.Register ("requestUpdate", "()V", "GetRequestUpdateHandler")]
		public virtual unsafe void RequestUpdate ()
		{
			if (id_requestUpdate == IntPtr.Zero)
				id_requestUpdate = JNIEnv.GetMethodID (class_ref, "requestUpdate", "()V");
			// An exact type calls virtually; a subclass calls the Java base method nonvirtually so
			// a managed override can call base without looping.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_requestUpdate);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestUpdate", "()V"));
		}

		/// <summary>
		/// Wraps a Java object implementing VSyncMonitor$Listener; it has the same structure and
		/// reference handling as IKeyboardShowingDelegateInvoker.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/ui/VSyncMonitor$Listener", DoNotGenerateAcw=true)]
		internal class IListenerInvoker : global::Java.Lang.Object, IListener {
			IntPtr class_ref;
	
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IListenerInvoker); }
			}

			public static new IListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles that are not instances of VSyncMonitor$Listener before the base
			/// constructor takes them.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.chromium.ui.VSyncMonitor.Listener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Takes the object's runtime class as a global reference, then frees the temporary
			/// local one.
			/// </summary>
			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onVSync_Lorg_chromium_ui_VSyncMonitor_J;
#pragma warning disable 0169
			static Delegate GetOnVSync_Lorg_chromium_ui_VSyncMonitor_JHandler ()
			{
				if (cb_onVSync_Lorg_chromium_ui_VSyncMonitor_J == null)
					cb_onVSync_Lorg_chromium_ui_VSyncMonitor_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_OnVSync_Lorg_chromium_ui_VSyncMonitor_J);
				return cb_onVSync_Lorg_chromium_ui_VSyncMonitor_J;
			}

			/// <summary>
			/// Only the monitor needs wrapping; p1 arrives as a primitive long and is passed
			/// through as is.
			/// </summary>
			static void n_OnVSync_Lorg_chromium_ui_VSyncMonitor_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
			{
				VSyncMonitor.IListener __this = global::Java.Lang.Object.GetObject<VSyncMonitor.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Chromium.UI.VSyncMonitor p0 = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.VSyncMonitor> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnVSync (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, because it is resolved on this object's own class.
			/// </summary>
			IntPtr id_onVSync_Lorg_chromium_ui_VSyncMonitor_J;
			public unsafe void OnVSync (global::Org.Chromium.UI.VSyncMonitor p0, long p1)
			{
				if (id_onVSync_Lorg_chromium_ui_VSyncMonitor_J == IntPtr.Zero)
					id_onVSync_Lorg_chromium_ui_VSyncMonitor_J = JNIEnv.GetMethodID (class_ref, "onVSync", "(Lorg/chromium/ui/VSyncMonitor;J)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onVSync_Lorg_chromium_ui_VSyncMonitor_J, __args);
			}

			static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/ui/VSyncMonitor$Listener");

		}

		/// <summary>
		/// Carries the two OnVSync arguments to event handlers: P0 is the monitor and P1 is the
		/// long value, kept in call order.
		/// </summary>
		public class EventArgs : global::System.EventArgs {

			public EventArgs (global::Org.Chromium.UI.VSyncMonitor p0, long p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::Org.Chromium.UI.VSyncMonitor p0;
			public global::Org.Chromium.UI.VSyncMonitor P0 {
				get { return p0; }
			}

			long p1;
			public long P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Managed class registered under its own Java class name, so Java sees a real Listener
		/// object; each onVSync call from Java raises Handler with the stored sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/org/chromium/ui/VSyncMonitor_ListenerImplementor")]
		internal sealed class IListenerImplementor : global::Java.Lang.Object, IListener {
	
			/// <summary>
			/// Object passed to every handler as the event source.
			/// </summary>
			object sender;

			/// <summary>
			/// Delegate invoked on each OnVSync; null means no handler is attached, and OnVSync
			/// then does nothing.
			/// </summary>
			public EventHandler<global::Org.Chromium.UI.VSyncMonitor.EventArgs> Handler;
	
			/// <summary>
			/// The Java peer is created through its parameterless constructor before the body runs,
			/// and FinishCreateInstance completes it once the managed object is bound.
			/// </summary>
			public IListenerImplementor (object sender) : base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/chromium/ui/VSyncMonitor_ListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnVSync (global::Org.Chromium.UI.VSyncMonitor p0, long p1)
			{
				// Copying Handler into a local before the null check means a handler removed on
				// another thread cannot make the field null between the check and the call.
				var __h = Handler;
				if (__h != null)
					__h (this.sender, new global::Org.Chromium.UI.VSyncMonitor.EventArgs (p0, p1));
			}
	
			/// <summary>
			/// Returns true once no handler is left, that is when Handler is null; value itself
			/// must not be null.
			/// </summary>
			internal static bool __IsEmpty (global::Org.Chromium.UI.VSyncMonitor.IListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// The Register attribute links this interface to its Java type and names IListenerInvoker
		/// as the wrapper for Java instances.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/ui/VSyncMonitor$Listener", "", "Org.Chromium.UI.VSyncMonitor/IListenerInvoker")]
		public interface IListener : global::Android.Runtime.IJavaObject {

			[global::Android.Runtime.Register ("onVSync", "(Lorg/chromium/ui/VSyncMonitor;J)V", "GetOnVSync_Lorg_chromium_ui_VSyncMonitor_JHandler:Org.Chromium.UI.VSyncMonitor/IListenerInvoker, XwalkBindings")]
			void OnVSync (global::Org.Chromium.UI.VSyncMonitor p0, long p1);

		}
	}
}
