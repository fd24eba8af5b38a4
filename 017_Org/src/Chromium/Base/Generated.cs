/*
 * Wraps several Java classes from org.chromium.base so managed code can call them through JNI.
 * Each wrapper finds its Java class once through FindClass and keeps the handle in
 * java_class_handle. Method IDs are looked up on first use and kept in fields. String arguments
 * become JNI local references that are deleted in finally blocks. Returned references are turned
 * into managed strings or objects that take over the local reference. The invoker types give the
 * runtime concrete types to wrap Java objects of abstract classes and of the FileProviderUtil
 * interface, and that interface's invoker also carries the callback Java uses to reach a managed
 * implementation.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Org.Chromium.Base {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.base']/class[@name='CommandLine']"
	[global::Android.Runtime.Register ("org/chromium/base/CommandLine", DoNotGenerateAcw=true)]
	internal class CommandLineInvoker : global::Org.Chromium.Base.CommandLine {
		/// <summary>
		/// Method IDs for CommandLine's instance methods. Each stays zero until its wrapper first
		/// runs and is then reused. Because they are static, one lookup serves every instance.
		/// </summary>
		static IntPtr id_appendSwitch_Ljava_lang_String_;
		static IntPtr id_appendSwitchWithValue_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_appendSwitchesAndArguments_arrayLjava_lang_String_;
		static IntPtr id_getSwitchValue_Ljava_lang_String_;
		static IntPtr id_hasSwitch_Ljava_lang_String_;


		/// <summary>
		/// Wraps an existing Java CommandLine reference. transfer says whether this wrapper takes
		/// over the JNI reference in handle or only borrows it.
		/// </summary>
		public CommandLineInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Reports this invoker's own managed type to the Java.Lang.Object base, instead of the
		/// type of the class it derives from.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CommandLineInvoker); }
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='CommandLine']/method[@name='appendSwitch' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("appendSwitch", "(Ljava/lang/String;)V", "GetAppendSwitch_Ljava_lang_String_Handler")]
		public unsafe override void AppendSwitch (string p0)
		{
			// The ID is looked up against class_ref on the first call and then cached. GetMethodID
			// needs the exact JNI signature, here one String argument and a void return, so a
			// signature that differs from the Java method makes the lookup fail.
			if (id_appendSwitch_Ljava_lang_String_ == IntPtr.Zero)
				id_appendSwitch_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "appendSwitch", "(Ljava/lang/String;)V");

			// Converts the managed string into a new JNI local reference. The finally block
			// deletes it, so repeated calls do not pile up entries in the local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// JNI takes arguments as a JValue array. stackalloc keeps that array on the stack
				// for the length of the call, which is why the method is unsafe, and the array is
				// not kept afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Invokes the Java method on the object behind this wrapper's Handle. The V in the
				// signature means there is no result to convert.
				JNIEnv.CallVoidMethod  (Handle, id_appendSwitch_Ljava_lang_String_, __args);
			} finally {
				// Runs even if the Java call throws, so the string's local reference is released
				// on every path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='CommandLine']/method[@name='appendSwitchWithValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("appendSwitchWithValue", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAppendSwitchWithValue_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe override void AppendSwitchWithValue (string p0, string p1)
		{
			// Same lazy lookup, with a signature of two String arguments and a void return.
			if (id_appendSwitchWithValue_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_appendSwitchWithValue_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "appendSwitchWithValue", "(Ljava/lang/String;Ljava/lang/String;)V");

			// Each string becomes its own local reference, and both are freed in the finally
			// block. For example, AppendSwitchWithValue("a", "b") creates two references, passes
			// them as arguments 0 and 1, and deletes both.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_appendSwitchWithValue_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='CommandLine']/method[@name='appendSwitchesAndArguments' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register ("appendSwitchesAndArguments", "([Ljava/lang/String;)V", "GetAppendSwitchesAndArguments_arrayLjava_lang_String_Handler")]
		public unsafe override void AppendSwitchesAndArguments (string[] p0)
		{
			// The signature's leading [ marks a Java String array parameter.
			if (id_appendSwitchesAndArguments_arrayLjava_lang_String_ == IntPtr.Zero)
				id_appendSwitchesAndArguments_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "appendSwitchesAndArguments", "([Ljava/lang/String;)V");

			// Builds one Java String[] local reference from the managed array, so the elements
			// travel inside that array and not as separate arguments.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_appendSwitchesAndArguments_arrayLjava_lang_String_, __args);
			} finally {
				// After the call, the Java array's contents are copied back into p0, so an element
				// the Java method replaced shows up in the caller's array. The copy and the
				// deletion of the local reference both happen only when p0 is not null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='CommandLine']/method[@name='getSwitchValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getSwitchValue", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSwitchValue_Ljava_lang_String_Handler")]
		public unsafe override string GetSwitchValue (string p0)
		{
			// The signature returns Ljava/lang/String;, so the call below uses CallObjectMethod
			// and not a primitive call.
			if (id_getSwitchValue_Ljava_lang_String_ == IntPtr.Zero)
				id_getSwitchValue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSwitchValue", "(Ljava/lang/String;)Ljava/lang/String;");

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// CallObjectMethod returns a local reference to the Java result. TransferLocalRef
				// hands that reference to GetString, which converts it and takes over releasing
				// it, so the finally block only deletes native_p0.
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSwitchValue_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deleting the argument after __ret is built is fine because __ret is already a
				// managed string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='CommandLine']/method[@name='hasSwitch' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("hasSwitch", "(Ljava/lang/String;)Z", "GetHasSwitch_Ljava_lang_String_Handler")]
		public unsafe override bool HasSwitch (string p0)
		{
			// The Z in the signature is a Java boolean, which is why CallBooleanMethod is used
			// below.
			if (id_hasSwitch_Ljava_lang_String_ == IntPtr.Zero)
				id_hasSwitch_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hasSwitch", "(Ljava/lang/String;)Z");

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// CallBooleanMethod maps the Java boolean result straight to a C# bool.
				bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_hasSwitch_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.base']/class[@name='CommandLineInitUtil']"
	[global::Android.Runtime.Register ("org/chromium/base/CommandLineInitUtil", DoNotGenerateAcw=true)]
	public sealed class CommandLineInitUtil : global::Java.Lang.Object {
		/// <summary>
		/// Holds the class handle that FindClass fills in through its ref parameter, so later reads
		/// of class_ref reuse it. The new modifier hides the same-named members of
		/// Java.Lang.Object, so this type keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// class_ref is both the lookup target for the static method ID and the receiver of
				// the static call.
				return JNIEnv.FindClass ("org/chromium/base/CommandLineInitUtil", ref java_class_handle);
			}
		}

		/// <summary>
		/// Kept with GetStaticMethodID, because initCommandLine is a static Java method.
		/// </summary>
		static IntPtr id_initCommandLine_Landroid_content_Context_Ljava_lang_String_;

		/// <summary>
		/// With only this internal constructor and a sealed class, code outside the assembly can
		/// neither create nor subclass it and uses its static method instead.
		/// </summary>
		internal CommandLineInitUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Gives the base class this type's own Java class through class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CommandLineInitUtil); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='CommandLineInitUtil']/method[@name='initCommandLine' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("initCommandLine", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void InitCommandLine (global::Android.Content.Context context, string fileName)
		{
			// Static methods are resolved with GetStaticMethodID and invoked on class_ref, not on
			// an instance Handle, so no Java object of this class is needed.
			if (id_initCommandLine_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_initCommandLine_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "initCommandLine", "(Landroid/content/Context;Ljava/lang/String;)V");
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			try {
				JValue* __args = stackalloc JValue [2];
				// The Context is placed in the JValue from its existing Java reference, so no new
				// reference is created for it and only the file name needs deleting.
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_fileName);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_initCommandLine_Landroid_content_Context_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fileName);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.base']/class[@name='ContentUriUtils']"
	[global::Android.Runtime.Register ("org/chromium/base/ContentUriUtils", DoNotGenerateAcw=true)]
	public abstract class ContentUriUtils : global::Java.Lang.Object {
		/// <summary>
		/// Same per-type cache of the Java class handle, filled by FindClass on first access of
		/// class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/base/ContentUriUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// IDs of six static Java methods, each filled on the first call to its wrapper.
		/// </summary>
		static IntPtr id_contentUriExists_Landroid_content_Context_Ljava_lang_String_;
		static IntPtr id_getContentUriFromFile_Landroid_content_Context_Ljava_io_File_;
		static IntPtr id_getDisplayName_Landroid_net_Uri_Landroid_content_ContentResolver_Ljava_lang_String_;
		static IntPtr id_getMimeType_Landroid_content_Context_Ljava_lang_String_;
		static IntPtr id_openContentUriForRead_Landroid_content_Context_Ljava_lang_String_;
		static IntPtr id_setFileProviderUtil_Lorg_chromium_base_ContentUriUtils_FileProviderUtil_;
		/// <summary>
		/// The class is abstract, so this constructor only runs for subclasses such as
		/// ContentUriUtilsInvoker that wrap an existing Java reference.
		/// </summary>
		protected ContentUriUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ContentUriUtils); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ContentUriUtils']/method[@name='contentUriExists' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("contentUriExists", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public static unsafe bool ContentUriExists (global::Android.Content.Context context, string uriString)
		{
			// Static lookup whose signature takes a Context and a String and returns a boolean.
			if (id_contentUriExists_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_contentUriExists_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "contentUriExists", "(Landroid/content/Context;Ljava/lang/String;)Z");
			IntPtr native_uriString = JNIEnv.NewString (uriString);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_uriString);
				// Runs the static method on class_ref with both arguments and returns its boolean
				// as is.
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_contentUriExists_Landroid_content_Context_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_uriString);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ContentUriUtils']/method[@name='getContentUriFromFile' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.io.File']]"
		[global::Android.Runtime.Register ("getContentUriFromFile", "(Landroid/content/Context;Ljava/io/File;)Landroid/net/Uri;", "")]
		public static unsafe global::Android.Net.Uri GetContentUriFromFile (global::Android.Content.Context context, global::Java.IO.File file)
		{
			if (id_getContentUriFromFile_Landroid_content_Context_Ljava_io_File_ == IntPtr.Zero)
				id_getContentUriFromFile_Landroid_content_Context_Ljava_io_File_ = JNIEnv.GetStaticMethodID (class_ref, "getContentUriFromFile", "(Landroid/content/Context;Ljava/io/File;)Landroid/net/Uri;");
			// There is no try/finally here because both arguments are existing Java objects passed
			// by their references, so the method creates no local reference of its own to release.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (file);
			// The returned local reference is wrapped as an Android.Net.Uri with TransferLocalRef,
			// so the wrapper owns it.
			return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getContentUriFromFile_Landroid_content_Context_Ljava_io_File_, __args), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ContentUriUtils']/method[@name='getDisplayName' and count(parameter)=3 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='android.content.ContentResolver'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getDisplayName", "(Landroid/net/Uri;Landroid/content/ContentResolver;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetDisplayName (global::Android.Net.Uri uri, global::Android.Content.ContentResolver contentResolver, string columnField)
		{
			if (id_getDisplayName_Landroid_net_Uri_Landroid_content_ContentResolver_Ljava_lang_String_ == IntPtr.Zero)
				id_getDisplayName_Landroid_net_Uri_Landroid_content_ContentResolver_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getDisplayName", "(Landroid/net/Uri;Landroid/content/ContentResolver;Ljava/lang/String;)Ljava/lang/String;");
			// Only columnField needs converting, because uri and contentResolver are passed by
			// their existing references.
			IntPtr native_columnField = JNIEnv.NewString (columnField);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (uri);
				__args [1] = new JValue (contentResolver);
				__args [2] = new JValue (native_columnField);
				// The String result reaches GetString with TransferLocalRef, which converts it and
				// takes over the returned reference.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDisplayName_Landroid_net_Uri_Landroid_content_ContentResolver_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_columnField);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ContentUriUtils']/method[@name='getMimeType' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getMimeType", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetMimeType (global::Android.Content.Context context, string uriString)
		{
			if (id_getMimeType_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_getMimeType_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getMimeType", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_uriString = JNIEnv.NewString (uriString);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_uriString);
				// Same string-result pattern as GetDisplayName, with a Context and a URI string as
				// the inputs.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getMimeType_Landroid_content_Context_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_uriString);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ContentUriUtils']/method[@name='openContentUriForRead' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("openContentUriForRead", "(Landroid/content/Context;Ljava/lang/String;)I", "")]
		public static unsafe int OpenContentUriForRead (global::Android.Content.Context context, string uriString)
		{
			if (id_openContentUriForRead_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_openContentUriForRead_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "openContentUriForRead", "(Landroid/content/Context;Ljava/lang/String;)I");
			IntPtr native_uriString = JNIEnv.NewString (uriString);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_uriString);
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_openContentUriForRead_Landroid_content_Context_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_uriString);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ContentUriUtils']/method[@name='setFileProviderUtil' and count(parameter)=1 and parameter[1][@type='org.chromium.base.ContentUriUtils.FileProviderUtil']]"
		[global::Android.Runtime.Register ("setFileProviderUtil", "(Lorg/chromium/base/ContentUriUtils$FileProviderUtil;)V", "")]
		public static unsafe void SetFileProviderUtil (global::Org.Chromium.Base.ContentUriUtils.IFileProviderUtil util)
		{
			if (id_setFileProviderUtil_Lorg_chromium_base_ContentUriUtils_FileProviderUtil_ == IntPtr.Zero)
				id_setFileProviderUtil_Lorg_chromium_base_ContentUriUtils_FileProviderUtil_ = JNIEnv.GetStaticMethodID (class_ref, "setFileProviderUtil", "(Lorg/chromium/base/ContentUriUtils$FileProviderUtil;)V");
			// util is passed by its Java reference, which for a managed implementation of
			// IFileProviderUtil belongs to its Java peer.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (util);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setFileProviderUtil_Lorg_chromium_base_ContentUriUtils_FileProviderUtil_, __args);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.base']/class[@name='ContentUriUtils.FileProviderUtil']"
		[global::Android.Runtime.Register ("org/chromium/base/ContentUriUtils$FileProviderUtil", "", "Org.Chromium.Base.ContentUriUtils/IFileProviderUtilInvoker")]
		public interface IFileProviderUtil : IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ContentUriUtils.FileProviderUtil']/method[@name='getContentUriFromFile' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.io.File']]"
			[global::Android.Runtime.Register ("getContentUriFromFile", "(Landroid/content/Context;Ljava/io/File;)Landroid/net/Uri;", "GetGetContentUriFromFile_Landroid_content_Context_Ljava_io_File_Handler:Org.Chromium.Base.ContentUriUtils/IFileProviderUtilInvoker, XwalkBindings")]
			global::Android.Net.Uri GetContentUriFromFile (global::Android.Content.Context p0, global::Java.IO.File p1);

		}

		/// <summary>
		/// Lets a Java object that implements FileProviderUtil be used as IFileProviderUtil. It
		/// also holds the static handler that carries Java calls into managed implementations.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/base/ContentUriUtils$FileProviderUtil", DoNotGenerateAcw=true)]
		internal class IFileProviderUtilInvoker : global::Java.Lang.Object, IFileProviderUtil {

			/// <summary>
			/// Looked up once, when the type is first initialized. Validate checks every incoming
			/// handle against this class.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/base/ContentUriUtils$FileProviderUtil");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IFileProviderUtilInvoker); }
			}

			/// <summary>
			/// A per-instance global reference to the concrete Java class of the wrapped object. It
			/// is set in the constructor, released in Dispose, and used for method lookups, so
			/// methods resolve against that object's own class.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Converts a raw handle into an IFileProviderUtil through Java.Lang.Object.GetObject.
			/// transfer states whether ownership of the handle passes along.
			/// </summary>
			public static IFileProviderUtil GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IFileProviderUtil> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base constructor's argument, so before any wrapper holds the handle. A
			/// reference to an object that does not implement FileProviderUtil throws
			/// InvalidCastException naming its real Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
						throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "org.chromium.base.ContentUriUtils.FileProviderUtil"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference only while it is non-zero, then zeroes it, so a
			/// second Dispose skips DeleteGlobalRef. The base Dispose then completes disposal.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IFileProviderUtilInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current
				// native frame. NewGlobalRef lets class_ref outlive this constructor, and the
				// local copy is deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cache for the native callback delegate. It is created on the first request and
			/// returned on every later one.
			/// </summary>
			static Delegate cb_getContentUriFromFile_Landroid_content_Context_Ljava_io_File_;
#pragma warning disable 0169
			static Delegate GetGetContentUriFromFile_Landroid_content_Context_Ljava_io_File_Handler ()
			{
				if (cb_getContentUriFromFile_Landroid_content_Context_Ljava_io_File_ == null)
					cb_getContentUriFromFile_Landroid_content_Context_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetContentUriFromFile_Landroid_content_Context_Ljava_io_File_);
				return cb_getContentUriFromFile_Landroid_content_Context_Ljava_io_File_;
			}

			/// <summary>
			/// Called when Java invokes getContentUriFromFile on a managed implementation. Each raw
			/// handle becomes a managed object with DoNotTransfer because JNI still owns those
			/// references. The managed method then runs, and its Uri goes back to Java as a new
			/// local JNI handle.
			/// </summary>
			static IntPtr n_GetContentUriFromFile_Landroid_content_Context_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Org.Chromium.Base.ContentUriUtils.IFileProviderUtil __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.ContentUriUtils.IFileProviderUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.IO.File p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetContentUriFromFile (p0, p1));
			}
#pragma warning restore 0169

			/// <summary>
			/// Unlike the other IDs in this document, this one is an instance field, because it is
			/// resolved against this instance's class_ref, which can differ between wrapped
			/// objects.
			/// </summary>
			IntPtr id_getContentUriFromFile_Landroid_content_Context_Ljava_io_File_;
			public unsafe global::Android.Net.Uri GetContentUriFromFile (global::Android.Content.Context p0, global::Java.IO.File p1)
			{
				// GetMethodID runs on the per-instance class_ref, so the ID comes from the wrapped
				// object's actual Java class.
				if (id_getContentUriFromFile_Landroid_content_Context_Ljava_io_File_ == IntPtr.Zero)
					id_getContentUriFromFile_Landroid_content_Context_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "getContentUriFromFile", "(Landroid/content/Context;Ljava/io/File;)Landroid/net/Uri;");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Calls the method on the wrapped Handle and wraps the returned Uri with
				// TransferLocalRef, so its local reference goes to the new wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_getContentUriFromFile_Landroid_content_Context_Ljava_io_File_, __args), JniHandleOwnership.TransferLocalRef);
			}

		}
	}

	/// <summary>
	/// A concrete subclass of the abstract ContentUriUtils, so a Java ContentUriUtils reference has
	/// a managed type to wrap in. It adds only the constructor and ThresholdType.
	/// </summary>
	[global::Android.Runtime.Register ("org/chromium/base/ContentUriUtils", DoNotGenerateAcw=true)]
	internal class ContentUriUtilsInvoker : global::Org.Chromium.Base.ContentUriUtils {

		public ContentUriUtilsInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ContentUriUtilsInvoker); }
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.base']/class[@name='ContextUtils']"
	[global::Android.Runtime.Register ("org/chromium/base/ContextUtils", DoNotGenerateAcw=true)]
	public class ContextUtils : global::Java.Lang.Object {
		/// <summary>
		/// Per-type cache of the ContextUtils class handle, used by every static member below.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/base/ContextUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// Lets subclasses wrap an existing Java reference without creating a new Java object.
		/// </summary>
		protected ContextUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// id_ctor caches the ID of the Java no-argument constructor. The other fields cache static
		/// method IDs.
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_getAppSharedPreferences;
		static IntPtr id_getApplicationContext;
		static IntPtr id_initApplicationContext_Landroid_content_Context_;
		static IntPtr id_initApplicationContextForNative;
		static IntPtr id_initApplicationContextForTests_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.base']/class[@name='ContextUtils']/constructor[@name='ContextUtils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public ContextUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so Handle is normally still zero here. If a handle
			// is already attached, the constructor keeps it and creates nothing.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from GetType() and not from
				// class_ref, so it is an instance of the subclass's Java counterpart and not of
				// plain ContextUtils.
				if (GetType () != typeof (ContextUtils)) {
					// Creation happens in two steps: StartCreateInstance makes the object and
					// SetHandle with TransferLocalRef gives its local reference to this wrapper.
					// FinishCreateInstance then runs the Java constructor, so the wrapper already
					// holds its handle while that constructor runs.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The <init> ID is needed only for the exact ContextUtils type, so it is looked up
				// on this path alone.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Same two-step creation as the subclass path, here driven by class_ref and the
				// cached constructor ID.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ContextUtils); }
		}

		/// <summary>
		/// Each read calls the static Java getter again. Only the method ID is cached on the
		/// managed side, never the returned preferences object.
		/// </summary>
		public static unsafe global::Android.Content.ISharedPreferences AppSharedPreferences {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ContextUtils']/method[@name='getAppSharedPreferences' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAppSharedPreferences", "()Landroid/content/SharedPreferences;", "GetGetAppSharedPreferencesHandler")]
			get {
				if (id_getAppSharedPreferences == IntPtr.Zero)
					id_getAppSharedPreferences = JNIEnv.GetStaticMethodID (class_ref, "getAppSharedPreferences", "()Landroid/content/SharedPreferences;");
				// Wraps the returned SharedPreferences reference as ISharedPreferences and takes
				// over its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Content.ISharedPreferences> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAppSharedPreferences), JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe global::Android.Content.Context ApplicationContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ContextUtils']/method[@name='getApplicationContext' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getApplicationContext", "()Landroid/content/Context;", "GetGetApplicationContextHandler")]
			get {
				if (id_getApplicationContext == IntPtr.Zero)
					id_getApplicationContext = JNIEnv.GetStaticMethodID (class_ref, "getApplicationContext", "()Landroid/content/Context;");
				// Wraps the returned Context with TransferLocalRef on every read, so each access
				// yields a wrapper obtained from a fresh call.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getApplicationContext), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ContextUtils']/method[@name='initApplicationContext' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("initApplicationContext", "(Landroid/content/Context;)V", "")]
		public static unsafe void InitApplicationContext (global::Android.Content.Context appContext)
		{
			// Static lookup for a method that takes a single Context.
			if (id_initApplicationContext_Landroid_content_Context_ == IntPtr.Zero)
				id_initApplicationContext_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "initApplicationContext", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			// The context is passed by its existing reference and nothing is allocated for it, so
			// there is no finally block.
			__args [0] = new JValue (appContext);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_initApplicationContext_Landroid_content_Context_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ContextUtils']/method[@name='initApplicationContextForNative' and count(parameter)=0]"
		[global::Android.Runtime.Register ("initApplicationContextForNative", "()V", "")]
		public static void InitApplicationContextForNative ()
		{
			// With no arguments, the call needs no JValue buffer, which is why this method is not
			// marked unsafe.
			if (id_initApplicationContextForNative == IntPtr.Zero)
				id_initApplicationContextForNative = JNIEnv.GetStaticMethodID (class_ref, "initApplicationContextForNative", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_initApplicationContextForNative);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ContextUtils']/method[@name='initApplicationContextForTests' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("initApplicationContextForTests", "(Landroid/content/Context;)V", "")]
		public static unsafe void InitApplicationContextForTests (global::Android.Content.Context appContext)
		{
			if (id_initApplicationContextForTests_Landroid_content_Context_ == IntPtr.Zero)
				id_initApplicationContextForTests_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "initApplicationContextForTests", "(Landroid/content/Context;)V");
			// Same single-Context argument setup as InitApplicationContext, sent to a different
			// static Java method.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (appContext);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_initApplicationContextForTests_Landroid_content_Context_, __args);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.base']/class[@name='CpuFeatures']"
	[global::Android.Runtime.Register ("org/chromium/base/CpuFeatures", DoNotGenerateAcw=true)]
	public abstract class CpuFeatures : global::Java.Lang.Object {
		/// <summary>
		/// Per-type cache of the CpuFeatures class handle, filled by FindClass on first access.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/base/CpuFeatures", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class is abstract, so this constructor only serves subclasses wrapping an existing
		/// Java reference.
		/// </summary>
		protected CpuFeatures (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// IDs for the Java constructor and the two static getters, each stored on first use.
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_getCount;
		static IntPtr id_getMask;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.base']/class[@name='CpuFeatures']/constructor[@name='CpuFeatures' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public CpuFeatures () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same constructor logic as ContextUtils: keep an already-attached handle, and
			// otherwise create the Java object in two steps.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Because CpuFeatures is abstract, a managed call always reaches this constructor
				// from a subclass, so GetType() differs from typeof(CpuFeatures) and this branch
				// builds the subclass's Java counterpart.
				if (GetType () != typeof (CpuFeatures)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CpuFeatures); }
		}

		public static unsafe int Count {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='CpuFeatures']/method[@name='getCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				if (id_getCount == IntPtr.Zero)
					id_getCount = JNIEnv.GetStaticMethodID (class_ref, "getCount", "()I");
				return JNIEnv.CallStaticIntMethod  (class_ref, id_getCount);
			}
		}

		/// <summary>
		/// J is a Java long, so CallStaticLongMethod returns a 64-bit C# long of the same width,
		/// and the property passes its bits on without interpreting them.
		/// </summary>
		public static unsafe long Mask {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='CpuFeatures']/method[@name='getMask' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMask", "()J", "GetGetMaskHandler")]
			get {
				if (id_getMask == IntPtr.Zero)
					id_getMask = JNIEnv.GetStaticMethodID (class_ref, "getMask", "()J");
				return JNIEnv.CallStaticLongMethod  (class_ref, id_getMask);
			}
		}

	}

	/// <summary>
	/// A concrete subclass of the abstract CpuFeatures, so Java CpuFeatures references have a
	/// managed type to wrap in.
	/// </summary>
	[global::Android.Runtime.Register ("org/chromium/base/CpuFeatures", DoNotGenerateAcw=true)]
	internal class CpuFeaturesInvoker : global::Org.Chromium.Base.CpuFeatures {

		public CpuFeaturesInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CpuFeaturesInvoker); }
		}

	}
}

#pragma warning restore 1591
