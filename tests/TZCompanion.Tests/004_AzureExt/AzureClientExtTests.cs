using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Views;
using Android.Webkit;
using BradeZo.Azure.Client;
using Xunit;
using Process = System.Diagnostics.Process;
using ProcessStartInfo = System.Diagnostics.ProcessStartInfo;

namespace TZCompanion.Tests
{
    /// <summary>
    /// 004 BradeZo.Azure.Client.Ext, the Android plug-in that 002's Platform loads: settings and the installation id in
    /// the shared preferences, the account store, and sign-in through the web view fragment as 016's LoginScreen does it.
    /// </summary>
    [Collection("BradeZo.Azure settings")]
    public class AzureClientExtTests
    {
        /// <summary>A new storage of the same kind, as the plug-in gets after a restart.</summary>
        static T Reloaded<T>(T storage) => (T)Activator.CreateInstance(storage.GetType(), true);

        /// <summary>
        /// Runs the body on a main thread of its own, as the Android host does: one thread running the UI work posted
        /// to it, which the Android stand-in's UI thread (captured by the first application or activity) is pointed at.
        /// </summary>
        static async Task OnMainThread(Func<Task> body)
        {
            // Work posted to the loop lands in this queue, and the thread below runs it in order.
            var queue = new BlockingCollection<Action>();
            var loop = new MainLoop(queue);
            // Holds the first exception thrown by posted work; later ones are dropped.
            Exception crash = null;
            var thread = new Thread(() =>
            {
                // Set on the loop thread so awaits inside the body resume on it.
                SynchronizationContext.SetSynchronizationContext(loop);
                foreach (var work in queue.GetConsumingEnumerable())
                    try { work(); } catch (Exception e) { crash ??= e; }
            }) { IsBackground = true };
            thread.Start();
            var uiThread = typeof(Activity).Assembly.GetType("Android.App.UiThread").GetField("_Context", BindingFlags.NonPublic | BindingFlags.Static);
            var previous = uiThread.GetValue(null);
            uiThread.SetValue(null, loop);
            // Continuations run asynchronously, so the test's own await never resumes inline on
            // the loop thread.
            var done = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
            try
            {
                loop.Post(async _ => { try { await body(); done.SetResult(); } catch (Exception e) { done.SetException(e); } }, null);
                await done.Task;
            }
            finally
            {
                // Restored before the queue is completed, so later tests do not post to a loop
                // that no longer runs.
                uiThread.SetValue(null, previous);
                // Completing the queue ends the thread's consuming loop.
                queue.CompleteAdding();
            }
            // Fails the test when any posted work threw, even if the body itself succeeded.
            Assert.Null(crash);
        }

        sealed class MainLoop : SynchronizationContext
        {
            readonly BlockingCollection<Action> _Queue;
            public MainLoop(BlockingCollection<Action> queue) => _Queue = queue;
            public override void Post(SendOrPostCallback d, object state) => _Queue.Add(() => d(state));
        }

        /// <summary>
        /// The completed callback receives client.CurrentUser as it stands when authentication
        /// completes.
        /// </summary>
        static AuthenticatorConfiguration Configuration(BradeZoAzureClient client, Action<BradeZoUser> completed)
        {
            var activity = new Activity();
            return new AuthenticatorConfiguration(new AuthenticatorControls(activity, 1, new View(activity), () => true))
            {
                LoadCompleteDelegate = loaded => { },
                AuthenticationCompletedDelegate = () => completed(client.CurrentUser),
            };
        }

        /// <summary>A client as 016 MainActivity and 015 make it, with no stored user.</summary>
        static async Task<BradeZoAzureClient> SignedOutClient(Uri login)
        {
            Platform.ApplicationStorage.WriteSetting("Login.Url.Override", login.AbsoluteUri);
            // A null installation id leaves the configuration to supply one.
            var client = new BradeZoAzureClient("TZCompanion", new BradeZoAzureClientConfiguration(null, "1.0"));
            client.UseXamarinAuthAccountStore();
            // Stored accounts are deleted so that no sign-in from an earlier test is loaded.
            await Platform.AccountStorage.DeleteAll();
            client.CurrentUser = null;
            return client;
        }

        [Fact]
        public void Settings_AndTheInstallationId_AreKeptAcrossReadsAndRestarts()
        {
            Platform.ApplicationStorage.WriteSetting("Login.Url.Override", "http://127.0.0.1:5999/");
            // Built with no arguments, so the installation id has to come from, or go to,
            // application storage.
            var configuration = new BradeZoAzureClientConfiguration();
            var id = configuration.ApplicationInstallationId;
            Assert.Equal(id, configuration.ApplicationInstallationId);

            // A new instance reads what was persisted instead of anything cached in the first one.
            var reloaded = Reloaded(Platform.ApplicationStorage);
            Assert.True(reloaded.TryReadSetting("Application.Installation.Id", out var storedId));
            Assert.Equal(id, storedId);
            Assert.Equal(new Uri("http://127.0.0.1:5999/"), BradeZoAzureClientConfiguration.GetLoginUrl());
            // Writing null removes the setting, and the original storage sees the removal too.
            reloaded.WriteSetting("Login.Url.Override", null);
            Assert.False(Platform.ApplicationStorage.TryReadSetting("Login.Url.Override", out _));
        }

        [Fact]
        public async Task SignIn_ThroughTheWebViewFragment_AgainstTheCloud_StoresAndSetsTheUser()
        {
            // The temporary directory keeps the server's data apart from other runs.
            using var cloud = StartCloud(Directory.CreateTempSubdirectory("tzcloud").FullName, out var url);
            await OnMainThread(async () =>
            {
                using var client = await SignedOutClient(url);
                var completed = new TaskCompletionSource<BradeZoUser>();
                // Starts sign-in; completed receives the user once authentication completes.
                client.GetAuthenticationUi(Configuration(client, user => completed.TrySetResult(user)));

                // The user is decoded from the redirect's token, saved, and current before the app moves on.
                var signedIn = await completed.Task.WaitAsync(TimeSpan.FromSeconds(30));
                Assert.Equal(("owner1", "Boat Owner", "local"), (signedIn?.UserId, signedIn?.Name, signedIn?.UsedAuthenticationProvider));
                var accounts = Reloaded(Platform.AccountStorage);
                // The fresh account storage is attached to the account store through reflection
                // before it can load.
                accounts.GetType().GetMethod("UseAccountStore").Invoke(accounts, null);
                var stored = await accounts.Load();
                Assert.Equal((signedIn.UserId, signedIn.Name, signedIn.BradeZoRefreshToken), (stored.UserId, stored.Name, stored.BradeZoRefreshToken));

                // Logging off also removes the stored account, as the null load below checks.
                await client.LogOffAsync();
                Assert.Null(await accounts.Load());
            });
        }

        [Fact]
        public async Task Navigation_OutOfTheAllowedAuthorities_IsRefused_AndTheSignInStartsAgain()
        {
            // Port 0 yields a free port, released so HttpListener can take it.
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            var port = ((IPEndPoint)tcp.LocalEndpoint).Port;
            tcp.Stop();
            var paths = new List<string>();
            using var server = new HttpListener();
            server.Prefixes.Add($"http://127.0.0.1:{port}/");
            server.Start();
            _ = Task.Run(async () =>
            {
                while (server.IsListening)
                {
                    var context = await server.GetContextAsync();
                    lock (paths) paths.Add(context.Request.Url.AbsolutePath);
                    // /leave redirects to localhost on the same port, which is a different
                    // authority from 127.0.0.1.
                    if (context.Request.Url.AbsolutePath == "/leave")
                        context.Response.Redirect($"http://localhost:{port}/elsewhere");
                    context.Response.Close();
                }
            });
            await OnMainThread(async () =>
            {
                using var client = await SignedOutClient(new Uri($"http://127.0.0.1:{port}/"));
                var (loaded, refused) = (new TaskCompletionSource<bool>(), new TaskCompletionSource<string>());
                var configuration = Configuration(client, user => { });
                configuration.LoadCompleteDelegate = ok => loaded.TrySetResult(ok);
                configuration.WebNavigationOutOfAllowedAuthoritiesDelegate = authority => refused.TrySetResult(authority);
                // The fragment's view is the web view, which the test drives directly.
                var webView = (WebView)client.GetAuthenticationUi(configuration).OnCreateView(null, null, null);

                // Once the login page has loaded, a link that leads to another authority is not followed.
                Assert.True(await loaded.Task.WaitAsync(TimeSpan.FromSeconds(30)));
                webView.LoadUrl($"http://127.0.0.1:{port}/leave");
                Assert.Equal($"localhost:{port}", await refused.Task.WaitAsync(TimeSpan.FromSeconds(30)));
                // Three paths are awaited: the login page, /leave, and the login page again as
                // sign-in restarts.
                await Until(() => paths.Count == 3);
                Assert.Equal(new[] { "/account/loginnative", "/leave", "/account/loginnative" }, paths);
                // The refused navigation signs no one in.
                Assert.Null(client.CurrentUser);
            });
        }

        static async Task Until(Func<bool> condition)
        {
            // Polls at most 300 times, 100 ms apart, about 30 s, then asserts the condition once
            // more.
            for (var i = 0; i < 300 && !condition(); i++)
                await Task.Delay(100);
            Assert.True(condition());
        }

        /// <summary>Starts stubs/CloudServer on a free port; disposing the result stops it.</summary>
        internal static IDisposable StartCloud(string data, out Uri url, [CallerFilePath] string here = "")
        {
            var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, UseShellExecute = false };
            // The project path is resolved from this source file's location, and port 0 lets the
            // server pick its port.
            foreach (var argument in new[] { "run", "--project", Path.Combine(Path.GetDirectoryName(here), "../../../stubs/CloudServer"), "--", "--port", "0", "--data", data })
                start.ArgumentList.Add(argument);
            var process = Process.Start(start);
            string line;
            // Skips build and other output until the server reports its address.
            while ((line = process.StandardOutput.ReadLine()) != null && !line.StartsWith("CloudServer listening on "))
            {
            }
            // A null line means the process exited without ever listening.
            Assert.NotNull(line);
            url = new Uri(line.Split(' ')[3] + "/");
            // The remaining output is drained in the background so the server does not block on a
            // full pipe.
            _ = process.StandardOutput.ReadToEndAsync();
            return new Stopper(process);
        }

        sealed class Stopper : IDisposable
        {
            readonly Process _Process;
            public Stopper(Process process) => _Process = process;
            /// <summary>
            /// Kill(true) ends the whole process tree, including the server that dotnet run
            /// started.
            /// </summary>
            public void Dispose() => _Process.Kill(true);
        }
    }
}
