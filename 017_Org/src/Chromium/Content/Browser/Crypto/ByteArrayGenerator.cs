/*
 * Lets managed code request bytes from a Java object and lets Java reach managed overrides of that
 * request. GetBytes sends an int count to the Java getBytes method and converts the returned Java
 * array to a byte[]. n_GetBytes_I, reached through GetGetBytes_IHandler, runs the reverse path.
 * Class, constructor and method handles are looked up once and cached in static fields.
 */
using System;
using System.Runtime;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Interop;

namespace Org.Chromium.Content.Browser.Crypto {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.browser.crypto']/class[@name='ByteArrayGenerator']"
	[global::Android.Runtime.Register ("org/chromium/content/browser/crypto/ByteArrayGenerator", DoNotGenerateAcw=true)]
	public partial class ByteArrayGenerator : global::Java.Lang.Object {
		/// <summary>
		/// Filled by FindClass through the ref argument on first use, so later reads of class_ref
		/// skip the lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/browser/crypto/ByteArrayGenerator", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (ByteArrayGenerator); }
		}

		protected ByteArrayGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.content.browser.crypto']/class[@name='ByteArrayGenerator']/constructor[@name='ByteArrayGenerator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ByteArrayGenerator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass the Java object is created from GetType(), so the peer
				// matches the subclass rather than this class.
				if (GetType () != typeof (ByteArrayGenerator)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[0]),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[0]);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getBytes_I;
#pragma warning disable 0169
		static Delegate GetGetBytes_IHandler ()
		{
			if (cb_getBytes_I == null)
				cb_getBytes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetBytes_I);
			return cb_getBytes_I;
		}

		/// <summary>
		/// Java-to-managed entry: finds the wrapper without taking over the incoming reference,
		/// calls the virtual GetBytes and converts its byte[] back to a Java array.
		/// </summary>
		static IntPtr n_GetBytes_I (IntPtr jnienv, IntPtr native__this, int numBytes)
		{
			global::Org.Chromium.Content.Browser.Crypto.ByteArrayGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Crypto.ByteArrayGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetBytes (numBytes));
		}
#pragma warning restore 0169

		static IntPtr id_getBytes_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.crypto']/class[@name='ByteArrayGenerator']/method[@name='getBytes' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getBytes", "(I)[B", "GetGetBytes_IHandler")]
		public virtual unsafe byte[] GetBytes (int numBytes)
		{
			if (id_getBytes_I == IntPtr.Zero)
				id_getBytes_I = JNIEnv.GetMethodID (class_ref, "getBytes", "(I)[B");
			// One stack slot holds the count; GetBytes(16) passes 16 as the only int argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (numBytes);
			// The exact type uses virtual dispatch. A subclass gets a non-virtual call instead, so
			// base.GetBytes from an override runs the Java body rather than recursing.
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getBytes_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBytes", "(I)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

	}
}
