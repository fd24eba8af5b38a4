/*
 * Wraps a Java object that implements the NavigationController interface so managed code can call
 * it through INavigationController, and lets calls coming from Java reach a managed
 * INavigationController. The constructor checks the incoming handle against the Java class found
 * once at type initialization, then keeps a global reference to the instance's own runtime class.
 * Each outgoing member looks up its Java method ID against that class on first use, caches it in a
 * per-instance field, and invokes it on Handle through JNIEnv. Each member also has a static n_
 * method that maps a Java this handle back to its managed object and forwards the call, plus a
 * handler that builds and caches a delegate over that n_ method. Dispose releases the class
 * reference before the base object releases the instance handle.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Org.Chromium.Content_public.Browser {
	/// <summary>
	/// Binds this managed type to the Java interface name; DoNotGenerateAcw=true means no Java-side
	/// class is produced for this type, because it wraps an existing Java object instead of
	/// exposing a new one.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("org/chromium/content_public/browser/NavigationController", DoNotGenerateAcw=true)]
	internal class INavigationControllerInvoker : global::Java.Lang.Object, global::Org.Chromium.Content_public.Browser.INavigationController {
		/// <summary>
		/// Found once when the type is initialized and shared by all instances; only Validate reads
		/// it, to test that an incoming handle really is a NavigationController, while method IDs
		/// are looked up against class_ref instead.
		/// </summary>
		static readonly IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/content_public/browser/NavigationController");
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped instance; it is set in the
		/// constructor, cleared by Dispose, and every GetMethodID call below depends on it.
		/// </summary>
		IntPtr class_ref;
		
		/// <summary>
		/// Reports the instance's own Java class, not the static interface class, to the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		/// <summary>
		/// Paired with ThresholdClass: tells the base class which managed type these members belong
		/// to.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (INavigationControllerInvoker); }
		}
		
		/// <summary>
		/// Hides the base GetObject so callers receive an INavigationController directly; transfer
		/// decides whether the returned wrapper takes over the handle's reference or leaves it with
		/// the caller.
		/// </summary>
		public static new INavigationController GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INavigationController> (handle, transfer);
		}
		
		/// <summary>
		/// Runs as the argument to the base constructor, so the check happens before any wrapper
		/// state is set up. A handle whose object is not a NavigationController throws
		/// InvalidCastException naming the object's actual Java class; a valid handle is returned
		/// unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.chromium.content_public.browser.NavigationController"));
			return handle;
		}
		
		/// <summary>
		/// The global class reference is deleted and zeroed before the base releases the instance
		/// handle; zeroing it means a second Dispose call skips the delete instead of freeing the
		/// same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		/// <summary>
		/// Validate runs first through the base call, and the body then reads Handle, which the
		/// base constructor has just set from the validated pointer.
		/// </summary>
		public INavigationControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only until the current
			// native frame returns, so it is promoted to a global reference for the life of this
			// wrapper and the local one is deleted at once to free its slot in the local reference
			// table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// Static delegate cache shared by all instances; it stays null until
		/// GetIsInitialNavigationHandler first runs and is reused after that.
		/// </summary>
		static Delegate cb_isInitialNavigation;
#pragma warning disable 0169
		/// <summary>
		/// Builds a delegate over n_IsInitialNavigation through JNINativeWrapper.CreateDelegate on
		/// the first request and hands back the same cached delegate on every later one.
		/// </summary>
		static Delegate GetIsInitialNavigationHandler ()
		{
			if (cb_isInitialNavigation == null)
				cb_isInitialNavigation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInitialNavigation);
			return cb_isInitialNavigation;
		}
		
		/// <summary>
		/// Entry point for a call arriving from Java: native__this is resolved to its managed
		/// INavigationController with DoNotTransfer, because the reference belongs to the Java
		/// caller and must not be deleted here, and the property value goes back as a JNI boolean.
		/// </summary>
		static bool n_IsInitialNavigation (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInitialNavigation;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Zero means isInitialNavigation has not yet been looked up for this instance; once set,
		/// the ID is reused on every later read without another lookup.
		/// </summary>
		IntPtr id_isInitialNavigation;
		public bool IsInitialNavigation {
			get {
				// "()Z" is the JNI descriptor for a method with no arguments that returns boolean;
				// the name and descriptor must match the Java method exactly or the lookup fails
				// on first use.
				if (id_isInitialNavigation == IntPtr.Zero)
					id_isInitialNavigation = JNIEnv.GetMethodID (class_ref, "isInitialNavigation", "()Z");
				// The boolean comes straight from the Java call on Handle; nothing is cached, so
				// each read reflects the current Java state.
				return JNIEnv.CallBooleanMethod (Handle, id_isInitialNavigation);
			}
		}
		
		/// <summary>
		/// Cache for the delegate over n_GetLastCommittedEntryIndex, filled on the first handler
		/// request.
		/// </summary>
		static Delegate cb_getLastCommittedEntryIndex;
#pragma warning disable 0169
		static Delegate GetGetLastCommittedEntryIndexHandler ()
		{
			if (cb_getLastCommittedEntryIndex == null)
				cb_getLastCommittedEntryIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLastCommittedEntryIndex);
			return cb_getLastCommittedEntryIndex;
		}
		
		/// <summary>
		/// Same route as n_IsInitialNavigation, but the property value is returned to Java as a JNI
		/// int.
		/// </summary>
		static int n_GetLastCommittedEntryIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastCommittedEntryIndex;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for getLastCommittedEntryIndex; zero until the first read of
		/// LastCommittedEntryIndex.
		/// </summary>
		IntPtr id_getLastCommittedEntryIndex;
		public int LastCommittedEntryIndex {
			get {
				if (id_getLastCommittedEntryIndex == IntPtr.Zero)
					id_getLastCommittedEntryIndex = JNIEnv.GetMethodID (class_ref, "getLastCommittedEntryIndex", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getLastCommittedEntryIndex);
			}
		}
		
		/// <summary>
		/// Cache for the delegate over n_GetNavigationHistory; the delegate returns an IntPtr
		/// because the result is a Java object reference.
		/// </summary>
		static Delegate cb_getNavigationHistory;
#pragma warning disable 0169
		static Delegate GetGetNavigationHistoryHandler ()
		{
			if (cb_getNavigationHistory == null)
				cb_getNavigationHistory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNavigationHistory);
			return cb_getNavigationHistory;
		}
		
		/// <summary>
		/// The managed NavigationHistory is handed back to Java through ToLocalJniHandle, which
		/// produces a new local reference that the Java caller then owns.
		/// </summary>
		static IntPtr n_GetNavigationHistory (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NavigationHistory);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for getNavigationHistory.
		/// </summary>
		IntPtr id_getNavigationHistory;
		public global::Org.Chromium.Content_public.Browser.NavigationHistory NavigationHistory {
			get {
				if (id_getNavigationHistory == IntPtr.Zero)
					id_getNavigationHistory = JNIEnv.GetMethodID (class_ref, "getNavigationHistory", "()Lorg/chromium/content_public/browser/NavigationHistory;");
				// CallObjectMethod returns a local reference; TransferLocalRef lets the returned
				// wrapper take it over, so no local reference is left behind after the getter
				// returns.
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.NavigationHistory> (JNIEnv.CallObjectMethod (Handle, id_getNavigationHistory), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Cache for the delegate over n_GetOriginalUrlForVisibleNavigationEntry.
		/// </summary>
		static Delegate cb_getOriginalUrlForVisibleNavigationEntry;
#pragma warning disable 0169
		static Delegate GetGetOriginalUrlForVisibleNavigationEntryHandler ()
		{
			if (cb_getOriginalUrlForVisibleNavigationEntry == null)
				cb_getOriginalUrlForVisibleNavigationEntry = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOriginalUrlForVisibleNavigationEntry);
			return cb_getOriginalUrlForVisibleNavigationEntry;
		}
		
		/// <summary>
		/// Strings cannot be returned to Java as managed objects, so the managed result is turned
		/// into a new Java string reference with JNIEnv.NewString before it goes back.
		/// </summary>
		static IntPtr n_GetOriginalUrlForVisibleNavigationEntry (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OriginalUrlForVisibleNavigationEntry);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for getOriginalUrlForVisibleNavigationEntry.
		/// </summary>
		IntPtr id_getOriginalUrlForVisibleNavigationEntry;
		public string OriginalUrlForVisibleNavigationEntry {
			get {
				if (id_getOriginalUrlForVisibleNavigationEntry == IntPtr.Zero)
					id_getOriginalUrlForVisibleNavigationEntry = JNIEnv.GetMethodID (class_ref, "getOriginalUrlForVisibleNavigationEntry", "()Ljava/lang/String;");
				// JNIEnv.GetString copies the Java string into a managed string, and
				// TransferLocalRef lets it dispose of the local reference from CallObjectMethod
				// once the copy is made.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getOriginalUrlForVisibleNavigationEntry), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Cache for the delegate over n_GetPendingEntry.
		/// </summary>
		static Delegate cb_getPendingEntry;
#pragma warning disable 0169
		static Delegate GetGetPendingEntryHandler ()
		{
			if (cb_getPendingEntry == null)
				cb_getPendingEntry = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPendingEntry);
			return cb_getPendingEntry;
		}
		
		/// <summary>
		/// The managed NavigationEntry is returned to Java as a fresh local reference created by
		/// ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetPendingEntry (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PendingEntry);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for getPendingEntry.
		/// </summary>
		IntPtr id_getPendingEntry;
		public global::Org.Chromium.Content_public.Browser.NavigationEntry PendingEntry {
			get {
				if (id_getPendingEntry == IntPtr.Zero)
					id_getPendingEntry = JNIEnv.GetMethodID (class_ref, "getPendingEntry", "()Lorg/chromium/content_public/browser/NavigationEntry;");
				// The NavigationEntry wrapper takes ownership of the local reference returned by
				// the call, so the caller gets a managed object and no JNI reference to manage.
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.NavigationEntry> (JNIEnv.CallObjectMethod (Handle, id_getPendingEntry), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Cache for the delegate over n_GetUseDesktopUserAgent.
		/// </summary>
		static Delegate cb_getUseDesktopUserAgent;
#pragma warning disable 0169
		static Delegate GetGetUseDesktopUserAgentHandler ()
		{
			if (cb_getUseDesktopUserAgent == null)
				cb_getUseDesktopUserAgent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetUseDesktopUserAgent);
			return cb_getUseDesktopUserAgent;
		}
		
		/// <summary>
		/// Forwards a Java read of getUseDesktopUserAgent to the managed property and returns its
		/// boolean.
		/// </summary>
		static bool n_GetUseDesktopUserAgent (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseDesktopUserAgent;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for getUseDesktopUserAgent; it is separate from the cache for the
		/// two-argument setUseDesktopUserAgent further down.
		/// </summary>
		IntPtr id_getUseDesktopUserAgent;
		public bool UseDesktopUserAgent {
			get {
				if (id_getUseDesktopUserAgent == IntPtr.Zero)
					id_getUseDesktopUserAgent = JNIEnv.GetMethodID (class_ref, "getUseDesktopUserAgent", "()Z");
				// The getter and the setter below are distinct Java methods with distinct
				// descriptors, "()Z" here and "(ZZ)V" for the setter, so each needs its own ID.
				return JNIEnv.CallBooleanMethod (Handle, id_getUseDesktopUserAgent);
			}
		}
		
		/// <summary>
		/// Cache for the delegate over n_CanCopyStateOver.
		/// </summary>
		static Delegate cb_canCopyStateOver;
#pragma warning disable 0169
		static Delegate GetCanCopyStateOverHandler ()
		{
			if (cb_canCopyStateOver == null)
				cb_canCopyStateOver = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanCopyStateOver);
			return cb_canCopyStateOver;
		}
		
		/// <summary>
		/// Unlike the property forwarders above, this calls a managed method, CanCopyStateOver(),
		/// and returns its boolean to Java.
		/// </summary>
		static bool n_CanCopyStateOver (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanCopyStateOver ();
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for canCopyStateOver.
		/// </summary>
		IntPtr id_canCopyStateOver;
		public bool CanCopyStateOver ()
		{
			// Methods with no parameters call the Java method on Handle without an argument array,
			// so only the method ID is needed.
			if (id_canCopyStateOver == IntPtr.Zero)
				id_canCopyStateOver = JNIEnv.GetMethodID (class_ref, "canCopyStateOver", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_canCopyStateOver);
		}
		
		/// <summary>
		/// Cache for the delegate over n_CanGoBack.
		/// </summary>
		static Delegate cb_canGoBack;
#pragma warning disable 0169
		static Delegate GetCanGoBackHandler ()
		{
			if (cb_canGoBack == null)
				cb_canGoBack = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanGoBack);
			return cb_canGoBack;
		}
		
		/// <summary>
		/// Forwards a Java call of canGoBack to the managed object behind native__this.
		/// </summary>
		static bool n_CanGoBack (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanGoBack ();
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for canGoBack; zero until CanGoBack is first called on this
		/// wrapper.
		/// </summary>
		IntPtr id_canGoBack;
		public bool CanGoBack ()
		{
			if (id_canGoBack == IntPtr.Zero)
				id_canGoBack = JNIEnv.GetMethodID (class_ref, "canGoBack", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_canGoBack);
		}
		
		/// <summary>
		/// Cache for the delegate over n_CanGoForward.
		/// </summary>
		static Delegate cb_canGoForward;
#pragma warning disable 0169
		static Delegate GetCanGoForwardHandler ()
		{
			if (cb_canGoForward == null)
				cb_canGoForward = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanGoForward);
			return cb_canGoForward;
		}
		
		/// <summary>
		/// Forwards a Java call of canGoForward to the managed object behind native__this.
		/// </summary>
		static bool n_CanGoForward (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanGoForward ();
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for canGoForward.
		/// </summary>
		IntPtr id_canGoForward;
		public bool CanGoForward ()
		{
			if (id_canGoForward == IntPtr.Zero)
				id_canGoForward = JNIEnv.GetMethodID (class_ref, "canGoForward", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_canGoForward);
		}
		
		/// <summary>
		/// Cache for the delegate over n_CanGoToOffset_I; its Func type carries the extra int
		/// parameter before the bool result.
		/// </summary>
		static Delegate cb_canGoToOffset_I;
#pragma warning disable 0169
		static Delegate GetCanGoToOffset_IHandler ()
		{
			if (cb_canGoToOffset_I == null)
				cb_canGoToOffset_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_CanGoToOffset_I);
			return cb_canGoToOffset_I;
		}
		
		/// <summary>
		/// The int offset arrives as a plain JNI int and is passed to the managed CanGoToOffset
		/// unchanged.
		/// </summary>
		static bool n_CanGoToOffset_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanGoToOffset (p0);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for canGoToOffset.
		/// </summary>
		IntPtr id_canGoToOffset_I;
		/// <summary>
		/// Marked unsafe because the Java arguments are built in a stack-allocated JValue array.
		/// </summary>
		public unsafe bool CanGoToOffset (int p0)
		{
			if (id_canGoToOffset_I == IntPtr.Zero)
				id_canGoToOffset_I = JNIEnv.GetMethodID (class_ref, "canGoToOffset", "(I)Z");
			// One JValue slot per Java parameter, in descriptor order; stackalloc keeps the array
			// on the stack only for this call, which is enough because JNI reads the arguments
			// during the call. Example: CanGoToOffset(-1) stores -1 in slot 0 for the "(I)Z"
			// method.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_canGoToOffset_I, __args);
		}
		
		/// <summary>
		/// Cache for the delegate over n_CanPruneAllButLastCommitted.
		/// </summary>
		static Delegate cb_canPruneAllButLastCommitted;
#pragma warning disable 0169
		static Delegate GetCanPruneAllButLastCommittedHandler ()
		{
			if (cb_canPruneAllButLastCommitted == null)
				cb_canPruneAllButLastCommitted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanPruneAllButLastCommitted);
			return cb_canPruneAllButLastCommitted;
		}
		
		/// <summary>
		/// Forwards a Java call of canPruneAllButLastCommitted and returns the managed boolean.
		/// </summary>
		static bool n_CanPruneAllButLastCommitted (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanPruneAllButLastCommitted ();
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for canPruneAllButLastCommitted.
		/// </summary>
		IntPtr id_canPruneAllButLastCommitted;
		public bool CanPruneAllButLastCommitted ()
		{
			if (id_canPruneAllButLastCommitted == IntPtr.Zero)
				id_canPruneAllButLastCommitted = JNIEnv.GetMethodID (class_ref, "canPruneAllButLastCommitted", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_canPruneAllButLastCommitted);
		}
		
		/// <summary>
		/// Cache for the delegate over n_CancelPendingReload; void Java methods use an Action
		/// delegate because nothing is returned.
		/// </summary>
		static Delegate cb_cancelPendingReload;
#pragma warning disable 0169
		static Delegate GetCancelPendingReloadHandler ()
		{
			if (cb_cancelPendingReload == null)
				cb_cancelPendingReload = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelPendingReload);
			return cb_cancelPendingReload;
		}
		
		/// <summary>
		/// Forwards a Java call of cancelPendingReload; no value goes back to Java.
		/// </summary>
		static void n_CancelPendingReload (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelPendingReload ();
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for cancelPendingReload.
		/// </summary>
		IntPtr id_cancelPendingReload;
		public void CancelPendingReload ()
		{
			if (id_cancelPendingReload == IntPtr.Zero)
				id_cancelPendingReload = JNIEnv.GetMethodID (class_ref, "cancelPendingReload", "()V");
			JNIEnv.CallVoidMethod (Handle, id_cancelPendingReload);
		}
		
		/// <summary>
		/// Cache for the delegate over n_ClearHistory.
		/// </summary>
		static Delegate cb_clearHistory;
#pragma warning disable 0169
		static Delegate GetClearHistoryHandler ()
		{
			if (cb_clearHistory == null)
				cb_clearHistory = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearHistory);
			return cb_clearHistory;
		}
		
		/// <summary>
		/// Forwards a Java call of clearHistory to the managed object.
		/// </summary>
		static void n_ClearHistory (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearHistory ();
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for clearHistory.
		/// </summary>
		IntPtr id_clearHistory;
		public void ClearHistory ()
		{
			if (id_clearHistory == IntPtr.Zero)
				id_clearHistory = JNIEnv.GetMethodID (class_ref, "clearHistory", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clearHistory);
		}
		
		/// <summary>
		/// Cache for the delegate over n_ClearSslPreferences.
		/// </summary>
		static Delegate cb_clearSslPreferences;
#pragma warning disable 0169
		static Delegate GetClearSslPreferencesHandler ()
		{
			if (cb_clearSslPreferences == null)
				cb_clearSslPreferences = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearSslPreferences);
			return cb_clearSslPreferences;
		}
		
		/// <summary>
		/// Forwards a Java call of clearSslPreferences to the managed object.
		/// </summary>
		static void n_ClearSslPreferences (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearSslPreferences ();
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for clearSslPreferences.
		/// </summary>
		IntPtr id_clearSslPreferences;
		public void ClearSslPreferences ()
		{
			if (id_clearSslPreferences == IntPtr.Zero)
				id_clearSslPreferences = JNIEnv.GetMethodID (class_ref, "clearSslPreferences", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clearSslPreferences);
		}
		
		/// <summary>
		/// Cache for the delegate over n_ContinuePendingReload.
		/// </summary>
		static Delegate cb_continuePendingReload;
#pragma warning disable 0169
		static Delegate GetContinuePendingReloadHandler ()
		{
			if (cb_continuePendingReload == null)
				cb_continuePendingReload = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ContinuePendingReload);
			return cb_continuePendingReload;
		}
		
		/// <summary>
		/// Forwards a Java call of continuePendingReload to the managed object.
		/// </summary>
		static void n_ContinuePendingReload (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ContinuePendingReload ();
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for continuePendingReload.
		/// </summary>
		IntPtr id_continuePendingReload;
		public void ContinuePendingReload ()
		{
			if (id_continuePendingReload == IntPtr.Zero)
				id_continuePendingReload = JNIEnv.GetMethodID (class_ref, "continuePendingReload", "()V");
			JNIEnv.CallVoidMethod (Handle, id_continuePendingReload);
		}
		
		/// <summary>
		/// Cache for the delegate over n_CopyStateFrom; the field name carries the Java parameter
		/// type so it stays distinct from the CopyStateFromAndPrune cache.
		/// </summary>
		static Delegate cb_copyStateFrom_Lorg_chromium_content_public_browser_NavigationController_;
#pragma warning disable 0169
		static Delegate GetCopyStateFrom_Lorg_chromium_content_public_browser_NavigationController_Handler ()
		{
			if (cb_copyStateFrom_Lorg_chromium_content_public_browser_NavigationController_ == null)
				cb_copyStateFrom_Lorg_chromium_content_public_browser_NavigationController_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CopyStateFrom_Lorg_chromium_content_public_browser_NavigationController_);
			return cb_copyStateFrom_Lorg_chromium_content_public_browser_NavigationController_;
		}
		
		/// <summary>
		/// Entry point for copyStateFrom called from Java with another controller as argument.
		/// </summary>
		static void n_CopyStateFrom_Lorg_chromium_content_public_browser_NavigationController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument handle also belongs to the Java caller, so it is wrapped with
			// DoNotTransfer; it is resolved before the call so CopyStateFrom receives a managed
			// INavigationController rather than a raw handle.
			global::Org.Chromium.Content_public.Browser.INavigationController p0 = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CopyStateFrom (p0);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for copyStateFrom.
		/// </summary>
		IntPtr id_copyStateFrom_Lorg_chromium_content_public_browser_NavigationController_;
		public unsafe void CopyStateFrom (global::Org.Chromium.Content_public.Browser.INavigationController p0)
		{
			if (id_copyStateFrom_Lorg_chromium_content_public_browser_NavigationController_ == IntPtr.Zero)
				id_copyStateFrom_Lorg_chromium_content_public_browser_NavigationController_ = JNIEnv.GetMethodID (class_ref, "copyStateFrom", "(Lorg/chromium/content_public/browser/NavigationController;)V");
			JValue* __args = stackalloc JValue [1];
			// new JValue(p0) passes the Java handle behind the managed wrapper, so the Java method
			// receives the underlying Java object, not a managed reference.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_copyStateFrom_Lorg_chromium_content_public_browser_NavigationController_, __args);
		}
		
		/// <summary>
		/// Cache for the delegate over n_CopyStateFromAndPrune; the trailing Z in its name matches
		/// the extra boolean parameter.
		/// </summary>
		static Delegate cb_copyStateFromAndPrune_Lorg_chromium_content_public_browser_NavigationController_Z;
#pragma warning disable 0169
		static Delegate GetCopyStateFromAndPrune_Lorg_chromium_content_public_browser_NavigationController_ZHandler ()
		{
			if (cb_copyStateFromAndPrune_Lorg_chromium_content_public_browser_NavigationController_Z == null)
				cb_copyStateFromAndPrune_Lorg_chromium_content_public_browser_NavigationController_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_CopyStateFromAndPrune_Lorg_chromium_content_public_browser_NavigationController_Z);
			return cb_copyStateFromAndPrune_Lorg_chromium_content_public_browser_NavigationController_Z;
		}
		
		/// <summary>
		/// Receives the source controller as a raw handle and the boolean as a JNI boolean, in the
		/// same order as the Java signature.
		/// </summary>
		static void n_CopyStateFromAndPrune_Lorg_chromium_content_public_browser_NavigationController_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolved with DoNotTransfer for the same reason as native__this: the Java caller
			// still owns that reference.
			global::Org.Chromium.Content_public.Browser.INavigationController p0 = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CopyStateFromAndPrune (p0, p1);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for copyStateFromAndPrune.
		/// </summary>
		IntPtr id_copyStateFromAndPrune_Lorg_chromium_content_public_browser_NavigationController_Z;
		public unsafe void CopyStateFromAndPrune (global::Org.Chromium.Content_public.Browser.INavigationController p0, bool p1)
		{
			if (id_copyStateFromAndPrune_Lorg_chromium_content_public_browser_NavigationController_Z == IntPtr.Zero)
				id_copyStateFromAndPrune_Lorg_chromium_content_public_browser_NavigationController_Z = JNIEnv.GetMethodID (class_ref, "copyStateFromAndPrune", "(Lorg/chromium/content_public/browser/NavigationController;Z)V");
			// Two slots: slot 0 holds the controller, slot 1 the boolean, matching the descriptor
			// "(Lorg/chromium/content_public/browser/NavigationController;Z)V".
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_copyStateFromAndPrune_Lorg_chromium_content_public_browser_NavigationController_Z, __args);
		}
		
		/// <summary>
		/// Cache for the delegate over n_GetDirectedNavigationHistory_ZI; its Func type lists bool
		/// then int before the IntPtr result.
		/// </summary>
		static Delegate cb_getDirectedNavigationHistory_ZI;
#pragma warning disable 0169
		static Delegate GetGetDirectedNavigationHistory_ZIHandler ()
		{
			if (cb_getDirectedNavigationHistory_ZI == null)
				cb_getDirectedNavigationHistory_ZI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, int, IntPtr>) n_GetDirectedNavigationHistory_ZI);
			return cb_getDirectedNavigationHistory_ZI;
		}
		
		/// <summary>
		/// The bool p0 and int p1 arrive in descriptor order "(ZI)", and the managed result goes
		/// back as a new local reference.
		/// </summary>
		static IntPtr n_GetDirectedNavigationHistory_ZI (IntPtr jnienv, IntPtr native__this, bool p0, int p1)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDirectedNavigationHistory (p0, p1));
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for getDirectedNavigationHistory.
		/// </summary>
		IntPtr id_getDirectedNavigationHistory_ZI;
		public unsafe global::Org.Chromium.Content_public.Browser.NavigationHistory GetDirectedNavigationHistory (bool p0, int p1)
		{
			if (id_getDirectedNavigationHistory_ZI == IntPtr.Zero)
				id_getDirectedNavigationHistory_ZI = JNIEnv.GetMethodID (class_ref, "getDirectedNavigationHistory", "(ZI)Lorg/chromium/content_public/browser/NavigationHistory;");
			// Example: GetDirectedNavigationHistory(true, 5) fills slot 0 with true and slot 1
			// with 5, the order the "(ZI)" descriptor requires; swapping them would hand Java
			// values of the wrong types.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The returned NavigationHistory wrapper takes over the local reference from
			// CallObjectMethod via TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.NavigationHistory> (JNIEnv.CallObjectMethod (Handle, id_getDirectedNavigationHistory_ZI, __args), JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Cache for the delegate over n_GetEntryAtIndex_I.
		/// </summary>
		static Delegate cb_getEntryAtIndex_I;
#pragma warning disable 0169
		static Delegate GetGetEntryAtIndex_IHandler ()
		{
			if (cb_getEntryAtIndex_I == null)
				cb_getEntryAtIndex_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetEntryAtIndex_I);
			return cb_getEntryAtIndex_I;
		}
		
		/// <summary>
		/// Forwards the int index to the managed GetEntryAtIndex and returns its NavigationEntry as
		/// a new local reference for Java.
		/// </summary>
		static IntPtr n_GetEntryAtIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetEntryAtIndex (p0));
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for getEntryAtIndex.
		/// </summary>
		IntPtr id_getEntryAtIndex_I;
		public unsafe global::Org.Chromium.Content_public.Browser.NavigationEntry GetEntryAtIndex (int p0)
		{
			if (id_getEntryAtIndex_I == IntPtr.Zero)
				id_getEntryAtIndex_I = JNIEnv.GetMethodID (class_ref, "getEntryAtIndex", "(I)Lorg/chromium/content_public/browser/NavigationEntry;");
			// A single int slot for the index; the value is passed to Java without any range check
			// here, so its handling is decided by the Java method.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.NavigationEntry> (JNIEnv.CallObjectMethod (Handle, id_getEntryAtIndex_I, __args), JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Cache for the delegate over n_GoBack.
		/// </summary>
		static Delegate cb_goBack;
#pragma warning disable 0169
		static Delegate GetGoBackHandler ()
		{
			if (cb_goBack == null)
				cb_goBack = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GoBack);
			return cb_goBack;
		}
		
		/// <summary>
		/// Forwards a Java call of goBack to the managed object.
		/// </summary>
		static void n_GoBack (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GoBack ();
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for goBack.
		/// </summary>
		IntPtr id_goBack;
		public void GoBack ()
		{
			if (id_goBack == IntPtr.Zero)
				id_goBack = JNIEnv.GetMethodID (class_ref, "goBack", "()V");
			JNIEnv.CallVoidMethod (Handle, id_goBack);
		}
		
		/// <summary>
		/// Cache for the delegate over n_GoForward.
		/// </summary>
		static Delegate cb_goForward;
#pragma warning disable 0169
		static Delegate GetGoForwardHandler ()
		{
			if (cb_goForward == null)
				cb_goForward = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GoForward);
			return cb_goForward;
		}
		
		/// <summary>
		/// Forwards a Java call of goForward to the managed object.
		/// </summary>
		static void n_GoForward (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GoForward ();
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for goForward.
		/// </summary>
		IntPtr id_goForward;
		public void GoForward ()
		{
			if (id_goForward == IntPtr.Zero)
				id_goForward = JNIEnv.GetMethodID (class_ref, "goForward", "()V");
			JNIEnv.CallVoidMethod (Handle, id_goForward);
		}
		
		/// <summary>
		/// Cache for the delegate over n_GoToNavigationIndex_I.
		/// </summary>
		static Delegate cb_goToNavigationIndex_I;
#pragma warning disable 0169
		static Delegate GetGoToNavigationIndex_IHandler ()
		{
			if (cb_goToNavigationIndex_I == null)
				cb_goToNavigationIndex_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_GoToNavigationIndex_I);
			return cb_goToNavigationIndex_I;
		}
		
		/// <summary>
		/// Forwards the int index unchanged to the managed GoToNavigationIndex.
		/// </summary>
		static void n_GoToNavigationIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GoToNavigationIndex (p0);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for goToNavigationIndex.
		/// </summary>
		IntPtr id_goToNavigationIndex_I;
		public unsafe void GoToNavigationIndex (int p0)
		{
			if (id_goToNavigationIndex_I == IntPtr.Zero)
				id_goToNavigationIndex_I = JNIEnv.GetMethodID (class_ref, "goToNavigationIndex", "(I)V");
			// The index goes into the only slot, matching the "(I)V" descriptor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_goToNavigationIndex_I, __args);
		}
		
		/// <summary>
		/// Cache for the delegate over n_GoToOffset_I.
		/// </summary>
		static Delegate cb_goToOffset_I;
#pragma warning disable 0169
		static Delegate GetGoToOffset_IHandler ()
		{
			if (cb_goToOffset_I == null)
				cb_goToOffset_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_GoToOffset_I);
			return cb_goToOffset_I;
		}
		
		/// <summary>
		/// Forwards the int offset unchanged to the managed GoToOffset.
		/// </summary>
		static void n_GoToOffset_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GoToOffset (p0);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for goToOffset; it is separate from canGoToOffset's cache even
		/// though both take one int.
		/// </summary>
		IntPtr id_goToOffset_I;
		public unsafe void GoToOffset (int p0)
		{
			if (id_goToOffset_I == IntPtr.Zero)
				id_goToOffset_I = JNIEnv.GetMethodID (class_ref, "goToOffset", "(I)V");
			// Example: GoToOffset(2) stores 2 in slot 0 for the "(I)V" method.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_goToOffset_I, __args);
		}
		
		/// <summary>
		/// Cache for the delegate over n_LoadIfNecessary.
		/// </summary>
		static Delegate cb_loadIfNecessary;
#pragma warning disable 0169
		static Delegate GetLoadIfNecessaryHandler ()
		{
			if (cb_loadIfNecessary == null)
				cb_loadIfNecessary = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadIfNecessary);
			return cb_loadIfNecessary;
		}
		
		/// <summary>
		/// Forwards a Java call of loadIfNecessary to the managed object.
		/// </summary>
		static void n_LoadIfNecessary (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadIfNecessary ();
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for loadIfNecessary.
		/// </summary>
		IntPtr id_loadIfNecessary;
		public void LoadIfNecessary ()
		{
			if (id_loadIfNecessary == IntPtr.Zero)
				id_loadIfNecessary = JNIEnv.GetMethodID (class_ref, "loadIfNecessary", "()V");
			JNIEnv.CallVoidMethod (Handle, id_loadIfNecessary);
		}
		
		/// <summary>
		/// Cache for the delegate over n_LoadUrl, keyed by the LoadUrlParams parameter type.
		/// </summary>
		static Delegate cb_loadUrl_Lorg_chromium_content_public_browser_LoadUrlParams_;
#pragma warning disable 0169
		static Delegate GetLoadUrl_Lorg_chromium_content_public_browser_LoadUrlParams_Handler ()
		{
			if (cb_loadUrl_Lorg_chromium_content_public_browser_LoadUrlParams_ == null)
				cb_loadUrl_Lorg_chromium_content_public_browser_LoadUrlParams_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadUrl_Lorg_chromium_content_public_browser_LoadUrlParams_);
			return cb_loadUrl_Lorg_chromium_content_public_browser_LoadUrlParams_;
		}
		
		/// <summary>
		/// Entry point for loadUrl called from Java with a LoadUrlParams argument.
		/// </summary>
		static void n_LoadUrl_Lorg_chromium_content_public_browser_LoadUrlParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The LoadUrlParams handle is owned by the Java caller, so its wrapper is made with
			// DoNotTransfer and the reference is not deleted here.
			global::Org.Chromium.Content_public.Browser.LoadUrlParams p0 = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.LoadUrlParams> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadUrl (p0);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for loadUrl.
		/// </summary>
		IntPtr id_loadUrl_Lorg_chromium_content_public_browser_LoadUrlParams_;
		public unsafe void LoadUrl (global::Org.Chromium.Content_public.Browser.LoadUrlParams p0)
		{
			if (id_loadUrl_Lorg_chromium_content_public_browser_LoadUrlParams_ == IntPtr.Zero)
				id_loadUrl_Lorg_chromium_content_public_browser_LoadUrlParams_ = JNIEnv.GetMethodID (class_ref, "loadUrl", "(Lorg/chromium/content_public/browser/LoadUrlParams;)V");
			JValue* __args = stackalloc JValue [1];
			// The slot carries the Java handle of the LoadUrlParams wrapper for the
			// "(Lorg/chromium/content_public/browser/LoadUrlParams;)V" method.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_loadUrl_Lorg_chromium_content_public_browser_LoadUrlParams_, __args);
		}
		
		/// <summary>
		/// Cache for the delegate over n_Reload_Z; the Reload variants below all share the
		/// single-boolean shape.
		/// </summary>
		static Delegate cb_reload_Z;
#pragma warning disable 0169
		static Delegate GetReload_ZHandler ()
		{
			if (cb_reload_Z == null)
				cb_reload_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Reload_Z);
			return cb_reload_Z;
		}
		
		/// <summary>
		/// Forwards the boolean unchanged to the managed Reload.
		/// </summary>
		static void n_Reload_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reload (p0);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for reload; each Reload variant has its own name and therefore its
		/// own ID.
		/// </summary>
		IntPtr id_reload_Z;
		public unsafe void Reload (bool p0)
		{
			if (id_reload_Z == IntPtr.Zero)
				id_reload_Z = JNIEnv.GetMethodID (class_ref, "reload", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The boolean fills the only slot, matching "(Z)V".
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_reload_Z, __args);
		}
		
		/// <summary>
		/// Cache for the delegate over n_ReloadBypassingCache_Z.
		/// </summary>
		static Delegate cb_reloadBypassingCache_Z;
#pragma warning disable 0169
		static Delegate GetReloadBypassingCache_ZHandler ()
		{
			if (cb_reloadBypassingCache_Z == null)
				cb_reloadBypassingCache_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ReloadBypassingCache_Z);
			return cb_reloadBypassingCache_Z;
		}
		
		/// <summary>
		/// Forwards the boolean unchanged to the managed ReloadBypassingCache.
		/// </summary>
		static void n_ReloadBypassingCache_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReloadBypassingCache (p0);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for reloadBypassingCache.
		/// </summary>
		IntPtr id_reloadBypassingCache_Z;
		public unsafe void ReloadBypassingCache (bool p0)
		{
			if (id_reloadBypassingCache_Z == IntPtr.Zero)
				id_reloadBypassingCache_Z = JNIEnv.GetMethodID (class_ref, "reloadBypassingCache", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_reloadBypassingCache_Z, __args);
		}
		
		/// <summary>
		/// Cache for the delegate over n_ReloadDisableLoFi_Z.
		/// </summary>
		static Delegate cb_reloadDisableLoFi_Z;
#pragma warning disable 0169
		static Delegate GetReloadDisableLoFi_ZHandler ()
		{
			if (cb_reloadDisableLoFi_Z == null)
				cb_reloadDisableLoFi_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ReloadDisableLoFi_Z);
			return cb_reloadDisableLoFi_Z;
		}
		
		/// <summary>
		/// Forwards the boolean unchanged to the managed ReloadDisableLoFi.
		/// </summary>
		static void n_ReloadDisableLoFi_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReloadDisableLoFi (p0);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for reloadDisableLoFi.
		/// </summary>
		IntPtr id_reloadDisableLoFi_Z;
		public unsafe void ReloadDisableLoFi (bool p0)
		{
			if (id_reloadDisableLoFi_Z == IntPtr.Zero)
				id_reloadDisableLoFi_Z = JNIEnv.GetMethodID (class_ref, "reloadDisableLoFi", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_reloadDisableLoFi_Z, __args);
		}
		
		/// <summary>
		/// Cache for the delegate over n_ReloadToRefreshContent_Z.
		/// </summary>
		static Delegate cb_reloadToRefreshContent_Z;
#pragma warning disable 0169
		static Delegate GetReloadToRefreshContent_ZHandler ()
		{
			if (cb_reloadToRefreshContent_Z == null)
				cb_reloadToRefreshContent_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ReloadToRefreshContent_Z);
			return cb_reloadToRefreshContent_Z;
		}
		
		/// <summary>
		/// Forwards the boolean unchanged to the managed ReloadToRefreshContent.
		/// </summary>
		static void n_ReloadToRefreshContent_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReloadToRefreshContent (p0);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for reloadToRefreshContent.
		/// </summary>
		IntPtr id_reloadToRefreshContent_Z;
		public unsafe void ReloadToRefreshContent (bool p0)
		{
			if (id_reloadToRefreshContent_Z == IntPtr.Zero)
				id_reloadToRefreshContent_Z = JNIEnv.GetMethodID (class_ref, "reloadToRefreshContent", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_reloadToRefreshContent_Z, __args);
		}
		
		/// <summary>
		/// Cache for the delegate over n_RemoveEntryAtIndex_I; its Func type takes an int and
		/// returns bool.
		/// </summary>
		static Delegate cb_removeEntryAtIndex_I;
#pragma warning disable 0169
		static Delegate GetRemoveEntryAtIndex_IHandler ()
		{
			if (cb_removeEntryAtIndex_I == null)
				cb_removeEntryAtIndex_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_RemoveEntryAtIndex_I);
			return cb_removeEntryAtIndex_I;
		}
		
		/// <summary>
		/// Forwards the int index to the managed RemoveEntryAtIndex and returns its boolean result
		/// to Java.
		/// </summary>
		static bool n_RemoveEntryAtIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RemoveEntryAtIndex (p0);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for removeEntryAtIndex.
		/// </summary>
		IntPtr id_removeEntryAtIndex_I;
		public unsafe bool RemoveEntryAtIndex (int p0)
		{
			if (id_removeEntryAtIndex_I == IntPtr.Zero)
				id_removeEntryAtIndex_I = JNIEnv.GetMethodID (class_ref, "removeEntryAtIndex", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// "(I)Z" takes one int and returns boolean, so the call is CallBooleanMethod with the
			// argument array.
			return JNIEnv.CallBooleanMethod (Handle, id_removeEntryAtIndex_I, __args);
		}
		
		/// <summary>
		/// Cache for the delegate over n_RequestRestoreLoad.
		/// </summary>
		static Delegate cb_requestRestoreLoad;
#pragma warning disable 0169
		static Delegate GetRequestRestoreLoadHandler ()
		{
			if (cb_requestRestoreLoad == null)
				cb_requestRestoreLoad = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RequestRestoreLoad);
			return cb_requestRestoreLoad;
		}
		
		/// <summary>
		/// Forwards a Java call of requestRestoreLoad to the managed object.
		/// </summary>
		static void n_RequestRestoreLoad (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RequestRestoreLoad ();
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for requestRestoreLoad.
		/// </summary>
		IntPtr id_requestRestoreLoad;
		public void RequestRestoreLoad ()
		{
			if (id_requestRestoreLoad == IntPtr.Zero)
				id_requestRestoreLoad = JNIEnv.GetMethodID (class_ref, "requestRestoreLoad", "()V");
			JNIEnv.CallVoidMethod (Handle, id_requestRestoreLoad);
		}
		
		/// <summary>
		/// Cache for the delegate over n_SetUseDesktopUserAgent_ZZ; its Action type takes two
		/// booleans after the two handles.
		/// </summary>
		static Delegate cb_setUseDesktopUserAgent_ZZ;
#pragma warning disable 0169
		static Delegate GetSetUseDesktopUserAgent_ZZHandler ()
		{
			if (cb_setUseDesktopUserAgent_ZZ == null)
				cb_setUseDesktopUserAgent_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool>) n_SetUseDesktopUserAgent_ZZ);
			return cb_setUseDesktopUserAgent_ZZ;
		}
		
		/// <summary>
		/// Both booleans arrive in Java parameter order and are forwarded in that same order.
		/// </summary>
		static void n_SetUseDesktopUserAgent_ZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
		{
			global::Org.Chromium.Content_public.Browser.INavigationController __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.INavigationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUseDesktopUserAgent (p0, p1);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance ID cache for setUseDesktopUserAgent; it is distinct from the getter's cache
		/// because the descriptor differs.
		/// </summary>
		IntPtr id_setUseDesktopUserAgent_ZZ;
		public unsafe void SetUseDesktopUserAgent (bool p0, bool p1)
		{
			if (id_setUseDesktopUserAgent_ZZ == IntPtr.Zero)
				id_setUseDesktopUserAgent_ZZ = JNIEnv.GetMethodID (class_ref, "setUseDesktopUserAgent", "(ZZ)V");
			// Example: SetUseDesktopUserAgent(true, false) stores true in slot 0 and false in slot
			// 1 for the "(ZZ)V" method; both slots are booleans, so JNI would not catch a swap and
			// the arguments would simply arrive reversed.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_setUseDesktopUserAgent_ZZ, __args);
		}
		
	}
}
