/*
 * Wraps a Java NavigationEntry object so managed code can build one and read its index, URLs,
 * title, favicon and transition, and so Java can call into managed subclasses that override those
 * members. Each member resolves a JNI method ID once against the class reference from class_ref,
 * keeps it in a static field, and calls through the object's Handle. When the instance is a
 * managed subclass, calls go nonvirtually to this Java class's own method instead. Each n_ method
 * receives a call from Java, finds the managed wrapper for the incoming reference and forwards it
 * to the matching virtual member; the Get...Handler methods build those delegates once and keep
 * them in static cb_ fields.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Views;
using Android.Content;
using Android.Graphics.Drawables;
using Java.Interop;
using Android.Graphics;



namespace Org.Chromium.Content_public.Browser {
	[global::Android.Runtime.Register ("org/chromium/content_public/browser/NavigationEntry", DoNotGenerateAcw=true)]
	public class NavigationEntry : global::Java.Lang.Object {
		/// <summary>
		/// JNI class reference for NavigationEntry, filled on the first class_ref read and shared
		/// by every instance; it hides the base class field of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Each read passes java_class_handle by ref, so the lookup result is kept there and
		/// reused, and every method ID in this type is resolved against this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content_public/browser/NavigationEntry", ref java_class_handle);
			}
		}

		/// <summary>
		/// Works with ThresholdType: members compare GetType() with ThresholdType and, for a
		/// subclass instance, call this class's Java method nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NavigationEntry); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, so no Java constructor runs; transfer tells the
		/// base class whether it takes over the given reference.
		/// </summary>
		protected NavigationEntry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor ID for the seven-argument Java constructor; only the exact-type path below
		/// looks it up, on first use, and later calls reuse it.
		/// </summary>
		static IntPtr id_ctor_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_graphics_Bitmap_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='NavigationEntry']/constructor[@name='NavigationEntry' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='android.graphics.Bitmap'] and parameter[7][@type='int']]"
		[Register (".ctor", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/graphics/Bitmap;I)V", "")]
		public unsafe NavigationEntry (int index, string url, string virtualUrl, string originalUrl, string title, global::Android.Graphics.Bitmap favicon, int transition) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached to this wrapper, so creating
			// a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The four strings become Java local references before the call; they are released in
			// the finally block whether creation succeeds or throws.
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_virtualUrl = JNIEnv.NewString (virtualUrl);
			IntPtr native_originalUrl = JNIEnv.NewString (originalUrl);
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				// The argument array lives on the stack only for this call, and its slot order
				// must match the JNI signature: int, four strings, Bitmap, int.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (index);
				__args [1] = new JValue (native_url);
				__args [2] = new JValue (native_virtualUrl);
				__args [3] = new JValue (native_originalUrl);
				__args [4] = new JValue (native_title);
				// The Bitmap goes in through its existing Java handle, so no local reference is
				// made for it and none is deleted below.
				__args [5] = new JValue (favicon);
				__args [6] = new JValue (transition);
				// For a managed subclass of NavigationEntry, the Java instance is created from the
				// subclass's own registered Java type, found from GetType(), and the signature
				// string picks the matching constructor there; the cached ID belongs to this class
				// and is not used.
				if (GetType () != typeof (NavigationEntry)) {
					SetHandle (
						    JNIEnv.StartCreateInstance (GetType (), "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/graphics/Bitmap;I)V", __args),
						    JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/graphics/Bitmap;I)V", __args);
					return;
				}

				// Only an exact NavigationEntry reaches here, so the constructor ID from class_ref
				// applies; it is resolved once and reused.
				if (id_ctor_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_graphics_Bitmap_I == IntPtr.Zero)
					id_ctor_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_graphics_Bitmap_I = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/graphics/Bitmap;I)V");
				// StartCreateInstance allocates the Java object and SetHandle takes over its local
				// reference; FinishCreateInstance then runs the constructor on that handle, so the
				// two steps must stay in this order.
				SetHandle (
				    JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_graphics_Bitmap_I, __args),
				    JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_graphics_Bitmap_I, __args);
			} finally {
				// The constructor has finished with the strings; without these deletes the local
				// references would hold slots until the surrounding JNI frame ends.
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_virtualUrl);
				JNIEnv.DeleteLocalRef (native_originalUrl);
				JNIEnv.DeleteLocalRef (native_title);
			}
		}

		static Delegate cb_getFavicon;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Favicon, so it is looked up by that name; the
		/// delegate is built on the first request and kept in cb_getFavicon.
		/// </summary>
		static Delegate GetGetFaviconHandler ()
		{
			if (cb_getFavicon == null)
				cb_getFavicon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFavicon);
			return cb_getFavicon;
		}

		/// <summary>
		/// Runs when Java calls getFavicon on an object whose managed type overrides Favicon, and
		/// hands Java a new local reference to the resulting Bitmap.
		/// </summary>
		static IntPtr n_GetFavicon (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming reference belongs to the Java caller and must not
			// be deleted by the wrapper.
			global::Org.Chromium.Content_public.Browser.NavigationEntry __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.NavigationEntry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Favicon);
		}
#pragma warning restore 0169

		static IntPtr id_getFavicon;
		public virtual global::Android.Graphics.Bitmap Favicon {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='NavigationEntry']/method[@name='getFavicon' and count(parameter)=0]"
			[Register ("getFavicon", "()Landroid/graphics/Bitmap;", "GetGetFaviconHandler")]
			get {
				if (id_getFavicon == IntPtr.Zero)
					id_getFavicon = JNIEnv.GetMethodID (class_ref, "getFavicon", "()Landroid/graphics/Bitmap;");
				// An exact NavigationEntry uses an ordinary virtual call. A subclass calls this
				// class's getFavicon nonvirtually, so a Java override that forwards to the managed
				// override does not loop back here; that branch looks up its method ID on every
				// read.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod  (Handle, id_getFavicon), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFavicon", "()Landroid/graphics/Bitmap;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIndex;
#pragma warning disable 0169
		static Delegate GetGetIndexHandler ()
		{
			if (cb_getIndex == null)
				cb_getIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIndex);
			return cb_getIndex;
		}

		/// <summary>
		/// An int crosses the boundary as a plain value, so unlike the string and object callbacks
		/// no reference is made.
		/// </summary>
		static int n_GetIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.NavigationEntry __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.NavigationEntry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Index;
		}
#pragma warning restore 0169

		static IntPtr id_getIndex;
		public virtual int Index {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='NavigationEntry']/method[@name='getIndex' and count(parameter)=0]"
			[Register ("getIndex", "()I", "GetGetIndexHandler")]
			get {
				if (id_getIndex == IntPtr.Zero)
					id_getIndex = JNIEnv.GetMethodID (class_ref, "getIndex", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getIndex);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIndex", "()I"));
			}
		}

		static Delegate cb_getOriginalUrl;
#pragma warning disable 0169
		static Delegate GetGetOriginalUrlHandler ()
		{
			if (cb_getOriginalUrl == null)
				cb_getOriginalUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOriginalUrl);
			return cb_getOriginalUrl;
		}

		static IntPtr n_GetOriginalUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.NavigationEntry __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.NavigationEntry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a new Java string local reference holding the managed property's
			// value, which Java receives as the result of getOriginalUrl.
			return JNIEnv.NewString (__this.OriginalUrl);
		}
#pragma warning restore 0169

		static IntPtr id_getOriginalUrl;
		public virtual string OriginalUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='NavigationEntry']/method[@name='getOriginalUrl' and count(parameter)=0]"
			[Register ("getOriginalUrl", "()Ljava/lang/String;", "GetGetOriginalUrlHandler")]
			get {
				if (id_getOriginalUrl == IntPtr.Zero)
					id_getOriginalUrl = JNIEnv.GetMethodID (class_ref, "getOriginalUrl", "()Ljava/lang/String;");
				// GetString turns the returned jstring into a managed string, and TransferLocalRef
				// makes it release that local reference afterwards.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOriginalUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOriginalUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.NavigationEntry __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.NavigationEntry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169

		static IntPtr id_getTitle;
		public virtual string Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='NavigationEntry']/method[@name='getTitle' and count(parameter)=0]"
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTransition;
#pragma warning disable 0169
		static Delegate GetGetTransitionHandler ()
		{
			if (cb_getTransition == null)
				cb_getTransition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTransition);
			return cb_getTransition;
		}

		static int n_GetTransition (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.NavigationEntry __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.NavigationEntry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Transition;
		}
#pragma warning restore 0169

		static IntPtr id_getTransition;
		public virtual int Transition {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='NavigationEntry']/method[@name='getTransition' and count(parameter)=0]"
			[Register ("getTransition", "()I", "GetGetTransitionHandler")]
			get {
				if (id_getTransition == IntPtr.Zero)
					id_getTransition = JNIEnv.GetMethodID (class_ref, "getTransition", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getTransition);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTransition", "()I"));
			}
		}

		static Delegate cb_getUrl;
#pragma warning disable 0169
		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl == null)
				cb_getUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUrl);
			return cb_getUrl;
		}

		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.NavigationEntry __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.NavigationEntry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Url);
		}
#pragma warning restore 0169

		static IntPtr id_getUrl;
		public virtual string Url {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='NavigationEntry']/method[@name='getUrl' and count(parameter)=0]"
			[Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
			get {
				if (id_getUrl == IntPtr.Zero)
					id_getUrl = JNIEnv.GetMethodID (class_ref, "getUrl", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getVirtualUrl;
#pragma warning disable 0169
		static Delegate GetGetVirtualUrlHandler ()
		{
			if (cb_getVirtualUrl == null)
				cb_getVirtualUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVirtualUrl);
			return cb_getVirtualUrl;
		}

		static IntPtr n_GetVirtualUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.NavigationEntry __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.NavigationEntry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.VirtualUrl);
		}
#pragma warning restore 0169

		static IntPtr id_getVirtualUrl;
		public virtual string VirtualUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='NavigationEntry']/method[@name='getVirtualUrl' and count(parameter)=0]"
			[Register ("getVirtualUrl", "()Ljava/lang/String;", "GetGetVirtualUrlHandler")]
			get {
				if (id_getVirtualUrl == IntPtr.Zero)
					id_getVirtualUrl = JNIEnv.GetMethodID (class_ref, "getVirtualUrl", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVirtualUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVirtualUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Here the method ID and the callback delegate for updateFavicon are declared together;
		/// UpdateFavicon fills the ID on its first call.
		/// </summary>
		static IntPtr id_updateFavicon_Landroid_graphics_Bitmap_;
		static Delegate cb_updateFavicon_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetUpdateFavicon_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_updateFavicon_Landroid_graphics_Bitmap_ == null)
				cb_updateFavicon_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateFavicon_Landroid_graphics_Bitmap_);
			return cb_updateFavicon_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Java-to-managed entry for updateFavicon: the target object and the Bitmap argument are
		/// both wrapped without taking their references, then the managed UpdateFavicon runs.
		/// </summary>
		static void n_UpdateFavicon_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_favicon)
		{
			global::Org.Chromium.Content_public.Browser.NavigationEntry __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.NavigationEntry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap favicon = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_favicon, JniHandleOwnership.DoNotTransfer);
			__this.UpdateFavicon (favicon);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='NavigationEntry']/method[@name='updateFavicon' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("updateFavicon", "(Landroid/graphics/Bitmap;)V", "GetUpdateFavicon_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void UpdateFavicon (global::Android.Graphics.Bitmap favicon)
		{
			if (id_updateFavicon_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_updateFavicon_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "updateFavicon", "(Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (favicon);
			// The single-slot argument array carries the Bitmap's handle for this call only, and a
			// void call leaves no result to convert.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateFavicon_Landroid_graphics_Bitmap_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateFavicon", "(Landroid/graphics/Bitmap;)V"), __args);
		}

	}
}
