// Stands in for Xamarin.Forms.Forms (Android): readies the real Xamarin.Forms package for this headless host. It sets
// Device.PlatformServices (UI thread, timers, animation ticker, named sizes, web streams, storage), Device.Info from the
// host's screen, the phone idiom and an ISystemResourcesProvider, and registers the [ExportRenderer] renderers.
using System;
using System.Threading;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static bool IsInitialized { get; private set; }

        /// <summary>The context given to Init (the activity): its UI thread is the app's main thread.</summary>
        public static Context Context { get; private set; }

        public static void Init(Context activity, Bundle bundle)
        {
            Context = activity;
            Device.PlatformServices = new HostPlatformServices(activity, SynchronizationContext.Current, Thread.CurrentThread);
            if (IsInitialized)
                return;

            Device.Info = new HostDeviceInfo();
            Device.SetIdiom(TargetIdiom.Phone);
            Device.SetFlowDirection(FlowDirection.LeftToRight);
            DependencyService.Register<ISystemResourcesProvider, HostSystemResourcesProvider>();
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
            IsInitialized = true;
        }
    }
}
