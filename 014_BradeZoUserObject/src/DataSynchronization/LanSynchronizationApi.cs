/*
 * Exchanges synchronization data over the LAN between peer hosts, acting both as an HTTP client of
 * other hosts and as the handler for incoming requests on the local web server. Outgoing calls
 * build a URL from the peer address, the server's CommandPort, the caller ID and a command
 * segment. They send GETs or JSON POSTs through two HttpClient instances with different timeouts,
 * and count each completed call in the shared Stats. Incoming requests are routed by their last
 * URL segment to events that callers subscribe to. "Received" events get the data peers POST, and
 * "Requested" events supply the data served on GET. Without subscribers, requests are still
 * answered, but no data changes hands.
 */
using BradeZo.AtomicTypes.Coordinates;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Core.Services.WebServer;
using BradeZo.Framework;
using BradeZo.Model.UserObject;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace BradeZo.UserObject.DataSynchronization
{
   /// <summary>
   /// Every URL it builds and every path it answers has the form /LanSynchronizationApi/{command}.
   /// The peer side runs this same handler, so each command constant must match on both ends.
   /// </summary>
   internal class LanSynchronizationApi
   {
      #region CONSTANTS

      /// <summary>
      /// Used as the registration key with the web server and as the first path segment in each
      /// URL. The root diagnostics page is recognised by stripping this value from the last
      /// segment.
      /// </summary>
      private const string WEB_SERVER_CALLER_ID = "LanSynchronizationApi";
      private const string USEROBJECT_COMMAND = "UserObject";
      private const string GETLOCK_COMMAND = "GetLock";
      private const string RELEASELOCK_COMMAND = "ReleaseLock";
      private const string SCHEMA_COMMAND = "Schema";
      private const string ACTIVEROUTE_COMMAND = "ActiveRoute";
      private const string LARGEDATA_COMMAND = "LargeData";
      private const string FISHIT_COMMAND = "FishIt";
      private const string ANCHORWATCH_COMMAND = "AnchorWatch";

      /// <summary>
      /// Query parameter names written by FormatUrl and read back by the GET handlers. Name lookup
      /// in the NameValueCollection from the listener request is case-insensitive.
      /// </summary>
      private const string MINTICK_PARAMETER = "MinTick";
      private const string LIMIT_PARAMETER = "Limit";
      private const string NETWORKID_PARAMETER = "NetworkID";
      private const string GUID_PARAMETER = "Guid";
      private const string CANUSELAYERS_PARAMETER = "CanUseLayers";

      /// <summary>
      /// Sent as the Limit of each download batch, and used by RespondGetUserObject as the limit
      /// when a request carries no single Limit value.
      /// </summary>
      private int MaxObjectsPerBatch = 5000;

      #endregion CONSTANTS

      #region VARIABLES
      /// <summary>
      /// Has a 10-second timeout and serves all data downloads and uploads.
      /// </summary>
      private HttpClient _HttpClientForData;
      /// <summary>
      /// Has a 3-second timeout and is used only for GetLock and ReleaseLock. A lock request that
      /// exceeds it surfaces as AcquireLockStatus.Timeout.
      /// </summary>
      private HttpClient _HttpClientForLock;
      private WebServer _WebServer;
      /// <summary>
      /// Static so that the static HttpGetAsync and HttpPostAsync helpers can update it. Each
      /// constructor call replaces it with fresh zeroed counters, so all instances share whatever
      /// the latest constructor created.
      /// </summary>
      private static Stats _Stats;
      private UserObjectSettings _UserObjectSettings;
      /// <summary>
      /// Counters reported by GetStats. The "Put" counters are incremented by HttpPostAsync.
      /// </summary>
      class Stats
      {
         public int ServerReceivedRequests { get; set; }
         public int HttpClientPutRequests { get; set; }
         public int HttpClientGetRequests { get; set; }
         public long HttpClientPutBytes { get; set; }
         public long HttpClientGetBytes { get; set; }
      }
      #endregion VARIABLES

      #region PROPERTIES
      #endregion PROPERTIES

      #region EVENTS

      /// <summary>
      /// Raised with a list that a peer POSTed to the UserObject command.
      /// </summary>
      public event Action<UserObjectListDto> UserObjectListReceived;
      /// <summary>
      /// Called to answer a UserObject GET with the parsed MinTick, CanUseLayers and Limit, in that
      /// order. This order differs from the order of the query string.
      /// </summary>
      public event Func<long, bool, int, UserObjectListDto> UserObjectListRequested;

      /// <summary>
      /// Called with the peer's NetworkID on a GetLock GET. Returning true answers 202 Accepted,
      /// and returning false answers 409 Conflict.
      /// </summary>
      public event Func<string, bool> AcquireDatabaseLockRequested;
      /// <summary>
      /// Called with the peer's NetworkID on a ReleaseLock GET. The response status is left at its
      /// default.
      /// </summary>
      public event Action<string> ReleaseDatabaseLockRequested;

      public event Action<SchemaListDto> SchemaListReceived;
      public event Func<SchemaListDto> SchemaListRequested;

      public event Action<SerializedActiveRoute> ActiveRouteReceived;
      public event Func<SerializedActiveRoute> ActiveRouteRequested;

      public event Action<SerializedFishIt> FishItReceived;
      public event Func<SerializedFishIt> FishItRequested;

      public event Action<SerializedAnchorWatch> AnchorWatchReceived;
      public event Func<SerializedAnchorWatch> AnchorWatchRequested;

      public event Action<SerializedLargeData> LargeDataReceived;
      /// <summary>
      /// Called for a LargeData GET that carries exactly one Guid value that parses. A null result
      /// turns into 404.
      /// </summary>
      public event Func<Guid, SerializedLargeData> LargeDataRequested;
      /// <summary>
      /// Called for a LargeData GET without exactly one Guid value, to list what is available. A
      /// null result turns into 404.
      /// </summary>
      public event Func<SerializedLargeDataList> LargeDataListRequested;

      /// <summary>
      /// Supplies the key/value pairs shown on the diagnostics page. When no one subscribes, the
      /// page is built from an empty dictionary.
      /// </summary>
      public event Func<Dictionary<string, object>> DiagnosticsRequested;

      #endregion

      #region CTOR
      /// <summary>
      /// Registers the request handler first, and then sets up settings, statistics and the two
      /// HTTP clients.
      /// </summary>
      public LanSynchronizationApi(WebServer webServer,UserObjectSettings userObjectSettings)
      {
         _WebServer = webServer;

         _WebServer.AddHandler(WEB_SERVER_CALLER_ID, HttpRequestReceived, true);

         _UserObjectSettings = userObjectSettings;
         _Stats = new Stats();

         _HttpClientForData = new HttpClient();
         _HttpClientForData.Timeout= TimeSpan.FromSeconds(10);

         _HttpClientForLock= new HttpClient();
         _HttpClientForLock.Timeout = TimeSpan.FromSeconds(3);

      }
      #endregion CTOR

      #region PUBLIC
      /// <summary>
      /// Asks a peer for its database lock. The call's outcome is mapped onto the four statuses
      /// from the HTTP code that comes back, including the codes HttpGetAsync makes up when the
      /// call itself fails.
      /// </summary>
      public async Task<AcquireLockStatus> TryAcquireLockAsync(IPAddress address, string myNetworkID)
      {
         string url = FormatUrl(address, GETLOCK_COMMAND, new UrlParameter(NETWORKID_PARAMETER, myNetworkID));

         // HttpGetAsync never throws. A timeout becomes 408 and other failures become 500, so the
         // final fallback to Error also covers network faults.
         var response = await HttpGetAsync(_HttpClientForLock, url);

         if (response.StatusCode == HttpStatusCode.Accepted)
            return AcquireLockStatus.Accepted;

         if (response.StatusCode == HttpStatusCode.Conflict)
            return AcquireLockStatus.Rejected;

         if (response.StatusCode == HttpStatusCode.RequestTimeout)
            return AcquireLockStatus.Timeout;

         return AcquireLockStatus.Error;

      }

      /// <summary>
      /// Sends the release for the same NetworkID used to acquire the lock. The peer's answer is
      /// not inspected.
      /// </summary>
      public async Task ReleaseLockAsync(IPAddress address, string myNetworkID)
      {
         string url = FormatUrl(address, RELEASELOCK_COMMAND, new UrlParameter(NETWORKID_PARAMETER, myNetworkID));

         var response = await HttpGetAsync(_HttpClientForLock, url);

      }

      /// <summary>
      /// Streams the JSON body straight into T without reading it into a string first. It returns
      /// default(T), which is null for the DTO classes here, when the status is not 2xx or when
      /// deserialization throws; parse errors are logged, not rethrown.
      /// </summary>
      private async Task<T> DeserializeFromResponseAsync<T>(HttpResponseMessage response)
      {
         T ret = default(T);
         try
         {
            // This check makes the synthesized 408/500 responses from HttpGetAsync come back as
            // default(T) instead of being parsed.
            if (response.IsSuccessStatusCode == true)
            {
               using (var stream = await response.Content.ReadAsStreamAsync())
               {
                  using (var sr = new StreamReader(stream))
                  using (var reader = new JsonTextReader(sr))
                  {
                     var serializer = JsonSerializer.Create();
                     ret = serializer.Deserialize<T>(reader);
                  }
               }
            }
         }
         catch(Exception ex)
         {
            Logger.Error($"{nameof(LanSynchronizationApi)}.{nameof(DeserializeFromResponseAsync)}",ex);
         }

         return ret;
      }


      /// <summary>
      /// Pulls every object newer than minTick in batches of up to MaxObjectsPerBatch. Each batch
      /// starts from the highest Tick seen in the previous batch, and it stops once the server
      /// reports nothing left. Objects and layers from all batches are gathered into the returned
      /// DTO.
      /// </summary>
      public async Task<UserObjectListDto> DownloadUserObjectsAsync(IPAddress address,long minTick,bool canUseLayers,Action<float> progressReport)
      {
         progressReport(0f);
         string url = FormatUrl(address, USEROBJECT_COMMAND, new UrlParameter(MINTICK_PARAMETER, minTick),
                                                     new UrlParameter(LIMIT_PARAMETER, MaxObjectsPerBatch),
                                                     new UrlParameter(CANUSELAYERS_PARAMETER, canUseLayers));

         var response = await HttpGetAsync(_HttpClientForData, url);
         // EnsureSuccessStatusCode throws HttpRequestException for any non-2xx code, including the
         // 408/500 that HttpGetAsync substitutes on failure. A failed batch therefore aborts the
         // whole download rather than returning partial data.
         response.EnsureSuccessStatusCode();
         var dto = await DeserializeFromResponseAsync<UserObjectListDto>(response);

         List<SerializedUserObject> allUserObjects=new List<SerializedUserObject>();
         List<SerializedUserLayer> allUserLayers=new List<SerializedUserLayer>();

         allUserObjects.AddRange(dto.Objects);
         allUserLayers.AddRange(dto.Layers);

         // The first response's remaining count becomes the denominator for progress. If the
         // server reports 12000 remaining, and then 7000, 2000 and 0 across later batches, the
         // loop reports 0, 5000/12000 ≈ 0.417 and 10000/12000 ≈ 0.833, and 1 is reported after the
         // loop.
         int totalToSync = dto.RemainingToSync;

         while (dto.RemainingToSync > 0)
         {
            progressReport((float)(totalToSync- dto.RemainingToSync) / totalToSync);
            // The next request's MinTick is the largest Tick in the batch just received, so
            // progress depends on each batch carrying objects with increasing ticks.
            var lastTick = dto.Objects.Max(o => o.Tick);

            url = FormatUrl(address, USEROBJECT_COMMAND, new UrlParameter(MINTICK_PARAMETER, lastTick),
                                                     new UrlParameter(LIMIT_PARAMETER, MaxObjectsPerBatch),
                                                     new UrlParameter(CANUSELAYERS_PARAMETER, canUseLayers));

            response = await HttpGetAsync(_HttpClientForData, url);
            response.EnsureSuccessStatusCode();
            dto = await DeserializeFromResponseAsync<UserObjectListDto>(response);

            allUserObjects.AddRange(dto.Objects);
            allUserLayers.AddRange(dto.Layers);
         }

         // The DTO of the last batch is reused as the result. Its other fields come from that
         // final response, and only Objects and Layers are replaced with the combined lists.
         dto.Objects = allUserObjects;
         dto.Layers = allUserLayers;

         progressReport(1f);

         return dto;
      }

      /// <summary>
      /// Requests one large-data item by its Guid. It yields null if the peer answers 404, which
      /// happens when it has no item for that Guid, or if the call fails.
      /// </summary>
      internal async Task<SerializedLargeData> DownloadOneLargeDataAsync(IPAddress address, Guid guid)
      {
         string url = FormatUrl(address, LARGEDATA_COMMAND, new UrlParameter(GUID_PARAMETER, guid));
         var response = await HttpGetAsync(_HttpClientForData, url);

         // There is no EnsureSuccessStatusCode here, unlike the user-object download. This
         // download and the following ones report any failure as a null result instead of an
         // exception.
         var dto = await DeserializeFromResponseAsync<SerializedLargeData>(response);
         return dto;
      }

      public async Task<SchemaListDto> DownloadSchemaAsync(IPAddress address)
      {
         string url = FormatUrl(address, SCHEMA_COMMAND);
         var response=await HttpGetAsync(_HttpClientForData, url);

         var dto = await DeserializeFromResponseAsync<SchemaListDto>(response);

         return dto;
      }

      public async Task<SerializedActiveRoute> DownloadActiveRouteAsync(IPAddress address)
      {
         string url = FormatUrl(address, ACTIVEROUTE_COMMAND);
         var response=await HttpGetAsync(_HttpClientForData, url);

         var dto = await DeserializeFromResponseAsync<SerializedActiveRoute>(response);

         return dto;
      }

      public async Task<SerializedFishIt> DownloadFishItAsync(IPAddress address)
      {
         string url = FormatUrl(address, FISHIT_COMMAND);
         var response=await HttpGetAsync(_HttpClientForData, url);

         var dto = await DeserializeFromResponseAsync<SerializedFishIt>(response);

         return dto;
      }

      public async Task<SerializedAnchorWatch> DownloadAnchorWatchAsync(IPAddress address)
      {
         string url = FormatUrl(address, ANCHORWATCH_COMMAND);
         var response = await HttpGetAsync(_HttpClientForData, url);

         var dto = await DeserializeFromResponseAsync<SerializedAnchorWatch>(response);

         return dto;
      }

      /// <summary>
      /// Calls the same LargeData command without a Guid parameter, which the peer answers with its
      /// list of available items.
      /// </summary>
      public async Task<SerializedLargeDataList> DownloadLargeDataGuidsAsync(IPAddress address)
      {
         string url = FormatUrl(address, LARGEDATA_COMMAND);
         var response=await HttpGetAsync(_HttpClientForData, url);

         var dto = await DeserializeFromResponseAsync<SerializedLargeDataList>(response);

         return dto;

      }

      /// <summary>
      /// Each upload POSTs the DTO as JSON to the matching command. Failures propagate as
      /// exceptions from PostDtoAsync, unlike downloads, which return null.
      /// </summary>
      public async Task UploadUserObjectsAsync(IPAddress address, UserObjectListDto dto)
      {
         string url = FormatUrl(address, USEROBJECT_COMMAND);
         await PostDtoAsync(url, dto);
      }

      public async Task UploadSchemaAsync(IPAddress address, SchemaListDto dto)
      {
         string url = FormatUrl(address, SCHEMA_COMMAND);
         await PostDtoAsync(url, dto);
      }

      public async Task UploadActiveRouteAsync(IPAddress address, SerializedActiveRoute activeRoute)
      {
         string url = FormatUrl(address, ACTIVEROUTE_COMMAND);
         await PostDtoAsync(url, activeRoute);
      }

      public async Task UploadFishItAsync(IPAddress address, SerializedFishIt fishIt)
      {
         string url = FormatUrl(address, FISHIT_COMMAND);
         await PostDtoAsync(url, fishIt);
      }

      public async Task UploadAnchorWatchAsync(IPAddress address, SerializedAnchorWatch anchorWatch)
      {
         string url = FormatUrl(address, ANCHORWATCH_COMMAND);
         await PostDtoAsync(url, anchorWatch);
      }

      internal async Task UploadOneLargeDataAsync(IPAddress address, SerializedLargeData largeData)
      {
         string url = FormatUrl(address, LARGEDATA_COMMAND);
         await PostDtoAsync(url, largeData);
      }

      /// <summary>
      /// Post a DTO to the webserver
      /// </summary>
      /// <typeparam name="T">The type of the DTO</typeparam>
      /// <param name="postUrl">The URL that will be posted to</param>
      /// <param name="dto">The DTO to be serialized in the post</param>
      /// <returns>The content of the response; a failure is logged and rethrown.</returns>
      private async Task<string> PostDtoAsync<T>(string postUrl, T dto)
      {
         // Serializes to a string first so that StringContent can report an exact Content-Length,
         // which HttpPostAsync adds to the byte counter.
         try
         {
            var strBuilder = new StringBuilder();
            using (var stringWriter = new StringWriter(strBuilder))
            {
               var serializer = JsonSerializer.Create();
               serializer.Serialize(stringWriter, dto);

               // StringContent sends the text as UTF-8 with a text/plain media type. The receiving
               // handler ignores the content type and deserializes the body as JSON.
               using (var content = new StringContent(strBuilder.ToString()))
               {
                  var response = await HttpPostAsync(_HttpClientForData, postUrl, content);

                  // The peer answers 201 Created on success. The made-up 408/500 from
                  // HttpPostAsync and any peer error code throw here, are logged below and are
                  // rethrown to the uploader.
                  response.EnsureSuccessStatusCode();
                  var strSuccess = await response.Content.ReadAsStringAsync();
                  return strSuccess;
               }
            }
         }
         catch (Exception ex)
         {
            Logger.Error($"{nameof(LanSynchronizationApi)}.{nameof(PostDtoAsync)}", ex);
            throw;
         }
      }

      #endregion PUBLIC

      #region PRIVATE / WEBSERVER HANDLERS

      /// <summary>
      /// Entry point registered with the web server for every request under this caller ID. It
      /// dispatches on the HTTP method and the last path segment, writes status codes and bodies to
      /// the listener response, and turns any exception into a 500 that carries the exception text.
      /// </summary>
      private string HttpRequestReceived(HttpListenerContext context)
      {
         try
         {
            // With LAN sync disabled in settings, every request gets the same short HTML page with
            // the default status, and nothing is dispatched.
            if (_UserObjectSettings.EnableLanSync == true)
            {
               var request = context.Request;
               // Uri.Segments splits the path keeping trailing slashes. For
               // "/LanSynchronizationApi/FishIt" the segments are "/", "LanSynchronizationApi/"
               // and "FishIt", so the command is "FishIt". Matching through AreEqual ignores case.
               var sections = request.Url.Segments;
               var command = sections[sections.Length - 1];
               // POST bodies are handed to the Received events, and GETs are answered from the
               // Requested events. Any other method is answered with 501.
               if (request.HttpMethod == HttpMethod.Post.Method)
               {
                  if (AreEqual(command, USEROBJECT_COMMAND))
                  {
                     ReceivePostUserObjectList(request);
                     // Created is sent even when no one subscribes to the event and the body was
                     // never read.
                     context.Response.StatusCode = (int)HttpStatusCode.Created;
                  }
                  else if (AreEqual(command, SCHEMA_COMMAND))
                  {
                     ReceivePostSchemaList(request);
                     context.Response.StatusCode = (int)HttpStatusCode.Created;
                  }
                  else if (AreEqual(command, ACTIVEROUTE_COMMAND))
                  {
                     ReceivePostActiveRoute(request);
                     context.Response.StatusCode = (int)HttpStatusCode.Created;
                  }
                  else if (AreEqual(command, FISHIT_COMMAND))
                  {
                     ReceivePostFishIt(request);
                     context.Response.StatusCode = (int)HttpStatusCode.Created;
                  }
                  else if (AreEqual(command, ANCHORWATCH_COMMAND))
                  {
                     ReceivePostAnchorWatch(request);
                     context.Response.StatusCode = (int)HttpStatusCode.Created;
                  }
                  else if (AreEqual(command, LARGEDATA_COMMAND))
                  {
                     ReceivePostLargeData(request);
                     context.Response.StatusCode = (int)HttpStatusCode.Created;
                  }
                  else
                  {
                     context.Response.StatusCode = (int)HttpStatusCode.NotImplemented;
                  }
               }
               else if (request.HttpMethod == HttpMethod.Get.Method)
               {
                  // For the data commands, the status stays at the listener's default of 200 and
                  // the JSON is streamed by RespondGet. A command without a subscriber sends an
                  // empty 200.
                  if (AreEqual(command, USEROBJECT_COMMAND))
                  {
                     RespondGetUserObject(context.Response, context.Request.QueryString);
                  }

                  else if (AreEqual(command, SCHEMA_COMMAND))
                  {
                     RespondGetSchema(context.Response, context.Request.QueryString);
                  }
                  else if (AreEqual(command, ACTIVEROUTE_COMMAND))
                  {
                     RespondGetActiveRoute(context.Response, context.Request.QueryString);
                  }
                  else if (AreEqual(command, FISHIT_COMMAND))
                  {
                     RespondGetFishIt(context.Response, context.Request.QueryString);
                  }
                  else if (AreEqual(command, ANCHORWATCH_COMMAND))
                  {
                     RespondGetAnchorWatch(context.Response, context.Request.QueryString);
                  }
                  else if (AreEqual(command, LARGEDATA_COMMAND))
                  {
                     RespondTryGetLargeData(context.Response, context.Request.QueryString);
                  }

                  else if (AreEqual(command, GETLOCK_COMMAND))
                  {
                     // The NetworkID sent by TryAcquireLockAsync is passed to the lock event. The
                     // status codes set here are the ones TryAcquireLockAsync maps back to
                     // Accepted and Rejected.
                     if (AcquireDatabaseLockRequested(context.Request.QueryString.Get(NETWORKID_PARAMETER)) == true)
                     {
                        context.Response.StatusCode = (int)HttpStatusCode.Accepted;
                     }
                     else
                     {
                        context.Response.StatusCode = (int)HttpStatusCode.Conflict;
                     }

                  }
                  else if (AreEqual(command, RELEASELOCK_COMMAND))
                  {
                     ReleaseDatabaseLockRequested(context.Request.QueryString.Get(NETWORKID_PARAMETER));
                  }
                  else if (command.Replace(WEB_SERVER_CALLER_ID, "") == "/")
                  {
                     // For "/LanSynchronizationApi/" the last segment is "LanSynchronizationApi/",
                     // and removing the caller ID leaves "/". Only the service root serves the
                     // diagnostics page.
                     SendStringReponse(context.Response, GetDiagnosticsHtml());
                  }
                  else
                  {
                     context.Response.StatusCode = (int)HttpStatusCode.NotFound;
                  }
               }
               else
               {
                  context.Response.StatusCode = (int)HttpStatusCode.NotImplemented;
               }
            }
            else
            {
               SendStringReponse(context.Response, "<HTML><BODY><h1>Service Disabled</h2></HTML></BODY>");
            }

            // Counted only when handling finishes without an exception. Requests that end in the
            // catch block are not counted.
            _Stats.ServerReceivedRequests++;
         }
         catch (Exception ex)
         {
            Logger.Error($"{nameof(LanSynchronizationApi)}.{nameof(HttpRequestReceived)}", ex);
            // The status must be set before SendStringReponse writes the body, because writing to
            // the output stream sends the headers.
            context.Response.StatusCode = (int)HttpStatusCode.InternalServerError;
            SendStringReponse(context.Response, $"Error: {ex.ToString()}");
         }
         return null;
      }

      /// <summary>
      /// Builds the diagnostics page by sorting the dictionary entries by key prefix into sections.
      /// Each Host entry becomes a table row, with an X in the Master column when it matches the
      /// "Master" entry. The sections are then joined in a fixed order: local host, remote hosts,
      /// user objects, layers, active route and misc.
      /// </summary>
      private string GetDiagnosticsHtml()
      {
         Dictionary<string, object> vars;
         if (DiagnosticsRequested!=null)
         {
            vars = DiagnosticsRequested();
         }
         else
         {
            vars = new Dictionary<string, object>();
         }

         string miscStats = "";
         string remoteHosts="";
         string localHost="";
         string userObjectStats="";
         string userLayerStats = "";
         string activeRoute = "";

         // Read before the loop so that every host row can be compared with the master, whatever
         // the enumeration order. A missing or non-Host value leaves master null, and then no row
         // is marked.
         vars.TryGetValue("Master", out object masterValue);
         Host master = masterValue as Host;

         // The else-if chain checks prefixes in a fixed order, so a key goes to the first section
         // whose prefix it starts with. Keys that match no prefix, including "Master" itself, are
         // not shown.
         foreach (var item in vars)
         {
            if (item.Key.StartsWith("UserObjectDatabaseStats"))
            {
               if (item.Value is Dictionary<UserObjectDatabaseStatsType, UserObjectDatabaseStats> dict)
               {
                  foreach (var stat in dict.Values)
                  {
                     userObjectStats += $"<tr><td>{stat.Name}</td><td>{stat.LiveCount}</td><td>{stat.DeletedCount}</td>";
                  }
                  continue;
               }
            }
            else if (item.Key.StartsWith("UserLayer"))
            {
               userLayerStats += $"{item.Key} = {item.Value}<br/>";
            }
            else if(item.Key.StartsWith(SCHEMA_COMMAND) ||
                     item.Key.StartsWith("Discovery") ||
                      item.Key.StartsWith("Command"))
            {
               miscStats += $"{item.Key} = {item.Value}<br/>";
            }
            else if (item.Key.StartsWith(ACTIVEROUTE_COMMAND))
            {
               // Only three exact ActiveRoute keys are rendered. Positions are converted to WGS84
               // degrees and printed with three decimals, so 12.34567 shows as 12.346.
               if (item.Key.Equals("ActiveRouteOrigin"))
               {
                  if (item.Value is AtomicTypes.Data.Position pos)
                  {
                     var value = PositionConverter.ConvertToLatLonWgs84(pos, AngleUnit.Degree);
                     activeRoute += $"Route Origin: {value.Latitude:0.000}, {value.Longitude:0.000}<br/>";
                  }
               }
               else if (item.Key.Equals("ActiveRouteTempDestination"))
               {
                  if (item.Value is AtomicTypes.Data.Position pos)
                  {
                     // An empty temporary destination is skipped, so the line appears only while
                     // one is set.
                     if (pos.IsEmpty == true)
                        continue;

                     var value = PositionConverter.ConvertToLatLonWgs84(pos, AngleUnit.Degree);
                     activeRoute += $"Route Temporary Destination: {value.Latitude:0.000}, {value.Longitude:0.000}<br/>";
                  }
               }
               else if (item.Key.Equals("ActiveRouteIsManOverBoard"))
               {
                  if (item.Value is bool isMob)
                     activeRoute += $"Route is ManOverBoard: {isMob}<br/>";
               }
            }
            else if (item.Key.StartsWith("Host"))
            {
               // A host counts as the master only if its name, device type and schema version
               // equal the master's and its address list contains the master's first address.
               if (item.Value is Host host)
               {
                  if (host.IsLocalHost == true)
                  {
                     localHost+= $"<tr><td>{HtmlText(host.NetworkName)}</td><td>{HtmlText(host.DeviceTypeName)}</td><td>{HtmlText(host.Addresses.First())}</td><td>{host.CanSynchronize}</td><td>{host.IsConnectedToCloud}</td>";

                     // The local-host and remote-host branches build identical columns in the same
                     // order as tableHeader. A column added to one must be added to the other and
                     // to the header.
                     if( master!=null)
                     {
                        if (host.NetworkName.Equals(master.NetworkName) &&
                           host.Addresses.Contains(master.Addresses.First()) &&
                           host.DeviceTypeName.Equals(master.DeviceTypeName) &&
                           host.SchemaVersion.Equals(master.SchemaVersion))
                        {
                           localHost += "<td>X</td>";
                        }
                        else
                        {
                           localHost += "<td></td>";
                        }
                     }
                     else
                     {
                        localHost += "<td></td>";
                     }


                     localHost += $"<td>{HtmlText(host.UserID)}</td><td>{HtmlText(host.SchemaVersion)}</td><td>{HtmlText(host.NumberOfVisibleHosts)}</td><td>{HtmlText(host.AgeAtStartup)}</td><td>{HtmlText(host.CurrentTick)}</td><td>{HtmlText(host.ActiveRouteTick)}</td><td>{HtmlText(host.FishItTick)}</td><td>{HtmlText(host.AnchorWatchTick)}</td><td>{HtmlText(host.LargeDataHash)}</td></tr>";
                  }
                  else
                  {
                     // Links to the peer's own diagnostics page. The address is built with this
                     // host's CommandPort, so it relies on peers listening on the same port.
                     var ipContact = $"http://{ host.Addresses.First()}:{_WebServer.CommandPort}/LanSynchronizationApi/";
                     if (host.CanSynchronize == false)
                     {
                        remoteHosts += $"<tr bgcolor=\"red\">";
                     }
                     else
                     {
                        remoteHosts += $"<tr>";
                     }
                     remoteHosts += $"<td>{HtmlText(host.NetworkName)}</td><td>{HtmlText(host.DeviceTypeName)}</td><td><a href=\"{HtmlText(ipContact)}\">{HtmlText(host.Addresses.First())}</a></td><td>{host.CanSynchronize}</td><td>{host.IsConnectedToCloud}</td>";

                     if (master != null)
                     {
                        if (host.NetworkName.Equals(master.NetworkName) &&
                           host.Addresses.Contains(master.Addresses.First()) &&
                           host.DeviceTypeName.Equals(master.DeviceTypeName) &&
                           host.SchemaVersion.Equals(master.SchemaVersion))
                        {
                           remoteHosts += "<td>X</td>";
                        }
                        else
                        {
                           remoteHosts += "<td></td>";
                        }
                     }
                     else
                     {
                        remoteHosts += "<td></td>";
                     }


                     remoteHosts += $"<td>{HtmlText(host.UserID)}</td><td>{HtmlText(host.SchemaVersion)}</td><td>{HtmlText(host.NumberOfVisibleHosts)}</td><td>{HtmlText(host.AgeAtStartup)}</td><td>{HtmlText(host.CurrentTick)}</td><td>{HtmlText(host.ActiveRouteTick)}</td><td>{HtmlText(host.FishItTick)}</td><td>{HtmlText(host.AnchorWatchTick)}</td><td>{HtmlText(host.LargeDataHash)}</td></tr>";
                  }
               }
            }
         }

         // Fifteen columns, shared by the local and remote host tables.
         string tableHeader = "<table><tr><th>Name</th><th>Device Type</th><th>IP Address</th><th>Can Sync</th><th>Can Cloud Sync</th><th>Master</th><th>User ID</th><th>Version</th><th>Visible Hosts</th><th>Age</th><th>Tick</th><th>RouteTick</th><th>FishIt Tick</th><th>AnchorWatch Tick</th><th>Large Data Hash</th></tr>";

         string html = "<!DOCTYPE html><html><head><meta charset=\"utf-8\"/>";
         html += "<style>body{font-family:arial} "+"table, th, td{border:1px solid black} h1, h2{color:darkblue}"+"</style></head><body>";

         html += "<h1>Sync Service</h1><br/>";
         html += "<h2>Local Host Information</h2>";
         html += tableHeader;
         html += localHost;
         html += "</table><br/>";

         html += "<h2>Remote Hosts Information</h2>";
         html += tableHeader;
         html += remoteHosts;
         html += "</table><br/>";

         html += "<h2>User Objects Information</h2>";
         html += "<table><tr><th>Name</th><th>Live Count</th><th>Deleted Count</th></tr>";
         html += userObjectStats;
         html += "</table><br/>";

         html += $"{userLayerStats}";

         html += "<h2>Active Route Info</h2>";
         html += $"{activeRoute}";


         html += "<h2>Additional Stats</h2>";
         html += $"{miscStats}";

         html += "</body></html>";

         return html;
      }


      /// <summary>
      /// Encodes any value for HTML and turns null into an empty string, so host fields that are
      /// missing render as empty cells.
      /// </summary>
      private static string HtmlText(object value)
      {
         return WebUtility.HtmlEncode(value?.ToString() ?? "");
      }

      private string FormatUrl(IPAddress address, string command, params UrlParameter[] urlParameters)
      {
         if (urlParameters != null && urlParameters.Length != 0)
         {
            // Values are inserted as produced by ToString. A bool becomes "True" or "False", which
            // bool.TryParse on the receiving side accepts, and a Guid uses its hyphenated form,
            // which Guid.TryParse reads back.
            var pairs = urlParameters.Select(p => $"{p.Name}={p.Value}");
            return string.Format(CultureInfo.InvariantCulture, "http://{0}:{1}/{2}/{3}?{4}",
               address, _WebServer.CommandPort, WEB_SERVER_CALLER_ID, command, string.Join("&",pairs));
         }
         else
         {
            return string.Format(CultureInfo.InvariantCulture, "http://{0}:{1}/{2}/{3}",
               address, _WebServer.CommandPort, WEB_SERVER_CALLER_ID, command);
         }
      }

      /// <summary>
      /// The value is converted to text once, in the constructor, so FormatUrl only joins strings.
      /// </summary>
      private class UrlParameter
      {
         public string Name { get; set; }
         public string Value { get; set; }
         public UrlParameter(string name, object value)
         {
            Name = name;
            Value = value.ToString();
         }
      }

      /// <summary>
      /// Ordinal comparison that ignores case, so "userobject" and "UserObject" select the same
      /// command.
      /// </summary>
      private static bool AreEqual(string first, string second)
      {
         return string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
      }

      /// <summary>
      /// Deserializes the request body as JSON into T. The reader is not disposed, so the input
      /// stream is left open.
      /// </summary>
      private T ReceivePost<T>(HttpListenerRequest request)
      {
         var reader = new StreamReader(request.InputStream);
         var jsonReader = new JsonTextReader(reader);
         var serializer = JsonSerializer.Create();
         var dto = serializer.Deserialize<T>(jsonReader);
         return dto;
      }
      #region RECEIVEPOST
      //receive post

      private void ReceivePostUserObjectList(HttpListenerRequest request)
      {
         // The body is deserialized only when someone subscribes. The other Receive methods follow
         // the same pattern.
         if (UserObjectListReceived != null)
         {
            var dto = ReceivePost<UserObjectListDto>(request);
            UserObjectListReceived(dto);
         }
      }
      private void ReceivePostSchemaList(HttpListenerRequest request)
      {
         if (SchemaListReceived != null)
         {
            var dto = ReceivePost<SchemaListDto>(request);
            SchemaListReceived(dto);
         }
      }

      private void ReceivePostActiveRoute(HttpListenerRequest request)
      {
         if (ActiveRouteReceived != null)
         {
            var dto = ReceivePost<SerializedActiveRoute>(request);
            ActiveRouteReceived(dto);
         }
      }

      private void ReceivePostFishIt(HttpListenerRequest request)
      {
         if (FishItReceived != null)
         {
            var dto = ReceivePost<SerializedFishIt>(request);
            FishItReceived(dto);
         }
      }

      private void ReceivePostAnchorWatch(HttpListenerRequest request)
      {
         if (AnchorWatchReceived != null)
         {
            var dto = ReceivePost<SerializedAnchorWatch>(request);
            AnchorWatchReceived(dto);
         }
      }

      private void ReceivePostLargeData(HttpListenerRequest request)
      {
         if (LargeDataReceived != null)
         {
            var dto = ReceivePost<SerializedLargeData>(request);
            LargeDataReceived(dto);
         }
      }
      #endregion RECEIVEPOST

      #region RESPONDGET

      /// <summary>
      /// Streams the DTO as JSON straight to the response.
      /// </summary>
      private void RespondGet<T>(HttpListenerResponse response, T dto)
      {
         // Chunked transfer is needed because the JSON is written without a Content-Length being
         // known in advance.
         response.SendChunked = true;
         var sw = new StreamWriter(response.OutputStream);
         var jsonWriter = new JsonTextWriter(sw);
         var serializer = JsonSerializer.Create();
         serializer.Serialize(jsonWriter, dto);
         // Flushing the StreamWriter pushes the buffered JSON text into the response stream.
         sw.Flush();
      }

      /// <summary>
      /// Reads MinTick, Limit and CanUseLayers from the query string. A parameter that is absent or
      /// repeated keeps its default of 0, MaxObjectsPerBatch or false.
      /// </summary>
      private void RespondGetUserObject(HttpListenerResponse response, NameValueCollection parameters)
      {
         if (UserObjectListRequested != null)
         {
            long tickFilter = 0;
            var values = parameters.GetValues(MINTICK_PARAMETER);
            if (values != null && values.Count() == 1)
            {
               long.TryParse(values[0], out tickFilter);
            }

            int limitFilter = MaxObjectsPerBatch;
            values = parameters.GetValues(LIMIT_PARAMETER);
            if (values != null && values.Count() == 1)
            {
               // TryParse writes 0 when parsing fails, so a malformed Limit becomes 0 rather than
               // MaxObjectsPerBatch. A malformed MinTick becomes 0, and a malformed CanUseLayers
               // becomes false.
               int.TryParse(values[0], out limitFilter);
            }

            bool canUseLayers = false;
            values = parameters.GetValues(CANUSELAYERS_PARAMETER);
            if (values != null && values.Count() == 1)
            {
               bool.TryParse(values[0], out canUseLayers);
            }

            var dto = UserObjectListRequested(tickFilter,canUseLayers,limitFilter);
            RespondGet(response, dto);
         }
      }
      private void RespondGetSchema(HttpListenerResponse response, NameValueCollection parameters)
      {
         if (SchemaListRequested != null)
         {
            var dto = SchemaListRequested();
            RespondGet(response, dto);
         }
      }
      private void RespondGetActiveRoute(HttpListenerResponse response, NameValueCollection parameters)
      {
         if (ActiveRouteRequested != null)
         {
            var dto = ActiveRouteRequested();
            RespondGet(response, dto);
         }
      }

      private void RespondGetFishIt(HttpListenerResponse response, NameValueCollection parameters)
      {
         if (FishItRequested != null)
         {
            var dto = FishItRequested();
            RespondGet(response, dto);
         }
      }

      private void RespondGetAnchorWatch(HttpListenerResponse response, NameValueCollection parameters)
      {
         if (AnchorWatchRequested != null)
         {
            var dto = AnchorWatchRequested();
            RespondGet(response, dto);
         }
      }
      /// <summary>
      /// A single Guid value asks for one item, and no Guid value, or more than one, asks for the
      /// list. Any case that writes nothing, including a Guid that does not parse, a missing
      /// handler or a null result, ends in 404.
      /// </summary>
      private void RespondTryGetLargeData(HttpListenerResponse response, NameValueCollection parameters)
      {
         bool haveLargeData = false;

         var values = parameters.GetValues(GUID_PARAMETER);
         // When exactly one Guid value is present but does not parse, the request does not fall
         // back to the list branch; it gets 404.
         if (values != null && values.Count() == 1)
         {
            if (Guid.TryParse(values[0], out Guid requestedGuid))
            {
               if (LargeDataRequested != null)
               {
                  var dto = LargeDataRequested(requestedGuid);
                  if (dto != null)
                  {
                     haveLargeData = true;
                     RespondGet(response, dto);
                  }
               }
            }
         }
         else
         {
            if (LargeDataListRequested != null)
            {
               var dto = LargeDataListRequested();
               if (dto != null)
               {
                  haveLargeData = true;
                  RespondGet(response, dto);
               }
            }
         }
         // The status is set only when no JSON was written. After RespondGet has started
         // streaming, the headers may already be sent.
         if (haveLargeData == false)
         {
            response.StatusCode = (int)HttpStatusCode.NotFound;
         }
      }
      #endregion RESPONDGET

      /// <summary>
      /// Writes the text as UTF-8 HTML with an explicit Content-Length.
      /// </summary>
      private void SendStringReponse(HttpListenerResponse response, string text)
      {
         var buffer = Encoding.UTF8.GetBytes(text);
         response.ContentType = "text/html";
         // The length is the count of UTF-8 bytes, not characters, so non-ASCII text is sized
         // correctly.
         response.ContentLength64 = buffer.Length;
         response.OutputStream.Write(buffer, 0, buffer.Length);
      }

      #endregion PRIVATE / WEBSERVER HANDLERS

      #region PRIVATE GETPOST HTTP HELPERS
      //Get and post helper functions
      //All use Get/Post Async and Stats so they are all wrapped for error, stats and logging.
      private static async Task<HttpResponseMessage> HttpGetAsync(HttpClient client, string requestUri)
      {
         try
         {
            // HttpClient reports its own timeout as a TaskCanceledException, which the
            // OperationCanceledException handler below maps to 408.
            var response = await client.GetAsync(requestUri);
            // Counted only when a response arrives. Failed calls end in a catch block without
            // being counted.
            _Stats.HttpClientGetRequests++;
            // Only responses that carry a Content-Length header add to the byte total. Chunked
            // responses, such as the ones RespondGet produces, add nothing.
            if (response != null && response.Content != null && response.Content.Headers != null)
            {
               if (response.Content.Headers.ContentLength != null)
                  _Stats.HttpClientGetBytes += (long)response.Content.Headers.ContentLength;
            }
            return response;
         }
         catch (OperationCanceledException ex)
         {
            // Converting the exception into a 408 response lets callers such as
            // TryAcquireLockAsync treat timeouts as a status instead of handling exceptions.
            Logger.Error($"{nameof(LanSynchronizationApi)}.{nameof(HttpGetAsync)} Canceled", ex);
            return new HttpResponseMessage(HttpStatusCode.RequestTimeout);
         }
         catch (Exception ex)
         {
            Logger.Error($"{nameof(LanSynchronizationApi)}.{nameof(HttpGetAsync)} other error. URL={requestUri}", ex);
            return new HttpResponseMessage(HttpStatusCode.InternalServerError);
         }
      }

      private static async Task<HttpResponseMessage> HttpPostAsync(HttpClient client, string requestUri, HttpContent content)
      {
         try
         {
            // The same failure mapping as HttpGetAsync applies. PostDtoAsync then turns the
            // made-up 408/500 back into an exception through EnsureSuccessStatusCode.
            var response = await client.PostAsync(requestUri, content);
            _Stats.HttpClientPutRequests++;
            // Bytes counted here are those of the request body sent, not of the response.
            if (content != null && content.Headers != null)
            {
               if (content.Headers.ContentLength != null)
                  _Stats.HttpClientPutBytes += (long)content.Headers.ContentLength;
            }
            return response;
         }
         catch (OperationCanceledException ex)
         {
            Logger.Error($"{nameof(LanSynchronizationApi)}.{nameof(HttpPostAsync)} Canceled", ex);
            return new HttpResponseMessage(HttpStatusCode.RequestTimeout);
         }
         catch (Exception ex)
         {
            Logger.Error($"{nameof(LanSynchronizationApi)}.{nameof(HttpPostAsync)} other error. URL={requestUri}", ex);
            return new HttpResponseMessage(HttpStatusCode.InternalServerError);
         }
      }
      #endregion PRIVATE GETPOST HTTP HELPERS

      /// <summary>
      /// Returns one "Name: value" line for each of the five counters, read from the shared Stats.
      /// </summary>
      public List<string> GetStats()
      {
         List<string> ret = new List<string>();
         ret.Add($"{nameof(Stats.HttpClientPutRequests)}: {_Stats.HttpClientPutRequests}");
         ret.Add($"{nameof(Stats.HttpClientGetRequests)}: {_Stats.HttpClientGetRequests}");
         ret.Add($"{nameof(Stats.HttpClientGetBytes)}: {_Stats.HttpClientGetBytes}");
         ret.Add($"{nameof(Stats.HttpClientPutBytes)}: {_Stats.HttpClientPutBytes}");
         ret.Add($"{nameof(Stats.ServerReceivedRequests)}: {_Stats.ServerReceivedRequests}");
         return ret;

      }
   }
}
