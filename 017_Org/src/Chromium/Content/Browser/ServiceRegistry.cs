/*
 * Binds a Java service registry so managed code can register a service by passing an interface
 * manager and a factory to the Java addService method. AddService caches its method ID, fills
 * stack-allocated arguments and dispatches virtually or non-virtually depending on whether the
 * object is a managed subclass. Its handler and n_ callback let Java reach a managed override. The
 * nested invoker wraps a Java ImplementationFactory so managed code can call createImpl on it, and
 * it also routes Java calls of createImpl into managed implementations.
 */
using Android.Runtime;
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace Org.Chromium.Content.Browser {
	[global::Android.Runtime.Register ("org/chromium/content/browser/ServiceRegistry", DoNotGenerateAcw=true)]
	public class ServiceRegistry : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/browser/ServiceRegistry", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ServiceRegistry); }
		}

		protected ServiceRegistry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_addService_Lorg_chromium_mojo_bindings_Interface_Manager_Lorg_chromium_content_browser_ServiceRegistry_ImplementationFactory_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AddService; it builds the delegate for n_AddService
		/// once and reuses it afterwards.
		/// </summary>
		static Delegate GetAddService_Lorg_chromium_mojo_bindings_Interface_Manager_Lorg_chromium_content_browser_ServiceRegistry_ImplementationFactory_Handler ()
		{
			if (cb_addService_Lorg_chromium_mojo_bindings_Interface_Manager_Lorg_chromium_content_browser_ServiceRegistry_ImplementationFactory_ == null)
				cb_addService_Lorg_chromium_mojo_bindings_Interface_Manager_Lorg_chromium_content_browser_ServiceRegistry_ImplementationFactory_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddService_Lorg_chromium_mojo_bindings_Interface_Manager_Lorg_chromium_content_browser_ServiceRegistry_ImplementationFactory_);
			return cb_addService_Lorg_chromium_mojo_bindings_Interface_Manager_Lorg_chromium_content_browser_ServiceRegistry_ImplementationFactory_;
		}

		/// <summary>
		/// Converts the manager and factory handles into managed wrappers without taking ownership,
		/// then calls the virtual AddService so that a managed override runs.
		/// </summary>
		static void n_AddService_Lorg_chromium_mojo_bindings_Interface_Manager_Lorg_chromium_content_browser_ServiceRegistry_ImplementationFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_manager, IntPtr native_factory)
		{
			global::Org.Chromium.Content.Browser.ServiceRegistry __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ServiceRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Mojo.Bindings.InterfaceManager manager = global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.InterfaceManager> (native_manager, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content.Browser.ServiceRegistry.IImplementationFactory factory = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ServiceRegistry.IImplementationFactory> (native_factory, JniHandleOwnership.DoNotTransfer);
			__this.AddService (manager, factory);
		}
#pragma warning restore 0169

		static IntPtr id_addService_Lorg_chromium_mojo_bindings_Interface_Manager_Lorg_chromium_content_browser_ServiceRegistry_ImplementationFactory_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='ServiceRegistry']/method[@name='addService' and count(parameter)=2 and parameter[1][@type='org.chromium.mojo.bindings.Interface.Manager<I, P>'] and parameter[2][@type='org.chromium.content.browser.ServiceRegistry.ImplementationFactory<I>']]"
		[Register ("addService", "(Lorg/chromium/mojo/bindings/Interface$Manager;Lorg/chromium/content/browser/ServiceRegistry$ImplementationFactory;)V", "GetAddService_Lorg_chromium_mojo_bindings_Interface_Manager_Lorg_chromium_content_browser_ServiceRegistry_ImplementationFactory_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"I extends org.chromium.mojo.bindings.Interface","P extends org.chromium.mojo.bindings.Interface.Proxy"})]
		public virtual unsafe void AddService (global::Org.Chromium.Mojo.Bindings.InterfaceManager manager, global::Org.Chromium.Content.Browser.ServiceRegistry.IImplementationFactory factory)
		{
			if (id_addService_Lorg_chromium_mojo_bindings_Interface_Manager_Lorg_chromium_content_browser_ServiceRegistry_ImplementationFactory_ == IntPtr.Zero)
				id_addService_Lorg_chromium_mojo_bindings_Interface_Manager_Lorg_chromium_content_browser_ServiceRegistry_ImplementationFactory_ = JNIEnv.GetMethodID (class_ref, "addService", "(Lorg/chromium/mojo/bindings/Interface$Manager;Lorg/chromium/content/browser/ServiceRegistry$ImplementationFactory;)V");
			// Arguments go in Java parameter order: manager, then factory.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (manager);
			__args [1] = new JValue (factory);
			// A managed subclass gets a non-virtual call to the Java method, because a virtual
			// call would recurse into its own override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addService_Lorg_chromium_mojo_bindings_Interface_Manager_Lorg_chromium_content_browser_ServiceRegistry_ImplementationFactory_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addService", "(Lorg/chromium/mojo/bindings/Interface$Manager;Lorg/chromium/content/browser/ServiceRegistry$ImplementationFactory;)V"), __args);
		}

		/// <summary>
		/// Invoker for Java objects that implement ImplementationFactory and have no managed peer.
		/// </summary>
		[Register ("org/chromium/content/browser/ServiceRegistry$ImplementationFactory", DoNotGenerateAcw=true)]
		internal class IImplementationFactoryInvoker : global::Java.Lang.Object, IImplementationFactory {

			/// <summary>
			/// Per-instance global reference to the wrapped object's class, released in Dispose.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/content/browser/ServiceRegistry$ImplementationFactory");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IImplementationFactoryInvoker); }
			}

			public static new IImplementationFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ServiceRegistry.IImplementationFactory> (handle, transfer);
			}

			/// <summary>
			/// Checks the handle against the interface class before the base constructor takes it,
			/// and throws an InvalidCastException with the actual class name on a mismatch.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							JNIEnv.GetClassNameFromInstance (handle), "org.chromium.content.browser.ServiceRegistry.ImplementationFactory"));
				return handle;
			}

			/// <summary>
			/// Zeroing the field after deletion keeps a repeated Dispose from deleting the
			/// reference again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IImplementationFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference from GetObjectClass is promoted to a global one and
				// the local is freed, so the cached class stays valid after this frame returns.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_createImpl;
#pragma warning disable 0169
			static Delegate GetCreateImplHandler ()
			{
				if (cb_createImpl == null)
					cb_createImpl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateImpl);
				return cb_createImpl;
			}

			/// <summary>
			/// Java's call of createImpl lands here; ToLocalJniHandle turns the managed result into
			/// a local reference that Java can use.
			/// </summary>
			static IntPtr n_CreateImpl (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Chromium.Content.Browser.ServiceRegistry.IImplementationFactory __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.ServiceRegistry.IImplementationFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.CreateImpl ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance, because the ID belongs to the concrete class of the wrapped object.
			/// </summary>
			IntPtr id_createImpl;
			public unsafe global::Java.Lang.Object CreateImpl ()
			{
				if (id_createImpl == IntPtr.Zero)
					id_createImpl = JNIEnv.GetMethodID (class_ref, "createImpl", "()Lorg/chromium/mojo/bindings/Interface;");
				// The Java return type is Interface, but the result is wrapped as a plain
				// Java.Lang.Object; TransferLocalRef gives that wrapper ownership of the returned
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_createImpl), JniHandleOwnership.TransferLocalRef);
			}

		}
		/// <summary>
		/// Register points the runtime at the invoker, and JavaTypeParameters records the bound on
		/// I, which the managed interface does not express in its own signature.
		/// </summary>
		[Register ("org/chromium/content/browser/ServiceRegistry$ImplementationFactory", "", "Org.Chromium.Content.Browser.ServiceRegistry/IImplementationFactoryInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"I extends org.chromium.mojo.bindings.Interface"})]
		public interface IImplementationFactory : IJavaObject {
			[Register ("createImpl", "()Lorg/chromium/mojo/bindings/Interface;", "GetCreateImplHandler:Org.Chromium.Content.Browser.ServiceRegistry/IImplementationFactoryInvoker, XwalkBindings")]
			global::Java.Lang.Object CreateImpl ();
		}
	}
}
