using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using BradeZo.Core;
using TZCompanion.Services;
using Xunit;

namespace TZCompanion.Tests
{
    /// <summary>
    /// 015: support reports queued for upload are kept in the data folder until they are sent.
    /// </summary>
    [Collection("CoreApi")]
    public class LogUploadServiceTests
    {
        [Fact]
        public async System.Threading.Tasks.Task PendingReportsSurviveARestart()
        {
            CoreApi.Initialize(new NativeCoreApi(Directory.CreateTempSubdirectory("tzapp").FullName));
            var report = Path.Combine(CoreApi.PathManagerTempPath, "logs.tzsupport");
            File.WriteAllText(report, "log");

            var idleService = new IdleService();
            var service = new LogUploadService();
            service.Initialize(idleService, null);
            service.EndBoot();
            Assert.True(await service.AddPendingLog(report, LogReportType.Feedback, "Phone", DateTime.Now, "a@b.example", "It broke"));

            // The queue is written by the upload pass, which runs every 5 s while the app is idle.
            var entriesFile = Path.Combine(CoreApi.PathManagerDataPath, "PendingReports", "Entries.xml");
            var clock = Stopwatch.StartNew();
            while (!File.Exists(entriesFile) && clock.Elapsed < TimeSpan.FromSeconds(40))
            {
                idleService.PulseIdle();
                Thread.Sleep(200);
            }

            var restarted = new LogUploadService();
            restarted.Initialize(new IdleService(), null);
            restarted.EndBoot();

            var entry = Assert.Single(restarted.Entries);
            Assert.Equal(LogStatus.PendingUpload, entry.Status);
            Assert.Equal("It broke", entry.UserDescription);
            Assert.True(File.Exists(entry.Location));
        }
    }
}
