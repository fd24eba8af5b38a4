/*
 * Connects a Java navigation-interception delegate interface and its parameter class to .NET over
 * JNI, in both directions. The invoker wraps a Java object that implements the interface. Its
 * constructor checks the handle against the interface class and keeps a global reference to the
 * object's own class, which ShouldIgnoreNavigation uses to look up and cache the Java method ID.
 * The static n_ callback runs the other way: it turns raw JNI handles from Java into managed
 * objects and forwards the call to the managed implementation. NavigationParams exposes Java
 * fields as properties and builds new Java instances through a constructor or a static Create
 * factory, both of which pass nine arguments.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Org.Chromium.Components.Navigation_interception {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.components.navigation_interception']/interface[@name='InterceptNavigationDelegate']"
	[global::Android.Runtime.Register ("org/chromium/components/navigation_interception/InterceptNavigationDelegate", DoNotGenerateAcw=true)]
	internal class IInterceptNavigationDelegateInvoker : global::Java.Lang.Object, global::Org.Chromium.Components.Navigation_interception.IInterceptNavigationDelegate {

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object. The constructor
		/// creates it and Dispose releases it, and the method ID for shouldIgnoreNavigation is
		/// resolved against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hands the wrapped object's concrete Java class to the Java.Lang.Object base, instead of
		/// the interface class held in java_class_ref.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IInterceptNavigationDelegateInvoker); }
		}

		/// <summary>
		/// Hides the base GetObject with a version typed to the interface; transfer tells the
		/// wrapper whether it takes over the caller's JNI reference.
		/// </summary>
		public static new global::Org.Chromium.Components.Navigation_interception.IInterceptNavigationDelegate GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Chromium.Components.Navigation_interception.IInterceptNavigationDelegate> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, so a handle whose Java object does not implement
		/// the interface throws InvalidCastException before the base ever receives it. The message
		/// names the actual Java class of the instance.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.chromium.components.navigation_interception.InterceptNavigationDelegate"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference only when it is set and then zeroes it, so a repeated
		/// Dispose does not delete it twice; the base then releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInterceptNavigationDelegateInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Reads Handle as set by the base constructor. GetObjectClass yields a local reference
			// that lives only for the current JNI frame, so it is promoted to a global one and the
			// local is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate that lets Java call into n_ShouldIgnoreNavigation; it is built on the
		/// first request and reused afterwards.
		/// </summary>
		static Delegate cb_shouldIgnoreNavigation_Lorg_chromium_components_navigation_interception_NavigationParams_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps the static n_ method through JNINativeWrapper.CreateDelegate the first time it is
		/// asked for, then returns the stored delegate on later calls.
		/// </summary>
		static Delegate GetShouldIgnoreNavigation_Lorg_chromium_components_navigation_interception_NavigationParams_Handler ()
		{
			if (cb_shouldIgnoreNavigation_Lorg_chromium_components_navigation_interception_NavigationParams_ == null)
				cb_shouldIgnoreNavigation_Lorg_chromium_components_navigation_interception_NavigationParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldIgnoreNavigation_Lorg_chromium_components_navigation_interception_NavigationParams_);
			return cb_shouldIgnoreNavigation_Lorg_chromium_components_navigation_interception_NavigationParams_;
		}

		/// <summary>
		/// Entry point for calls coming from Java. The three IntPtr values are raw JNI handles
		/// still owned by the caller, so both lookups use DoNotTransfer. The boolean returned by
		/// the managed ShouldIgnoreNavigation goes back unchanged as the Java result.
		/// </summary>
		static bool n_ShouldIgnoreNavigation_Lorg_chromium_components_navigation_interception_NavigationParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Chromium.Components.Navigation_interception.IInterceptNavigationDelegate __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Components.Navigation_interception.IInterceptNavigationDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Components.Navigation_interception.NavigationParams p0 = global::Java.Lang.Object.GetObject<global::Org.Chromium.Components.Navigation_interception.NavigationParams> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ShouldIgnoreNavigation (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID, looked up against this object's class_ref on
		/// the first call.
		/// </summary>
		IntPtr id_shouldIgnoreNavigation_Lorg_chromium_components_navigation_interception_NavigationParams_;
		public unsafe bool ShouldIgnoreNavigation (global::Org.Chromium.Components.Navigation_interception.NavigationParams p0)
		{
			// The signature means one NavigationParams argument and a boolean (Z) return. The
			// lookup happens once per invoker instance.
			if (id_shouldIgnoreNavigation_Lorg_chromium_components_navigation_interception_NavigationParams_ == IntPtr.Zero)
				id_shouldIgnoreNavigation_Lorg_chromium_components_navigation_interception_NavigationParams_ = JNIEnv.GetMethodID (class_ref, "shouldIgnoreNavigation", "(Lorg/chromium/components/navigation_interception/NavigationParams;)Z");
			// One stack-allocated JValue slot for the single argument; it is released
			// automatically when the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Calls through the object handle, so the Java object's own implementation of
			// shouldIgnoreNavigation runs.
			bool __rm = JNIEnv.CallBooleanMethod  (Handle, id_shouldIgnoreNavigation_Lorg_chromium_components_navigation_interception_NavigationParams_, __args);
			return __rm;
		}

		/// <summary>
		/// Interface class found once when the type is initialised; Validate tests incoming handles
		/// against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/components/navigation_interception/InterceptNavigationDelegate");

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.components.navigation_interception']/class[@name='NavigationParams']"
	[global::Android.Runtime.Register ("org/chromium/components/navigation_interception/NavigationParams", DoNotGenerateAcw=true)]
	public class NavigationParams : global::Java.Lang.Object {
		/// <summary>
		/// Field IDs are valid for every instance of a class, so each one is cached in a static
		/// slot. Both the getter and the setter resolve it, and whichever runs first fills the
		/// cache. "Z" is the JNI code for boolean.
		/// </summary>
		static IntPtr hasUserGesture_jfieldId;
		[global::Android.Runtime.Register ("hasUserGesture")]
		public unsafe bool HasUserGesture {
			// Reads the Java field on every access; no managed copy is kept, so a change made on
			// the Java side shows up immediately.
			get {
				if (hasUserGesture_jfieldId == IntPtr.Zero)
					hasUserGesture_jfieldId = JNIEnv.GetFieldID (class_ref, "hasUserGesture", "Z");
				return JNIEnv.GetBooleanField (Handle, hasUserGesture_jfieldId);
			}
			set {
				if (hasUserGesture_jfieldId == IntPtr.Zero)
					hasUserGesture_jfieldId = JNIEnv.GetFieldID (class_ref, "hasUserGesture", "Z");
				// Writes straight into the Java object's field.
				JNIEnv.SetField (Handle, hasUserGesture_jfieldId, value);
			}
		}

		static IntPtr hasUserGestureCarryover_jfieldId;
		[global::Android.Runtime.Register ("hasUserGestureCarryover")]
		public unsafe bool HasUserGestureCarryover {
			get {
				if (hasUserGestureCarryover_jfieldId == IntPtr.Zero)
					hasUserGestureCarryover_jfieldId = JNIEnv.GetFieldID (class_ref, "hasUserGestureCarryover", "Z");
				return JNIEnv.GetBooleanField (Handle, hasUserGestureCarryover_jfieldId);
			}
			set {
				if (hasUserGestureCarryover_jfieldId == IntPtr.Zero)
					hasUserGestureCarryover_jfieldId = JNIEnv.GetFieldID (class_ref, "hasUserGestureCarryover", "Z");
				JNIEnv.SetField (Handle, hasUserGestureCarryover_jfieldId, value);
			}
		}

		static IntPtr isExternalProtocol_jfieldId;
		[global::Android.Runtime.Register ("isExternalProtocol")]
		public unsafe bool IsExternalProtocol {
			get {
				if (isExternalProtocol_jfieldId == IntPtr.Zero)
					isExternalProtocol_jfieldId = JNIEnv.GetFieldID (class_ref, "isExternalProtocol", "Z");
				return JNIEnv.GetBooleanField (Handle, isExternalProtocol_jfieldId);
			}
			set {
				if (isExternalProtocol_jfieldId == IntPtr.Zero)
					isExternalProtocol_jfieldId = JNIEnv.GetFieldID (class_ref, "isExternalProtocol", "Z");
				JNIEnv.SetField (Handle, isExternalProtocol_jfieldId, value);
			}
		}

		static IntPtr isMainFrame_jfieldId;
		[global::Android.Runtime.Register ("isMainFrame")]
		public unsafe bool IsMainFrame {
			get {
				if (isMainFrame_jfieldId == IntPtr.Zero)
					isMainFrame_jfieldId = JNIEnv.GetFieldID (class_ref, "isMainFrame", "Z");
				return JNIEnv.GetBooleanField (Handle, isMainFrame_jfieldId);
			}
			set {
				if (isMainFrame_jfieldId == IntPtr.Zero)
					isMainFrame_jfieldId = JNIEnv.GetFieldID (class_ref, "isMainFrame", "Z");
				JNIEnv.SetField (Handle, isMainFrame_jfieldId, value);
			}
		}

		static IntPtr isPost_jfieldId;
		[global::Android.Runtime.Register ("isPost")]
		public unsafe bool IsPost {
			get {
				if (isPost_jfieldId == IntPtr.Zero)
					isPost_jfieldId = JNIEnv.GetFieldID (class_ref, "isPost", "Z");
				return JNIEnv.GetBooleanField (Handle, isPost_jfieldId);
			}
			set {
				if (isPost_jfieldId == IntPtr.Zero)
					isPost_jfieldId = JNIEnv.GetFieldID (class_ref, "isPost", "Z");
				JNIEnv.SetField (Handle, isPost_jfieldId, value);
			}
		}

		static IntPtr isRedirect_jfieldId;
		[global::Android.Runtime.Register ("isRedirect")]
		public unsafe bool IsRedirect {
			get {
				if (isRedirect_jfieldId == IntPtr.Zero)
					isRedirect_jfieldId = JNIEnv.GetFieldID (class_ref, "isRedirect", "Z");
				return JNIEnv.GetBooleanField (Handle, isRedirect_jfieldId);
			}
			set {
				if (isRedirect_jfieldId == IntPtr.Zero)
					isRedirect_jfieldId = JNIEnv.GetFieldID (class_ref, "isRedirect", "Z");
				JNIEnv.SetField (Handle, isRedirect_jfieldId, value);
			}
		}

		/// <summary>
		/// "I" is the JNI code for int; the value passes through without conversion.
		/// </summary>
		static IntPtr pageTransitionType_jfieldId;
		[global::Android.Runtime.Register ("pageTransitionType")]
		public unsafe int PageTransitionType {
			get {
				if (pageTransitionType_jfieldId == IntPtr.Zero)
					pageTransitionType_jfieldId = JNIEnv.GetFieldID (class_ref, "pageTransitionType", "I");
				return JNIEnv.GetIntField (Handle, pageTransitionType_jfieldId);
			}
			set {
				if (pageTransitionType_jfieldId == IntPtr.Zero)
					pageTransitionType_jfieldId = JNIEnv.GetFieldID (class_ref, "pageTransitionType", "I");
				JNIEnv.SetField (Handle, pageTransitionType_jfieldId, value);
			}
		}

		static IntPtr referrer_jfieldId;
		[global::Android.Runtime.Register ("referrer")]
		public unsafe string Referrer {
			// GetObjectField returns a new local reference. TransferLocalRef hands that reference
			// to GetString, which releases it after copying the text into a managed string.
			get {
				if (referrer_jfieldId == IntPtr.Zero)
					referrer_jfieldId = JNIEnv.GetFieldID (class_ref, "referrer", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, referrer_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (referrer_jfieldId == IntPtr.Zero)
					referrer_jfieldId = JNIEnv.GetFieldID (class_ref, "referrer", "Ljava/lang/String;");
				// Creates a temporary Java string local reference. The field keeps its own
				// reference once set, so the finally block can delete the local one even if
				// SetField throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, referrer_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr url_jfieldId;
		[global::Android.Runtime.Register ("url")]
		public unsafe string Url {
			get {
				if (url_jfieldId == IntPtr.Zero)
					url_jfieldId = JNIEnv.GetFieldID (class_ref, "url", "Ljava/lang/String;");
				// Same pattern as Referrer: each read copies the current Java string and gives up
				// the local reference.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, url_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (url_jfieldId == IntPtr.Zero)
					url_jfieldId = JNIEnv.GetFieldID (class_ref, "url", "Ljava/lang/String;");
				// Creates a temporary Java string for the new value and frees its local reference
				// in the finally block, whether or not SetField succeeds.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, url_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Passes java_class_handle by reference, so FindClass can store the resolved class there
		/// and every property, constructor and static call shares the same class handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/components/navigation_interception/NavigationParams", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NavigationParams); }
		}

		/// <summary>
		/// Wraps an existing Java instance instead of creating one; transfer decides who owns
		/// javaReference.
		/// </summary>
		protected NavigationParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Static cache for the constructor ID, used only when the exact type being built is
		/// NavigationParams.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_ZZIZZZZ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.components.navigation_interception']/class[@name='NavigationParams']/constructor[@name='NavigationParams' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='int'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='boolean'] and parameter[9][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;ZZIZZZZ)V", "")]
		public unsafe NavigationParams (string url, string referrer, bool isPost, bool hasUserGesture, int pageTransitionType, bool isRedirect, bool isExternalProtocol, bool isMainFrame, bool hasUserGestureCarryover) : base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base received IntPtr.Zero; if a handle is nevertheless already set, no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become Java local references before the try block, and the finally
			// block frees them on every path.
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_referrer = JNIEnv.NewString (referrer);
			// Arguments follow this order: url and referrer (two Strings), isPost and
			// hasUserGesture (Z Z), pageTransitionType (I), then isRedirect, isExternalProtocol,
			// isMainFrame and hasUserGestureCarryover (four Zs). The __args slots 0 to 8 must
			// match this order.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;ZZIZZZZ)V";
			try {
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (native_url);
				__args [1] = new JValue (native_referrer);
				__args [2] = new JValue (isPost);
				__args [3] = new JValue (hasUserGesture);
				__args [4] = new JValue (pageTransitionType);
				__args [5] = new JValue (isRedirect);
				__args [6] = new JValue (isExternalProtocol);
				__args [7] = new JValue (isMainFrame);
				__args [8] = new JValue (hasUserGestureCarryover);
				// A managed subclass is created from its own runtime type and the signature
				// string, while NavigationParams itself uses class_ref and the cached constructor
				// ID. In both branches SetHandle sits between the start and finish calls, so the
				// wrapper already holds the handle when construction completes.
				if (GetType () != typeof (NavigationParams)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
				} else {
					if (id_ctor_Ljava_lang_String_Ljava_lang_String_ZZIZZZZ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_Ljava_lang_String_ZZIZZZZ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_ZZIZZZZ, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_ZZIZZZZ, __args);
				}
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_referrer);
			}
		}

		/// <summary>
		/// Static cache for the method ID of the static Java factory method create.
		/// </summary>
		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_ZZIZZZZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.components.navigation_interception']/class[@name='NavigationParams']/method[@name='create' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='int'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='boolean'] and parameter[9][@type='boolean']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;ZZIZZZZ)Lorg/chromium/components/navigation_interception/NavigationParams;", "")]
		public static unsafe global::Org.Chromium.Components.Navigation_interception.NavigationParams Create (string url, string referrer, bool isPost, bool hasUserGesture, int pageTransitionType, bool isRedirect, bool isExternalProtocol, bool isMainFrame, bool hasUserGestureCarryover)
		{
			// Uses GetStaticMethodID because create is static; it takes the same nine arguments as
			// the constructor and returns a NavigationParams.
			if (id_create_Ljava_lang_String_Ljava_lang_String_ZZIZZZZ == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_ZZIZZZZ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;ZZIZZZZ)Lorg/chromium/components/navigation_interception/NavigationParams;");
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_referrer = JNIEnv.NewString (referrer);
			try {
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (native_url);
				__args [1] = new JValue (native_referrer);
				__args [2] = new JValue (isPost);
				__args [3] = new JValue (hasUserGesture);
				__args [4] = new JValue (pageTransitionType);
				__args [5] = new JValue (isRedirect);
				__args [6] = new JValue (isExternalProtocol);
				__args [7] = new JValue (isMainFrame);
				__args [8] = new JValue (hasUserGestureCarryover);
				// The factory's returned local reference is handed over with TransferLocalRef, so
				// the wrapper that GetObject returns takes ownership of it.
				global::Org.Chromium.Components.Navigation_interception.NavigationParams __ret = global::Java.Lang.Object.GetObject<global::Org.Chromium.Components.Navigation_interception.NavigationParams> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_ZZIZZZZ, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees both temporary Java strings whether the factory call returns normally or
				// throws.
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_referrer);
			}
		}

	}
}
