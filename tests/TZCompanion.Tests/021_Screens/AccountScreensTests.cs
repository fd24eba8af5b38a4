/*
 * Tests the Account tab's screens against the app booted once per process. Each test calls Boot to
 * start the shared app and sign a user in, then drives real pages through their own handlers,
 * private fields and gesture commands, and Dispose signs the user out afterwards. Until polls a
 * condition while letting the app do its idle work. Answering auto-answers the alerts that pages
 * raise. The feedback test runs a local cloud in a temp folder, then checks both the app's upload
 * queue and the support files written on the cloud side.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Azure.Client;
using BradeZo.Core;
using BradeZo.Core.Sqlite;
using BradeZo.Core.Web;
using BradeZo.Framework;
using BradeZo.Model.UserObject;
using BradeZo.UserObject.Repository;
using Newtonsoft.Json.Linq;
using TZCompanion.Screens;
using TZCompanion.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Companion = global::TZCompanion.TZCompanion;

namespace TZCompanion.Tests
{
    /// <summary>
    /// 015 screens of the Account tab: the units switch, feedback and its history, logout; on the app booted as
    /// MainActivity boots it (headless Forms), the pages driven through their own handlers.
    /// </summary>
    [Collection("CoreApi")]
    public class AccountScreensTests : IDisposable
    {
        /// <summary>Signs the user out, so that the app's cloud sync does not go on into other tests.</summary>
        public void Dispose() => Get<BradeZoAzureClient>().CurrentUser = null;

        static T Get<T>() => Companion.Instance.RootWorkItem.Services.Get<T>();

        /// <summary>Boots the app (once for the process) and signs a user in.</summary>
        static NavigationPage Boot()
        {
            AppBoot.Boot();
            // A signed-in user is needed for the account screens; Dispose clears it again after
            // each test.
            Get<BradeZoAzureClient>().CurrentUser = new BradeZoUser("owner1") { Name = "Boat Owner" };
            // An empty root page that the feedback test pushes its modal screen onto; the other
            // tests ignore it.
            return new NavigationPage(new ContentPage());
        }

        static async Task<T> Until<T>(Func<T> found) where T : class
        {
            // Checks before each wait and stops at the first non-null result, so the wait is at
            // most 100 rounds of 100 ms, about 10 s.
            for (var i = 0; i < 100 && found() == null; i++)
            {
                Companion.Instance.PulseIdle();
                await Task.Delay(100);
            }
            // Evaluates once more; a null still there fails the test here, otherwise the value is
            // returned as T.
            return Assert.IsAssignableFrom<T>(found());
        }

        /// <summary>Answers every alert with the given button, while the body runs.</summary>
        static async Task Answering(bool accept, Func<Task> body)
        {
            var subscriber = new object();
            // With no platform renderer, DisplayAlert sends this message; SetResult completes the
            // awaiting alert as if the accept or cancel button were pressed.
            MessagingCenter.Subscribe<Page, AlertArguments>(subscriber, Page.AlertSignalName, (page, alert) => alert.SetResult(accept));
            try
            {
                await body();
            }
            finally
            {
                // Unsubscribes in finally, even if the body throws, so later alerts from other
                // tests are not answered.
                MessagingCenter.Unsubscribe<Page, AlertArguments>(subscriber, Page.AlertSignalName);
            }
        }

        /// <summary>
        /// The name must match a non-public instance field declared on the page's own type, or
        /// GetField returns null and the call throws.
        /// </summary>
        static T Field<T>(object page, string name) => (T)page.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);

        /// <summary>The catch page as it comes on screen (it fills its fields as it appears).</summary>
        static DetailScreen Shown(CatchMark catchMark)
        {
            var page = new DetailScreen(catchMark);
            // The page reads the current unit setting in its appearing handler, so each call
            // builds a fresh page to see a changed setting.
            page.SendAppearing();
            return page;
        }

        static CatchMark AddCatch()
        {
            var api = Get<IUserObjectApi>();
            var catchMark = new CatchMark(Position.FromWgs84LatLonDegree(43.55, 7.02), null, api.GetDefaultLayer())
            {
                FishSize = Distance.FromSpecifiedUnit(50, DistanceUnit.Centimeter),
                FishWeight = Mass.FromSpecifiedUnit(3, MassUnit.Kilogram),
            };
            // The catch is added through the app's action manager, so it goes into the same store
            // the screens read.
            Get<ActionManager>().ExecuteAction(api.CreateAddUserObjectAction(catchMark), true);
            return catchMark;
        }

        [Fact]
        public void MetricSwitch_ChangesTheUnitsOfTheCatchPage()
        {
            Boot();
            var catchMark = AddCatch();
            var account = new AccountScreen();
            // Setting IsToggled fires the switch's handler, which changes the unit setting; true
            // is metric here.
            Field<Switch>(account, "UnitsToggle").IsToggled = true;
            Assert.Equal("3.0 kg", Shown(catchMark).FindByName<Label>("Weight").Text);

            Field<Switch>(account, "UnitsToggle").IsToggled = false;
            var detail = Shown(catchMark);
            // 3 kg is about 6.61 lb, and 50 cm is 19.69 in, which is shown rounded as 20 in.
            Assert.Equal("6.61 lb", detail.FindByName<Label>("Weight").Text);
            Assert.Equal("20 in", detail.FindByName<Label>("Length").Text);
            Field<Switch>(account, "UnitsToggle").IsToggled = true;
            Assert.Equal("50 cm", Shown(catchMark).FindByName<Label>("Length").Text);
        }

        [Fact]
        public async Task Feedback_IsQueuedWithTheLogs_UploadedThenCleared()
        {
            // The cloud keeps its data here; the support ticket is looked up under this folder
            // later.
            var data = Directory.CreateTempSubdirectory("tzcloud").FullName;
            // Disposing the returned handle stops the local cloud when the test ends.
            using (AzureClientExtTests.StartCloud(data, out var cloud))
            {
                var root = Boot();
                // The cloud's hosts in the app's settings, read by a first client as MainActivity makes one.
                CloudJobsTests.PointAt(cloud);
                new BradeZoAzureClient("TZCompanion", new BradeZoAzureClientConfiguration(null, "1.0")).Dispose();
                // Signs in with a real token issued by the local cloud, so the upload is accepted.
                Get<BradeZoAzureClient>().CurrentUser = SignIn(cloud);
                // Drops the cached connectivity status so it is checked again now that the cloud
                // is reachable.
                WebService.Instance.InternetConnectivityStatus.Invalidate();
                // Its queue starts as StartServices starts it.
                var uploads = Get<LogUploadService>();
                uploads.EndBoot();
                Directory.CreateDirectory(Path.Combine(CoreApi.PathManagerCurrentPath, InternalLogger.LogDirectory));
                // A log file in the app's log folder, so the uploaded zip has content to check
                // later.
                File.WriteAllText(Path.Combine(CoreApi.PathManagerCurrentPath, InternalLogger.LogDirectory, "2026-01-01 000000.log"), "log lines");

                // The email comes from the cloud's user info; Submit needs a valid one.
                var screen = new LogReportScreen(LogReportType.Feedback, null) { IsPlatformEnabled = true };
                // IsPlatformEnabled lets the page act as if shown; pushing it runs its appearing
                // logic, which fetches the email.
                await root.Navigation.PushModalAsync(screen);
                var email = screen.FindByName<Entry>("EmailEntry");
                var submit = screen.FindByName<Button>("LogReportButton");
                await Until(() => email.Text == "owner@example.com" ? email : null);
                Assert.True(submit.IsEnabled);
                // An address with no top-level domain fails validation, so Submit turns off; the
                // valid one is restored next.
                email.Text = "owner@example";
                Assert.False(submit.IsEnabled);
                email.Text = "owner@example.com";
                screen.FindByName<Editor>("DescriptionEntry").Text = "It broke";

                await Answering(true, async () =>
                {
                    ((IButtonController)submit).SendClicked();
                    // Waits inside Answering so that any confirmation raised while the entry is
                    // queued is accepted.
                    await Until(() => uploads.Entries.FirstOrDefault());
                });
                // The upload runs in the background; SingleOrDefault also fails the test if more
                // than one entry is marked Uploaded.
                var entry = await Until(() => uploads.Entries.SingleOrDefault(e => e.Status == LogStatus.Uploaded));
                // The user's text comes first, followed by a line break tag and whatever the app
                // appends.
                Assert.StartsWith("It broke<br/>", entry.UserDescription);

                // Single fails unless exactly one ticket was written for user owner1.
                var ticket = Directory.GetFiles(Path.Combine(data, "users", "owner1", "support"), "ticket.json", SearchOption.AllDirectories).Single();
                var fields = JObject.Parse(File.ReadAllText(ticket));
                Assert.Equal(("feedback", "owner@example.com"), ((string)fields["kind"], (string)fields["requester"]));
                // The ticket's filename field names the zip stored beside it.
                using (var zip = System.IO.Compression.ZipFile.OpenRead(Path.Combine(Path.GetDirectoryName(ticket), (string)fields["filename"])))
                    Assert.Contains(zip.Entries, e => e.Name == "2026-01-01 000000.log");

                // The history lists it; Clear uploaded logs asks, then empties it.
                var history = new LogEntryListScreen() { IsPlatformEnabled = true };
                history.SendAppearing();
                var rows = history.FindByName<ListView>("LogEntryList");
                // Same checks that the list shows the very entry object held by the upload
                // service, not a copy.
                Assert.Same(entry, ((System.Collections.IEnumerable)rows.ItemsSource).Cast<LogEntry>().Single());
                await Answering(true, async () =>
                {
                    // The Clear label carries exactly one tap recognizer; running its command
                    // starts the confirm-and-clear flow.
                    var clear = (TapGestureRecognizer)history.FindByName<Label>("ClearListLabel").GestureRecognizers.Single();
                    clear.Command.Execute(null);
                    await Until(() => uploads.Entries.Count == 0 ? history : null);
                });
                // The list's source is empty once the service's entries are cleared.
                Assert.Empty((System.Collections.IEnumerable)rows.ItemsSource);
            }
        }

        [Fact]
        public async Task Logout_EmptiesTheStore()
        {
            Boot();
            var catchMark = AddCatch();
            var database = Get<IUserObjectDatabaseAccess>();
            // Waits up to 10 s for pending writes to finish and for the catch to be counted, so
            // the logout has data to remove.
            Assert.True(SpinWait.SpinUntil(() => database.AreAllDatabaseOperationsComplete()
                && database.GetAllDatabaseStats().TryGetValue(UserObjectDatabaseStatsType.Catch, out var stats) && stats.LiveCount > 0, 10000));

            var account = new AccountScreen() { IsPlatformEnabled = true };
            await Answering(true, async () =>
            {
                ((IButtonController)Field<Button>(account, "LogoutButton")).SendClicked();
                // Logout ends with the splash screen set as the main page.
                await Until(() => Application.Current.MainPage as SplashScreen);
            });
            Assert.Null(Get<BradeZoAzureClient>().CurrentUser);
            // Logout deletes the database file itself, not just its rows.
            Assert.False(File.Exists(database.DatabaseFilename));

            // Signed in again, the main screen opens a new, empty store.
            database.OpenDatabase();
            Assert.DoesNotContain(Get<IUserObjectApi>().CatchMarks, c => c.Guid == catchMark.Guid);
        }

        /// <summary>The stand-in's sign-in page, read as the web view reads it: the user and access token of its redirect.</summary>
        static BradeZoUser SignIn(Uri cloud)
        {
            // Redirects are off so the token can be read from the Location header of the first
            // response.
            using (var http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }))
            using (var response = http.GetAsync(new Uri(cloud, "account/loginnative?")).Result)
            {
                // The token follows "#auth=" in the fragment and is base64url; swapping '-' and
                // '_' turns it into standard base64.
                var token = response.Headers.Location.Fragment.Substring("#auth=".Length).Replace('-', '+').Replace('_', '/');
                // Pads to a multiple of 4: length 10 gives (4 - 2) % 4 = 2 '=' characters, and
                // length 12 gives 0.
                var claims = JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(token.PadRight(token.Length + (4 - token.Length % 4) % 4, '='))));
                // The expiry is set locally to 30 minutes ahead rather than read from the claims.
                return new BradeZoUser((string)claims["sub"])
                {
                    Name = (string)claims["nam"],
                    BradeZoAuthenticationToken = (string)claims["tzt"],
                    BradeZoAuthenticationTokenExpirationDate = DateTime.UtcNow.AddMinutes(30),
                };
            }
        }
    }
}
