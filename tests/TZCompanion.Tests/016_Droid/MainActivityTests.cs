using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Xunit;

namespace TZCompanion.Tests
{
    /// <summary>
    /// 016: the start, through the Android host: MainActivity boots the app on a data folder of its own.
    /// </summary>
    public class MainActivityTests
    {
        [Fact]
        public async Task BootShowsTheSplashThenTheMainTabsForAStoredUser()
        {
            var data = Directory.CreateTempSubdirectory("tzdroid").FullName;

            // Signed out: the splash comes first.
            var signedOut = await RunHostAsync(data, "quit");
            Assert.Contains("[screen] SplashScreen", signedOut);
            Assert.Contains("[device] the app was closed", signedOut);

            // A user kept in the account store from an earlier sign-in goes straight to the main tabs, whose
            // services start.
            File.WriteAllText(Path.Combine(data, "data", "AndroidHost", "files", "Xamarin.Auth.Accounts.json"),
                "[{\"Service\":\"EvbeNex\",\"Username\":\"owner1\",\"Properties\":{\"name\":\"Boat Owner\",\"token\":\"t1\"," +
                "\"provider\":\"local\",\"providers\":\"local\",\"logindate\":\"2026-01-01 00:00:00Z\"}}]");
            var signedIn = await RunHostAsync(data, "tap 3\nquit");
            Assert.Contains("[screen] MainScreen", signedIn);
            Assert.Contains("tab: Home", signedIn);
            Assert.Contains("label: Boat Owner", signedIn);
        }

        /// <summary>Runs the start program with the commands piped in and gives what it showed.</summary>
        private static async Task<string> RunHostAsync(string data, string commands)
        {
            var host = Path.Combine(AppContext.BaseDirectory, "AndroidHost.dll");
            var start = new ProcessStartInfo("dotnet")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
            };
            start.ArgumentList.Add(host);
            start.ArgumentList.Add("--data");
            start.ArgumentList.Add(data);

            using (var process = Process.Start(start))
            {
                var output = process.StandardOutput.ReadToEndAsync();
                var errors = process.StandardError.ReadToEndAsync();
                await process.StandardInput.WriteLineAsync(commands);
                process.StandardInput.Close();
                if (!process.WaitForExit(60000))
                    process.Kill(true);
                Assert.True(process.ExitCode == 0, await errors);
                return await output;
            }
        }
    }
}
