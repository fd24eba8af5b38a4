/*
 * Wraps a Java org.xwalk.core.XWalkDialogManager object so C# code can create one from an Android
 * Context and get or replace the AlertDialog and ProgressDialog it returns for an integer id.
 * Calls from C# to Java look up and cache a JNI method id on first use, pack the arguments into a
 * stack-allocated JValue array, and invoke the Java method on Handle. Calls from Java to C# arrive
 * through the static n_ methods, whose delegates the Get...Handler methods build once. Those
 * methods resolve the managed wrapper and dispatch to the virtual C# method, so a C# subclass
 * override replaces the Java behaviour. class_ref supplies the Java class to every lookup.
 */
using System;
using Android.Runtime;

namespace Org.Xwalk.Core {

	[global::Android.Runtime.RegisterAttribute ("org/xwalk/core/XWalkDialogManager", DoNotGenerateAcw=true)]
	public class XWalkDialogManager : global::Java.Lang.Object {

		/// <summary>
		/// Each constant mirrors the Java static field named in its Register attribute. The values
		/// are not in declaration order and leave gaps (there is no 9 or 10), so code should use
		/// the names rather than assume a contiguous range.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("DIALOG_ARCHITECTURE_MISMATCH")]
		public const int DialogArchitectureMismatch = 4;

		[global::Android.Runtime.RegisterAttribute ("DIALOG_DECOMPRESSING")]
		public const int DialogDecompressing = 11;

		[global::Android.Runtime.RegisterAttribute ("DIALOG_DOWNLOADING")]
		public const int DialogDownloading = 12;

		[global::Android.Runtime.RegisterAttribute ("DIALOG_DOWNLOAD_ERROR")]
		public const int DialogDownloadError = 6;

		[global::Android.Runtime.RegisterAttribute ("DIALOG_NEWER_VERSION")]
		public const int DialogNewerVersion = 3;

		[global::Android.Runtime.RegisterAttribute ("DIALOG_NOT_FOUND")]
		public const int DialogNotFound = 1;

		[global::Android.Runtime.RegisterAttribute ("DIALOG_OLDER_VERSION")]
		public const int DialogOlderVersion = 2;

		[global::Android.Runtime.RegisterAttribute ("DIALOG_SELECT_STORE")]
		public const int DialogSelectStore = 7;

		[global::Android.Runtime.RegisterAttribute ("DIALOG_SIGNATURE_CHECK_ERROR")]
		public const int DialogSignatureCheckError = 5;

		[global::Android.Runtime.RegisterAttribute ("DIALOG_UNSUPPORTED_STORE")]
		public const int DialogUnsupportedStore = 8;

		/// <summary>
		/// Holds the Java class reference after the first lookup. FindClass fills it through the
		/// ref argument, so later reads of class_ref reuse it instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/xwalk/core/XWalkDialogManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// The method bodies compare the runtime type with ThresholdType. A match means a plain
		/// instance, and the call is virtual through Handle. Otherwise a C# subclass is in use, and
		/// the call goes nonvirtually to the method on ThresholdClass.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (XWalkDialogManager); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer tells the wrapper whether
		/// it takes over the given reference.
		/// </summary>
		protected XWalkDialogManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{}


		static IntPtr id_ctor_Landroid_content_Context_;
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe XWalkDialogManager (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer already exists, so a second Java instance is
			// not created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// For a C# subclass, the Java instance is created from the subclass's own registered
			// Java type using the constructor signature, so Java-side calls reach the managed
			// overrides.
			if (GetType () != typeof (XWalkDialogManager)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V",  __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V",  __args);
				return;
			}

			// The constructor id is looked up once per process and reused on later constructions.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// TransferLocalRef lets the wrapper take the local reference returned by creation and
			// manage its lifetime.
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}


		static Delegate cb_getAlertDialog_I;
#pragma warning disable 0169
		/// <summary>
		/// Called when the Java native method is registered. It creates the marshalling delegate on
		/// the first call and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetAlertDialog_IHandler ()
		{
			if (cb_getAlertDialog_I == null)
				cb_getAlertDialog_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetAlertDialog_I);
			return cb_getAlertDialog_I;
		}

		/// <summary>
		/// Java calls this for getAlertDialog. It finds the C# wrapper for the Java object without
		/// taking ownership of the reference, calls the virtual GetAlertDialog so overrides apply,
		/// and returns the result to Java as a local JNI handle.
		/// </summary>
		static IntPtr n_GetAlertDialog_I (IntPtr jnienv, IntPtr native__this, int id)
		{
			global::Org.Xwalk.Core.XWalkDialogManager __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkDialogManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetAlertDialog (id));
		}
#pragma warning restore 0169

		static IntPtr id_getAlertDialog_I;
		[Register ("getAlertDialog", "(I)Landroid/app/AlertDialog;", "GetGetAlertDialog_IHandler")]
		public virtual unsafe global::Android.App.AlertDialog GetAlertDialog (int id)
		{
			if (id_getAlertDialog_I == IntPtr.Zero)
				id_getAlertDialog_I = JNIEnv.GetMethodID (class_ref, "getAlertDialog", "(I)Landroid/app/AlertDialog;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (id);
			// Calling virtually from a C# subclass would dispatch back into the managed override,
			// which could then recurse. The nonvirtual path runs the Java base implementation
			// instead.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.App.AlertDialog> (JNIEnv.CallObjectMethod  (Handle, id_getAlertDialog_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.App.AlertDialog> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlertDialog", "(I)Landroid/app/AlertDialog;"), __args), JniHandleOwnership.TransferLocalRef);
		}


		static Delegate cb_getProgressDialog_I;
#pragma warning disable 0169
		static Delegate GetGetProgressDialog_IHandler ()
		{
			if (cb_getProgressDialog_I == null)
				cb_getProgressDialog_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetProgressDialog_I);
			return cb_getProgressDialog_I;
		}

		/// <summary>
		/// Mirrors n_GetAlertDialog_I for getProgressDialog: wrapper lookup, virtual dispatch, and
		/// a local handle back to Java.
		/// </summary>
		static IntPtr n_GetProgressDialog_I (IntPtr jnienv, IntPtr native__this, int id)
		{
			global::Org.Xwalk.Core.XWalkDialogManager __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkDialogManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetProgressDialog (id));
		}
#pragma warning restore 0169

		static IntPtr id_getProgressDialog_I;
		[Register ("getProgressDialog", "(I)Landroid/app/ProgressDialog;", "GetGetProgressDialog_IHandler")]
		public virtual unsafe global::Android.App.ProgressDialog GetProgressDialog (int id)
		{
			if (id_getProgressDialog_I == IntPtr.Zero)
				id_getProgressDialog_I = JNIEnv.GetMethodID (class_ref, "getProgressDialog", "(I)Landroid/app/ProgressDialog;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (id);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.App.ProgressDialog> (JNIEnv.CallObjectMethod  (Handle, id_getProgressDialog_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.App.ProgressDialog> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProgressDialog", "(I)Landroid/app/ProgressDialog;"), __args), JniHandleOwnership.TransferLocalRef);
		}


		static Delegate cb_setAlertDialog_ILandroid_app_AlertDialog_;
#pragma warning disable 0169
		static Delegate GetSetAlertDialog_ILandroid_app_AlertDialog_Handler ()
		{
			if (cb_setAlertDialog_ILandroid_app_AlertDialog_ == null)
				cb_setAlertDialog_ILandroid_app_AlertDialog_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetAlertDialog_ILandroid_app_AlertDialog_);
			return cb_setAlertDialog_ILandroid_app_AlertDialog_;
		}

		/// <summary>
		/// Both the receiver and the dialog are wrapped with DoNotTransfer because the references
		/// belong to the Java caller. The id and dialog are then passed to the virtual
		/// SetAlertDialog.
		/// </summary>
		static void n_SetAlertDialog_ILandroid_app_AlertDialog_ (IntPtr jnienv, IntPtr native__this, int id, IntPtr native_dialog)
		{
			global::Org.Xwalk.Core.XWalkDialogManager __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkDialogManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.AlertDialog dialog = global::Java.Lang.Object.GetObject<global::Android.App.AlertDialog> (native_dialog, JniHandleOwnership.DoNotTransfer);
			__this.SetAlertDialog (id, dialog);
		}
#pragma warning restore 0169

		static IntPtr id_setAlertDialog_ILandroid_app_AlertDialog_;
		[Register ("setAlertDialog", "(ILandroid/app/AlertDialog;)V", "GetSetAlertDialog_ILandroid_app_AlertDialog_Handler")]
		public virtual unsafe void SetAlertDialog (int id, global::Android.App.AlertDialog dialog)
		{
			if (id_setAlertDialog_ILandroid_app_AlertDialog_ == IntPtr.Zero)
				id_setAlertDialog_ILandroid_app_AlertDialog_ = JNIEnv.GetMethodID (class_ref, "setAlertDialog", "(ILandroid/app/AlertDialog;)V");
			// Argument order must match the JNI signature: the int id first, then the dialog
			// object.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (id);
			__args [1] = new JValue (dialog);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAlertDialog_ILandroid_app_AlertDialog_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlertDialog", "(ILandroid/app/AlertDialog;)V"), __args);
		}


		static Delegate cb_setProgressDialog_ILandroid_app_ProgressDialog_;
#pragma warning disable 0169
		static Delegate GetSetProgressDialog_ILandroid_app_ProgressDialog_Handler ()
		{
			if (cb_setProgressDialog_ILandroid_app_ProgressDialog_ == null)
				cb_setProgressDialog_ILandroid_app_ProgressDialog_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetProgressDialog_ILandroid_app_ProgressDialog_);
			return cb_setProgressDialog_ILandroid_app_ProgressDialog_;
		}

		/// <summary>
		/// Same marshalling as n_SetAlertDialog_ILandroid_app_AlertDialog_, but for a
		/// ProgressDialog.
		/// </summary>
		static void n_SetProgressDialog_ILandroid_app_ProgressDialog_ (IntPtr jnienv, IntPtr native__this, int id, IntPtr native_dialog)
		{
			global::Org.Xwalk.Core.XWalkDialogManager __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkDialogManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.ProgressDialog dialog = global::Java.Lang.Object.GetObject<global::Android.App.ProgressDialog> (native_dialog, JniHandleOwnership.DoNotTransfer);
			__this.SetProgressDialog (id, dialog);
		}
#pragma warning restore 0169

		static IntPtr id_setProgressDialog_ILandroid_app_ProgressDialog_;
		[Register ("setProgressDialog", "(ILandroid/app/ProgressDialog;)V", "GetSetProgressDialog_ILandroid_app_ProgressDialog_Handler")]
		public virtual unsafe void SetProgressDialog (int id, global::Android.App.ProgressDialog dialog)
		{
			if (id_setProgressDialog_ILandroid_app_ProgressDialog_ == IntPtr.Zero)
				id_setProgressDialog_ILandroid_app_ProgressDialog_ = JNIEnv.GetMethodID (class_ref, "setProgressDialog", "(ILandroid/app/ProgressDialog;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (id);
			__args [1] = new JValue (dialog);
			// Uses the same virtual-or-nonvirtual choice as the other methods to avoid re-entering
			// a C# override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setProgressDialog_ILandroid_app_ProgressDialog_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgressDialog", "(ILandroid/app/ProgressDialog;)V"), __args);
		}
	}
}
