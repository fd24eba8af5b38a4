/*
 * Wraps a Java range object through JNI so managed code can create one, read its start and end,
 * and call set and clamp on it. Each managed method looks up its JNI method ID on first use,
 * caches it in a static field, and then calls into Java. Each method also has a static callback
 * and a handler getter, which let calls made from Java reach managed overrides. All lookups go
 * through the class reference cached in java_class_handle.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser.Input
{
	[global::Android.Runtime.Register ("org/chromium/content/browser/input/Range", DoNotGenerateAcw=true)]
	public class Range : global::Java.Lang.Object {

		/// <summary>
		/// FindClass fills this on the first read of class_ref, and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/browser/input/Range", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Range); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java reference that already exists; transfer says
		/// whether the wrapper takes ownership of that reference.
		/// </summary>
		protected Range (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='Range']/constructor[@name='Range' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(II)V", "")]
		public unsafe Range (int start, int end) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime is wrapping an existing Java object, so no
			// second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (start);
			__args [1] = new JValue (end);
			// For a managed subclass, the instance is created from the subclass's own type so that
			// its Java peer is built instead of a plain Range. The constructor ID is not cached on
			// this path.
			if (GetType () != typeof (Range)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(II)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(II)V", __args);
				return;
			}

			// The cached constructor ID is used only when the exact type is Range.
			if (id_ctor_II == IntPtr.Zero)
				id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Only the handler getter assigns this field, and the runtime finds that getter by the
		/// name given in Clamp's Register attribute.
		/// </summary>
		static Delegate cb_clamp_II;
#pragma warning restore 0169

		/// <summary>
		/// The runtime calls this when it registers native methods; the delegate is built once and
		/// reused for later registrations.
		/// </summary>
		static Delegate GetClamp_IIHandler ()
		{
			if (cb_clamp_II == null)
				cb_clamp_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_Clamp_II);
			return cb_clamp_II;
		}

		/// <summary>
		/// Java calls this when clamp runs on an object that has a managed peer. It fetches the
		/// existing wrapper without taking ownership of the reference, then calls the virtual Clamp
		/// so that any override runs.
		/// </summary>
		static void n_Clamp_II (IntPtr jnienv, IntPtr native__this, int start, int end)
		{
			Org.Chromium.Content.Browser.Input.Range __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.Input.Range> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clamp (start, end);
		}

		static IntPtr id_clamp_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='Range']/method[@name='clamp' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("clamp", "(II)V", "GetClamp_IIHandler")]
		public virtual unsafe void Clamp (int start, int end)
		{
			if (id_clamp_II == IntPtr.Zero)
				id_clamp_II = JNIEnv.GetMethodID (class_ref, "clamp", "(II)V");

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (start);
			__args [1] = new JValue (end);

			// An exact Range uses a normal virtual call. A subclass calls the Java class's own
			// clamp non-virtually, so an override that calls the base method does not come back
			// into itself. In that branch the method ID is looked up again on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_clamp_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clamp", "(II)V"), __args);
		}

#pragma warning disable 0169
		static Delegate cb_end;
#pragma warning restore 0169

		static Delegate GetEndHandler ()
		{
			if (cb_end == null)
				cb_end = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_End);
			return cb_end;
		}

		/// <summary>
		/// Sends Java's end call to the managed End, which may be overridden, and returns its int.
		/// </summary>
		static int n_End (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content.Browser.Input.Range __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.Input.Range> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.End ();
		}

		static IntPtr id_end;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='Range']/method[@name='end' and count(parameter)=0]"
		[global::Android.Runtime.Register ("end", "()I", "GetEndHandler")]
		public virtual int End ()
		{
			if (id_end == IntPtr.Zero)
				id_end = JNIEnv.GetMethodID (class_ref, "end", "()I");

			// This follows the same virtual or non-virtual choice as Clamp; the int comes straight
			// from the Java method.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_end);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "end", "()I"));
		}

#pragma warning disable 0169
		static Delegate cb_set_II;
#pragma warning restore 0169

		static Delegate GetSet_IIHandler ()
		{
			if (cb_set_II == null)
				cb_set_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_Set_II);
			return cb_set_II;
		}

		/// <summary>
		/// Sends Java's set call with both ints to the managed Set on the wrapper found for the
		/// reference.
		/// </summary>
		static void n_Set_II (IntPtr jnienv, IntPtr native__this, int start, int end)
		{
			Org.Chromium.Content.Browser.Input.Range __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.Input.Range> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Set (start, end);
		}

		static IntPtr id_set_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='Range']/method[@name='set' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("set", "(II)V", "GetSet_IIHandler")]
		public virtual unsafe void Set (int start, int end)
		{
			if (id_set_II == IntPtr.Zero)
				id_set_II = JNIEnv.GetMethodID (class_ref, "set", "(II)V");

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (start);
			__args [1] = new JValue (end);

			// As in Clamp, a subclass goes non-virtually to the Java set, so an override that
			// calls base.Set does not recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_set_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(II)V"), __args);
		}

#pragma warning disable 0169
		static Delegate cb_start;
#pragma warning restore 0169

		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Start);
			return cb_start;
		}

		/// <summary>
		/// Sends Java's start call to the managed Start and returns its int to Java.
		/// </summary>
		static int n_Start (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.Content.Browser.Input.Range __this = global::Java.Lang.Object.GetObject<Org.Chromium.Content.Browser.Input.Range> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Start ();
		}

		static IntPtr id_start;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='Range']/method[@name='start' and count(parameter)=0]"
		[global::Android.Runtime.Register ("start", "()I", "GetStartHandler")]
		public virtual int Start ()
		{
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()I");

			// As in End, an exact Range uses the cached ID, while a subclass looks the method up
			// again on each call.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_start);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "()I"));
		}

	}
}
