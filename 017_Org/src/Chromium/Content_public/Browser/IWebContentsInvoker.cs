/*
 * Lets managed code drive a Java object of type org.chromium.content_public.browser.WebContents
 * through the IWebContents interface, and gives Java-side callers static entry points that forward
 * into a managed IWebContents. Each outgoing call looks up a JNI method ID once against the
 * per-instance class_ref, packs its arguments into a stack-allocated JValue array, and calls
 * through JNIEnv on Handle. Java strings created for arguments are deleted after the call, and
 * object results arrive as local references that the conversion call takes over. Incoming calls go
 * through the static n_ methods, whose delegates are built once and cached in static cb_ fields by
 * the Get...Handler methods. The constructor must set class_ref before any member runs, and
 * Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Chromium.Content_public.Browser {
	/// <summary>
	/// Binds this class to the existing Java type name; DoNotGenerateAcw means no Java wrapper
	/// class is generated for it, so the Java side is the existing WebContents type.
	/// </summary>
	[Register ("org/chromium/content_public/browser/WebContents", DoNotGenerateAcw=true)]
	internal class IWebContentsInvoker : Java.Lang.Object, global::Org.Chromium.Content_public.Browser.IWebContents {
		/// <summary>
		/// Looked up once, when the type is first initialized, and shared by every instance; only
		/// Validate uses it, as the type each incoming handle must be an instance of. Nothing in
		/// this class releases it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/content_public/browser/WebContents");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which can be a concrete
		/// class rather than the WebContents type itself. Every GetMethodID lookup below resolves
		/// against it, so it must be non-zero before any member is called; it is Zero again after
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reports class_ref to the Java.Lang.Object base as this instance's class, so the base and
		/// the lookups below agree on the same Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass by naming this invoker as the managed type that goes with
		/// class_ref.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IWebContentsInvoker); }
		}

		/// <summary>
		/// Turns a raw JNI handle into an IWebContents by delegating to the generic
		/// Java.Lang.Object.GetObject. The transfer value tells that call whether it takes over the
		/// caller's reference (a TransferLocalRef or TransferGlobalRef value) or only borrows it
		/// (DoNotTransfer).
		/// </summary>
		public static IWebContents GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IWebContents> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong Java type is
		/// rejected before the base stores it. It returns the same handle unchanged on success.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The exception text names the handle's actual Java class next to the expected one, so
			// a wrong cast can be traced to the object that caused it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.chromium.content_public.browser.WebContents"));
			return handle;
		}

		/// <summary>
		/// Releases this instance's global class reference, then lets the base release the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The Zero check lets Dispose run more than once: only the first run finds a live
			// reference to delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing here also makes ThresholdClass report Zero afterwards, and a later
			// GetMethodID against it would have no class to search.
			this.class_ref = IntPtr.Zero;
			// The base is disposed last, after class_ref has been released.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first; after the base has stored the handle, the body reads that handle
		/// back to find its class.
		/// </summary>
		public IWebContentsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only while the current native call
			// frame lasts.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promotes the class to a global reference because this invoker keeps using it long
			// after the frame that created it returns.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists; deleting it
			// frees its slot in the local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances; null until GetGetBackgroundColorHandler first runs, after which
		/// the static field keeps the delegate reachable.
		/// </summary>
		static Delegate cb_getBackgroundColor;
		/// <summary>
		/// Per-instance cache of the JNI method ID; Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_getBackgroundColor;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around n_GetBackgroundColor on the first request and returns the
		/// same object on every later request. Its Func&lt;IntPtr, IntPtr, int&gt; shape is the
		/// JNIEnv pointer, the Java this handle and the int result, matching the "()I" signature
		/// below.
		/// </summary>
		static Delegate GetGetBackgroundColorHandler ()
		{
			if (cb_getBackgroundColor == null)
				cb_getBackgroundColor = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetBackgroundColor));
			return cb_getBackgroundColor;
		}

		/// <summary>
		/// Entry point from the Java side: rewraps native__this as the managed IWebContents with
		/// DoNotTransfer, because that reference belongs to the JNI call and must not be freed by
		/// the wrapper, then returns the managed BackgroundColor unchanged.
		/// </summary>
		static int n_GetBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BackgroundColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// First read resolves getBackgroundColor with signature "()I" (no arguments, Java int
		/// result); every read then calls CallIntMethod on Handle and returns the Java int as is.
		/// </summary>
		public unsafe int BackgroundColor {
			get {
				if (id_getBackgroundColor == IntPtr.Zero)
					id_getBackgroundColor = JNIEnv.GetMethodID (class_ref, "getBackgroundColor", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getBackgroundColor);
			}
		}

		/// <summary>
		/// Delegate cache for n_GetEncoding, built at most once per Get call that finds it null.
		/// </summary>
		static Delegate cb_getEncoding;
		/// <summary>
		/// Method ID for getEncoding, filled on first read of Encoding.
		/// </summary>
		IntPtr id_getEncoding;
#pragma warning disable 0169
		/// <summary>
		/// Func&lt;IntPtr, IntPtr, IntPtr&gt;: the last IntPtr is the Java string handle returned
		/// to the caller.
		/// </summary>
		static Delegate GetGetEncodingHandler ()
		{
			if (cb_getEncoding == null)
				cb_getEncoding = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetEncoding));
			return cb_getEncoding;
		}

		/// <summary>
		/// Reads the managed Encoding and returns it through JNIEnv.NewString, which creates a new
		/// Java string reference as the method's result.
		/// </summary>
		static IntPtr n_GetEncoding (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Encoding);
		}
#pragma warning restore 0169

		/// <summary>
		/// The "()Ljava/lang/String;" signature makes the call return an object handle rather than
		/// a primitive.
		/// </summary>
		public unsafe string Encoding {
			get {
				if (id_getEncoding == IntPtr.Zero)
					id_getEncoding = JNIEnv.GetMethodID (class_ref, "getEncoding", "()Ljava/lang/String;");
				// CallObjectMethod yields a local reference; GetString with TransferLocalRef
				// converts it to a .NET string and takes over that reference, so repeated reads do
				// not pile up local references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEncoding), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for n_HasAccessedInitialDocument.
		/// </summary>
		static Delegate cb_hasAccessedInitialDocument;
		/// <summary>
		/// Method ID for hasAccessedInitialDocument, looked up lazily.
		/// </summary>
		IntPtr id_hasAccessedInitialDocument;
#pragma warning disable 0169
		/// <summary>
		/// Func&lt;IntPtr, IntPtr, bool&gt; matches "()Z": no arguments, a Java boolean result.
		/// </summary>
		static Delegate GetHasAccessedInitialDocumentHandler ()
		{
			if (cb_hasAccessedInitialDocument == null)
				cb_hasAccessedInitialDocument = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_HasAccessedInitialDocument));
			return cb_hasAccessedInitialDocument;
		}

		/// <summary>
		/// Forwards to the managed HasAccessedInitialDocument on the wrapped object and hands the
		/// bool back to Java.
		/// </summary>
		static bool n_HasAccessedInitialDocument (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasAccessedInitialDocument;
		}
#pragma warning restore 0169

		/// <summary>
		/// Z in the signature is the JNI code for boolean, so the call goes through
		/// CallBooleanMethod and arrives as a C# bool.
		/// </summary>
		public unsafe bool HasAccessedInitialDocument {
			get {
				if (id_hasAccessedInitialDocument == IntPtr.Zero)
					id_hasAccessedInitialDocument = JNIEnv.GetMethodID (class_ref, "hasAccessedInitialDocument", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_hasAccessedInitialDocument);
			}
		}

		/// <summary>
		/// Delegate cache for n_IsDestroyed.
		/// </summary>
		static Delegate cb_isDestroyed;
		/// <summary>
		/// Method ID for isDestroyed, resolved against class_ref.
		/// </summary>
		IntPtr id_isDestroyed;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy once-only build as the other boolean getters, with n_IsDestroyed as the
		/// target.
		/// </summary>
		static Delegate GetIsDestroyedHandler ()
		{
			if (cb_isDestroyed == null)
				cb_isDestroyed = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsDestroyed));
			return cb_isDestroyed;
		}

		/// <summary>
		/// Rewraps native__this without taking ownership and returns the managed IsDestroyed.
		/// </summary>
		static bool n_IsDestroyed (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDestroyed;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java-side isDestroyed flag on every access; nothing is cached except the
		/// method ID. Calling Destroy below does not change this invoker, which keeps its handle
		/// until Dispose.
		/// </summary>
		public unsafe bool IsDestroyed {
			get {
				if (id_isDestroyed == IntPtr.Zero)
					id_isDestroyed = JNIEnv.GetMethodID (class_ref, "isDestroyed", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isDestroyed);
			}
		}

		/// <summary>
		/// Delegate cache for n_IsIncognito.
		/// </summary>
		static Delegate cb_isIncognito;
		/// <summary>
		/// Method ID for isIncognito.
		/// </summary>
		IntPtr id_isIncognito;
#pragma warning disable 0169
		/// <summary>
		/// Creates the handler on first use and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetIsIncognitoHandler ()
		{
			if (cb_isIncognito == null)
				cb_isIncognito = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsIncognito));
			return cb_isIncognito;
		}

		/// <summary>
		/// Forwards to the managed IsIncognito.
		/// </summary>
		static bool n_IsIncognito (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsIncognito;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean getter over "()Z"; the method ID is resolved the first time and reused by later
		/// reads on this instance.
		/// </summary>
		public unsafe bool IsIncognito {
			get {
				if (id_isIncognito == IntPtr.Zero)
					id_isIncognito = JNIEnv.GetMethodID (class_ref, "isIncognito", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isIncognito);
			}
		}

		/// <summary>
		/// Delegate cache for n_IsLoading.
		/// </summary>
		static Delegate cb_isLoading;
		/// <summary>
		/// Method ID for isLoading.
		/// </summary>
		IntPtr id_isLoading;
#pragma warning disable 0169
		/// <summary>
		/// Lazy, once-only delegate creation around n_IsLoading.
		/// </summary>
		static Delegate GetIsLoadingHandler ()
		{
			if (cb_isLoading == null)
				cb_isLoading = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsLoading));
			return cb_isLoading;
		}

		/// <summary>
		/// Returns the managed IsLoading of the object behind native__this.
		/// </summary>
		static bool n_IsLoading (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLoading;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read makes a fresh JNI call, so the value reflects the Java object at the moment of
		/// the read.
		/// </summary>
		public unsafe bool IsLoading {
			get {
				if (id_isLoading == IntPtr.Zero)
					id_isLoading = JNIEnv.GetMethodID (class_ref, "isLoading", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isLoading);
			}
		}

		/// <summary>
		/// Delegate cache for n_IsLoadingToDifferentDocument.
		/// </summary>
		static Delegate cb_isLoadingToDifferentDocument;
		/// <summary>
		/// Method ID for isLoadingToDifferentDocument.
		/// </summary>
		IntPtr id_isLoadingToDifferentDocument;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once; later calls return the cached one.
		/// </summary>
		static Delegate GetIsLoadingToDifferentDocumentHandler ()
		{
			if (cb_isLoadingToDifferentDocument == null)
				cb_isLoadingToDifferentDocument = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsLoadingToDifferentDocument));
			return cb_isLoadingToDifferentDocument;
		}

		/// <summary>
		/// Forwards to the managed IsLoadingToDifferentDocument.
		/// </summary>
		static bool n_IsLoadingToDifferentDocument (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLoadingToDifferentDocument;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean getter over "()Z", resolved on first use against this instance's class_ref.
		/// </summary>
		public unsafe bool IsLoadingToDifferentDocument {
			get {
				if (id_isLoadingToDifferentDocument == IntPtr.Zero)
					id_isLoadingToDifferentDocument = JNIEnv.GetMethodID (class_ref, "isLoadingToDifferentDocument", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isLoadingToDifferentDocument);
			}
		}

		/// <summary>
		/// Delegate cache for n_IsReady.
		/// </summary>
		static Delegate cb_isReady;
		/// <summary>
		/// Method ID for isReady.
		/// </summary>
		IntPtr id_isReady;
#pragma warning disable 0169
		/// <summary>
		/// Lazy creation of the IsReady handler delegate.
		/// </summary>
		static Delegate GetIsReadyHandler ()
		{
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsReady));
			return cb_isReady;
		}

		/// <summary>
		/// Forwards to the managed IsReady and returns its bool.
		/// </summary>
		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean getter; GetMethodID runs only while id_isReady is still Zero.
		/// </summary>
		public unsafe bool IsReady {
			get {
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isReady);
			}
		}

		/// <summary>
		/// Delegate cache for n_IsShowingInterstitialPage.
		/// </summary>
		static Delegate cb_isShowingInterstitialPage;
		/// <summary>
		/// Method ID for isShowingInterstitialPage.
		/// </summary>
		IntPtr id_isShowingInterstitialPage;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around n_IsShowingInterstitialPage once.
		/// </summary>
		static Delegate GetIsShowingInterstitialPageHandler ()
		{
			if (cb_isShowingInterstitialPage == null)
				cb_isShowingInterstitialPage = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsShowingInterstitialPage));
			return cb_isShowingInterstitialPage;
		}

		/// <summary>
		/// Forwards to the managed IsShowingInterstitialPage.
		/// </summary>
		static bool n_IsShowingInterstitialPage (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsShowingInterstitialPage;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean getter read fresh on every access; the ShowInterstitialPage method below is the
		/// related call that takes arguments.
		/// </summary>
		public unsafe bool IsShowingInterstitialPage {
			get {
				if (id_isShowingInterstitialPage == IntPtr.Zero)
					id_isShowingInterstitialPage = JNIEnv.GetMethodID (class_ref, "isShowingInterstitialPage", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isShowingInterstitialPage);
			}
		}

		/// <summary>
		/// Delegate cache for n_GetLastCommittedUrl.
		/// </summary>
		static Delegate cb_getLastCommittedUrl;
		/// <summary>
		/// Method ID for getLastCommittedUrl.
		/// </summary>
		IntPtr id_getLastCommittedUrl;
#pragma warning disable 0169
		/// <summary>
		/// Func&lt;IntPtr, IntPtr, IntPtr&gt;, the result being a Java string handle.
		/// </summary>
		static Delegate GetGetLastCommittedUrlHandler ()
		{
			if (cb_getLastCommittedUrl == null)
				cb_getLastCommittedUrl = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetLastCommittedUrl));
			return cb_getLastCommittedUrl;
		}

		/// <summary>
		/// Converts the managed LastCommittedUrl into a new Java string for the caller.
		/// </summary>
		static IntPtr n_GetLastCommittedUrl (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LastCommittedUrl);
		}
#pragma warning restore 0169

		/// <summary>
		/// String getter; same local-reference handling as Encoding.
		/// </summary>
		public unsafe string LastCommittedUrl {
			get {
				if (id_getLastCommittedUrl == IntPtr.Zero)
					id_getLastCommittedUrl = JNIEnv.GetMethodID (class_ref, "getLastCommittedUrl", "()Ljava/lang/String;");
				// TransferLocalRef hands the returned local reference to GetString, which releases
				// it after copying the text.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLastCommittedUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for n_GetNavigationController.
		/// </summary>
		static Delegate cb_getNavigationController;
		/// <summary>
		/// Method ID for getNavigationController.
		/// </summary>
		IntPtr id_getNavigationController;
#pragma warning disable 0169
		/// <summary>
		/// Creates the handler once; the IntPtr result is an object handle.
		/// </summary>
		static Delegate GetGetNavigationControllerHandler ()
		{
			if (cb_getNavigationController == null)
				cb_getNavigationController = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetNavigationController));
			return cb_getNavigationController;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed controller into a local JNI reference that can be
		/// returned to Java.
		/// </summary>
		static IntPtr n_GetNavigationController (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NavigationController);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a wrapper around the Java NavigationController; a new JNI call is made on every
		/// read.
		/// </summary>
		public unsafe global::Org.Chromium.Content_public.Browser.INavigationController NavigationController {
			get {
				if (id_getNavigationController == IntPtr.Zero)
					id_getNavigationController = JNIEnv.GetMethodID (class_ref, "getNavigationController", "()Lorg/chromium/content_public/browser/NavigationController;");
				// GetObject with TransferLocalRef takes over the local reference from
				// CallObjectMethod, so nothing is left for this getter to delete.
				return global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.INavigationController> (JNIEnv.CallObjectMethod (Handle, id_getNavigationController), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for n_GetObserversForTesting.
		/// </summary>
		static Delegate cb_getObserversForTesting;
		/// <summary>
		/// Method ID for getObserversForTesting.
		/// </summary>
		IntPtr id_getObserversForTesting;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate around n_GetObserversForTesting.
		/// </summary>
		static Delegate GetGetObserversForTestingHandler ()
		{
			if (cb_getObserversForTesting == null)
				cb_getObserversForTesting = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetObserversForTesting));
			return cb_getObserversForTesting;
		}

		/// <summary>
		/// Returns the managed iterator to Java as a local JNI reference.
		/// </summary>
		static IntPtr n_GetObserversForTesting (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ObserversForTesting);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature writes the nested Java type as ObserverList$RewindableIterator, the JNI
		/// form of a nested class; on the managed side it is ObserverList.IRewindableIterator.
		/// </summary>
		public unsafe global::Org.Chromium.Base.ObserverList.IRewindableIterator ObserversForTesting {
			get {
				if (id_getObserversForTesting == IntPtr.Zero)
					id_getObserversForTesting = JNIEnv.GetMethodID (class_ref, "getObserversForTesting", "()Lorg/chromium/base/ObserverList$RewindableIterator;");
				// Ownership of the returned local reference passes to GetObject, as in
				// NavigationController.
				return global::Java.Lang.Object.GetObject<Org.Chromium.Base.ObserverList.IRewindableIterator> (JNIEnv.CallObjectMethod (Handle, id_getObserversForTesting), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for n_GetThemeColor.
		/// </summary>
		static Delegate cb_getThemeColor;
		/// <summary>
		/// Method ID for getThemeColor.
		/// </summary>
		IntPtr id_getThemeColor;
#pragma warning disable 0169
		/// <summary>
		/// Func ending in int, matching the "()I" signature.
		/// </summary>
		static Delegate GetGetThemeColorHandler ()
		{
			if (cb_getThemeColor == null)
				cb_getThemeColor = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetThemeColor));
			return cb_getThemeColor;
		}

		/// <summary>
		/// Returns the managed ThemeColor unchanged to Java.
		/// </summary>
		static int n_GetThemeColor (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ThemeColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int getter like BackgroundColor: the method ID is resolved once per instance, then
		/// CallIntMethod runs on each read.
		/// </summary>
		public unsafe int ThemeColor {
			get {
				if (id_getThemeColor == IntPtr.Zero)
					id_getThemeColor = JNIEnv.GetMethodID (class_ref, "getThemeColor", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getThemeColor);
			}
		}

		/// <summary>
		/// Delegate cache for n_GetTitle.
		/// </summary>
		static Delegate cb_getTitle;
		/// <summary>
		/// Method ID for getTitle.
		/// </summary>
		IntPtr id_getTitle;
#pragma warning disable 0169
		/// <summary>
		/// Creates the handler delegate on first request.
		/// </summary>
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetTitle));
			return cb_getTitle;
		}

		/// <summary>
		/// Wraps the managed Title in a new Java string for the caller.
		/// </summary>
		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169

		/// <summary>
		/// String getter; the local reference from CallObjectMethod is consumed by GetString.
		/// </summary>
		public unsafe string Title {
			get {
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for n_GetUrl.
		/// </summary>
		static Delegate cb_getUrl;
		/// <summary>
		/// Method ID for getUrl.
		/// </summary>
		IntPtr id_getUrl;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for n_GetUrl.
		/// </summary>
		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl == null)
				cb_getUrl = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetUrl));
			return cb_getUrl;
		}

		/// <summary>
		/// Converts the managed Url into a new Java string.
		/// </summary>
		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Url);
		}
#pragma warning restore 0169

		/// <summary>
		/// String getter over "()Ljava/lang/String;"; it is a separate JNI method from
		/// getVisibleUrl and getLastCommittedUrl, each with its own cached ID.
		/// </summary>
		public unsafe string Url {
			get {
				if (id_getUrl == IntPtr.Zero)
					id_getUrl = JNIEnv.GetMethodID (class_ref, "getUrl", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for n_GetVisibleUrl.
		/// </summary>
		static Delegate cb_getVisibleUrl;
		/// <summary>
		/// Method ID for getVisibleUrl.
		/// </summary>
		IntPtr id_getVisibleUrl;
#pragma warning disable 0169
		/// <summary>
		/// Builds the n_GetVisibleUrl delegate once.
		/// </summary>
		static Delegate GetGetVisibleUrlHandler ()
		{
			if (cb_getVisibleUrl == null)
				cb_getVisibleUrl = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetVisibleUrl));
			return cb_getVisibleUrl;
		}

		/// <summary>
		/// Returns the managed VisibleUrl as a new Java string.
		/// </summary>
		static IntPtr n_GetVisibleUrl (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.VisibleUrl);
		}
#pragma warning restore 0169

		/// <summary>
		/// String getter; the local reference is taken over by GetString.
		/// </summary>
		public unsafe string VisibleUrl {
			get {
				if (id_getVisibleUrl == IntPtr.Zero)
					id_getVisibleUrl = JNIEnv.GetMethodID (class_ref, "getVisibleUrl", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVisibleUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The field names spell out the JNI signature, with slashes and semicolons replaced by
		/// underscores: _ILjava_lang_String_ stands for (ILjava/lang/String;), an int followed by a
		/// String.
		/// </summary>
		static Delegate cb_addMessageToDevToolsConsole_ILjava_lang_String_;
		/// <summary>
		/// Method ID for the (int, String) overload of addMessageToDevToolsConsole.
		/// </summary>
		IntPtr id_addMessageToDevToolsConsole_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Action&lt;IntPtr, IntPtr, int, IntPtr&gt;: no result, then the int and the Java string
		/// handle in signature order.
		/// </summary>
		static Delegate GetAddMessageToDevToolsConsole_ILjava_lang_String_Handler ()
		{
			if (cb_addMessageToDevToolsConsole_ILjava_lang_String_ == null)
				cb_addMessageToDevToolsConsole_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, IntPtr> (n_AddMessageToDevToolsConsole_ILjava_lang_String_));
			return cb_addMessageToDevToolsConsole_ILjava_lang_String_;
		}

		/// <summary>
		/// The string argument is read with DoNotTransfer because the reference belongs to the Java
		/// caller; the int passes through unchanged.
		/// </summary>
		static void n_AddMessageToDevToolsConsole_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddMessageToDevToolsConsole (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends an int and a string to the Java method; the string is the only argument that needs
		/// a temporary Java object.
		/// </summary>
		public unsafe void AddMessageToDevToolsConsole (int p0, string p1)
		{
			if (id_addMessageToDevToolsConsole_ILjava_lang_String_ == IntPtr.Zero)
				id_addMessageToDevToolsConsole_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addMessageToDevToolsConsole", "(ILjava/lang/String;)V");
			// NewString creates a local reference that must outlive the call and be deleted
			// afterwards.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// stackalloc gives one JValue per parameter; the count and order must match
			// "(ILjava/lang/String;)V", so slot 0 holds p0 and slot 1 the string handle.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_addMessageToDevToolsConsole_ILjava_lang_String_, __args);
			// Deleted only after CallVoidMethod returns, because Java reads the string during the
			// call.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate cache for n_AddObserver_... .
		/// </summary>
		static Delegate cb_addObserver_Lorg_chromium_content_public_browser_WebContentsObserver_;
		/// <summary>
		/// Method ID for addObserver(WebContentsObserver).
		/// </summary>
		IntPtr id_addObserver_Lorg_chromium_content_public_browser_WebContentsObserver_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once; Action&lt;IntPtr, IntPtr, IntPtr&gt; takes the observer's
		/// handle as its third argument.
		/// </summary>
		static Delegate GetAddObserver_Lorg_chromium_content_public_browser_WebContentsObserver_Handler ()
		{
			if (cb_addObserver_Lorg_chromium_content_public_browser_WebContentsObserver_ == null)
				cb_addObserver_Lorg_chromium_content_public_browser_WebContentsObserver_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_AddObserver_Lorg_chromium_content_public_browser_WebContentsObserver_));
			return cb_addObserver_Lorg_chromium_content_public_browser_WebContentsObserver_;
		}

		/// <summary>
		/// Wraps the observer handle without taking ownership, then forwards to the managed
		/// AddObserver.
		/// </summary>
		static void n_AddObserver_Lorg_chromium_content_public_browser_WebContentsObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Org.Chromium.Content_public.Browser.WebContentsObserver p0 = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.WebContentsObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddObserver (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the observer through JValue(p0), which carries the observer's existing Java
		/// handle; no new reference is created, so there is nothing to delete afterwards.
		/// </summary>
		public unsafe void AddObserver (global::Org.Chromium.Content_public.Browser.WebContentsObserver p0)
		{
			if (id_addObserver_Lorg_chromium_content_public_browser_WebContentsObserver_ == IntPtr.Zero)
				id_addObserver_Lorg_chromium_content_public_browser_WebContentsObserver_ = JNIEnv.GetMethodID (class_ref, "addObserver", "(Lorg/chromium/content_public/browser/WebContentsObserver;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_addObserver_Lorg_chromium_content_public_browser_WebContentsObserver_, __args);
		}

		/// <summary>
		/// _II marks two int parameters, from the "(II)V" signature.
		/// </summary>
		static Delegate cb_adjustSelectionByCharacterOffset_II;
		/// <summary>
		/// Method ID for adjustSelectionByCharacterOffset.
		/// </summary>
		IntPtr id_adjustSelectionByCharacterOffset_II;
#pragma warning disable 0169
		/// <summary>
		/// Action with two ints after the JNIEnv and this pointers.
		/// </summary>
		static Delegate GetAdjustSelectionByCharacterOffset_IIHandler ()
		{
			if (cb_adjustSelectionByCharacterOffset_II == null)
				cb_adjustSelectionByCharacterOffset_II = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int> (n_AdjustSelectionByCharacterOffset_II));
			return cb_adjustSelectionByCharacterOffset_II;
		}

		/// <summary>
		/// Forwards both ints unchanged to the managed method.
		/// </summary>
		static void n_AdjustSelectionByCharacterOffset_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AdjustSelectionByCharacterOffset (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Both ints go into JValue slots 0 and 1 in order; swapping them would swap the two values
		/// seen by Java.
		/// </summary>
		public unsafe void AdjustSelectionByCharacterOffset (int p0, int p1)
		{
			if (id_adjustSelectionByCharacterOffset_II == IntPtr.Zero)
				id_adjustSelectionByCharacterOffset_II = JNIEnv.GetMethodID (class_ref, "adjustSelectionByCharacterOffset", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_adjustSelectionByCharacterOffset_II, __args);
		}

		/// <summary>
		/// Delegate cache for n_Copy.
		/// </summary>
		static Delegate cb_copy;
		/// <summary>
		/// Method ID for copy.
		/// </summary>
		IntPtr id_copy;
#pragma warning disable 0169
		/// <summary>
		/// Action&lt;IntPtr, IntPtr&gt;: a no-argument, no-result method.
		/// </summary>
		static Delegate GetCopyHandler ()
		{
			if (cb_copy == null)
				cb_copy = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Copy));
			return cb_copy;
		}

		/// <summary>
		/// Forwards to the managed Copy.
		/// </summary>
		static void n_Copy (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Copy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// "()V" needs no argument array, so CallVoidMethod gets only the handle and the method ID.
		/// </summary>
		public unsafe void Copy ()
		{
			if (id_copy == IntPtr.Zero)
				id_copy = JNIEnv.GetMethodID (class_ref, "copy", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_copy);
		}

		/// <summary>
		/// Delegate cache for n_Cut.
		/// </summary>
		static Delegate cb_cut;
		/// <summary>
		/// Method ID for cut.
		/// </summary>
		IntPtr id_cut;
#pragma warning disable 0169
		/// <summary>
		/// Builds the n_Cut delegate once.
		/// </summary>
		static Delegate GetCutHandler ()
		{
			if (cb_cut == null)
				cb_cut = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Cut));
			return cb_cut;
		}

		/// <summary>
		/// Forwards to the managed Cut.
		/// </summary>
		static void n_Cut (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cut ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Same no-argument void call pattern as Copy.
		/// </summary>
		public unsafe void Cut ()
		{
			if (id_cut == IntPtr.Zero)
				id_cut = JNIEnv.GetMethodID (class_ref, "cut", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_cut);
		}

		/// <summary>
		/// Delegate cache for n_Destroy.
		/// </summary>
		static Delegate cb_destroy;
		/// <summary>
		/// Method ID for destroy.
		/// </summary>
		IntPtr id_destroy;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the n_Destroy delegate.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Destroy));
			return cb_destroy;
		}

		/// <summary>
		/// Forwards to the managed Destroy.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Only calls the Java destroy method; this invoker, its handle and class_ref stay as they
		/// are until Dispose runs.
		/// </summary>
		public unsafe void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_destroy);
		}

		/// <summary>
		/// The field name encodes "(Ljava/lang/String;ZIZ...ImageDownloadCallback;)I": a String, a
		/// boolean, an int, a boolean and a callback, returning an int.
		/// </summary>
		static Delegate cb_downloadImage_Ljava_lang_String_ZIZLorg_chromium_content_public_browser_ImageDownloadCallback_;
		/// <summary>
		/// Method ID for the five-argument downloadImage.
		/// </summary>
		IntPtr id_downloadImage_Ljava_lang_String_ZIZLorg_chromium_content_public_browser_ImageDownloadCallback_;
#pragma warning disable 0169
		/// <summary>
		/// The Func has seven inputs (JNIEnv, this, and the five arguments) and an int result.
		/// </summary>
		static Delegate GetDownloadImage_Ljava_lang_String_ZIZLorg_chromium_content_public_browser_ImageDownloadCallback_Handler ()
		{
			if (cb_downloadImage_Ljava_lang_String_ZIZLorg_chromium_content_public_browser_ImageDownloadCallback_ == null)
				cb_downloadImage_Ljava_lang_String_ZIZLorg_chromium_content_public_browser_ImageDownloadCallback_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool, int, bool, IntPtr, int> (n_DownloadImage_Ljava_lang_String_ZIZLorg_chromium_content_public_browser_ImageDownloadCallback_));
			return cb_downloadImage_Ljava_lang_String_ZIZLorg_chromium_content_public_browser_ImageDownloadCallback_;
		}

		/// <summary>
		/// Converts the string and the callback handle to managed objects without taking ownership;
		/// the bools and the int pass through.
		/// </summary>
		static int n_DownloadImage_Ljava_lang_String_ZIZLorg_chromium_content_public_browser_ImageDownloadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, int p2, bool p3, IntPtr native_p4)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content_public.Browser.IImageDownloadCallback p4 = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IImageDownloadCallback> (native_p4, JniHandleOwnership.DoNotTransfer);
			// The int from the managed call is handed straight back to Java.
			int __ret = __this.DownloadImage (p0, p1, p2, p3, p4);
			return __ret;
		}
#pragma warning restore 0169

		public unsafe int DownloadImage (string p0, bool p1, int p2, bool p3, global::Org.Chromium.Content_public.Browser.IImageDownloadCallback p4)
		{
			if (id_downloadImage_Ljava_lang_String_ZIZLorg_chromium_content_public_browser_ImageDownloadCallback_ == IntPtr.Zero)
				id_downloadImage_Ljava_lang_String_ZIZLorg_chromium_content_public_browser_ImageDownloadCallback_ = JNIEnv.GetMethodID (class_ref, "downloadImage", "(Ljava/lang/String;ZIZLorg/chromium/content_public/browser/ImageDownloadCallback;)I");
			// Only the string needs a temporary Java object; the callback goes through its
			// existing handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Five slots, filled in signature order: string, bool, int, bool, callback.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// The result is saved before the string reference is deleted, so the string can be
			// freed before returning.
			int __ret = JNIEnv.CallIntMethod  (Handle, id_downloadImage_Ljava_lang_String_ZIZLorg_chromium_content_public_browser_ImageDownloadCallback_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for n_EvaluateJavaScript_... .
		/// </summary>
		static Delegate cb_evaluateJavaScript_Ljava_lang_String_Lorg_chromium_content_public_browser_JavaScriptCallback_;
		/// <summary>
		/// Method ID for evaluateJavaScript(String, JavaScriptCallback).
		/// </summary>
		IntPtr id_evaluateJavaScript_Ljava_lang_String_Lorg_chromium_content_public_browser_JavaScriptCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once; both parameters arrive as handles.
		/// </summary>
		static Delegate GetEvaluateJavaScript_Ljava_lang_String_Lorg_chromium_content_public_browser_JavaScriptCallback_Handler ()
		{
			if (cb_evaluateJavaScript_Ljava_lang_String_Lorg_chromium_content_public_browser_JavaScriptCallback_ == null)
				cb_evaluateJavaScript_Ljava_lang_String_Lorg_chromium_content_public_browser_JavaScriptCallback_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_EvaluateJavaScript_Ljava_lang_String_Lorg_chromium_content_public_browser_JavaScriptCallback_));
			return cb_evaluateJavaScript_Ljava_lang_String_Lorg_chromium_content_public_browser_JavaScriptCallback_;
		}

		/// <summary>
		/// Converts the script text with DoNotTransfer and wraps the callback handle, then forwards
		/// to the managed method.
		/// </summary>
		static void n_EvaluateJavaScript_Ljava_lang_String_Lorg_chromium_content_public_browser_JavaScriptCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content_public.Browser.IJavaScriptCallback p1 = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IJavaScriptCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.EvaluateJavaScript (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The script string gets a temporary Java copy; the callback is passed as its existing
		/// handle.
		/// </summary>
		public unsafe void EvaluateJavaScript (string p0, global::Org.Chromium.Content_public.Browser.IJavaScriptCallback p1)
		{
			if (id_evaluateJavaScript_Ljava_lang_String_Lorg_chromium_content_public_browser_JavaScriptCallback_ == IntPtr.Zero)
				id_evaluateJavaScript_Ljava_lang_String_Lorg_chromium_content_public_browser_JavaScriptCallback_ = JNIEnv.GetMethodID (class_ref, "evaluateJavaScript", "(Ljava/lang/String;Lorg/chromium/content_public/browser/JavaScriptCallback;)V");
			// Local reference created here and deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_evaluateJavaScript_Ljava_lang_String_Lorg_chromium_content_public_browser_JavaScriptCallback_, __args);
			// Frees the script string only after Java has finished with it.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for the test variant, kept apart from evaluateJavaScript's cache.
		/// </summary>
		static Delegate cb_evaluateJavaScriptForTests_Ljava_lang_String_Lorg_chromium_content_public_browser_JavaScriptCallback_;
		/// <summary>
		/// Separate method ID, because evaluateJavaScriptForTests is a different Java method with
		/// the same signature.
		/// </summary>
		IntPtr id_evaluateJavaScriptForTests_Ljava_lang_String_Lorg_chromium_content_public_browser_JavaScriptCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the n_EvaluateJavaScriptForTests_... delegate once.
		/// </summary>
		static Delegate GetEvaluateJavaScriptForTests_Ljava_lang_String_Lorg_chromium_content_public_browser_JavaScriptCallback_Handler ()
		{
			if (cb_evaluateJavaScriptForTests_Ljava_lang_String_Lorg_chromium_content_public_browser_JavaScriptCallback_ == null)
				cb_evaluateJavaScriptForTests_Ljava_lang_String_Lorg_chromium_content_public_browser_JavaScriptCallback_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_EvaluateJavaScriptForTests_Ljava_lang_String_Lorg_chromium_content_public_browser_JavaScriptCallback_));
			return cb_evaluateJavaScriptForTests_Ljava_lang_String_Lorg_chromium_content_public_browser_JavaScriptCallback_;
		}

		/// <summary>
		/// Same conversions as n_EvaluateJavaScript_...; only the target managed method differs.
		/// </summary>
		static void n_EvaluateJavaScriptForTests_Ljava_lang_String_Lorg_chromium_content_public_browser_JavaScriptCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content_public.Browser.IJavaScriptCallback p1 = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IJavaScriptCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.EvaluateJavaScriptForTests (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same argument packing and cleanup as EvaluateJavaScript, aimed at the Java
		/// evaluateJavaScriptForTests.
		/// </summary>
		public unsafe void EvaluateJavaScriptForTests (string p0, global::Org.Chromium.Content_public.Browser.IJavaScriptCallback p1)
		{
			if (id_evaluateJavaScriptForTests_Ljava_lang_String_Lorg_chromium_content_public_browser_JavaScriptCallback_ == IntPtr.Zero)
				id_evaluateJavaScriptForTests_Ljava_lang_String_Lorg_chromium_content_public_browser_JavaScriptCallback_ = JNIEnv.GetMethodID (class_ref, "evaluateJavaScriptForTests", "(Ljava/lang/String;Lorg/chromium/content_public/browser/JavaScriptCallback;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_evaluateJavaScriptForTests_Ljava_lang_String_Lorg_chromium_content_public_browser_JavaScriptCallback_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for n_ExitFullscreen.
		/// </summary>
		static Delegate cb_exitFullscreen;
		/// <summary>
		/// Method ID for exitFullscreen.
		/// </summary>
		IntPtr id_exitFullscreen;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the n_ExitFullscreen delegate.
		/// </summary>
		static Delegate GetExitFullscreenHandler ()
		{
			if (cb_exitFullscreen == null)
				cb_exitFullscreen = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_ExitFullscreen));
			return cb_exitFullscreen;
		}

		/// <summary>
		/// Forwards to the managed ExitFullscreen.
		/// </summary>
		static void n_ExitFullscreen (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExitFullscreen ();
		}
#pragma warning restore 0169

		/// <summary>
		/// No-argument void call.
		/// </summary>
		public unsafe void ExitFullscreen ()
		{
			if (id_exitFullscreen == IntPtr.Zero)
				id_exitFullscreen = JNIEnv.GetMethodID (class_ref, "exitFullscreen", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_exitFullscreen);
		}

		/// <summary>
		/// Delegate cache for n_FocusLocationBarByDefault.
		/// </summary>
		static Delegate cb_focusLocationBarByDefault;
		/// <summary>
		/// Method ID for focusLocationBarByDefault.
		/// </summary>
		IntPtr id_focusLocationBarByDefault;
#pragma warning disable 0169
		/// <summary>
		/// Func ending in bool, matching "()Z".
		/// </summary>
		static Delegate GetFocusLocationBarByDefaultHandler ()
		{
			if (cb_focusLocationBarByDefault == null)
				cb_focusLocationBarByDefault = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_FocusLocationBarByDefault));
			return cb_focusLocationBarByDefault;
		}

		/// <summary>
		/// Calls the managed method and hands its bool back to Java.
		/// </summary>
		static bool n_FocusLocationBarByDefault (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.FocusLocationBarByDefault ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// A method rather than a property, but the call mechanism is the same as the boolean
		/// getters: CallBooleanMethod with no arguments.
		/// </summary>
		public unsafe bool FocusLocationBarByDefault ()
		{
			if (id_focusLocationBarByDefault == IntPtr.Zero)
				id_focusLocationBarByDefault = JNIEnv.GetMethodID (class_ref, "focusLocationBarByDefault", "()Z");
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_focusLocationBarByDefault);
			return __ret;
		}

		/// <summary>
		/// The name encodes
		/// "(Landroid/graphics/Bitmap$Config;FLandroid/graphics/Rect;...ContentBitmapCallback;)V":
		/// a nested Bitmap.Config, a float (F), a Rect and a callback.
		/// </summary>
		static Delegate cb_getContentBitmapAsync_Landroid_graphics_Bitmap_Config_FLandroid_graphics_Rect_Lorg_chromium_content_public_browser_ContentBitmapCallback_;
		/// <summary>
		/// Method ID for getContentBitmapAsync.
		/// </summary>
		IntPtr id_getContentBitmapAsync_Landroid_graphics_Bitmap_Config_FLandroid_graphics_Rect_Lorg_chromium_content_public_browser_ContentBitmapCallback_;
#pragma warning disable 0169
		/// <summary>
		/// The Action carries the float as a float and the three objects as handles.
		/// </summary>
		static Delegate GetGetContentBitmapAsync_Landroid_graphics_Bitmap_Config_FLandroid_graphics_Rect_Lorg_chromium_content_public_browser_ContentBitmapCallback_Handler ()
		{
			if (cb_getContentBitmapAsync_Landroid_graphics_Bitmap_Config_FLandroid_graphics_Rect_Lorg_chromium_content_public_browser_ContentBitmapCallback_ == null)
				cb_getContentBitmapAsync_Landroid_graphics_Bitmap_Config_FLandroid_graphics_Rect_Lorg_chromium_content_public_browser_ContentBitmapCallback_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, float, IntPtr, IntPtr> (n_GetContentBitmapAsync_Landroid_graphics_Bitmap_Config_FLandroid_graphics_Rect_Lorg_chromium_content_public_browser_ContentBitmapCallback_));
			return cb_getContentBitmapAsync_Landroid_graphics_Bitmap_Config_FLandroid_graphics_Rect_Lorg_chromium_content_public_browser_ContentBitmapCallback_;
		}

		/// <summary>
		/// Wraps the three object handles without taking ownership; the float passes through
		/// unchanged.
		/// </summary>
		static void n_GetContentBitmapAsync_Landroid_graphics_Bitmap_Config_FLandroid_graphics_Rect_Lorg_chromium_content_public_browser_ContentBitmapCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, IntPtr native_p2, IntPtr native_p3)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap.Config p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Rect p2 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content_public.Browser.IContentBitmapCallback p3 = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.IContentBitmapCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.GetContentBitmapAsync (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Result delivery goes through the callback argument; the Java method itself returns
		/// nothing.
		/// </summary>
		public unsafe void GetContentBitmapAsync (global::Android.Graphics.Bitmap.Config p0, float p1, global::Android.Graphics.Rect p2, global::Org.Chromium.Content_public.Browser.IContentBitmapCallback p3)
		{
			if (id_getContentBitmapAsync_Landroid_graphics_Bitmap_Config_FLandroid_graphics_Rect_Lorg_chromium_content_public_browser_ContentBitmapCallback_ == IntPtr.Zero)
				id_getContentBitmapAsync_Landroid_graphics_Bitmap_Config_FLandroid_graphics_Rect_Lorg_chromium_content_public_browser_ContentBitmapCallback_ = JNIEnv.GetMethodID (class_ref, "getContentBitmapAsync", "(Landroid/graphics/Bitmap$Config;FLandroid/graphics/Rect;Lorg/chromium/content_public/browser/ContentBitmapCallback;)V");
			// Four slots in signature order; every object argument uses its existing handle, so no
			// references need freeing.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_getContentBitmapAsync_Landroid_graphics_Bitmap_Config_FLandroid_graphics_Rect_Lorg_chromium_content_public_browser_ContentBitmapCallback_, __args);
		}

		/// <summary>
		/// Delegate cache for n_InsertCSS_... .
		/// </summary>
		static Delegate cb_insertCSS_Ljava_lang_String_;
		/// <summary>
		/// Method ID for insertCSS(String).
		/// </summary>
		IntPtr id_insertCSS_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once; the single argument is a Java string handle.
		/// </summary>
		static Delegate GetInsertCSS_Ljava_lang_String_Handler ()
		{
			if (cb_insertCSS_Ljava_lang_String_ == null)
				cb_insertCSS_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_InsertCSS_Ljava_lang_String_));
			return cb_insertCSS_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the CSS text with DoNotTransfer and forwards it.
		/// </summary>
		static void n_InsertCSS_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InsertCSS (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// One-string call: create the Java string, call, then delete it.
		/// </summary>
		public unsafe void InsertCSS (string p0)
		{
			if (id_insertCSS_Ljava_lang_String_ == IntPtr.Zero)
				id_insertCSS_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "insertCSS", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_insertCSS_Ljava_lang_String_, __args);
			// Deleted after the call so the local reference does not outlive this method.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for n_OnContextMenuClosed.
		/// </summary>
		static Delegate cb_onContextMenuClosed;
		/// <summary>
		/// Method ID for onContextMenuClosed.
		/// </summary>
		IntPtr id_onContextMenuClosed;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for n_OnContextMenuClosed.
		/// </summary>
		static Delegate GetOnContextMenuClosedHandler ()
		{
			if (cb_onContextMenuClosed == null)
				cb_onContextMenuClosed = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnContextMenuClosed));
			return cb_onContextMenuClosed;
		}

		/// <summary>
		/// Forwards to the managed OnContextMenuClosed.
		/// </summary>
		static void n_OnContextMenuClosed (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnContextMenuClosed ();
		}
#pragma warning restore 0169

		/// <summary>
		/// No-argument void call.
		/// </summary>
		public unsafe void OnContextMenuClosed ()
		{
			if (id_onContextMenuClosed == IntPtr.Zero)
				id_onContextMenuClosed = JNIEnv.GetMethodID (class_ref, "onContextMenuClosed", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onContextMenuClosed);
		}

		/// <summary>
		/// Delegate cache for n_OnContextMenuOpened.
		/// </summary>
		static Delegate cb_onContextMenuOpened;
		/// <summary>
		/// Method ID for onContextMenuOpened.
		/// </summary>
		IntPtr id_onContextMenuOpened;
#pragma warning disable 0169
		/// <summary>
		/// Builds the n_OnContextMenuOpened delegate once.
		/// </summary>
		static Delegate GetOnContextMenuOpenedHandler ()
		{
			if (cb_onContextMenuOpened == null)
				cb_onContextMenuOpened = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnContextMenuOpened));
			return cb_onContextMenuOpened;
		}

		/// <summary>
		/// Forwards to the managed OnContextMenuOpened.
		/// </summary>
		static void n_OnContextMenuOpened (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnContextMenuOpened ();
		}
#pragma warning restore 0169

		/// <summary>
		/// No-argument void call, paired with OnContextMenuClosed.
		/// </summary>
		public unsafe void OnContextMenuOpened ()
		{
			if (id_onContextMenuOpened == IntPtr.Zero)
				id_onContextMenuOpened = JNIEnv.GetMethodID (class_ref, "onContextMenuOpened", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onContextMenuOpened);
		}

		/// <summary>
		/// Delegate cache for n_OnHide.
		/// </summary>
		static Delegate cb_onHide;
		/// <summary>
		/// Method ID for onHide.
		/// </summary>
		IntPtr id_onHide;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the n_OnHide delegate.
		/// </summary>
		static Delegate GetOnHideHandler ()
		{
			if (cb_onHide == null)
				cb_onHide = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnHide));
			return cb_onHide;
		}

		/// <summary>
		/// Forwards to the managed OnHide.
		/// </summary>
		static void n_OnHide (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHide ();
		}
#pragma warning restore 0169

		/// <summary>
		/// No-argument void call; the counterpart is OnShow.
		/// </summary>
		public unsafe void OnHide ()
		{
			if (id_onHide == IntPtr.Zero)
				id_onHide = JNIEnv.GetMethodID (class_ref, "onHide", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onHide);
		}

		/// <summary>
		/// Delegate cache for n_OnShow.
		/// </summary>
		static Delegate cb_onShow;
		/// <summary>
		/// Method ID for onShow.
		/// </summary>
		IntPtr id_onShow;
#pragma warning disable 0169
		/// <summary>
		/// Builds the n_OnShow delegate once.
		/// </summary>
		static Delegate GetOnShowHandler ()
		{
			if (cb_onShow == null)
				cb_onShow = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnShow));
			return cb_onShow;
		}

		/// <summary>
		/// Forwards to the managed OnShow.
		/// </summary>
		static void n_OnShow (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnShow ();
		}
#pragma warning restore 0169

		/// <summary>
		/// No-argument void call.
		/// </summary>
		public unsafe void OnShow ()
		{
			if (id_onShow == IntPtr.Zero)
				id_onShow = JNIEnv.GetMethodID (class_ref, "onShow", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onShow);
		}

		/// <summary>
		/// Delegate cache for n_Paste.
		/// </summary>
		static Delegate cb_paste;
		/// <summary>
		/// Method ID for paste.
		/// </summary>
		IntPtr id_paste;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the n_Paste delegate.
		/// </summary>
		static Delegate GetPasteHandler ()
		{
			if (cb_paste == null)
				cb_paste = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Paste));
			return cb_paste;
		}

		/// <summary>
		/// Forwards to the managed Paste.
		/// </summary>
		static void n_Paste (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Paste ();
		}
#pragma warning restore 0169

		/// <summary>
		/// No-argument void call, like Copy and Cut.
		/// </summary>
		public unsafe void Paste ()
		{
			if (id_paste == IntPtr.Zero)
				id_paste = JNIEnv.GetMethodID (class_ref, "paste", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_paste);
		}

		/// <summary>
		/// Delegate cache for n_ReloadLoFiImages.
		/// </summary>
		static Delegate cb_reloadLoFiImages;
		/// <summary>
		/// Method ID for reloadLoFiImages.
		/// </summary>
		IntPtr id_reloadLoFiImages;
#pragma warning disable 0169
		/// <summary>
		/// Builds the n_ReloadLoFiImages delegate once.
		/// </summary>
		static Delegate GetReloadLoFiImagesHandler ()
		{
			if (cb_reloadLoFiImages == null)
				cb_reloadLoFiImages = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_ReloadLoFiImages));
			return cb_reloadLoFiImages;
		}

		/// <summary>
		/// Forwards to the managed ReloadLoFiImages.
		/// </summary>
		static void n_ReloadLoFiImages (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReloadLoFiImages ();
		}
#pragma warning restore 0169

		/// <summary>
		/// No-argument void call.
		/// </summary>
		public unsafe void ReloadLoFiImages ()
		{
			if (id_reloadLoFiImages == IntPtr.Zero)
				id_reloadLoFiImages = JNIEnv.GetMethodID (class_ref, "reloadLoFiImages", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_reloadLoFiImages);
		}

		/// <summary>
		/// Delegate cache for n_RemoveObserver_... .
		/// </summary>
		static Delegate cb_removeObserver_Lorg_chromium_content_public_browser_WebContentsObserver_;
		/// <summary>
		/// Method ID for removeObserver(WebContentsObserver).
		/// </summary>
		IntPtr id_removeObserver_Lorg_chromium_content_public_browser_WebContentsObserver_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once; the observer arrives as a handle.
		/// </summary>
		static Delegate GetRemoveObserver_Lorg_chromium_content_public_browser_WebContentsObserver_Handler ()
		{
			if (cb_removeObserver_Lorg_chromium_content_public_browser_WebContentsObserver_ == null)
				cb_removeObserver_Lorg_chromium_content_public_browser_WebContentsObserver_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_RemoveObserver_Lorg_chromium_content_public_browser_WebContentsObserver_));
			return cb_removeObserver_Lorg_chromium_content_public_browser_WebContentsObserver_;
		}

		/// <summary>
		/// Wraps the observer handle without taking ownership and forwards it.
		/// </summary>
		static void n_RemoveObserver_Lorg_chromium_content_public_browser_WebContentsObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Org.Chromium.Content_public.Browser.WebContentsObserver p0 = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.WebContentsObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveObserver (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the observer's existing handle; as in AddObserver, no reference is created or
		/// deleted here.
		/// </summary>
		public unsafe void RemoveObserver (global::Org.Chromium.Content_public.Browser.WebContentsObserver p0)
		{
			if (id_removeObserver_Lorg_chromium_content_public_browser_WebContentsObserver_ == IntPtr.Zero)
				id_removeObserver_Lorg_chromium_content_public_browser_WebContentsObserver_ = JNIEnv.GetMethodID (class_ref, "removeObserver", "(Lorg/chromium/content_public/browser/WebContentsObserver;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_removeObserver_Lorg_chromium_content_public_browser_WebContentsObserver_, __args);
		}

		/// <summary>
		/// Delegate cache for n_Replace_... .
		/// </summary>
		static Delegate cb_replace_Ljava_lang_String_;
		/// <summary>
		/// Method ID for replace(String).
		/// </summary>
		IntPtr id_replace_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate; one string-handle argument.
		/// </summary>
		static Delegate GetReplace_Ljava_lang_String_Handler ()
		{
			if (cb_replace_Ljava_lang_String_ == null)
				cb_replace_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_Replace_Ljava_lang_String_));
			return cb_replace_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string argument with DoNotTransfer and forwards it.
		/// </summary>
		static void n_Replace_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Replace (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same single-string pattern as InsertCSS.
		/// </summary>
		public unsafe void Replace (string p0)
		{
			if (id_replace_Ljava_lang_String_ == IntPtr.Zero)
				id_replace_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "replace", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_replace_Ljava_lang_String_, __args);
			// Releases the temporary Java string after the call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for n_RequestAccessibilitySnapshot_... .
		/// </summary>
		static Delegate cb_requestAccessibilitySnapshot_Lorg_chromium_content_public_browser_AccessibilitySnapshotCallback_;
		/// <summary>
		/// Method ID for requestAccessibilitySnapshot(AccessibilitySnapshotCallback).
		/// </summary>
		IntPtr id_requestAccessibilitySnapshot_Lorg_chromium_content_public_browser_AccessibilitySnapshotCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once; the callback arrives as a handle.
		/// </summary>
		static Delegate GetRequestAccessibilitySnapshot_Lorg_chromium_content_public_browser_AccessibilitySnapshotCallback_Handler ()
		{
			if (cb_requestAccessibilitySnapshot_Lorg_chromium_content_public_browser_AccessibilitySnapshotCallback_ == null)
				cb_requestAccessibilitySnapshot_Lorg_chromium_content_public_browser_AccessibilitySnapshotCallback_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_RequestAccessibilitySnapshot_Lorg_chromium_content_public_browser_AccessibilitySnapshotCallback_));
			return cb_requestAccessibilitySnapshot_Lorg_chromium_content_public_browser_AccessibilitySnapshotCallback_;
		}

		/// <summary>
		/// AccessibilitySnapshotCallback is wrapped as a class type here, not through an I-prefixed
		/// interface like the other callbacks.
		/// </summary>
		static void n_RequestAccessibilitySnapshot_Lorg_chromium_content_public_browser_AccessibilitySnapshotCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content_public.Browser.AccessibilitySnapshotCallback p0 = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.AccessibilitySnapshotCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RequestAccessibilitySnapshot (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the callback's existing handle; nothing to free afterwards.
		/// </summary>
		public unsafe void RequestAccessibilitySnapshot (global::Org.Chromium.Content_public.Browser.AccessibilitySnapshotCallback p0)
		{
			if (id_requestAccessibilitySnapshot_Lorg_chromium_content_public_browser_AccessibilitySnapshotCallback_ == IntPtr.Zero)
				id_requestAccessibilitySnapshot_Lorg_chromium_content_public_browser_AccessibilitySnapshotCallback_ = JNIEnv.GetMethodID (class_ref, "requestAccessibilitySnapshot", "(Lorg/chromium/content_public/browser/AccessibilitySnapshotCallback;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_requestAccessibilitySnapshot_Lorg_chromium_content_public_browser_AccessibilitySnapshotCallback_, __args);
		}

		/// <summary>
		/// Delegate cache for n_ResumeLoadingCreatedWebContents.
		/// </summary>
		static Delegate cb_resumeLoadingCreatedWebContents;
		/// <summary>
		/// Method ID for resumeLoadingCreatedWebContents.
		/// </summary>
		IntPtr id_resumeLoadingCreatedWebContents;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate.
		/// </summary>
		static Delegate GetResumeLoadingCreatedWebContentsHandler ()
		{
			if (cb_resumeLoadingCreatedWebContents == null)
				cb_resumeLoadingCreatedWebContents = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_ResumeLoadingCreatedWebContents));
			return cb_resumeLoadingCreatedWebContents;
		}

		/// <summary>
		/// Forwards to the managed ResumeLoadingCreatedWebContents.
		/// </summary>
		static void n_ResumeLoadingCreatedWebContents (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResumeLoadingCreatedWebContents ();
		}
#pragma warning restore 0169

		/// <summary>
		/// No-argument void call.
		/// </summary>
		public unsafe void ResumeLoadingCreatedWebContents ()
		{
			if (id_resumeLoadingCreatedWebContents == IntPtr.Zero)
				id_resumeLoadingCreatedWebContents = JNIEnv.GetMethodID (class_ref, "resumeLoadingCreatedWebContents", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_resumeLoadingCreatedWebContents);
		}

		/// <summary>
		/// Delegate cache for n_ResumeMediaSession.
		/// </summary>
		static Delegate cb_resumeMediaSession;
		/// <summary>
		/// Method ID for resumeMediaSession.
		/// </summary>
		IntPtr id_resumeMediaSession;
#pragma warning disable 0169
		/// <summary>
		/// Builds the n_ResumeMediaSession delegate once.
		/// </summary>
		static Delegate GetResumeMediaSessionHandler ()
		{
			if (cb_resumeMediaSession == null)
				cb_resumeMediaSession = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_ResumeMediaSession));
			return cb_resumeMediaSession;
		}

		/// <summary>
		/// Forwards to the managed ResumeMediaSession.
		/// </summary>
		static void n_ResumeMediaSession (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResumeMediaSession ();
		}
#pragma warning restore 0169

		/// <summary>
		/// No-argument void call; related calls are SuspendMediaSession and StopMediaSession.
		/// </summary>
		public unsafe void ResumeMediaSession ()
		{
			if (id_resumeMediaSession == IntPtr.Zero)
				id_resumeMediaSession = JNIEnv.GetMethodID (class_ref, "resumeMediaSession", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_resumeMediaSession);
		}

		/// <summary>
		/// Delegate cache for n_ScrollFocusedEditableNodeIntoView.
		/// </summary>
		static Delegate cb_scrollFocusedEditableNodeIntoView;
		/// <summary>
		/// Method ID for scrollFocusedEditableNodeIntoView.
		/// </summary>
		IntPtr id_scrollFocusedEditableNodeIntoView;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate.
		/// </summary>
		static Delegate GetScrollFocusedEditableNodeIntoViewHandler ()
		{
			if (cb_scrollFocusedEditableNodeIntoView == null)
				cb_scrollFocusedEditableNodeIntoView = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_ScrollFocusedEditableNodeIntoView));
			return cb_scrollFocusedEditableNodeIntoView;
		}

		/// <summary>
		/// Forwards to the managed method.
		/// </summary>
		static void n_ScrollFocusedEditableNodeIntoView (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScrollFocusedEditableNodeIntoView ();
		}
#pragma warning restore 0169

		/// <summary>
		/// No-argument void call.
		/// </summary>
		public unsafe void ScrollFocusedEditableNodeIntoView ()
		{
			if (id_scrollFocusedEditableNodeIntoView == IntPtr.Zero)
				id_scrollFocusedEditableNodeIntoView = JNIEnv.GetMethodID (class_ref, "scrollFocusedEditableNodeIntoView", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_scrollFocusedEditableNodeIntoView);
		}

		/// <summary>
		/// Delegate cache for n_SelectAll.
		/// </summary>
		static Delegate cb_selectAll;
		/// <summary>
		/// Method ID for selectAll.
		/// </summary>
		IntPtr id_selectAll;
#pragma warning disable 0169
		/// <summary>
		/// Builds the n_SelectAll delegate once.
		/// </summary>
		static Delegate GetSelectAllHandler ()
		{
			if (cb_selectAll == null)
				cb_selectAll = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_SelectAll));
			return cb_selectAll;
		}

		/// <summary>
		/// Forwards to the managed SelectAll.
		/// </summary>
		static void n_SelectAll (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SelectAll ();
		}
#pragma warning restore 0169

		/// <summary>
		/// No-argument void call.
		/// </summary>
		public unsafe void SelectAll ()
		{
			if (id_selectAll == IntPtr.Zero)
				id_selectAll = JNIEnv.GetMethodID (class_ref, "selectAll", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_selectAll);
		}

		/// <summary>
		/// Delegate cache for n_SelectWordAroundCaret.
		/// </summary>
		static Delegate cb_selectWordAroundCaret;
		/// <summary>
		/// Method ID for selectWordAroundCaret.
		/// </summary>
		IntPtr id_selectWordAroundCaret;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate.
		/// </summary>
		static Delegate GetSelectWordAroundCaretHandler ()
		{
			if (cb_selectWordAroundCaret == null)
				cb_selectWordAroundCaret = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_SelectWordAroundCaret));
			return cb_selectWordAroundCaret;
		}

		/// <summary>
		/// Forwards to the managed SelectWordAroundCaret.
		/// </summary>
		static void n_SelectWordAroundCaret (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SelectWordAroundCaret ();
		}
#pragma warning restore 0169

		/// <summary>
		/// No-argument void call.
		/// </summary>
		public unsafe void SelectWordAroundCaret ()
		{
			if (id_selectWordAroundCaret == IntPtr.Zero)
				id_selectWordAroundCaret = JNIEnv.GetMethodID (class_ref, "selectWordAroundCaret", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_selectWordAroundCaret);
		}

		/// <summary>
		/// Delegate cache for the three-string sendMessageToFrame.
		/// </summary>
		static Delegate cb_sendMessageToFrame_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Method ID for sendMessageToFrame(String, String, String).
		/// </summary>
		IntPtr id_sendMessageToFrame_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Action with three string handles after the JNIEnv and this pointers.
		/// </summary>
		static Delegate GetSendMessageToFrame_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_sendMessageToFrame_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_sendMessageToFrame_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_SendMessageToFrame_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
			return cb_sendMessageToFrame_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Each of the three strings is converted separately with DoNotTransfer, keeping their
		/// order.
		/// </summary>
		static void n_SendMessageToFrame_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SendMessageToFrame (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Three strings mean three temporary Java strings, all live during the call.
		/// </summary>
		public unsafe void SendMessageToFrame (string p0, string p1, string p2)
		{
			if (id_sendMessageToFrame_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_sendMessageToFrame_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendMessageToFrame", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// All three references are created before the call because Java needs them at the same
			// time.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// Slots 0, 1 and 2 hold p0, p1 and p2, matching the order in the signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (Handle, id_sendMessageToFrame_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			// Each reference is deleted after the call; leaving one out would keep a local
			// reference alive for as long as the enclosing native frame lasts.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// _Z marks a single boolean parameter, from "(Z)V".
		/// </summary>
		static Delegate cb_setAudioMuted_Z;
		/// <summary>
		/// Method ID for setAudioMuted.
		/// </summary>
		IntPtr id_setAudioMuted_Z;
#pragma warning disable 0169
		/// <summary>
		/// Action with one bool after the JNIEnv and this pointers.
		/// </summary>
		static Delegate GetSetAudioMuted_ZHandler ()
		{
			if (cb_setAudioMuted_Z == null)
				cb_setAudioMuted_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_SetAudioMuted_Z));
			return cb_setAudioMuted_Z;
		}

		/// <summary>
		/// Forwards the bool unchanged to the managed SetAudioMuted.
		/// </summary>
		static void n_SetAudioMuted_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAudioMuted (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The bool goes through JValue as a Java boolean; no references are created.
		/// </summary>
		public unsafe void SetAudioMuted (bool p0)
		{
			if (id_setAudioMuted_Z == IntPtr.Zero)
				id_setAudioMuted_Z = JNIEnv.GetMethodID (class_ref, "setAudioMuted", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setAudioMuted_Z, __args);
		}

		/// <summary>
		/// Delegate cache for n_ShowImeIfNeeded.
		/// </summary>
		static Delegate cb_showImeIfNeeded;
		/// <summary>
		/// Method ID for showImeIfNeeded.
		/// </summary>
		IntPtr id_showImeIfNeeded;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate.
		/// </summary>
		static Delegate GetShowImeIfNeededHandler ()
		{
			if (cb_showImeIfNeeded == null)
				cb_showImeIfNeeded = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_ShowImeIfNeeded));
			return cb_showImeIfNeeded;
		}

		/// <summary>
		/// Forwards to the managed ShowImeIfNeeded.
		/// </summary>
		static void n_ShowImeIfNeeded (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowImeIfNeeded ();
		}
#pragma warning restore 0169

		/// <summary>
		/// No-argument void call.
		/// </summary>
		public unsafe void ShowImeIfNeeded ()
		{
			if (id_showImeIfNeeded == IntPtr.Zero)
				id_showImeIfNeeded = JNIEnv.GetMethodID (class_ref, "showImeIfNeeded", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_showImeIfNeeded);
		}

		/// <summary>
		/// _Ljava_lang_String_J is a String followed by a Java long (J), 64 bits wide like C# long.
		/// </summary>
		static Delegate cb_showInterstitialPage_Ljava_lang_String_J;
		/// <summary>
		/// Method ID for showInterstitialPage(String, long).
		/// </summary>
		IntPtr id_showInterstitialPage_Ljava_lang_String_J;
#pragma warning disable 0169
		/// <summary>
		/// Action carrying the string handle and a long.
		/// </summary>
		static Delegate GetShowInterstitialPage_Ljava_lang_String_JHandler ()
		{
			if (cb_showInterstitialPage_Ljava_lang_String_J == null)
				cb_showInterstitialPage_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, long> (n_ShowInterstitialPage_Ljava_lang_String_J));
			return cb_showInterstitialPage_Ljava_lang_String_J;
		}

		/// <summary>
		/// Converts the string with DoNotTransfer; the long passes through unchanged.
		/// </summary>
		static void n_ShowInterstitialPage_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShowInterstitialPage (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The related IsShowingInterstitialPage getter reads state from the same Java object.
		/// </summary>
		public unsafe void ShowInterstitialPage (string p0, long p1)
		{
			if (id_showInterstitialPage_Ljava_lang_String_J == IntPtr.Zero)
				id_showInterstitialPage_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "showInterstitialPage", "(Ljava/lang/String;J)V");
			// The temporary Java string is created before packing and deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// JValue(long) keeps the full 64-bit value that the J in the signature requires.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_showInterstitialPage_Ljava_lang_String_J, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for n_Stop.
		/// </summary>
		static Delegate cb_stop;
		/// <summary>
		/// Method ID for stop.
		/// </summary>
		IntPtr id_stop;
#pragma warning disable 0169
		/// <summary>
		/// Builds the n_Stop delegate once.
		/// </summary>
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Stop));
			return cb_stop;
		}

		/// <summary>
		/// Forwards to the managed Stop.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		/// <summary>
		/// No-argument void call.
		/// </summary>
		public unsafe void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_stop);
		}

		/// <summary>
		/// Delegate cache for n_StopMediaSession.
		/// </summary>
		static Delegate cb_stopMediaSession;
		/// <summary>
		/// Method ID for stopMediaSession.
		/// </summary>
		IntPtr id_stopMediaSession;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate.
		/// </summary>
		static Delegate GetStopMediaSessionHandler ()
		{
			if (cb_stopMediaSession == null)
				cb_stopMediaSession = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_StopMediaSession));
			return cb_stopMediaSession;
		}

		/// <summary>
		/// Forwards to the managed StopMediaSession.
		/// </summary>
		static void n_StopMediaSession (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopMediaSession ();
		}
#pragma warning restore 0169

		/// <summary>
		/// No-argument void call.
		/// </summary>
		public unsafe void StopMediaSession ()
		{
			if (id_stopMediaSession == IntPtr.Zero)
				id_stopMediaSession = JNIEnv.GetMethodID (class_ref, "stopMediaSession", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_stopMediaSession);
		}

		/// <summary>
		/// Delegate cache for n_SuspendAllMediaPlayers.
		/// </summary>
		static Delegate cb_suspendAllMediaPlayers;
		/// <summary>
		/// Method ID for suspendAllMediaPlayers.
		/// </summary>
		IntPtr id_suspendAllMediaPlayers;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once.
		/// </summary>
		static Delegate GetSuspendAllMediaPlayersHandler ()
		{
			if (cb_suspendAllMediaPlayers == null)
				cb_suspendAllMediaPlayers = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_SuspendAllMediaPlayers));
			return cb_suspendAllMediaPlayers;
		}

		/// <summary>
		/// Forwards to the managed SuspendAllMediaPlayers.
		/// </summary>
		static void n_SuspendAllMediaPlayers (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SuspendAllMediaPlayers ();
		}
#pragma warning restore 0169

		/// <summary>
		/// No-argument void call.
		/// </summary>
		public unsafe void SuspendAllMediaPlayers ()
		{
			if (id_suspendAllMediaPlayers == IntPtr.Zero)
				id_suspendAllMediaPlayers = JNIEnv.GetMethodID (class_ref, "suspendAllMediaPlayers", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_suspendAllMediaPlayers);
		}

		/// <summary>
		/// Delegate cache for n_SuspendMediaSession.
		/// </summary>
		static Delegate cb_suspendMediaSession;
		/// <summary>
		/// Method ID for suspendMediaSession.
		/// </summary>
		IntPtr id_suspendMediaSession;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate.
		/// </summary>
		static Delegate GetSuspendMediaSessionHandler ()
		{
			if (cb_suspendMediaSession == null)
				cb_suspendMediaSession = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_SuspendMediaSession));
			return cb_suspendMediaSession;
		}

		/// <summary>
		/// Forwards to the managed SuspendMediaSession.
		/// </summary>
		static void n_SuspendMediaSession (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SuspendMediaSession ();
		}
#pragma warning restore 0169

		/// <summary>
		/// No-argument void call.
		/// </summary>
		public unsafe void SuspendMediaSession ()
		{
			if (id_suspendMediaSession == IntPtr.Zero)
				id_suspendMediaSession = JNIEnv.GetMethodID (class_ref, "suspendMediaSession", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_suspendMediaSession);
		}

		/// <summary>
		/// Delegate cache for n_Unselect.
		/// </summary>
		static Delegate cb_unselect;
		/// <summary>
		/// Method ID for unselect.
		/// </summary>
		IntPtr id_unselect;
#pragma warning disable 0169
		/// <summary>
		/// Builds the n_Unselect delegate once.
		/// </summary>
		static Delegate GetUnselectHandler ()
		{
			if (cb_unselect == null)
				cb_unselect = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Unselect));
			return cb_unselect;
		}

		/// <summary>
		/// Forwards to the managed Unselect.
		/// </summary>
		static void n_Unselect (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Unselect ();
		}
#pragma warning restore 0169

		/// <summary>
		/// No-argument void call.
		/// </summary>
		public unsafe void Unselect ()
		{
			if (id_unselect == IntPtr.Zero)
				id_unselect = JNIEnv.GetMethodID (class_ref, "unselect", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_unselect);
		}

		/// <summary>
		/// _ZZZ marks three booleans, from "(ZZZ)V".
		/// </summary>
		static Delegate cb_updateTopControlsState_ZZZ;
		/// <summary>
		/// Method ID for updateTopControlsState.
		/// </summary>
		IntPtr id_updateTopControlsState_ZZZ;
#pragma warning disable 0169
		/// <summary>
		/// Action with three bools in signature order.
		/// </summary>
		static Delegate GetUpdateTopControlsState_ZZZHandler ()
		{
			if (cb_updateTopControlsState_ZZZ == null)
				cb_updateTopControlsState_ZZZ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool, bool, bool> (n_UpdateTopControlsState_ZZZ));
			return cb_updateTopControlsState_ZZZ;
		}

		/// <summary>
		/// Forwards the three bools unchanged and in the same order.
		/// </summary>
		static void n_UpdateTopControlsState_ZZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1, bool p2)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateTopControlsState (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Three bool slots; their positions carry their meaning, so the order must follow p0, p1,
		/// p2.
		/// </summary>
		public unsafe void UpdateTopControlsState (bool p0, bool p1, bool p2)
		{
			if (id_updateTopControlsState_ZZZ == IntPtr.Zero)
				id_updateTopControlsState_ZZZ = JNIEnv.GetMethodID (class_ref, "updateTopControlsState", "(ZZZ)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_updateTopControlsState_ZZZ, __args);
		}

		/// <summary>
		/// Delegate cache for n_DescribeContents, a member that comes from Android.OS.IParcelable
		/// rather than from the WebContents methods above.
		/// </summary>
		static Delegate cb_describeContents;
		/// <summary>
		/// Method ID for describeContents.
		/// </summary>
		IntPtr id_describeContents;
#pragma warning disable 0169
		/// <summary>
		/// Func ending in int, matching "()I".
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_DescribeContents));
			return cb_describeContents;
		}

		/// <summary>
		/// Calls through an Android.OS.IParcelable cast, so it reaches the implementation even when
		/// that member is implemented explicitly for the interface.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = ((global::Android.OS.IParcelable) __this).DescribeContents ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int-returning call over "()I", resolved against class_ref like the rest.
		/// </summary>
		public unsafe int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			int __ret = JNIEnv.CallIntMethod  (Handle, id_describeContents);
			return __ret;
		}

		/// <summary>
		/// The Parcel and the int flags make up the "(Landroid/os/Parcel;I)V" signature.
		/// </summary>
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
		/// <summary>
		/// Method ID for writeToParcel.
		/// </summary>
		IntPtr id_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		/// <summary>
		/// Action carrying the Parcel handle and the flags as a plain int.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, int> (n_WriteToParcel_Landroid_os_Parcel_I));
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Wraps the Parcel without taking ownership and casts the raw int back to
		/// ParcelableWriteFlags before the call.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			Org.Chromium.Content_public.Browser.IWebContents __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content_public.Browser.IWebContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// The cast keeps every bit of native_flags, including values that have no named enum
			// member.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_flags;
			((global::Android.OS.IParcelable) __this).WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The managed flags enum travels to Java as its underlying int.
		/// </summary>
		public unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (dest);
			// The (int) cast is needed because the Java parameter is a plain int (I), not an
			// object.
			__args [1] = new JValue ((int) flags);
			JNIEnv.CallVoidMethod  (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
		}

	}
}
