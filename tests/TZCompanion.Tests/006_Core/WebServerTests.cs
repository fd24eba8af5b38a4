/*
 * Starts the LAN web server on a free port with two handlers keyed by the first path segment, then
 * sends it requests through HttpClient. The requests cover a handler that returns its reply, a
 * handler that writes its own response, the root path and an unknown segment. The request event
 * counts every request, including the one that gets a 404.
 */
using System.Net;
using System.Threading;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using BradeZo.Core.Services.WebServer;
using Xunit;

namespace TZCompanion.Tests
{
    /// <summary>
    /// 006: the LAN web server dispatching on the first path segment, as the LAN sync and
    /// software info handlers use it.
    /// </summary>
    public class WebServerTests
    {
        /// <summary>
        /// Port 0 makes the operating system choose a free port, which is released again so that
        /// the server can bind it.
        /// </summary>
        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        [Fact]
        public async Task HandlersAnswerRootAnswersAndUnknownIs404()
        {
            var server = new WebServer(FreePort(), 33000, "1.2.3.4");
            int received = 0;
            server.HttpRequestReceived += request => Interlocked.Increment(ref received);
            // Returns its answer, like SoftwareInfoApi.
            server.AddHandler("SoftwareInfoApi", context => "info:" + context.Request.Url.Segments[2], false);
            // Writes its own answer and returns null, like LanSynchronizationApi.
            server.AddHandler("LanSynchronizationApi", context =>
            {
                // The handler returns null after setting its own status code and body, and the
                // client sees that 201 and "own".
                context.Response.StatusCode = (int)HttpStatusCode.Created;
                byte[] body = System.Text.Encoding.UTF8.GetBytes("own");
                context.Response.OutputStream.Write(body, 0, body.Length);
                return null;
            }, true);

            using (var client = new HttpClient { BaseAddress = new System.Uri($"http://127.0.0.1:{server.CommandPort}/") })
            {
                // Url.Segments is "/", "SoftwareInfoApi/", "GetSoftwareInfo", so Segments[2] gives
                // "info:GetSoftwareInfo".
                Assert.Equal("info:GetSoftwareInfo", await client.GetStringAsync("SoftwareInfoApi/GetSoftwareInfo"));

                HttpResponseMessage own = await client.PostAsync("LanSynchronizationApi/UserObject", new StringContent("x"));
                Assert.Equal(HttpStatusCode.Created, own.StatusCode);
                Assert.Equal("own", await own.Content.ReadAsStringAsync());

                // The empty path goes to no handler yet still returns a success status.
                Assert.True((await client.GetAsync("")).IsSuccessStatusCode);
                Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync("Unknown/Command")).StatusCode);
            }

            // Four requests were sent, so the event fired once for each, the 404 included.
            Assert.Equal(4, received);
        }
    }
}
