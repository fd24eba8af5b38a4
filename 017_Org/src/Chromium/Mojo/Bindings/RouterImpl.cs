/*
 * Binds the Java class org.chromium.mojo.bindings.RouterImpl and its nested ResponderThunk to .NET
 * so that managed code can call them and subclass them. Each overridable Java method has two
 * halves. A public virtual method calls into Java through a cached method ID. A static connector
 * (n_*) with a handler getter lets Java call back into a managed override. The Register attribute
 * on each public method names its handler getter, which is how the runtime finds the connector for
 * a .NET subclass. The check against ThresholdType stops a base call made from a managed override
 * from looping through Java back into that override.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Mojo.Bindings {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='RouterImpl']"
	[global::Android.Runtime.Register ("org/chromium/mojo/bindings/RouterImpl", DoNotGenerateAcw=true)]
	public class RouterImpl : global::Java.Lang.Object {

		/// <summary>
		/// JNI reference to the Java RouterImpl class, filled on the first read of class_ref; `new`
		/// hides the base field so that each type resolves its own class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/mojo/bindings/RouterImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// The public methods compare GetType() with ThresholdType and use ThresholdClass to choose
		/// between virtual and nonvirtual JNI calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RouterImpl); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells whether this wrapper owns the given
		/// reference.
		/// </summary>
		protected RouterImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the accept connector, built once by the getter below and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_accept_Lorg_chromium_mojo_bindings_Message_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Accept, so the runtime calls it when binding a .NET
		/// subclass. JNINativeWrapper.CreateDelegate wraps the connector so that native code can
		/// invoke it.
		/// </summary>
		static Delegate GetAccept_Lorg_chromium_mojo_bindings_Message_Handler ()
		{
			if (cb_accept_Lorg_chromium_mojo_bindings_Message_ == null)
				cb_accept_Lorg_chromium_mojo_bindings_Message_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Accept_Lorg_chromium_mojo_bindings_Message_);
			return cb_accept_Lorg_chromium_mojo_bindings_Message_;
		}

		/// <summary>
		/// Entry point when Java calls accept on an object whose class comes from .NET. It finds
		/// the managed wrapper, wraps the message and runs the managed Accept, so a subclass
		/// override receives the call.
		/// </summary>
		static bool n_Accept_Lorg_chromium_mojo_bindings_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			// DoNotTransfer because these references are arguments of a native call and stay owned
			// by the Java side; the wrappers must not release them.
			global::Org.Chromium.Mojo.Bindings.RouterImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.RouterImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Mojo.Bindings.Message message = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Message> (native_message, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Accept (message);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_accept_Lorg_chromium_mojo_bindings_Message_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='RouterImpl']/method[@name='accept' and count(parameter)=1 and parameter[1][@type='org.chromium.mojo.bindings.Message']]"
		[Register ("accept", "(Lorg/chromium/mojo/bindings/Message;)Z", "GetAccept_Lorg_chromium_mojo_bindings_Message_Handler")]
		public virtual unsafe bool Accept (global::Org.Chromium.Mojo.Bindings.Message message)
		{
			// The method ID is looked up once against RouterImpl's own class; the trailing Z in
			// the signature marks a JNI boolean return.
			if (id_accept_Lorg_chromium_mojo_bindings_Message_ == IntPtr.Zero)
				id_accept_Lorg_chromium_mojo_bindings_Message_ = JNIEnv.GetMethodID (class_ref, "accept", "(Lorg/chromium/mojo/bindings/Message;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (message);
			bool __ret;
			// For an object that is exactly RouterImpl, an ordinary virtual call runs. For a .NET
			// subclass, whose Java peer routes accept back to n_Accept, a virtual call would
			// re-enter the managed override and recurse. The nonvirtual call on ThresholdClass
			// runs RouterImpl's own Java implementation instead, which is what base.Accept from an
			// override expects. In that branch the ID is looked up on every call.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_accept_Lorg_chromium_mojo_bindings_Message_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "accept", "(Lorg/chromium/mojo/bindings/Message;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the acceptWithResponder connector.
		/// </summary>
		static Delegate cb_acceptWithResponder_Lorg_chromium_mojo_bindings_Message_Lorg_chromium_mojo_bindings_MessageReceiver_;
#pragma warning disable 0169
		static Delegate GetAcceptWithResponder_Lorg_chromium_mojo_bindings_Message_Lorg_chromium_mojo_bindings_MessageReceiver_Handler ()
		{
			if (cb_acceptWithResponder_Lorg_chromium_mojo_bindings_Message_Lorg_chromium_mojo_bindings_MessageReceiver_ == null)
				cb_acceptWithResponder_Lorg_chromium_mojo_bindings_Message_Lorg_chromium_mojo_bindings_MessageReceiver_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_AcceptWithResponder_Lorg_chromium_mojo_bindings_Message_Lorg_chromium_mojo_bindings_MessageReceiver_);
			return cb_acceptWithResponder_Lorg_chromium_mojo_bindings_Message_Lorg_chromium_mojo_bindings_MessageReceiver_;
		}

		static bool n_AcceptWithResponder_Lorg_chromium_mojo_bindings_Message_Lorg_chromium_mojo_bindings_MessageReceiver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message, IntPtr native_responder)
		{
			global::Org.Chromium.Mojo.Bindings.RouterImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.RouterImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Mojo.Bindings.Message message = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Message> (native_message, JniHandleOwnership.DoNotTransfer);
			// The Java responder is wrapped through the IMessageReceiver interface binding before
			// it reaches the managed method.
			global::Org.Chromium.Mojo.Bindings.IMessageReceiver responder = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.IMessageReceiver> (native_responder, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AcceptWithResponder (message, responder);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_acceptWithResponder_Lorg_chromium_mojo_bindings_Message_Lorg_chromium_mojo_bindings_MessageReceiver_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='RouterImpl']/method[@name='acceptWithResponder' and count(parameter)=2 and parameter[1][@type='org.chromium.mojo.bindings.Message'] and parameter[2][@type='org.chromium.mojo.bindings.MessageReceiver']]"
		[Register ("acceptWithResponder", "(Lorg/chromium/mojo/bindings/Message;Lorg/chromium/mojo/bindings/MessageReceiver;)Z", "GetAcceptWithResponder_Lorg_chromium_mojo_bindings_Message_Lorg_chromium_mojo_bindings_MessageReceiver_Handler")]
		public virtual unsafe bool AcceptWithResponder (global::Org.Chromium.Mojo.Bindings.Message message, global::Org.Chromium.Mojo.Bindings.IMessageReceiver responder)
		{
			if (id_acceptWithResponder_Lorg_chromium_mojo_bindings_Message_Lorg_chromium_mojo_bindings_MessageReceiver_ == IntPtr.Zero)
				id_acceptWithResponder_Lorg_chromium_mojo_bindings_Message_Lorg_chromium_mojo_bindings_MessageReceiver_ = JNIEnv.GetMethodID (class_ref, "acceptWithResponder", "(Lorg/chromium/mojo/bindings/Message;Lorg/chromium/mojo/bindings/MessageReceiver;)Z");
			// The two slots follow the JNI signature order: index 0 holds the message and index 1
			// the responder, matching "(LMessage;LMessageReceiver;)Z". Swapping them would pass
			// each value as the wrong Java type.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (message);
			__args [1] = new JValue (responder);
			bool __ret;
			// Uses the same threshold dispatch as Accept and returns the Java boolean.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_acceptWithResponder_Lorg_chromium_mojo_bindings_Message_Lorg_chromium_mojo_bindings_MessageReceiver_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "acceptWithResponder", "(Lorg/chromium/mojo/bindings/Message;Lorg/chromium/mojo/bindings/MessageReceiver;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the close connector; close takes no arguments, so the delegate
		/// carries only the JNI environment and the object.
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
		/// Java calls this for close on a .NET subclass; it resolves the wrapper and runs the
		/// managed Close, which may be an override.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Mojo.Bindings.RouterImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.RouterImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='RouterImpl']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// The call forms without an argument array fit the "()V" signature, which takes
			// nothing and returns void.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}

		/// <summary>
		/// Cached delegate for the setErrorHandler connector.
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
		/// Wraps the incoming Java handler as IConnectionErrorHandler before passing it to the
		/// managed SetErrorHandler.
		/// </summary>
		static void n_SetErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorHandler)
		{
			global::Org.Chromium.Mojo.Bindings.RouterImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.RouterImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Mojo.Bindings.IConnectionErrorHandler errorHandler = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.IConnectionErrorHandler> (native_errorHandler, JniHandleOwnership.DoNotTransfer);
			__this.SetErrorHandler (errorHandler);
		}
#pragma warning restore 0169

		static IntPtr id_setErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='RouterImpl']/method[@name='setErrorHandler' and count(parameter)=1 and parameter[1][@type='org.chromium.mojo.bindings.ConnectionErrorHandler']]"
		[Register ("setErrorHandler", "(Lorg/chromium/mojo/bindings/ConnectionErrorHandler;)V", "GetSetErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_Handler")]
		public virtual unsafe void SetErrorHandler (global::Org.Chromium.Mojo.Bindings.IConnectionErrorHandler errorHandler)
		{
			// Both dispatch branches below pass the same one-slot array holding errorHandler.
			if (id_setErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_ == IntPtr.Zero)
				id_setErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_ = JNIEnv.GetMethodID (class_ref, "setErrorHandler", "(Lorg/chromium/mojo/bindings/ConnectionErrorHandler;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (errorHandler);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setErrorHandler_Lorg_chromium_mojo_bindings_ConnectionErrorHandler_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setErrorHandler", "(Lorg/chromium/mojo/bindings/ConnectionErrorHandler;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the setIncomingMessageReceiver connector.
		/// </summary>
		static Delegate cb_setIncomingMessageReceiver_Lorg_chromium_mojo_bindings_MessageReceiverWithResponder_;
#pragma warning disable 0169
		static Delegate GetSetIncomingMessageReceiver_Lorg_chromium_mojo_bindings_MessageReceiverWithResponder_Handler ()
		{
			if (cb_setIncomingMessageReceiver_Lorg_chromium_mojo_bindings_MessageReceiverWithResponder_ == null)
				cb_setIncomingMessageReceiver_Lorg_chromium_mojo_bindings_MessageReceiverWithResponder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIncomingMessageReceiver_Lorg_chromium_mojo_bindings_MessageReceiverWithResponder_);
			return cb_setIncomingMessageReceiver_Lorg_chromium_mojo_bindings_MessageReceiverWithResponder_;
		}

		/// <summary>
		/// Java calls this for a .NET subclass. The receiver is wrapped as
		/// IMessageReceiverWithResponder with DoNotTransfer, because the Java side still owns the
		/// reference.
		/// </summary>
		static void n_SetIncomingMessageReceiver_Lorg_chromium_mojo_bindings_MessageReceiverWithResponder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_incomingMessageReceiver)
		{
			global::Org.Chromium.Mojo.Bindings.RouterImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.RouterImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Mojo.Bindings.IMessageReceiverWithResponder incomingMessageReceiver = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.IMessageReceiverWithResponder> (native_incomingMessageReceiver, JniHandleOwnership.DoNotTransfer);
			__this.SetIncomingMessageReceiver (incomingMessageReceiver);
		}
#pragma warning restore 0169

		static IntPtr id_setIncomingMessageReceiver_Lorg_chromium_mojo_bindings_MessageReceiverWithResponder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='RouterImpl']/method[@name='setIncomingMessageReceiver' and count(parameter)=1 and parameter[1][@type='org.chromium.mojo.bindings.MessageReceiverWithResponder']]"
		[Register ("setIncomingMessageReceiver", "(Lorg/chromium/mojo/bindings/MessageReceiverWithResponder;)V", "GetSetIncomingMessageReceiver_Lorg_chromium_mojo_bindings_MessageReceiverWithResponder_Handler")]
		public virtual unsafe void SetIncomingMessageReceiver (global::Org.Chromium.Mojo.Bindings.IMessageReceiverWithResponder incomingMessageReceiver)
		{
			// Looks up the ID once, then forwards the receiver with the same threshold dispatch as
			// the other void methods.
			if (id_setIncomingMessageReceiver_Lorg_chromium_mojo_bindings_MessageReceiverWithResponder_ == IntPtr.Zero)
				id_setIncomingMessageReceiver_Lorg_chromium_mojo_bindings_MessageReceiverWithResponder_ = JNIEnv.GetMethodID (class_ref, "setIncomingMessageReceiver", "(Lorg/chromium/mojo/bindings/MessageReceiverWithResponder;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (incomingMessageReceiver);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setIncomingMessageReceiver_Lorg_chromium_mojo_bindings_MessageReceiverWithResponder_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIncomingMessageReceiver", "(Lorg/chromium/mojo/bindings/MessageReceiverWithResponder;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the start connector.
		/// </summary>
		static Delegate cb_start;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
			return cb_start;
		}

		/// <summary>
		/// Java calls this for start on a .NET subclass. A base call from the managed override
		/// reaches Java through the nonvirtual branch of Start.
		/// </summary>
		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Mojo.Bindings.RouterImpl __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.RouterImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}
#pragma warning restore 0169

		static IntPtr id_start;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='RouterImpl']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "GetStartHandler")]
		public virtual unsafe void Start ()
		{
			// Same shape as Close: no arguments, a void return and threshold dispatch.
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_start);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "()V"));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='RouterImpl.ResponderThunk']"
		[global::Android.Runtime.Register ("org/chromium/mojo/bindings/RouterImpl$ResponderThunk", DoNotGenerateAcw=true)]
		public class ResponderThunk : global::Java.Lang.Object, global::Org.Chromium.Mojo.Bindings.IMessageReceiver, global::Java.IO.ICloseable {

			/// <summary>
			/// Binds the Java class RouterImpl$ResponderThunk, which implements IMessageReceiver
			/// and ICloseable. It keeps its own class reference and method IDs, separate from
			/// RouterImpl's, because the '$' name identifies a distinct Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/chromium/mojo/bindings/RouterImpl$ResponderThunk", ref java_class_handle);
				}
			}

			/// <summary>
			/// The threshold values point at the nested class, so Accept and Close compare against
			/// ResponderThunk and not RouterImpl.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RouterImpl.ResponderThunk); }
			}

			/// <summary>
			/// Wraps an existing Java ResponderThunk; transfer tells whether this wrapper owns the
			/// reference.
			/// </summary>
			protected ResponderThunk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// This is a separate static field from the outer class's field of the same name;
			/// registration of a ResponderThunk subclass uses this one.
			/// </summary>
			static Delegate cb_accept_Lorg_chromium_mojo_bindings_Message_;
#pragma warning disable 0169
			static Delegate GetAccept_Lorg_chromium_mojo_bindings_Message_Handler ()
			{
				if (cb_accept_Lorg_chromium_mojo_bindings_Message_ == null)
					cb_accept_Lorg_chromium_mojo_bindings_Message_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Accept_Lorg_chromium_mojo_bindings_Message_);
				return cb_accept_Lorg_chromium_mojo_bindings_Message_;
			}

			/// <summary>
			/// Mirrors the outer accept connector but resolves the wrapper as ResponderThunk, so a
			/// subclass override of Accept receives the call.
			/// </summary>
			static bool n_Accept_Lorg_chromium_mojo_bindings_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
			{
				global::Org.Chromium.Mojo.Bindings.RouterImpl.ResponderThunk __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.RouterImpl.ResponderThunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Chromium.Mojo.Bindings.Message message = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.Message> (native_message, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Accept (message);
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_accept_Lorg_chromium_mojo_bindings_Message_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='RouterImpl.ResponderThunk']/method[@name='accept' and count(parameter)=1 and parameter[1][@type='org.chromium.mojo.bindings.Message']]"
			[Register ("accept", "(Lorg/chromium/mojo/bindings/Message;)Z", "GetAccept_Lorg_chromium_mojo_bindings_Message_Handler")]
			public virtual unsafe bool Accept (global::Org.Chromium.Mojo.Bindings.Message message)
			{
				// The ID comes from the nested class reference, so it stays distinct from
				// RouterImpl's accept ID even though the name and signature match.
				if (id_accept_Lorg_chromium_mojo_bindings_Message_ == IntPtr.Zero)
					id_accept_Lorg_chromium_mojo_bindings_Message_ = JNIEnv.GetMethodID (class_ref, "accept", "(Lorg/chromium/mojo/bindings/Message;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (message);
				bool __ret;
				// An exact ResponderThunk gets a virtual call. A .NET subclass gets a nonvirtual
				// call to the Java ResponderThunk.accept, which avoids looping back through the
				// connector.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_accept_Lorg_chromium_mojo_bindings_Message_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "accept", "(Lorg/chromium/mojo/bindings/Message;)Z"), __args);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for the nested close connector.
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
			/// Java calls this for close on a ResponderThunk subclass, so an override of the
			/// ICloseable member Close is reached through this connector.
			/// </summary>
			static void n_Close (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Chromium.Mojo.Bindings.RouterImpl.ResponderThunk __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.RouterImpl.ResponderThunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Close ();
			}
#pragma warning restore 0169

			static IntPtr id_close;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='RouterImpl.ResponderThunk']/method[@name='close' and count(parameter)=0]"
			[Register ("close", "()V", "GetCloseHandler")]
			public virtual unsafe void Close ()
			{
				// Works like the outer Close, but against the nested class's reference and its own
				// cached ID.
				if (id_close == IntPtr.Zero)
					id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_close);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
			}

		}
	}
}
