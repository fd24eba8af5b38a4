/*
 * Wraps an existing Java XWalkExtension object so managed code can hold it as the abstract type.
 * It implements OnMessage and OnSyncMessage, the two abstract members, by calling the Java methods
 * through cached method IDs. It also overrides ThresholdType, so the inherited wrappers make
 * virtual calls.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Org.Xwalk.Core {
	[Register ("org/xwalk/core/XWalkExtension", DoNotGenerateAcw=true)]
	internal class XWalkExtensionInvoker : XWalkExtension {
		static IntPtr id_onMessage_ILjava_lang_String_;
		static IntPtr id_onSyncMessage_ILjava_lang_String_;

		public XWalkExtensionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Because GetType() equals this type, every inherited wrapper takes its virtual JNI call
		/// path.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (XWalkExtensionInvoker); }
		}

		[Register ("onMessage", "(ILjava/lang/String;)V", "GetOnMessage_ILjava_lang_String_Handler")]
	public override unsafe void OnMessage(int p0, string p1)
	{
		// The method ID is looked up on first use and cached in a static field. The call is always
		// virtual, so the Java object's own implementation runs.
		if (id_onMessage_ILjava_lang_String_ == IntPtr.Zero)
			id_onMessage_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onMessage", "(ILjava/lang/String;)V");
		IntPtr native_p1 = JNIEnv.NewString (p1);
		try {
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onMessage_ILjava_lang_String_, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}
	
		[Register ("onSyncMessage", "(ILjava/lang/String;)Ljava/lang/String;", "GetOnSyncMessage_ILjava_lang_String_Handler")]
	public override unsafe string OnSyncMessage(int p0, string p1)
	{
		if (id_onSyncMessage_ILjava_lang_String_ == IntPtr.Zero)
			id_onSyncMessage_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSyncMessage", "(ILjava/lang/String;)Ljava/lang/String;");
		IntPtr native_p1 = JNIEnv.NewString (p1);
		try {
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// TransferLocalRef lets GetString take over the returned local reference while turning
			// it into a managed string.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_onSyncMessage_ILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}
		
	}
}
