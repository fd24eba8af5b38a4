/*
 * Declares the managed form of the Java IChildProcessCallback interface on top of IInterface. Its
 * six callbacks cover surface peering, surface lookup by an int, surface-texture registration and
 * the start of a download. Each Register attribute maps a member to its Java name and JNI
 * signature, and names a handler on IChildProcessCallbackInvoker in the XwalkBindings assembly for
 * calls arriving from Java. ChildProcessCallbackStub implements it.
 */
using Android.Runtime;

namespace Org.Chromium.Content.Common {
    // Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.content.common']/interface[@name='IChildProcessCallback']"
    [Register ("org/chromium/content/common/IChildProcessCallback", "", "Org.Chromium.Content.Common.IChildProcessCallbackInvoker")]
    public interface IChildProcessCallback : global::Android.OS.IInterface {

        /// <summary>
        /// Signature (ILandroid/view/Surface;II)V: an int, a Surface and two ints, with no result.
        /// </summary>
        [Register ("establishSurfacePeer", "(ILandroid/view/Surface;II)V", "GetEstablishSurfacePeer_ILandroid_view_Surface_IIHandler:Org.Chromium.Content.Common.IChildProcessCallbackInvoker, XwalkBindings")]
        void EstablishSurfacePeer (int p0, global::Android.Views.Surface p1, int p2, int p3);

        /// <summary>
        /// Both surface getters take one int and return a SurfaceWrapper.
        /// </summary>
        [Register ("getSurfaceTextureSurface", "(I)Lorg/chromium/content/common/SurfaceWrapper;", "GetGetSurfaceTextureSurface_IHandler:Org.Chromium.Content.Common.IChildProcessCallbackInvoker, XwalkBindings")]
        global::Org.Chromium.Content.Common.SurfaceWrapper GetSurfaceTextureSurface (int p0);

        [Register ("getViewSurface", "(I)Lorg/chromium/content/common/SurfaceWrapper;", "GetGetViewSurface_IHandler:Org.Chromium.Content.Common.IChildProcessCallbackInvoker, XwalkBindings")]
        global::Org.Chromium.Content.Common.SurfaceWrapper GetViewSurface (int p0);

        [Register ("onDownloadStarted", "(ZI)V", "GetOnDownloadStarted_ZIHandler:Org.Chromium.Content.Common.IChildProcessCallbackInvoker, XwalkBindings")]
        void OnDownloadStarted (bool p0, int p1);

        /// <summary>
        /// Argument order differs from EstablishSurfacePeer, since here two ints come before the
        /// Surface.
        /// </summary>
        [Register ("registerSurfaceTextureSurface", "(IILandroid/view/Surface;)V", "GetRegisterSurfaceTextureSurface_IILandroid_view_Surface_Handler:Org.Chromium.Content.Common.IChildProcessCallbackInvoker, XwalkBindings")]
        void RegisterSurfaceTextureSurface (int p0, int p1, global::Android.Views.Surface p2);

        [Register ("unregisterSurfaceTextureSurface", "(II)V", "GetUnregisterSurfaceTextureSurface_IIHandler:Org.Chromium.Content.Common.IChildProcessCallbackInvoker, XwalkBindings")]
        void UnregisterSurfaceTextureSurface (int p0, int p1);
    }
}
