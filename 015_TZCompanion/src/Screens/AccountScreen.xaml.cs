/*
 * Backs the account page, which shows the signed-in user, a metric-units switch, counts of stored
 * objects, the last sync times and buttons that lead to other screens or log out. The constructor
 * resolves every service from the root work item's service container, wires the handlers, applies
 * a unit choice derived from the current culture and fills the counts once before registering
 * OnIdle with the idle service. OnIdle then refreshes the counts and the login label on each tick,
 * with label writes marshalled to the UI thread. The four button handlers share the _Navigating
 * guard, and logout sets _LoggedOut and unregisters OnIdle before it closes and deletes the local
 * database.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

using BradeZo.Azure.Client;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Framework;
using BradeZo.Globalization;
using BradeZo.UserObject.Repository;

using TZCompanion.Services;
using Xamarin.Essentials;
using BradeZo.Core.Threading;

namespace TZCompanion.Screens
{
    public partial class AccountScreen : ContentPage
    {
        /// <summary>
        /// Resolved once in the constructor and reused by the handlers and by the idle callback.
        /// </summary>
        private BradeZoAzureClient _BradeZoAzureClient;
        private UnitSettings _UnitSettings;
        private IUserObjectDatabaseAccess _UserObjectDatabaseAccess;
        private LogUploadService _LogUploadService;
        private IIdleService _IdleService;
        private BradeZo.UserObject.DataSynchronization.SynchronizationEventLogger _SynchronizationEventLogger;
        /// <summary>
        /// True while a button handler is awaiting a push or the logout dialog, so a second tap on
        /// any of the four buttons in that window is ignored and, for example, a double tap on Logs
        /// pushes one screen.
        /// </summary>
        private Boolean _Navigating = false;
        /// <summary>
        /// Set only on a confirmed logout; OnIdle checks it so a tick that is already running does
        /// not query the database after it has been closed.
        /// </summary>
        private Boolean _LoggedOut = false;

        public AccountScreen()
        {
            InitializeComponent();

            Title = ResourceStrings.Account;
            BackgroundImageSource = "Background.png";

            // The services must be resolved before GetUserNameCapitalized and
            // UpdateUserObjectDatabaseStats run further down, because both read these fields.
            _BradeZoAzureClient = TZCompanion.Instance.RootWorkItem.Services.Get<BradeZoAzureClient>();
            _UnitSettings = TZCompanion.Instance.RootWorkItem.Services.Get<UnitSettings>();
            _UserObjectDatabaseAccess = TZCompanion.Instance.RootWorkItem.Services.Get<IUserObjectDatabaseAccess>();
            _LogUploadService = TZCompanion.Instance.RootWorkItem.Services.Get<LogUploadService>();
            _IdleService = TZCompanion.Instance.RootWorkItem.Services.Get<IIdleService>();
            _SynchronizationEventLogger = TZCompanion.Instance.RootWorkItem.Services.Get<BradeZo.UserObject.DataSynchronization.SynchronizationEventLogger>();

            UserNameLabel.Text = GetUserNameCapitalized();

            LogoutButton.Text = ResourceStrings.Logout;
            LogoutButton.Clicked += LogoutButton_ClickedAsync;

            // isMetric is true when WorldZoneId() returns anything but 0. It is recomputed each
            // time the page is built rather than read back from a stored setting.
            Boolean isMetric = System.Globalization.CultureInfo.CurrentCulture.WorldZoneId() != 0;
            UnitsLabel.Text = ResourceStrings.MetricUnits;
            UnitsToggle.IsToggled = isMetric;
            // Toggled is subscribed only after IsToggled has been set, so the initial value does
            // not raise the handler or send a Unit_Changed event; SetUnitSettings is therefore
            // called directly.
            UnitsToggle.Toggled += UnitsToggle_Toggled;
            SetUnitSettings(isMetric);

            SyncLogButton.Text = ResourceStrings.SyncLog;
            SyncLogButton.Clicked += SyncLogButton_ClickedAsync;

            LogsButton.Text = ResourceStrings.LogReportHistory;
            LogsButton.Clicked += LogsButton_Clicked;

            FeedbackButton.Text = ResourceStrings.SendFeedback;
            FeedbackButton.Clicked += FeedbackButton_Clicked;

            DatabaseStatsLabel.Text = ResourceStrings.DatabaseStats;
            MarkStatsLabel.Text = ResourceStrings.Marks;
            PhotoStatsLabel.Text = ResourceStrings.Photos;
            CatchStatsLabel.Text = ResourceStrings.Catches;

            RouteStatsLabel.Text = ResourceStrings.Routes;
            AreaStatsLabel.Text = ResourceStrings.Areas;
            LineStatsLabel.Text = ResourceStrings.Lines;
            CircleStatsLabel.Text = ResourceStrings.Circles;

            LastLocalSyncLabel.Text = ResourceStrings.LastLocalSync + ":";
            LastCloudSyncLabel.Text = ResourceStrings.LastCloudSync + ":";

            VersionLabel.Text = String.Format("{0}: v{1}.{2}", ResourceStrings.SoftwareVersion, AppInfo.VersionString, AppInfo.BuildString);

            UpdateUserObjectDatabaseStats();
            // OnIdle is registered last, after the first stats fill, and the logout handler
            // removes it by passing the same delegate.
            _IdleService.AddTimeStampedIdleAsyncClient(OnIdle, 5000, "AccountScreenOnIdle"); // Fire onIdle every 5 seconds
        }

        private String GetUserNameCapitalized()
        {
            BradeZoUser user = _BradeZoAzureClient.CurrentUser;
            // ToTitleCase of the current culture capitalises each word, so "some user" becomes
            // "Some User".
            return System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(user.Name);
        }

        private async void FeedbackButton_Clicked(System.Object sender, EventArgs e)
        {
            if(!_Navigating)
            {
                _Navigating = true;

                // The flag clears as soon as the push task completes, so the guard covers only the
                // push itself and not the time the modal stays open.
                await this.Navigation.PushModalAsync(new LogReportScreen(LogReportType.Feedback, null));

                _Navigating = false;
            }
        }

        private async void LogsButton_Clicked(System.Object sender, EventArgs e)
        {
            if(!_Navigating)
            {
                _Navigating = true;

                await Navigation.PushAsync(new LogEntryListScreen());

                _Navigating = false;
            }
        }

        private async void SyncLogButton_ClickedAsync(System.Object sender, EventArgs e)
        {
            if(!_Navigating)
            {
                _Navigating = true;

                await Navigation.PushAsync(new SyncLogScreen());

                _Navigating = false;
            }
        }

        private async void LogoutButton_ClickedAsync(System.Object sender, EventArgs e)
        {
            if(!_Navigating)
            {
                _Navigating = true;
                // _Navigating is already true while the dialog is open, so the other buttons do
                // nothing until it closes.
                Boolean logout = await this.DisplayAlert(ResourceStrings.Logout, ResourceStrings.LogoutConfirmation, ResourceStrings.Ok, ResourceStrings.Cancel);

                if(logout)
                {
                    // Flag that logout is occurring to stop syncing
                    _LoggedOut = true;

                    // disable idle cycling
                    _IdleService.RemoveTimeStampedIdleAsyncClient(OnIdle);

                    // The teardown runs on the UI thread and is awaited, in order: log off, close
                    // the database, delete its file, send telemetry, then replace the root page.
                    await SuperTasker.PostOnUIThreadAsync(async () =>
                    {
                         await _BradeZoAzureClient.LogOffAsync();
                         _UserObjectDatabaseAccess.CloseDatabase();

                        try
                        {
                            // The file is deleted only after CloseDatabase has run. Any exception
                            // from the existence check or the delete is swallowed so that logout
                            // still reaches the splash screen.
                            String databaseFile = System.IO.Path.Combine(BradeZo.Core.CoreApi.PathManagerDataPath, "UserObjects.tzdb");
                            if(System.IO.File.Exists(databaseFile))
                                System.IO.File.Delete(databaseFile);
                        }
                        catch
                        {
                        }

                         TelemetryHelper.SendEvent(TelemetryEventType.STATS, "logout", null);
                         // Assigning MainPage replaces the whole page tree, including this page
                         // and anything pushed above it.
                         Application.Current.MainPage = new SplashScreen(); // Go back to login
                    });
                }

                // This also runs when the dialog is cancelled, which re-enables the buttons.
                _Navigating = false;
            }
        }

        private void UnitsToggle_Toggled(object sender, ToggledEventArgs e)
        {
            // Telemetry is sent here, so it fires only for changes the user makes and not for the
            // culture default set in the constructor.
            SetUnitSettings(e.Value);
            TelemetryHelper.SendEvent(TelemetryEventType.STATS, "Unit_Changed", null);
        }

        /// <summary>
        /// true selects kilogram, centimetre, metre and Celsius; false selects pound, inch, foot
        /// and Fahrenheit. All four values are written to the shared UnitSettings service on every
        /// call.
        /// </summary>
        private void SetUnitSettings(Boolean useInternational)
        {
            if(useInternational)
            {
                _UnitSettings.MassUnit = MassUnit.Kilogram;
                _UnitSettings.ShortLengthUnit = DistanceUnit.Centimeter;
                _UnitSettings.DepthUnit = DistanceUnit.Meter;
                _UnitSettings.TemperatureUnit = TemperatureUnit.DegreeCelsius;
            }
            else
            {
                _UnitSettings.MassUnit = MassUnit.Pound;
                _UnitSettings.ShortLengthUnit = DistanceUnit.Inch;
                _UnitSettings.DepthUnit = DistanceUnit.Foot;
                _UnitSettings.TemperatureUnit = TemperatureUnit.DegreeFahrenheit;
            }
        }

        /// <summary>
        /// Does nothing once _LoggedOut is set. Any exception from the stats read or the email
        /// lookup is caught and logged, so the tick ends without throwing.
        /// </summary>
        private async Task OnIdle()
        {
            if(!_LoggedOut)
            {
                try
                {
                    UpdateUserObjectDatabaseStats();

                    // The email is awaited before the post, so the UI-thread lambda captures a
                    // finished value; a null, empty or whitespace result is shown as "N/A".
                    String userEmail = await _LogUploadService.GetUserEmailAsync();
                    
                    SuperTasker.PostOnUIThread(() =>
                    {
                        String loginLabel = String.Empty;
                        if(!String.IsNullOrWhiteSpace(userEmail))
                        {
                            loginLabel = String.Format("{0}: {1}", ResourceStrings.LoggedAs, userEmail);
                        }
                        else
                        {
                            loginLabel = String.Format("{0}: {1}", ResourceStrings.LoggedAs, "N/A");
                        }
                        
                        UserLoggedAsLabel.Text = loginLabel;
                    });
                }
                catch(Exception ex)
                {
                    Logger.Error(ex);
                }
            }
        }

        /// <summary>
        /// The stats are read on the calling thread and only the label writes are posted to the UI
        /// thread. A type missing from the dictionary shows 0, so stats holding only Mark with a
        /// LiveCount of 3 display 3 marks and 0 for the other six types.
        /// </summary>
        private void UpdateUserObjectDatabaseStats()
        {
            var allStats = _UserObjectDatabaseAccess.GetAllDatabaseStats();

            SuperTasker.PostOnUIThread(() =>
            {
                BradeZo.Model.UserObject.UserObjectDatabaseStats stats;

                int markCount = 0;
                if(allStats.TryGetValue(BradeZo.Model.UserObject.UserObjectDatabaseStatsType.Mark, out stats)) { markCount = stats.LiveCount; }
                MarkCountLabel.Text = markCount.ToString();

                int photoCount = 0;
                if(allStats.TryGetValue(BradeZo.Model.UserObject.UserObjectDatabaseStatsType.Photo, out stats)) { photoCount = stats.LiveCount; }
                PhotoCountLabel.Text = photoCount.ToString();

                int catchCount = 0;
                if(allStats.TryGetValue(BradeZo.Model.UserObject.UserObjectDatabaseStatsType.Catch, out stats)) { catchCount = stats.LiveCount; }
                CatchCountLabel.Text = catchCount.ToString();

                int routeCount = 0;
                if(allStats.TryGetValue(BradeZo.Model.UserObject.UserObjectDatabaseStatsType.Route, out stats)) { routeCount = stats.LiveCount; }
                RouteCountLabel.Text = routeCount.ToString();

                int areaCount = 0;
                if(allStats.TryGetValue(BradeZo.Model.UserObject.UserObjectDatabaseStatsType.Area, out stats)) { areaCount = stats.LiveCount; }
                AreaCountLabel.Text = areaCount.ToString();

                int lineCount = 0;
                if(allStats.TryGetValue(BradeZo.Model.UserObject.UserObjectDatabaseStatsType.Line, out stats)) { lineCount = stats.LiveCount; }
                LineCountLabel.Text = lineCount.ToString();

                int circleCount = 0;
                if(allStats.TryGetValue(BradeZo.Model.UserObject.UserObjectDatabaseStatsType.Circle, out stats)) { circleCount = stats.LiveCount; }
                CircleCountLabel.Text = circleCount.ToString();

                // The sync values are assigned exactly as the logger returns them, with no
                // formatting here.
                LastLocalSyncValue.Text = _SynchronizationEventLogger.LastLanSync;
                LastCloudSyncValue.Text = _SynchronizationEventLogger.LastCloudSyncDate;
            });
        }
    }
}
