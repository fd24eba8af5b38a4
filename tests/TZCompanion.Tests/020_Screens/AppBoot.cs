using System;
using System.IO;
using System.Threading.Tasks;
using BradeZo.Core;
using BradeZo.Core.Sqlite;
using BradeZo.UserObject.Repository;
using TZCompanion.Droid.Services;
using TZCompanion.Services;
using Xamarin.Forms;
using Companion = global::TZCompanion.TZCompanion;

namespace TZCompanion.Tests
{
    /// <summary>
    /// The app booted once for the test process (it is a singleton) as MainActivity boots it: headless Forms, SQLite,
    /// CoreApi on a temp folder with the phone's pictures folder, the platform services 016 binds, the store open and
    /// the app's styles, which the pages look up.
    /// </summary>
    static class AppBoot
    {
        internal static string Folder { get; private set; }

        internal static void Boot()
        {
            if (Companion.Instance == null)
            {
                Folder = Directory.CreateTempSubdirectory("tzscreens").FullName;
                Environment.SetEnvironmentVariable("EXTERNAL_STORAGE", Path.Combine(Folder, "sdcard"));
                Environment.SetEnvironmentVariable("ANDROID_DATA", Path.Combine(Folder, "android"));
                Directory.CreateDirectory(Path.Combine(Folder, "sdcard", "Pictures"));
                // No UI loop: the UI thread's work runs at once.
                Task.Run(() => Forms.Init(null, null)).Wait();
                RawSqliteInitializer.Initialize(new SQLitePCL.SQLite3Provider_e_sqlite3());
                CoreApi.Initialize(new NativeCoreApi(Folder));
                Companion.InitializeInstance();
                var services = Companion.Instance.RootWorkItem.Services;
                services.Bind<ImageScaler, IImageScaler>();
                services.Bind<PhotoAccessService, IPhotoAccessService>();
                services.Bind<WifiService, IWifiService>();
                services.Get<IUserObjectDatabaseAccess>().OpenDatabase();
                new global::TZCompanion.App();
            }
            // Other tests of the collection point CoreApi elsewhere.
            CoreApi.Initialize(new NativeCoreApi(Folder));
        }
    }
}
