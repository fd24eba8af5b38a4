// Stands in for Xamarin.Essentials.AppInfo: the app's name and version are those of the assembly that holds the activity
// given to Platform.Init (the APK's label and version on a device); its settings screen is shown by the host as a line.
using System;
using System.Reflection;

namespace Xamarin.Essentials
{
    public static class AppInfo
    {
        static Assembly AppAssembly => Platform.CurrentActivity?.GetType().Assembly ?? Assembly.GetEntryAssembly() ?? typeof(AppInfo).Assembly;

        static Version AppVersion => AppAssembly.GetName().Version ?? new Version(1, 0);

        public static string Name => AppAssembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product ?? AppAssembly.GetName().Name;

        /// <summary>The version name: major.minor.build.</summary>
        public static string VersionString => AppVersion.ToString(AppVersion.Build < 0 ? 2 : 3);

        /// <summary>The version code: the revision.</summary>
        public static string BuildString => Math.Max(0, AppVersion.Revision).ToString();

        public static void ShowSettingsUI()
        {
            Console.WriteLine("[settings] " + Name + ": application details opened");
        }
    }
}
