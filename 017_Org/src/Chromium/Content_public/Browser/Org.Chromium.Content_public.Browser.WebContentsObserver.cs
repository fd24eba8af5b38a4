/*
 * Binds a Java observer class for web contents to .NET through JNI, with calls flowing in both
 * directions. Outgoing calls start at each public virtual method. It looks up and caches a Java
 * method ID, packs its arguments into a stack array of JValue, and invokes the Java method on
 * Handle. Incoming calls from Java enter through the static n_ functions, which the runtime
 * reaches through the handler getters named in each Register attribute. These functions find the
 * managed peer, convert Java strings and objects, and call the virtual method so that a subclass
 * override receives the event. All members share the class reference cached by class_ref, and a
 * constructor must bind a Java instance to Handle before any method can call into Java.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content_public.Browser {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='WebContentsObserver']"
	[global::Android.Runtime.Register ("org/chromium/content_public/browser/WebContentsObserver", DoNotGenerateAcw=true)]
	public abstract class WebContentsObserver : global::Java.Lang.Object {

		/// <summary>
		/// Cache for the Java class reference; it stays zero until the first read of class_ref
		/// fills it. It is declared new so that this type keeps its own class handle instead of the
		/// base class's one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// On first access, FindClass looks the class up by its JNI name and writes the result into
		/// java_class_handle through the ref argument, so later reads reuse the cached handle.
		/// Every method ID lookup below goes through this reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content_public/browser/WebContentsObserver", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class that holds the default method bodies. Each wrapper passes it to
		/// CallNonvirtualVoidMethod when the runtime type is a subclass, so the Java base body runs
		/// instead of dispatching back into a managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each method wrapper compares this with GetType(). If they are equal, the object is
		/// exactly this bound type and a plain virtual Java call is used; if not, the instance is a
		/// managed subclass and the nonvirtual path is taken.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (WebContentsObserver); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer value decides
		/// whether this wrapper takes over the JNI reference it is given or leaves it with the
		/// caller.
		/// </summary>
		protected WebContentsObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor; it is resolved the first time the exact
		/// base class is constructed and reused afterwards.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='WebContentsObserver']/constructor[@name='WebContentsObserver' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected WebContentsObserver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If this object is already bound to a Java instance, for example one created on the
			// Java side with this managed object attached as its peer, the constructor stops so
			// that no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created from the Java class mapped to GetType(), so Java calls
			// on it reach the subclass overrides through the n_ callbacks. The constructor is
			// chosen by its JNI signature, here ()V: no parameters and a void result.
			if (GetType () != typeof (WebContentsObserver)) {
				// TransferLocalRef hands the returned local reference to this wrapper, which then
				// holds its own reference in Handle; the caller must not release the local
				// reference afterwards.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Creation happens in two steps, so Handle is already set when the Java
				// constructor runs; any callback the constructor makes into managed code can then
				// find this object as its peer.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				// Returning here skips the base-class path below; running it as well would create
				// a second Java object.
				return;
			}

			// Path for the exact bound type: the constructor ID is resolved against class_ref once
			// and cached in id_ctor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Same two-step creation as the subclass path, but it uses the cached constructor ID
			// on the bound Java class instead of a signature lookup on the runtime type.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Method ID of the Java constructor that takes a WebContents, cached after the first
		/// base-class construction; the field name spells out the parameter type from the JNI
		/// signature.
		/// </summary>
		static IntPtr id_ctor_Lorg_chromium_content_public_browser_WebContents_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='WebContentsObserver']/constructor[@name='WebContentsObserver' and count(parameter)=1 and parameter[1][@type='org.chromium.content_public.browser.WebContents']]"
		[Register (".ctor", "(Lorg/chromium/content_public/browser/WebContents;)V", "")]
		public unsafe WebContentsObserver (global::Org.Chromium.Content_public.Browser.IWebContents webContents) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as in the no-argument constructor: an instance that is already
			// bound keeps its existing Java object.
			if (Handle != IntPtr.Zero)
				return;

			// One JValue slot for the single constructor argument. It is allocated on the stack,
			// so it lives only for this call, and both creation paths below read the same array.
			JValue* __args = stackalloc JValue [1];
			// The JValue carries the Java handle behind webContents, so the Java constructor
			// receives the Java object that the managed wrapper refers to.
			__args [0] = new JValue (webContents);
			// A managed subclass is created from its own mapped Java class. The constructor is
			// chosen by the signature (Lorg/chromium/content_public/browser/WebContents;)V, which
			// means one object parameter of that class and a void result.
			if (GetType () != typeof (WebContentsObserver)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/chromium/content_public/browser/WebContents;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// The arguments are passed again for the constructor call, which completes
				// creation now that Handle is set.
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/chromium/content_public/browser/WebContents;)V", __args);
				return;
			}

			// Exact-type path: the constructor ID for the WebContents signature is resolved once
			// against class_ref and then reused.
			if (id_ctor_Lorg_chromium_content_public_browser_WebContents_ == IntPtr.Zero)
				id_ctor_Lorg_chromium_content_public_browser_WebContents_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/chromium/content_public/browser/WebContents;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_chromium_content_public_browser_WebContents_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_chromium_content_public_browser_WebContents_, __args);
		}

		/// <summary>
		/// Cached delegate that Java calls for destroy on a managed subclass. Because a static
		/// field holds it, the delegate stays reachable and the garbage collector does not free it
		/// while native code still holds a pointer to it.
		/// </summary>
		static Delegate cb_destroy;
		/// <summary>
		/// Method ID for the Java destroy method; it stays zero until the first managed call
		/// resolves it.
		/// </summary>
		static IntPtr id_destroy;
		/// <summary>
		/// This getter is named in the Register attribute on Destroy, and the runtime calls it when
		/// it registers native methods for a subclass. The delegate is built only once.
		/// JNINativeWrapper.CreateDelegate wraps n_Destroy so that a managed exception is handled
		/// at the JNI boundary instead of passing raw into Java.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Entry point from Java. jnienv is the calling thread's JNI environment and native__this
		/// is the Java object. GetObject with DoNotTransfer finds the managed peer without taking
		/// the caller's reference, and the virtual call then runs the subclass override.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.WebContentsObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.WebContentsObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='WebContentsObserver']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual void Destroy ()
		{
			// The ID is resolved once against class_ref; it is used only on the virtual-call
			// branch.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			// For the exact type, CallVoidMethod dispatches virtually inside Java. A subclass
			// instead calls the Java base body nonvirtually. A virtual call there would land in
			// the subclass's Java wrapper and come back through n_Destroy to the override, so an
			// override that calls base.Destroy() would loop forever.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
		}

		/// <summary>
		/// Delegate for Java calls of didAttachInterstitialPage into a subclass override; the
		/// getter below creates it once.
		/// </summary>
		static Delegate cb_didAttachInterstitialPage;
		static IntPtr id_didAttachInterstitialPage;
		/// <summary>
		/// The cast to Action&lt;IntPtr, IntPtr&gt; fixes the native shape: the environment pointer
		/// and the object pointer, with no further arguments, which matches the ()V signature.
		/// </summary>
		static Delegate GetDidAttachInterstitialPageHandler ()
		{
			if (cb_didAttachInterstitialPage == null)
				cb_didAttachInterstitialPage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DidAttachInterstitialPage);
			return cb_didAttachInterstitialPage;
		}

		/// <summary>
		/// Maps the incoming Java object back to its managed peer and forwards the event; there are
		/// no arguments to convert.
		/// </summary>
		static void n_DidAttachInterstitialPage (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.WebContentsObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.WebContentsObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidAttachInterstitialPage ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='WebContentsObserver']/method[@name='didAttachInterstitialPage' and count(parameter)=0]"
		[Register ("didAttachInterstitialPage", "()V", "GetDidAttachInterstitialPageHandler")]
		public virtual void DidAttachInterstitialPage ()
		{
			// Each Java method has its own lazily filled static ID slot; zero means the ID is not
			// yet resolved.
			if (id_didAttachInterstitialPage == IntPtr.Zero)
				id_didAttachInterstitialPage = JNIEnv.GetMethodID (class_ref, "didAttachInterstitialPage", "()V");
			// The nonvirtual branch resolves its ID against ThresholdClass on every call instead
			// of caching it, so that path pays for a lookup each time.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_didAttachInterstitialPage);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didAttachInterstitialPage", "()V"));
		}

		static Delegate cb_didChangeThemeColor_I;
		static IntPtr id_didChangeThemeColor_I;
		static Delegate GetDidChangeThemeColor_IHandler ()
		{
			if (cb_didChangeThemeColor_I == null)
				cb_didChangeThemeColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_DidChangeThemeColor_I);
			return cb_didChangeThemeColor_I;
		}

		/// <summary>
		/// The color arrives from Java by value and goes straight to the override; primitives need
		/// no reference handling, unlike the string parameters further down.
		/// </summary>
		static void n_DidChangeThemeColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Org.Chromium.Content_public.Browser.WebContentsObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.WebContentsObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidChangeThemeColor (color);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='WebContentsObserver']/method[@name='didChangeThemeColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("didChangeThemeColor", "(I)V", "GetDidChangeThemeColor_IHandler")]
		public virtual unsafe void DidChangeThemeColor (int color)
		{
			if (id_didChangeThemeColor_I == IntPtr.Zero)
				id_didChangeThemeColor_I = JNIEnv.GetMethodID (class_ref, "didChangeThemeColor", "(I)V");
			// A single JValue slot holds the int. A primitive argument leaves nothing to release,
			// so this method has no try/finally.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			// Same dispatch rule as Destroy, now passing __args so the int reaches the Java
			// method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_didChangeThemeColor_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didChangeThemeColor", "(I)V"), __args);
		}

		static Delegate cb_didCommitProvisionalLoadForFrame_JZLjava_lang_String_I;
		static IntPtr id_didCommitProvisionalLoadForFrame_JZLjava_lang_String_I;
		static Delegate GetDidCommitProvisionalLoadForFrame_JZLjava_lang_String_IHandler ()
		{
			// In the delegate shape the Java string is an IntPtr, not a string; the n_ function
			// below converts it.
			if (cb_didCommitProvisionalLoadForFrame_JZLjava_lang_String_I == null)
				cb_didCommitProvisionalLoadForFrame_JZLjava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, bool, IntPtr, int>) n_DidCommitProvisionalLoadForFrame_JZLjava_lang_String_I);
			return cb_didCommitProvisionalLoadForFrame_JZLjava_lang_String_I;
		}

		/// <summary>
		/// Java long and boolean map to C# long and bool and pass through unchanged; only
		/// native_url needs conversion.
		/// </summary>
		static void n_DidCommitProvisionalLoadForFrame_JZLjava_lang_String_I (IntPtr jnienv, IntPtr native__this, long frameId, bool isMainFrame, IntPtr native_url, int transitionType)
		{
			global::Org.Chromium.Content_public.Browser.WebContentsObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.WebContentsObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer copies the Java string into a managed string and leaves
			// the reference with the Java caller.
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.DidCommitProvisionalLoadForFrame (frameId, isMainFrame, url, transitionType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='WebContentsObserver']/method[@name='didCommitProvisionalLoadForFrame' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='boolean'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
		[Register ("didCommitProvisionalLoadForFrame", "(JZLjava/lang/String;I)V", "GetDidCommitProvisionalLoadForFrame_JZLjava_lang_String_IHandler")]
		public virtual unsafe void DidCommitProvisionalLoadForFrame (long frameId, bool isMainFrame, string url, int transitionType)
		{
			// The signature string must match the Java declaration exactly, character for
			// character, or GetMethodID finds no method.
			if (id_didCommitProvisionalLoadForFrame_JZLjava_lang_String_I == IntPtr.Zero)
				id_didCommitProvisionalLoadForFrame_JZLjava_lang_String_I = JNIEnv.GetMethodID (class_ref, "didCommitProvisionalLoadForFrame", "(JZLjava/lang/String;I)V");
			// Creates a Java string from url as a local reference that must be released, which is
			// why the call below sits inside try/finally.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				// The four slots follow the declared order: 0 is frameId, 1 is isMainFrame, 2 is
				// the Java string handle, and 3 is transitionType. JNI matches arguments by
				// position only, so reordering the slots would put values into the wrong Java
				// parameters.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (frameId);
				__args [1] = new JValue (isMainFrame);
				__args [2] = new JValue (native_url);
				__args [3] = new JValue (transitionType);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didCommitProvisionalLoadForFrame_JZLjava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didCommitProvisionalLoadForFrame", "(JZLjava/lang/String;I)V"), __args);
			} finally {
				// This runs whether or not the Java call throws. Without it, each call would leave
				// a local reference in the thread's JNI table, and a thread that does not return
				// to Java could fill that table.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		static Delegate cb_didDetachInterstitialPage;
		static IntPtr id_didDetachInterstitialPage;
		/// <summary>
		/// Getter for didDetachInterstitialPage; it uses the same no-argument delegate shape as the
		/// attach getter above.
		/// </summary>
		static Delegate GetDidDetachInterstitialPageHandler ()
		{
			if (cb_didDetachInterstitialPage == null)
				cb_didDetachInterstitialPage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DidDetachInterstitialPage);
			return cb_didDetachInterstitialPage;
		}

		/// <summary>
		/// Looks up the managed peer for native__this, leaving the caller's reference untouched,
		/// and calls DidDetachInterstitialPage so that a subclass override handles the Java event.
		/// </summary>
		static void n_DidDetachInterstitialPage (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.WebContentsObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.WebContentsObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidDetachInterstitialPage ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='WebContentsObserver']/method[@name='didDetachInterstitialPage' and count(parameter)=0]"
		[Register ("didDetachInterstitialPage", "()V", "GetDidDetachInterstitialPageHandler")]
		public virtual void DidDetachInterstitialPage ()
		{
			if (id_didDetachInterstitialPage == IntPtr.Zero)
				id_didDetachInterstitialPage = JNIEnv.GetMethodID (class_ref, "didDetachInterstitialPage", "()V");
			// Exact-type instances call the Java method virtually. Subclass instances call the
			// base Java body nonvirtually so that the call does not re-enter
			// n_DidDetachInterstitialPage.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_didDetachInterstitialPage);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didDetachInterstitialPage", "()V"));
		}

		/// <summary>
		/// The signature (ZZILjava/lang/String;Ljava/lang/String;Z)V gives six parameters: two
		/// booleans, an int errorCode, two strings and a final boolean.
		/// </summary>
		static Delegate cb_didFailLoad_ZZILjava_lang_String_Ljava_lang_String_Z;
		static IntPtr id_didFailLoad_ZZILjava_lang_String_Ljava_lang_String_Z;
		static Delegate GetDidFailLoad_ZZILjava_lang_String_Ljava_lang_String_ZHandler ()
		{
			// The delegate has eight parameters: the two JNI pointers followed by the six Java
			// parameters, with both strings carried as IntPtr.
			if (cb_didFailLoad_ZZILjava_lang_String_Ljava_lang_String_Z == null)
				cb_didFailLoad_ZZILjava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool, int, IntPtr, IntPtr, bool>) n_DidFailLoad_ZZILjava_lang_String_Ljava_lang_String_Z);
			return cb_didFailLoad_ZZILjava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Each string handle is converted on its own, so description and failingUrl become two
		/// managed strings before the override runs.
		/// </summary>
		static void n_DidFailLoad_ZZILjava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, bool isProvisionalLoad, bool isMainFrame, int errorCode, IntPtr native_description, IntPtr native_failingUrl, bool wasIgnoredByHandler)
		{
			global::Org.Chromium.Content_public.Browser.WebContentsObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.WebContentsObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string description = JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer);
			string failingUrl = JNIEnv.GetString (native_failingUrl, JniHandleOwnership.DoNotTransfer);
			__this.DidFailLoad (isProvisionalLoad, isMainFrame, errorCode, description, failingUrl, wasIgnoredByHandler);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='WebContentsObserver']/method[@name='didFailLoad' and count(parameter)=6 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='boolean']]"
		[Register ("didFailLoad", "(ZZILjava/lang/String;Ljava/lang/String;Z)V", "GetDidFailLoad_ZZILjava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe void DidFailLoad (bool isProvisionalLoad, bool isMainFrame, int errorCode, string description, string failingUrl, bool wasIgnoredByHandler)
		{
			if (id_didFailLoad_ZZILjava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_didFailLoad_ZZILjava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "didFailLoad", "(ZZILjava/lang/String;Ljava/lang/String;Z)V");
			// One local reference is created per string parameter, and the finally block below
			// releases both.
			IntPtr native_description = JNIEnv.NewString (description);
			IntPtr native_failingUrl = JNIEnv.NewString (failingUrl);
			try {
				// Six slots in Java parameter order. Indices 3 and 4 hold the two string
				// references made above; the other slots hold primitive values.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (isProvisionalLoad);
				__args [1] = new JValue (isMainFrame);
				__args [2] = new JValue (errorCode);
				__args [3] = new JValue (native_description);
				__args [4] = new JValue (native_failingUrl);
				__args [5] = new JValue (wasIgnoredByHandler);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didFailLoad_ZZILjava_lang_String_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didFailLoad", "(ZZILjava/lang/String;Ljava/lang/String;Z)V"), __args);
			} finally {
				// Both references are deleted after the call, including when it throws, so no
				// local reference from this method outlives it.
				JNIEnv.DeleteLocalRef (native_description);
				JNIEnv.DeleteLocalRef (native_failingUrl);
			}
		}

		/// <summary>
		/// Delegate for didFinishLoad, signature (JLjava/lang/String;Z)V: a long frameId, the
		/// string validatedUrl and the boolean isMainFrame.
		/// </summary>
		static Delegate cb_didFinishLoad_JLjava_lang_String_Z;
		static IntPtr id_didFinishLoad_JLjava_lang_String_Z;
		static Delegate GetDidFinishLoad_JLjava_lang_String_ZHandler ()
		{
			if (cb_didFinishLoad_JLjava_lang_String_Z == null)
				cb_didFinishLoad_JLjava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, bool>) n_DidFinishLoad_JLjava_lang_String_Z);
			return cb_didFinishLoad_JLjava_lang_String_Z;
		}

		/// <summary>
		/// Only validatedUrl is converted; frameId and isMainFrame arrive ready to use.
		/// </summary>
		static void n_DidFinishLoad_JLjava_lang_String_Z (IntPtr jnienv, IntPtr native__this, long frameId, IntPtr native_validatedUrl, bool isMainFrame)
		{
			global::Org.Chromium.Content_public.Browser.WebContentsObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.WebContentsObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string validatedUrl = JNIEnv.GetString (native_validatedUrl, JniHandleOwnership.DoNotTransfer);
			__this.DidFinishLoad (frameId, validatedUrl, isMainFrame);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='WebContentsObserver']/method[@name='didFinishLoad' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("didFinishLoad", "(JLjava/lang/String;Z)V", "GetDidFinishLoad_JLjava_lang_String_ZHandler")]
		public virtual unsafe void DidFinishLoad (long frameId, string validatedUrl, bool isMainFrame)
		{
			if (id_didFinishLoad_JLjava_lang_String_Z == IntPtr.Zero)
				id_didFinishLoad_JLjava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "didFinishLoad", "(JLjava/lang/String;Z)V");
			// Local reference for validatedUrl, released in finally after the Java call.
			IntPtr native_validatedUrl = JNIEnv.NewString (validatedUrl);
			try {
				// Three slots: 0 is frameId, 1 is the validatedUrl handle and 2 is isMainFrame.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (frameId);
				__args [1] = new JValue (native_validatedUrl);
				__args [2] = new JValue (isMainFrame);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didFinishLoad_JLjava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didFinishLoad", "(JLjava/lang/String;Z)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_validatedUrl);
			}
		}

		/// <summary>
		/// Delegate for didFinishNavigation, signature (ZZZ)V: three booleans, so neither direction
		/// creates or releases a reference.
		/// </summary>
		static Delegate cb_didFinishNavigation_ZZZ;
		static IntPtr id_didFinishNavigation_ZZZ;
		static Delegate GetDidFinishNavigation_ZZZHandler ()
		{
			if (cb_didFinishNavigation_ZZZ == null)
				cb_didFinishNavigation_ZZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool, bool>) n_DidFinishNavigation_ZZZ);
			return cb_didFinishNavigation_ZZZ;
		}

		/// <summary>
		/// The three flags come from Java as bool and are passed to the override in the same order.
		/// </summary>
		static void n_DidFinishNavigation_ZZZ (IntPtr jnienv, IntPtr native__this, bool isMainFrame, bool isErrorPage, bool hasCommitted)
		{
			global::Org.Chromium.Content_public.Browser.WebContentsObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.WebContentsObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidFinishNavigation (isMainFrame, isErrorPage, hasCommitted);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='WebContentsObserver']/method[@name='didFinishNavigation' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register ("didFinishNavigation", "(ZZZ)V", "GetDidFinishNavigation_ZZZHandler")]
		public virtual unsafe void DidFinishNavigation (bool isMainFrame, bool isErrorPage, bool hasCommitted)
		{
			if (id_didFinishNavigation_ZZZ == IntPtr.Zero)
				id_didFinishNavigation_ZZZ = JNIEnv.GetMethodID (class_ref, "didFinishNavigation", "(ZZZ)V");
			// Boolean slots in the order isMainFrame, isErrorPage, hasCommitted; there is no
			// cleanup step because no slot holds a reference.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (isMainFrame);
			__args [1] = new JValue (isErrorPage);
			__args [2] = new JValue (hasCommitted);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_didFinishNavigation_ZZZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didFinishNavigation", "(ZZZ)V"), __args);
		}

		/// <summary>
		/// Delegate for the no-argument didFirstVisuallyNonEmptyPaint event; its getter creates it
		/// once.
		/// </summary>
		static Delegate cb_didFirstVisuallyNonEmptyPaint;
		static IntPtr id_didFirstVisuallyNonEmptyPaint;
		static Delegate GetDidFirstVisuallyNonEmptyPaintHandler ()
		{
			if (cb_didFirstVisuallyNonEmptyPaint == null)
				cb_didFirstVisuallyNonEmptyPaint = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DidFirstVisuallyNonEmptyPaint);
			return cb_didFirstVisuallyNonEmptyPaint;
		}

		/// <summary>
		/// Bridges the Java event to the managed override; only the object pointer is converted.
		/// </summary>
		static void n_DidFirstVisuallyNonEmptyPaint (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.WebContentsObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.WebContentsObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidFirstVisuallyNonEmptyPaint ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='WebContentsObserver']/method[@name='didFirstVisuallyNonEmptyPaint' and count(parameter)=0]"
		[Register ("didFirstVisuallyNonEmptyPaint", "()V", "GetDidFirstVisuallyNonEmptyPaintHandler")]
		public virtual void DidFirstVisuallyNonEmptyPaint ()
		{
			if (id_didFirstVisuallyNonEmptyPaint == IntPtr.Zero)
				id_didFirstVisuallyNonEmptyPaint = JNIEnv.GetMethodID (class_ref, "didFirstVisuallyNonEmptyPaint", "()V");
			// Same two-way dispatch as the other void methods: a virtual call for the exact bound
			// type, and a nonvirtual call on ThresholdClass for a subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_didFirstVisuallyNonEmptyPaint);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didFirstVisuallyNonEmptyPaint", "()V"));
		}

		/// <summary>
		/// Delegate for didNavigateAnyFrame, signature (Ljava/lang/String;Ljava/lang/String;Z)V:
		/// url, baseUrl and the boolean isReload.
		/// </summary>
		static Delegate cb_didNavigateAnyFrame_Ljava_lang_String_Ljava_lang_String_Z;
		static IntPtr id_didNavigateAnyFrame_Ljava_lang_String_Ljava_lang_String_Z;
		static Delegate GetDidNavigateAnyFrame_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_didNavigateAnyFrame_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_didNavigateAnyFrame_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_DidNavigateAnyFrame_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_didNavigateAnyFrame_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Both string handles become managed strings before the override is called; the Java
		/// caller keeps ownership of its references.
		/// </summary>
		static void n_DidNavigateAnyFrame_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_baseUrl, bool isReload)
		{
			global::Org.Chromium.Content_public.Browser.WebContentsObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.WebContentsObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			string baseUrl = JNIEnv.GetString (native_baseUrl, JniHandleOwnership.DoNotTransfer);
			__this.DidNavigateAnyFrame (url, baseUrl, isReload);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='WebContentsObserver']/method[@name='didNavigateAnyFrame' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("didNavigateAnyFrame", "(Ljava/lang/String;Ljava/lang/String;Z)V", "GetDidNavigateAnyFrame_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe void DidNavigateAnyFrame (string url, string baseUrl, bool isReload)
		{
			if (id_didNavigateAnyFrame_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_didNavigateAnyFrame_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "didNavigateAnyFrame", "(Ljava/lang/String;Ljava/lang/String;Z)V");
			// Two local string references, one for url and one for baseUrl, released together in
			// finally.
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_baseUrl = JNIEnv.NewString (baseUrl);
			try {
				// Slots 0 and 1 carry the two string handles, and slot 2 carries the isReload
				// flag.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_url);
				__args [1] = new JValue (native_baseUrl);
				__args [2] = new JValue (isReload);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didNavigateAnyFrame_Ljava_lang_String_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didNavigateAnyFrame", "(Ljava/lang/String;Ljava/lang/String;Z)V"), __args);
			} finally {
				// Each NewString above has a matching DeleteLocalRef here, which runs after the
				// call returns or throws.
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_baseUrl);
			}
		}

		/// <summary>
		/// Delegate for didNavigateMainFrame, signature (Ljava/lang/String;Ljava/lang/String;ZZI)V:
		/// two strings, two booleans, then the int statusCode.
		/// </summary>
		static Delegate cb_didNavigateMainFrame_Ljava_lang_String_Ljava_lang_String_ZZI;
		static IntPtr id_didNavigateMainFrame_Ljava_lang_String_Ljava_lang_String_ZZI;
		static Delegate GetDidNavigateMainFrame_Ljava_lang_String_Ljava_lang_String_ZZIHandler ()
		{
			if (cb_didNavigateMainFrame_Ljava_lang_String_Ljava_lang_String_ZZI == null)
				cb_didNavigateMainFrame_Ljava_lang_String_Ljava_lang_String_ZZI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, bool, int>) n_DidNavigateMainFrame_Ljava_lang_String_Ljava_lang_String_ZZI);
			return cb_didNavigateMainFrame_Ljava_lang_String_Ljava_lang_String_ZZI;
		}

		/// <summary>
		/// After the environment come the object, two string handles, two flags and statusCode;
		/// only the strings need conversion.
		/// </summary>
		static void n_DidNavigateMainFrame_Ljava_lang_String_Ljava_lang_String_ZZI (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_baseUrl, bool isNavigationToDifferentPage, bool isFragmentNavigation, int statusCode)
		{
			global::Org.Chromium.Content_public.Browser.WebContentsObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.WebContentsObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			string baseUrl = JNIEnv.GetString (native_baseUrl, JniHandleOwnership.DoNotTransfer);
			__this.DidNavigateMainFrame (url, baseUrl, isNavigationToDifferentPage, isFragmentNavigation, statusCode);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='WebContentsObserver']/method[@name='didNavigateMainFrame' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='int']]"
		[Register ("didNavigateMainFrame", "(Ljava/lang/String;Ljava/lang/String;ZZI)V", "GetDidNavigateMainFrame_Ljava_lang_String_Ljava_lang_String_ZZIHandler")]
		public virtual unsafe void DidNavigateMainFrame (string url, string baseUrl, bool isNavigationToDifferentPage, bool isFragmentNavigation, int statusCode)
		{
			if (id_didNavigateMainFrame_Ljava_lang_String_Ljava_lang_String_ZZI == IntPtr.Zero)
				id_didNavigateMainFrame_Ljava_lang_String_Ljava_lang_String_ZZI = JNIEnv.GetMethodID (class_ref, "didNavigateMainFrame", "(Ljava/lang/String;Ljava/lang/String;ZZI)V");
			// Local references for url and baseUrl, both released in finally.
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_baseUrl = JNIEnv.NewString (baseUrl);
			try {
				// Five slots in Java order: url handle, baseUrl handle,
				// isNavigationToDifferentPage, isFragmentNavigation, statusCode.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_url);
				__args [1] = new JValue (native_baseUrl);
				__args [2] = new JValue (isNavigationToDifferentPage);
				__args [3] = new JValue (isFragmentNavigation);
				__args [4] = new JValue (statusCode);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didNavigateMainFrame_Ljava_lang_String_Ljava_lang_String_ZZI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didNavigateMainFrame", "(Ljava/lang/String;Ljava/lang/String;ZZI)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_baseUrl);
			}
		}

		/// <summary>
		/// Delegate for didStartLoading, signature (Ljava/lang/String;)V: a single string argument.
		/// </summary>
		static Delegate cb_didStartLoading_Ljava_lang_String_;
		static IntPtr id_didStartLoading_Ljava_lang_String_;
		static Delegate GetDidStartLoading_Ljava_lang_String_Handler ()
		{
			if (cb_didStartLoading_Ljava_lang_String_ == null)
				cb_didStartLoading_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidStartLoading_Ljava_lang_String_);
			return cb_didStartLoading_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the one url handle into a managed string and passes it on.
		/// </summary>
		static void n_DidStartLoading_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Org.Chromium.Content_public.Browser.WebContentsObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.WebContentsObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.DidStartLoading (url);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='WebContentsObserver']/method[@name='didStartLoading' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("didStartLoading", "(Ljava/lang/String;)V", "GetDidStartLoading_Ljava_lang_String_Handler")]
		public virtual unsafe void DidStartLoading (string url)
		{
			if (id_didStartLoading_Ljava_lang_String_ == IntPtr.Zero)
				id_didStartLoading_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didStartLoading", "(Ljava/lang/String;)V");
			// The url exists as a Java local reference only for the length of this call.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_url);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didStartLoading_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didStartLoading", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Released once the Java call ends, whether it succeeded or threw.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// Delegate for didStartNavigationToPendingEntry. It has the same one-string shape as
		/// didStartLoading but its own Java method and cache fields.
		/// </summary>
		static Delegate cb_didStartNavigationToPendingEntry_Ljava_lang_String_;
		static IntPtr id_didStartNavigationToPendingEntry_Ljava_lang_String_;
		static Delegate GetDidStartNavigationToPendingEntry_Ljava_lang_String_Handler ()
		{
			if (cb_didStartNavigationToPendingEntry_Ljava_lang_String_ == null)
				cb_didStartNavigationToPendingEntry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidStartNavigationToPendingEntry_Ljava_lang_String_);
			return cb_didStartNavigationToPendingEntry_Ljava_lang_String_;
		}

		/// <summary>
		/// The url string is copied out of Java, and the managed peer of native__this receives it
		/// through the virtual call.
		/// </summary>
		static void n_DidStartNavigationToPendingEntry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Org.Chromium.Content_public.Browser.WebContentsObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.WebContentsObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.DidStartNavigationToPendingEntry (url);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='WebContentsObserver']/method[@name='didStartNavigationToPendingEntry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("didStartNavigationToPendingEntry", "(Ljava/lang/String;)V", "GetDidStartNavigationToPendingEntry_Ljava_lang_String_Handler")]
		public virtual unsafe void DidStartNavigationToPendingEntry (string url)
		{
			if (id_didStartNavigationToPendingEntry_Ljava_lang_String_ == IntPtr.Zero)
				id_didStartNavigationToPendingEntry_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didStartNavigationToPendingEntry", "(Ljava/lang/String;)V");
			// Same string lifetime as the other methods: created here, used in the call, deleted
			// in finally.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_url);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didStartNavigationToPendingEntry_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didStartNavigationToPendingEntry", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// Delegate for didStartProvisionalLoadForFrame, signature (JJZLjava/lang/String;ZZ)V: the
		/// longs frameId and parentFrameId, a boolean, validatedUrl, then two more booleans.
		/// </summary>
		static Delegate cb_didStartProvisionalLoadForFrame_JJZLjava_lang_String_ZZ;
		static IntPtr id_didStartProvisionalLoadForFrame_JJZLjava_lang_String_ZZ;
		static Delegate GetDidStartProvisionalLoadForFrame_JJZLjava_lang_String_ZZHandler ()
		{
			if (cb_didStartProvisionalLoadForFrame_JJZLjava_lang_String_ZZ == null)
				cb_didStartProvisionalLoadForFrame_JJZLjava_lang_String_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, bool, IntPtr, bool, bool>) n_DidStartProvisionalLoadForFrame_JJZLjava_lang_String_ZZ);
			return cb_didStartProvisionalLoadForFrame_JJZLjava_lang_String_ZZ;
		}

		/// <summary>
		/// Of the six Java arguments only the fourth, validatedUrl, needs conversion; the two longs
		/// and three booleans pass through.
		/// </summary>
		static void n_DidStartProvisionalLoadForFrame_JJZLjava_lang_String_ZZ (IntPtr jnienv, IntPtr native__this, long frameId, long parentFrameId, bool isMainFrame, IntPtr native_validatedUrl, bool isErrorPage, bool isIframeSrcdoc)
		{
			global::Org.Chromium.Content_public.Browser.WebContentsObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.WebContentsObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string validatedUrl = JNIEnv.GetString (native_validatedUrl, JniHandleOwnership.DoNotTransfer);
			__this.DidStartProvisionalLoadForFrame (frameId, parentFrameId, isMainFrame, validatedUrl, isErrorPage, isIframeSrcdoc);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='WebContentsObserver']/method[@name='didStartProvisionalLoadForFrame' and count(parameter)=6 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean']]"
		[Register ("didStartProvisionalLoadForFrame", "(JJZLjava/lang/String;ZZ)V", "GetDidStartProvisionalLoadForFrame_JJZLjava_lang_String_ZZHandler")]
		public virtual unsafe void DidStartProvisionalLoadForFrame (long frameId, long parentFrameId, bool isMainFrame, string validatedUrl, bool isErrorPage, bool isIframeSrcdoc)
		{
			if (id_didStartProvisionalLoadForFrame_JJZLjava_lang_String_ZZ == IntPtr.Zero)
				id_didStartProvisionalLoadForFrame_JJZLjava_lang_String_ZZ = JNIEnv.GetMethodID (class_ref, "didStartProvisionalLoadForFrame", "(JJZLjava/lang/String;ZZ)V");
			IntPtr native_validatedUrl = JNIEnv.NewString (validatedUrl);
			try {
				// Six slots: 0 frameId, 1 parentFrameId, 2 isMainFrame, 3 the validatedUrl handle,
				// 4 isErrorPage, 5 isIframeSrcdoc.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (frameId);
				__args [1] = new JValue (parentFrameId);
				__args [2] = new JValue (isMainFrame);
				__args [3] = new JValue (native_validatedUrl);
				__args [4] = new JValue (isErrorPage);
				__args [5] = new JValue (isIframeSrcdoc);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didStartProvisionalLoadForFrame_JJZLjava_lang_String_ZZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didStartProvisionalLoadForFrame", "(JJZLjava/lang/String;ZZ)V"), __args);
			} finally {
				// Deletes the single local reference made for validatedUrl.
				JNIEnv.DeleteLocalRef (native_validatedUrl);
			}
		}

		/// <summary>
		/// Delegate for didStopLoading, the one-string counterpart of didStartLoading.
		/// </summary>
		static Delegate cb_didStopLoading_Ljava_lang_String_;
		static IntPtr id_didStopLoading_Ljava_lang_String_;
		static Delegate GetDidStopLoading_Ljava_lang_String_Handler ()
		{
			if (cb_didStopLoading_Ljava_lang_String_ == null)
				cb_didStopLoading_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidStopLoading_Ljava_lang_String_);
			return cb_didStopLoading_Ljava_lang_String_;
		}

		static void n_DidStopLoading_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Org.Chromium.Content_public.Browser.WebContentsObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.WebContentsObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.DidStopLoading (url);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='WebContentsObserver']/method[@name='didStopLoading' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("didStopLoading", "(Ljava/lang/String;)V", "GetDidStopLoading_Ljava_lang_String_Handler")]
		public virtual unsafe void DidStopLoading (string url)
		{
			if (id_didStopLoading_Ljava_lang_String_ == IntPtr.Zero)
				id_didStopLoading_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didStopLoading", "(Ljava/lang/String;)V");
			// A Java string for url is created here and deleted in finally once the call is over.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_url);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didStopLoading_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didStopLoading", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// Delegate for documentAvailableInMainFrame, a no-argument event.
		/// </summary>
		static Delegate cb_documentAvailableInMainFrame;
		static IntPtr id_documentAvailableInMainFrame;
		static Delegate GetDocumentAvailableInMainFrameHandler ()
		{
			if (cb_documentAvailableInMainFrame == null)
				cb_documentAvailableInMainFrame = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DocumentAvailableInMainFrame);
			return cb_documentAvailableInMainFrame;
		}

		static void n_DocumentAvailableInMainFrame (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.WebContentsObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.WebContentsObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DocumentAvailableInMainFrame ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='WebContentsObserver']/method[@name='documentAvailableInMainFrame' and count(parameter)=0]"
		[Register ("documentAvailableInMainFrame", "()V", "GetDocumentAvailableInMainFrameHandler")]
		public virtual void DocumentAvailableInMainFrame ()
		{
			if (id_documentAvailableInMainFrame == IntPtr.Zero)
				id_documentAvailableInMainFrame = JNIEnv.GetMethodID (class_ref, "documentAvailableInMainFrame", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_documentAvailableInMainFrame);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "documentAvailableInMainFrame", "()V"));
		}

		/// <summary>
		/// Delegate for documentLoadedInFrame, signature (JZ)V: a long frameId and a boolean
		/// isMainFrame.
		/// </summary>
		static Delegate cb_documentLoadedInFrame_JZ;
		static IntPtr id_documentLoadedInFrame_JZ;
		static Delegate GetDocumentLoadedInFrame_JZHandler ()
		{
			if (cb_documentLoadedInFrame_JZ == null)
				cb_documentLoadedInFrame_JZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, bool>) n_DocumentLoadedInFrame_JZ);
			return cb_documentLoadedInFrame_JZ;
		}

		static void n_DocumentLoadedInFrame_JZ (IntPtr jnienv, IntPtr native__this, long frameId, bool isMainFrame)
		{
			global::Org.Chromium.Content_public.Browser.WebContentsObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.WebContentsObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DocumentLoadedInFrame (frameId, isMainFrame);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='WebContentsObserver']/method[@name='documentLoadedInFrame' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register ("documentLoadedInFrame", "(JZ)V", "GetDocumentLoadedInFrame_JZHandler")]
		public virtual unsafe void DocumentLoadedInFrame (long frameId, bool isMainFrame)
		{
			if (id_documentLoadedInFrame_JZ == IntPtr.Zero)
				id_documentLoadedInFrame_JZ = JNIEnv.GetMethodID (class_ref, "documentLoadedInFrame", "(JZ)V");
			// Two slots, frameId then isMainFrame; both are primitives, so there is no release
			// step.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (frameId);
			__args [1] = new JValue (isMainFrame);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_documentLoadedInFrame_JZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "documentLoadedInFrame", "(JZ)V"), __args);
		}

		/// <summary>
		/// Delegate for mediaSessionStateChanged, signature
		/// (ZZLorg/chromium/content_public/common/MediaMetadata;)V: two booleans and a
		/// MediaMetadata object.
		/// </summary>
		static Delegate cb_mediaSessionStateChanged_ZZLorg_chromium_content_public_common_MediaMetadata_;
		static IntPtr id_mediaSessionStateChanged_ZZLorg_chromium_content_public_common_MediaMetadata_;
		static Delegate GetMediaSessionStateChanged_ZZLorg_chromium_content_public_common_MediaMetadata_Handler ()
		{
			if (cb_mediaSessionStateChanged_ZZLorg_chromium_content_public_common_MediaMetadata_ == null)
				cb_mediaSessionStateChanged_ZZLorg_chromium_content_public_common_MediaMetadata_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool, IntPtr>) n_MediaSessionStateChanged_ZZLorg_chromium_content_public_common_MediaMetadata_);
			return cb_mediaSessionStateChanged_ZZLorg_chromium_content_public_common_MediaMetadata_;
		}

		/// <summary>
		/// native_metadata is a Java object handle, not a string, so it is mapped to a managed
		/// wrapper instead of being copied into text.
		/// </summary>
		static void n_MediaSessionStateChanged_ZZLorg_chromium_content_public_common_MediaMetadata_ (IntPtr jnienv, IntPtr native__this, bool isControllable, bool isSuspended, IntPtr native_metadata)
		{
			global::Org.Chromium.Content_public.Browser.WebContentsObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.WebContentsObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject with DoNotTransfer finds or wraps a managed MediaMetadata for the handle
			// without taking ownership, so the Java caller still owns its reference.
			global::Org.Chromium.Content_public.Common.MediaMetadata metadata = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Common.MediaMetadata> (native_metadata, JniHandleOwnership.DoNotTransfer);
			__this.MediaSessionStateChanged (isControllable, isSuspended, metadata);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='WebContentsObserver']/method[@name='mediaSessionStateChanged' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='org.chromium.content_public.common.MediaMetadata']]"
		[Register ("mediaSessionStateChanged", "(ZZLorg/chromium/content_public/common/MediaMetadata;)V", "GetMediaSessionStateChanged_ZZLorg_chromium_content_public_common_MediaMetadata_Handler")]
		public virtual unsafe void MediaSessionStateChanged (bool isControllable, bool isSuspended, global::Org.Chromium.Content_public.Common.MediaMetadata metadata)
		{
			if (id_mediaSessionStateChanged_ZZLorg_chromium_content_public_common_MediaMetadata_ == IntPtr.Zero)
				id_mediaSessionStateChanged_ZZLorg_chromium_content_public_common_MediaMetadata_ = JNIEnv.GetMethodID (class_ref, "mediaSessionStateChanged", "(ZZLorg/chromium/content_public/common/MediaMetadata;)V");
			// Unlike the string methods, metadata goes in as the JValue of an existing wrapper's
			// handle. No new local reference is created, so no finally block is needed to release
			// one.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (isControllable);
			__args [1] = new JValue (isSuspended);
			__args [2] = new JValue (metadata);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_mediaSessionStateChanged_ZZLorg_chromium_content_public_common_MediaMetadata_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mediaSessionStateChanged", "(ZZLorg/chromium/content_public/common/MediaMetadata;)V"), __args);
		}

		/// <summary>
		/// Delegate for navigationEntryCommitted, which carries no arguments.
		/// </summary>
		static Delegate cb_navigationEntryCommitted;
		static IntPtr id_navigationEntryCommitted;
		static Delegate GetNavigationEntryCommittedHandler ()
		{
			if (cb_navigationEntryCommitted == null)
				cb_navigationEntryCommitted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NavigationEntryCommitted);
			return cb_navigationEntryCommitted;
		}

		static void n_NavigationEntryCommitted (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.WebContentsObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.WebContentsObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NavigationEntryCommitted ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='WebContentsObserver']/method[@name='navigationEntryCommitted' and count(parameter)=0]"
		[Register ("navigationEntryCommitted", "()V", "GetNavigationEntryCommittedHandler")]
		public virtual void NavigationEntryCommitted ()
		{
			if (id_navigationEntryCommitted == IntPtr.Zero)
				id_navigationEntryCommitted = JNIEnv.GetMethodID (class_ref, "navigationEntryCommitted", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_navigationEntryCommitted);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "navigationEntryCommitted", "()V"));
		}

		/// <summary>
		/// Delegate for renderProcessGone, signature (Z)V: the single boolean wasOomProtected.
		/// </summary>
		static Delegate cb_renderProcessGone_Z;
		static IntPtr id_renderProcessGone_Z;
		static Delegate GetRenderProcessGone_ZHandler ()
		{
			if (cb_renderProcessGone_Z == null)
				cb_renderProcessGone_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_RenderProcessGone_Z);
			return cb_renderProcessGone_Z;
		}

		/// <summary>
		/// The boolean passes straight from Java to the override.
		/// </summary>
		static void n_RenderProcessGone_Z (IntPtr jnienv, IntPtr native__this, bool wasOomProtected)
		{
			global::Org.Chromium.Content_public.Browser.WebContentsObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.WebContentsObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RenderProcessGone (wasOomProtected);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='WebContentsObserver']/method[@name='renderProcessGone' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("renderProcessGone", "(Z)V", "GetRenderProcessGone_ZHandler")]
		public virtual unsafe void RenderProcessGone (bool wasOomProtected)
		{
			if (id_renderProcessGone_Z == IntPtr.Zero)
				id_renderProcessGone_Z = JNIEnv.GetMethodID (class_ref, "renderProcessGone", "(Z)V");
			// One boolean slot; it is a primitive, so nothing needs releasing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (wasOomProtected);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_renderProcessGone_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderProcessGone", "(Z)V"), __args);
		}

		/// <summary>
		/// Delegate for renderViewReady, a no-argument event; it uses the same lazy getter as the
		/// others.
		/// </summary>
		static Delegate cb_renderViewReady;
		static IntPtr id_renderViewReady;
		static Delegate GetRenderViewReadyHandler ()
		{
			if (cb_renderViewReady == null)
				cb_renderViewReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RenderViewReady);
			return cb_renderViewReady;
		}

		static void n_RenderViewReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.WebContentsObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.WebContentsObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RenderViewReady ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='WebContentsObserver']/method[@name='renderViewReady' and count(parameter)=0]"
		[Register ("renderViewReady", "()V", "GetRenderViewReadyHandler")]
		public virtual void RenderViewReady ()
		{
			if (id_renderViewReady == IntPtr.Zero)
				id_renderViewReady = JNIEnv.GetMethodID (class_ref, "renderViewReady", "()V");
			// Virtual call for the exact bound type, nonvirtual call on ThresholdClass for a
			// managed subclass, as in every wrapper above.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_renderViewReady);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderViewReady", "()V"));
		}

	}
}
