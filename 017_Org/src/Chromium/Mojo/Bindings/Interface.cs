/*
 * Lets managed code use and extend the Java classes Interface$AbstractProxy, its nested
 * HandlerImpl, and Interface$Manager through JNI. Each Java method has two paths. A managed member
 * looks up a cached jmethodID and calls into Java. A static n_ callback, with a lazily built
 * delegate named in the Register attribute, lets Java call back into a managed override. Calls
 * check the runtime type against ThresholdType to choose virtual or nonvirtual dispatch. The
 * Invoker classes wrap Java instances of the abstract types, and the only shared state is static
 * caches of class references, method IDs and delegates, filled on first use.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Chromium.Mojo.Bindings {

	[global::Android.Runtime.Register ("org/chromium/mojo/bindings/Interface$AbstractProxy", DoNotGenerateAcw=true)]
	public abstract partial class InterfaceAbstractProxy : global::Java.Lang.Object, global::Org.Chromium.Mojo.Bindings.IInterfaceProxy, global::Org.Chromium.Mojo.Bindings.IInterface, global::Java.IO.ICloseable, IConnectionErrorHandler {
		/// <summary>
		/// Holds this class's jclass reference; class_ref passes it by ref to JNIEnv.FindClass,
		/// which fills it on the first lookup and returns the cached value after that. The new
		/// modifier hides the base members so each wrapper class caches its own Java class rather
		/// than sharing one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/mojo/bindings/Interface$AbstractProxy", ref java_class_handle);
			}
		}

		/// <summary>
		/// The dispatch checks in Close and OnConnectionError read this. When a managed subclass
		/// calls the base member, this is the Java class whose own implementation must run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// If GetType() differs from this type, the object is a managed subclass and members call
		/// Java nonvirtually, so the Java implementation in this class runs and not the
		/// most-derived one.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (InterfaceAbstractProxy); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base whether this wrapper now owns
		/// that JNI reference and must release it, or only borrows it.
		/// </summary>
		protected InterfaceAbstractProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate cache for the Java-to-managed close callback, built at most once and then
		/// reused.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Entry point when Java calls close on an object with a managed peer. It finds the
		/// existing managed wrapper with DoNotTransfer, because the reference belongs to the JNI
		/// caller, then calls Close virtually so a managed override runs.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Mojo.Bindings.InterfaceAbstractProxy __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.InterfaceAbstractProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// IntPtr.Zero means the method ID has not been looked up yet; after the first call it is
		/// reused for the class's lifetime.
		/// </summary>
		static IntPtr id_close;
		[Register ("close", "()V", "GetCloseHandler")]
		public unsafe virtual void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// For a plain wrapper of type InterfaceAbstractProxyInvoker, GetType() equals
			// ThresholdType, so the call is virtual and reaches whatever Java subclass the object
			// is. For a managed subclass MyProxy whose override calls base.Close(), a virtual call
			// would return to the Java peer's override and then back to MyProxy.Close forever. The
			// nonvirtual call against ThresholdClass avoids this. On that path the method ID is
			// looked up on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}

		/// <summary>
		/// Delegate cache for the onConnectionError callback, built on first request.
		/// </summary>
		static Delegate cb_onConnectionError_Lorg_chromium_mojo_system_MojoException_;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name in the Register attribute on OnConnectionError, like the close
		/// handler.
		/// </summary>
		static Delegate GetOnConnectionError_Lorg_chromium_mojo_system_MojoException_Handler ()
		{
			if (cb_onConnectionError_Lorg_chromium_mojo_system_MojoException_ == null)
				cb_onConnectionError_Lorg_chromium_mojo_system_MojoException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConnectionError_Lorg_chromium_mojo_system_MojoException_);
			return cb_onConnectionError_Lorg_chromium_mojo_system_MojoException_;
		}

		/// <summary>
		/// native_e is the MojoException reference Java passed in, and it is wrapped without taking
		/// ownership.
		/// </summary>
		static void n_OnConnectionError_Lorg_chromium_mojo_system_MojoException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Org.Chromium.Mojo.Bindings.InterfaceAbstractProxy __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.InterfaceAbstractProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// e is declared nullable and is passed to the managed method without a null check.
			global::Org.Chromium.Mojo.System.MojoException? e = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.MojoException> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionError (e);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onConnectionError, whose JNI signature takes a single MojoException
		/// argument.
		/// </summary>
		static IntPtr id_onConnectionError_Lorg_chromium_mojo_system_MojoException_;
		[Register ("onConnectionError", "(Lorg/chromium/mojo/system/MojoException;)V", "GetOnConnectionError_Lorg_chromium_mojo_system_MojoException_Handler")]
		public unsafe virtual void OnConnectionError (global::Org.Chromium.Mojo.System.MojoException? e)
		{
			if (id_onConnectionError_Lorg_chromium_mojo_system_MojoException_ == IntPtr.Zero)
				id_onConnectionError_Lorg_chromium_mojo_system_MojoException_ = JNIEnv.GetMethodID (class_ref, "onConnectionError", "(Lorg/chromium/mojo/system/MojoException;)V");
			// One stack-allocated JValue slot carries the exception's Java handle for this call
			// only. The array lives no longer than this method.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			// The same dispatch rule as Close: virtual for plain wrappers, nonvirtual through
			// ThresholdClass for managed subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onConnectionError_Lorg_chromium_mojo_system_MojoException_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onConnectionError", "(Lorg/chromium/mojo/system/MojoException;)V"), __args);
		}

		[global::Android.Runtime.Register ("org/chromium/mojo/bindings/Interface$AbstractProxy$HandlerImpl", DoNotGenerateAcw=true)]
		protected internal partial class HandlerImpl : global::Java.Lang.Object, global::Org.Chromium.Mojo.Bindings.IConnectionErrorHandler {
			/// <summary>
			/// Caches the nested Java class Interface$AbstractProxy$HandlerImpl separately from the
			/// outer class, so method IDs below resolve against the nested class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/chromium/mojo/bindings/Interface$AbstractProxy$HandlerImpl", ref java_class_handle);
				}
			}

			/// <summary>
			/// Dispatch target for HandlerImpl's members when a managed subclass calls a base
			/// implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// A managed subclass of HandlerImpl has a different GetType(), which moves every
			/// member below onto the nonvirtual path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (HandlerImpl); }
			}

			/// <summary>
			/// Wraps an existing Java HandlerImpl reference, with ownership given by transfer.
			/// </summary>
			protected HandlerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate cache for the getMessageReceiver callback.
			/// </summary>
			static Delegate cb_getMessageReceiver;
#pragma warning disable 0169
			/// <summary>
			/// Named by the Register attribute on the MessageReceiver getter.
			/// </summary>
			static Delegate GetGetMessageReceiverHandler ()
			{
				if (cb_getMessageReceiver == null)
					cb_getMessageReceiver = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessageReceiver);
				return cb_getMessageReceiver;
			}

			/// <summary>
			/// Returns the managed MessageReceiver to Java as a new local reference made by
			/// ToLocalJniHandle, which the JNI caller then owns.
			/// </summary>
			static IntPtr n_GetMessageReceiver (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Chromium.Mojo.Bindings.InterfaceAbstractProxy.HandlerImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.InterfaceAbstractProxy.HandlerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.MessageReceiver);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for getMessageReceiver, filled on the first read of
			/// MessageReceiver.
			/// </summary>
			static IntPtr id_getMessageReceiver;
			/// <summary>
			/// The Register attribute sits on the getter because the Java method getMessageReceiver
			/// maps to this property's get accessor.
			/// </summary>
			public virtual unsafe global::Org.Chromium.Mojo.Bindings.IMessageReceiverWithResponder? MessageReceiver {
				[Register ("getMessageReceiver", "()Lorg/chromium/mojo/bindings/MessageReceiverWithResponder;", "GetGetMessageReceiverHandler")] get {
					if (id_getMessageReceiver == IntPtr.Zero)
						id_getMessageReceiver = JNIEnv.GetMethodID (class_ref, "getMessageReceiver", "()Lorg/chromium/mojo/bindings/MessageReceiverWithResponder;");
					// CallObjectMethod returns a local reference, and TransferLocalRef lets the
					// returned wrapper take it over, so no separate delete is needed here.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.IMessageReceiverWithResponder> (JNIEnv.CallObjectMethod (Handle, id_getMessageReceiver), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.IMessageReceiverWithResponder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessageReceiver", "()Lorg/chromium/mojo/bindings/MessageReceiverWithResponder;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for the getVersion callback.
			/// </summary>
			static Delegate cb_getVersion;
#pragma warning disable 0169
			static Delegate GetGetVersionHandler ()
			{
				if (cb_getVersion == null)
					cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVersion);
				return cb_getVersion;
			}

			/// <summary>
			/// The int result crosses JNI unchanged; no conversion or reference handling is needed.
			/// </summary>
			static int n_GetVersion (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Chromium.Mojo.Bindings.InterfaceAbstractProxy.HandlerImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.InterfaceAbstractProxy.HandlerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Version;
			}
#pragma warning restore 0169

			static IntPtr id_getVersion;
			public virtual unsafe int Version {
				[Register ("getVersion", "()I", "GetGetVersionHandler")] get {
					if (id_getVersion == IntPtr.Zero)
						id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()I");
					// Chooses a virtual call for a plain wrapper and a nonvirtual call against
					// ThresholdClass for a managed subclass, returning the Java int directly.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getVersion);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVersion", "()I"));
				}
			}

			/// <summary>
			/// HandlerImpl keeps its own close delegate and method ID, separate from the outer
			/// class's, because they bind to the nested Java class.
			/// </summary>
			static Delegate cb_close;
#pragma warning disable 0169
			static Delegate GetCloseHandler ()
			{
				if (cb_close == null)
					cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
				return cb_close;
			}

			/// <summary>
			/// Java's close on a HandlerImpl with a managed peer lands here and calls Close
			/// virtually.
			/// </summary>
			static void n_Close (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Chromium.Mojo.Bindings.InterfaceAbstractProxy.HandlerImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.InterfaceAbstractProxy.HandlerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Close ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached close method ID, looked up against HandlerImpl's class reference.
			/// </summary>
			static IntPtr id_close;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/interface[@name='Interface']/method[@name='close' and count(parameter)=0]"
			[Register ("close", "()V", "GetCloseHandler")]
			public unsafe virtual void Close ()
			{
				if (id_close == IntPtr.Zero)
					id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
				// Same dispatch rule as the other members; the nonvirtual branch resolves the
				// method ID again on each call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_close);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
			}

			/// <summary>
			/// Delegate cache for HandlerImpl's onConnectionError callback.
			/// </summary>
			static Delegate cb_onConnectionError_Lorg_chromium_mojo_system_MojoException_;
#pragma warning disable 0169
			static Delegate GetOnConnectionError_Lorg_chromium_mojo_system_MojoException_Handler ()
			{
				if (cb_onConnectionError_Lorg_chromium_mojo_system_MojoException_ == null)
					cb_onConnectionError_Lorg_chromium_mojo_system_MojoException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConnectionError_Lorg_chromium_mojo_system_MojoException_);
				return cb_onConnectionError_Lorg_chromium_mojo_system_MojoException_;
			}

			/// <summary>
			/// The exception reference is borrowed with DoNotTransfer, and the managed override
			/// receives it possibly null.
			/// </summary>
			static void n_OnConnectionError_Lorg_chromium_mojo_system_MojoException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
			{
				global::Org.Chromium.Mojo.Bindings.InterfaceAbstractProxy.HandlerImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.InterfaceAbstractProxy.HandlerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.Chromium.Mojo.System.MojoException? e = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.MojoException> (native_e, JniHandleOwnership.DoNotTransfer);
				__this.OnConnectionError (e);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for HandlerImpl's onConnectionError.
			/// </summary>
			static IntPtr id_onConnectionError_Lorg_chromium_mojo_system_MojoException_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/interface[@name='Interface']/method[@name='onConnectionError' and count(parameter)=1 and parameter[1][@type='org.chromium.mojo.system.MojoException']]"
			[Register ("onConnectionError", "(Lorg/chromium/mojo/system/MojoException;)V", "GetOnConnectionError_Lorg_chromium_mojo_system_MojoException_Handler")]
			public unsafe virtual void OnConnectionError (global::Org.Chromium.Mojo.System.MojoException? e)
			{
				if (id_onConnectionError_Lorg_chromium_mojo_system_MojoException_ == IntPtr.Zero)
					id_onConnectionError_Lorg_chromium_mojo_system_MojoException_ = JNIEnv.GetMethodID (class_ref, "onConnectionError", "(Lorg/chromium/mojo/system/MojoException;)V");
				// One JValue holds the exception's handle for the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (e);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onConnectionError_Lorg_chromium_mojo_system_MojoException_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onConnectionError", "(Lorg/chromium/mojo/system/MojoException;)V"), __args);
			}

			/// <summary>
			/// Delegate cache for the queryVersion callback, whose argument is a
			/// Callbacks$Callback1.
			/// </summary>
			static Delegate cb_queryVersion_Lorg_chromium_mojo_bindings_Callbacks_Callback1_;
#pragma warning disable 0169
			static Delegate GetQueryVersion_Lorg_chromium_mojo_bindings_Callbacks_Callback1_Handler ()
			{
				if (cb_queryVersion_Lorg_chromium_mojo_bindings_Callbacks_Callback1_ == null)
					cb_queryVersion_Lorg_chromium_mojo_bindings_Callbacks_Callback1_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_QueryVersion_Lorg_chromium_mojo_bindings_Callbacks_Callback1_);
				return cb_queryVersion_Lorg_chromium_mojo_bindings_Callbacks_Callback1_;
			}

			/// <summary>
			/// Wraps the incoming callback reference without taking ownership and passes it to the
			/// managed QueryVersion.
			/// </summary>
			static void n_QueryVersion_Lorg_chromium_mojo_bindings_Callbacks_Callback1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
			{
				global::Org.Chromium.Mojo.Bindings.InterfaceAbstractProxy.HandlerImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.InterfaceAbstractProxy.HandlerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.Chromium.Mojo.Bindings.ICallbacksCallback1 callback = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.ICallbacksCallback1> (native_callback, JniHandleOwnership.DoNotTransfer)!;
				__this.QueryVersion (callback);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for queryVersion.
			/// </summary>
			static IntPtr id_queryVersion_Lorg_chromium_mojo_bindings_Callbacks_Callback1_;
			[Register ("queryVersion", "(Lorg/chromium/mojo/bindings/Callbacks$Callback1;)V", "GetQueryVersion_Lorg_chromium_mojo_bindings_Callbacks_Callback1_Handler")]
			public unsafe virtual void QueryVersion (global::Org.Chromium.Mojo.Bindings.ICallbacksCallback1? callback)
			{
				if (id_queryVersion_Lorg_chromium_mojo_bindings_Callbacks_Callback1_ == IntPtr.Zero)
					id_queryVersion_Lorg_chromium_mojo_bindings_Callbacks_Callback1_ = JNIEnv.GetMethodID (class_ref, "queryVersion", "(Lorg/chromium/mojo/bindings/Callbacks$Callback1;)V");
				// The callback's Java handle is placed in a single JValue; the managed parameter
				// is nullable and goes to Java unchanged.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (callback);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_queryVersion_Lorg_chromium_mojo_bindings_Callbacks_Callback1_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryVersion", "(Lorg/chromium/mojo/bindings/Callbacks$Callback1;)V"), __args);
			}

			/// <summary>
			/// Delegate cache for requireVersion, whose int argument arrives from Java as a plain
			/// int.
			/// </summary>
			static Delegate cb_requireVersion_I;
#pragma warning disable 0169
			static Delegate GetRequireVersion_IHandler ()
			{
				if (cb_requireVersion_I == null)
					cb_requireVersion_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_RequireVersion_I);
				return cb_requireVersion_I;
			}

			/// <summary>
			/// Forwards the Java int straight to the managed RequireVersion; there is no object
			/// wrapping.
			/// </summary>
			static void n_RequireVersion_I (IntPtr jnienv, IntPtr native__this, int version)
			{
				global::Org.Chromium.Mojo.Bindings.InterfaceAbstractProxy.HandlerImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.InterfaceAbstractProxy.HandlerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.RequireVersion (version);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for requireVersion with the (I)V signature.
			/// </summary>
			static IntPtr id_requireVersion_I;
			[Register ("requireVersion", "(I)V", "GetRequireVersion_IHandler")]
			public unsafe virtual void RequireVersion (int version)
			{
				if (id_requireVersion_I == IntPtr.Zero)
					id_requireVersion_I = JNIEnv.GetMethodID (class_ref, "requireVersion", "(I)V");
				// The version int is packed into one JValue, for example 3 becomes a JValue
				// holding the int 3.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (version);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_requireVersion_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requireVersion", "(I)V"), __args);
			}

			/// <summary>
			/// Delegate cache for the setErrorHandler callback.
			/// </summary>
			static Delegate cb_setErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_;
#pragma warning disable 0169
			static Delegate GetSetErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_Handler ()
			{
				if (cb_setErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_ == null)
					cb_setErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_);
				return cb_setErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_;
			}

			/// <summary>
			/// Wraps the Java ConnectionErrorHandler with DoNotTransfer and passes it to the
			/// managed SetErrorHandler.
			/// </summary>
			static void n_SetErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorHandler)
			{
				global::Org.Chromium.Mojo.Bindings.InterfaceAbstractProxy.HandlerImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.InterfaceAbstractProxy.HandlerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.Chromium.Mojo.Bindings.IConnectionErrorHandler errorHandler = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.IConnectionErrorHandler> (native_errorHandler, JniHandleOwnership.DoNotTransfer)!;
				__this.SetErrorHandler (errorHandler);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for setErrorHandler.
			/// </summary>
			static IntPtr id_setErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/interface[@name='Interface']/method[@name='setErrorHandler' and count(parameter)=1 and parameter[1][@type='org.chromium.mojo.bindings.ConnectionErrorHandler']]"
			[Register ("setErrorHandler", "(Lorg/chromium/mojo/bindings/ConnectionErrorHandler;)V", "GetSetErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_Handler")]
			public unsafe virtual void SetErrorHandler (global::Org.Chromium.Mojo.Bindings.IConnectionErrorHandler errorHandler)
			{
				if (id_setErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_ == IntPtr.Zero)
					id_setErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_ = JNIEnv.GetMethodID (class_ref, "setErrorHandler", "(Lorg/chromium/mojo/bindings/ConnectionErrorHandler;)V");
				// The error handler's Java handle goes in a single JValue, and dispatch follows
				// the same threshold check as the members above.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (errorHandler);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setErrorHandler", "(Lorg/chromium/mojo/bindings/ConnectionErrorHandler;)V"), __args);
			}

		}
	}

	[global::Android.Runtime.Register ("org/chromium/mojo/bindings/Interface$AbstractProxy", DoNotGenerateAcw=true)]
	internal partial class InterfaceAbstractProxyInvoker : global::Org.Chromium.Mojo.Bindings.InterfaceAbstractProxy {

		/// <summary>
		/// Concrete wrapper for Java objects typed as the abstract AbstractProxy, which cannot be
		/// instantiated itself.
		/// </summary>
		public InterfaceAbstractProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning the invoker's own type makes GetType() equal ThresholdType, so every inherited
		/// member takes the virtual path and reaches the Java object's real implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (InterfaceAbstractProxyInvoker); }
		}
	}
	[global::Android.Runtime.Register ("org/chromium/mojo/bindings/Interface$Manager", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"I extends org.chromium.mojo.bindings.Interface", "P extends org.chromium.mojo.bindings.Interface.Proxy"})]
	public abstract partial class InterfaceManager : global::Java.Lang.Object {

		// Caches Interface$Manager's class reference for this wrapper and its invoker.
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/mojo/bindings/Interface$Manager", ref java_class_handle);
			}
		}

		// Used as the nonvirtual dispatch target and as the class for method ID lookups.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		// Compared with GetType() where the code decides dispatch.
		protected override global::System.Type ThresholdType {
			get { return typeof (InterfaceManager); }
		}

		// Wraps an existing Java Manager reference, with ownership decided by transfer.
		protected InterfaceManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Cached method ID of the Java no-argument constructor.
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.mojo.bindings']/interface[@name='Interface']/class[@name='Manager']/constructor[@name='Interface.Manager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public InterfaceManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the object already has a Java handle, no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is created from GetType(), so it is the
			// subclass's Java counterpart, and Java calls to overridden methods come back to the
			// managed overrides. StartCreateInstance allocates the object and SetHandle attaches
			// it before FinishCreateInstance runs the ()V constructor. That order lets callbacks
			// made during Java construction find this managed peer.
			if (GetType () != typeof (InterfaceManager)) {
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
		}

		// Delegate cache for the getName callback.
		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		// Converts the managed Name into a new Java string with JNIEnv.NewString and returns that
		// local reference to the JNI caller.
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Mojo.Bindings.InterfaceManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.InterfaceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		// Abstract, so a managed subclass supplies the name; Java reaches it through n_GetName,
		// and InterfaceManagerInvoker implements it by calling Java.
		public abstract string? Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/interface[@name='Interface']/class[@name='Manager']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")] get;
		}

		// Delegate cache for the getVersion callback.
		static Delegate cb_getVersion;
#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVersion);
			return cb_getVersion;
		}

		// Returns the managed Version to Java unchanged.
		static int n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Mojo.Bindings.InterfaceManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.InterfaceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Version;
		}
#pragma warning restore 0169

		// Abstract version number, provided by subclasses or read from Java by the invoker.
		public abstract int Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/interface[@name='Interface']/class[@name='Manager']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()I", "GetGetVersionHandler")] get;
		}

		// Cached method ID for bind, whose JNI signature takes an Interface and an
		// InterfaceRequest.
		static IntPtr id_bind_Lorg_chromium_mojo_bindings_Interface_Lorg_chromium_mojo_bindings_InterfaceRequest_;
		// The empty connector means Java has no callback into managed code here, so Bind cannot be
		// overridden from managed code and always calls Java virtually.
		[Register ("bind", "(Lorg/chromium/mojo/bindings/Interface;Lorg/chromium/mojo/bindings/InterfaceRequest;)V", "")]
		public unsafe void Bind (global::Java.Lang.Object? impl, global::Org.Chromium.Mojo.Bindings.InterfaceRequest? request)
		{
			if (id_bind_Lorg_chromium_mojo_bindings_Interface_Lorg_chromium_mojo_bindings_InterfaceRequest_ == IntPtr.Zero)
				id_bind_Lorg_chromium_mojo_bindings_Interface_Lorg_chromium_mojo_bindings_InterfaceRequest_ = JNIEnv.GetMethodID (class_ref, "bind", "(Lorg/chromium/mojo/bindings/Interface;Lorg/chromium/mojo/bindings/InterfaceRequest;)V");
			// impl is converted to a fresh local reference so it can be passed as a raw handle,
			// and the finally block deletes it whether the Java call returns or throws.
			IntPtr native_impl = JNIEnv.ToLocalJniHandle (impl);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_impl);
				// request is wrapped directly as a JValue; no extra local reference is made, so
				// none has to be deleted.
				__args [1] = new JValue (request);
				JNIEnv.CallVoidMethod  (Handle, id_bind_Lorg_chromium_mojo_bindings_Interface_Lorg_chromium_mojo_bindings_InterfaceRequest_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_impl);
			}
		}

		// Delegate cache for the buildArray callback.
		static Delegate cb_buildArray_I;
#pragma warning disable 0169
		static Delegate GetBuildArray_IHandler ()
		{
			if (cb_buildArray_I == null)
				cb_buildArray_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_BuildArray_I);
			return cb_buildArray_I;
		}

		// Calls the managed BuildArray with the Java int and copies the managed result into a new
		// Java array with JNIEnv.NewArray, returning that reference to the caller.
		static IntPtr n_BuildArray_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Chromium.Mojo.Bindings.InterfaceManager __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.InterfaceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.BuildArray (p0));
		}
#pragma warning restore 0169

		// The JNI signature returns an array of Interface, while the managed side uses
		// Java.Lang.Object elements.
		[Register ("buildArray", "(I)[Lorg/chromium/mojo/bindings/Interface;", "GetBuildArray_IHandler")]
		protected abstract global::Java.Lang.Object? []? BuildArray (int p0);

	}

	[global::Android.Runtime.Register ("org/chromium/mojo/bindings/Interface$Manager", DoNotGenerateAcw=true)]
	internal partial class InterfaceManagerInvoker : global::Org.Chromium.Mojo.Bindings.InterfaceManager {

		/// <summary>
		/// Concrete wrapper used for Java Manager objects without a managed subclass; it implements
		/// each abstract member by calling Java.
		/// </summary>
		public InterfaceManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Makes GetType() match ThresholdType, so the base class treats invoker instances as plain
		/// wrappers.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (InterfaceManagerInvoker); }
		}

		/// <summary>
		/// Cached method ID for getName, separate from the base class's callback state.
		/// </summary>
		static IntPtr id_getName;
		public override unsafe string? Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/interface[@name='Interface']/class[@name='Manager']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")] get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// CallObjectMethod returns a local string reference, and GetString with
				// TransferLocalRef copies it into a managed string and releases the reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached method ID for getVersion on Manager.
		/// </summary>
		static IntPtr id_getVersion;
		public override unsafe int Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/interface[@name='Interface']/class[@name='Manager']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()I", "GetGetVersionHandler")] get {
				if (id_getVersion == IntPtr.Zero)
					id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()I");
				// Called virtually with no threshold check, because an invoker only ever wraps a
				// Java-side implementation.
				return JNIEnv.CallIntMethod  (Handle, id_getVersion);
			}
		}

		/// <summary>
		/// Cached method ID for buildArray.
		/// </summary>
		static IntPtr id_buildArray_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/interface[@name='Interface']/class[@name='Manager']/method[@name='buildArray' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("buildArray", "(I)[Lorg/chromium/mojo/bindings/Interface;", "GetBuildArray_IHandler")]
		protected override unsafe global::Java.Lang.Object? []? BuildArray (int p0)
		{
			if (id_buildArray_I == IntPtr.Zero)
				id_buildArray_I = JNIEnv.GetMethodID (class_ref, "buildArray", "(I)[Lorg/chromium/mojo/bindings/Interface;");
			// The int argument travels in a single JValue.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned Java array's local reference is handed to GetArray, which builds a
			// managed array of Java.Lang.Object wrappers and releases the reference; the result is
			// then cast to the declared nullable array type.
			return (global::Java.Lang.Object? []?) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_buildArray_I, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
		}

	}
}
