/*
 * Declares the managed form of the Java PositionObserver.Listener callback and three ways to
 * bridge it: an invoker that wraps a Java-implemented listener, an event-argument type, and an
 * implementor that turns Java callbacks into a managed EventHandler call. The Register attribute
 * on OnPositionChanged names the invoker's handler factory, which Java dispatch uses to reach
 * managed implementations. The invoker validates its handle, holds a global reference to the
 * object's class, and caches the method ID. The implementor creates its own Java object, stores a
 * sender, and raises Handler with a new PositionObserverEventArgs on each callback.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.browser']/interface[@name='PositionObserver.Listener']"
	[Register ("org/chromium/content/browser/PositionObserver$Listener", DoNotGenerateAcw=true)]
	public partial interface IPositionObserverListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/interface[@name='PositionObserver.Listener']/method[@name='onPositionChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onPositionChanged", "(II)V", "GetOnPositionChanged_IIHandler:Org.Chromium.Content.Browser.IPositionObserverListenerInvoker, ../../bin/Release/XwalkBindings.dll")]
		void OnPositionChanged (int p0, int p1);

	}

	[global::Android.Runtime.Register ("org/chromium/content/browser/PositionObserver$Listener", DoNotGenerateAcw=true)]
	internal class IPositionObserverListenerInvoker : global::Java.Lang.Object, IPositionObserverListener {

		/// <summary>
		/// Resolved once at type initialization and used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/content/browser/PositionObserver$Listener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPositionObserverListenerInvoker); }
		}

		IntPtr class_ref;

		public static IPositionObserverListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPositionObserverListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws before the base constructor runs if the handle is not a
			// PositionObserver.Listener, naming the actual class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.chromium.content.browser.PositionObserver.Listener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and reset keep the global reference from being deleted twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPositionObserverListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the short-lived local class reference to a global one owned by this
			// instance, then frees the local one.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onPositionChanged_II;
#pragma warning disable 0169
		static Delegate GetOnPositionChanged_IIHandler ()
		{
			if (cb_onPositionChanged_II == null)
				cb_onPositionChanged_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnPositionChanged_II);
			return cb_onPositionChanged_II;
		}

		/// <summary>
		/// Java entry point: resolves the managed listener and forwards both ints unchanged.
		/// </summary>
		static void n_OnPositionChanged_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Org.Chromium.Content.Browser.IPositionObserverListener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.IPositionObserverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPositionChanged (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onPositionChanged_II;
		public unsafe void OnPositionChanged (int p0, int p1)
		{
			// "(II)V" takes two Java ints and returns nothing.
			if (id_onPositionChanged_II == IntPtr.Zero)
				id_onPositionChanged_II = JNIEnv.GetMethodID (class_ref, "onPositionChanged", "(II)V");
			// Two stack slots, filled in parameter order p0 then p1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onPositionChanged_II, __args);
		}

	}

	/// <summary>
	/// Carries the two ints from OnPositionChanged unchanged as P0 and P1.
	/// </summary>
	public class PositionObserverEventArgs : EventArgs {
		public PositionObserverEventArgs (int p0, int p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
		int p0;
		public int P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}

	}

	[global::Android.Runtime.Register ("mono/org/chromium/content/browser/PositionObserver_ListenerImplementor")]
	internal sealed class IPositionObserverListenerImplementor : global::Java.Lang.Object, IPositionObserverListener {
		/// <summary>
		/// Creates the Java object with its no-argument constructor and takes ownership of the
		/// local reference before recording sender.
		/// </summary>
		public IPositionObserverListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/chromium/content/browser/PositionObserver_ListenerImplementor", "()V"),
				global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Passed as the sender argument on every Handler call.
		/// </summary>
		private object sender;

		public EventHandler<PositionObserverEventArgs> Handler;
		public void OnPositionChanged (int p0, int p1)
		{
			// Reading Handler once into a local means a handler removed by another thread between
			// the null check and the call does not cause a null dereference.
			var __h = Handler;
			if (__h != null)
				__h (sender, new PositionObserverEventArgs (p0, p1));
		}

		/// <summary>
		/// True when no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IPositionObserverListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
