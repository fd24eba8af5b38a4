/*
 * Declares the Java interface IChildProcessService. It derives from Android.OS.IInterface rather
 * than directly from IJavaObject, so it also carries AsBinder, as binder-style interfaces do.
 * IChildProcessConnection.Service returns this type.
 */
using Android.OS;
using Android.Runtime;

namespace Org.Chromium.Content.Common {
    // Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.common']/interface[@name='IChildProcessService']"
    [Register ("org/chromium/content/common/IChildProcessService", "", "Org.Chromium.Content.Common.IChildProcessServiceInvoker")]
    public interface IChildProcessService : global::Android.OS.IInterface {

        /// <summary>
        /// Signature ()V: no arguments and no return value.
        /// </summary>
        [Register ("crashIntentionallyForTesting", "()V", "GetCrashIntentionallyForTestingHandler:Org.Chromium.Content.Common.IChildProcessServiceInvoker, XwalkBindings")]
        void CrashIntentionallyForTesting ();

        /// <summary>
        /// Unlike the void SetupConnection on IChildProcessConnection, this one takes a Bundle and
        /// an IChildProcessCallback and returns a Java int.
        /// </summary>
        [Register ("setupConnection", "(Landroid/os/Bundle;Lorg/chromium/content/common/IChildProcessCallback;)I", "GetSetupConnection_Landroid_os_Bundle_Lorg_chromium_content_common_IChildProcessCallback_Handler:Org.Chromium.Content.Common.IChildProcessServiceInvoker, XwalkBindings")]
        int SetupConnection (global::Android.OS.Bundle p0, global::Org.Chromium.Content.Common.IChildProcessCallback p1);
    }
}
