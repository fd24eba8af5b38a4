/*
 * Binds the Java class IChildProcessCallback$Stub, an android.os.Binder that implements
 * IChildProcessCallback, so that managed code can subclass it and receive its callbacks. Calls go
 * in both directions. Managed calls to AsBinder, OnTransact and the static AsInterface look up a
 * Java method ID once, cache it in a static field and invoke it through JNI. Java calls to the six
 * abstract callbacks enter through static n_ methods, which wrap the Java this pointer and forward
 * to the managed override. Each n_ method is reached through a delegate that its Get...Handler
 * method builds lazily; the runtime finds that handler by the name given in the member's Register
 * attribute.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.common']/class[@name='IChildProcessCallback.Stub']"
	[global::Android.Runtime.Register ("org/chromium/content/common/IChildProcessCallback$Stub", DoNotGenerateAcw=true)]
	public abstract class ChildProcessCallbackStub : global::Android.OS.Binder, global::Org.Chromium.Content.Common.IChildProcessCallback {
		/// <summary>
		/// Cached JNI class handle, filled on the first read of class_ref and shared by every
		/// instance and static call in this binding.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass store the handle there on first use, so
				// later reads reuse it instead of searching again.
				return JNIEnv.FindClass ("org/chromium/content/common/IChildProcessCallback$Stub", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type whose Java
		/// implementation is the fallback; the methods below compare GetType() with ThresholdType
		/// to choose between a virtual and a non-virtual JNI call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ChildProcessCallbackStub); }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper; transfer says
		/// whether this wrapper takes over the JNI reference passed in.
		/// </summary>
		protected ChildProcessCallbackStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Java no-argument constructor ID, looked up on first need and reused after that.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.content.common']/class[@name='IChildProcessCallback.Stub']/constructor[@name='IChildProcessCallback.Stub' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ChildProcessCallbackStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object came first and this constructor
			// is only attaching the managed peer, so no second Java object may be created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from that subclass's own Java
			// class, found from GetType(), so Java calls to overridden methods route back to the
			// managed overrides.
			if (GetType () != typeof (ChildProcessCallbackStub)) {
				// StartCreateInstance yields a local reference that TransferLocalRef hands to this
				// wrapper; the handle is set before FinishCreateInstance runs the Java
				// constructor, so the peer is already registered while that constructor executes.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Without a subclass, the binding's own constructor ID is used, resolved only once.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached delegate for Java's asBinder native callback, created on first request and reused
		/// after that.
		/// </summary>
		static Delegate cb_asBinder;
#pragma warning disable 0169
		/// <summary>
		/// The runtime reaches this method through the name GetAsBinderHandler in AsBinder's
		/// Register attribute, so that name and this method must stay in step.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Java calls this with the JNI environment and the Java this reference; both stay owned by
		/// the caller, hence DoNotTransfer.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Common.ChildProcessCallbackStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a fresh local JNI reference, which Java receives as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for Java asBinder, resolved once and kept for every later call.
		/// </summary>
		static IntPtr id_asBinder;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.common']/class[@name='IChildProcessCallback.Stub']/method[@name='asBinder' and count(parameter)=0]"
		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// When the runtime type is the binding type itself, a normal virtual call is made. For
			// a managed subclass, the non-virtual call on ThresholdClass reaches the Java
			// implementation directly, so a subclass override that calls base.AsBinder() does not
			// dispatch back into itself.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "asBinder", "()Landroid/os/IBinder;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static method ID for Java asInterface(IBinder), cached after the first call.
		/// </summary>
		static IntPtr id_asInterface_Landroid_os_IBinder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.common']/class[@name='IChildProcessCallback.Stub']/method[@name='asInterface' and count(parameter)=1 and parameter[1][@type='android.os.IBinder']]"
		[Register ("asInterface", "(Landroid/os/IBinder;)Lorg/chromium/content/common/IChildProcessCallback;", "")]
		public static unsafe global::Org.Chromium.Content.Common.IChildProcessCallback AsInterface (global::Android.OS.IBinder obj)
		{
			if (id_asInterface_Landroid_os_IBinder_ == IntPtr.Zero)
				id_asInterface_Landroid_os_IBinder_ = JNIEnv.GetStaticMethodID (class_ref, "asInterface", "(Landroid/os/IBinder;)Lorg/chromium/content/common/IChildProcessCallback;");
			// JNI arguments travel in a stack-allocated JValue array whose order matches the Java
			// signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (obj);
			// TransferLocalRef makes the returned wrapper own the local reference that Java handed
			// back.
			global::Org.Chromium.Content.Common.IChildProcessCallback __ret = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Common.IChildProcessCallback> (JNIEnv.CallStaticObjectMethod  (class_ref, id_asInterface_Landroid_os_IBinder_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java's onTransact native callback.
		/// </summary>
		static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java entry point for onTransact: the this pointer and both Parcel references are wrapped
		/// without taking ownership. The virtual OnTransact then runs, so an override sees the
		/// transaction code, the request data, the reply parcel and the flags.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int code, IntPtr native_data, IntPtr native_reply, int flags)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Common.ChildProcessCallbackStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var data = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_data, JniHandleOwnership.DoNotTransfer);
			var reply = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_reply, JniHandleOwnership.DoNotTransfer);
			// The boolean result goes back to Java unchanged.
			bool __ret = __this.OnTransact (code, data, reply, flags);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for Java onTransact(int, Parcel, Parcel, int), which returns a boolean.
		/// </summary>
		static IntPtr id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.common']/class[@name='IChildProcessCallback.Stub']/method[@name='onTransact' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='android.os.Parcel'] and parameter[3][@type='android.os.Parcel'] and parameter[4][@type='int']]"
		[Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int code, global::Android.OS.Parcel data, global::Android.OS.Parcel reply, int flags)
		{
			if (id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z");
			// Four slots in Java parameter order: code, data, reply, flags.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (code);
			__args [1] = new JValue (data);
			__args [2] = new JValue (reply);
			__args [3] = new JValue (flags);
			bool __ret;
			// Same virtual versus non-virtual choice as in AsBinder; the non-virtual path looks up
			// its method ID on ThresholdClass on every call instead of caching it.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Delegate for the establishSurfacePeer callback; the other callbacks below follow the
		/// same create-once-and-cache pattern.
		/// </summary>
		static Delegate cb_establishSurfacePeer_ILandroid_view_Surface_II;
#pragma warning disable 0169
		static Delegate GetEstablishSurfacePeer_ILandroid_view_Surface_IIHandler ()
		{
			if (cb_establishSurfacePeer_ILandroid_view_Surface_II == null)
				cb_establishSurfacePeer_ILandroid_view_Surface_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int, int>) n_EstablishSurfacePeer_ILandroid_view_Surface_II);
			return cb_establishSurfacePeer_ILandroid_view_Surface_II;
		}

		/// <summary>
		/// Java passes an int, a Surface reference and two more ints; the Surface is wrapped
		/// without ownership, and all four values reach the abstract EstablishSurfacePeer in the
		/// same order.
		/// </summary>
		static void n_EstablishSurfacePeer_ILandroid_view_Surface_II (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, int p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Common.ChildProcessCallbackStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.Views.Surface> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.EstablishSurfacePeer (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for getSurfaceTextureSurface, whose managed result is a SurfaceWrapper.
		/// </summary>
		static Delegate cb_getSurfaceTextureSurface_I;
#pragma warning disable 0169
		static Delegate GetGetSurfaceTextureSurface_IHandler ()
		{
			if (cb_getSurfaceTextureSurface_I == null)
				cb_getSurfaceTextureSurface_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetSurfaceTextureSurface_I);
			return cb_getSurfaceTextureSurface_I;
		}

		/// <summary>
		/// Forwards the int to GetSurfaceTextureSurface and returns the SurfaceWrapper to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetSurfaceTextureSurface_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Common.ChildProcessCallbackStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSurfaceTextureSurface (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for getViewSurface, built once.
		/// </summary>
		static Delegate cb_getViewSurface_I;
#pragma warning disable 0169
		static Delegate GetGetViewSurface_IHandler ()
		{
			if (cb_getViewSurface_I == null)
				cb_getViewSurface_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetViewSurface_I);
			return cb_getViewSurface_I;
		}

		/// <summary>
		/// Same shape as n_GetSurfaceTextureSurface_I, but forwards to GetViewSurface.
		/// </summary>
		static IntPtr n_GetViewSurface_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Common.ChildProcessCallbackStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetViewSurface (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for onDownloadStarted, whose signature (ZI)V is a boolean and an int with no
		/// result.
		/// </summary>
		static Delegate cb_onDownloadStarted_ZI;
#pragma warning disable 0169
		static Delegate GetOnDownloadStarted_ZIHandler ()
		{
			if (cb_onDownloadStarted_ZI == null)
				cb_onDownloadStarted_ZI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int>) n_OnDownloadStarted_ZI);
			return cb_onDownloadStarted_ZI;
		}

		/// <summary>
		/// The boolean and the int arrive as plain values, so only the this pointer needs wrapping
		/// before the call.
		/// </summary>
		static void n_OnDownloadStarted_ZI (IntPtr jnienv, IntPtr native__this, bool p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Common.ChildProcessCallbackStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDownloadStarted (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for registerSurfaceTextureSurface.
		/// </summary>
		static Delegate cb_registerSurfaceTextureSurface_IILandroid_view_Surface_;
#pragma warning disable 0169
		static Delegate GetRegisterSurfaceTextureSurface_IILandroid_view_Surface_Handler ()
		{
			if (cb_registerSurfaceTextureSurface_IILandroid_view_Surface_ == null)
				cb_registerSurfaceTextureSurface_IILandroid_view_Surface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_RegisterSurfaceTextureSurface_IILandroid_view_Surface_);
			return cb_registerSurfaceTextureSurface_IILandroid_view_Surface_;
		}

		/// <summary>
		/// Two ints and then a Surface arrive; only the Surface and the this pointer need wrapping.
		/// </summary>
		static void n_RegisterSurfaceTextureSurface_IILandroid_view_Surface_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Common.ChildProcessCallbackStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Android.Views.Surface> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RegisterSurfaceTextureSurface (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for unregisterSurfaceTextureSurface, which takes two ints.
		/// </summary>
		static Delegate cb_unregisterSurfaceTextureSurface_II;
#pragma warning disable 0169
		static Delegate GetUnregisterSurfaceTextureSurface_IIHandler ()
		{
			if (cb_unregisterSurfaceTextureSurface_II == null)
				cb_unregisterSurfaceTextureSurface_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_UnregisterSurfaceTextureSurface_II);
			return cb_unregisterSurfaceTextureSurface_II;
		}

		/// <summary>
		/// Unwraps this and passes both ints unchanged to the abstract
		/// UnregisterSurfaceTextureSurface.
		/// </summary>
		static void n_UnregisterSurfaceTextureSurface_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Common.ChildProcessCallbackStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterSurfaceTextureSurface (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.common']/class[@name='IChildProcessCallback.Stub']/method[@name='establishSurfacePeer' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='android.view.Surface'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("establishSurfacePeer", "(ILandroid/view/Surface;II)V", "GetEstablishSurfacePeer_ILandroid_view_Surface_IIHandler")]
		public abstract void EstablishSurfacePeer (int p0, global::Android.Views.Surface p1, int p2, int p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.common']/class[@name='IChildProcessCallback.Stub']/method[@name='getSurfaceTextureSurface' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getSurfaceTextureSurface", "(I)Lorg/chromium/content/common/SurfaceWrapper;", "GetGetSurfaceTextureSurface_IHandler")]
		public abstract global::Org.Chromium.Content.Common.SurfaceWrapper GetSurfaceTextureSurface (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.common']/class[@name='IChildProcessCallback.Stub']/method[@name='getViewSurface' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getViewSurface", "(I)Lorg/chromium/content/common/SurfaceWrapper;", "GetGetViewSurface_IHandler")]
		public abstract global::Org.Chromium.Content.Common.SurfaceWrapper GetViewSurface (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.common']/class[@name='IChildProcessCallback.Stub']/method[@name='onDownloadStarted' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
		[Register ("onDownloadStarted", "(ZI)V", "GetOnDownloadStarted_ZIHandler")]
		public abstract void OnDownloadStarted (bool p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.common']/class[@name='IChildProcessCallback.Stub']/method[@name='registerSurfaceTextureSurface' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.view.Surface']]"
		[Register ("registerSurfaceTextureSurface", "(IILandroid/view/Surface;)V", "GetRegisterSurfaceTextureSurface_IILandroid_view_Surface_Handler")]
		public abstract void RegisterSurfaceTextureSurface (int p0, int p1, global::Android.Views.Surface p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.common']/class[@name='IChildProcessCallback.Stub']/method[@name='unregisterSurfaceTextureSurface' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("unregisterSurfaceTextureSurface", "(II)V", "GetUnregisterSurfaceTextureSurface_IIHandler")]
		public abstract void UnregisterSurfaceTextureSurface (int p0, int p1);

	}

}
