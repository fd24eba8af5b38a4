/*
 * Serves user object synchronization over HTTP through the shared web server, registered under the
 * caller id RemoteUserObjectWebService. HttpRequestReceived takes the last URL segment as the
 * command: POST commands deserialize a JSON body and raise a Received event, GET commands raise a
 * Requested event with values from the query string and stream the returned DTOs back as JSON. The
 * class holds no data itself; every answer and every change comes from the subscribers to its
 * events, and each handler does nothing when its event has no subscriber. An exception in any
 * branch becomes a 500 response carrying the exception text.
 */
using BradeZo.Core.Services.WebServer;
using BradeZo.UserObject.Repository;
using BradeZo.UserObject.Tzx;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using BradeZo.Model.UserObject;

namespace BradeZo.UserObject.DataSynchronization
{
    internal class RemoteUserObjectWebService
    {
        /// <summary>
        /// Name under which HttpRequestReceived is registered with the web server; it is also
        /// stripped from the last path segment when detecting the root page.
        /// </summary>
        private const string WEB_SERVER_CALLER_ID = "RemoteUserObjectWebService";
        /// <summary>
        /// URL commands, matched case-insensitively against the last path segment of the request.
        /// </summary>
        private const string USEROBJECTLIST_COMMAND = "UserObjectList";
        private const string USEROBJECT_COMMAND = "UserObject";
        private const string USEROBJECTLISTADD_COMMAND = "UserObjectListAdd";
        private const string USEROBJECTLISTDELETE_COMMAND = "UserObjectListDelete";

        //UserLayer
        private const string USERLAYER_COMMAND = "UserLayer";
        private const string USERLAYERADD_COMMAND = "UserLayerAdd";
        private const string USERLAYERDELETE_COMMAND = "UserLayerDelete";

        //UserLargeData
        private const string LARGEDATA_COMMAND = "LargeData";
        private const string LARGEDATAADD_COMMAND = "LargeDataAddAdd";
        private const string LARGEDATADELETE_COMMAND = "LargeDataDelete";


        /// <summary>
        /// Object type names serve two purposes: they are the query parameter names whose value
        /// says whether to export that type, and they are the type string passed to
        /// UserObjectListRequested. Changing one changes which query parameter is read.
        /// </summary>
        public const string USEROBJECT_MARK = "Mark";
        public const string USEROBJECT_ANNOTATIONMARK = "Annotation";
        public const string USEROBJECT_PHOTOMARK = "Photo";
        public const string USEROBJECT_CIRCLEBOUNDARY = "CircleBoundary";
        public const string USEROBJECT_POLYLINEBOUNDARY = "LineBoundary";
        public const string USEROBJECT_ROUTE = "Route";
        public const string USEROBJECT_SARROUTE = "SAR";
        public const string USEROBJECT_EVENT = "Event";
        public const string USEROBJECT_CLOSEDBOUNDARY = "ClosedBoundary";
        public const string USEROBJECT_ROUTINGROUTE = "RoutingRoute";
        public const string USEROBJECT_CATCH = "CatchMark";
        /// <summary>
        /// Query parameter holding a Guid: the layer for object lists, the object for a single
        /// object, or the large data item.
        /// </summary>
        private const string GUID_PARAMETER = "Guid";

        private BradeZo.Core.Services.WebServer.WebServer _WebServer;

        /// <summary>
        /// Func events supply reply content and Action events receive parsed POST bodies. If a Func
        /// event has several subscribers, invoking it returns only the last subscriber's result.
        /// </summary>
        public event Action<List<UserObjectDto>> UserObjectListReceived;
        public event Func<List<UserObjectDto>, string, Guid, bool> UserObjectListRequested;
        public event Func<Guid, UserObjectDto> UserObjectRequested;

        //UserLayer
        public event Action<List<UserLayerDto>> UserLayerListReceived;
        public event Action<List<GuidDto>> UserLayerListDeleteReceived;
        public event Action<List<GuidDto>> UserObjectListDeleteReceived;
        public event Func<List<UserLayerDto>, bool> UserLayerListRequested;
        public event Func<Guid, LargeDataDto> LargeDataListRequested;

        public RemoteUserObjectWebService(BradeZo.Core.Services.WebServer.WebServer webServer, UserObjectSettings userObjectSettings)
        {
            _WebServer = webServer;
            // Registration happens in the constructor, so requests can arrive before any event has
            // a subscriber; the null checks in each handler cover that window.
            _WebServer.AddHandler(WEB_SERVER_CALLER_ID, HttpRequestReceived, true);
        }

        private static bool AreEqual(string first, string second)
        {
            return string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Writes a UTF-8 body with a known length, unlike the JSON responses, which use chunked
        /// transfer because their size is not known beforehand.
        /// </summary>
        private void SendStringReponse(HttpListenerResponse response, string text)
        {
            byte[] buffer = Encoding.UTF8.GetBytes(text);
            response.ContentType = "text/html";
            response.ContentLength64 = buffer.Length;
            response.OutputStream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Builds one combined list by calling ExportSelectedObjectType for each of the eleven type
        /// names in a fixed order; each call runs only while all earlier ones returned true.
        /// Example: the query Guid=L&amp;Mark=true&amp;Route=true yields the plain marks of layer L
        /// followed by its standard routes, serialized as one JSON array. With no type flag set, an
        /// empty array is written.
        /// </summary>
        private void RespondGetUserObjectList(HttpListenerResponse response, NameValueCollection parameters)
        {
            if (UserObjectListRequested != null)
            {
                response.ContentType = "application/json";
                response.SendChunked = true;
                StreamWriter sw = new StreamWriter(response.OutputStream);
                JsonTextWriter writer = new JsonTextWriter(sw);
                List<UserObjectDto> dtoList = new List<UserObjectDto>();

                bool ok = ExportSelectedObjectType(parameters, USEROBJECT_MARK, dtoList);
                if (ok)
                {
                    ok = ExportSelectedObjectType(parameters, USEROBJECT_ANNOTATIONMARK, dtoList);
                }

                if (ok)
                {
                    ok = ExportSelectedObjectType(parameters, USEROBJECT_PHOTOMARK, dtoList);
                }

                if (ok)
                {
                    ok = ExportSelectedObjectType(parameters, USEROBJECT_CIRCLEBOUNDARY, dtoList);
                }

                if (ok)
                {
                    ok = ExportSelectedObjectType(parameters, USEROBJECT_POLYLINEBOUNDARY, dtoList);
                }

                if (ok)
                {
                    ok = ExportSelectedObjectType(parameters, USEROBJECT_ROUTE, dtoList);
                }

                if (ok)
                {
                    ok = ExportSelectedObjectType(parameters, USEROBJECT_SARROUTE, dtoList);
                }

                if (ok)
                {
                    ok = ExportSelectedObjectType(parameters, USEROBJECT_EVENT, dtoList);
                }

                if (ok)
                {
                    ok = ExportSelectedObjectType(parameters, USEROBJECT_CLOSEDBOUNDARY, dtoList);
                }

                if (ok)
                {
                    ok = ExportSelectedObjectType(parameters, USEROBJECT_ROUTINGROUTE, dtoList);
                }

                if (ok)
                {
                    ok = ExportSelectedObjectType(parameters, USEROBJECT_CATCH, dtoList);
                }

                // The serializer writes into the StreamWriter's buffer; without the Flush the
                // array would not reach the response stream.
                JsonSerializer serializer = JsonSerializer.Create();
                serializer.Serialize(writer, dtoList);
                sw.Flush();
            }
        }

        /// <summary>
        /// Returns false when nobody subscribes or the subscriber returns null, and the caller
        /// turns false into 404. The content type and chunking are set before the null check, but
        /// no body is written on that path.
        /// </summary>
        private bool RespondGetUserObject(HttpListenerResponse response, NameValueCollection parameters)
        {
            if (UserObjectRequested != null)
            {
                response.ContentType = "application/json";
                response.SendChunked = true;
                StreamWriter sw = new StreamWriter(response.OutputStream);
                JsonTextWriter writer = new JsonTextWriter(sw);
                UserObjectDto dto = ExportSelectedObject(parameters);
                if (dto == null)
                {
                    return false;
                }
                JsonSerializer serializer = JsonSerializer.Create();
                serializer.Serialize(writer, dto);
                sw.Flush();
                return true;
            }

            return false;
        }

        private void RespondGetLargeData(HttpListenerResponse response, NameValueCollection parameters)
        {
            if (LargeDataListRequested != null)
            {
                // A missing or unparsable Guid leaves Guid.Empty, which is passed on for the
                // subscriber to handle.
                Guid guid = Guid.Empty;
                string guidString = parameters.Get(GUID_PARAMETER);
                if (!string.IsNullOrEmpty(guidString))
                {
                    Guid.TryParse(guidString, out guid);
                }

                response.ContentType = "application/json";
                response.SendChunked = true;
                StreamWriter sw = new StreamWriter(response.OutputStream);
                JsonTextWriter writer = new JsonTextWriter(sw);

                LargeDataDto dto = LargeDataListRequested(guid);
                JsonSerializer serializer = JsonSerializer.Create();
                serializer.Serialize(writer, dto);
                sw.Flush();
            }
        }


        /// <summary>
        /// Writes the full layer list as a JSON array; the query string is not read.
        /// </summary>
        private void RespondGetUserLayer(HttpListenerResponse response, NameValueCollection parameters)
        {
            if (UserObjectListRequested != null)
            {
                response.ContentType = "application/json";
                response.SendChunked = true;
                StreamWriter sw = new StreamWriter(response.OutputStream);
                JsonTextWriter writer = new JsonTextWriter(sw);
                List<UserLayerDto> dtoList = new List<UserLayerDto>();

                bool ok = UserLayerListRequested(dtoList);

                JsonSerializer serializer = JsonSerializer.Create();
                serializer.Serialize(writer, dtoList);
                sw.Flush();
            }
        }

        /// <summary>
        /// Adds one type's DTOs to objects when the query string holds that type name with a value
        /// that Boolean.TryParse reads as true, in any letter case. An absent, empty or unparsable
        /// value such as "1" leaves exportSelected false, skips the type and still returns true.
        /// The layer Guid is parsed again on each call.
        /// </summary>
        private bool ExportSelectedObjectType(NameValueCollection parameters, string type,
            List<UserObjectDto> objects)
        {
            bool ok = true;
            bool exportSelected = false;
            Guid guid = Guid.Empty;
            string guidString = parameters.Get(GUID_PARAMETER);
            if (!string.IsNullOrEmpty(guidString))
            {
                Guid.TryParse(guidString, out guid);
            }

            string chkBOxSelected = parameters.Get(type);
            if (!string.IsNullOrEmpty(chkBOxSelected))
            {
                Boolean.TryParse(chkBOxSelected, out exportSelected);
                if (exportSelected)
                {
                    ok = UserObjectListRequested(objects, type, guid);
                }
            }

            return ok;
        }


        /// <summary>
        /// Passes Guid.Empty for a missing or malformed Guid parameter, so the subscriber's lookup
        /// decides what comes back.
        /// </summary>
        private UserObjectDto ExportSelectedObject(NameValueCollection parameters)
        {
            Guid guid = Guid.Empty;
            string guidString = parameters.Get(GUID_PARAMETER);
            if (!string.IsNullOrEmpty(guidString))
            {
                Guid.TryParse(guidString, out guid);
            }

            UserObjectDto dto = UserObjectRequested(guid);

            return dto;
        }

        /// <summary>
        /// Dispatches first on the HTTP method, then on the last path segment. Example: a POST
        /// ending in /UserObjectListAdd is answered 201 after its body has been handed to the
        /// event, and a GET ending in /Unknown gets 501. A POST with an unknown command, or any
        /// method other than GET or POST, gets no status from this method. The return value is
        /// always null.
        /// </summary>
        private string HttpRequestReceived(HttpListenerContext context)
        {
            try
            {
                HttpListenerRequest request = context.Request;
                // Uri segments keep their trailing slash, so a path ending in '/' gives a last
                // segment such as 'RemoteUserObjectWebService/'.
                string urlCommand = request.Url.Segments[request.Url.Segments.Length - 1];

                if (request.HttpMethod == HttpMethod.Post.Method)
                {
                    if (AreEqual(urlCommand, USEROBJECTLISTADD_COMMAND))
                    {
                        ReceivePostUserObjectList(request);

                        context.Response.StatusCode = (int)HttpStatusCode.Created; // 201
                    }
                    else if (AreEqual(urlCommand, USEROBJECTLISTDELETE_COMMAND))
                    {
                        ReceivePostUserObjectDeleteList(request);

                        context.Response.StatusCode = (int)HttpStatusCode.OK; // 200
                    }
                    else if (AreEqual(urlCommand, USERLAYERADD_COMMAND))
                    {
                        ReceivePostUserLayerList(request);

                        context.Response.StatusCode = (int)HttpStatusCode.Created; // 201
                    }
                    else if (AreEqual(urlCommand, USERLAYERDELETE_COMMAND))
                    {
                        ReceivePostUserLayerDeleteList(request);

                        context.Response.StatusCode = (int)HttpStatusCode.OK; // 200
                    }
                }
                else if (request.HttpMethod == HttpMethod.Get.Method)
                {
                    if (AreEqual(urlCommand, USEROBJECTLIST_COMMAND))
                    {
                        RespondGetUserObjectList(context.Response, context.Request.QueryString);
                        context.Response.AddHeader("Content-Type", "application/json; charset=utf-8");
                    }
                    else if (AreEqual(urlCommand, USEROBJECT_COMMAND))
                    {
                        bool ok = RespondGetUserObject(context.Response, context.Request.QueryString);
                        if (ok)
                        {
                            context.Response.AddHeader("Content-Type", "application/json; charset=utf-8");
                        }
                        else
                        {
                            context.Response.StatusCode = (int)HttpStatusCode.NotFound; // 404
                        }
                    }
                    else if (AreEqual(urlCommand, USERLAYER_COMMAND))
                    {
                        RespondGetUserLayer(context.Response, context.Request.QueryString);
                        context.Response.AddHeader("Content-Type", "application/json; charset=utf-8");
                    }
                    else if (AreEqual(urlCommand, LARGEDATA_COMMAND))
                    {
                        RespondGetLargeData(context.Response, context.Request.QueryString);
                        context.Response.AddHeader("Content-Type", "application/json; charset=utf-8");
                    }
                    else if (urlCommand.Replace(WEB_SERVER_CALLER_ID, "") == "/")
                    {
                        SendStringReponse(context.Response, GetRootPageString());
                    }
                    else
                    {
                        context.Response.StatusCode = (int)HttpStatusCode.NotImplemented; // 501
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures from any branch, including malformed JSON in a POST body and
                // exceptions thrown by subscribers, and answers 500 with the exception text as the
                // body.
                context.Response.StatusCode = (int)HttpStatusCode.InternalServerError; // 500
                SendStringReponse(context.Response, "Error: " + ex.ToString());
            }

            return null;
        }


        private string GetRootPageString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("<!DOCTYPE html><html><head><meta charset=\"utf-8\"/>");
            sb.AppendLine("<style>body{font-family:arial} h1, h2{color:darkblue}</style></head><body>");

            sb.AppendLine("<h1>Remote UserObject Service</h1>");

            return sb.ToString();
        }

        /// <summary>
        /// Reads one JSON value of type T from the request body using default serializer settings;
        /// all four POST commands go through here.
        /// </summary>
        private T ReceivePost<T>(HttpListenerRequest request)
        {
            StreamReader reader = new StreamReader(request.InputStream);
            JsonTextReader jsonReader = new JsonTextReader(reader);
            var dtoList = JsonSerializer.Create().Deserialize<T>(jsonReader);

            return dtoList;
        }

        /// <summary>
        /// Deserializes only when someone is subscribed, so without a subscriber the body is left
        /// unread and the caller still answers 201.
        /// </summary>
        private void ReceivePostUserObjectList(HttpListenerRequest request)
        {
            if (UserObjectListReceived != null)
            {
                var dtoList = ReceivePost<List<UserObjectDto>>(request);
                UserObjectListReceived(dtoList);
            }
        }

        private void ReceivePostUserLayerList(HttpListenerRequest request)
        {
            if (UserLayerListReceived != null)
            {
                var dtoList = ReceivePost<List<UserLayerDto>>(request);
                UserLayerListReceived(dtoList);
            }
        }

        private void ReceivePostUserLayerDeleteList(HttpListenerRequest request)
        {
            if (UserLayerListDeleteReceived != null)
            {
                var dtoList = ReceivePost<List<GuidDto>>(request);
                UserLayerListDeleteReceived(dtoList);
            }
        }

        private void ReceivePostUserObjectDeleteList(HttpListenerRequest request)
        {
            if (UserObjectListDeleteReceived != null)
            {
                var dtoList = ReceivePost<List<GuidDto>>(request);
                UserObjectListDeleteReceived(dtoList);
            }
        }
    }
}
