/*
 * Wraps a Java parameter object that carries a package name and two int settings. It exposes the
 * getters, AddExtraBindFlags, AddIntentExtras and Copy as virtual members, plus static Get, Set
 * and GetLibraryProcessType(Intent). Members cache their JNI method IDs in static fields on first
 * use, pack arguments into a stack-allocated JValue array and invoke the Java method. Every
 * virtual member has a paired GetXxxHandler and n_Xxx callback named in its Register attribute, so
 * Java can call back into a managed override; the callback finds the managed wrapper and forwards
 * to the property or method. Calls on a managed subclass take the nonvirtual JNI path, so they
 * reach the Java implementation instead of looping back into the override.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessCreationParams']"
	[global::Android.Runtime.Register ("org/chromium/content/browser/ChildProcessCreationParams", DoNotGenerateAcw=true)]
	public class ChildProcessCreationParams : global::Java.Lang.Object {

		/// <summary>
		/// Cached Java class reference, set by the first read of class_ref and shared by every
		/// member below.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("org/chromium/content/browser/ChildProcessCreationParams", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ChildProcessCreationParams); }
		}

		/// <summary>
		/// Adopts an existing Java reference, such as one wrapped by GetObject for the results of
		/// Copy or Get.
		/// </summary>
		protected ChildProcessCreationParams (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessCreationParams']/constructor[@name='ChildProcessCreationParams' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;II)V", "")]
		public unsafe ChildProcessCreationParams (string packageName, int extraBindFlags, int libraryProcessType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the base already holds a Java object, so no second Java instance
			// is built.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string becomes a JNI local reference that must be released; the finally
			// block does that whether construction succeeds or throws.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				// Argument order matches the JNI signature (Ljava/lang/String;II)V: the string,
				// then extraBindFlags, then libraryProcessType.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_packageName);
				__args [1] = new JValue (extraBindFlags);
				__args [2] = new JValue (libraryProcessType);
				// For a managed subclass the Java instance is created from GetType() with only the
				// signature, so the Java object is of the subclass's own class; the cached
				// constructor ID below belongs to this class alone.
				if (GetType () != typeof (ChildProcessCreationParams)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;II)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;II)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_II == IntPtr.Zero)
					id_ctor_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;II)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_II, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_II, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback of getExtraBindFlags, created on first
		/// request by GetGetExtraBindFlagsHandler.
		/// </summary>
		static Delegate cb_getExtraBindFlags;
		#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on ExtraBindFlags, so it is reached by
		/// that name rather than called from C#, which is why the unused-member warning 0169 is
		/// disabled around it.
		/// </summary>
		static Delegate GetGetExtraBindFlagsHandler ()
		{
			if (cb_getExtraBindFlags == null)
				cb_getExtraBindFlags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetExtraBindFlags);
			return cb_getExtraBindFlags;
		}

		/// <summary>
		/// Runs when Java calls getExtraBindFlags on a managed subclass's Java object: it finds the
		/// managed wrapper without taking ownership of the caller's reference (DoNotTransfer) and
		/// returns the possibly overridden property.
		/// </summary>
		static int n_GetExtraBindFlags (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ChildProcessCreationParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ChildProcessCreationParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ExtraBindFlags;
		}
		#pragma warning restore 0169

		static IntPtr id_getExtraBindFlags;
		public virtual int ExtraBindFlags {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessCreationParams']/method[@name='getExtraBindFlags' and count(parameter)=0]"
			[Register ("getExtraBindFlags", "()I", "GetGetExtraBindFlagsHandler")]
			get {
				// The method ID is resolved once on class_ref and kept for later calls.
				if (id_getExtraBindFlags == IntPtr.Zero)
					id_getExtraBindFlags = JNIEnv.GetMethodID (class_ref, "getExtraBindFlags", "()I");
				// When the runtime type is exactly this class, a virtual call is fine. For a
				// subclass, a virtual call would dispatch to the subclass's Java override and then
				// back into the managed override, so a base call from that override would recurse
				// without end. The nonvirtual call reaches this class's Java method instead,
				// looking its ID up on each call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getExtraBindFlags);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtraBindFlags", "()I"));
			}
		}

		/// <summary>
		/// Same callback pattern as cb_getExtraBindFlags, for getLibraryProcessType.
		/// </summary>
		static Delegate cb_getLibraryProcessType;
		#pragma warning disable 0169
		static Delegate GetGetLibraryProcessTypeHandler ()
		{
			if (cb_getLibraryProcessType == null)
				cb_getLibraryProcessType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLibraryProcessType);
			return cb_getLibraryProcessType;
		}

		/// <summary>
		/// Forwards a Java-side getLibraryProcessType() call to the managed LibraryProcessType,
		/// which a subclass may override.
		/// </summary>
		static int n_GetLibraryProcessType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ChildProcessCreationParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ChildProcessCreationParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LibraryProcessType;
		}
		#pragma warning restore 0169

		static IntPtr id_getLibraryProcessType;
		public virtual int LibraryProcessType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessCreationParams']/method[@name='getLibraryProcessType' and count(parameter)=0]"
			[Register ("getLibraryProcessType", "()I", "GetGetLibraryProcessTypeHandler")]
			get {
				if (id_getLibraryProcessType == IntPtr.Zero)
					id_getLibraryProcessType = JNIEnv.GetMethodID (class_ref, "getLibraryProcessType", "()I");
				// Same dispatch choice as ExtraBindFlags: a virtual call for this exact type, a
				// nonvirtual call on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getLibraryProcessType);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLibraryProcessType", "()I"));
			}
		}

		static Delegate cb_getPackageName;
		#pragma warning disable 0169
		static Delegate GetGetPackageNameHandler ()
		{
			if (cb_getPackageName == null)
				cb_getPackageName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPackageName);
			return cb_getPackageName;
		}

		/// <summary>
		/// The managed result is turned into a new JNI local reference, which is what the Java
		/// caller receives.
		/// </summary>
		static IntPtr n_GetPackageName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ChildProcessCreationParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ChildProcessCreationParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PackageName);
		}
		#pragma warning restore 0169

		static IntPtr id_getPackageName;
		public virtual string PackageName {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessCreationParams']/method[@name='getPackageName' and count(parameter)=0]"
			[Register ("getPackageName", "()Ljava/lang/String;", "GetGetPackageNameHandler")]
			get {
				if (id_getPackageName == IntPtr.Zero)
					id_getPackageName = JNIEnv.GetMethodID (class_ref, "getPackageName", "()Ljava/lang/String;");
				// GetString with TransferLocalRef converts the returned Java string and releases
				// its local reference; a null Java string yields null.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPackageName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPackageName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addExtraBindFlags_I;
		#pragma warning disable 0169
		static Delegate GetAddExtraBindFlags_IHandler ()
		{
			if (cb_addExtraBindFlags_I == null)
				cb_addExtraBindFlags_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_AddExtraBindFlags_I);
			return cb_addExtraBindFlags_I;
		}

		/// <summary>
		/// Passes the Java-supplied int straight to AddExtraBindFlags and returns its int result to
		/// Java.
		/// </summary>
		static int n_AddExtraBindFlags_I (IntPtr jnienv, IntPtr native__this, int bindFlags)
		{
			global::Org.Chromium.Content.Browser.ChildProcessCreationParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ChildProcessCreationParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AddExtraBindFlags (bindFlags);
		}
		#pragma warning restore 0169

		static IntPtr id_addExtraBindFlags_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessCreationParams']/method[@name='addExtraBindFlags' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("addExtraBindFlags", "(I)I", "GetAddExtraBindFlags_IHandler")]
		public virtual unsafe int AddExtraBindFlags (int bindFlags)
		{
			if (id_addExtraBindFlags_I == IntPtr.Zero)
				id_addExtraBindFlags_I = JNIEnv.GetMethodID (class_ref, "addExtraBindFlags", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (bindFlags);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_addExtraBindFlags_I, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addExtraBindFlags", "(I)I"), __args);
		}

		static Delegate cb_addIntentExtras_Landroid_content_Intent_;
		#pragma warning disable 0169
		static Delegate GetAddIntentExtras_Landroid_content_Intent_Handler ()
		{
			if (cb_addIntentExtras_Landroid_content_Intent_ == null)
				cb_addIntentExtras_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddIntentExtras_Landroid_content_Intent_);
			return cb_addIntentExtras_Landroid_content_Intent_;
		}

		/// <summary>
		/// Both the target object and the Intent are looked up as wrappers without taking
		/// ownership, since the Java caller still owns those references.
		/// </summary>
		static void n_AddIntentExtras_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			global::Org.Chromium.Content.Browser.ChildProcessCreationParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ChildProcessCreationParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			__this.AddIntentExtras (intent);
		}
		#pragma warning restore 0169

		static IntPtr id_addIntentExtras_Landroid_content_Intent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessCreationParams']/method[@name='addIntentExtras' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("addIntentExtras", "(Landroid/content/Intent;)V", "GetAddIntentExtras_Landroid_content_Intent_Handler")]
		public virtual unsafe void AddIntentExtras (global::Android.Content.Intent intent)
		{
			if (id_addIntentExtras_Landroid_content_Intent_ == IntPtr.Zero)
				id_addIntentExtras_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "addIntentExtras", "(Landroid/content/Intent;)V");
			JValue* __args = stackalloc JValue [1];
			// The Intent is passed by its Java handle, so the Java method works on the same Intent
			// object, and any extras it adds are visible through the caller's managed Intent.
			__args [0] = new JValue (intent);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addIntentExtras_Landroid_content_Intent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addIntentExtras", "(Landroid/content/Intent;)V"), __args);
		}

		static Delegate cb_copy;
		#pragma warning disable 0169
		static Delegate GetCopyHandler ()
		{
			if (cb_copy == null)
				cb_copy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Copy);
			return cb_copy;
		}

		/// <summary>
		/// ToLocalJniHandle hands Java a fresh local reference to the copy, leaving the managed
		/// wrapper's own reference intact.
		/// </summary>
		static IntPtr n_Copy (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.ChildProcessCreationParams __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ChildProcessCreationParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Copy ());
		}
		#pragma warning restore 0169

		static IntPtr id_copy;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessCreationParams']/method[@name='copy' and count(parameter)=0]"
		[Register ("copy", "()Lorg/chromium/content/browser/ChildProcessCreationParams;", "GetCopyHandler")]
		public virtual global::Org.Chromium.Content.Browser.ChildProcessCreationParams Copy ()
		{
			if (id_copy == IntPtr.Zero)
				id_copy = JNIEnv.GetMethodID (class_ref, "copy", "()Lorg/chromium/content/browser/ChildProcessCreationParams;");
			// The new Java object's local reference goes to GetObject with TransferLocalRef, so
			// the returned wrapper owns it.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ChildProcessCreationParams> (JNIEnv.CallObjectMethod  (Handle, id_copy), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ChildProcessCreationParams> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "copy", "()Lorg/chromium/content/browser/ChildProcessCreationParams;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Get, GetLibraryProcessType(Intent) and Set call Java static methods: with no instance or
		/// subclass dispatch involved, they use static method IDs and CallStatic* on class_ref.
		/// </summary>
		static IntPtr id_get;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessCreationParams']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Lorg/chromium/content/browser/ChildProcessCreationParams;", "")]
		public static global::Org.Chromium.Content.Browser.ChildProcessCreationParams Get ()
		{
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetStaticMethodID (class_ref, "get", "()Lorg/chromium/content/browser/ChildProcessCreationParams;");
			// Whatever Java returns is wrapped; a null result gives null.
			return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ChildProcessCreationParams> (JNIEnv.CallStaticObjectMethod  (class_ref, id_get), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getLibraryProcessType_Landroid_content_Intent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessCreationParams']/method[@name='getLibraryProcessType' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("getLibraryProcessType", "(Landroid/content/Intent;)I", "")]
		public static unsafe int GetLibraryProcessType (global::Android.Content.Intent intent)
		{
			if (id_getLibraryProcessType_Landroid_content_Intent_ == IntPtr.Zero)
				id_getLibraryProcessType_Landroid_content_Intent_ = JNIEnv.GetStaticMethodID (class_ref, "getLibraryProcessType", "(Landroid/content/Intent;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (intent);
			// Returns the Java static method's int for the given Intent, which is passed by its
			// handle.
			return JNIEnv.CallStaticIntMethod  (class_ref, id_getLibraryProcessType_Landroid_content_Intent_, __args);
		}

		static IntPtr id_set_Lorg_chromium_content_browser_ChildProcessCreationParams_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessCreationParams']/method[@name='set' and count(parameter)=1 and parameter[1][@type='org.chromium.content.browser.ChildProcessCreationParams']]"
		[Register ("set", "(Lorg/chromium/content/browser/ChildProcessCreationParams;)V", "")]
		public static unsafe void Set (global::Org.Chromium.Content.Browser.ChildProcessCreationParams @params)
		{
			if (id_set_Lorg_chromium_content_browser_ChildProcessCreationParams_ == IntPtr.Zero)
				id_set_Lorg_chromium_content_browser_ChildProcessCreationParams_ = JNIEnv.GetStaticMethodID (class_ref, "set", "(Lorg/chromium/content/browser/ChildProcessCreationParams;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@params);
			// The argument is passed by its Java handle, so Java receives the same object the
			// constructor or Copy produced.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_set_Lorg_chromium_content_browser_ChildProcessCreationParams_, __args);
		}

	}
}
