/*
 * Answers HTTP GET requests sent to the "SoftwareInfoApi" handler of the injected web server with
 * a JSON object. That object holds the app's version and build and the user database's unique ID.
 * Initialize registers the handler and builds the info once, and each request then serializes that
 * same object.
 */
using BradeZo.Core.Services.WebServer;
using BradeZo.Framework;
using Xamarin.Essentials;
using BradeZo.IOC;
using BradeZo.Model.Network;
using BradeZo.UserObject.Repository;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;
using System.Net.Http;

namespace TZCompanion.Services
{
    internal class SoftwareInfoApi
    {
        public static readonly string WebServerHandlerId = "SoftwareInfoApi";
        public static readonly string GetSoftwareInfoCommand = "GetSoftwareInfo";

        private WebServer _WebServer;
        private JsonSerializer _JsonSerializer;
        private SoftwareInfo _SoftwareInfo;

        /// <summary>
        /// Called by the IOC container with the injected services; it must run before any request
        /// reaches the handler.
        /// </summary>
        [InjectionMethod]
        public void Initialize([ServiceDependency] WebServer webServer, [ServiceDependency] IUserObjectDatabaseAccess userObjectDatabaseAccess)
        {
            _WebServer = webServer;
            _WebServer.AddHandler(WebServerHandlerId, HttpRequestReceived, false);
            _JsonSerializer = new JsonSerializer();

            // For example, version "2.1" and build "45" give "2.1.45".
            string softwareVersion = string.Format("{0}.{1}", AppInfo.VersionString, AppInfo.BuildString);

            _SoftwareInfo = new SoftwareInfo()
            {
                SoftwareVersion = softwareVersion,
                SystemId = userObjectDatabaseAccess.UniqueID,
            };
        }

        private string HttpRequestReceived(HttpListenerContext context)
        {
            try
            {
                HttpListenerRequest request = context.Request;

                if (request.HttpMethod == HttpMethod.Get.Method)
                {
                    // Only the last URL segment is compared, ignoring case, so
                    // ".../GetSoftwareInfo" and ".../getsoftwareinfo" both match; any other path
                    // gets an HTML error text.
                    if (AreEqual(request.Url.Segments[request.Url.Segments.Length - 1], GetSoftwareInfoCommand))
                    {
                        return GetSoftwareInfo();

                    }
                    else
                    {
                        return "<html>Error parsing HTTP method.</html>";
                    }
                }
                else
                {
                    // Any method other than GET gets this HTML text.
                    return "<html>HTTP Method not valid</html>";
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
            // Null is returned only after an exception has been logged.
            return null;
        }

        private string GetSoftwareInfo()
        {
            using (StringWriter stringWriter = new StringWriter())
            {
                _JsonSerializer.Serialize(stringWriter, _SoftwareInfo);
                return stringWriter.ToString();
            }
        }

        private static bool AreEqual(string first, string second)
        {
            return string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
        }
    }
}
