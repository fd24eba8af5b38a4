/*
 * Exposes several Java classes from org.chromium.base to C# through JNI: package version lookup,
 * path overrides and lookups, performance trace events, and a power monitor. Each wrapper finds
 * its Java class through class_ref and looks up a method ID the first time a member is called,
 * then stores that ID in a static field. A call puts its arguments into a stack-allocated JValue
 * array in the order given by the JNI signature, invokes the Java method, and deletes any local
 * string or list references it created in a finally block. Returned Java strings become managed
 * strings, and the wrapper takes over their local reference. PowerMonitor can also be called from
 * Java, which runs a managed override of onApplicationStateChange through a cached delegate.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Base
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.base']/class[@name='PackageUtils']"
	[global::Android.Runtime.Register ("org/chromium/base/PackageUtils", DoNotGenerateAcw=true)]
	public partial class PackageUtils : global::Java.Lang.Object {
		/// <summary>
		/// Passed by ref to JNIEnv.FindClass, which fills it on the first lookup, so later reads of
		/// class_ref reuse the stored class reference instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class_ref. It is the target class for every static call and method ID
		/// lookup in PackageUtils.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/base/PackageUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this tells the Java.Lang.Object base which Java class and
		/// which managed type this wrapper represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PackageUtils); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer states whether the wrapper takes over
		/// ownership of that reference or leaves it with the caller.
		/// </summary>
		protected PackageUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI method ID. IntPtr.Zero means it has not been looked up yet; after the first
		/// call it holds the ID for the rest of the process.
		/// </summary>
		static IntPtr id_getPackageVersion_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='PackageUtils']/method[@name='getPackageVersion' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("getPackageVersion", "(Landroid/content/Context;Ljava/lang/String;)I", "")]
		public static unsafe int GetPackageVersion (global::Android.Content.Context context, string packageName)
		{
			// The signature string must match the Java method exactly, or the lookup fails. Here
			// it is (Context, String) returning int.
			if (id_getPackageVersion_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_getPackageVersion_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getPackageVersion", "(Landroid/content/Context;Ljava/lang/String;)I");
			// Creates a local reference to a Java string holding packageName. The finally block
			// deletes it, so repeated calls do not build up local references.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				// The array indexes must follow the parameter order in the signature: Context at 0
				// and String at 1.
				JValue* __args = stackalloc JValue [2];
				// The context is passed as its existing handle. No new reference is created for
				// it, so only the string needs deleting.
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_packageName);
				// A primitive int comes back directly, with no reference to release. The finally
				// block still runs before the value reaches the caller.
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getPackageVersion_Landroid_content_Context_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				// Runs even if the Java call throws, so the string reference is released on every
				// path out of the try.
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

	}
}
namespace Org.Chromium.Base
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.base']/class[@name='PathService']"
	[global::Android.Runtime.Register ("org/chromium/base/PathService", DoNotGenerateAcw=true)]
	public abstract partial class PathService : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.base']/class[@name='PathService']/field[@name='DIR_MODULE']"
		[Register ("DIR_MODULE")]
		public const int DirModule = (int) 3;

		/// <summary>
		/// Same class-handle cache as in PackageUtils, but it belongs only to PathService.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/base/PathService", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PathService); }
		}

		/// <summary>
		/// PathService is abstract, so this constructor is reachable only through subclasses such
		/// as PathServiceInvoker.
		/// </summary>
		protected PathService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID for the static override(int, String). It is looked up once and reused
		/// afterwards.
		/// </summary>
		static IntPtr id_override_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='PathService']/method[@name='override' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("override", "(ILjava/lang/String;)V", "")]
		public static unsafe void Override (int what, string path)
		{
			if (id_override_ILjava_lang_String_ == IntPtr.Zero)
				id_override_ILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "override", "(ILjava/lang/String;)V");
			// Only path needs a JNI string; the int key goes by value.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [2];
				// The int what is stored by value in the JValue, so no reference needs to be freed
				// for it.
				__args [0] = new JValue (what);
				__args [1] = new JValue (native_path);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_override_ILjava_lang_String_, __args);
			} finally {
				// Deletes the local string even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

	}

	[global::Android.Runtime.Register ("org/chromium/base/PathService", DoNotGenerateAcw=true)]
	internal partial class PathServiceInvoker : PathService {
		/// <summary>
		/// Gives a concrete class that can wrap a Java PathService reference, because the abstract
		/// PathService cannot be instantiated in C#.
		/// </summary>
		public PathServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reports the invoker type, so the base treats instances as the invoker rather than as a
		/// managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PathServiceInvoker); }
		}
	}

}
namespace Org.Chromium.Base
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.base']/class[@name='PathUtils']"
	[global::Android.Runtime.Register ("org/chromium/base/PathUtils", DoNotGenerateAcw=true)]
	public abstract partial class PathUtils : global::Java.Lang.Object {
		/// <summary>
		/// Class-handle cache for PathUtils, filled by FindClass on the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/base/PathUtils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PathUtils); }
		}

		protected PathUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getExternalStorageDirectory;
		/// <summary>
		/// Exposed as a read-only property because the Java method takes no arguments.
		/// </summary>
		public static string ExternalStorageDirectory {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='PathUtils']/method[@name='getExternalStorageDirectory' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getExternalStorageDirectory", "()Ljava/lang/String;", "GetGetExternalStorageDirectoryHandler")]
			get {
				if (id_getExternalStorageDirectory == IntPtr.Zero)
					id_getExternalStorageDirectory = JNIEnv.GetStaticMethodID (class_ref, "getExternalStorageDirectory", "()Ljava/lang/String;");
				// No arguments are needed, so no JValue array is built. TransferLocalRef hands the
				// returned Java string's local reference to GetString, which converts the string
				// and releases the reference.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getExternalStorageDirectory), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getCacheDirectory_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='PathUtils']/method[@name='getCacheDirectory' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getCacheDirectory", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetCacheDirectory (global::Android.Content.Context appContext)
		{
			if (id_getCacheDirectory_Landroid_content_Context_ == IntPtr.Zero)
				id_getCacheDirectory_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getCacheDirectory", "(Landroid/content/Context;)Ljava/lang/String;");
			// Only a context handle is passed and nothing is allocated, so this method has no
			// try/finally.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (appContext);
			// The result's local reference is released by GetString after the conversion, because
			// of TransferLocalRef.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCacheDirectory_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getDataDirectory_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='PathUtils']/method[@name='getDataDirectory' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getDataDirectory", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetDataDirectory (global::Android.Content.Context appContext)
		{
			// Looked up on the first call. The signature differs from the cache-directory method
			// only by name, so the name string must be correct.
			if (id_getDataDirectory_Landroid_content_Context_ == IntPtr.Zero)
				id_getDataDirectory_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getDataDirectory", "(Landroid/content/Context;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (appContext);
			// The string is converted and its reference released in a single step.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDataDirectory_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getDatabaseDirectory_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='PathUtils']/method[@name='getDatabaseDirectory' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getDatabaseDirectory", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetDatabaseDirectory (global::Android.Content.Context appContext)
		{
			// Same pattern: a cached static method ID taking a Context and returning a String.
			if (id_getDatabaseDirectory_Landroid_content_Context_ == IntPtr.Zero)
				id_getDatabaseDirectory_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getDatabaseDirectory", "(Landroid/content/Context;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (appContext);
			// The context handle is borrowed; only the returned reference is consumed here.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDatabaseDirectory_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getThumbnailCacheDirectory_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='PathUtils']/method[@name='getThumbnailCacheDirectory' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getThumbnailCacheDirectory", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetThumbnailCacheDirectory (global::Android.Content.Context appContext)
		{
			// The ID is cached separately from the other directory getters, because each Java
			// method has its own ID.
			if (id_getThumbnailCacheDirectory_Landroid_content_Context_ == IntPtr.Zero)
				id_getThumbnailCacheDirectory_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getThumbnailCacheDirectory", "(Landroid/content/Context;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (appContext);
			// A returned Java string becomes a managed string, with its local reference released
			// by GetString.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getThumbnailCacheDirectory_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_setPrivateDataDirectorySuffix_Ljava_lang_String_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='PathUtils']/method[@name='setPrivateDataDirectorySuffix' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context']]"
		[Register ("setPrivateDataDirectorySuffix", "(Ljava/lang/String;Landroid/content/Context;)V", "")]
		public static unsafe void SetPrivateDataDirectorySuffix (string suffix, global::Android.Content.Context context)
		{
			if (id_setPrivateDataDirectorySuffix_Ljava_lang_String_Landroid_content_Context_ == IntPtr.Zero)
				id_setPrivateDataDirectorySuffix_Ljava_lang_String_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "setPrivateDataDirectorySuffix", "(Ljava/lang/String;Landroid/content/Context;)V");
			// Only suffix needs a JNI string and release; the context goes by its existing handle.
			IntPtr native_suffix = JNIEnv.NewString (suffix);
			try {
				// Here the String comes first and the Context second, the reverse of the other
				// PathUtils methods, to match this method's signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_suffix);
				__args [1] = new JValue (context);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setPrivateDataDirectorySuffix_Ljava_lang_String_Landroid_content_Context_, __args);
			} finally {
				// Releases the suffix string whether or not setPrivateDataDirectorySuffix throws.
				JNIEnv.DeleteLocalRef (native_suffix);
			}
		}

	}

	[global::Android.Runtime.Register ("org/chromium/base/PathUtils", DoNotGenerateAcw=true)]
	internal partial class PathUtilsInvoker : PathUtils {
		/// <summary>
		/// Concrete subclass for wrapping Java PathUtils references, because PathUtils itself is
		/// abstract.
		/// </summary>
		public PathUtilsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (PathUtilsInvoker); }
		}
	}

}
namespace Org.Chromium.Base
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.base']/class[@name='PerfTraceEvent']"
	[global::Android.Runtime.Register ("org/chromium/base/PerfTraceEvent", DoNotGenerateAcw=true)]
	public partial class PerfTraceEvent : global::Java.Lang.Object {
		/// <summary>
		/// Class-handle cache for PerfTraceEvent. It is also used to resolve the no-argument
		/// constructor.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/base/PerfTraceEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PerfTraceEvent); }
		}

		protected PerfTraceEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor ID for the no-argument &lt;init&gt;. It is used only when the exact
		/// PerfTraceEvent type is being created.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.base']/class[@name='PerfTraceEvent']/constructor[@name='PerfTraceEvent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public PerfTraceEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is already bound to this wrapper,
			// so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be an instance of the subclass's
			// registered Java type, not plain PerfTraceEvent. So the instance is created from
			// GetType() with the "()V" signature.
			if (GetType () != typeof (PerfTraceEvent)) {
				// The handle is bound between StartCreateInstance and FinishCreateInstance, so the
				// wrapper is attached to the Java object before construction finishes.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same "()V" signature and returns early, skipping
				// the exact-type path below.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Reached only when GetType() is exactly PerfTraceEvent; the constructor ID is
			// resolved once.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef lets SetHandle take over the local reference returned by
			// StartCreateInstance.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the no-argument constructor on the object that was just allocated, using the
			// cached ID.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Method ID for the one-argument begin. It is kept apart from the two-argument overload
		/// because the two signatures differ.
		/// </summary>
		static IntPtr id_begin_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='PerfTraceEvent']/method[@name='begin' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("begin", "(Ljava/lang/String;)V", "")]
		public static unsafe void Begin (string name)
		{
			if (id_begin_Ljava_lang_String_ == IntPtr.Zero)
				id_begin_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "begin", "(Ljava/lang/String;)V");
			// Local reference for name, deleted in the finally block.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_begin_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Method ID for begin(String, Debug.MemoryInfo). Note the JNI form Debug$MemoryInfo for
		/// the nested class.
		/// </summary>
		static IntPtr id_begin_Ljava_lang_String_Landroid_os_Debug_MemoryInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='PerfTraceEvent']/method[@name='begin' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.os.Debug.MemoryInfo']]"
		[Register ("begin", "(Ljava/lang/String;Landroid/os/Debug$MemoryInfo;)V", "")]
		public static unsafe void Begin (string name, global::Android.OS.Debug.MemoryInfo memoryInfo)
		{
			if (id_begin_Ljava_lang_String_Landroid_os_Debug_MemoryInfo_ == IntPtr.Zero)
				id_begin_Ljava_lang_String_Landroid_os_Debug_MemoryInfo_ = JNIEnv.GetStaticMethodID (class_ref, "begin", "(Ljava/lang/String;Landroid/os/Debug$MemoryInfo;)V");
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_name);
				// memoryInfo goes as its existing handle and is not deleted here; only the string
				// is.
				__args [1] = new JValue (memoryInfo);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_begin_Ljava_lang_String_Landroid_os_Debug_MemoryInfo_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Method ID for the static enabled() query.
		/// </summary>
		static IntPtr id_enabled;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='PerfTraceEvent']/method[@name='enabled' and count(parameter)=0]"
		[Register ("enabled", "()Z", "")]
		public static bool Enabled ()
		{
			if (id_enabled == IntPtr.Zero)
				id_enabled = JNIEnv.GetStaticMethodID (class_ref, "enabled", "()Z");
			// Takes no arguments and returns a Java boolean as a C# bool.
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_enabled);
		}

		/// <summary>
		/// Method ID for end(String), the pair of begin(String).
		/// </summary>
		static IntPtr id_end_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='PerfTraceEvent']/method[@name='end' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("end", "(Ljava/lang/String;)V", "")]
		public static unsafe void End (string name)
		{
			if (id_end_Ljava_lang_String_ == IntPtr.Zero)
				id_end_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "end", "(Ljava/lang/String;)V");
			// The local string reference is deleted in the finally block, even if end throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_end_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Method ID for end(String, Debug.MemoryInfo), the pair of the two-argument begin.
		/// </summary>
		static IntPtr id_end_Ljava_lang_String_Landroid_os_Debug_MemoryInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='PerfTraceEvent']/method[@name='end' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.os.Debug.MemoryInfo']]"
		[Register ("end", "(Ljava/lang/String;Landroid/os/Debug$MemoryInfo;)V", "")]
		public static unsafe void End (string name, global::Android.OS.Debug.MemoryInfo memoryInfo)
		{
			if (id_end_Ljava_lang_String_Landroid_os_Debug_MemoryInfo_ == IntPtr.Zero)
				id_end_Ljava_lang_String_Landroid_os_Debug_MemoryInfo_ = JNIEnv.GetStaticMethodID (class_ref, "end", "(Ljava/lang/String;Landroid/os/Debug$MemoryInfo;)V");
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_name);
				// The MemoryInfo handle is borrowed; ownership stays with the managed object.
				__args [1] = new JValue (memoryInfo);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_end_Ljava_lang_String_Landroid_os_Debug_MemoryInfo_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Method ID for instant(String), a single-call trace event with no matching end.
		/// </summary>
		static IntPtr id_instant_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='PerfTraceEvent']/method[@name='instant' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("instant", "(Ljava/lang/String;)V", "")]
		public static unsafe void Instant (string name)
		{
			if (id_instant_Ljava_lang_String_ == IntPtr.Zero)
				id_instant_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "instant", "(Ljava/lang/String;)V");
			// Same string handling as begin and end: created here and deleted in the finally
			// block.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_instant_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Method ID for makeMemoryTraceNameFromTimingName, which takes a String and returns a
		/// String.
		/// </summary>
		static IntPtr id_makeMemoryTraceNameFromTimingName_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='PerfTraceEvent']/method[@name='makeMemoryTraceNameFromTimingName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("makeMemoryTraceNameFromTimingName", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string MakeMemoryTraceNameFromTimingName (string name)
		{
			if (id_makeMemoryTraceNameFromTimingName_Ljava_lang_String_ == IntPtr.Zero)
				id_makeMemoryTraceNameFromTimingName_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "makeMemoryTraceNameFromTimingName", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				// GetString converts the result before the finally block runs. By the time name's
				// reference is deleted, the returned value is already a managed string, and its
				// own reference has been released through TransferLocalRef.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_makeMemoryTraceNameFromTimingName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Method ID for the two-string makeSafeTraceName.
		/// </summary>
		static IntPtr id_makeSafeTraceName_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='PerfTraceEvent']/method[@name='makeSafeTraceName' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("makeSafeTraceName", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string MakeSafeTraceName (string baseName, string suffix)
		{
			if (id_makeSafeTraceName_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_makeSafeTraceName_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "makeSafeTraceName", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			// Two local string references are created, one per argument, and both are deleted in
			// the finally block.
			IntPtr native_baseName = JNIEnv.NewString (baseName);
			IntPtr native_suffix = JNIEnv.NewString (suffix);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_baseName);
				__args [1] = new JValue (native_suffix);
				// baseName is at index 0 and suffix at index 1, matching the parameter order in
				// the signature.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_makeSafeTraceName_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both argument references are deleted after the result has been converted.
				JNIEnv.DeleteLocalRef (native_baseName);
				JNIEnv.DeleteLocalRef (native_suffix);
			}
		}

		/// <summary>
		/// Method ID for setEnabled(boolean).
		/// </summary>
		static IntPtr id_setEnabled_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='PerfTraceEvent']/method[@name='setEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnabled", "(Z)V", "")]
		public static unsafe void SetEnabled (bool enabled)
		{
			if (id_setEnabled_Z == IntPtr.Zero)
				id_setEnabled_Z = JNIEnv.GetStaticMethodID (class_ref, "setEnabled", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The bool is marshalled as a JNI boolean inside the JValue; there is nothing to
			// release.
			__args [0] = new JValue (enabled);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setEnabled_Z, __args);
		}

		/// <summary>
		/// Method ID for setFilter(List). The signature names only the raw java.util.List type; the
		/// String element type is not part of the JNI signature.
		/// </summary>
		static IntPtr id_setFilter_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='PerfTraceEvent']/method[@name='setFilter' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("setFilter", "(Ljava/util/List;)V", "")]
		public static unsafe void SetFilter (global::System.Collections.Generic.IList<string> strings)
		{
			if (id_setFilter_Ljava_util_List_ == IntPtr.Zero)
				id_setFilter_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "setFilter", "(Ljava/util/List;)V");
			// Gives a local JNI handle for a java.util.List built from the managed list of
			// strings. It is deleted in the finally block like a string argument.
			IntPtr native_strings = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (strings);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_strings);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setFilter_Ljava_util_List_, __args);
			} finally {
				// Releases the list reference even if setFilter throws.
				JNIEnv.DeleteLocalRef (native_strings);
			}
		}

		/// <summary>
		/// Method ID for setMemoryTrackingEnabled(boolean). It has its own ID separate from
		/// setTimingTrackingEnabled, although both signatures are (Z)V.
		/// </summary>
		static IntPtr id_setMemoryTrackingEnabled_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='PerfTraceEvent']/method[@name='setMemoryTrackingEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setMemoryTrackingEnabled", "(Z)V", "")]
		public static unsafe void SetMemoryTrackingEnabled (bool enabled)
		{
			if (id_setMemoryTrackingEnabled_Z == IntPtr.Zero)
				id_setMemoryTrackingEnabled_Z = JNIEnv.GetStaticMethodID (class_ref, "setMemoryTrackingEnabled", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (enabled);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setMemoryTrackingEnabled_Z, __args);
		}

		/// <summary>
		/// Method ID for setOutputFile(File).
		/// </summary>
		static IntPtr id_setOutputFile_Ljava_io_File_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='PerfTraceEvent']/method[@name='setOutputFile' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("setOutputFile", "(Ljava/io/File;)V", "")]
		public static unsafe void SetOutputFile (global::Java.IO.File file)
		{
			if (id_setOutputFile_Ljava_io_File_ == IntPtr.Zero)
				id_setOutputFile_Ljava_io_File_ = JNIEnv.GetStaticMethodID (class_ref, "setOutputFile", "(Ljava/io/File;)V");
			JValue* __args = stackalloc JValue [1];
			// The File is passed as its existing handle and is not deleted here.
			__args [0] = new JValue (file);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setOutputFile_Ljava_io_File_, __args);
		}

		/// <summary>
		/// Method ID for setTimingTrackingEnabled(boolean).
		/// </summary>
		static IntPtr id_setTimingTrackingEnabled_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='PerfTraceEvent']/method[@name='setTimingTrackingEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setTimingTrackingEnabled", "(Z)V", "")]
		public static unsafe void SetTimingTrackingEnabled (bool enabled)
		{
			if (id_setTimingTrackingEnabled_Z == IntPtr.Zero)
				id_setTimingTrackingEnabled_Z = JNIEnv.GetStaticMethodID (class_ref, "setTimingTrackingEnabled", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (enabled);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setTimingTrackingEnabled_Z, __args);
		}

	}
}
namespace Org.Chromium.Base
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.base']/class[@name='PowerMonitor']"
	[global::Android.Runtime.Register ("org/chromium/base/PowerMonitor", DoNotGenerateAcw=true)]
	public partial class PowerMonitor : global::Java.Lang.Object, global::Org.Chromium.Base.ApplicationStatus.IApplicationStateListener {
		/// <summary>
		/// Class-handle cache for PowerMonitor. It also serves as ThresholdClass for the
		/// non-virtual call in OnApplicationStateChange.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/base/PowerMonitor", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PowerMonitor); }
		}

		protected PowerMonitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID for the static create(Context).
		/// </summary>
		static IntPtr id_create_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='PowerMonitor']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("create", "(Landroid/content/Context;)V", "")]
		public static unsafe void Create (global::Android.Content.Context context)
		{
			if (id_create_Landroid_content_Context_ == IntPtr.Zero)
				id_create_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			// The context handle is borrowed, so no cleanup is needed.
			__args [0] = new JValue (context);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_create_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Method ID for createForTests(Context). Its signature matches create, but it is a
		/// separate Java method with its own ID.
		/// </summary>
		static IntPtr id_createForTests_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='PowerMonitor']/method[@name='createForTests' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("createForTests", "(Landroid/content/Context;)V", "")]
		public static unsafe void CreateForTests (global::Android.Content.Context context)
		{
			if (id_createForTests_Landroid_content_Context_ == IntPtr.Zero)
				id_createForTests_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "createForTests", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_createForTests_Landroid_content_Context_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate is stored in a static field, so it is created only once and stays
		/// referenced for as long as Java may call it.
		/// </summary>
		static Delegate cb_onApplicationStateChange_I;
#pragma warning restore 0169

		static IntPtr id_onApplicationStateChange_I;
		/// <summary>
		/// Its name matches the third argument of the Register attribute on
		/// OnApplicationStateChange. That is how the runtime finds this handler when it binds the
		/// Java callback to managed code.
		/// </summary>
		static Delegate GetOnApplicationStateChange_IHandler ()
		{
			if (cb_onApplicationStateChange_I == null)
				cb_onApplicationStateChange_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnApplicationStateChange_I);
			return cb_onApplicationStateChange_I;
		}

		/// <summary>
		/// Entry point when Java invokes onApplicationStateChange on an object that has a managed
		/// peer.
		/// </summary>
		static void n_OnApplicationStateChange_I (IntPtr jnienv, IntPtr native__this, int newState)
		{
			// Finds or creates the managed wrapper for the Java this. DoNotTransfer leaves the
			// reference owned by the Java caller.
			global::Org.Chromium.Base.PowerMonitor __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.PowerMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed override in a subclass runs instead of the base method.
			__this.OnApplicationStateChange (newState);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='PowerMonitor']/method[@name='onApplicationStateChange' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onApplicationStateChange", "(I)V", "GetOnApplicationStateChange_IHandler")]
		public virtual unsafe void OnApplicationStateChange (int newState)
		{
			// The ID is cached for the virtual path only. The non-virtual branch below looks its
			// ID up again on each call.
			if (id_onApplicationStateChange_I == IntPtr.Zero)
				id_onApplicationStateChange_I = JNIEnv.GetMethodID (class_ref, "onApplicationStateChange", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (newState);

			// If the object is exactly PowerMonitor, it makes a normal virtual Java call. For a
			// managed subclass (say MyMonitor calling base.OnApplicationStateChange(2)), GetType()
			// is MyMonitor, not PowerMonitor. The call is then made non-virtually on
			// PowerMonitor's Java class, so the Java base method runs instead of dispatching back
			// into the managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onApplicationStateChange_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onApplicationStateChange", "(I)V"), __args);
		}

		/// <summary>
		/// Method ID for the static onBatteryChargingChanged(Intent).
		/// </summary>
		static IntPtr id_onBatteryChargingChanged_Landroid_content_Intent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='PowerMonitor']/method[@name='onBatteryChargingChanged' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("onBatteryChargingChanged", "(Landroid/content/Intent;)V", "")]
		public static unsafe void OnBatteryChargingChanged (global::Android.Content.Intent intent)
		{
			if (id_onBatteryChargingChanged_Landroid_content_Intent_ == IntPtr.Zero)
				id_onBatteryChargingChanged_Landroid_content_Intent_ = JNIEnv.GetStaticMethodID (class_ref, "onBatteryChargingChanged", "(Landroid/content/Intent;)V");
			JValue* __args = stackalloc JValue [1];
			// The Intent goes as its existing handle; this method allocates nothing, so it has no
			// finally block.
			__args [0] = new JValue (intent);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_onBatteryChargingChanged_Landroid_content_Intent_, __args);
		}

	}
}
