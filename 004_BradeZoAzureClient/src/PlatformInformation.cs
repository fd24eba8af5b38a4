/*
 * Reports Android device and operating system details as strings built from Build properties and
 * the JVM "os.arch" property. Emulator detection, domain name and user name return fixed values.
 */
using System.Globalization;

using Android.OS;
using Java.Lang;

namespace BradeZo.Azure.Client
{
  internal class PlatformInformation : IPlatformInformation
  {
    public string DeviceName
    {
      // Invariant culture keeps these strings the same whatever the device locale is.
      get { return string.Format(CultureInfo.InvariantCulture, "{0} {1} ({2})", Build.Manufacturer, Build.Model, Build.Display); }
    }

    public bool IsEmulator
    {
      // Always false, because no emulator check is made.
      get { return false; }
    }

    public string OperatingSystemArchitecture
    {
      get { return string.Format(CultureInfo.InvariantCulture, "{0} (cpu:{1})", JavaSystem.GetProperty("os.arch"), Build.CpuAbi); }
    }

    public string OperatingSystemDomainName
    {
      get { return string.Empty; }
    }

    public string OperatingSystemName
    {
      // The SDK level follows the release directly, with no space before the parenthesis.
      get { return string.Format(CultureInfo.InvariantCulture, "Android {0}({1})", Build.VERSION.Release, Build.VERSION.SdkInt); }
    }

    public string OperatingSystemUserName
    {
      get { return string.Empty; }
    }

    public string OperatingSystemVersion
    {
      // Joins the release and incremental build values with a dot.
      get { return string.Format(CultureInfo.InvariantCulture, "{0}.{1}", Build.VERSION.Release, Build.VERSION.Incremental); }
    }
  }
}
