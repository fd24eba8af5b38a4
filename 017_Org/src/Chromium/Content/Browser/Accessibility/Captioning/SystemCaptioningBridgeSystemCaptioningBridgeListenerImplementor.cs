/*
 * Lets managed code receive onSystemCaptioningChanged callbacks as .NET events. The implementor is
 * a Java-visible listener object. When Java calls it, it packs the TextTrackSettings into event
 * arguments and invokes Handler with the stored sender.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser.Accessibility.Captioning {

	/// <summary>
	/// Event data holding the TextTrackSettings received by the listener callback.
	/// </summary>
	public class SystemCaptioningBridgeSystemCaptioningBridgeEventArgs : global::System.EventArgs {
		private TextTrackSettings p0;

		public SystemCaptioningBridgeSystemCaptioningBridgeEventArgs (TextTrackSettings p0)
		{
			this.p0 = p0;
		}

		/// <summary>Gets a <c><see cref="T:Org.Chromium.Content.Browser.Accessibility.Captioning.TextTrackSettings" /></c> object.</summary>
		/// <remarks>Gets a <c><see cref="T:Org.Chromium.Content.Browser.Accessibility.Captioning.TextTrackSettings" /></c> object.</remarks>
		public TextTrackSettings P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/org/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge_SystemCaptioningBridgeListenerImplementor")]
	internal sealed class ISystemCaptioningBridgeSystemCaptioningBridgeListenerImplementor : global::Java.Lang.Object, global::Org.Chromium.Content.Browser.Accessibility.Captioning.ISystemCaptioningBridgeSystemCaptioningBridgeListener {

		object sender;

		/// <summary>
		/// The Java object is allocated first, and its handle is given to the base with
		/// TransferLocalRef. FinishCreateInstance then runs the Java no-argument constructor on
		/// that handle.
		/// </summary>
		public ISystemCaptioningBridgeSystemCaptioningBridgeListenerImplementor (object sender) : base (JNIEnv.StartCreateInstance ("mono/org/chromium/content/browser/accessibility/captioning/SystemCaptioningBridge_SystemCaptioningBridgeListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object)this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<SystemCaptioningBridgeSystemCaptioningBridgeEventArgs> Handler;

		public void OnSystemCaptioningChanged (global::Org.Chromium.Content.Browser.Accessibility.Captioning.TextTrackSettings p0)
		{
			// Copying Handler to a local first means a reassignment between the null check and the
			// call cannot cause a null invocation. With no handler, the change is dropped.
			var __h = Handler;
			if (__h != null)
				 __h (sender, new SystemCaptioningBridgeSystemCaptioningBridgeEventArgs (p0));
		}

		/// <summary>
		/// True when no handler is attached; value must not be null.
		/// </summary>
		internal static bool __IsEmpty (ISystemCaptioningBridgeSystemCaptioningBridgeListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
