using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BradeZo.Azure.Client;
using BradeZo.Core;
using BradeZo.Core.Web;
using BradeZo.Model.UserObject;
using BradeZo.UserObject;
using Newtonsoft.Json.Linq;
using TZCompanion.Services;
using Xunit;

namespace TZCompanion.Tests
{
    /// <summary>
    /// CoreApi and the cloud client's settings are both process-wide, and the cloud jobs use both: the tests of this
    /// collection run apart from every other collection, the "BradeZo.Azure settings" one included.
    /// </summary>
    [CollectionDefinition("CoreApi", DisableParallelization = true)]
    public class CoreApiCollection
    {
    }

    /// <summary>
    /// 018: the cloud jobs against stubs/CloudServer, with the app's fixed hosts pointed at it by their settings.
    /// </summary>
    [Collection("CoreApi")]
    public class CloudJobsTests
    {
        /// <summary>
        /// Points the fixed cloud hosts at the stand-in, as AndroidHost's --cloud does. The web service pools its HTTP
        /// clients by host and handler kind, each with the handler of the cloud client that built it: those that earlier
        /// tests' clients built are dropped, so that the calls carry this test's user.
        /// </summary>
        internal static void PointAt(Uri cloud)
        {
            foreach (var setting in new[] { "Login.Url.Override", "Files.Url.Override", "UserData.Url.Override", "Extranet.Url.Override", "Connectivity.Url.Override" })
                Platform.ApplicationStorage.WriteSetting(setting, cloud.AbsoluteUri);
            typeof(WebService).GetMethod("ResetHttpClientPool", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(WebService.Instance, new object[] { null });
        }

        /// <summary>
        /// The stand-in's sign-in page, read as the web view reads it: the user of the token in its redirect, kept with
        /// only the refresh token, as the account store keeps it, so the client refreshes first.
        /// </summary>
        static BradeZoUser SignIn(Uri cloud)
        {
            using (var http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }))
            using (var response = http.GetAsync(new Uri(cloud, "account/loginnative?")).Result)
            {
                var token = response.Headers.Location.Fragment.Substring("#auth=".Length).Replace('-', '+').Replace('_', '/');
                var claims = JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(token.PadRight(token.Length + (4 - token.Length % 4) % 4, '='))));
                return new BradeZoUser((string)claims["sub"]) { Name = (string)claims["nam"], BradeZoRefreshToken = (string)claims["rzt"] };
            }
        }

        [Fact]
        public void CatchWithPhoto_ReachesTheOtherPhoneOfTheUser_ThroughTheCloud()
        {
            var data = Directory.CreateTempSubdirectory("tzcloud").FullName;
            using (AzureClientExtTests.StartCloud(data, out var cloud))
            {
                PointAt(cloud);
                var phones = new[] { UserObjectTests.Boot(), UserObjectTests.Boot() };
                foreach (var phone in phones)
                    phone.Get<BradeZoAzureClient>().CurrentUser = SignIn(cloud);
                WebService.Instance.InternetConnectivityStatus.Invalidate();
                foreach (var phone in phones)
                    phone.StartServices();

                var photo = new byte[] { 0xFF, 0xD8, 4, 5, 6, 0xFF, 0xD9 };
                var logged = UserObjectTests.LogCatch(phones[0], "Tuna", photo);

                var other = phones[1].Get<IUserObjectApi>();
                Assert.True(SpinWait.SpinUntil(() =>
                    other.CatchMarks.FirstOrDefault(c => c.Guid == logged.Guid) is CatchMark received && received.Name == "Tuna"
                    && other.GetLargeData(received.LargeDataId)?.Data.SequenceEqual(photo) == true, TimeSpan.FromSeconds(90)));
            }
        }

        [Fact]
        public async Task FeedbackReport_ReachesTheCloud_AndIsListedAsUploaded()
        {
            var data = Directory.CreateTempSubdirectory("tzcloud").FullName;
            using (AzureClientExtTests.StartCloud(data, out var cloud))
            {
                PointAt(cloud);
                CoreApi.Initialize(new NativeCoreApi(Directory.CreateTempSubdirectory("tzapp").FullName));
                var report = Path.Combine(CoreApi.PathManagerTempPath, "logs.tzsupport");
                File.WriteAllText(report, "log lines");
                var client = new BradeZoAzureClient("TZCompanion", new BradeZoAzureClientConfiguration(null, "1.0")) { CurrentUser = SignIn(cloud) };
                WebService.Instance.InternetConnectivityStatus.Invalidate();

                var idleService = new IdleService();
                var service = new LogUploadService();
                service.Initialize(idleService, client);
                service.EndBoot();
                Assert.True(await service.AddPendingLog(report, LogReportType.Feedback, "Phone", DateTime.Now, "owner@example.com", "Sent to the cloud"));

                // The upload pass runs every 5 s while the app is idle.
                var clock = Stopwatch.StartNew();
                while (service.Entries.Single(e => e.UserDescription == "Sent to the cloud").Status != LogStatus.Uploaded && clock.Elapsed < TimeSpan.FromSeconds(40))
                {
                    idleService.PulseIdle();
                    Thread.Sleep(200);
                }

                Assert.Equal(LogStatus.Uploaded, service.Entries.Single(e => e.UserDescription == "Sent to the cloud").Status);
                var ticket = Directory.GetFiles(Path.Combine(data, "users", "owner1", "support"), "ticket.json", SearchOption.AllDirectories).Single();
                var fields = JObject.Parse(File.ReadAllText(ticket));
                Assert.Equal(("feedback", "owner@example.com", "Sent to the cloud"), ((string)fields["kind"], (string)fields["requester"], (string)fields["description"]));
                Assert.Equal("log lines", File.ReadAllText(Path.Combine(Path.GetDirectoryName(ticket), (string)fields["filename"])));
            }
        }
    }
}
