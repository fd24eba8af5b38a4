/*
 * Drives a real BradeZoAzureClient against Loopback, an in-process HTTP server whose handler plays
 * the login, extranet and blob endpoints, and asserts on the requests it records and on the client
 * state that follows. Each test builds its server first, because NewClient writes that server's
 * address as the login override before constructing the client. It then clears the recorded
 * requests and sets a user whose token expiry decides whether a refresh call comes first. The
 * settings written here are process-wide, which is why the class shares a test collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using BradeZo.Azure;
using BradeZo.Azure.Client;
using Newtonsoft.Json.Linq;
using Xunit;

namespace TZCompanion.Tests
{
    /// <summary>
    /// 002+003+005 BradeZo.Azure: token refresh, app web API calls and blob files, as 014 and 015 call them, against a
    /// loopback server. The client's settings are process-wide, so tests that set them share this collection.
    /// </summary>
    [Collection("BradeZo.Azure settings")]
    public class BradeZoAzureClientTests
    {
        /// <summary>A loopback HTTP server on a free port; it records each request and answers it with the handler.</summary>
        sealed class Loopback : IDisposable
        {
            /// <summary>
            /// Requests keeps, in arrival order, each request's method with its raw URL, its
            /// headers and its full body, recorded before the handler runs.
            /// </summary>
            readonly HttpListener _Listener = new HttpListener();
            public readonly List<(string Line, NameValueCollection Headers, byte[] Body)> Requests = new List<(string, NameValueCollection, byte[])>();
            public Uri BaseUri { get; }

            /// <summary>
            /// The handler gets the request, its body already read into bytes, and the response;
            /// Loopback closes the response after the handler returns.
            /// </summary>
            public Loopback(Func<HttpListenerRequest, byte[], HttpListenerResponse, Task> handler)
            {
                // Port 0 asks the OS for a free port; it is read back and the TcpListener is
                // stopped so HttpListener can bind the same port.
                var tcp = new TcpListener(IPAddress.Loopback, 0);
                tcp.Start();
                BaseUri = new Uri($"http://127.0.0.1:{((IPEndPoint)tcp.LocalEndpoint).Port}/");
                tcp.Stop();
                _Listener.Prefixes.Add(BaseUri.AbsoluteUri);
                _Listener.Start();
                // Requests are served one after another on this background task. The loop has no
                // exit of its own: once Dispose closes the listener, the pending GetContextAsync
                // throws and the task ends.
                Task.Run(async () =>
                {
                    while (true)
                    {
                        var ctx = await _Listener.GetContextAsync();
                        var body = new MemoryStream();
                        await ctx.Request.InputStream.CopyToAsync(body);
                        // The body is buffered first because the request stream can be read only
                        // once, and the handler and the record both need it.
                        lock (Requests) Requests.Add((ctx.Request.HttpMethod + " " + ctx.Request.RawUrl, ctx.Request.Headers, body.ToArray()));
                        // A handler that throws turns into a 500 reply, so an unexpected request
                        // shows up as a failed call instead of a hang.
                        try { await handler(ctx.Request, body.ToArray(), ctx.Response); }
                        catch { ctx.Response.StatusCode = 500; }
                        ctx.Response.Close();
                    }
                });
            }

            public void Dispose() => _Listener.Close();
        }

        static async Task Reply(HttpListenerResponse response, int status, byte[] body = null)
        {
            response.StatusCode = status;
            if (body != null) await response.OutputStream.WriteAsync(body, 0, body.Length);
        }

        static Task Reply(HttpListenerResponse response, int status, string text) => Reply(response, status, Encoding.UTF8.GetBytes(text));

        /// <summary>A client built as 015 builds it, with its login address pointed at the loopback server.</summary>
        static BradeZoAzureClient NewClient(Uri loginUri)
        {
            // The override is written before construction so the client's login address points at
            // the loopback server.
            Platform.ApplicationStorage.WriteSetting("Login.Url.Override", loginUri.AbsoluteUri);
            return new BradeZoAzureClient("TZCompanion", new BradeZoAzureClientConfiguration("inst-1", "1.2.3"));
        }

        /// <summary>
        /// The user holds fixed tokens a1 and r1, and the chosen expiry decides whether the client
        /// has to refresh before using a1.
        /// </summary>
        static BradeZoUser User(DateTime tokenExpiry) => new BradeZoUser("u1")
        {
            Name = "N1", BradeZoAuthenticationToken = "a1", BradeZoRefreshToken = "r1", BradeZoAuthenticationTokenExpirationDate = tokenExpiry
        };

        [Fact]
        public async Task TokenRefresh_SendsRefreshToken_UpdatesUser_AndA401KeepsTheUserSignedIn()
        {
            int status = 200;
            // Only the token endpoint answers with a body; status is read on each request, so
            // changing it later changes the next reply.
            using var server = new Loopback((req, body, res) => req.Url.AbsolutePath == "/api/SecurityTokenApi"
                ? Reply(res, status, "{\"tzt\":\"a2\",\"exp\":\"2030-01-01T00:00:00Z\",\"rzt\":\"r2\",\"ema\":\"e@x.org\",\"nam\":\"N2\",\"rep\":false}")
                : Reply(res, 404));
            using var client = NewClient(server.BaseUri);
            // Cleared so that the counts below cover only the calls made by this test.
            server.Requests.Clear();
            // 30 s ahead is under the 60 s margin, so the first call must go to the token
            // endpoint.
            var user = User(DateTime.UtcNow.AddSeconds(30));
            client.CurrentUser = user;

            // Fewer than 60 s left: refreshed, and the user takes the reply's tokens, name and email.
            Assert.Equal("a2", await client.GetFreshAuthenticationTokenAsync());
            // Compared as JSON trees, so key order and whitespace in the body do not matter, but
            // every key and value must match.
            Assert.True(JToken.DeepEquals(JObject.Parse("{\"ver\":\"1\",\"aud\":\"???\",\"rzt\":\"r1\"}"), JObject.Parse(Encoding.UTF8.GetString(server.Requests.Single().Body))));
            Assert.Equal(("r2", "N2", "e@x.org"), (user.BradeZoRefreshToken, user.Name, user.Email));
            // Converted to UTC so the comparison holds whether the client stores the expiry as
            // local or UTC time.
            Assert.Equal(new DateTime(2030, 1, 1, 0, 0, 0, DateTimeKind.Utc), user.BradeZoAuthenticationTokenExpirationDate.ToUniversalTime());
            // A fresh token is used as it is.
            Assert.Equal("a2", await client.GetFreshAuthenticationTokenAsync());
            // Still one request: the second call used the 2030 token without refreshing.
            Assert.Single(server.Requests);

            // A rejected refresh token is reported, and the user stays signed in.
            status = 401;
            // An expiry one minute in the past forces a refresh, which now meets the 401.
            user.BradeZoAuthenticationTokenExpirationDate = DateTime.UtcNow.AddMinutes(-1);
            await Assert.ThrowsAsync<UnauthorizedAccessException>(() => client.GetFreshAuthenticationTokenAsync());
            Assert.Same(user, client.CurrentUser);
        }

        [Fact]
        public async Task InvokeApi_AddsTokenAndIdentityHeaders_PrefixesApi_AndFollowsTheHostOverride()
        {
            // Any other path gets an empty 200, which the feedback POST below relies on.
            using var server = new Loopback((req, body, res) => req.Url.AbsolutePath == "/api/user/u1" ? Reply(res, 200, "{\"Email\":\"e@x.org\"}") : Reply(res, 200));
            using var client = NewClient(server.BaseUri);
            server.Requests.Clear();
            Platform.ApplicationStorage.WriteSetting("Extranet.Url.Override", server.BaseUri.AbsoluteUri);
            var extranet = new Uri("https://extranet.example");
            // An hour left means no refresh request, so Requests[0] is the API call itself.
            client.CurrentUser = User(DateTime.UtcNow.AddHours(1));

            // As 015 LogUploadService calls it: "api" is put in front of a path without it.
            var info = await client.InvokeApiAsync<object, JObject>(extranet, $"user/{client.CurrentUser.UserId}", null, HttpMethod.Get);
            Assert.Equal("e@x.org", (string)info["Email"]);
            var headers = server.Requests[0].Headers;
            // The token header carries a1, the current user's token; the app name, version and
            // installation id come from the client's constructor.
            Assert.Equal(("GET /api/user/u1", "a1", "TZCompanion", "1.2.3", "inst-1"),
                (server.Requests[0].Line, headers["EvbeNex-Token"], headers["EvbeNex-App"], headers["EvbeNex-App-Version"], headers["EvbeNex-Installation-Id"]));
            // Only the tail of the User-Agent is fixed; what comes before it is not checked.
            Assert.EndsWith("app=TZCompanion; app_version=1.2.3; inst=inst-1)", headers["User-Agent"]);

            // A path that starts with "api" is kept; parameters become the query; raw content is the body.
            using (var response = await client.InvokeApiAsync(extranet, "/api/support/feedback", new StringContent("log text"), HttpMethod.Post,
                parameters: new Dictionary<string, string> { { "subject", "a b" } }))
            {
                Assert.True(response.IsSuccessStatusCode);
            }
            // The space in "a b" is sent as %20 in the query string.
            Assert.Equal(("POST /api/support/feedback?subject=a%20b", "log text"), (server.Requests[1].Line, Encoding.UTF8.GetString(server.Requests[1].Body)));

            // Signed out: nothing is sent.
            client.CurrentUser = null;
            // With no current user the call fails before anything is sent.
            var error = await Assert.ThrowsAsync<BradeZoAzureClientException>(() => client.InvokeApiAsync(extranet, "support/feedback", null, HttpMethod.Post));
            Assert.Equal("Current authenticated user is empty", error.Message);
            // Still two requests, which proves the signed-out call never reached the server.
            Assert.Equal(2, server.Requests.Count);
        }

        [Fact]
        public async Task CloudFile_UploadsInBlocksWithLease_Lists_DownloadsBack_AndA404DownloadFails()
        {
            // Blobs by name, each with its bytes and the metadata taken from its x-ms-meta-
            // headers.
            var blobs = new Dictionary<string, (byte[] Data, Dictionary<string, string> Meta)>();
            // Uploaded blocks keyed by block id only, shared by every blob, so reused ids across
            // uploads would overwrite each other.
            var blocks = new Dictionary<string, byte[]>();
            // The lease id currently held, or null when the blob is not leased.
            string lease = null;
            // Counts blocks accepted while a lease was held.
            int leasedBlocks = 0;
            // Declared first so the handler can read server.BaseUri once the constructor has
            // assigned it.
            Loopback server = null;
            server = new Loopback(async (req, body, res) =>
            {
                var path = req.Url.AbsolutePath;
                if (path == "/api/FileApi/getaccess")
                {
                    // Only token a1 gets the container address with its signature query; any other
                    // token gets 401.
                    await Reply(res, req.Headers["EvbeNex-Token"] == "a1" ? 200 : 401, $"{server.BaseUri}blob/userfiles?sv=1&sig=s");
                    return;
                }
                var q = req.QueryString;
                // The blob name is the unescaped path after /blob/userfiles.
                var name = Uri.UnescapeDataString(path.Substring("/blob/userfiles".Length).TrimStart('/'));
                // A request passes when no lease is held or when it carries the held lease id.
                var leaseOk = lease == null || req.Headers["x-ms-lease-id"] == lease;
                blobs.TryGetValue(name, out var blob);
                // Keyed by method and comp, e.g. "PUT block"; plain GET and HEAD of a blob have no
                // comp, so they fall to default.
                switch (req.HttpMethod + " " + q["comp"])
                {
                    case "GET list":
                        // Lists the blobs whose names start with the prefix; Last-Modified uses
                        // the RFC 1123 format.
                        var list = blobs.Where(b => b.Key.StartsWith(q["prefix"] ?? "")).Select(b => new XElement("Blob", new XElement("Name", b.Key),
                            new XElement("Properties", new XElement("Content-Length", b.Value.Data.Length), new XElement("Last-Modified", DateTime.UtcNow.ToString("R")))));
                        // An empty NextMarker tells the client there is no further page.
                        await Reply(res, 200, new XElement("EnumerationResults", new XElement("Blobs", list), new XElement("NextMarker")).ToString());
                        break;
                    case "PUT lease":
                        var action = req.Headers["x-ms-lease-action"];
                        // A lease can be acquired only on an existing blob, so the first upload of
                        // a new name runs unleased.
                        if (action == "acquire" && blob.Data != null) { lease = Guid.NewGuid().ToString(); res.Headers.Add("x-ms-lease-id", lease); }
                        if (action == "release" && leaseOk) lease = null;
                        // Acquire answers 404 for a missing blob and 201 otherwise; release or any
                        // other action with a wrong lease gets 409.
                        await Reply(res, action == "acquire" ? (blob.Data == null ? 404 : 201) : leaseOk ? 200 : 409);
                        break;
                    case "PUT block":
                        // Blocks put under a lease must carry it, or they are refused with 412.
                        if (leaseOk) { blocks[q["blockid"]] = body; leasedBlocks += lease == null ? 0 : 1; }
                        await Reply(res, leaseOk ? 201 : 412);
                        break;
                    case "PUT blockList":
                        // The blob is the Latest block ids' bytes joined in list order; an unknown
                        // id throws, which Loopback turns into 500.
                        var data = XElement.Parse(Encoding.UTF8.GetString(body)).Elements("Latest").SelectMany(id => blocks[id.Value]).ToArray();
                        // Substring(10) drops "x-ms-meta-", which is 10 characters, leaving the
                        // bare metadata key.
                        if (leaseOk) blobs[name] = (data, req.Headers.AllKeys.Where(k => k.StartsWith("x-ms-meta-")).ToDictionary(k => k.Substring(10), k => req.Headers[k]));
                        await Reply(res, leaseOk ? 201 : 412);
                        break;
                    default: // GET the blob, HEAD its metadata
                        foreach (var meta in blob.Meta ?? new Dictionary<string, string>()) res.Headers.Add("x-ms-meta-" + meta.Key, meta.Value);
                        // A missing blob gets 404 and, on GET, an error body that the client must
                        // not save as file content; HEAD gets headers only.
                        await Reply(res, blob.Data == null ? 404 : 200, req.HttpMethod == "GET" ? blob.Data ?? Encoding.UTF8.GetBytes("<Error>BlobNotFound</Error>") : null);
                        break;
                }
            });
            using (server)
            using (var client = NewClient(server.BaseUri))
            {
                Platform.ApplicationStorage.WriteSetting("Files.Url.Override", server.BaseUri.AbsoluteUri);
                // As 014 CloudSynchronizationApi calls it; the sign-in that follows clears any signature cached before.
                var access = client.GetCloudFileAccess(new Uri("https://files.example/"), "FileApi/getaccess");
                client.CurrentUser = User(DateTime.UtcNow.AddHours(1));
                var name = "UserObjects/LargeData/" + Guid.NewGuid();
                // 2,500,000 bytes need three 1 MiB blocks (1,048,576 each); the second file's
                // 1,200,000 bytes need two.
                var first = Enumerable.Range(0, 2_500_000).Select(i => (byte)i).ToArray();
                // Multiplying by 7 makes the second content differ from the first, so the download
                // check proves the rewrite.
                var second = Enumerable.Range(0, 1_200_000).Select(i => (byte)(i * 7)).ToArray();

                // A new blob: three 1 MiB blocks, no lease. Rewritten: leased, and its previous metadata is kept.
                Assert.Equal(OperationResult.Succeed, await access.UploadAsync(name, new MemoryStream(first), new Dictionary<string, string> { { "Source", "a b" } }));
                Assert.Equal(OperationResult.Succeed, await access.UploadAsync(name, new MemoryStream(second)));
                // 3 + 2 = 5 distinct block ids means the second upload did not reuse ids; its 2
                // blocks ran leased, and the lease was released.
                Assert.Equal((5, 2, (string)null), (blocks.Count, leasedBlocks, lease));

                var file = Assert.Single(await access.ListContainerContentAsync("UserObjects/LargeData/"));
                // The listing reports the second upload's length, not the first's.
                Assert.Equal((name, 1_200_000L), (file.Name, file.ContentLength));
                var back = new MemoryStream();
                Assert.Equal(OperationResult.Succeed, await access.DownloadAsync(name, back));
                Assert.Equal(second, back.ToArray());
                // The second upload passed no metadata, yet Source from the first upload remains.
                Assert.Equal("a b", await access.GetMetadataAsync(name, "Source"));

                // A missing blob is not downloaded as its error page.
                var missing = new MemoryStream();
                // The 404 error body must leave the target stream empty.
                Assert.Equal(OperationResult.Failed, await access.DownloadAsync("UserObjects/LargeData/missing", missing));
                Assert.Equal(0, missing.Length);
            }
        }
    }
}
