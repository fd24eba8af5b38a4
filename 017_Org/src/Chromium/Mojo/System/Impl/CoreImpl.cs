/*
 * Binds a Java core class so its run-loop and clock members can be used from managed code and
 * overridden by managed subclasses. Each member has two paths: managed callers go through the
 * property or method, which calls Java virtually for this exact type and nonvirtually on the Java
 * class for subclasses, while Java calls into an override through the n_ callback, reached by the
 * handler named in its Register attribute. The callback and method-id fields are static and filled
 * lazily on first use.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Mojo.System.Impl {


	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.mojo.system.impl']/class[@name='CoreImpl']"
	[global::Android.Runtime.Register ("org/chromium/mojo/system/impl/CoreImpl", DoNotGenerateAcw=true)]
	public class CoreImpl : global::Java.Lang.Object {
		internal new static IntPtr java_class_handle;
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		internal static IntPtr class_ref => JNIEnv.FindClass ("org/chromium/mojo/system/impl/CoreImpl", ref java_class_handle);

		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return typeof (CoreImpl); }
		}

		/// <summary>
		/// No public constructor is declared, so managed code obtains instances only by wrapping an
		/// existing Java reference through this one or from a subclass.
		/// </summary>
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		protected CoreImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the wrapped callback delegate once created, so every registration reuses one
		/// delegate and the static field keeps it referenced.
		/// </summary>
		static Delegate cb_getCurrentRunLoop;
#pragma warning disable 0169
		static Delegate GetGetCurrentRunLoopHandler ()
		{
			if (cb_getCurrentRunLoop == null)
				cb_getCurrentRunLoop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentRunLoop);
			return cb_getCurrentRunLoop;
		}

		static IntPtr n_GetCurrentRunLoop (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the Java caller, and the
			// wrapper must not delete it.
			Org.Chromium.Mojo.System.Impl.CoreImpl __this = global::Java.Lang.Object.GetObject<Org.Chromium.Mojo.System.Impl.CoreImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is turned into a local JNI handle, which is how a reference is
			// handed back to Java as the return value.
			return JNIEnv.ToLocalJniHandle (__this.CurrentRunLoop);
		}
#pragma warning restore 0169

		static IntPtr id_getCurrentRunLoop;
		public virtual unsafe global::Org.Chromium.Mojo.System.IRunLoop CurrentRunLoop {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.system.impl']/class[@name='CoreImpl']/method[@name='getCurrentRunLoop' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurrentRunLoop", "()Lorg/chromium/mojo/system/RunLoop;", "GetGetCurrentRunLoopHandler")]
			get {
				if (id_getCurrentRunLoop == IntPtr.Zero)
					id_getCurrentRunLoop = JNIEnv.GetMethodID (class_ref, "getCurrentRunLoop", "()Lorg/chromium/mojo/system/RunLoop;");

				// When the runtime type is exactly this wrapper, a virtual call lets Java dispatch
				// normally; for a managed subclass a virtual call could land back in its override
				// through n_GetCurrentRunLoop and recurse, so the Java implementation is called
				// nonvirtually instead.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.IRunLoop> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentRunLoop), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.IRunLoop> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentRunLoop", "()Lorg/chromium/mojo/system/RunLoop;")), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getTimeTicksNow;
#pragma warning disable 0169
		static Delegate GetGetTimeTicksNowHandler ()
		{
			if (cb_getTimeTicksNow == null)
				cb_getTimeTicksNow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimeTicksNow);
			return cb_getTimeTicksNow;
		}

		static long n_GetTimeTicksNow (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Mojo.System.Impl.CoreImpl __this = global::Java.Lang.Object.GetObject<Org.Chromium.Mojo.System.Impl.CoreImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The long is returned directly, since a primitive needs no handle conversion.
			return __this.TimeTicksNow;
		}
#pragma warning restore 0169

		static IntPtr id_getTimeTicksNow;
		public virtual unsafe long TimeTicksNow {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.system.impl']/class[@name='CoreImpl']/method[@name='getTimeTicksNow' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTimeTicksNow", "()J", "GetGetTimeTicksNowHandler")]
			get {
				// Only the virtual-path id is cached; the nonvirtual branch below looks its id up
				// on ThresholdClass on each call.
				if (id_getTimeTicksNow == IntPtr.Zero)
					id_getTimeTicksNow = JNIEnv.GetMethodID (class_ref, "getTimeTicksNow", "()J");

				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getTimeTicksNow);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimeTicksNow", "()J"));
			}
		}

		static Delegate cb_createDefaultRunLoop;
#pragma warning disable 0169
		static Delegate GetCreateDefaultRunLoopHandler ()
		{
			if (cb_createDefaultRunLoop == null)
				cb_createDefaultRunLoop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateDefaultRunLoop);
			return cb_createDefaultRunLoop;
		}

		static IntPtr n_CreateDefaultRunLoop (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Mojo.System.Impl.CoreImpl __this = global::Java.Lang.Object.GetObject<Org.Chromium.Mojo.System.Impl.CoreImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Like n_GetCurrentRunLoop, this returns the override's run loop as a local handle for
			// the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.CreateDefaultRunLoop ());
		}
#pragma warning restore 0169

		static IntPtr id_createDefaultRunLoop;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.system.impl']/class[@name='CoreImpl']/method[@name='createDefaultRunLoop' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createDefaultRunLoop", "()Lorg/chromium/mojo/system/RunLoop;", "GetCreateDefaultRunLoopHandler")]
		public virtual unsafe global::Org.Chromium.Mojo.System.IRunLoop CreateDefaultRunLoop ()
		{
			if (id_createDefaultRunLoop == IntPtr.Zero)
				id_createDefaultRunLoop = JNIEnv.GetMethodID (class_ref, "createDefaultRunLoop", "()Lorg/chromium/mojo/system/RunLoop;");

			// Each call wraps the returned local reference with TransferLocalRef, and the trailing
			// ! does not check for a null run loop.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.IRunLoop> (JNIEnv.CallObjectMethod  (Handle, id_createDefaultRunLoop), JniHandleOwnership.TransferLocalRef)!;
			else
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.System.IRunLoop> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createDefaultRunLoop", "()Lorg/chromium/mojo/system/RunLoop;")), JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
