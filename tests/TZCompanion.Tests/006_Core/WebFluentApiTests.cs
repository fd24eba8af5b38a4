/*
 * Sends requests through the fluent HTTP builders to an HttpListener on a free loopback port. The
 * listener echoes the method, path, Content-Type, Content-Encoding and decoded body, and each fact
 * compares that echo with the expected text. The constructor starts the listener and a background
 * Serve loop. Each fact builds a request from a Uri extension, may add content and compression,
 * and reads the reply as a string. Dispose closes the listener, which ends the loop, and the busy
 * flag makes only the first /busy request fail so that a retry can be seen.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using BradeZo.Core.Web;
using Xunit;

namespace TZCompanion.Tests
{
    /// <summary>
    /// 006: request bodies sent through the fluent HTTP API to a loopback HttpListener, which
    /// answers "METHOD path|Content-Type|Content-Encoding|decoded body".
    /// </summary>
    public class WebFluentApiTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new test class instance for each fact, so each fact gets its own
        /// listener, port and busy flag.
        /// </summary>
        private readonly HttpListener _Listener = new HttpListener();
        private readonly string _BaseUrl;
        /// <summary>
        /// Holds 1 until the first /busy request swaps it to 0.
        /// </summary>
        private int _BusyOnce = 1;

        public WebFluentApiTests()
        {
            // Binding to port 0 lets the operating system choose a free port; the port number is
            // read and the socket is released before HttpListener claims that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            // HttpListener requires a prefix that ends with a slash.
            _BaseUrl = $"http://127.0.0.1:{port}/";
            _Listener.Prefixes.Add(_BaseUrl);
            _Listener.Start();
            // Not awaited: Serve runs until the listener stops, and requests wait in the
            // listener's queue until the loop accepts them.
            Task.Run(Serve);
        }

        private async Task Serve()
        {
            while (_Listener.IsListening)
            {
                HttpListenerContext context;
                // Close in Dispose makes the pending GetContextAsync throw, which ends the loop
                // without an error.
                try { context = await _Listener.GetContextAsync(); }
                catch (Exception) { return; }

                var request = context.Request;
                string encoding = request.Headers["Content-Encoding"];
                Stream body = request.InputStream;
                // Decompresses according to the header, so the echoed body is the original text;
                // the header itself is still echoed, and it prints as empty when it is absent.
                if (encoding == "gzip") body = new GZipStream(body, CompressionMode.Decompress);
                if (encoding == "deflate") body = new DeflateStream(body, CompressionMode.Decompress);
                // Decodes with the charset from Content-Type, so a UTF-16 body comes back as the
                // same text.
                string text = new StreamReader(body, request.ContentEncoding).ReadToEnd();

                // Interlocked.Exchange returns the old value, so only the first /busy request sees
                // 1 and gets a 503; its body is still echoed.
                if (request.Url.AbsolutePath == "/busy" && System.Threading.Interlocked.Exchange(ref _BusyOnce, 0) == 1)
                    context.Response.StatusCode = 503;
                // For example, a GET to /b?q=1 with no body gives "GET /b?q=1|||", because a null
                // content type and a null encoding print as empty.
                byte[] reply = Encoding.UTF8.GetBytes($"{request.HttpMethod} {request.Url.PathAndQuery}|{request.ContentType}|{encoding}|{text}");
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
        }

        [Theory]
        [InlineData("content", null, "POST /items|text/plain; charset=utf-8||hello")]
        [InlineData("json", null, "POST /items|application/json; charset=utf-8||{\"Name\":\"cod\"}")]
        [InlineData("string", null, "POST /items|text/plain; charset=utf-16||h\u00e9llo")]
        [InlineData("bytes", null, "POST /items|application/octet-stream||raw")]
        [InlineData("stream", null, "POST /items|application/octet-stream||streamed")]
        [InlineData("bytes", CompressionEncodingType.Gzip, "POST /items|application/octet-stream|gzip|raw")]
        [InlineData("string", CompressionEncodingType.Deflate, "POST /items|text/plain; charset=utf-16|deflate|h\u00e9llo")]
        public async Task Post_SendsEachBodyKind(string kind, CompressionEncodingType? compression, string expected)
        {
            // AppendPath adds the "items" segment to the base URL, which gives /items in every
            // expected reply.
            IHttpPostBuilder post = new Uri(_BaseUrl).HttpPost().AppendPath("items");
            switch (kind)
            {
                // A ready-made HttpContent keeps its own header, text/plain; charset=utf-8.
                case "content": post.WithContent(new StringContent("hello", Encoding.UTF8, "text/plain")); break;
                case "json": post.WithContentAsJson(new { Name = "cod" }); break;
                // Encoding.Unicode is UTF-16, which the expected Content-Type names as
                // charset=utf-16.
                case "string": post.WithContent("h\u00e9llo", "text/plain", Encoding.Unicode); break;
                // Byte and stream bodies carry only the media type they are given, with no
                // charset.
                case "bytes": post.WithContent(Encoding.ASCII.GetBytes("raw"), "application/octet-stream"); break;
                case "stream": post.WithContent(new MemoryStream(Encoding.ASCII.GetBytes("streamed")), "application/octet-stream"); break;
            }

            // CompressContentUsing is reached through a cast, which throws if the builder does not
            // implement IHttpStreamCompressionBuilder.
            IHttpResponseAfterRequestContent request = compression.HasValue
                ? ((IHttpStreamCompressionBuilder)post).CompressContentUsing(compression.Value)
                : post;

            Assert.Equal(expected, await request.ReadData<string>());
        }

        [Fact]
        public async Task Put_SendsBytesAndGet_SendsNone()
        {
            // The single byte 0x41 is echoed back as the ASCII "A" in the expected reply.
            string put = await new Uri(_BaseUrl).HttpPut().AppendPath("a").WithContent(new byte[] { 0x41 }, "application/octet-stream").ReadData<string>();
            // A GET without content echoes an empty Content-Type, an empty encoding and an empty
            // body.
            string get = await new Uri(_BaseUrl).HttpGet().AppendPath("b").AppendQueryString("q", "1").ReadData<string>();

            Assert.Equal("PUT /a|application/octet-stream||A", put);
            Assert.Equal("GET /b?q=1|||", get);
        }

        [Fact]
        public async Task Post_RetrySendsTheContentAgain()
        {
            // The first answer is 503, so the same content goes out on the second try.
            string reply = await new Uri(_BaseUrl).HttpPost().EnsureSuccessStatusCode().WithRetry(2, 0).AppendPath("busy")
                .WithContent(new StringContent("hello", Encoding.UTF8, "text/plain")).ReadData<string>();

            // The reply that is read comes from the second attempt, so its echoed "hello" shows
            // that the StringContent was sent in full again.
            Assert.Equal("POST /busy|text/plain; charset=utf-8||hello", reply);
        }

        public void Dispose()
        {
            // Closing the listener also stops the Serve loop.
            _Listener.Close();
        }
    }
}
