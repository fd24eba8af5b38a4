/*
 * Exposes the Java class org.chromium.base.ApiCompatibilityUtils to managed code as static
 * members, each forwarding to one static Java method through JNI. Every call takes the same path:
 * resolve the class handle via class_ref, look up the static method ID on first use and keep it,
 * pack the arguments into a stack-allocated JValue array in Java parameter order, call the
 * matching typed CallStatic*Method, and turn any returned reference into a managed string or
 * wrapper. The shared state is the class handle plus one method-ID field per Java method. Each of
 * these starts at IntPtr.Zero and is filled on first use, so no setup call is needed before any
 * member is used. Managed strings become temporary Java strings whose local references are
 * released once the call returns.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using Android.Runtime;

namespace Org.Chromium.Base
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']"
	[global::Android.Runtime.Register ("org/chromium/base/ApiCompatibilityUtils", DoNotGenerateAcw=true)]
	public class ApiCompatibilityUtils : global::Java.Lang.Object {


		/// <summary>
		/// Holds the JNI class reference once class_ref has resolved it, and is IntPtr.Zero until
		/// then. The new modifier hides the base-class member of the same name, so this type keeps
		/// its own handle rather than sharing one with Java.Lang.Object.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every member below goes through this property before looking up or invoking a method, so
		/// it is the single point where the Java class gets resolved.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Because the field is passed by ref, FindClass returns the stored handle when it
				// is already set. Otherwise it resolves the class by its JNI name, which uses
				// slashes instead of dots, and stores a global reference in the field.
				return global::Android.Runtime.JNIEnv.FindClass ("org/chromium/base/ApiCompatibilityUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base reads this together with ThresholdType to tell whether an
		/// instance is exactly this bound type or a managed subclass. Returning class_ref means
		/// reading it also triggers the class lookup.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass. Both must name the same class, or the base
		/// type's checks would compare mismatched types.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ApiCompatibilityUtils); }
		}

		/// <summary>
		/// The binding runtime uses this constructor to wrap an existing Java object handle, and
		/// transfer tells the base how to treat that incoming reference. Every public member of
		/// this type is static, so callers reach them without any instance.
		/// </summary>
		protected ApiCompatibilityUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Method ID for getActivityNewDocumentFlag with JNI signature ()I, meaning no arguments
		/// and an int result. It stays zero until the property is first read.
		/// </summary>
		static IntPtr id_getActivityNewDocumentFlag;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='getActivityNewDocumentFlag' and count(parameter)=0]"
		public static int ActivityNewDocumentFlag {
			// Ties this getter to the Java method name and signature, so the runtime can match the
			// managed member to its Java counterpart.
			[Register ("getActivityNewDocumentFlag", "()I", "GetGetActivityNewDocumentFlagHandler")]
			get {
				// The ID is looked up on the first read only; later reads reuse it. A JNI method
				// ID stays valid while its class is loaded, and the global class reference keeps
				// the class loaded.
				if (id_getActivityNewDocumentFlag == IntPtr.Zero)
					id_getActivityNewDocumentFlag = JNIEnv.GetStaticMethodID (class_ref, "getActivityNewDocumentFlag", "()I");
				// A method with no parameters needs no argument array. The int is fetched from
				// Java on every read, and the managed side never keeps the value.
				return JNIEnv.CallStaticIntMethod  (class_ref, id_getActivityNewDocumentFlag);
			}
		}

		/// <summary>
		/// Method ID for isElevationSupported with signature ()Z, where Z is the JNI code for a
		/// boolean result.
		/// </summary>
		static IntPtr id_isElevationSupported;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='isElevationSupported' and count(parameter)=0]"
		public static bool IsElevationSupported {
			[Register ("isElevationSupported", "()Z", "GetIsElevationSupportedHandler")]
			get {
				// Same first-use lookup as ActivityNewDocumentFlag. A lookup failure happens on
				// the first read, not when the type loads.
				if (id_isElevationSupported == IntPtr.Zero)
					id_isElevationSupported = JNIEnv.GetStaticMethodID (class_ref, "isElevationSupported", "()Z");
				// CallStaticBooleanMethod converts the JNI jboolean to a managed bool. Each read
				// of the property makes a fresh call into Java.
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isElevationSupported);
			}
		}

		/// <summary>
		/// Method ID for isPrintingSupported, also ()Z. It is kept separate from the elevation ID
		/// because each Java method has its own ID.
		/// </summary>
		static IntPtr id_isPrintingSupported;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='isPrintingSupported' and count(parameter)=0]"
		public static bool IsPrintingSupported {
			[Register ("isPrintingSupported", "()Z", "GetIsPrintingSupportedHandler")]
			get {
				if (id_isPrintingSupported == IntPtr.Zero)
					id_isPrintingSupported = JNIEnv.GetStaticMethodID (class_ref, "isPrintingSupported", "()Z");
				// Like IsElevationSupported, this returns whatever Java reports at the moment of
				// the read.
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isPrintingSupported);
			}
		}

		static IntPtr id_checkPermission_Landroid_content_Context_Ljava_lang_String_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='checkPermission' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("checkPermission", "(Landroid/content/Context;Ljava/lang/String;II)I", "")]
		public static unsafe int CheckPermission (global::Android.Content.Context context, string permission, int pid, int uid)
		{
			// Unlike the parameterless properties, this lookup needs the full four-argument
			// signature, because JNI identifies a method by name plus signature.
			if (id_checkPermission_Landroid_content_Context_Ljava_lang_String_II == IntPtr.Zero)
				id_checkPermission_Landroid_content_Context_Ljava_lang_String_II = JNIEnv.GetStaticMethodID (class_ref, "checkPermission", "(Landroid/content/Context;Ljava/lang/String;II)I");
			// Creates a Java string local reference from the managed permission before the try
			// block. The finally clause therefore runs only after there is a reference to delete.
			IntPtr native_permission = JNIEnv.NewString (permission);
			try {
				// stackalloc places the four-slot argument array in this method's stack frame. It
				// is freed on return and is only needed for the duration of the JNI call.
				JValue* __args = stackalloc JValue [4];
				// A JValue built from a wrapper object carries that object's JNI handle. Java
				// receives the same Context the managed wrapper refers to.
				__args [0] = new JValue (context);
				// Passes the Java string handle created above rather than the managed string,
				// because JNI arguments must be references or primitives.
				__args [1] = new JValue (native_permission);
				// pid and uid are passed as plain jint values with no checks on the managed side.
				// Any int, including negatives, reaches Java unchanged.
				__args [2] = new JValue (pid);
				__args [3] = new JValue (uid);
			// Returns the int straight from Java. If the Java method throws, the error surfaces in
			// managed code, and the finally block below still runs.
			return JNIEnv.CallStaticIntMethod  (class_ref, id_checkPermission_Landroid_content_Context_Ljava_lang_String_II, __args);
			} finally {
				// Releases the temporary string reference on every path. Without this, repeated
				// calls within one native frame would pile up local references toward the JNI
				// local reference table limit.
				JNIEnv.DeleteLocalRef (native_permission);
			}
		}

		/// <summary>
		/// The signature (Landroid/app/Activity;)V takes one Activity argument, and V means the
		/// Java method returns nothing.
		/// </summary>
		static IntPtr id_finishAfterTransition_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='finishAfterTransition' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("finishAfterTransition", "(Landroid/app/Activity;)V", "")]
		public static unsafe void FinishAfterTransition (global::Android.App.Activity activity)
		{
			if (id_finishAfterTransition_Landroid_app_Activity_ == IntPtr.Zero)
				id_finishAfterTransition_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "finishAfterTransition", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			// The single slot carries the Activity's JNI handle, so the Java method acts on the
			// same activity object the wrapper represents.
			__args [0] = new JValue (activity);
			// CallStaticVoidMethod matches the V return type; nothing is converted back.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_finishAfterTransition_Landroid_app_Activity_, __args);
		}

		/// <summary>
		/// Same shape as FinishAfterTransition, but bound to a different Java method with its own
		/// cached ID. Swapping the two ID fields would silently call the wrong method.
		/// </summary>
		static IntPtr id_finishAndRemoveTask_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='finishAndRemoveTask' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("finishAndRemoveTask", "(Landroid/app/Activity;)V", "")]
		public static unsafe void FinishAndRemoveTask (global::Android.App.Activity activity)
		{
			if (id_finishAndRemoveTask_Landroid_app_Activity_ == IntPtr.Zero)
				id_finishAndRemoveTask_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "finishAndRemoveTask", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (activity);
			// As above, this is a void call and the managed method returns as soon as Java does.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_finishAndRemoveTask_Landroid_app_Activity_, __args);
		}

		/// <summary>
		/// The signature (Landroid/os/StatFs;)J takes a StatFs. J is the JNI code for a 64-bit
		/// long, hence CallStaticLongMethod and the long return type.
		/// </summary>
		static IntPtr id_getBlockCount_Landroid_os_StatFs_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='getBlockCount' and count(parameter)=1 and parameter[1][@type='android.os.StatFs']]"
		[Register ("getBlockCount", "(Landroid/os/StatFs;)J", "")]
		public static unsafe long GetBlockCount (global::Android.OS.StatFs statFs)
		{
			if (id_getBlockCount_Landroid_os_StatFs_ == IntPtr.Zero)
				id_getBlockCount_Landroid_os_StatFs_ = JNIEnv.GetStaticMethodID (class_ref, "getBlockCount", "(Landroid/os/StatFs;)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (statFs);
			// The 64-bit value from Java is returned as a long, with no narrowing to int on the
			// way.
			return JNIEnv.CallStaticLongMethod  (class_ref, id_getBlockCount_Landroid_os_StatFs_, __args);
		}

		/// <summary>
		/// GetBlockSize also returns J, a 64-bit long, so it shares GetBlockCount's calling shape
		/// but has its own method ID.
		/// </summary>
		static IntPtr id_getBlockSize_Landroid_os_StatFs_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='getBlockSize' and count(parameter)=1 and parameter[1][@type='android.os.StatFs']]"
		[Register ("getBlockSize", "(Landroid/os/StatFs;)J", "")]
		public static unsafe long GetBlockSize (global::Android.OS.StatFs statFs)
		{
			if (id_getBlockSize_Landroid_os_StatFs_ == IntPtr.Zero)
				id_getBlockSize_Landroid_os_StatFs_ = JNIEnv.GetStaticMethodID (class_ref, "getBlockSize", "(Landroid/os/StatFs;)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (statFs);
			// Returns the long from Java unchanged; this is the only difference from GetBlockCount
			// besides the method name.
			return JNIEnv.CallStaticLongMethod  (class_ref, id_getBlockSize_Landroid_os_StatFs_, __args);
		}

		static IntPtr id_getColor_Landroid_content_res_Resources_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='getColor' and count(parameter)=2 and parameter[1][@type='android.content.res.Resources'] and parameter[2][@type='int']]"
		[Register ("getColor", "(Landroid/content/res/Resources;I)I", "")]
		public static unsafe int GetColor (global::Android.Content.Res.Resources res, int id)
		{
			if (id_getColor_Landroid_content_res_Resources_I == IntPtr.Zero)
				id_getColor_Landroid_content_res_Resources_I = JNIEnv.GetStaticMethodID (class_ref, "getColor", "(Landroid/content/res/Resources;I)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (res);
			__args [1] = new JValue (id);
			// The int result is returned as Java produced it, with no conversion on the managed
			// side.
			return JNIEnv.CallStaticIntMethod  (class_ref, id_getColor_Landroid_content_res_Resources_I, __args);
		}

		/// <summary>
		/// This signature returns an object, Landroid/graphics/ColorFilter;, so the result comes
		/// back as a JNI reference rather than a primitive.
		/// </summary>
		static IntPtr id_getColorFilter_Landroid_graphics_drawable_Drawable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='getColorFilter' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
		[Register ("getColorFilter", "(Landroid/graphics/drawable/Drawable;)Landroid/graphics/ColorFilter;", "")]
		public static unsafe global::Android.Graphics.ColorFilter GetColorFilter (global::Android.Graphics.Drawables.Drawable drawable)
		{
			if (id_getColorFilter_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_getColorFilter_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetStaticMethodID (class_ref, "getColorFilter", "(Landroid/graphics/drawable/Drawable;)Landroid/graphics/ColorFilter;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (drawable);
			// CallStaticObjectMethod yields a local reference. GetObject with TransferLocalRef
			// takes ownership of it, returns a managed ColorFilter wrapper and releases the local
			// reference. A null Java result gives null.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.ColorFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getColorFilter_Landroid_graphics_drawable_Drawable_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Takes Resources and an int id and returns a Java ColorStateList reference.
		/// </summary>
		static IntPtr id_getColorStateList_Landroid_content_res_Resources_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='getColorStateList' and count(parameter)=2 and parameter[1][@type='android.content.res.Resources'] and parameter[2][@type='int']]"
		[Register ("getColorStateList", "(Landroid/content/res/Resources;I)Landroid/content/res/ColorStateList;", "")]
		public static unsafe global::Android.Content.Res.ColorStateList GetColorStateList (global::Android.Content.Res.Resources res, int id)
		{
			if (id_getColorStateList_Landroid_content_res_Resources_I == IntPtr.Zero)
				id_getColorStateList_Landroid_content_res_Resources_I = JNIEnv.GetStaticMethodID (class_ref, "getColorStateList", "(Landroid/content/res/Resources;I)Landroid/content/res/ColorStateList;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (res);
			__args [1] = new JValue (id);
			// The ownership transfer works as in GetColorFilter, so callers get a managed wrapper
			// and never free the JNI reference themselves.
			return global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getColorStateList_Landroid_content_res_Resources_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The signature (Landroid/app/PendingIntent;)Ljava/lang/String; takes one PendingIntent
		/// and returns a Java string reference.
		/// </summary>
		static IntPtr id_getCreatorPackage_Landroid_app_PendingIntent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='getCreatorPackage' and count(parameter)=1 and parameter[1][@type='android.app.PendingIntent']]"
		[Register ("getCreatorPackage", "(Landroid/app/PendingIntent;)Ljava/lang/String;", "")]
		public static unsafe string GetCreatorPackage (global::Android.App.PendingIntent intent)
		{
			if (id_getCreatorPackage_Landroid_app_PendingIntent_ == IntPtr.Zero)
				id_getCreatorPackage_Landroid_app_PendingIntent_ = JNIEnv.GetStaticMethodID (class_ref, "getCreatorPackage", "(Landroid/app/PendingIntent;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (intent);
			// JNIEnv.GetString copies the Java string into a managed string and, because of
			// TransferLocalRef, deletes the local reference. A null Java result becomes a null
			// managed string.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCreatorPackage_Landroid_app_PendingIntent_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Takes Resources and an int id and returns a Drawable reference, which is wrapped the
		/// same way as the other object results.
		/// </summary>
		static IntPtr id_getDrawable_Landroid_content_res_Resources_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='getDrawable' and count(parameter)=2 and parameter[1][@type='android.content.res.Resources'] and parameter[2][@type='int']]"
		[Register ("getDrawable", "(Landroid/content/res/Resources;I)Landroid/graphics/drawable/Drawable;", "")]
		public static unsafe global::Android.Graphics.Drawables.Drawable GetDrawable (global::Android.Content.Res.Resources res, int id)
		{
			if (id_getDrawable_Landroid_content_res_Resources_I == IntPtr.Zero)
				id_getDrawable_Landroid_content_res_Resources_I = JNIEnv.GetStaticMethodID (class_ref, "getDrawable", "(Landroid/content/res/Resources;I)Landroid/graphics/drawable/Drawable;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (res);
			__args [1] = new JValue (id);
			// TransferLocalRef hands the returned local reference to the managed Drawable wrapper,
			// so no separate DeleteLocalRef is needed here.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDrawable_Landroid_content_res_Resources_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The signature (Landroid/content/res/Resources;II) passes two ints after Resources: first
		/// id, then density.
		/// </summary>
		static IntPtr id_getDrawableForDensity_Landroid_content_res_Resources_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='getDrawableForDensity' and count(parameter)=3 and parameter[1][@type='android.content.res.Resources'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("getDrawableForDensity", "(Landroid/content/res/Resources;II)Landroid/graphics/drawable/Drawable;", "")]
		public static unsafe global::Android.Graphics.Drawables.Drawable GetDrawableForDensity (global::Android.Content.Res.Resources res, int id, int density)
		{
			if (id_getDrawableForDensity_Landroid_content_res_Resources_II == IntPtr.Zero)
				id_getDrawableForDensity_Landroid_content_res_Resources_II = JNIEnv.GetStaticMethodID (class_ref, "getDrawableForDensity", "(Landroid/content/res/Resources;II)Landroid/graphics/drawable/Drawable;");
			JValue* __args = stackalloc JValue [3];
			// The slot order follows the signature. Swapping id and density would send the density
			// as the resource id, and nothing at the JNI level would catch it.
			__args [0] = new JValue (res);
			__args [1] = new JValue (id);
			__args [2] = new JValue (density);
			// The Drawable result goes through the same ownership transfer as GetDrawable.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDrawableForDensity_Landroid_content_res_Resources_II, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getLayoutDirection_Landroid_content_res_Configuration_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='getLayoutDirection' and count(parameter)=1 and parameter[1][@type='android.content.res.Configuration']]"
		[Register ("getLayoutDirection", "(Landroid/content/res/Configuration;)I", "")]
		public static unsafe int GetLayoutDirection (global::Android.Content.Res.Configuration configuration)
		{
			if (id_getLayoutDirection_Landroid_content_res_Configuration_ == IntPtr.Zero)
				id_getLayoutDirection_Landroid_content_res_Configuration_ = JNIEnv.GetStaticMethodID (class_ref, "getLayoutDirection", "(Landroid/content/res/Configuration;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (configuration);
			// The int is returned unchanged, so callers compare it against whatever constants the
			// Java side uses.
			return JNIEnv.CallStaticIntMethod  (class_ref, id_getLayoutDirection_Landroid_content_res_Configuration_, __args);
		}

		/// <summary>
		/// The JNI signature writes ViewGroup$MarginLayoutParams with a dollar sign because JNI
		/// names nested Java classes that way; the managed parameter is the nested
		/// MarginLayoutParams type.
		/// </summary>
		static IntPtr id_getMarginEnd_Landroid_view_ViewGroup_MarginLayoutParams_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='getMarginEnd' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup.MarginLayoutParams']]"
		[Register ("getMarginEnd", "(Landroid/view/ViewGroup$MarginLayoutParams;)I", "")]
		public static unsafe int GetMarginEnd (global::Android.Views.ViewGroup.MarginLayoutParams layoutParams)
		{
			if (id_getMarginEnd_Landroid_view_ViewGroup_MarginLayoutParams_ == IntPtr.Zero)
				id_getMarginEnd_Landroid_view_ViewGroup_MarginLayoutParams_ = JNIEnv.GetStaticMethodID (class_ref, "getMarginEnd", "(Landroid/view/ViewGroup$MarginLayoutParams;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (layoutParams);
			// Returns the Java int directly.
			return JNIEnv.CallStaticIntMethod  (class_ref, id_getMarginEnd_Landroid_view_ViewGroup_MarginLayoutParams_, __args);
		}

		/// <summary>
		/// Mirrors GetMarginEnd with its own method ID and the same nested-class signature.
		/// </summary>
		static IntPtr id_getMarginStart_Landroid_view_ViewGroup_MarginLayoutParams_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='getMarginStart' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup.MarginLayoutParams']]"
		[Register ("getMarginStart", "(Landroid/view/ViewGroup$MarginLayoutParams;)I", "")]
		public static unsafe int GetMarginStart (global::Android.Views.ViewGroup.MarginLayoutParams layoutParams)
		{
			if (id_getMarginStart_Landroid_view_ViewGroup_MarginLayoutParams_ == IntPtr.Zero)
				id_getMarginStart_Landroid_view_ViewGroup_MarginLayoutParams_ = JNIEnv.GetStaticMethodID (class_ref, "getMarginStart", "(Landroid/view/ViewGroup$MarginLayoutParams;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (layoutParams);
			return JNIEnv.CallStaticIntMethod  (class_ref, id_getMarginStart_Landroid_view_ViewGroup_MarginLayoutParams_, __args);
		}

		static IntPtr id_getPaddingEnd_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='getPaddingEnd' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getPaddingEnd", "(Landroid/view/View;)I", "")]
		public static unsafe int GetPaddingEnd (global::Android.Views.View view)
		{
			if (id_getPaddingEnd_Landroid_view_View_ == IntPtr.Zero)
				id_getPaddingEnd_Landroid_view_View_ = JNIEnv.GetStaticMethodID (class_ref, "getPaddingEnd", "(Landroid/view/View;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (view);
			// Returns the Java int as is.
			return JNIEnv.CallStaticIntMethod  (class_ref, id_getPaddingEnd_Landroid_view_View_, __args);
		}

		/// <summary>
		/// The start-side counterpart of GetPaddingEnd, with the same signature shape and its own
		/// ID.
		/// </summary>
		static IntPtr id_getPaddingStart_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='getPaddingStart' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getPaddingStart", "(Landroid/view/View;)I", "")]
		public static unsafe int GetPaddingStart (global::Android.Views.View view)
		{
			if (id_getPaddingStart_Landroid_view_View_ == IntPtr.Zero)
				id_getPaddingStart_Landroid_view_View_ = JNIEnv.GetStaticMethodID (class_ref, "getPaddingStart", "(Landroid/view/View;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (view);
			return JNIEnv.CallStaticIntMethod  (class_ref, id_getPaddingStart_Landroid_view_View_, __args);
		}

		/// <summary>
		/// The signature takes Context, Drawable, Rect and int density, in that order, and returns
		/// a Drawable. It is the widest reference-argument method in this class after the
		/// compound-drawable setters.
		/// </summary>
		static IntPtr id_getUserBadgedDrawableForDensity_Landroid_content_Context_Landroid_graphics_drawable_Drawable_Landroid_graphics_Rect_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='getUserBadgedDrawableForDensity' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.graphics.drawable.Drawable'] and parameter[3][@type='android.graphics.Rect'] and parameter[4][@type='int']]"
		[Register ("getUserBadgedDrawableForDensity", "(Landroid/content/Context;Landroid/graphics/drawable/Drawable;Landroid/graphics/Rect;I)Landroid/graphics/drawable/Drawable;", "")]
		public static unsafe global::Android.Graphics.Drawables.Drawable GetUserBadgedDrawableForDensity (global::Android.Content.Context context, global::Android.Graphics.Drawables.Drawable drawable, global::Android.Graphics.Rect badgeLocation, int density)
		{
			if (id_getUserBadgedDrawableForDensity_Landroid_content_Context_Landroid_graphics_drawable_Drawable_Landroid_graphics_Rect_I == IntPtr.Zero)
				id_getUserBadgedDrawableForDensity_Landroid_content_Context_Landroid_graphics_drawable_Drawable_Landroid_graphics_Rect_I = JNIEnv.GetStaticMethodID (class_ref, "getUserBadgedDrawableForDensity", "(Landroid/content/Context;Landroid/graphics/drawable/Drawable;Landroid/graphics/Rect;I)Landroid/graphics/drawable/Drawable;");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (context);
			__args [1] = new JValue (drawable);
			// badgeLocation travels as the JNI handle of its Rect wrapper, just like the other
			// reference arguments.
			__args [2] = new JValue (badgeLocation);
			__args [3] = new JValue (density);
			// The Drawable result is wrapped with TransferLocalRef, so the local reference is
			// released once the managed wrapper exists.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getUserBadgedDrawableForDensity_Landroid_content_Context_Landroid_graphics_drawable_Drawable_Landroid_graphics_Rect_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The signature (Landroid/content/Context;I) takes Context and an int id and returns a
		/// Drawable reference.
		/// </summary>
		static IntPtr id_getUserBadgedIcon_Landroid_content_Context_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='getUserBadgedIcon' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("getUserBadgedIcon", "(Landroid/content/Context;I)Landroid/graphics/drawable/Drawable;", "")]
		public static unsafe global::Android.Graphics.Drawables.Drawable GetUserBadgedIcon (global::Android.Content.Context context, int id)
		{
			if (id_getUserBadgedIcon_Landroid_content_Context_I == IntPtr.Zero)
				id_getUserBadgedIcon_Landroid_content_Context_I = JNIEnv.GetStaticMethodID (class_ref, "getUserBadgedIcon", "(Landroid/content/Context;I)Landroid/graphics/drawable/Drawable;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (id);
			// The managed result is the Drawable wrapper for the returned reference, or null if
			// Java returned null.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getUserBadgedIcon_Landroid_content_Context_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The signature (Landroid/content/Context;)Z takes a Context and returns a boolean.
		/// </summary>
		static IntPtr id_isDemoUser_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='isDemoUser' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isDemoUser", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsDemoUser (global::Android.Content.Context context)
		{
			if (id_isDemoUser_Landroid_content_Context_ == IntPtr.Zero)
				id_isDemoUser_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "isDemoUser", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// The jboolean from Java becomes a managed bool.
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isDemoUser_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Same Context-to-boolean shape as IsDemoUser, bound to its own Java method and ID.
		/// </summary>
		static IntPtr id_isDeviceProvisioned_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='isDeviceProvisioned' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isDeviceProvisioned", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsDeviceProvisioned (global::Android.Content.Context context)
		{
			if (id_isDeviceProvisioned_Landroid_content_Context_ == IntPtr.Zero)
				id_isDeviceProvisioned_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "isDeviceProvisioned", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isDeviceProvisioned_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Another Context-to-boolean wrapper; the value is read fresh from Java on every call.
		/// </summary>
		static IntPtr id_isInteractive_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='isInteractive' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isInteractive", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsInteractive (global::Android.Content.Context context)
		{
			if (id_isInteractive_Landroid_content_Context_ == IntPtr.Zero)
				id_isInteractive_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "isInteractive", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isInteractive_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// The signature (Landroid/view/View;)Z takes a View and returns a boolean.
		/// </summary>
		static IntPtr id_isLayoutRtl_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='isLayoutRtl' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("isLayoutRtl", "(Landroid/view/View;)Z", "")]
		public static unsafe bool IsLayoutRtl (global::Android.Views.View view)
		{
			if (id_isLayoutRtl_Landroid_view_View_ == IntPtr.Zero)
				id_isLayoutRtl_Landroid_view_View_ = JNIEnv.GetStaticMethodID (class_ref, "isLayoutRtl", "(Landroid/view/View;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (view);
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isLayoutRtl_Landroid_view_View_, __args);
		}

		/// <summary>
		/// The five-argument signature is TextView followed by four Drawables. The managed
		/// parameters are named start, top, end, bottom, and the slots keep that order.
		/// </summary>
		static IntPtr id_setCompoundDrawablesRelative_Landroid_widget_TextView_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='setCompoundDrawablesRelative' and count(parameter)=5 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='android.graphics.drawable.Drawable'] and parameter[3][@type='android.graphics.drawable.Drawable'] and parameter[4][@type='android.graphics.drawable.Drawable'] and parameter[5][@type='android.graphics.drawable.Drawable']]"
		[Register ("setCompoundDrawablesRelative", "(Landroid/widget/TextView;Landroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;)V", "")]
		public static unsafe void SetCompoundDrawablesRelative (global::Android.Widget.TextView textView, global::Android.Graphics.Drawables.Drawable start, global::Android.Graphics.Drawables.Drawable top, global::Android.Graphics.Drawables.Drawable end, global::Android.Graphics.Drawables.Drawable bottom)
		{
			if (id_setCompoundDrawablesRelative_Landroid_widget_TextView_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_setCompoundDrawablesRelative_Landroid_widget_TextView_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetStaticMethodID (class_ref, "setCompoundDrawablesRelative", "(Landroid/widget/TextView;Landroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;)V");
			JValue* __args = stackalloc JValue [5];
			// Slot 0 is the TextView; slots 1 to 4 carry the drawables in the start, top, end,
			// bottom order of the Java parameters.
			__args [0] = new JValue (textView);
			__args [1] = new JValue (start);
			__args [2] = new JValue (top);
			__args [3] = new JValue (end);
			__args [4] = new JValue (bottom);
			// A void call: any effect happens on the Java TextView, and nothing is returned.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setCompoundDrawablesRelative_Landroid_widget_TextView_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_, __args);
		}

		/// <summary>
		/// Same name and Drawable arguments as the method above, but a distinct Java method, so it
		/// has its own ID field.
		/// </summary>
		static IntPtr id_setCompoundDrawablesRelativeWithIntrinsicBounds_Landroid_widget_TextView_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='setCompoundDrawablesRelativeWithIntrinsicBounds' and count(parameter)=5 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='android.graphics.drawable.Drawable'] and parameter[3][@type='android.graphics.drawable.Drawable'] and parameter[4][@type='android.graphics.drawable.Drawable'] and parameter[5][@type='android.graphics.drawable.Drawable']]"
		[Register ("setCompoundDrawablesRelativeWithIntrinsicBounds", "(Landroid/widget/TextView;Landroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;)V", "")]
		public static unsafe void SetCompoundDrawablesRelativeWithIntrinsicBounds (global::Android.Widget.TextView textView, global::Android.Graphics.Drawables.Drawable start, global::Android.Graphics.Drawables.Drawable top, global::Android.Graphics.Drawables.Drawable end, global::Android.Graphics.Drawables.Drawable bottom)
		{
			if (id_setCompoundDrawablesRelativeWithIntrinsicBounds_Landroid_widget_TextView_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_setCompoundDrawablesRelativeWithIntrinsicBounds_Landroid_widget_TextView_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetStaticMethodID (class_ref, "setCompoundDrawablesRelativeWithIntrinsicBounds", "(Landroid/widget/TextView;Landroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (textView);
			__args [1] = new JValue (start);
			__args [2] = new JValue (top);
			__args [3] = new JValue (end);
			__args [4] = new JValue (bottom);
			// Like SetCompoundDrawablesRelative, this returns nothing once Java has finished.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setCompoundDrawablesRelativeWithIntrinsicBounds_Landroid_widget_TextView_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_, __args);
		}

		/// <summary>
		/// An overload of the method above that takes four ints instead of four Drawables. JNI
		/// tells them apart only by signature, (Landroid/widget/TextView;IIII)V here, so each
		/// overload needs its own ID field.
		/// </summary>
		static IntPtr id_setCompoundDrawablesRelativeWithIntrinsicBounds_Landroid_widget_TextView_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='setCompoundDrawablesRelativeWithIntrinsicBounds' and count(parameter)=5 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("setCompoundDrawablesRelativeWithIntrinsicBounds", "(Landroid/widget/TextView;IIII)V", "")]
		public static unsafe void SetCompoundDrawablesRelativeWithIntrinsicBounds (global::Android.Widget.TextView textView, int start, int top, int end, int bottom)
		{
			if (id_setCompoundDrawablesRelativeWithIntrinsicBounds_Landroid_widget_TextView_IIII == IntPtr.Zero)
				id_setCompoundDrawablesRelativeWithIntrinsicBounds_Landroid_widget_TextView_IIII = JNIEnv.GetStaticMethodID (class_ref, "setCompoundDrawablesRelativeWithIntrinsicBounds", "(Landroid/widget/TextView;IIII)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (textView);
			// The ints are passed as jint values in start, top, end, bottom order. C# overload
			// resolution chooses this variant when a caller passes ints.
			__args [1] = new JValue (start);
			__args [2] = new JValue (top);
			__args [3] = new JValue (end);
			__args [4] = new JValue (bottom);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setCompoundDrawablesRelativeWithIntrinsicBounds_Landroid_widget_TextView_IIII, __args);
		}

		/// <summary>
		/// The signature (Landroid/view/View;F)Z takes a 32-bit float, code F, and returns a
		/// boolean, so this setter also reports a result.
		/// </summary>
		static IntPtr id_setElevation_Landroid_view_View_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='setElevation' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='float']]"
		[Register ("setElevation", "(Landroid/view/View;F)Z", "")]
		public static unsafe bool SetElevation (global::Android.Views.View view, float elevationValue)
		{
			if (id_setElevation_Landroid_view_View_F == IntPtr.Zero)
				id_setElevation_Landroid_view_View_F = JNIEnv.GetStaticMethodID (class_ref, "setElevation", "(Landroid/view/View;F)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view);
			// elevationValue is passed as a jfloat, and the managed float converts without loss.
			__args [1] = new JValue (elevationValue);
			// Returns the boolean produced by the Java method.
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_setElevation_Landroid_view_View_F, __args);
		}

		/// <summary>
		/// The signature (Landroid/view/View;I)V takes the label View and an int id, and returns
		/// nothing.
		/// </summary>
		static IntPtr id_setLabelFor_Landroid_view_View_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='setLabelFor' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("setLabelFor", "(Landroid/view/View;I)V", "")]
		public static unsafe void SetLabelFor (global::Android.Views.View labelView, int id)
		{
			if (id_setLabelFor_Landroid_view_View_I == IntPtr.Zero)
				id_setLabelFor_Landroid_view_View_I = JNIEnv.GetStaticMethodID (class_ref, "setLabelFor", "(Landroid/view/View;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (labelView);
			__args [1] = new JValue (id);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setLabelFor_Landroid_view_View_I, __args);
		}

		/// <summary>
		/// Takes a View and an int layout direction, forwarded without validation.
		/// </summary>
		static IntPtr id_setLayoutDirection_Landroid_view_View_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='setLayoutDirection' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("setLayoutDirection", "(Landroid/view/View;I)V", "")]
		public static unsafe void SetLayoutDirection (global::Android.Views.View view, int layoutDirection)
		{
			if (id_setLayoutDirection_Landroid_view_View_I == IntPtr.Zero)
				id_setLayoutDirection_Landroid_view_View_I = JNIEnv.GetStaticMethodID (class_ref, "setLayoutDirection", "(Landroid/view/View;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view);
			__args [1] = new JValue (layoutDirection);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setLayoutDirection_Landroid_view_View_I, __args);
		}

		/// <summary>
		/// The signature takes MarginLayoutParams, written with the nested-class $ form, and an
		/// int, and returns void.
		/// </summary>
		static IntPtr id_setMarginEnd_Landroid_view_ViewGroup_MarginLayoutParams_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='setMarginEnd' and count(parameter)=2 and parameter[1][@type='android.view.ViewGroup.MarginLayoutParams'] and parameter[2][@type='int']]"
		[Register ("setMarginEnd", "(Landroid/view/ViewGroup$MarginLayoutParams;I)V", "")]
		public static unsafe void SetMarginEnd (global::Android.Views.ViewGroup.MarginLayoutParams layoutParams, int end)
		{
			if (id_setMarginEnd_Landroid_view_ViewGroup_MarginLayoutParams_I == IntPtr.Zero)
				id_setMarginEnd_Landroid_view_ViewGroup_MarginLayoutParams_I = JNIEnv.GetStaticMethodID (class_ref, "setMarginEnd", "(Landroid/view/ViewGroup$MarginLayoutParams;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (layoutParams);
			__args [1] = new JValue (end);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setMarginEnd_Landroid_view_ViewGroup_MarginLayoutParams_I, __args);
		}

		/// <summary>
		/// The start-side twin of SetMarginEnd, with the same signature shape and its own ID.
		/// </summary>
		static IntPtr id_setMarginStart_Landroid_view_ViewGroup_MarginLayoutParams_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='setMarginStart' and count(parameter)=2 and parameter[1][@type='android.view.ViewGroup.MarginLayoutParams'] and parameter[2][@type='int']]"
		[Register ("setMarginStart", "(Landroid/view/ViewGroup$MarginLayoutParams;I)V", "")]
		public static unsafe void SetMarginStart (global::Android.Views.ViewGroup.MarginLayoutParams layoutParams, int start)
		{
			if (id_setMarginStart_Landroid_view_ViewGroup_MarginLayoutParams_I == IntPtr.Zero)
				id_setMarginStart_Landroid_view_ViewGroup_MarginLayoutParams_I = JNIEnv.GetStaticMethodID (class_ref, "setMarginStart", "(Landroid/view/ViewGroup$MarginLayoutParams;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (layoutParams);
			__args [1] = new JValue (start);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setMarginStart_Landroid_view_ViewGroup_MarginLayoutParams_I, __args);
		}

		/// <summary>
		/// The signature (Landroid/view/View;IIII)V takes a View and four ints, passed in start,
		/// top, end, bottom order.
		/// </summary>
		static IntPtr id_setPaddingRelative_Landroid_view_View_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='setPaddingRelative' and count(parameter)=5 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("setPaddingRelative", "(Landroid/view/View;IIII)V", "")]
		public static unsafe void SetPaddingRelative (global::Android.Views.View view, int start, int top, int end, int bottom)
		{
			if (id_setPaddingRelative_Landroid_view_View_IIII == IntPtr.Zero)
				id_setPaddingRelative_Landroid_view_View_IIII = JNIEnv.GetStaticMethodID (class_ref, "setPaddingRelative", "(Landroid/view/View;IIII)V");
			JValue* __args = stackalloc JValue [5];
			// Slot 0 is the View and slots 1 to 4 are the paddings. The order must match the Java
			// parameters, since JNI cannot detect swapped ints.
			__args [0] = new JValue (view);
			__args [1] = new JValue (start);
			__args [2] = new JValue (top);
			__args [3] = new JValue (end);
			__args [4] = new JValue (bottom);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setPaddingRelative_Landroid_view_View_IIII, __args);
		}

		/// <summary>
		/// The signature (Landroid/view/Window;I)V takes a Window and an int color, forwarded as a
		/// plain jint.
		/// </summary>
		static IntPtr id_setStatusBarColor_Landroid_view_Window_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='setStatusBarColor' and count(parameter)=2 and parameter[1][@type='android.view.Window'] and parameter[2][@type='int']]"
		[Register ("setStatusBarColor", "(Landroid/view/Window;I)V", "")]
		public static unsafe void SetStatusBarColor (global::Android.Views.Window window, int statusBarColor)
		{
			if (id_setStatusBarColor_Landroid_view_Window_I == IntPtr.Zero)
				id_setStatusBarColor_Landroid_view_Window_I = JNIEnv.GetStaticMethodID (class_ref, "setStatusBarColor", "(Landroid/view/Window;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (window);
			__args [1] = new JValue (statusBarColor);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setStatusBarColor_Landroid_view_Window_I, __args);
		}

		/// <summary>
		/// Takes Activity, String, Bitmap and int, in that order, and returns void. The String
		/// argument is the one needing extra handling.
		/// </summary>
		static IntPtr id_setTaskDescription_Landroid_app_Activity_Ljava_lang_String_Landroid_graphics_Bitmap_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='setTaskDescription' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.graphics.Bitmap'] and parameter[4][@type='int']]"
		[Register ("setTaskDescription", "(Landroid/app/Activity;Ljava/lang/String;Landroid/graphics/Bitmap;I)V", "")]
		public static unsafe void SetTaskDescription (global::Android.App.Activity activity, string title, global::Android.Graphics.Bitmap icon, int color)
		{
			if (id_setTaskDescription_Landroid_app_Activity_Ljava_lang_String_Landroid_graphics_Bitmap_I == IntPtr.Zero)
				id_setTaskDescription_Landroid_app_Activity_Ljava_lang_String_Landroid_graphics_Bitmap_I = JNIEnv.GetStaticMethodID (class_ref, "setTaskDescription", "(Landroid/app/Activity;Ljava/lang/String;Landroid/graphics/Bitmap;I)V");
			// Only the title needs a temporary Java object, because the Activity and Bitmap
			// already have handles through their wrappers. native_title is therefore the only
			// reference deleted afterwards.
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (activity);
				__args [1] = new JValue (native_title);
				__args [2] = new JValue (icon);
				__args [3] = new JValue (color);
				// Runs inside try so the title reference is released even if the Java call throws.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setTaskDescription_Landroid_app_Activity_Ljava_lang_String_Landroid_graphics_Bitmap_I, __args);
			} finally {
				// Frees the local reference to the title string created before the try block.
				JNIEnv.DeleteLocalRef (native_title);
			}
		}

		/// <summary>
		/// Takes a View and an int alignment, forwarded unchanged.
		/// </summary>
		static IntPtr id_setTextAlignment_Landroid_view_View_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='setTextAlignment' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("setTextAlignment", "(Landroid/view/View;I)V", "")]
		public static unsafe void SetTextAlignment (global::Android.Views.View view, int textAlignment)
		{
			if (id_setTextAlignment_Landroid_view_View_I == IntPtr.Zero)
				id_setTextAlignment_Landroid_view_View_I = JNIEnv.GetStaticMethodID (class_ref, "setTextAlignment", "(Landroid/view/View;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view);
			__args [1] = new JValue (textAlignment);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setTextAlignment_Landroid_view_View_I, __args);
		}

		/// <summary>
		/// The signature (Landroid/widget/TextView;I)V takes a TextView and an int id.
		/// </summary>
		static IntPtr id_setTextAppearance_Landroid_widget_TextView_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='setTextAppearance' and count(parameter)=2 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='int']]"
		[Register ("setTextAppearance", "(Landroid/widget/TextView;I)V", "")]
		public static unsafe void SetTextAppearance (global::Android.Widget.TextView view, int id)
		{
			if (id_setTextAppearance_Landroid_widget_TextView_I == IntPtr.Zero)
				id_setTextAppearance_Landroid_widget_TextView_I = JNIEnv.GetStaticMethodID (class_ref, "setTextAppearance", "(Landroid/widget/TextView;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view);
			__args [1] = new JValue (id);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setTextAppearance_Landroid_widget_TextView_I, __args);
		}

		/// <summary>
		/// Takes a View and an int text direction, passed through as a jint.
		/// </summary>
		static IntPtr id_setTextDirection_Landroid_view_View_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='setTextDirection' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("setTextDirection", "(Landroid/view/View;I)V", "")]
		public static unsafe void SetTextDirection (global::Android.Views.View view, int textDirection)
		{
			if (id_setTextDirection_Landroid_view_View_I == IntPtr.Zero)
				id_setTextDirection_Landroid_view_View_I = JNIEnv.GetStaticMethodID (class_ref, "setTextDirection", "(Landroid/view/View;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view);
			__args [1] = new JValue (textDirection);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setTextDirection_Landroid_view_View_I, __args);
		}

		/// <summary>
		/// The signature (Landroid/content/ContentResolver;)Z takes a ContentResolver and returns a
		/// boolean.
		/// </summary>
		static IntPtr id_shouldSkipFirstUseHints_Landroid_content_ContentResolver_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApiCompatibilityUtils']/method[@name='shouldSkipFirstUseHints' and count(parameter)=1 and parameter[1][@type='android.content.ContentResolver']]"
		[Register ("shouldSkipFirstUseHints", "(Landroid/content/ContentResolver;)Z", "")]
		public static unsafe bool ShouldSkipFirstUseHints (global::Android.Content.ContentResolver contentResolver)
		{
			if (id_shouldSkipFirstUseHints_Landroid_content_ContentResolver_ == IntPtr.Zero)
				id_shouldSkipFirstUseHints_Landroid_content_ContentResolver_ = JNIEnv.GetStaticMethodID (class_ref, "shouldSkipFirstUseHints", "(Landroid/content/ContentResolver;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (contentResolver);
			// Returns the Java boolean as a managed bool; like every method here, it makes one JNI
			// call per invocation.
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_shouldSkipFirstUseHints_Landroid_content_ContentResolver_, __args);
		}

	}
}
