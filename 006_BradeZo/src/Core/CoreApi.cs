using System;
using System.IO;

namespace BradeZo.Core
{
    /// <summary>
    /// Static entry to the platform services. Every member hands on to the <see cref="INativeCoreApi"/>
    /// given to <see cref="Initialize"/>, which must be called once before any other member.
    /// </summary>
    public static class CoreApi
    {
        /// <summary>
        /// Platforms the code tests for. AndroidOs and TouchOs are the names the platform reports,
        /// and stand for the same values as Android and Mobile, the names the libraries test.
        /// </summary>
        public enum PlatformAlternatives
        {
            Windows,
            Desktop,
            Mac,
            Android,
            Mobile,
            Native,
            Xamarin,
            AndroidOs = Android,
            TouchOs = Mobile,
        }

        /// <summary>
        /// Priority of a background task.
        /// </summary>
        public enum TaskPriority
        {
            Lowest,
            BelowNormal,
            Normal,
            AboveNormal,
            Highest,
        }

        private static INativeCoreApi _NativeCoreApi;

        public static void Initialize(INativeCoreApi nativeCoreApi)
        {
            _NativeCoreApi = nativeCoreApi;
        }

        /// <summary>
        /// The platform services given to Initialize.
        /// </summary>
        internal static INativeCoreApi NativeCoreApi
        {
            get { return _NativeCoreApi; }
        }

        public static PlatformAlternatives Platform
        {
            get { return _NativeCoreApi.Platform; }
        }

        public static string PathManagerCurrentPath
        {
            get { return _NativeCoreApi.PathManagerCurrentPath; }
        }

        public static string PathManagerTempPath
        {
            get { return _NativeCoreApi.PathManagerTempPath; }
        }

        public static string PathManagerDataPath
        {
            get { return _NativeCoreApi.PathManagerDataPath; }
        }

        public static string PathManagerBackupPath
        {
            get { return _NativeCoreApi.PathManagerBackupPath; }
        }

        public static void EnsureIsOnIdleThread()
        {
            _NativeCoreApi.EnsureIsOnIdleThread();
        }

        public static Stream FileCreate(string filePath)
        {
            return _NativeCoreApi.FileCreate(filePath);
        }

        public static bool FileExists(string filePath)
        {
            return _NativeCoreApi.FileExists(filePath);
        }

        public static Stream FileOpenRead(string filePath)
        {
            return _NativeCoreApi.FileOpenRead(filePath);
        }

        public static string GetModelName()
        {
            return _NativeCoreApi.GetModelName();
        }

        public static void PostOnIdleThread(Action action)
        {
            _NativeCoreApi.PostOnIdleThread(action);
        }

        public static void ShowErrorBox(string message)
        {
            _NativeCoreApi.ShowErrorBox(message);
        }

        public static void StartWhileTrueTask(string name, Action action, int sleepDuration)
        {
            _NativeCoreApi.StartWhileTrueTask(name, action, sleepDuration);
        }

        public static void StopTask(string name)
        {
            _NativeCoreApi.StopTask(name);
        }
    }
}
