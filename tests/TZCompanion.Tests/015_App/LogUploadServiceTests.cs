/*
 * Tests two parts of support reporting, each on a fresh temporary data folder set up through
 * CoreApi.Initialize. A report queued with LogUploadService must be found by a second service
 * instance once the queue file is written. InternalLogger must zip only the five newest log files.
 * The CoreApi collection keeps these tests from running in parallel with others that also
 * reinitialize the process-wide CoreApi.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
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
            Assert.True(await service.AddPendingLog(report, LogReportType.Feedback, "Phone", DateTime.Now, "a@b.example", "Kept across a restart"));

            // The queue is written by the upload pass, which runs every 5 s while the app is idle, to the folder
            // the service takes once for the process (another test may have used it first).
            var entriesFile = (string)typeof(LogUploadService).GetField("_LogEntryFilePath", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // Polls until the queue file holds the description, pulsing the idle service every 200
            // ms so the idle-driven upload pass gets to run. After 40 s the loop gives up and the
            // assertions below report the failure.
            var clock = Stopwatch.StartNew();
            while (!(File.Exists(entriesFile) && File.ReadAllText(entriesFile).Contains("Kept across a restart")) && clock.Elapsed < TimeSpan.FromSeconds(40))
            {
                idleService.PulseIdle();
                Thread.Sleep(200);
            }

            // A second service with its own IdleService acts as the next run, so the entry is
            // expected to come from the file written above.
            var restarted = new LogUploadService();
            restarted.Initialize(new IdleService(), null);
            restarted.EndBoot();

            // Assert.Single also fails if more than one entry carries this description.
            var entry = Assert.Single(restarted.Entries, e => e.UserDescription == "Kept across a restart");
            Assert.Equal(LogStatus.PendingUpload, entry.Status);
            // The report file itself must still exist, since a pending report is kept until it is
            // sent.
            Assert.True(File.Exists(entry.Location));
        }

        [Fact]
        public void FeedbackZipHoldsTheFiveNewestLogs()
        {
            CoreApi.Initialize(new NativeCoreApi(Directory.CreateTempSubdirectory("tzapp").FullName));
            var logs = Directory.CreateDirectory(Path.Combine(CoreApi.PathManagerCurrentPath, InternalLogger.LogDirectory)).FullName;
            // Twelve file names with zero-padded day numbers, so ordinal name order matches age
            // and the five newest are days 08 to 12.
            for (var day = 1; day <= 12; day++)
            {
                File.WriteAllText(Path.Combine(logs, $"2026-01-{day:00} 000000.log"), "log");
            }

            using (var zip = ZipFile.OpenRead(InternalLogger.ZipLast5LogFiles()))
            {
                // Entry names are sorted ordinally before comparing, so the order inside the zip
                // does not matter.
                Assert.Equal(new[] { "2026-01-08 000000.log", "2026-01-09 000000.log", "2026-01-10 000000.log", "2026-01-11 000000.log", "2026-01-12 000000.log" },
                    zip.Entries.Select(e => e.Name).OrderBy(n => n, StringComparer.Ordinal));
            }
        }
    }
}
