/*
 * Exposes a Java class's two switch-name constants and its static methods to managed code. Apart
 * from the constructors, every method here is static. Each one looks up its static JNI method ID
 * once, caches it in a field, packs its arguments into a stack-allocated JValue array and calls
 * the Java method on class_ref. Process ids cross as plain ints, and Context and binding-manager
 * objects cross as their Java handles. CreatesServiceBundle is the one method that converts
 * managed arrays to Java arrays, and it copies them back afterwards.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessLauncher']"
	[global::Android.Runtime.Register ("org/chromium/content/browser/ChildProcessLauncher", DoNotGenerateAcw=true)]
	public class ChildProcessLauncher : global::Java.Lang.Object {
		/// <summary>
		/// Switch names held as C# constants, inlined where used and registered against the Java
		/// fields of the same name.
		/// </summary>
		[Register ("SWITCH_NUM_SANDBOXED_SERVICES_FOR_TESTING")]
		public const string SwitchNumSandboxedServicesForTesting = "num-sandboxed-services";

		[Register ("SWITCH_SANDBOXED_SERVICES_NAME_FOR_TESTING")]
		public const string SwitchSandboxedServicesNameForTesting = "sandboxed-services-name";

		/// <summary>
		/// Cached Java class reference, filled by the first read of class_ref; all static calls
		/// below go through it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("org/chromium/content/browser/ChildProcessLauncher", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ChildProcessLauncher); }
		}

		/// <summary>
		/// Adopts an existing Java reference instead of creating a new instance.
		/// </summary>
		protected ChildProcessLauncher (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessLauncher']/constructor[@name='ChildProcessLauncher' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ChildProcessLauncher () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set by the base means a Java object exists, so construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets a Java instance of its own Java type, built from GetType();
			// only this exact type uses the cached id_ctor.
			if (GetType () != typeof (ChildProcessLauncher)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// id_ctor is resolved once and shared by every later construction of this exact type.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance runs the Java constructor on the object allocated by
			// StartCreateInstance; the SetHandle call before it has already made this wrapper own
			// that object.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_crashProcessForTesting_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessLauncher']/method[@name='crashProcessForTesting' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("crashProcessForTesting", "(I)Z", "")]
		public static unsafe bool CrashProcessForTesting (int pid)
		{
			// The static method ID is looked up once on class_ref and reused afterwards; the other
			// static methods follow the same pattern.
			if (id_crashProcessForTesting_I == IntPtr.Zero)
				id_crashProcessForTesting_I = JNIEnv.GetStaticMethodID (class_ref, "crashProcessForTesting", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (pid);
			// Returns the Java method's boolean result unchanged.
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_crashProcessForTesting_I, __args);
		}

		static IntPtr id_createsServiceBundle_arrayLjava_lang_String_arrayLorg_chromium_content_browser_FileDescriptorInfo_Landroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessLauncher']/method[@name='createsServiceBundle' and count(parameter)=3 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='org.chromium.content.browser.FileDescriptorInfo[]'] and parameter[3][@type='android.os.Bundle']]"
		[Register ("createsServiceBundle", "([Ljava/lang/String;[Lorg/chromium/content/browser/FileDescriptorInfo;Landroid/os/Bundle;)Landroid/os/Bundle;", "")]
		protected static unsafe global::Android.OS.Bundle CreatesServiceBundle (string[] commandLine, global::Org.Chromium.Content.Browser.FileDescriptorInfo[] filesToBeMapped, global::Android.OS.Bundle sharedRelros)
		{
			if (id_createsServiceBundle_arrayLjava_lang_String_arrayLorg_chromium_content_browser_FileDescriptorInfo_Landroid_os_Bundle_ == IntPtr.Zero)
				id_createsServiceBundle_arrayLjava_lang_String_arrayLorg_chromium_content_browser_FileDescriptorInfo_Landroid_os_Bundle_ = JNIEnv.GetStaticMethodID (class_ref, "createsServiceBundle", "([Ljava/lang/String;[Lorg/chromium/content/browser/FileDescriptorInfo;Landroid/os/Bundle;)Landroid/os/Bundle;");
			// Each managed array becomes a new Java array holding its elements, with strings as
			// Java strings and FileDescriptorInfo items by handle; these local references are
			// freed in the finally block.
			IntPtr native_commandLine = JNIEnv.NewArray (commandLine);
			IntPtr native_filesToBeMapped = JNIEnv.NewArray<global::Org.Chromium.Content.Browser.FileDescriptorInfo> (filesToBeMapped);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_commandLine);
				__args [1] = new JValue (native_filesToBeMapped);
				// sharedRelros is not converted: the Bundle is passed by its existing Java handle.
				__args [2] = new JValue (sharedRelros);
				// The returned Bundle's local reference is given to the wrapper through
				// TransferLocalRef; a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createsServiceBundle_arrayLjava_lang_String_arrayLorg_chromium_content_browser_FileDescriptorInfo_Landroid_os_Bundle_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the call, whether it returned or threw, each Java array's contents are
				// copied back into the managed array, so element changes made by the Java method
				// reach the caller; the local reference is then released. A null array skips both
				// steps.
				if (commandLine != null) {
					JNIEnv.CopyArray (native_commandLine, commandLine);
					JNIEnv.DeleteLocalRef (native_commandLine);
				}
				if (filesToBeMapped != null) {
					JNIEnv.CopyArray (native_filesToBeMapped, filesToBeMapped);
					JNIEnv.DeleteLocalRef (native_filesToBeMapped);
				}
			}
		}

		static IntPtr id_determinedVisibility_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessLauncher']/method[@name='determinedVisibility' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("determinedVisibility", "(I)V", "")]
		public static unsafe void DeterminedVisibility (int pid)
		{
			if (id_determinedVisibility_I == IntPtr.Zero)
				id_determinedVisibility_I = JNIEnv.GetStaticMethodID (class_ref, "determinedVisibility", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (pid);
			// Returns nothing; the call only forwards pid to the Java static method.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_determinedVisibility_I, __args);
		}

		static IntPtr id_onBroughtToForeground;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessLauncher']/method[@name='onBroughtToForeground' and count(parameter)=0]"
		[Register ("onBroughtToForeground", "()V", "")]
		public static void OnBroughtToForeground ()
		{
			if (id_onBroughtToForeground == IntPtr.Zero)
				id_onBroughtToForeground = JNIEnv.GetStaticMethodID (class_ref, "onBroughtToForeground", "()V");
			// With no arguments, the overload without a JValue array is used.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_onBroughtToForeground);
		}

		static IntPtr id_onSentToBackground;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessLauncher']/method[@name='onSentToBackground' and count(parameter)=0]"
		[Register ("onSentToBackground", "()V", "")]
		public static void OnSentToBackground ()
		{
			if (id_onSentToBackground == IntPtr.Zero)
				id_onSentToBackground = JNIEnv.GetStaticMethodID (class_ref, "onSentToBackground", "()V");
			// Mirrors OnBroughtToForeground with the other Java static method; both take no
			// arguments and return nothing.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_onSentToBackground);
		}

		static IntPtr id_setBindingManagerForTesting_Lorg_chromium_content_browser_BindingManager_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessLauncher']/method[@name='setBindingManagerForTesting' and count(parameter)=1 and parameter[1][@type='org.chromium.content.browser.BindingManager']]"
		[Register ("setBindingManagerForTesting", "(Lorg/chromium/content/browser/BindingManager;)V", "")]
		public static unsafe void SetBindingManagerForTesting (global::Org.Chromium.Content.Browser.IBindingManager manager)
		{
			if (id_setBindingManagerForTesting_Lorg_chromium_content_browser_BindingManager_ == IntPtr.Zero)
				id_setBindingManagerForTesting_Lorg_chromium_content_browser_BindingManager_ = JNIEnv.GetStaticMethodID (class_ref, "setBindingManagerForTesting", "(Lorg/chromium/content/browser/BindingManager;)V");
			JValue* __args = stackalloc JValue [1];
			// The IBindingManager is passed as its Java handle.
			__args [0] = new JValue (manager);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setBindingManagerForTesting_Lorg_chromium_content_browser_BindingManager_, __args);
		}

		static IntPtr id_setInForeground_IZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessLauncher']/method[@name='setInForeground' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("setInForeground", "(IZ)V", "")]
		public static unsafe void SetInForeground (int pid, bool inForeground)
		{
			if (id_setInForeground_IZ == IntPtr.Zero)
				id_setInForeground_IZ = JNIEnv.GetStaticMethodID (class_ref, "setInForeground", "(IZ)V");
			// Slot 0 holds pid and slot 1 holds inForeground, in the order of the (IZ)V signature;
			// the bool travels as a JNI boolean.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (pid);
			__args [1] = new JValue (inForeground);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setInForeground_IZ, __args);
		}

		static IntPtr id_startModerateBindingManagement_Landroid_content_Context_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessLauncher']/method[@name='startModerateBindingManagement' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("startModerateBindingManagement", "(Landroid/content/Context;Z)V", "")]
		public static unsafe void StartModerateBindingManagement (global::Android.Content.Context context, bool moderateBindingTillBackgrounded)
		{
			if (id_startModerateBindingManagement_Landroid_content_Context_Z == IntPtr.Zero)
				id_startModerateBindingManagement_Landroid_content_Context_Z = JNIEnv.GetStaticMethodID (class_ref, "startModerateBindingManagement", "(Landroid/content/Context;Z)V");
			// The Context goes by its Java handle and the flag as a JNI boolean, matching
			// (Landroid/content/Context;Z)V.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (moderateBindingTillBackgrounded);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_startModerateBindingManagement_Landroid_content_Context_Z, __args);
		}

		static IntPtr id_warmUp_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ChildProcessLauncher']/method[@name='warmUp' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("warmUp", "(Landroid/content/Context;)V", "")]
		public static unsafe void WarmUp (global::Android.Content.Context context)
		{
			if (id_warmUp_Landroid_content_Context_ == IntPtr.Zero)
				id_warmUp_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "warmUp", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// Only the Context's Java handle crosses, and nothing is returned.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_warmUp_Landroid_content_Context_, __args);
		}

	}
}
