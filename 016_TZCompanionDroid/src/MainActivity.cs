/*
 * Launcher activity that boots the Forms app. On every creation it initializes Forms and the image
 * and platform helpers. One-time process setup runs only while the app's shared instance does not
 * yet exist: SQLite, logging and telemetry, the auth account store, the shared instance with its
 * platform service bindings, and a periodic background sync job. Every creation then sets the tab
 * and toolbar layouts, hooks the unhandled-exception handlers that OnDestroy removes, and loads a
 * new App.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using BradeZo.Azure.Client;
using BradeZo.Core.Sqlite;
using BradeZo.Framework;
using SQLitePCL;
using TZCompanion.Droid.Services;
using Xamarin.Forms.Platform.Android;

namespace TZCompanion.Droid
{
    [Activity(Label = "@string/app_name", Icon = "@mipmap/app_icon", Theme = "@style/MainTheme.Splash", MainLauncher = true,
        ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation,
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainActivity : FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Switches from the splash theme named in the attribute to the main theme before base
            // OnCreate builds any UI.
            base.SetTheme(Resource.Style.MainTheme);
            base.OnCreate(savedInstanceState);

            // Forms must be initialized before LoadApplication and before any page renderer, such
            // as the login renderer, is created.
            Xamarin.Forms.Forms.Init(this, savedInstanceState);
            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            FFImageLoading.Forms.Platform.CachedImageRenderer.Init(true);
            FFImageLoading.Forms.Platform.CachedImageRenderer.InitImageViewHandler();

            // The shared instance outlives an activity recreated in the same process, so this
            // block runs once per process and a recreated activity goes straight to loading the
            // app.
            if (TZCompanion.Instance == null)
            {
                #region Config Sqlite

                // The SQLite provider is set first, ahead of the logger and the shared instance
                // initialized further down in this block.
                RawSqliteInitializer.Initialize(new SQLite3Provider_e_sqlite3());

                #endregion

                #region Configure logger and telemetry

                TZCompanion.InitializeLoggerAndCoreApi();

                Logger.InitializeTelemetry(new TelemetrySender(this));

                #endregion

                #region Configure Azure client

                var azureClient = new BradeZoAzureClient("TZCompanion",
                    new BradeZoAzureClientConfiguration(null, null, "./", "./"));

                azureClient.UseXamarinAuthAccountStore();

                azureClient.Dispose();

                #endregion

                TZCompanion.InitializeInstance();

                // Bindings go through the root work item's services, so they can only be made
                // after InitializeInstance has created the instance.
                TZCompanion.Instance.RootWorkItem.Services.Bind<ImageScaler, global::TZCompanion.Services.IImageScaler>();
                TZCompanion.Instance.RootWorkItem.Services.Bind<PhotoAccessService, global::TZCompanion.Services.IPhotoAccessService>();
                TZCompanion.Instance.RootWorkItem.Services.Bind<WifiService, global::TZCompanion.Services.IWifiService>();

                TZCompanion.Instance.StartIdle();

                Logger.Information("Scheduling background sync job.");

                var javaClass = Java.Lang.Class.FromType(typeof(BackgroundJobService));
                var componentName = new ComponentName(ApplicationContext, javaClass);
                // JobScheduler identifies jobs by this integer id, so scheduling again with the
                // same id replaces the earlier job instead of adding another.
                var jobBuilder = new global::Android.App.Job.JobInfo.Builder(55, componentName);
                // 10 * 60 * 1000 = 600000 milliseconds, a period of ten minutes.
                jobBuilder.SetPeriodic(10 * 60 * 1000);

                var jobScheduler = (global::Android.App.Job.JobScheduler)GetSystemService(Context.JobSchedulerService);
                var result = jobScheduler.Schedule(jobBuilder.Build());

                // A failed schedule is only logged; startup continues without the background job.
                if (result == global::Android.App.Job.JobScheduler.ResultSuccess)
                {
                    Logger.Information("Successfully scheduled background sync job.");
                }
                else
                {
                    Logger.Error("Unable to schedule background sync job.");
                }
            }

            // These layouts are set on every creation, including when the one-time block is
            // skipped.
            TabLayoutResource = Resource.Layout.Tabbar;
            ToolbarResource = Resource.Layout.Toolbar;

            // Handlers are attached on each creation and detached in OnDestroy, so a recreated
            // activity does not leave duplicate subscriptions behind.
            AndroidEnvironment.UnhandledExceptionRaiser += OnUIThreadUnhandledException;
            AppDomain.CurrentDomain.UnhandledException += OnBackgroundThreadUnhandledException;

            var app = new App();
            LoadApplication(app);
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions,
            [GeneratedEnum] Permission[] grantResults)
        {
            // Essentials receives the permission results first so that its pending permission
            // requests can complete.
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        protected override void OnDestroy()
        {
            AndroidEnvironment.UnhandledExceptionRaiser -= OnUIThreadUnhandledException;
            AppDomain.CurrentDomain.UnhandledException -= OnBackgroundThreadUnhandledException;
            base.OnDestroy();
        }

        private void OnUIThreadUnhandledException(object sender, RaiseThrowableEventArgs e)
        {
            try
            {
                Logger.Error("Catch UI Unhandled Exception", e.Exception);
            }
            catch
            {
            }

            // Marking the exception handled stops the runtime from terminating the app after the
            // error has been logged.
            e.Handled = true;
        }

        private void OnBackgroundThreadUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                // This event offers no handled flag, so the handler only logs; the catch also
                // absorbs a failed cast when ExceptionObject is not an Exception.
                Logger.Error("Thread Unhandled Exception", (Exception) e.ExceptionObject);
            }
            catch (Exception)
            {
                // ignored
            }
        }
    }
}
