/*
 * Exposes a Java Mojo connector object to managed code by forwarding accept, close,
 * setErrorHandler, setIncomingMessageReceiver and start across JNI to the Java instance behind
 * Handle. Each public method resolves its JNI method ID on first use and caches it in a static
 * field. It packs any argument into a stack-allocated JValue slot and then invokes Java. Each n_
 * method runs the other way: Java calls it through the delegate returned by the handler getter
 * named in the method's Register attribute. It wraps the raw handles as managed objects and calls
 * the matching virtual method, so a managed subclass override runs. All cached IDs and delegates
 * are static and shared by every instance.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Mojo.Bindings {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='Connector']"
	[global::Android.Runtime.Register ("org/chromium/mojo/bindings/Connector", DoNotGenerateAcw=true)]
	public class Connector : global::Java.Lang.Object, global::Org.Chromium.Mojo.Bindings.IMessageReceiver, global::Java.IO.ICloseable {
		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it; class_ref passes it by
		/// ref so the name lookup happens only on the first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/mojo/bindings/Connector", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
		/// binds; each method compares GetType() with ThresholdType to choose virtual or
		/// non-virtual Java dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Connector); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer states whether this wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected Connector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static Delegate cb_accept_Lorg_chromium_mojo_bindings_Message_;
		static IntPtr id_accept_Lorg_chromium_mojo_bindings_Message_;
		/// <summary>
		/// Builds the JNI-callable delegate for n_Accept_Lorg_chromium_mojo_bindings_Message_ once
		/// and caches it. The Register attribute on Accept names this method, so the runtime can
		/// find it when Java must call back into managed code.
		/// </summary>
		static Delegate GetAccept_Lorg_chromium_mojo_bindings_Message_Handler ()
		{
			if (cb_accept_Lorg_chromium_mojo_bindings_Message_ == null)
				cb_accept_Lorg_chromium_mojo_bindings_Message_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Accept_Lorg_chromium_mojo_bindings_Message_);
			return cb_accept_Lorg_chromium_mojo_bindings_Message_;
		}

		static bool n_Accept_Lorg_chromium_mojo_bindings_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			// DoNotTransfer leaves both JNI references with the calling Java frame, so wrapping
			// them here neither frees nor takes over those references.
			global::Org.Chromium.Mojo.Bindings.Connector __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Connector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Mojo.Bindings.Message message = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Message> (native_message, JniHandleOwnership.DoNotTransfer);
			// Calls through the virtual Accept so a managed override handles the message; its bool
			// result goes straight back to Java.
			bool __ret = __this.Accept (message);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='Connector']/method[@name='accept' and count(parameter)=1 and parameter[1][@type='org.chromium.mojo.bindings.Message']]"
		[global::Android.Runtime.Register ("accept", "(Lorg/chromium/mojo/bindings/Message;)Z", "GetAccept_Lorg_chromium_mojo_bindings_Message_Handler")]
		public virtual unsafe bool Accept (global::Org.Chromium.Mojo.Bindings.Message message)
		{
			// The method ID is the same for every instance, so it is looked up only on the first
			// call and reused after that.
			if (id_accept_Lorg_chromium_mojo_bindings_Message_ == IntPtr.Zero)
				id_accept_Lorg_chromium_mojo_bindings_Message_ = JNIEnv.GetMethodID (class_ref, "accept", "(Lorg/chromium/mojo/bindings/Message;)Z");
			// One stack slot carries the Message argument; it only needs to live until the
			// synchronous JNI call below returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (message);
			bool __ret;
			// When this object is exactly Connector, a virtual Java call lets Java select the
			// implementation. For a managed subclass, the Connector Java method is called
			// non-virtually instead. A virtual call would reach the subclass's Java peer and come
			// back into the managed override, recursing if that override calls base.Accept.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_accept_Lorg_chromium_mojo_bindings_Message_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "accept", "(Lorg/chromium/mojo/bindings/Message;)Z"), __args);
			return __ret;
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Java-to-managed entry for close: like n_Accept, it wraps the receiver without taking its
		/// reference and dispatches to the virtual Close.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Mojo.Bindings.Connector __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Connector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='Connector']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// Uses the same lazy ID caching and exact-type dispatch rule as Accept, with no
			// argument slots to fill.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}

		static Delegate cb_setErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_;
		static IntPtr id_setErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_;
		static Delegate GetSetErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_Handler ()
		{
			if (cb_setErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_ == null)
				cb_setErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_);
			return cb_setErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_;
		}

		/// <summary>
		/// Java-to-managed entry for setErrorHandler; the raw handler reference is wrapped as the
		/// IConnectionErrorHandler interface before the managed setter sees it.
		/// </summary>
		static void n_SetErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorHandler)
		{
			global::Org.Chromium.Mojo.Bindings.Connector __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Connector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Mojo.Bindings.IConnectionErrorHandler errorHandler = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.IConnectionErrorHandler> (native_errorHandler, JniHandleOwnership.DoNotTransfer);
			__this.SetErrorHandler (errorHandler);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='Connector']/method[@name='setErrorHandler' and count(parameter)=1 and parameter[1][@type='org.chromium.mojo.bindings.ConnectionErrorHandler']]"
		[global::Android.Runtime.Register ("setErrorHandler", "(Lorg/chromium/mojo/bindings/ConnectionErrorHandler;)V", "GetSetErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_Handler")]
		public virtual unsafe void SetErrorHandler (global::Org.Chromium.Mojo.Bindings.IConnectionErrorHandler errorHandler)
		{
			// Caches the method ID on first use; the JNI signature must match the Java method
			// exactly or the lookup fails.
			if (id_setErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_ == IntPtr.Zero)
				id_setErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_ = JNIEnv.GetMethodID (class_ref, "setErrorHandler", "(Lorg/chromium/mojo/bindings/ConnectionErrorHandler;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (errorHandler);
			// As in Accept, the exact-type check decides between virtual and non-virtual dispatch
			// so managed overrides do not recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setErrorHandler", "(Lorg/chromium/mojo/bindings/ConnectionErrorHandler;)V"), __args);
		}

		static Delegate cb_setIncomingMessageReceiver_Lorg_chromium_mojo_bindings_MessageReceiver_;
		static IntPtr id_setIncomingMessageReceiver_Lorg_chromium_mojo_bindings_MessageReceiver_;
		static Delegate GetSetIncomingMessageReceiver_Lorg_chromium_mojo_bindings_MessageReceiver_Handler ()
		{
			if (cb_setIncomingMessageReceiver_Lorg_chromium_mojo_bindings_MessageReceiver_ == null)
				cb_setIncomingMessageReceiver_Lorg_chromium_mojo_bindings_MessageReceiver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIncomingMessageReceiver_Lorg_chromium_mojo_bindings_MessageReceiver_);
			return cb_setIncomingMessageReceiver_Lorg_chromium_mojo_bindings_MessageReceiver_;
		}

		/// <summary>
		/// Java-to-managed entry for setIncomingMessageReceiver; the raw reference is wrapped as
		/// IMessageReceiver and handed to the virtual setter.
		/// </summary>
		static void n_SetIncomingMessageReceiver_Lorg_chromium_mojo_bindings_MessageReceiver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_incomingMessageReceiver)
		{
			global::Org.Chromium.Mojo.Bindings.Connector __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Connector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Mojo.Bindings.IMessageReceiver incomingMessageReceiver = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.IMessageReceiver> (native_incomingMessageReceiver, JniHandleOwnership.DoNotTransfer);
			__this.SetIncomingMessageReceiver (incomingMessageReceiver);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='Connector']/method[@name='setIncomingMessageReceiver' and count(parameter)=1 and parameter[1][@type='org.chromium.mojo.bindings.MessageReceiver']]"
		[global::Android.Runtime.Register ("setIncomingMessageReceiver", "(Lorg/chromium/mojo/bindings/MessageReceiver;)V", "GetSetIncomingMessageReceiver_Lorg_chromium_mojo_bindings_MessageReceiver_Handler")]
		public virtual unsafe void SetIncomingMessageReceiver (global::Org.Chromium.Mojo.Bindings.IMessageReceiver incomingMessageReceiver)
		{
			// Resolves and caches the method ID once, then passes the receiver as the single
			// object argument.
			if (id_setIncomingMessageReceiver_Lorg_chromium_mojo_bindings_MessageReceiver_ == IntPtr.Zero)
				id_setIncomingMessageReceiver_Lorg_chromium_mojo_bindings_MessageReceiver_ = JNIEnv.GetMethodID (class_ref, "setIncomingMessageReceiver", "(Lorg/chromium/mojo/bindings/MessageReceiver;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (incomingMessageReceiver);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setIncomingMessageReceiver_Lorg_chromium_mojo_bindings_MessageReceiver_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIncomingMessageReceiver", "(Lorg/chromium/mojo/bindings/MessageReceiver;)V"), __args);
		}

		static Delegate cb_start;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
			return cb_start;
		}

		/// <summary>
		/// Java-to-managed entry for start; it wraps the receiver without taking its reference and
		/// calls the virtual Start.
		/// </summary>
		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Mojo.Bindings.Connector __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Connector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}
#pragma warning restore 0169

		static IntPtr id_start;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='Connector']/method[@name='start' and count(parameter)=0]"
		[global::Android.Runtime.Register ("start", "()V", "GetStartHandler")]
		public virtual unsafe void Start ()
		{
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
			// Same exact-type dispatch as the other methods: a subclass calls the Connector Java
			// start non-virtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_start);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "()V"));
		}

	}
}
