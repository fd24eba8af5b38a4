// Stands in for Xamarin.Essentials.DeviceInfo and DevicePlatform: the device is this Android host (Android.OS.Build),
// named by the host's HOST_DEVICE_NAME setting or this machine's name.
using System;

namespace Xamarin.Essentials
{
    public static class DeviceInfo
    {
        public static string Name => Xamarin.Essentials.Platform.GetHostSetting("HOST_DEVICE_NAME") ?? Environment.MachineName;

        public static string Model => Android.OS.Build.Model;

        public static DevicePlatform Platform => DevicePlatform.Android;

        public static string VersionString => Android.OS.Build.VERSION.Release;
    }

    public readonly struct DevicePlatform : IEquatable<DevicePlatform>
    {
        readonly string _DevicePlatform;

        DevicePlatform(string devicePlatform)
        {
            _DevicePlatform = devicePlatform;
        }

        /// <summary>
        /// Only Android is defined here; Xamarin.Essentials also defines iOS, UWP and other
        /// platforms, and DevicePlatform.Create.
        /// </summary>
        public static DevicePlatform Android { get; } = new DevicePlatform("Android");

        public bool Equals(DevicePlatform other) => string.Equals(_DevicePlatform, other._DevicePlatform);

        public override bool Equals(object obj) => obj is DevicePlatform other && Equals(other);

        public override int GetHashCode() => _DevicePlatform?.GetHashCode() ?? 0;

        public override string ToString() => _DevicePlatform ?? string.Empty;

        public static bool operator ==(DevicePlatform left, DevicePlatform right) => left.Equals(right);

        public static bool operator !=(DevicePlatform left, DevicePlatform right) => !left.Equals(right);
    }
}
