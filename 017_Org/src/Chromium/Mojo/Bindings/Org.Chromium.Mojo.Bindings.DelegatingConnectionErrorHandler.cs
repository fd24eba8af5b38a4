/*
 * Exposes a Java class to managed code as a wrapper object whose three public methods forward each
 * call across JNI to the Java instance held in Handle. Each forwarding method caches its JNI
 * method ID in a static field on first use, resolved against class_ref. For the opposite
 * direction, each Get...Handler method hands the runtime a cached delegate to an n_ method, which
 * Java invokes when it calls a method that a managed subclass overrides; the n_ method wraps the
 * raw pointers and calls the virtual managed method. Construction either wraps an existing Java
 * reference or creates a new Java object.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Mojo.Bindings
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='DelegatingConnectionErrorHandler']"
	[global::Android.Runtime.Register ("org/chromium/mojo/bindings/DelegatingConnectionErrorHandler", DoNotGenerateAcw=true)]
	public class DelegatingConnectionErrorHandler : global::Java.Lang.Object, global::Org.Chromium.Mojo.Bindings.IConnectionErrorHandler {


		/// <summary>
		/// Filled in by JNIEnv.FindClass through the ref argument on the first lookup, so later
		/// reads of class_ref reuse the same class handle instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/mojo/bindings/DelegatingConnectionErrorHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType: the forwarding methods compare the runtime type against
		/// ThresholdType and, for subclasses, call this exact Java class's implementation
		/// nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DelegatingConnectionErrorHandler); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example when GetObject turns a pointer
		/// passed from Java into a managed instance; transfer says whether this wrapper takes over
		/// the reference.
		/// </summary>
		protected DelegatingConnectionErrorHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// JNI method ID of the parameterless Java constructor, looked up once and reused by later
		/// constructions of this exact type.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='DelegatingConnectionErrorHandler']/constructor[@name='DelegatingConnectionErrorHandler' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DelegatingConnectionErrorHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this instance, so no new
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java object is created from the subclass's own registered
			// Java type, so Java-side calls to overridden methods can reach the subclass; the
			// cached id_ctor belongs to the base class and is not used on this path.
			if (GetType () != typeof (DelegatingConnectionErrorHandler)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef lets the wrapper take over the local reference returned by
			// StartCreateInstance; FinishCreateInstance then runs the constructor on that object.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Holds the delegate built on the first call to the getter below, so each later call
		/// returns the same instance.
		/// </summary>
		static Delegate cb_addConnectionErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of AddConnectionErrorHandler, which is how the runtime
		/// finds it when binding the Java method to managed code.
		/// </summary>
		static Delegate GetAddConnectionErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_Handler ()
		{
			if (cb_addConnectionErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_ == null)
				cb_addConnectionErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddConnectionErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_);
			return cb_addConnectionErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_;
		}

		/// <summary>
		/// Entry point when Java calls addConnectionErrorHandler on an object backed by a managed
		/// subclass: both pointers are wrapped with DoNotTransfer, since the references still
		/// belong to the JNI call, and the call goes to the virtual managed method.
		/// </summary>
		static void n_AddConnectionErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handler)
		{
			DelegatingConnectionErrorHandler __this = global::Java.Lang.Object.GetObject<DelegatingConnectionErrorHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Mojo.Bindings.IConnectionErrorHandler handler = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.IConnectionErrorHandler> (native_handler, JniHandleOwnership.DoNotTransfer);
			__this.AddConnectionErrorHandler (handler);
		}
#pragma warning restore 0169

		static IntPtr id_addConnectionErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='DelegatingConnectionErrorHandler']/method[@name='addConnectionErrorHandler' and count(parameter)=1 and parameter[1][@type='org.chromium.mojo.bindings.ConnectionErrorHandler']]"
		[Register ("addConnectionErrorHandler", "(Lorg/chromium/mojo/bindings/ConnectionErrorHandler;)V", "GetAddConnectionErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_Handler")]
		public virtual unsafe void AddConnectionErrorHandler (global::Org.Chromium.Mojo.Bindings.IConnectionErrorHandler handler)
		{
			// The ID is looked up against class_ref, not the runtime type, and is cached for all
			// later calls.
			if (id_addConnectionErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_ == IntPtr.Zero)
				id_addConnectionErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_ = JNIEnv.GetMethodID (class_ref, "addConnectionErrorHandler", "(Lorg/chromium/mojo/bindings/ConnectionErrorHandler;)V");
			// One JValue slot on the stack holds the single argument for the JNI call and lives
			// only for this method.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (handler);
			// For this exact type a virtual Java call is used. For a managed subclass a nonvirtual
			// call to ThresholdClass is used, so when a managed override calls
			// base.AddConnectionErrorHandler the call runs the Java implementation instead of
			// being dispatched back into the override and recursing. That branch looks up its
			// method ID on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_addConnectionErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addConnectionErrorHandler", "(Lorg/chromium/mojo/bindings/ConnectionErrorHandler;)V"), __args);
		}

		static Delegate cb_onConnectionError_Lorg_chromium_mojo_system_MojoException_;
#pragma warning disable 0169
		static Delegate GetOnConnectionError_Lorg_chromium_mojo_system_MojoException_Handler ()
		{
			if (cb_onConnectionError_Lorg_chromium_mojo_system_MojoException_ == null)
				cb_onConnectionError_Lorg_chromium_mojo_system_MojoException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConnectionError_Lorg_chromium_mojo_system_MojoException_);
			return cb_onConnectionError_Lorg_chromium_mojo_system_MojoException_;
		}

		/// <summary>
		/// Same pattern as the add callback: the exception argument is wrapped without taking
		/// ownership and passed to the virtual OnConnectionError.
		/// </summary>
		static void n_OnConnectionError_Lorg_chromium_mojo_system_MojoException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			DelegatingConnectionErrorHandler __this = global::Java.Lang.Object.GetObject<DelegatingConnectionErrorHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Mojo.System.MojoException e = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.MojoException> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionError (e);
		}
#pragma warning restore 0169

		static IntPtr id_onConnectionError_Lorg_chromium_mojo_system_MojoException_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='DelegatingConnectionErrorHandler']/method[@name='onConnectionError' and count(parameter)=1 and parameter[1][@type='org.chromium.mojo.system.MojoException']]"
		[Register ("onConnectionError", "(Lorg/chromium/mojo/system/MojoException;)V", "GetOnConnectionError_Lorg_chromium_mojo_system_MojoException_Handler")]
		public virtual unsafe void OnConnectionError (global::Org.Chromium.Mojo.System.MojoException e)
		{
			if (id_onConnectionError_Lorg_chromium_mojo_system_MojoException_ == IntPtr.Zero)
				id_onConnectionError_Lorg_chromium_mojo_system_MojoException_ = JNIEnv.GetMethodID (class_ref, "onConnectionError", "(Lorg/chromium/mojo/system/MojoException;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			// Virtual dispatch for the exact type, nonvirtual to ThresholdClass for subclasses, as
			// in AddConnectionErrorHandler.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onConnectionError_Lorg_chromium_mojo_system_MojoException_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onConnectionError", "(Lorg/chromium/mojo/system/MojoException;)V"), __args);
		}

		static Delegate cb_removeConnectionErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_;
#pragma warning disable 0169
		static Delegate GetRemoveConnectionErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_Handler ()
		{
			if (cb_removeConnectionErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_ == null)
				cb_removeConnectionErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveConnectionErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_);
			return cb_removeConnectionErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_;
		}

		/// <summary>
		/// Java-to-managed entry for removeConnectionErrorHandler; it wraps the handler reference
		/// without owning it and calls the virtual RemoveConnectionErrorHandler.
		/// </summary>
		static void n_RemoveConnectionErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handler)
		{
			DelegatingConnectionErrorHandler __this = global::Java.Lang.Object.GetObject<DelegatingConnectionErrorHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Mojo.Bindings.IConnectionErrorHandler handler = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.IConnectionErrorHandler> (native_handler, JniHandleOwnership.DoNotTransfer);
			__this.RemoveConnectionErrorHandler (handler);
		}
#pragma warning restore 0169

		static IntPtr id_removeConnectionErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='DelegatingConnectionErrorHandler']/method[@name='removeConnectionErrorHandler' and count(parameter)=1 and parameter[1][@type='org.chromium.mojo.bindings.ConnectionErrorHandler']]"
		[Register ("removeConnectionErrorHandler", "(Lorg/chromium/mojo/bindings/ConnectionErrorHandler;)V", "GetRemoveConnectionErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_Handler")]
		public virtual unsafe void RemoveConnectionErrorHandler (global::Org.Chromium.Mojo.Bindings.IConnectionErrorHandler handler)
		{
			if (id_removeConnectionErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_ == IntPtr.Zero)
				id_removeConnectionErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_ = JNIEnv.GetMethodID (class_ref, "removeConnectionErrorHandler", "(Lorg/chromium/mojo/bindings/ConnectionErrorHandler;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (handler);
			// Chooses between virtual and nonvirtual Java calls in the same way as the other two
			// forwarding methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_removeConnectionErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeConnectionErrorHandler", "(Lorg/chromium/mojo/bindings/ConnectionErrorHandler;)V"), __args);
		}

	}
}
