using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using BradeZo.Framework;

namespace BradeZo.Core.Services.WebServer
{
    /// <summary>
    /// HTTP server of the device on the LAN, on <see cref="CommandPort"/>. A request goes to the
    /// handler registered under its first path segment (http://host:port/{handlerId}/{command}?...);
    /// the root answers with the version, any other path with 404. Every response is closed here.
    /// </summary>
    public class WebServer
    {
        private class Handler
        {
            public Func<HttpListenerContext, string> Function;
            public bool WritesOwnResponse;
        }

        private readonly int _CommandPort;
        private readonly int _DiscoveryPort;
        private readonly string _Version;
        private readonly Dictionary<string, Handler> _Handlers = new Dictionary<string, Handler>(StringComparer.OrdinalIgnoreCase);
        private readonly object _LockObject = new object();
        private HttpListener _Listener;

        /// <summary>
        /// Raised for every request received, before it is handled.
        /// </summary>
        public event Action<HttpListenerRequest> HttpRequestReceived;

        /// <summary>
        /// Starts listening on the command port at once.
        /// </summary>
        /// <param name="commandPort">Port of the HTTP server.</param>
        /// <param name="discoveryPort">Port of the UDP discovery, only kept for the callers.</param>
        /// <param name="version">Version given back on the root page.</param>
        public WebServer(int commandPort, int discoveryPort, string version)
        {
            _CommandPort = commandPort;
            _DiscoveryPort = discoveryPort;
            _Version = version;
            Start();
        }

        public int CommandPort
        {
            get { return _CommandPort; }
        }

        public int DiscoveryPort
        {
            get { return _DiscoveryPort; }
        }

        /// <summary>
        /// Registers the handler of the requests whose first path segment is handlerId. When
        /// writesOwnResponse is false, the string the handler returns, if any, is the response body.
        /// </summary>
        public void AddHandler(string handlerId, Func<HttpListenerContext, string> handler, bool writesOwnResponse)
        {
            lock (_LockObject)
            {
                _Handlers[handlerId] = new Handler { Function = handler, WritesOwnResponse = writesOwnResponse };
            }
        }

        /// <summary>
        /// Closes the listener and opens a new one on the same port (after the app resumes).
        /// </summary>
        public void Restart()
        {
            Stop();
            Start();
        }

        private void Start()
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://*:{0}/", _CommandPort));
            try
            {
                listener.Start();
            }
            catch (Exception ex)
            {
                Logger.Error(string.Format("WebServer cannot listen on port {0}", _CommandPort), ex);
                return;
            }

            lock (_LockObject)
            {
                _Listener = listener;
            }

            Task.Run(() => ListenAsync(listener));
        }

        private void Stop()
        {
            HttpListener listener;
            lock (_LockObject)
            {
                listener = _Listener;
                _Listener = null;
            }

            if (listener != null)
            {
                listener.Close();
            }
        }

        private async Task ListenAsync(HttpListener listener)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync().ConfigureAwait(false);
                }
                catch (Exception)
                {
                    // The listener was closed.
                    return;
                }

                var unused = Task.Run(() => ProcessRequest(context));
            }
        }

        private void ProcessRequest(HttpListenerContext context)
        {
            try
            {
                HttpRequestReceived?.Invoke(context.Request);

                string[] segments = context.Request.Url.Segments;
                if (segments.Length < 2)
                {
                    WriteString(context.Response, _Version);
                    return;
                }

                Handler handler;
                lock (_LockObject)
                {
                    _Handlers.TryGetValue(segments[1].TrimEnd('/'), out handler);
                }

                if (handler == null)
                {
                    context.Response.StatusCode = (int)HttpStatusCode.NotFound;
                    return;
                }

                string result = handler.Function(context);
                if (!handler.WritesOwnResponse && result != null)
                {
                    WriteString(context.Response, result);
                }
            }
            catch (Exception ex)
            {
                Logger.Error("WebServer request " + context.Request.Url, ex);
                try
                {
                    context.Response.StatusCode = (int)HttpStatusCode.InternalServerError;
                }
                catch (Exception)
                {
                    // Headers already sent.
                }
            }
            finally
            {
                try
                {
                    context.Response.Close();
                }
                catch (Exception)
                {
                    // The client went away.
                }
            }
        }

        private static void WriteString(HttpListenerResponse response, string text)
        {
            byte[] buffer = Encoding.UTF8.GetBytes(text ?? string.Empty);
            response.ContentLength64 = buffer.Length;
            response.OutputStream.Write(buffer, 0, buffer.Length);
        }
    }
}
