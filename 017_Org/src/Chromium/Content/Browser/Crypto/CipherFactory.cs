/*
 * Exposes a Java class that hands out javax.crypto Cipher objects, and its observer interface, to
 * managed code over JNI. Each Java method is bound by three parts: a cached method ID behind a
 * public managed member that calls into Java, a static n_ function that Java calls back into and
 * that forwards to that managed member, and a lazily built delegate that hands that function to
 * the runtime. Instance calls go through a virtual JNI call when the object is exactly
 * CipherFactory, and through a nonvirtual call against ThresholdClass when it is a managed
 * subclass. No public constructor exists, so instances come from the static Instance property or
 * from the runtime wrapping an existing Java handle.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser.Crypto
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.browser.crypto']/class[@name='CipherFactory']"
	[global::Android.Runtime.Register ("org/chromium/content/browser/crypto/CipherFactory", DoNotGenerateAcw=true)]
	public class CipherFactory : global::Java.Lang.Object {
		/// <summary>
		/// The third Register argument names ICipherDataObserverInvoker, the type the runtime uses
		/// to wrap a Java object that implements this interface with no managed implementation
		/// behind it.
		/// </summary>
		[Register ("org/chromium/content/browser/crypto/CipherFactory$CipherDataObserver", "", "Org.Chromium.Content.Browser.Crypto.CipherFactory/ICipherDataObserverInvoker")]
		public interface ICipherDataObserver : global::Android.Runtime.IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.crypto']/class[@name='CipherFactory']/interface[@name='CipherFactory.CipherDataObserver']/method[@name='onCipherDataGenerated' and count(parameter)=0]"
			[Register ("onCipherDataGenerated", "()V", "GetOnCipherDataGeneratedHandler:Org.Chromium.Content.Browser.Crypto.CipherFactory/ICipherDataObserverInvoker, XwalkBindings")]
			void OnCipherDataGenerated ();
		}
	
		/// <summary>
		/// Wraps a Java-side observer so that managed code can call OnCipherDataGenerated on it;
		/// each call goes straight to the Java object through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/content/browser/crypto/CipherFactory$CipherDataObserver", DoNotGenerateAcw=true)]
		internal class ICipherDataObserverInvoker : global::Java.Lang.Object, ICipherDataObserver {
			/// <summary>
			/// Global reference to the runtime class of the wrapped object, not the interface, so
			/// method lookup finds the object's own implementation; it is owned by this invoker and
			/// released in Dispose.
			/// </summary>
			IntPtr class_ref;
		
			public static ICipherDataObserver GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ICipherDataObserver> (handle, transfer);
			}
		
			/// <summary>
			/// Runs as the base constructor argument, so a handle of the wrong Java type throws
			/// InvalidCastException before any wrapper is built around it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.chromium.content.browser.crypto.CipherFactory.CipherDataObserver"));
				return handle;
			}
		
			/// <summary>
			/// Frees the class reference before the base disposal and zeroes it, so a second
			/// Dispose skips the delete instead of freeing the same global reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The handle is checked by Validate before the base constructor stores it, so the
			/// class lookup below always runs on a valid observer.
			/// </summary>
			public ICipherDataObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, valid only in the current JNI frame;
				// it is promoted to a global reference so it can be kept in a field, then the
				// local one is deleted to avoid filling the local reference table.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		
			static Delegate cb_onCipherDataGenerated;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate on first request and reuses it afterwards; the runtime finds
			/// this method by the name given in the interface's Register attribute, which is why
			/// the unused-member warning is turned off around it.
			/// </summary>
			static Delegate GetOnCipherDataGeneratedHandler ()
			{
				if (cb_onCipherDataGenerated == null)
					cb_onCipherDataGenerated = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCipherDataGenerated);
				return cb_onCipherDataGenerated;
			}
		
			/// <summary>
			/// Entry point for Java calling onCipherDataGenerated on a managed object;
			/// DoNotTransfer leaves the incoming reference with the caller, and the call forwards
			/// to the managed implementation.
			/// </summary>
			static void n_OnCipherDataGenerated (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Chromium.Content.Browser.Crypto.CipherFactory.ICipherDataObserver __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Crypto.CipherFactory.ICipherDataObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnCipherDataGenerated ();
			}
#pragma warning restore 0169
		
			/// <summary>
			/// Per-instance cache, because the ID is looked up against this object's own class_ref,
			/// which can differ between invokers.
			/// </summary>
			IntPtr id_onCipherDataGenerated;
			public void OnCipherDataGenerated ()
			{
				if (id_onCipherDataGenerated == IntPtr.Zero)
					id_onCipherDataGenerated = JNIEnv.GetMethodID (class_ref, "onCipherDataGenerated", "()V");
				// Always a virtual JNI call, so the Java object's own override runs.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCipherDataGenerated);
			}
		
			/// <summary>
			/// Resolved once when the type is initialised; only Validate uses it, to test instances
			/// against the observer interface.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/content/browser/crypto/CipherFactory$CipherDataObserver");
		
			/// <summary>
			/// Runtime class of the wrapped object, taken from the constructor rather than the
			/// interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ICipherDataObserverInvoker); }
			}
		}

		/// <summary>
		/// Backing cache for class_ref; FindClass fills it on the first read and returns the stored
		/// handle afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/browser/crypto/CipherFactory", ref java_class_handle);
			}
		}
	
		/// <summary>
		/// Class that holds the Java implementation; the nonvirtual calls below dispatch against it
		/// when this object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every instance method to choose between a virtual and a
		/// nonvirtual call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CipherFactory); }
		}
	
		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
		/// takes over the given reference.
		/// </summary>
		protected CipherFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for n_HasCipher, built once by GetHasCipherHandler.
		/// </summary>
		static Delegate cb_hasCipher;
#pragma warning disable 0169
		static Delegate GetHasCipherHandler ()
		{
			if (cb_hasCipher == null)
				cb_hasCipher = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasCipher);
			return cb_hasCipher;
		}
	
		/// <summary>
		/// Called from Java when a managed subclass is asked hasCipher; the result is read from the
		/// managed property, which a subclass may override.
		/// </summary>
		static bool n_HasCipher (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Crypto.CipherFactory __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Crypto.CipherFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasCipher;
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Method ID for hasCipher, looked up once and shared by all instances.
		/// </summary>
		static IntPtr id_hasCipher;
		public virtual bool HasCipher {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.crypto']/class[@name='CipherFactory']/method[@name='hasCipher' and count(parameter)=0]"
			[Register ("hasCipher", "()Z", "GetHasCipherHandler")]
			get {
				if (id_hasCipher == IntPtr.Zero)
					id_hasCipher = JNIEnv.GetMethodID (class_ref, "hasCipher", "()Z");
				// For an exact CipherFactory a virtual call is correct; for a subclass, a virtual
				// call would reach the subclass's Java side and come back into its managed
				// override, so a base call would loop, and the nonvirtual call runs the Java
				// implementation instead.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasCipher);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasCipher", "()Z"));
			}
		}
	
		static IntPtr id_getInstance;
		public static unsafe global::Org.Chromium.Content.Browser.Crypto.CipherFactory Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.crypto']/class[@name='CipherFactory']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lorg/chromium/content/browser/crypto/CipherFactory;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lorg/chromium/content/browser/crypto/CipherFactory;");
				// getInstance is static, so no threshold check is needed; TransferLocalRef lets
				// the wrapper take over the local reference Java returned and release it.
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Crypto.CipherFactory> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addCipherDataObserver_Lorg_chromium_content_browser_crypto_CipherFactory_CipherDataObserver_;
#pragma warning disable 0169
		static Delegate GetAddCipherDataObserver_Lorg_chromium_content_browser_crypto_CipherFactory_CipherDataObserver_Handler ()
		{
			if (cb_addCipherDataObserver_Lorg_chromium_content_browser_crypto_CipherFactory_CipherDataObserver_ == null)
				cb_addCipherDataObserver_Lorg_chromium_content_browser_crypto_CipherFactory_CipherDataObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCipherDataObserver_Lorg_chromium_content_browser_crypto_CipherFactory_CipherDataObserver_);
			return cb_addCipherDataObserver_Lorg_chromium_content_browser_crypto_CipherFactory_CipherDataObserver_;
		}
	
		/// <summary>
		/// Both handles are wrapped without taking ownership, and the observer is passed on to the
		/// managed, possibly overridden, AddCipherDataObserver.
		/// </summary>
		static void n_AddCipherDataObserver_Lorg_chromium_content_browser_crypto_CipherFactory_CipherDataObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			global::Org.Chromium.Content.Browser.Crypto.CipherFactory __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Crypto.CipherFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content.Browser.Crypto.CipherFactory.ICipherDataObserver observer = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Crypto.CipherFactory.ICipherDataObserver> (native_observer, JniHandleOwnership.DoNotTransfer);
			__this.AddCipherDataObserver (observer);
		}
#pragma warning restore 0169
	
		static IntPtr id_addCipherDataObserver_Lorg_chromium_content_browser_crypto_CipherFactory_CipherDataObserver_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.crypto']/class[@name='CipherFactory']/method[@name='addCipherDataObserver' and count(parameter)=1 and parameter[1][@type='org.chromium.content.browser.crypto.CipherFactory.CipherDataObserver']]"
		[Register ("addCipherDataObserver", "(Lorg/chromium/content/browser/crypto/CipherFactory$CipherDataObserver;)V", "GetAddCipherDataObserver_Lorg_chromium_content_browser_crypto_CipherFactory_CipherDataObserver_Handler")]
		public virtual unsafe void AddCipherDataObserver (global::Org.Chromium.Content.Browser.Crypto.CipherFactory.ICipherDataObserver observer)
		{
			if (id_addCipherDataObserver_Lorg_chromium_content_browser_crypto_CipherFactory_CipherDataObserver_ == IntPtr.Zero)
				id_addCipherDataObserver_Lorg_chromium_content_browser_crypto_CipherFactory_CipherDataObserver_ = JNIEnv.GetMethodID (class_ref, "addCipherDataObserver", "(Lorg/chromium/content/browser/crypto/CipherFactory$CipherDataObserver;)V");
			// One-slot JNI argument array on the stack, so no heap allocation is made per call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (observer);
			// Only the cached ID is reused; on the subclass path the ID is looked up against
			// ThresholdClass on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addCipherDataObserver_Lorg_chromium_content_browser_crypto_CipherFactory_CipherDataObserver_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addCipherDataObserver", "(Lorg/chromium/content/browser/crypto/CipherFactory$CipherDataObserver;)V"), __args);
		}

		static Delegate cb_getCipher_I;
#pragma warning disable 0169
		static Delegate GetGetCipher_IHandler ()
		{
			if (cb_getCipher_I == null)
				cb_getCipher_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetCipher_I);
			return cb_getCipher_I;
		}
	
		/// <summary>
		/// Called from Java with the operation mode as a plain int; the managed GetCipher receives
		/// it unchanged.
		/// </summary>
		static IntPtr n_GetCipher_I (IntPtr jnienv, IntPtr native__this, int opmode)
		{
			global::Org.Chromium.Content.Browser.Crypto.CipherFactory __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Crypto.CipherFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects a reference it owns, so the managed Cipher's handle is returned as a
			// new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetCipher (opmode));
		}
#pragma warning restore 0169
	
		static IntPtr id_getCipher_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.crypto']/class[@name='CipherFactory']/method[@name='getCipher' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getCipher", "(I)Ljavax/crypto/Cipher;", "GetGetCipher_IHandler")]
		public virtual unsafe global::Javax.Crypto.Cipher GetCipher (int opmode)
		{
			// ID lookup is deferred to the first call and cached in the static field for later
			// calls.
			if (id_getCipher_I == IntPtr.Zero)
				id_getCipher_I = JNIEnv.GetMethodID (class_ref, "getCipher", "(I)Ljavax/crypto/Cipher;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (opmode);
			// The Cipher Java returns arrives as a local reference on either path, and
			// TransferLocalRef hands it to the managed wrapper.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Cipher> (JNIEnv.CallObjectMethod  (Handle, id_getCipher_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Cipher> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCipher", "(I)Ljavax/crypto/Cipher;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_removeCipherDataObserver_Lorg_chromium_content_browser_crypto_CipherFactory_CipherDataObserver_;
#pragma warning disable 0169
		static Delegate GetRemoveCipherDataObserver_Lorg_chromium_content_browser_crypto_CipherFactory_CipherDataObserver_Handler ()
		{
			if (cb_removeCipherDataObserver_Lorg_chromium_content_browser_crypto_CipherFactory_CipherDataObserver_ == null)
				cb_removeCipherDataObserver_Lorg_chromium_content_browser_crypto_CipherFactory_CipherDataObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveCipherDataObserver_Lorg_chromium_content_browser_crypto_CipherFactory_CipherDataObserver_);
			return cb_removeCipherDataObserver_Lorg_chromium_content_browser_crypto_CipherFactory_CipherDataObserver_;
		}
	
		/// <summary>
		/// Mirrors the add callback: the observer handle is wrapped without taking ownership and
		/// passed to the managed RemoveCipherDataObserver.
		/// </summary>
		static void n_RemoveCipherDataObserver_Lorg_chromium_content_browser_crypto_CipherFactory_CipherDataObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			global::Org.Chromium.Content.Browser.Crypto.CipherFactory __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Crypto.CipherFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content.Browser.Crypto.CipherFactory.ICipherDataObserver observer = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Crypto.CipherFactory.ICipherDataObserver> (native_observer, JniHandleOwnership.DoNotTransfer);
			__this.RemoveCipherDataObserver (observer);
		}
#pragma warning restore 0169
	
		static IntPtr id_removeCipherDataObserver_Lorg_chromium_content_browser_crypto_CipherFactory_CipherDataObserver_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.crypto']/class[@name='CipherFactory']/method[@name='removeCipherDataObserver' and count(parameter)=1 and parameter[1][@type='org.chromium.content.browser.crypto.CipherFactory.CipherDataObserver']]"
		[Register ("removeCipherDataObserver", "(Lorg/chromium/content/browser/crypto/CipherFactory$CipherDataObserver;)V", "GetRemoveCipherDataObserver_Lorg_chromium_content_browser_crypto_CipherFactory_CipherDataObserver_Handler")]
		public virtual unsafe void RemoveCipherDataObserver (global::Org.Chromium.Content.Browser.Crypto.CipherFactory.ICipherDataObserver observer)
		{
			// Same lookup-and-dispatch pattern as AddCipherDataObserver, with the observer passed
			// as the single JNI argument.
			if (id_removeCipherDataObserver_Lorg_chromium_content_browser_crypto_CipherFactory_CipherDataObserver_ == IntPtr.Zero)
				id_removeCipherDataObserver_Lorg_chromium_content_browser_crypto_CipherFactory_CipherDataObserver_ = JNIEnv.GetMethodID (class_ref, "removeCipherDataObserver", "(Lorg/chromium/content/browser/crypto/CipherFactory$CipherDataObserver;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (observer);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeCipherDataObserver_Lorg_chromium_content_browser_crypto_CipherFactory_CipherDataObserver_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeCipherDataObserver", "(Lorg/chromium/content/browser/crypto/CipherFactory$CipherDataObserver;)V"), __args);
		}

		static Delegate cb_restoreFromBundle_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetRestoreFromBundle_Landroid_os_Bundle_Handler ()
		{
			if (cb_restoreFromBundle_Landroid_os_Bundle_ == null)
				cb_restoreFromBundle_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RestoreFromBundle_Landroid_os_Bundle_);
			return cb_restoreFromBundle_Landroid_os_Bundle_;
		}
	
		/// <summary>
		/// The Bundle handle from Java is wrapped without taking ownership; the managed method's
		/// boolean result goes back to Java.
		/// </summary>
		static bool n_RestoreFromBundle_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			global::Org.Chromium.Content.Browser.Crypto.CipherFactory __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Crypto.CipherFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			return __this.RestoreFromBundle (savedInstanceState);
		}
#pragma warning restore 0169
	
		static IntPtr id_restoreFromBundle_Landroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.crypto']/class[@name='CipherFactory']/method[@name='restoreFromBundle' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("restoreFromBundle", "(Landroid/os/Bundle;)Z", "GetRestoreFromBundle_Landroid_os_Bundle_Handler")]
		public virtual unsafe bool RestoreFromBundle (global::Android.OS.Bundle savedInstanceState)
		{
			// Method signature (Landroid/os/Bundle;)Z takes a Bundle and returns a Java boolean.
			if (id_restoreFromBundle_Landroid_os_Bundle_ == IntPtr.Zero)
				id_restoreFromBundle_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "restoreFromBundle", "(Landroid/os/Bundle;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (savedInstanceState);
			// The result is gathered from whichever dispatch path runs and returned once.
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_restoreFromBundle_Landroid_os_Bundle_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "restoreFromBundle", "(Landroid/os/Bundle;)Z"), __args);
			return __ret;
		}

		static Delegate cb_saveToBundle_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetSaveToBundle_Landroid_os_Bundle_Handler ()
		{
			if (cb_saveToBundle_Landroid_os_Bundle_ == null)
				cb_saveToBundle_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SaveToBundle_Landroid_os_Bundle_);
			return cb_saveToBundle_Landroid_os_Bundle_;
		}
	
		/// <summary>
		/// Wraps the outgoing Bundle for the managed SaveToBundle; Java keeps ownership of the
		/// reference.
		/// </summary>
		static void n_SaveToBundle_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outState)
		{
			global::Org.Chromium.Content.Browser.Crypto.CipherFactory __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Crypto.CipherFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle outState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_outState, JniHandleOwnership.DoNotTransfer);
			__this.SaveToBundle (outState);
		}
#pragma warning restore 0169
	
		static IntPtr id_saveToBundle_Landroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.crypto']/class[@name='CipherFactory']/method[@name='saveToBundle' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("saveToBundle", "(Landroid/os/Bundle;)V", "GetSaveToBundle_Landroid_os_Bundle_Handler")]
		public virtual unsafe void SaveToBundle (global::Android.OS.Bundle outState)
		{
			// Writes into the caller's Bundle and returns nothing, following the same lookup and
			// dispatch steps as RestoreFromBundle.
			if (id_saveToBundle_Landroid_os_Bundle_ == IntPtr.Zero)
				id_saveToBundle_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "saveToBundle", "(Landroid/os/Bundle;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (outState);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_saveToBundle_Landroid_os_Bundle_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveToBundle", "(Landroid/os/Bundle;)V"), __args);
		}

		static Delegate cb_triggerKeyGeneration;
#pragma warning disable 0169
		static Delegate GetTriggerKeyGenerationHandler ()
		{
			if (cb_triggerKeyGeneration == null)
				cb_triggerKeyGeneration = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TriggerKeyGeneration);
			return cb_triggerKeyGeneration;
		}
	
		/// <summary>
		/// Called from Java on managed subclasses and forwards to the managed TriggerKeyGeneration.
		/// </summary>
		static void n_TriggerKeyGeneration (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Crypto.CipherFactory __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Crypto.CipherFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TriggerKeyGeneration ();
		}
#pragma warning restore 0169
	
		static IntPtr id_triggerKeyGeneration;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.crypto']/class[@name='CipherFactory']/method[@name='triggerKeyGeneration' and count(parameter)=0]"
		[Register ("triggerKeyGeneration", "()V", "GetTriggerKeyGenerationHandler")]
		public virtual unsafe void TriggerKeyGeneration ()
		{
			// No arguments, so no JValue array is built; the ID lookup and dispatch rules match
			// the other instance methods.
			if (id_triggerKeyGeneration == IntPtr.Zero)
				id_triggerKeyGeneration = JNIEnv.GetMethodID (class_ref, "triggerKeyGeneration", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_triggerKeyGeneration);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "triggerKeyGeneration", "()V"));
		}
	}
}
