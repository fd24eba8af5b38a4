/*
 * Wraps a Java authenticator class and three of its nested types so managed code can construct,
 * subclass and inspect them. The outer class has only protected constructors, so managed code
 * creates one only through a subclass, passing an account type string to the Java constructor. The
 * two callback classes bridge Java's run(AccountManagerFuture) into an overridable managed Run,
 * and their Run methods call back into Java. RequestData exposes five Java fields as properties
 * that read and write the Java object directly.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Net {
	[Android.Runtime.Register ("org/chromium/net/HttpNegotiateAuthenticator", DoNotGenerateAcw=true)]
	public class HttpNegotiateAuthenticator : Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/net/HttpNegotiateAuthenticator", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HttpNegotiateAuthenticator); }
		}

		/// <summary>
		/// Wraps an existing Java object by handle, and the transfer argument says whether this
		/// wrapper takes ownership of that reference.
		/// </summary>
		protected HttpNegotiateAuthenticator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_;
		[Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		protected unsafe HttpNegotiateAuthenticator (string accountType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The argument is turned into a Java string once and used by whichever creation path
			// below runs, and the finally block deletes it after the Java constructor has received
			// it.
			IntPtr native_accountType = JNIEnv.NewString (accountType);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_accountType);

				// For a managed subclass, the Java peer is created from the subclass's type with
				// the same (String) signature and argument, so the account type reaches the Java
				// constructor either way.
				if (GetType () != typeof (HttpNegotiateAuthenticator)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args), 
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				// The (String) constructor ID is cached after the first lookup, separately from
				// any other constructor.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_accountType);
			}
		}

		/// <summary>
		/// Java calls run on this object through the registered native method, and n_Run forwards
		/// that call to the virtual Run so that a managed override receives it.
		/// </summary>
		[Android.Runtime.Register ("org/chromium/net/HttpNegotiateAuthenticator$GetAccountsCallback", DoNotGenerateAcw=true)]
		public class GetAccountsCallback : Java.Lang.Object, Android.Accounts.IAccountManagerCallback {
			static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/chromium/net/HttpNegotiateAuthenticator$GetAccountsCallback", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (GetAccountsCallback); }
			}

			protected GetAccountsCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static Delegate cb_run_Landroid_accounts_AccountManagerFuture_;
			static Delegate GetRun_Landroid_accounts_AccountManagerFuture_Handler ()
			{
				// The delegate is created on first request and cached, so every registration gets
				// the same wrapped instance.
				if (cb_run_Landroid_accounts_AccountManagerFuture_ == null)
					cb_run_Landroid_accounts_AccountManagerFuture_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Run_Landroid_accounts_AccountManagerFuture_);
				return cb_run_Landroid_accounts_AccountManagerFuture_;
			}

			static void n_Run_Landroid_accounts_AccountManagerFuture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_future)
			{
				// DoNotTransfer is used because these references belong to the incoming JNI call,
				// and the wrappers must not release them.
				HttpNegotiateAuthenticator.GetAccountsCallback __this = global::Java.Lang.Object.GetObject<HttpNegotiateAuthenticator.GetAccountsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.Accounts.IAccountManagerFuture future = global::Java.Lang.Object.GetObject<Android.Accounts.IAccountManagerFuture> (native_future, JniHandleOwnership.DoNotTransfer);
				// Run is virtual, so a managed subclass's override runs here instead of the Java
				// method.
				__this.Run (future);
			}

			static IntPtr id_run_Landroid_accounts_AccountManagerFuture_;
			[Android.Runtime.Register ("run", "(Landroid/accounts/AccountManagerFuture;)V", "GetRun_Landroid_accounts_AccountManagerFuture_Handler")]
			public virtual unsafe void Run (Android.Accounts.IAccountManagerFuture future)
			{
				// The virtual-call method ID is cached once per class, while the fallback path
				// below looks up its method ID on every call.
				if (id_run_Landroid_accounts_AccountManagerFuture_ == IntPtr.Zero)
					id_run_Landroid_accounts_AccountManagerFuture_ = JNIEnv.GetMethodID (class_ref, "run", "(Landroid/accounts/AccountManagerFuture;)V");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (future);
				// When the object is exactly this type, a normal virtual call runs the Java run.
				// For a managed subclass, a nonvirtual call targets the Java class's own run, so
				// an override calling base.Run reaches Java instead of being sent back into
				// itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run_Landroid_accounts_AccountManagerFuture_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "(Landroid/accounts/AccountManagerFuture;)V"), __args);
			}
		}

		/// <summary>
		/// Same bridge as GetAccountsCallback, with its own class reference, cached delegate and
		/// method ID bound to the GetTokenCallback Java class.
		/// </summary>
		[Android.Runtime.Register ("org/chromium/net/HttpNegotiateAuthenticator$GetTokenCallback", DoNotGenerateAcw=true)]
		public class GetTokenCallback : Java.Lang.Object, Android.Accounts.IAccountManagerCallback {
			static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/chromium/net/HttpNegotiateAuthenticator$GetTokenCallback", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (GetTokenCallback); }
			}

			protected GetTokenCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static Delegate cb_run_Landroid_accounts_AccountManagerFuture_;
			static Delegate GetRun_Landroid_accounts_AccountManagerFuture_Handler ()
			{
				if (cb_run_Landroid_accounts_AccountManagerFuture_ == null)
					cb_run_Landroid_accounts_AccountManagerFuture_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Run_Landroid_accounts_AccountManagerFuture_);
				return cb_run_Landroid_accounts_AccountManagerFuture_;
			}

			static void n_Run_Landroid_accounts_AccountManagerFuture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_future)
			{
				// The references belong to the JNI call, so the wrappers are created with
				// DoNotTransfer and do not release them.
				HttpNegotiateAuthenticator.GetTokenCallback __this = global::Java.Lang.Object.GetObject<HttpNegotiateAuthenticator.GetTokenCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.Accounts.IAccountManagerFuture future = global::Java.Lang.Object.GetObject<Android.Accounts.IAccountManagerFuture> (native_future, JniHandleOwnership.DoNotTransfer);
				__this.Run (future);
			}

			static IntPtr id_run_Landroid_accounts_AccountManagerFuture_;
			[Android.Runtime.Register ("run", "(Landroid/accounts/AccountManagerFuture;)V", "GetRun_Landroid_accounts_AccountManagerFuture_Handler")]
			public virtual unsafe void Run (Android.Accounts.IAccountManagerFuture future)
			{
				if (id_run_Landroid_accounts_AccountManagerFuture_ == IntPtr.Zero)
					id_run_Landroid_accounts_AccountManagerFuture_ = JNIEnv.GetMethodID (class_ref, "run", "(Landroid/accounts/AccountManagerFuture;)V");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (future);
				// Same choice as in GetAccountsCallback: a virtual call for the exact type, and a
				// nonvirtual call to the Java run for managed subclasses, so that base.Run does
				// not recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run_Landroid_accounts_AccountManagerFuture_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "(Landroid/accounts/AccountManagerFuture;)V"), __args);
			}
		}

		/// <summary>
		/// Has only a handle constructor, so managed code wraps RequestData objects that Java
		/// created. Each property caches its Java field ID on first use and then gets or sets the
		/// field on the live Java object, so no value is stored on the managed side.
		/// </summary>
		[Android.Runtime.Register ("org/chromium/net/HttpNegotiateAuthenticator$RequestData", DoNotGenerateAcw=true)]
		public class RequestData : Java.Lang.Object {
			static IntPtr account_jfieldId;
			[Android.Runtime.Register ("account")]
			public Android.Accounts.Account Account {
				get {
					if (account_jfieldId == IntPtr.Zero)
						account_jfieldId = JNIEnv.GetFieldID (class_ref, "account", "Landroid/accounts/Account;");
					// GetObjectField returns a new local reference, and TransferLocalRef hands it
					// to the returned wrapper.
					return GetObject<Android.Accounts.Account> (JNIEnv.GetObjectField (Handle, account_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (account_jfieldId == IntPtr.Zero)
						account_jfieldId = JNIEnv.GetFieldID (class_ref, "account", "Landroid/accounts/Account;");
					// The value is converted to a local reference for SetField and deleted
					// afterwards, because the Java field keeps its own reference to the object.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, account_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr accountManager_jfieldId;
			[Android.Runtime.Register ("accountManager")]
			public Android.Accounts.AccountManager AccountManager {
				get {
					if (accountManager_jfieldId == IntPtr.Zero)
						accountManager_jfieldId = JNIEnv.GetFieldID (class_ref, "accountManager", "Landroid/accounts/AccountManager;");
					// Same ownership rule as Account: the wrapper takes over the local reference
					// that the field read returns.
					return GetObject<Android.Accounts.AccountManager> (JNIEnv.GetObjectField (Handle, accountManager_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (accountManager_jfieldId == IntPtr.Zero)
						accountManager_jfieldId = JNIEnv.GetFieldID (class_ref, "accountManager", "Landroid/accounts/AccountManager;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, accountManager_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr authTokenType_jfieldId;
			[Android.Runtime.Register ("authTokenType")]
			public string AuthTokenType {
				get {
					if (authTokenType_jfieldId == IntPtr.Zero)
						authTokenType_jfieldId = JNIEnv.GetFieldID (class_ref, "authTokenType", "Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, authTokenType_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (authTokenType_jfieldId == IntPtr.Zero)
						authTokenType_jfieldId = JNIEnv.GetFieldID (class_ref, "authTokenType", "Ljava/lang/String;");
					// NewString makes a Java copy of the managed string, which is stored in the
					// field and then released locally.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, authTokenType_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr nativeResultObject_jfieldId;
			[Android.Runtime.Register ("nativeResultObject")]
			public long NativeResultObject {
				get {
					if (nativeResultObject_jfieldId == IntPtr.Zero)
						nativeResultObject_jfieldId = JNIEnv.GetFieldID (class_ref, "nativeResultObject", "J");
					// This is a primitive long field (signature J), so no reference needs to be
					// created or released when reading or writing it.
					return JNIEnv.GetLongField (Handle, nativeResultObject_jfieldId);
				}
				set {
					if (nativeResultObject_jfieldId == IntPtr.Zero)
						nativeResultObject_jfieldId = JNIEnv.GetFieldID (class_ref, "nativeResultObject", "J");
					JNIEnv.SetField (Handle, nativeResultObject_jfieldId, value);
				}
			}

			static IntPtr options_jfieldId;
			[Android.Runtime.Register ("options")]
			public Android.OS.Bundle Options {
				get {
					if (options_jfieldId == IntPtr.Zero)
						options_jfieldId = JNIEnv.GetFieldID (class_ref, "options", "Landroid/os/Bundle;");
					// The Bundle is returned as a wrapper over the Java object in the field, so
					// changes made through it affect the Java object.
					return GetObject<Android.OS.Bundle> (JNIEnv.GetObjectField (Handle, options_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (options_jfieldId == IntPtr.Zero)
						options_jfieldId = JNIEnv.GetFieldID (class_ref, "options", "Landroid/os/Bundle;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, options_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			/// <summary>
			/// class_ref is a static property, so the field accessors above can use it even though
			/// it is declared after them.
			/// </summary>
			static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/chromium/net/HttpNegotiateAuthenticator$RequestData", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RequestData); }
			}

			protected RequestData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

	}
}
