/*
 * Lets managed code construct the Java SelectPopupAdapter, an ArrayAdapter over SelectPopupItem
 * values, through JNI. The constructor converts the managed item list into a Java list, calls the
 * Java constructor, and then releases the temporary list reference.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;

namespace Org.Chromium.Content.Browser.Input {
	[Android.Runtime.RegisterAttribute ("org/chromium/content/browser/input/SelectPopupAdapter", DoNotGenerateAcw=true)]
	public class SelectPopupAdapter : Android.Widget.ArrayAdapter {

		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/browser/input/SelectPopupAdapter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (SelectPopupAdapter); }
		}

		protected SelectPopupAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_ILjava_util_List_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='SelectPopupAdapter']/constructor[@name='SelectPopupAdapter' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List&lt;org.chromium.content.browser.input.SelectPopupItem&gt;']]"
		[Register (".ctor", "(Landroid/content/Context;ILjava/util/List;)V", "")]
		public unsafe SelectPopupAdapter (global::Android.Content.Context context, int layoutResource, IList<SelectPopupItem> items) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists and only its managed peer is
			// being activated, so no new Java adapter is created.
			if (Handle != IntPtr.Zero)
				return;

			// Converts items into a Java list held as a local reference; it is deleted in finally
			// after the Java constructor has received it.
			IntPtr native_items = global::Android.Runtime.JavaList<SelectPopupItem>.ToLocalJniHandle (items);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (context);
				__args [1] = new JValue (layoutResource);
				__args [2] = new JValue (native_items);
				// A managed subclass is built via the Java class registered for GetType();
				// otherwise the constructor ID is looked up once on SelectPopupAdapter's class and
				// reused.
				if (GetType () != typeof (SelectPopupAdapter)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;ILjava/util/List;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;ILjava/util/List;)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_ILjava_util_List_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ILjava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;ILjava/util/List;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_ILjava_util_List_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_ILjava_util_List_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_items);
			}
		}

	}
}
