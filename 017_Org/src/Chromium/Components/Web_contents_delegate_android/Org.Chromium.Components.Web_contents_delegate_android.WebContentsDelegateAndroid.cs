/*
 * Lets managed code call a Java delegate class and lets managed subclasses override its callbacks.
 * Calls run both ways. Each public virtual member forwards a managed call to the Java method of
 * the same name through JNI. Each static n_ handler receives a call from Java, finds the managed
 * wrapper for the Java object and invokes the same virtual member, so a managed override sees it.
 * The class reference, the method IDs and the callback delegates are looked up on first use and
 * cached in static fields shared by every instance. Java strings created for outgoing calls are
 * JNI local references, and each forwarding method deletes them in a finally block.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Components.Web_contents_delegate_android {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.components.web_contents_delegate_android']/class[@name='WebContentsDelegateAndroid']"
	[Register ("org/chromium/components/web_contents_delegate_android/WebContentsDelegateAndroid", DoNotGenerateAcw=true)]
	public class WebContentsDelegateAndroid : Java.Lang.Object {

		/// <summary>
		/// Mirrors Java static fields named in the Register attributes; the four constants hold the
		/// distinct values 0 through 3, and because they are C# constants their values are copied
		/// into any code that uses them at compile time.
		/// </summary>
		[Register ("LOG_LEVEL_ERROR")]
		public const int LogLevelError = 3;

		[Register ("LOG_LEVEL_LOG")]
		public const int LogLevelLog = 1;

		[Register ("LOG_LEVEL_TIP")]
		public const int LogLevelTip = 0;

		[Register ("LOG_LEVEL_WARNING")]
		public const int LogLevelWarning = 2;

		/// <summary>
		/// Backing storage for class_ref. FindClass fills it through the ref argument on the first
		/// lookup, and later lookups reuse it; every instance shares it because it is static.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup and instance creation in this class goes through this property,
		/// so the Java class is resolved once and then reused.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/components/web_contents_delegate_android/WebContentsDelegateAndroid", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own method bodies are run when a managed subclass makes a
		/// call; the nonvirtual branch of each forwarding member passes it to JNI.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every forwarding member. Equality means the object is exactly
		/// this class, so no managed override exists to be bypassed.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (WebContentsDelegateAndroid); }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped rather than created. The transfer argument
		/// tells the base class whether to take over the given reference or leave it with the
		/// caller.
		/// </summary>
		protected WebContentsDelegateAndroid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, fetched once by the first direct
		/// construction and then reused.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.components.web_contents_delegate_android']/class[@name='WebContentsDelegateAndroid']/constructor[@name='WebContentsDelegateAndroid' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public WebContentsDelegateAndroid () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// A nonzero Handle at this point means the base constructor already bound this wrapper
			// to a Java object, so creating another one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be created from the subclass's own Java
			// type, found from GetType(), so that its overrides can be reached from Java.
			// Constructing this class's Java type directly would lose them.
			if (GetType () != typeof (WebContentsDelegateAndroid)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only in this second step, after SetHandle has bound
				// the wrapper. Any Java callback made during construction can then find this
				// managed object.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Only reached when the runtime type is exactly this class, so the cached ID always
			// belongs to class_ref.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the local reference returned by StartCreateInstance to this
			// wrapper, so it must not be deleted separately afterwards.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached native callback for isFullscreenForTabOrPending. It stays null until the runtime
		/// first asks for it through the handler getter named in the Register attribute below.
		/// </summary>
		static Delegate cb_isFullscreenForTabOrPending;
#pragma warning disable 0169
		/// <summary>
		/// Nothing here calls this method directly; the runtime finds it through its name in the
		/// Register attribute. Building the delegate once keeps a single instance alive for every
		/// later registration.
		/// </summary>
		static Delegate GetIsFullscreenForTabOrPendingHandler () {
			if (cb_isFullscreenForTabOrPending == null)
				cb_isFullscreenForTabOrPending = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFullscreenForTabOrPending);
			return cb_isFullscreenForTabOrPending;
		}

		/// <summary>
		/// Entry point for Java calls. jnienv and native__this come from JNI, and the result is the
		/// value of the managed property, which may be overridden.
		/// </summary>
		static bool n_IsFullscreenForTabOrPending (IntPtr jnienv, IntPtr native__this) {
			// DoNotTransfer leaves the incoming reference owned by the Java caller. The wrapper
			// only borrows it for the length of this call.
			WebContentsDelegateAndroid __this = Java.Lang.Object.GetObject<WebContentsDelegateAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFullscreenForTabOrPending;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual path, shared by all instances once set.
		/// </summary>
		static IntPtr id_isFullscreenForTabOrPending;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.components.web_contents_delegate_android']/class[@name='WebContentsDelegateAndroid']/method[@name='isFullscreenForTabOrPending' and count(parameter)=0]"
		public virtual unsafe bool IsFullscreenForTabOrPending {
			[Register ("isFullscreenForTabOrPending", "()Z", "GetIsFullscreenForTabOrPendingHandler")]
			get {
				// The lookup runs against class_ref, so the cached ID always refers to this
				// class's declaration, and overrides are then chosen by the virtual call.
				if (id_isFullscreenForTabOrPending == IntPtr.Zero)
					id_isFullscreenForTabOrPending = JNIEnv.GetMethodID (class_ref, "isFullscreenForTabOrPending", "()Z");
				// When the object is exactly this class, an ordinary virtual JNI call is used. For
				// a managed subclass, the call is nonvirtual against ThresholdClass. A virtual
				// call could reach the subclass's Java override, which the registered handler
				// routes back into the managed override, so a base call would recurse without end.
				// The nonvirtual method ID is fetched again on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isFullscreenForTabOrPending);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFullscreenForTabOrPending", "()Z"));
			}
		}

		/// <summary>
		/// Cached callback for getMostRecentProgress. Its delegate shape Func&lt;IntPtr, IntPtr,
		/// int&gt; is the JNI environment, the Java this, and the int result of the "()I"
		/// signature.
		/// </summary>
		static Delegate cb_getMostRecentProgress;
#pragma warning disable 0169
		/// <summary>
		/// Returns the same delegate on every call after the first.
		/// </summary>
		static Delegate GetGetMostRecentProgressHandler () {
			if (cb_getMostRecentProgress == null)
				cb_getMostRecentProgress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMostRecentProgress);
			return cb_getMostRecentProgress;
		}

		/// <summary>
		/// Returns the managed MostRecentProgress unchanged, so a subclass override decides the
		/// value Java receives.
		/// </summary>
		static int n_GetMostRecentProgress (IntPtr jnienv, IntPtr native__this) {
			WebContentsDelegateAndroid __this = Java.Lang.Object.GetObject<WebContentsDelegateAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MostRecentProgress;
		}
#pragma warning restore 0169

		static IntPtr id_getMostRecentProgress;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.components.web_contents_delegate_android']/class[@name='WebContentsDelegateAndroid']/method[@name='getMostRecentProgress' and count(parameter)=0]"
		public virtual unsafe int MostRecentProgress {
			[Register ("getMostRecentProgress", "()I", "GetGetMostRecentProgressHandler")]
			get {
				if (id_getMostRecentProgress == IntPtr.Zero)
					id_getMostRecentProgress = JNIEnv.GetMethodID (class_ref, "getMostRecentProgress", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMostRecentProgress);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMostRecentProgress", "()I"));
			}
		}

		/// <summary>
		/// The handler uses an Action rather than a Func because activateContents returns void,
		/// signature "()V".
		/// </summary>
		static Delegate cb_activateContents;
#pragma warning disable 0169
		static Delegate GetActivateContentsHandler () {
			if (cb_activateContents == null)
				cb_activateContents = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ActivateContents);
			return cb_activateContents;
		}

		/// <summary>
		/// Forwards a Java activateContents call to the managed virtual method. There are no
		/// arguments to convert, only the object itself.
		/// </summary>
		static void n_ActivateContents (IntPtr jnienv, IntPtr native__this) {
			WebContentsDelegateAndroid __this = Java.Lang.Object.GetObject<WebContentsDelegateAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ActivateContents ();
		}
#pragma warning restore 0169

		static IntPtr id_activateContents;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.components.web_contents_delegate_android']/class[@name='WebContentsDelegateAndroid']/method[@name='activateContents' and count(parameter)=0]"
		[Register ("activateContents", "()V", "GetActivateContentsHandler")]
		public virtual unsafe void ActivateContents () {
			// Caches the method ID on the first call from any instance.
			if (id_activateContents == IntPtr.Zero)
				id_activateContents = JNIEnv.GetMethodID (class_ref, "activateContents", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_activateContents);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "activateContents", "()V"));
		}

		/// <summary>
		/// The delegate's generic arguments follow the Java signature in order: environment, this,
		/// int level, string handle, int line number, string handle, and a bool result.
		/// </summary>
		static Delegate cb_addMessageToConsole_ILjava_lang_String_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddMessageToConsole_ILjava_lang_String_ILjava_lang_String_Handler () {
			if (cb_addMessageToConsole_ILjava_lang_String_ILjava_lang_String_ == null)
				cb_addMessageToConsole_ILjava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, IntPtr, bool>) n_AddMessageToConsole_ILjava_lang_String_ILjava_lang_String_);
			return cb_addMessageToConsole_ILjava_lang_String_ILjava_lang_String_;
		}

		/// <summary>
		/// Java strings arrive as raw handles and the ints arrive as they are; only the two string
		/// handles need conversion before the managed call.
		/// </summary>
		static bool n_AddMessageToConsole_ILjava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int level, IntPtr native_message, int lineNumber, IntPtr native_sourceId) {
			WebContentsDelegateAndroid __this = Java.Lang.Object.GetObject<WebContentsDelegateAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each Java string is copied into a managed string. DoNotTransfer leaves the handle to
			// the Java side, so nothing here deletes it.
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			string sourceId = JNIEnv.GetString (native_sourceId, JniHandleOwnership.DoNotTransfer);
			// The bool from the managed override is returned to Java as the Z result.
			bool __ret = __this.AddMessageToConsole (level, message, lineNumber, sourceId);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_addMessageToConsole_ILjava_lang_String_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.components.web_contents_delegate_android']/class[@name='WebContentsDelegateAndroid']/method[@name='addMessageToConsole' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
		[Register ("addMessageToConsole", "(ILjava/lang/String;ILjava/lang/String;)Z", "GetAddMessageToConsole_ILjava_lang_String_ILjava_lang_String_Handler")]
		public virtual unsafe bool AddMessageToConsole (int level, string message, int lineNumber, string sourceId) {
			// The lookup uses the full signature string, which must match the Java method exactly
			// or no ID is found.
			if (id_addMessageToConsole_ILjava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
				id_addMessageToConsole_ILjava_lang_String_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addMessageToConsole", "(ILjava/lang/String;ILjava/lang/String;)Z");
			// Each NewString creates a JNI local reference. Both are created before the try, and
			// the finally block below deletes them.
			IntPtr native_message = JNIEnv.NewString (message);
			IntPtr native_sourceId = JNIEnv.NewString (sourceId);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (level);
				__args [1] = new JValue (native_message);
				__args [2] = new JValue (lineNumber);
				__args [3] = new JValue (native_sourceId);

				// The result is kept in a local so that the return happens inside the try and the
				// finally still runs afterward.
				bool __ret;
				// Same virtual or nonvirtual choice as elsewhere; both paths pass the same
				// four-slot argument block.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_addMessageToConsole_ILjava_lang_String_ILjava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addMessageToConsole", "(ILjava/lang/String;ILjava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				// Deleting the local references here runs whether the Java call returns or throws,
				// so repeated calls do not pile up references in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_sourceId);
			}
		}

		/// <summary>
		/// Cached callback for closeContents, a void method with no arguments, hence the
		/// two-pointer Action.
		/// </summary>
		static Delegate cb_closeContents;
#pragma warning disable 0169
		static Delegate GetCloseContentsHandler () {
			if (cb_closeContents == null)
				cb_closeContents = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseContents);
			return cb_closeContents;
		}

		/// <summary>
		/// Runs the managed CloseContents, which a subclass may override, when Java calls
		/// closeContents.
		/// </summary>
		static void n_CloseContents (IntPtr jnienv, IntPtr native__this) {
			WebContentsDelegateAndroid __this = Java.Lang.Object.GetObject<WebContentsDelegateAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseContents ();
		}
#pragma warning restore 0169

		static IntPtr id_closeContents;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.components.web_contents_delegate_android']/class[@name='WebContentsDelegateAndroid']/method[@name='closeContents' and count(parameter)=0]"
		[Register ("closeContents", "()V", "GetCloseContentsHandler")]
		public virtual unsafe void CloseContents () {
			// Method ID is cached on first use and shared by all instances.
			if (id_closeContents == IntPtr.Zero)
				id_closeContents = JNIEnv.GetMethodID (class_ref, "closeContents", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_closeContents);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeContents", "()V"));
		}

		/// <summary>
		/// Cached callback for handleKeyboardEvent. The third IntPtr carries the Java KeyEvent
		/// handle.
		/// </summary>
		static Delegate cb_handleKeyboardEvent_Landroid_view_KeyEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Created once and then reused for every later request.
		/// </summary>
		static Delegate GetHandleKeyboardEvent_Landroid_view_KeyEvent_Handler () {
			if (cb_handleKeyboardEvent_Landroid_view_KeyEvent_ == null)
				cb_handleKeyboardEvent_Landroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleKeyboardEvent_Landroid_view_KeyEvent_);
			return cb_handleKeyboardEvent_Landroid_view_KeyEvent_;
		}

		/// <summary>
		/// Wraps both the delegate object and the key event before calling the managed method.
		/// </summary>
		static void n_HandleKeyboardEvent_Landroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e) {
			WebContentsDelegateAndroid __this = Java.Lang.Object.GetObject<WebContentsDelegateAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The event is wrapped as a KeyEvent without taking ownership, because the reference
			// belongs to the Java caller for the length of the call.
			global::Android.Views.KeyEvent e = Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.HandleKeyboardEvent (e);
		}
#pragma warning restore 0169

		static IntPtr id_handleKeyboardEvent_Landroid_view_KeyEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.components.web_contents_delegate_android']/class[@name='WebContentsDelegateAndroid']/method[@name='handleKeyboardEvent' and count(parameter)=1 and parameter[1][@type='android.view.KeyEvent']]"
		[Register ("handleKeyboardEvent", "(Landroid/view/KeyEvent;)V", "GetHandleKeyboardEvent_Landroid_view_KeyEvent_Handler")]
		public virtual unsafe void HandleKeyboardEvent (global::Android.Views.KeyEvent e) {
			// Caches the ID for the "(Landroid/view/KeyEvent;)V" signature.
			if (id_handleKeyboardEvent_Landroid_view_KeyEvent_ == IntPtr.Zero)
				id_handleKeyboardEvent_Landroid_view_KeyEvent_ = JNIEnv.GetMethodID (class_ref, "handleKeyboardEvent", "(Landroid/view/KeyEvent;)V");
			// A single JValue slot holds the event. It is built from the existing Java object, so
			// no new local reference is created and there is no finally block to release one.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);

			// Virtual call for this exact class, nonvirtual call against ThresholdClass for
			// subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_handleKeyboardEvent_Landroid_view_KeyEvent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleKeyboardEvent", "(Landroid/view/KeyEvent;)V"), __args);
		}

		/// <summary>
		/// Cached callback for navigationStateChanged. The int flags parameter crosses JNI as a
		/// plain value.
		/// </summary>
		static Delegate cb_navigationStateChanged_I;
#pragma warning disable 0169
		static Delegate GetNavigationStateChanged_IHandler () {
			if (cb_navigationStateChanged_I == null)
				cb_navigationStateChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_NavigationStateChanged_I);
			return cb_navigationStateChanged_I;
		}

		/// <summary>
		/// Passes flags to the managed method without change.
		/// </summary>
		static void n_NavigationStateChanged_I (IntPtr jnienv, IntPtr native__this, int flags) {
			WebContentsDelegateAndroid __this = Java.Lang.Object.GetObject<WebContentsDelegateAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NavigationStateChanged (flags);
		}
#pragma warning restore 0169

		static IntPtr id_navigationStateChanged_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.components.web_contents_delegate_android']/class[@name='WebContentsDelegateAndroid']/method[@name='navigationStateChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("navigationStateChanged", "(I)V", "GetNavigationStateChanged_IHandler")]
		public virtual unsafe void NavigationStateChanged (int flags) {
			// Method ID is cached on first use.
			if (id_navigationStateChanged_I == IntPtr.Zero)
				id_navigationStateChanged_I = JNIEnv.GetMethodID (class_ref, "navigationStateChanged", "(I)V");
			// The one int argument needs no conversion or cleanup.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (flags);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_navigationStateChanged_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "navigationStateChanged", "(I)V"), __args);
		}

		/// <summary>
		/// Cached callback for onGoToEntryOffset, whose bool result goes back to Java.
		/// </summary>
		static Delegate cb_onGoToEntryOffset_I;
#pragma warning disable 0169
		static Delegate GetOnGoToEntryOffset_IHandler () {
			if (cb_onGoToEntryOffset_I == null)
				cb_onGoToEntryOffset_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_OnGoToEntryOffset_I);
			return cb_onGoToEntryOffset_I;
		}

		/// <summary>
		/// The offset is passed through as an int, and the managed override's bool becomes the Java
		/// return value.
		/// </summary>
		static bool n_OnGoToEntryOffset_I (IntPtr jnienv, IntPtr native__this, int offset) {
			WebContentsDelegateAndroid __this = Java.Lang.Object.GetObject<WebContentsDelegateAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnGoToEntryOffset (offset);
		}
#pragma warning restore 0169

		static IntPtr id_onGoToEntryOffset_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.components.web_contents_delegate_android']/class[@name='WebContentsDelegateAndroid']/method[@name='onGoToEntryOffset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onGoToEntryOffset", "(I)Z", "GetOnGoToEntryOffset_IHandler")]
		public virtual unsafe bool OnGoToEntryOffset (int offset) {
			// Caches the "(I)Z" method ID.
			if (id_onGoToEntryOffset_I == IntPtr.Zero)
				id_onGoToEntryOffset_I = JNIEnv.GetMethodID (class_ref, "onGoToEntryOffset", "(I)Z");
			// The offset fills the single argument slot as a plain int.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (offset);

			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_onGoToEntryOffset_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onGoToEntryOffset", "(I)Z"), __args);
		}

		/// <summary>
		/// Cached callback for onLoadProgressChanged; progress arrives as a plain int.
		/// </summary>
		static Delegate cb_onLoadProgressChanged_I;
#pragma warning disable 0169
		static Delegate GetOnLoadProgressChanged_IHandler () {
			if (cb_onLoadProgressChanged_I == null)
				cb_onLoadProgressChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnLoadProgressChanged_I);
			return cb_onLoadProgressChanged_I;
		}

		/// <summary>
		/// Passes progress straight to the managed method with no range check, so any int Java
		/// sends reaches the override.
		/// </summary>
		static void n_OnLoadProgressChanged_I (IntPtr jnienv, IntPtr native__this, int progress) {
			WebContentsDelegateAndroid __this = Java.Lang.Object.GetObject<WebContentsDelegateAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadProgressChanged (progress);
		}
#pragma warning restore 0169

		static IntPtr id_onLoadProgressChanged_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.components.web_contents_delegate_android']/class[@name='WebContentsDelegateAndroid']/method[@name='onLoadProgressChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onLoadProgressChanged", "(I)V", "GetOnLoadProgressChanged_IHandler")]
		public virtual unsafe void OnLoadProgressChanged (int progress) {
			// Caches the "(I)V" method ID.
			if (id_onLoadProgressChanged_I == IntPtr.Zero)
				id_onLoadProgressChanged_I = JNIEnv.GetMethodID (class_ref, "onLoadProgressChanged", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (progress);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onLoadProgressChanged_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoadProgressChanged", "(I)V"), __args);
		}

		/// <summary>
		/// Cached callback for onLoadStarted. The Z in the signature maps to the bool in the
		/// delegate type.
		/// </summary>
		static Delegate cb_onLoadStarted_Z;
#pragma warning disable 0169
		static Delegate GetOnLoadStarted_ZHandler () {
			if (cb_onLoadStarted_Z == null)
				cb_onLoadStarted_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnLoadStarted_Z);
			return cb_onLoadStarted_Z;
		}

		/// <summary>
		/// The bool toDifferentDocument crosses JNI as a value and needs no wrapping.
		/// </summary>
		static void n_OnLoadStarted_Z (IntPtr jnienv, IntPtr native__this, bool toDifferentDocument) {
			WebContentsDelegateAndroid __this = Java.Lang.Object.GetObject<WebContentsDelegateAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadStarted (toDifferentDocument);
		}
#pragma warning restore 0169

		static IntPtr id_onLoadStarted_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.components.web_contents_delegate_android']/class[@name='WebContentsDelegateAndroid']/method[@name='onLoadStarted' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onLoadStarted", "(Z)V", "GetOnLoadStarted_ZHandler")]
		public virtual unsafe void OnLoadStarted (bool toDifferentDocument) {
			// Caches the "(Z)V" method ID.
			if (id_onLoadStarted_Z == IntPtr.Zero)
				id_onLoadStarted_Z = JNIEnv.GetMethodID (class_ref, "onLoadStarted", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The bool is stored in the single JValue slot as a Java boolean.
			__args [0] = new JValue (toDifferentDocument);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onLoadStarted_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoadStarted", "(Z)V"), __args);
		}

		/// <summary>
		/// Cached callback for onLoadStopped, a void method with no arguments.
		/// </summary>
		static Delegate cb_onLoadStopped;
#pragma warning disable 0169
		static Delegate GetOnLoadStoppedHandler () {
			if (cb_onLoadStopped == null)
				cb_onLoadStopped = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLoadStopped);
			return cb_onLoadStopped;
		}

		/// <summary>
		/// Forwards onLoadStopped from Java to the managed virtual method.
		/// </summary>
		static void n_OnLoadStopped (IntPtr jnienv, IntPtr native__this) {
			WebContentsDelegateAndroid __this = Java.Lang.Object.GetObject<WebContentsDelegateAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadStopped ();
		}
#pragma warning restore 0169

		static IntPtr id_onLoadStopped;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.components.web_contents_delegate_android']/class[@name='WebContentsDelegateAndroid']/method[@name='onLoadStopped' and count(parameter)=0]"
		[Register ("onLoadStopped", "()V", "GetOnLoadStoppedHandler")]
		public virtual unsafe void OnLoadStopped () {
			// Caches the method ID on first use.
			if (id_onLoadStopped == IntPtr.Zero)
				id_onLoadStopped = JNIEnv.GetMethodID (class_ref, "onLoadStopped", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onLoadStopped);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoadStopped", "()V"));
		}

		/// <summary>
		/// Cached callback for onUpdateUrl. The URL arrives as a Java string handle.
		/// </summary>
		static Delegate cb_onUpdateUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnUpdateUrl_Ljava_lang_String_Handler () {
			if (cb_onUpdateUrl_Ljava_lang_String_ == null)
				cb_onUpdateUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUpdateUrl_Ljava_lang_String_);
			return cb_onUpdateUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the URL handle before calling the managed method.
		/// </summary>
		static void n_OnUpdateUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url) {
			WebContentsDelegateAndroid __this = Java.Lang.Object.GetObject<WebContentsDelegateAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking over the handle.
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.OnUpdateUrl (url);
		}
#pragma warning restore 0169

		static IntPtr id_onUpdateUrl_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.components.web_contents_delegate_android']/class[@name='WebContentsDelegateAndroid']/method[@name='onUpdateUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onUpdateUrl", "(Ljava/lang/String;)V", "GetOnUpdateUrl_Ljava_lang_String_Handler")]
		public virtual unsafe void OnUpdateUrl (string url) {
			// Caches the "(Ljava/lang/String;)V" method ID.
			if (id_onUpdateUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_onUpdateUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onUpdateUrl", "(Ljava/lang/String;)V");
			// Creates a local reference for the URL, which the finally block below deletes.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_url);

				// Both dispatch paths pass the same one-slot argument block holding the URL
				// reference.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onUpdateUrl_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUpdateUrl", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Deleting the reference in finally means it is released even when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// Cached callback for openNewTab. Its delegate carries three handles (url, extraHeaders,
		/// postData), then an int and a bool, in signature order.
		/// </summary>
		static Delegate cb_openNewTab_Ljava_lang_String_Ljava_lang_String_Lorg_chromium_content_public_common_ResourceRequestBody_IZ;
#pragma warning disable 0169
		static Delegate GetOpenNewTab_Ljava_lang_String_Ljava_lang_String_Lorg_chromium_content_public_common_ResourceRequestBody_IZHandler () {
			if (cb_openNewTab_Ljava_lang_String_Ljava_lang_String_Lorg_chromium_content_public_common_ResourceRequestBody_IZ == null)
				cb_openNewTab_Ljava_lang_String_Ljava_lang_String_Lorg_chromium_content_public_common_ResourceRequestBody_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, bool>) n_OpenNewTab_Ljava_lang_String_Ljava_lang_String_Lorg_chromium_content_public_common_ResourceRequestBody_IZ);
			return cb_openNewTab_Ljava_lang_String_Ljava_lang_String_Lorg_chromium_content_public_common_ResourceRequestBody_IZ;
		}

		/// <summary>
		/// Converts the two strings and the request body before calling the managed method. The int
		/// and bool pass through as they are.
		/// </summary>
		static void n_OpenNewTab_Ljava_lang_String_Ljava_lang_String_Lorg_chromium_content_public_common_ResourceRequestBody_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_extraHeaders, IntPtr native_postData, int disposition, bool isRendererInitiated) {
			WebContentsDelegateAndroid __this = Java.Lang.Object.GetObject<WebContentsDelegateAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			string extraHeaders = JNIEnv.GetString (native_extraHeaders, JniHandleOwnership.DoNotTransfer);
			// Wraps postData as a ResourceRequestBody without taking ownership of the Java
			// reference.
			global::Org.Chromium.Content_public.Common.ResourceRequestBody postData = Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Common.ResourceRequestBody> (native_postData, JniHandleOwnership.DoNotTransfer);
			__this.OpenNewTab (url, extraHeaders, postData, disposition, isRendererInitiated);
		}
#pragma warning restore 0169

		static IntPtr id_openNewTab_Ljava_lang_String_Ljava_lang_String_Lorg_chromium_content_public_common_ResourceRequestBody_IZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.components.web_contents_delegate_android']/class[@name='WebContentsDelegateAndroid']/method[@name='openNewTab' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.chromium.content_public.common.ResourceRequestBody'] and parameter[4][@type='int'] and parameter[5][@type='boolean']]"
		[Register ("openNewTab", "(Ljava/lang/String;Ljava/lang/String;Lorg/chromium/content_public/common/ResourceRequestBody;IZ)V", "GetOpenNewTab_Ljava_lang_String_Ljava_lang_String_Lorg_chromium_content_public_common_ResourceRequestBody_IZHandler")]
		public virtual unsafe void OpenNewTab (string url, string extraHeaders, global::Org.Chromium.Content_public.Common.ResourceRequestBody postData, int disposition, bool isRendererInitiated) {
			// Caches the method ID for the five-parameter signature.
			if (id_openNewTab_Ljava_lang_String_Ljava_lang_String_Lorg_chromium_content_public_common_ResourceRequestBody_IZ == IntPtr.Zero)
				id_openNewTab_Ljava_lang_String_Ljava_lang_String_Lorg_chromium_content_public_common_ResourceRequestBody_IZ = JNIEnv.GetMethodID (class_ref, "openNewTab", "(Ljava/lang/String;Ljava/lang/String;Lorg/chromium/content_public/common/ResourceRequestBody;IZ)V");
			// Only the two strings get new local references here; postData is an existing Java
			// object.
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_extraHeaders = JNIEnv.NewString (extraHeaders);
			try {
				// Slots follow the signature: url, extraHeaders, postData, disposition,
				// isRendererInitiated.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_url);
				__args [1] = new JValue (native_extraHeaders);
				// Built from the wrapper's existing Java object, so the finally block below has
				// nothing to delete for it.
				__args [2] = new JValue (postData);
				__args [3] = new JValue (disposition);
				__args [4] = new JValue (isRendererInitiated);

				// Virtual call for this exact class, nonvirtual against ThresholdClass otherwise.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_openNewTab_Ljava_lang_String_Ljava_lang_String_Lorg_chromium_content_public_common_ResourceRequestBody_IZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openNewTab", "(Ljava/lang/String;Ljava/lang/String;Lorg/chromium/content_public/common/ResourceRequestBody;IZ)V"), __args);
			} finally {
				// Releases exactly the two references created above, and never postData, which
				// this method did not create.
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_extraHeaders);
			}
		}

		/// <summary>
		/// Cached callback for rendererResponsive, a void method with no arguments.
		/// </summary>
		static Delegate cb_rendererResponsive;
#pragma warning disable 0169
		static Delegate GetRendererResponsiveHandler () {
			if (cb_rendererResponsive == null)
				cb_rendererResponsive = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RendererResponsive);
			return cb_rendererResponsive;
		}

		/// <summary>
		/// Forwards rendererResponsive from Java to the managed virtual method.
		/// </summary>
		static void n_RendererResponsive (IntPtr jnienv, IntPtr native__this) {
			WebContentsDelegateAndroid __this = Java.Lang.Object.GetObject<WebContentsDelegateAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RendererResponsive ();
		}
#pragma warning restore 0169

		static IntPtr id_rendererResponsive;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.components.web_contents_delegate_android']/class[@name='WebContentsDelegateAndroid']/method[@name='rendererResponsive' and count(parameter)=0]"
		[Register ("rendererResponsive", "()V", "GetRendererResponsiveHandler")]
		public virtual unsafe void RendererResponsive () {
			// Caches the method ID on first use.
			if (id_rendererResponsive == IntPtr.Zero)
				id_rendererResponsive = JNIEnv.GetMethodID (class_ref, "rendererResponsive", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_rendererResponsive);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rendererResponsive", "()V"));
		}

		/// <summary>
		/// Cached callback for rendererUnresponsive, a void method with no arguments.
		/// </summary>
		static Delegate cb_rendererUnresponsive;
#pragma warning disable 0169
		static Delegate GetRendererUnresponsiveHandler () {
			if (cb_rendererUnresponsive == null)
				cb_rendererUnresponsive = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RendererUnresponsive);
			return cb_rendererUnresponsive;
		}

		/// <summary>
		/// Forwards rendererUnresponsive from Java to the managed virtual method.
		/// </summary>
		static void n_RendererUnresponsive (IntPtr jnienv, IntPtr native__this) {
			WebContentsDelegateAndroid __this = Java.Lang.Object.GetObject<WebContentsDelegateAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RendererUnresponsive ();
		}
#pragma warning restore 0169

		static IntPtr id_rendererUnresponsive;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.components.web_contents_delegate_android']/class[@name='WebContentsDelegateAndroid']/method[@name='rendererUnresponsive' and count(parameter)=0]"
		[Register ("rendererUnresponsive", "()V", "GetRendererUnresponsiveHandler")]
		public virtual unsafe void RendererUnresponsive () {
			// Caches the method ID on first use.
			if (id_rendererUnresponsive == IntPtr.Zero)
				id_rendererUnresponsive = JNIEnv.GetMethodID (class_ref, "rendererUnresponsive", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_rendererUnresponsive);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rendererUnresponsive", "()V"));
		}

		/// <summary>
		/// Cached callback for shouldCreateWebContents. It takes a string handle and returns a
		/// bool.
		/// </summary>
		static Delegate cb_shouldCreateWebContents_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShouldCreateWebContents_Ljava_lang_String_Handler () {
			if (cb_shouldCreateWebContents_Ljava_lang_String_ == null)
				cb_shouldCreateWebContents_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldCreateWebContents_Ljava_lang_String_);
			return cb_shouldCreateWebContents_Ljava_lang_String_;
		}

		/// <summary>
		/// The managed override's answer for the converted targetUrl is returned to Java.
		/// </summary>
		static bool n_ShouldCreateWebContents_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_targetUrl) {
			WebContentsDelegateAndroid __this = Java.Lang.Object.GetObject<WebContentsDelegateAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; the handle stays owned by the caller.
			string targetUrl = JNIEnv.GetString (native_targetUrl, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ShouldCreateWebContents (targetUrl);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_shouldCreateWebContents_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.components.web_contents_delegate_android']/class[@name='WebContentsDelegateAndroid']/method[@name='shouldCreateWebContents' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("shouldCreateWebContents", "(Ljava/lang/String;)Z", "GetShouldCreateWebContents_Ljava_lang_String_Handler")]
		public virtual unsafe bool ShouldCreateWebContents (string targetUrl) {
			// Caches the "(Ljava/lang/String;)Z" method ID.
			if (id_shouldCreateWebContents_Ljava_lang_String_ == IntPtr.Zero)
				id_shouldCreateWebContents_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "shouldCreateWebContents", "(Ljava/lang/String;)Z");
			// Creates a local reference for targetUrl, released in the finally block.
			IntPtr native_targetUrl = JNIEnv.NewString (targetUrl);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_targetUrl);

				// The result is kept in a local so the return comes from inside the try and the
				// finally still runs.
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_shouldCreateWebContents_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldCreateWebContents", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				// Deletes the targetUrl reference whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_targetUrl);
			}
		}

		/// <summary>
		/// Cached callback for showRepostFormWarningDialog, a void method with no arguments.
		/// </summary>
		static Delegate cb_showRepostFormWarningDialog;
#pragma warning disable 0169
		static Delegate GetShowRepostFormWarningDialogHandler () {
			if (cb_showRepostFormWarningDialog == null)
				cb_showRepostFormWarningDialog = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowRepostFormWarningDialog);
			return cb_showRepostFormWarningDialog;
		}

		/// <summary>
		/// Forwards the Java call to the managed virtual method.
		/// </summary>
		static void n_ShowRepostFormWarningDialog (IntPtr jnienv, IntPtr native__this) {
			WebContentsDelegateAndroid __this = Java.Lang.Object.GetObject<WebContentsDelegateAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowRepostFormWarningDialog ();
		}
#pragma warning restore 0169

		static IntPtr id_showRepostFormWarningDialog;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.components.web_contents_delegate_android']/class[@name='WebContentsDelegateAndroid']/method[@name='showRepostFormWarningDialog' and count(parameter)=0]"
		[Register ("showRepostFormWarningDialog", "()V", "GetShowRepostFormWarningDialogHandler")]
		public virtual unsafe void ShowRepostFormWarningDialog () {
			// Caches the method ID on first use.
			if (id_showRepostFormWarningDialog == IntPtr.Zero)
				id_showRepostFormWarningDialog = JNIEnv.GetMethodID (class_ref, "showRepostFormWarningDialog", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_showRepostFormWarningDialog);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showRepostFormWarningDialog", "()V"));
		}

		/// <summary>
		/// Cached callback for takeFocus. Its Func type has a bool argument and a bool result,
		/// matching "(Z)Z".
		/// </summary>
		static Delegate cb_takeFocus_Z;
#pragma warning disable 0169
		static Delegate GetTakeFocus_ZHandler () {
			if (cb_takeFocus_Z == null)
				cb_takeFocus_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_TakeFocus_Z);
			return cb_takeFocus_Z;
		}

		/// <summary>
		/// Passes reverse through and returns the managed override's bool to Java.
		/// </summary>
		static bool n_TakeFocus_Z (IntPtr jnienv, IntPtr native__this, bool reverse) {
			WebContentsDelegateAndroid __this = Java.Lang.Object.GetObject<WebContentsDelegateAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TakeFocus (reverse);
		}
#pragma warning restore 0169

		static IntPtr id_takeFocus_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.components.web_contents_delegate_android']/class[@name='WebContentsDelegateAndroid']/method[@name='takeFocus' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("takeFocus", "(Z)Z", "GetTakeFocus_ZHandler")]
		public virtual unsafe bool TakeFocus (bool reverse) {
			// Caches the "(Z)Z" method ID.
			if (id_takeFocus_Z == IntPtr.Zero)
				id_takeFocus_Z = JNIEnv.GetMethodID (class_ref, "takeFocus", "(Z)Z");
			// One bool argument slot; no references are created, so no cleanup is needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (reverse);

			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_takeFocus_Z, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "takeFocus", "(Z)Z"), __args);
		}

		/// <summary>
		/// Cached callback for toggleFullscreenModeForTab, which takes one bool.
		/// </summary>
		static Delegate cb_toggleFullscreenModeForTab_Z;
#pragma warning disable 0169
		static Delegate GetToggleFullscreenModeForTab_ZHandler () {
			if (cb_toggleFullscreenModeForTab_Z == null)
				cb_toggleFullscreenModeForTab_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ToggleFullscreenModeForTab_Z);
			return cb_toggleFullscreenModeForTab_Z;
		}

		/// <summary>
		/// Forwards enterFullscreen unchanged to the managed virtual method.
		/// </summary>
		static void n_ToggleFullscreenModeForTab_Z (IntPtr jnienv, IntPtr native__this, bool enterFullscreen) {
			WebContentsDelegateAndroid __this = Java.Lang.Object.GetObject<WebContentsDelegateAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ToggleFullscreenModeForTab (enterFullscreen);
		}
#pragma warning restore 0169

		static IntPtr id_toggleFullscreenModeForTab_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.components.web_contents_delegate_android']/class[@name='WebContentsDelegateAndroid']/method[@name='toggleFullscreenModeForTab' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("toggleFullscreenModeForTab", "(Z)V", "GetToggleFullscreenModeForTab_ZHandler")]
		public virtual unsafe void ToggleFullscreenModeForTab (bool enterFullscreen) {
			// Caches the "(Z)V" method ID.
			if (id_toggleFullscreenModeForTab_Z == IntPtr.Zero)
				id_toggleFullscreenModeForTab_Z = JNIEnv.GetMethodID (class_ref, "toggleFullscreenModeForTab", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// Stores enterFullscreen as the single Java boolean argument.
			__args [0] = new JValue (enterFullscreen);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_toggleFullscreenModeForTab_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toggleFullscreenModeForTab", "(Z)V"), __args);
		}

		/// <summary>
		/// Cached callback for visibleSSLStateChanged, a void method with no arguments.
		/// </summary>
		static Delegate cb_visibleSSLStateChanged;
#pragma warning disable 0169
		static Delegate GetVisibleSSLStateChangedHandler () {
			if (cb_visibleSSLStateChanged == null)
				cb_visibleSSLStateChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_VisibleSSLStateChanged);
			return cb_visibleSSLStateChanged;
		}

		/// <summary>
		/// Forwards the Java call to the managed virtual method.
		/// </summary>
		static void n_VisibleSSLStateChanged (IntPtr jnienv, IntPtr native__this) {
			WebContentsDelegateAndroid __this = Java.Lang.Object.GetObject<WebContentsDelegateAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VisibleSSLStateChanged ();
		}
#pragma warning restore 0169

		static IntPtr id_visibleSSLStateChanged;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.components.web_contents_delegate_android']/class[@name='WebContentsDelegateAndroid']/method[@name='visibleSSLStateChanged' and count(parameter)=0]"
		[Register ("visibleSSLStateChanged", "()V", "GetVisibleSSLStateChangedHandler")]
		public virtual unsafe void VisibleSSLStateChanged () {
			// Caches the method ID on first use.
			if (id_visibleSSLStateChanged == IntPtr.Zero)
				id_visibleSSLStateChanged = JNIEnv.GetMethodID (class_ref, "visibleSSLStateChanged", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_visibleSSLStateChanged);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "visibleSSLStateChanged", "()V"));
		}

		/// <summary>
		/// Cached callback for webContentsCreated. Its delegate carries a handle, a long for the J
		/// slot, two string handles and another handle, in signature order.
		/// </summary>
		static Delegate cb_webContentsCreated_Lorg_chromium_content_public_browser_WebContents_JLjava_lang_String_Ljava_lang_String_Lorg_chromium_content_public_browser_WebContents_;
#pragma warning disable 0169
		static Delegate GetWebContentsCreated_Lorg_chromium_content_public_browser_WebContents_JLjava_lang_String_Ljava_lang_String_Lorg_chromium_content_public_browser_WebContents_Handler () {
			if (cb_webContentsCreated_Lorg_chromium_content_public_browser_WebContents_JLjava_lang_String_Ljava_lang_String_Lorg_chromium_content_public_browser_WebContents_ == null)
				cb_webContentsCreated_Lorg_chromium_content_public_browser_WebContents_JLjava_lang_String_Ljava_lang_String_Lorg_chromium_content_public_browser_WebContents_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr, IntPtr>) n_WebContentsCreated_Lorg_chromium_content_public_browser_WebContents_JLjava_lang_String_Ljava_lang_String_Lorg_chromium_content_public_browser_WebContents_);
			return cb_webContentsCreated_Lorg_chromium_content_public_browser_WebContents_JLjava_lang_String_Ljava_lang_String_Lorg_chromium_content_public_browser_WebContents_;
		}

		/// <summary>
		/// Converts the two WebContents handles and two strings. The long openerRenderFrameId
		/// passes through unchanged.
		/// </summary>
		static void n_WebContentsCreated_Lorg_chromium_content_public_browser_WebContents_JLjava_lang_String_Ljava_lang_String_Lorg_chromium_content_public_browser_WebContents_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sourceWebContents, long openerRenderFrameId, IntPtr native_frameName, IntPtr native_targetUrl, IntPtr native_newWebContents) {
			WebContentsDelegateAndroid __this = Java.Lang.Object.GetObject<WebContentsDelegateAndroid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each WebContents handle is wrapped through the IWebContents interface without taking
			// ownership of the caller's reference.
			global::Org.Chromium.Content_public.Browser.IWebContents sourceWebContents = Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.IWebContents> (native_sourceWebContents, JniHandleOwnership.DoNotTransfer);
			string frameName = JNIEnv.GetString (native_frameName, JniHandleOwnership.DoNotTransfer);
			string targetUrl = JNIEnv.GetString (native_targetUrl, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content_public.Browser.IWebContents newWebContents = Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.IWebContents> (native_newWebContents, JniHandleOwnership.DoNotTransfer);
			__this.WebContentsCreated (sourceWebContents, openerRenderFrameId, frameName, targetUrl, newWebContents);
		}
#pragma warning restore 0169

		static IntPtr id_webContentsCreated_Lorg_chromium_content_public_browser_WebContents_JLjava_lang_String_Ljava_lang_String_Lorg_chromium_content_public_browser_WebContents_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.components.web_contents_delegate_android']/class[@name='WebContentsDelegateAndroid']/method[@name='webContentsCreated' and count(parameter)=5 and parameter[1][@type='org.chromium.content_public.browser.WebContents'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='org.chromium.content_public.browser.WebContents']]"
		[Register ("webContentsCreated", "(Lorg/chromium/content_public/browser/WebContents;JLjava/lang/String;Ljava/lang/String;Lorg/chromium/content_public/browser/WebContents;)V", "GetWebContentsCreated_Lorg_chromium_content_public_browser_WebContents_JLjava_lang_String_Ljava_lang_String_Lorg_chromium_content_public_browser_WebContents_Handler")]
		public virtual unsafe void WebContentsCreated (global::Org.Chromium.Content_public.Browser.IWebContents sourceWebContents, long openerRenderFrameId, string frameName, string targetUrl, global::Org.Chromium.Content_public.Browser.IWebContents newWebContents) {
			// Caches the method ID for the five-parameter signature.
			if (id_webContentsCreated_Lorg_chromium_content_public_browser_WebContents_JLjava_lang_String_Ljava_lang_String_Lorg_chromium_content_public_browser_WebContents_ == IntPtr.Zero)
				id_webContentsCreated_Lorg_chromium_content_public_browser_WebContents_JLjava_lang_String_Ljava_lang_String_Lorg_chromium_content_public_browser_WebContents_ = JNIEnv.GetMethodID (class_ref, "webContentsCreated", "(Lorg/chromium/content_public/browser/WebContents;JLjava/lang/String;Ljava/lang/String;Lorg/chromium/content_public/browser/WebContents;)V");
			// Only the two strings get new local references; the WebContents arguments are passed
			// from their existing wrappers.
			IntPtr native_frameName = JNIEnv.NewString (frameName);
			IntPtr native_targetUrl = JNIEnv.NewString (targetUrl);
			try {
				// Slots follow the signature: source contents, opener frame ID as a Java long,
				// frame name, target URL, new contents.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (sourceWebContents);
				// The JValue for a C# long fills the J slot, so the full 64-bit ID reaches Java.
				__args [1] = new JValue (openerRenderFrameId);
				__args [2] = new JValue (native_frameName);
				__args [3] = new JValue (native_targetUrl);
				__args [4] = new JValue (newWebContents);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_webContentsCreated_Lorg_chromium_content_public_browser_WebContents_JLjava_lang_String_Ljava_lang_String_Lorg_chromium_content_public_browser_WebContents_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "webContentsCreated", "(Lorg/chromium/content_public/browser/WebContents;JLjava/lang/String;Ljava/lang/String;Lorg/chromium/content_public/browser/WebContents;)V"), __args);
			} finally {
				// Releases the two string references created above, whether the Java call returns
				// or throws.
				JNIEnv.DeleteLocalRef (native_frameName);
				JNIEnv.DeleteLocalRef (native_targetUrl);
			}
		}
	}
}
