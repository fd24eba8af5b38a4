/*
 * Exposes a Java promise class, its two nested function interfaces and its nested exception to C#
 * through JNI, so managed code can create, settle and chain promises and Java can call back into
 * managed overrides. Each overridable Java method has a lazily cached method ID, a public virtual
 * wrapper that calls into Java, a static n_ entry point that Java calls, and a cached delegate
 * that links the two. A wrapper makes a plain virtual call when the object is exactly the bound
 * type, and a nonvirtual call on ThresholdClass when it is a managed subclass, so an override that
 * calls base reaches the Java body instead of looping back. The invoker classes wrap Java objects
 * that implement the nested interfaces and hold a global reference to each object's class until
 * disposed.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Base
{


	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.base']/class[@name='Promise']"
	[global::Android.Runtime.Register ("org/chromium/base/Promise", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial class Promise : global::Java.Lang.Object {
		// Cached JNI class reference, filled by the first FindClass call made through class_ref
		// and reused afterwards; every method-ID lookup in this class depends on it.
		internal static IntPtr java_class_handle;
		// FindClass with a ref argument stores its result in java_class_handle, so only the first
		// read performs the lookup.
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/base/Promise", ref java_class_handle);
			}
		}

		// The Java class targeted by nonvirtual calls when the managed object is a subclass; every
		// wrapper compares GetType() with ThresholdType to decide whether to use it.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Promise); }
		}

		// Used by the runtime to wrap a Java instance that already exists; transfer says whether
		// the wrapper takes over the passed JNI reference.
		protected Promise (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Method ID of the no-argument Java constructor, looked up on first use and kept for all
		// later constructions.
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.base']/class[@name='Promise']/constructor[@name='Promise' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public Promise ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object and is now building its managed
			// peer, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java instance is created from the subclass's own
			// registered Java type, so Java calls can reach its overrides; the cached base
			// constructor ID would produce a plain Java promise instead.
			if (GetType () != typeof (Promise)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands ownership of the local reference returned by
			// StartCreateInstance to this wrapper, so it is not deleted separately.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);

		}

		// Delegate cache for the Java-to-managed isFulfilled callback; built once by
		// GetIsFulfilledHandler and reused for every registration.
		static Delegate cb_isFulfilled;
#pragma warning disable 0169
		// Named as the connector in the Register attribute on IsFulfilled, which lets Java reach
		// n_IsFulfilled when a managed subclass overrides the property.
		static Delegate GetIsFulfilledHandler ()
		{
			if (cb_isFulfilled == null)
				cb_isFulfilled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFulfilled);
			return cb_isFulfilled;
		}

		// Java entry point: wraps the incoming this pointer with DoNotTransfer because the
		// reference belongs to the JNI caller, then reads the managed property so a subclass
		// override takes effect.
		static bool n_IsFulfilled (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Base.Promise __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Promise> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFulfilled;
		}
#pragma warning restore 0169

		static IntPtr id_isFulfilled;
		// Asks the Java promise whether it has been fulfilled; the method ID is cached on the
		// first read.
		public virtual bool IsFulfilled {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='Promise']/method[@name='isFulfilled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isFulfilled", "()Z", "GetIsFulfilledHandler")]
			get {
				if (id_isFulfilled == IntPtr.Zero)
					id_isFulfilled = JNIEnv.GetMethodID (class_ref, "isFulfilled", "()Z");
				// Exact type: ordinary virtual call. Subclass: nonvirtual call on ThresholdClass,
				// so the Java body runs even if a managed override exists, which keeps
				// base.IsFulfilled from re-entering through n_IsFulfilled. That branch looks up
				// its method ID on every call instead of using the cache.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isFulfilled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFulfilled", "()Z"));
			}
		}

		// Same delegate caching and connector pattern as the isFulfilled members above, here for
		// isRejected.
		static Delegate cb_isRejected;
#pragma warning disable 0169
		static Delegate GetIsRejectedHandler ()
		{
			if (cb_isRejected == null)
				cb_isRejected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRejected);
			return cb_isRejected;
		}

		// Java entry point for isRejected; the borrowed this reference is wrapped without taking
		// ownership before the managed property is read.
		static bool n_IsRejected (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Base.Promise __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Promise> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRejected;
		}
#pragma warning restore 0169

		static IntPtr id_isRejected;
		public virtual bool IsRejected {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='Promise']/method[@name='isRejected' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isRejected", "()Z", "GetIsRejectedHandler")]
			get {
				if (id_isRejected == IntPtr.Zero)
					id_isRejected = JNIEnv.GetMethodID (class_ref, "isRejected", "()Z");
				// Same virtual or nonvirtual choice as IsFulfilled, with the same uncached lookup
				// on the subclass path.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isRejected);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRejected", "()Z"));
			}
		}

		// Delegate cache for the Java-to-managed except callback, created on first request.
		static Delegate cb_except_Lorg_chromium_base_Callback_;
#pragma warning disable 0169
		static Delegate GetExcept_Lorg_chromium_base_Callback_Handler ()
		{
			if (cb_except_Lorg_chromium_base_Callback_ == null)
				cb_except_Lorg_chromium_base_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Except_Lorg_chromium_base_Callback_);
			return cb_except_Lorg_chromium_base_Callback_;
		}

		// Both the promise and the onReject callback arrive as references owned by the JNI caller,
		// so each is wrapped with DoNotTransfer before the managed Except runs.
		static void n_Except_Lorg_chromium_base_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onReject)
		{
			global::Org.Chromium.Base.Promise __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Promise> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Base.Callback p0 = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Callback> (native_onReject, JniHandleOwnership.DoNotTransfer);
			__this.Except (p0);
		}
#pragma warning restore 0169

		// Registers a handler for rejection of the Java promise; the argument is passed straight
		// through to the Java except method.
		static IntPtr id_except_Lorg_chromium_base_Callback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='Promise']/method[@name='except' and count(parameter)=1 and parameter[1][@type='org.chromium.base.Callback']]"
		[global::Android.Runtime.Register ("except", "(Lorg/chromium/base/Callback;)V", "GetExcept_Lorg_chromium_base_Callback_Handler")]
		public virtual unsafe void Except (global::Org.Chromium.Base.Callback onReject)
		{
			if (id_except_Lorg_chromium_base_Callback_ == IntPtr.Zero)
				id_except_Lorg_chromium_base_Callback_ = JNIEnv.GetMethodID (class_ref, "except", "(Lorg/chromium/base/Callback;)V");
			// Arguments go in a stack-allocated JValue array, one slot per Java parameter; a
			// JValue built from a wrapper object carries its existing handle, so no local
			// reference is created here that would need deleting.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (onReject);
			// Virtual call for the exact type, nonvirtual call on ThresholdClass for managed
			// subclasses, as in every wrapper here.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_except_Lorg_chromium_base_Callback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "except", "(Lorg/chromium/base/Callback;)V"), __args);
		}

		// Delegate cache for the Java-to-managed fulfill callback.
		static Delegate cb_fulfill_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetFulfill_Ljava_lang_Object_Handler ()
		{
			if (cb_fulfill_Ljava_lang_Object_ == null)
				cb_fulfill_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Fulfill_Ljava_lang_Object_);
			return cb_fulfill_Ljava_lang_Object_;
		}

		// The result is wrapped as a general Java object because the Java parameter is a type
		// parameter, erased to Object in the JNI signature.
		static void n_Fulfill_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			global::Org.Chromium.Base.Promise __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Promise> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.Fulfill (p0);
		}
#pragma warning restore 0169

		// Settles the Java promise with a value; the signature takes Object because the promise's
		// element type is erased in JNI.
		static IntPtr id_fulfill_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='Promise']/method[@name='fulfill' and count(parameter)=1 and parameter[1][@type='T']]"
		[global::Android.Runtime.Register ("fulfill", "(Ljava/lang/Object;)V", "GetFulfill_Ljava_lang_Object_Handler")]
		public virtual unsafe void Fulfill (global::Java.Lang.Object result)
		{
			if (id_fulfill_Ljava_lang_Object_ == IntPtr.Zero)
				id_fulfill_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "fulfill", "(Ljava/lang/Object;)V");
			// Unlike the callback arguments, the result goes through ToLocalJniHandle, which makes
			// a new local reference; the finally block deletes it even when the Java call throws,
			// so repeated calls do not accumulate local references.
			IntPtr native_result = JNIEnv.ToLocalJniHandle (result);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_result);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_fulfill_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fulfill", "(Ljava/lang/Object;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_result);
			}
		}

		// Static factory with no delegate or n_ members, since a static Java method cannot be
		// overridden by a managed subclass; it always calls the Java class directly.
		static IntPtr id_fulfilled_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='Promise']/method[@name='fulfilled' and count(parameter)=1 and parameter[1][@type='T']]"
		[global::Android.Runtime.Register ("fulfilled", "(Ljava/lang/Object;)Lorg/chromium/base/Promise;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Org.Chromium.Base.Promise Fulfilled (global::Java.Lang.Object result)
		{
			// Static methods need GetStaticMethodID and CallStaticObjectMethod; an instance method
			// ID would not match.
			if (id_fulfilled_Ljava_lang_Object_ == IntPtr.Zero)
				id_fulfilled_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "fulfilled", "(Ljava/lang/Object;)Lorg/chromium/base/Promise;");
			IntPtr native_result = JNIEnv.ToLocalJniHandle (result);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_result);
				// The returned Java promise arrives as a local reference that the new wrapper
				// takes over through TransferLocalRef; only the argument's local reference is
				// deleted in finally.
				global::Org.Chromium.Base.Promise __ret = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Promise> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fulfilled_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_result);
			}
		}

		// Delegate cache for the Java-to-managed fulfillmentCallback call, which returns an object
		// reference.
		static Delegate cb_fulfillmentCallback;
#pragma warning disable 0169
		static Delegate GetFulfillmentCallbackHandler ()
		{
			if (cb_fulfillmentCallback == null)
				cb_fulfillmentCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FulfillmentCallback);
			return cb_fulfillmentCallback;
		}

		static IntPtr n_FulfillmentCallback (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Base.Promise __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Promise> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result has to go back to Java as a raw reference, so a fresh local
			// reference is returned for the JNI caller to own.
			return JNIEnv.ToLocalJniHandle (__this.FulfillmentCallback ());
		}
#pragma warning restore 0169

		// Obtains from the Java promise a callback object; the returned reference is adopted by
		// the wrapper that GetObject produces.
		static IntPtr id_fulfillmentCallback;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='Promise']/method[@name='fulfillmentCallback' and count(parameter)=0]"
		[global::Android.Runtime.Register ("fulfillmentCallback", "()Lorg/chromium/base/Callback;", "GetFulfillmentCallbackHandler")]
		public virtual global::Org.Chromium.Base.Callback FulfillmentCallback ()
		{
			if (id_fulfillmentCallback == IntPtr.Zero)
				id_fulfillmentCallback = JNIEnv.GetMethodID (class_ref, "fulfillmentCallback", "()Lorg/chromium/base/Callback;");
			// Both branches wrap the returned local reference with TransferLocalRef, so the
			// wrapper owns it and no explicit delete follows.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Callback> (JNIEnv.CallObjectMethod  (Handle, id_fulfillmentCallback), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Callback> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fulfillmentCallback", "()Lorg/chromium/base/Callback;")), JniHandleOwnership.TransferLocalRef);
		}

		// Delegate cache for the parameterless reject callback; the overload taking an exception
		// has its own fields below.
		static Delegate cb_reject;
#pragma warning disable 0169
		static Delegate GetRejectHandler ()
		{
			if (cb_reject == null)
				cb_reject = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reject);
			return cb_reject;
		}

		// Java entry point for the parameterless reject; it forwards to the managed Reject so a
		// subclass override runs.
		static void n_Reject (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Base.Promise __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Promise> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reject ();
		}
#pragma warning restore 0169

		// Rejects the Java promise without a reason; the two reject overloads share a Java name
		// and differ only in JNI signature, so each keeps its own method ID and delegate.
		static IntPtr id_reject;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='Promise']/method[@name='reject' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reject", "()V", "GetRejectHandler")]
		public virtual void Reject ()
		{
			if (id_reject == IntPtr.Zero)
				id_reject = JNIEnv.GetMethodID (class_ref, "reject", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_reject);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reject", "()V"));
		}

		// Delegate cache for the reject overload that carries a Java exception.
		static Delegate cb_reject_Ljava_lang_Exception_;
#pragma warning disable 0169
		static Delegate GetReject_Ljava_lang_Exception_Handler ()
		{
			if (cb_reject_Ljava_lang_Exception_ == null)
				cb_reject_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Reject_Ljava_lang_Exception_);
			return cb_reject_Ljava_lang_Exception_;
		}

		// The reason reference is borrowed from the JNI caller, so it is wrapped with
		// DoNotTransfer before the managed overload receives it.
		static void n_Reject_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reason)
		{
			global::Org.Chromium.Base.Promise __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Promise> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_reason, JniHandleOwnership.DoNotTransfer);
			__this.Reject (p0);
		}
#pragma warning restore 0169

		// Rejects the Java promise with a reason; the method ID is looked up by the
		// exception-taking signature.
		static IntPtr id_reject_Ljava_lang_Exception_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='Promise']/method[@name='reject' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
		[global::Android.Runtime.Register ("reject", "(Ljava/lang/Exception;)V", "GetReject_Ljava_lang_Exception_Handler")]
		public virtual unsafe void Reject (global::Java.Lang.Exception reason)
		{
			if (id_reject_Ljava_lang_Exception_ == IntPtr.Zero)
				id_reject_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "reject", "(Ljava/lang/Exception;)V");
			JValue* __args = stackalloc JValue [1];
			// A null reason yields a JValue holding a null Java reference, which is passed on to
			// Java as is.
			__args [0] = new JValue (reason);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_reject_Ljava_lang_Exception_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reject", "(Ljava/lang/Exception;)V"), __args);
		}

		// Delegate cache for the then overload that takes one callback.
		static Delegate cb_then_Lorg_chromium_base_Callback_;
#pragma warning disable 0169
		static Delegate GetThen_Lorg_chromium_base_Callback_Handler ()
		{
			if (cb_then_Lorg_chromium_base_Callback_ == null)
				cb_then_Lorg_chromium_base_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Then_Lorg_chromium_base_Callback_);
			return cb_then_Lorg_chromium_base_Callback_;
		}

		// Wraps the borrowed promise and callback references without owning them, then calls the
		// one-argument managed Then.
		static void n_Then_Lorg_chromium_base_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onFulfill)
		{
			global::Org.Chromium.Base.Promise __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Promise> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Base.Callback p0 = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Callback> (native_onFulfill, JniHandleOwnership.DoNotTransfer);
			__this.Then (p0);
		}
#pragma warning restore 0169

		// Registers a fulfillment callback on the Java promise; this overload returns nothing,
		// unlike the function-taking overloads further down.
		static IntPtr id_then_Lorg_chromium_base_Callback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='Promise']/method[@name='then' and count(parameter)=1 and parameter[1][@type='org.chromium.base.Callback']]"
		[global::Android.Runtime.Register ("then", "(Lorg/chromium/base/Callback;)V", "GetThen_Lorg_chromium_base_Callback_Handler")]
		public virtual unsafe void Then (global::Org.Chromium.Base.Callback onFulfill)
		{
			if (id_then_Lorg_chromium_base_Callback_ == IntPtr.Zero)
				id_then_Lorg_chromium_base_Callback_ = JNIEnv.GetMethodID (class_ref, "then", "(Lorg/chromium/base/Callback;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (onFulfill);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_then_Lorg_chromium_base_Callback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "then", "(Lorg/chromium/base/Callback;)V"), __args);
		}

		// Delegate cache for the then overload that takes a fulfillment and a rejection callback.
		static Delegate cb_then_Lorg_chromium_base_Callback_Lorg_chromium_base_Callback_;
#pragma warning disable 0169
		static Delegate GetThen_Lorg_chromium_base_Callback_Lorg_chromium_base_Callback_Handler ()
		{
			if (cb_then_Lorg_chromium_base_Callback_Lorg_chromium_base_Callback_ == null)
				cb_then_Lorg_chromium_base_Callback_Lorg_chromium_base_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Then_Lorg_chromium_base_Callback_Lorg_chromium_base_Callback_);
			return cb_then_Lorg_chromium_base_Callback_Lorg_chromium_base_Callback_;
		}

		// Each of the three incoming references is wrapped without taking ownership before the
		// two-argument managed Then is called.
		static void n_Then_Lorg_chromium_base_Callback_Lorg_chromium_base_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onFulfill, IntPtr native_onReject)
		{
			global::Org.Chromium.Base.Promise __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Promise> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Base.Callback p0 = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Callback> (native_onFulfill, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Base.Callback p1 = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Callback> (native_onReject, JniHandleOwnership.DoNotTransfer);
			__this.Then (p0, p1);
		}
#pragma warning restore 0169

		// Registers both a fulfillment and a rejection callback in one call to Java.
		static IntPtr id_then_Lorg_chromium_base_Callback_Lorg_chromium_base_Callback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='Promise']/method[@name='then' and count(parameter)=2 and parameter[1][@type='org.chromium.base.Callback'] and parameter[2][@type='org.chromium.base.Callback']]"
		[global::Android.Runtime.Register ("then", "(Lorg/chromium/base/Callback;Lorg/chromium/base/Callback;)V", "GetThen_Lorg_chromium_base_Callback_Lorg_chromium_base_Callback_Handler")]
		public virtual unsafe void Then (global::Org.Chromium.Base.Callback onFulfill, global::Org.Chromium.Base.Callback onReject)
		{
			if (id_then_Lorg_chromium_base_Callback_Lorg_chromium_base_Callback_ == IntPtr.Zero)
				id_then_Lorg_chromium_base_Callback_Lorg_chromium_base_Callback_ = JNIEnv.GetMethodID (class_ref, "then", "(Lorg/chromium/base/Callback;Lorg/chromium/base/Callback;)V");
			// Slot order must match the JNI signature: onFulfill in slot 0, onReject in slot 1;
			// swapping them would register the handlers the wrong way round.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (onFulfill);
			__args [1] = new JValue (onReject);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_then_Lorg_chromium_base_Callback_Lorg_chromium_base_Callback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "then", "(Lorg/chromium/base/Callback;Lorg/chromium/base/Callback;)V"), __args);
		}

		// Delegate cache for the then overload that takes an async function and returns a new
		// promise.
		static Delegate cb_then_Lorg_chromium_base_Promise_AsyncFunction_;
#pragma warning disable 0169
		static Delegate GetThen_Lorg_chromium_base_Promise_AsyncFunction_Handler ()
		{
			if (cb_then_Lorg_chromium_base_Promise_AsyncFunction_ == null)
				cb_then_Lorg_chromium_base_Promise_AsyncFunction_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Then_Lorg_chromium_base_Promise_AsyncFunction_);
			return cb_then_Lorg_chromium_base_Promise_AsyncFunction_;
		}

		// The function is resolved through GetObject, which can produce an IAsyncFunctionInvoker
		// (named in the interface's Register attribute) when the Java object has no managed peer;
		// the resulting promise goes back to Java as a new local reference.
		static IntPtr n_Then_Lorg_chromium_base_Promise_AsyncFunction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_function)
		{
			global::Org.Chromium.Base.Promise __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Promise> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Base.Promise.IAsyncFunction p0 = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Promise.IAsyncFunction> (native_function, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Then (p0));
		}
#pragma warning restore 0169

		// Chains an async function onto the Java promise and returns the promise Java produces for
		// the chained step.
		static IntPtr id_then_Lorg_chromium_base_Promise_AsyncFunction_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='Promise']/method[@name='then' and count(parameter)=1 and parameter[1][@type='org.chromium.base.Promise.AsyncFunction']]"
		[global::Android.Runtime.Register ("then", "(Lorg/chromium/base/Promise$AsyncFunction;)Lorg/chromium/base/Promise;", "GetThen_Lorg_chromium_base_Promise_AsyncFunction_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"R"})]
		public virtual unsafe global::Org.Chromium.Base.Promise Then (global::Org.Chromium.Base.Promise.IAsyncFunction function)
		{
			if (id_then_Lorg_chromium_base_Promise_AsyncFunction_ == IntPtr.Zero)
				id_then_Lorg_chromium_base_Promise_AsyncFunction_ = JNIEnv.GetMethodID (class_ref, "then", "(Lorg/chromium/base/Promise$AsyncFunction;)Lorg/chromium/base/Promise;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (function);
			global::Org.Chromium.Base.Promise __ret;
			// The returned local reference is adopted by the new wrapper through TransferLocalRef
			// on both dispatch paths.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Promise> (JNIEnv.CallObjectMethod  (Handle, id_then_Lorg_chromium_base_Promise_AsyncFunction_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Promise> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "then", "(Lorg/chromium/base/Promise$AsyncFunction;)Lorg/chromium/base/Promise;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Delegate cache for the then overload that takes a plain function.
		static Delegate cb_then_Lorg_chromium_base_Promise_Function_;
#pragma warning disable 0169
		static Delegate GetThen_Lorg_chromium_base_Promise_Function_Handler ()
		{
			if (cb_then_Lorg_chromium_base_Promise_Function_ == null)
				cb_then_Lorg_chromium_base_Promise_Function_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Then_Lorg_chromium_base_Promise_Function_);
			return cb_then_Lorg_chromium_base_Promise_Function_;
		}

		// Wraps the function without owning it and returns the managed result to Java as a fresh
		// local reference.
		static IntPtr n_Then_Lorg_chromium_base_Promise_Function_ (IntPtr jnienv, IntPtr native__this, IntPtr native_function)
		{
			global::Org.Chromium.Base.Promise __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Promise> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Base.Promise.IFunction p0 = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Promise.IFunction> (native_function, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Then (p0));
		}
#pragma warning restore 0169

		// Chains a plain function onto the Java promise; it differs from the async overload only
		// in the interface type and JNI signature.
		static IntPtr id_then_Lorg_chromium_base_Promise_Function_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='Promise']/method[@name='then' and count(parameter)=1 and parameter[1][@type='org.chromium.base.Promise.Function']]"
		[global::Android.Runtime.Register ("then", "(Lorg/chromium/base/Promise$Function;)Lorg/chromium/base/Promise;", "GetThen_Lorg_chromium_base_Promise_Function_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"R"})]
		public virtual unsafe global::Org.Chromium.Base.Promise Then (global::Org.Chromium.Base.Promise.IFunction function)
		{
			if (id_then_Lorg_chromium_base_Promise_Function_ == IntPtr.Zero)
				id_then_Lorg_chromium_base_Promise_Function_ = JNIEnv.GetMethodID (class_ref, "then", "(Lorg/chromium/base/Promise$Function;)Lorg/chromium/base/Promise;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (function);
			global::Org.Chromium.Base.Promise __ret;
			// Same dispatch and ownership handling as the async-function overload; the result is
			// always wrapped as a promise.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Promise> (JNIEnv.CallObjectMethod  (Handle, id_then_Lorg_chromium_base_Promise_Function_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Promise> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "then", "(Lorg/chromium/base/Promise$Function;)Lorg/chromium/base/Promise;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Wraps a Java object that implements the async-function interface but has no managed
		// peer, forwarding Apply to that object through JNI.
		[global::Android.Runtime.Register ("org/chromium/base/Promise$AsyncFunction", DoNotGenerateAcw=true)]
		internal class IAsyncFunctionInvoker : global::Java.Lang.Object, global::Org.Chromium.Base.Promise.IAsyncFunction {
			/// <summary>
			/// Interface class used only by Validate to reject handles of objects that do not
			/// implement it; looked up once when the type initializes.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/base/Promise$AsyncFunction");

			/// <summary>
			/// Returns the per-instance class_ref, so nonvirtual dispatch targets the wrapped
			/// object's actual Java class rather than the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IAsyncFunctionInvoker); }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class, created in the constructor
			/// and released in Dispose; the Apply method ID is looked up against it.
			/// </summary>
			IntPtr class_ref;

			public static global::Org.Chromium.Base.Promise.IAsyncFunction GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Promise.IAsyncFunction> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle of the wrong type throws
			/// InvalidCastException before any wrapper state exists; the message names the object's
			/// real Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "org.chromium.base.Promise.AsyncFunction"));
				return handle;
			}

			/// <summary>
			/// Deletes the per-instance global class reference and zeroes the field so a second
			/// Dispose does not delete it again, then lets the base release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that is valid only in the current JNI
			/// frame, so it is promoted to a global reference and the local one deleted
			/// immediately.
			/// </summary>
			public IAsyncFunctionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for calls from Java into a managed implementation of the
			/// async-function interface.
			/// </summary>
			static Delegate cb_apply_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetApply_Ljava_lang_Object_Handler ()
			{
				if (cb_apply_Ljava_lang_Object_ == null)
					cb_apply_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Apply_Ljava_lang_Object_);
				return cb_apply_Ljava_lang_Object_;
			}

			/// <summary>
			/// Resolves this and the argument without taking ownership, runs the managed Apply, and
			/// returns its promise to Java as a new local reference.
			/// </summary>
			static IntPtr n_Apply_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.Chromium.Base.Promise.IAsyncFunction __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Promise.IAsyncFunction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Apply (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance rather than static because the ID belongs to class_ref, which can
			/// differ between wrapped objects.
			/// </summary>
			IntPtr id_apply_Ljava_lang_Object_;
			public unsafe global::Org.Chromium.Base.Promise Apply (global::Java.Lang.Object p0)
			{
				if (id_apply_Ljava_lang_Object_ == IntPtr.Zero)
					id_apply_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "apply", "(Ljava/lang/Object;)Lorg/chromium/base/Promise;");
				// The argument becomes a local reference for the call and is deleted afterwards;
				// the returned promise's local reference is taken over by its wrapper.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rsval = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Promise> (JNIEnv.CallObjectMethod  (Handle, id_apply_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __rsval;
			}
		}

		// Same structure as IAsyncFunctionInvoker, for the function interface whose apply returns
		// a plain object instead of a promise.
		[global::Android.Runtime.Register ("org/chromium/base/Promise$Function", DoNotGenerateAcw=true)]
		internal class IFunctionInvoker : global::Java.Lang.Object, global::Org.Chromium.Base.Promise.IFunction {
			/// <summary>
			/// Interface class checked by Validate; a handle not implementing it is refused before
			/// construction continues.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/base/Promise$Function");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IFunctionInvoker); }
			}

			/// <summary>
			/// Global reference to the wrapped object's own class, owned by this instance and freed
			/// in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static global::Org.Chromium.Base.Promise.IFunction GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Promise.IFunction> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException for handles that are not instances of the function
			/// interface, before the base constructor stores them.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "org.chromium.base.Promise.Function"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference once and zeroes it, so repeated disposal is
			/// harmless, before the base disposal runs.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the object's class to a global reference because the local one from
			/// GetObjectClass would not outlive the current JNI frame.
			/// </summary>
			public IFunctionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for Java calls into a managed implementation of the function
			/// interface.
			/// </summary>
			static Delegate cb_apply_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetApply_Ljava_lang_Object_Handler ()
			{
				if (cb_apply_Ljava_lang_Object_ == null)
					cb_apply_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Apply_Ljava_lang_Object_);
				return cb_apply_Ljava_lang_Object_;
			}

			/// <summary>
			/// Wraps the borrowed references, runs the managed Apply and hands its result back to
			/// Java as a new local reference.
			/// </summary>
			static IntPtr n_Apply_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.Chromium.Base.Promise.IFunction __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Base.Promise.IFunction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Apply (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached per instance, since it is resolved against this instance's class_ref.
			/// </summary>
			IntPtr id_apply_Ljava_lang_Object_;
			public unsafe global::Java.Lang.Object Apply (global::Java.Lang.Object p0)
			{
				if (id_apply_Ljava_lang_Object_ == IntPtr.Zero)
					id_apply_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "apply", "(Ljava/lang/Object;)Ljava/lang/Object;");
				// A local reference is created for the argument and deleted after the call; the
				// result's local reference is owned by the returned wrapper.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rsval = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_apply_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __rsval;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.base']/class[@name='Promise']/interface[@name='Promise.AsyncFunction']"
		[global::Android.Runtime.Register ("org/chromium/base/Promise$AsyncFunction", "", "Org.Chromium.Base.Promise/IAsyncFunctionInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"A","R"})]
		public partial interface IAsyncFunction : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='Promise']/interface[@name='Promise.AsyncFunction']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='A']]"
			[global::Android.Runtime.Register ("apply", "(Ljava/lang/Object;)Lorg/chromium/base/Promise;", "GetApply_Ljava_lang_Object_Handler:Org.Chromium.Base.Promise/IAsyncFunctionInvoker, XwalkBindings")]
			global::Org.Chromium.Base.Promise Apply (global::Java.Lang.Object p0);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.base']/class[@name='Promise']/interface[@name='Promise.Function']"
		[global::Android.Runtime.Register ("org/chromium/base/Promise$Function", "", "Org.Chromium.Base.Promise/IFunctionInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"A","R"})]
		public partial interface IFunction : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='Promise']/interface[@name='Promise.Function']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='A']]"
			[global::Android.Runtime.Register ("apply", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetApply_Ljava_lang_Object_Handler:Org.Chromium.Base.Promise/IFunctionInvoker, XwalkBindings")]
			global::Java.Lang.Object Apply (global::Java.Lang.Object p0);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.base']/class[@name='Promise.UnhandledRejectionException']"
		[global::Android.Runtime.Register ("org/chromium/base/Promise$UnhandledRejectionException", DoNotGenerateAcw=true)]
		public partial class UnhandledRejectionException : global::Java.Lang.RuntimeException {
			/// <summary>
			/// Declared new to hide the inherited class handle, so this exception caches its own
			/// Java class rather than sharing the base exception's cache.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/chromium/base/Promise$UnhandledRejectionException", ref java_class_handle);
				}
			}

			/// <summary>
			/// Nonvirtual calls from managed subclasses target this exception's own Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (UnhandledRejectionException); }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java exception instance; transfer decides
			/// ownership of the reference.
			/// </summary>
			protected UnhandledRejectionException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method ID of the Java constructor taking a message and a cause, cached after the
			/// first direct construction.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_Throwable_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.base']/class[@name='Promise.UnhandledRejectionException']/constructor[@name='Promise.UnhandledRejectionException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
			public unsafe UnhandledRejectionException (string message, global::Java.Lang.Throwable cause)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already exists when Java created the exception and is building its
				// managed peer, so construction stops here.
				if (Handle != IntPtr.Zero)
					return;

				// The message becomes a Java string through a local reference, which the finally
				// block deletes on every path, including the early return taken for subclasses.
				IntPtr native_message = JNIEnv.NewString (message);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_message);
					__args [1] = new JValue (cause);
					// For a managed subclass, the same two arguments are passed to a constructor
					// of the subclass's own Java type so its overrides stay reachable from Java.
					if (GetType () != typeof (UnhandledRejectionException)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/Throwable;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
						return;
					}

					if (id_ctor_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/Throwable;)V");
					// The base Java class is constructed directly with the cached ID, and the
					// wrapper takes over the returned local reference.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_Throwable_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_Throwable_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_message);
				}
			}

		}

	}
}
