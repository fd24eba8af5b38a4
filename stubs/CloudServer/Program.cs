// Stand-in for the cloud the app talks to: the sign-in service (login.service.example: /account pages and
// the token API), the extranet (extranet.example: user info and support uploads), the file service
// (files.example: container access signature, plus the blob container it hands out, see BlobContainer.cs)
// and the user-data service (userdata.example: object sync API, schema and the SignalR hub). One plain
// server on 127.0.0.1 answers for all of them; it signs in the one user named in its settings.
//
// Run:
//   dotnet run --project stubs/CloudServer -- --port 5080 --data /tmp/cloud \
//       --user-id owner1 --user-name "Boat Owner" --user-email owner@example.com
// or put the same keys in a JSON file ({"port": 5080, "data": "/tmp/cloud", "user-id": "owner1", ...}) and
// run with `-- --settings cloud.json` (command-line keys win). Other keys: user-provider (default "local"),
// token-minutes (access token life, default 60), global-status (x-global-status of api/ping, default 0;
// 666 switches cloud sync off in the app). Port 0 takes a free port; the first line written names the
// address. The data folder holds tokens.json, secret.key, schema/latest.json (optional: its Version is the
// x-schema-version of api/ping, 1 without it) and users/{id}/ (userobjects.json, blobs/, blocks/, support/).
//
// Point the app at it with its host settings, each set to http://127.0.0.1:5080/ : Login.Url.Override and
// the overrides of files.example, userdata.example and extranet.example.
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Claims;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace CloudServer
{
    static class Program
    {
        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
            var settingsFile = builder.Configuration["settings"];
            if (settingsFile != null)
            {
                builder.Configuration.AddJsonFile(Path.GetFullPath(settingsFile), optional: false).AddCommandLine(args);
            }
            var settings = builder.Configuration;
            var user = new CloudUser
            {
                Id = settings["user-id"] ?? "owner1",
                Name = settings["user-name"] ?? "Boat Owner",
                Email = settings["user-email"] ?? "owner@example.com",
                Provider = settings["user-provider"] ?? "local"
            };
            var store = new CloudStore(settings["data"] ?? Path.Combine(Path.GetTempPath(), "tzcloud"), user,
                TimeSpan.FromMinutes(double.Parse(settings["token-minutes"] ?? "60", CultureInfo.InvariantCulture)));
            var globalStatus = settings["global-status"] ?? "0";

            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.WebHost.ConfigureKestrel(kestrel => kestrel.Listen(IPAddress.Loopback, int.Parse(settings["port"] ?? "5080", CultureInfo.InvariantCulture)));
            builder.Services.AddSignalR();
            var app = builder.Build();

            app.Use(async (context, next) =>
            {
                await next();
                Console.WriteLine($"{context.Request.Method} {context.Request.Path}{context.Request.QueryString} -> {context.Response.StatusCode}");
            });

            // The app's web APIs carry the access token in EvbeNex-Token, the hub in Authorization: Bearer
            // (or access_token in the query); the token API and the sign-in pages need none.
            app.Use(async (context, next) =>
            {
                var path = context.Request.Path;
                string token = null;
                if (path.StartsWithSegments("/api") && !path.StartsWithSegments("/api/SecurityTokenApi", StringComparison.OrdinalIgnoreCase))
                {
                    token = context.Request.Headers["EvbeNex-Token"].FirstOrDefault();
                }
                else if (path.StartsWithSegments("/signalr"))
                {
                    var authorization = context.Request.Headers.Authorization.FirstOrDefault();
                    token = authorization != null && authorization.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase)
                        ? authorization.Substring(7).Trim()
                        : context.Request.Query["access_token"].FirstOrDefault();
                }
                else
                {
                    await next();
                    return;
                }
                var caller = store.UserOfAccessToken(token);
                if (caller == null)
                {
                    context.Response.StatusCode = StatusCodes.Status401Unauthorized;
                    return;
                }
                context.Items[typeof(CloudUser)] = caller;
                context.User = new ClaimsPrincipal(new ClaimsIdentity(new[] { new Claim(ClaimTypes.NameIdentifier, caller.Id), new Claim(ClaimTypes.Name, caller.Name) }, "EvbeNex"));
                await next();
            });

            MapSignIn(app, store);
            MapExtranet(app, store);
            MapUserObjects(app, store, globalStatus);
            BlobContainer.Map(app, store);
            app.MapHub<SyncHub>("/signalr/sync");

            app.Start();
            var addresses = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses;
            Console.WriteLine($"CloudServer listening on {string.Join(", ", addresses)} (user {user.Id}, data {store.DataPath})");
            app.WaitForShutdown();
        }

        public static CloudUser Caller(HttpContext context) => (CloudUser)context.Items[typeof(CloudUser)];

        private static string Utc(DateTime time) => time.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);

        #region Sign-in service

        private static void MapSignIn(WebApplication app, CloudStore store)
        {
            // The sign-in page: the user of the settings is signed in at once, and the page moves on to
            // the end page with the token in the fragment.
            app.MapGet("/account/loginnative", (HttpContext context) =>
            {
                var user = store.User;
                var (access, expires, refresh) = store.SignIn(user);
                var token = new JsonObject
                {
                    ["tzt"] = access,
                    ["exp"] = Utc(expires),
                    ["idp"] = user.Provider,
                    ["ipl"] = new JsonArray(user.Provider),
                    ["rzt"] = refresh,
                    ["sub"] = user.Id,
                    ["nam"] = user.Name,
                    ["ema"] = user.Email
                };
                var request = context.Request;
                return Results.Redirect($"{request.Scheme}://{request.Host}/account/identified#auth={CloudStore.Base64Url(token.ToJsonString())}");
            });

            app.MapGet("/account/identified", () => Results.Content("<html><body>Signed in.</body></html>", "text/html"));

            app.MapPost("/api/SecurityTokenApi", async (HttpContext context) =>
            {
                string refreshToken = null;
                try
                {
                    var body = await JsonNode.ParseAsync(context.Request.Body);
                    refreshToken = body?.AsObject().FirstOrDefault(kv => string.Equals(kv.Key, "rzt", StringComparison.OrdinalIgnoreCase)).Value?.GetValue<string>();
                }
                catch (Exception)
                {
                    return Results.BadRequest();
                }
                var refreshed = store.Refresh(refreshToken);
                if (refreshed == null)
                {
                    return Results.Unauthorized();
                }
                var (access, expires, user) = refreshed.Value;
                return Results.Json(new JsonObject
                {
                    ["tzt"] = access,
                    ["exp"] = Utc(expires),
                    ["rzt"] = refreshToken,
                    ["ema"] = user.Email,
                    ["nam"] = user.Name,
                    ["rep"] = false
                });
            });
        }

        #endregion

        #region Extranet

        private static void MapExtranet(WebApplication app, CloudStore store)
        {
            app.MapGet("/api/user/{id}", (HttpContext context, string id) =>
                id == Caller(context).Id ? Results.Json(new JsonObject { ["Email"] = Caller(context).Email }) : Results.StatusCode(StatusCodes.Status403Forbidden));

            // A support report: the log file is the body, the ticket fields are in the query. Each report
            // is kept in its own folder: the file and ticket.json.
            app.MapPost("/api/support/{kind}", async (HttpContext context, string kind) =>
            {
                if (kind != "createmfdticket" && kind != "feedback")
                {
                    return Results.NotFound();
                }
                var request = context.Request;
                var id = $"{DateTime.UtcNow:yyyyMMdd-HHmmss-fff}-{kind}";
                var folder = store.UserFolder(Caller(context).Id, "support", id);
                var fileName = Path.GetFileName(request.Query["filename"].FirstOrDefault() ?? "");
                using (var file = File.Create(Path.Combine(folder, string.IsNullOrWhiteSpace(fileName) || fileName == "ticket.json" ? "report.bin" : fileName)))
                {
                    await request.Body.CopyToAsync(file);
                }
                var ticket = new JsonObject { ["kind"] = kind, ["received"] = Utc(DateTime.UtcNow) };
                foreach (var field in request.Query)
                {
                    ticket[field.Key] = field.Value.ToString();
                }
                foreach (var header in request.Headers.Where(h => h.Key.StartsWith("EvbeNex-", StringComparison.OrdinalIgnoreCase) && h.Key != "EvbeNex-Token"))
                {
                    ticket[header.Key] = header.Value.ToString();
                }
                File.WriteAllText(Path.Combine(folder, "ticket.json"), ticket.ToJsonString(new JsonSerializerOptions(CloudStore.Json) { WriteIndented = true }));
                return Results.Text(id, "text/plain", statusCode: StatusCodes.Status201Created);
            });
        }

        #endregion

        #region User-data service

        private static void MapUserObjects(WebApplication app, CloudStore store, string globalStatus)
        {
            app.MapMethods("/api/ping", new[] { "HEAD", "GET" }, (HttpContext context) =>
            {
                var schema = Path.Combine(store.DataPath, "schema", "latest.json");
                var version = File.Exists(schema) ? JsonNode.Parse(File.ReadAllText(schema))["Version"].GetValue<int>() : 1;
                context.Response.Headers["x-schema-version"] = version.ToString(CultureInfo.InvariantCulture);
                context.Response.Headers["x-global-status"] = globalStatus;
                return Results.Ok();
            });

            app.MapGet("/schema/latest.json", () =>
            {
                var schema = Path.Combine(store.DataPath, "schema", "latest.json");
                return File.Exists(schema) ? Results.File(schema, "application/json") : Results.NotFound();
            });

            var api = app.MapGroup("/api/usersobjects");

            // The lease is handed out as plain text; while another device holds it the answer is LOCKED.
            api.MapPut("/lock", (HttpContext context) =>
            {
                var state = store.UserObjects(Caller(context));
                lock (state)
                {
                    return Results.Text(state.TryLock() ?? "LOCKED", "text/plain");
                }
            });

            api.MapGet("/tick", (HttpContext context) => WithLease(store, context, state =>
                Results.Text(state.Tick.ToString(CultureInfo.InvariantCulture), "text/plain")));

            api.MapPut("/tick/{tick:long}", (HttpContext context, long tick) => WithLease(store, context, state =>
            {
                state.Tick = tick;
                state.Save();
                return Results.Ok();
            }));

            api.MapPut("/unlock", (HttpContext context) => WithLease(store, context, state =>
            {
                state.Unlock();
                return Results.Ok();
            }));

            // A batch of objects (gzip JSON array); each replaces the stored object of the same Guid.
            api.MapPost("/upload", async (HttpContext context) =>
            {
                JsonArray batch;
                try
                {
                    var body = context.Request.Headers.ContentEncoding.Any(e => e.Contains("gzip", StringComparison.OrdinalIgnoreCase))
                        ? new GZipStream(context.Request.Body, CompressionMode.Decompress)
                        : context.Request.Body;
                    batch = (await JsonNode.ParseAsync(body)).AsArray();
                    if (batch.Any(item => item is not JsonObject o || o["Guid"]?.GetValue<string>() == null || o["Tick"] == null || o["Tick"].GetValue<long>() < 0))
                    {
                        return Results.BadRequest("Objects need a Guid and a Tick");
                    }
                }
                catch (Exception)
                {
                    return Results.BadRequest("Unreadable batch");
                }
                if (!int.TryParse(context.Request.Headers["batch-size"].FirstOrDefault(), out var size) || size != batch.Count)
                {
                    return Results.BadRequest("batch-size does not match the batch");
                }
                return WithLease(store, context, state =>
                {
                    foreach (var item in batch.Select(i => i.AsObject()))
                    {
                        state.Objects[item["Guid"].GetValue<string>()] = (JsonObject)item.DeepClone();
                    }
                    state.Save();
                    return Results.Ok();
                });
            });

            // The objects changed after the given tick, in tick order, as a gzip JSON array.
            api.MapGet("/download/{tick:long}", (HttpContext context, long tick) => WithLease(store, context, state =>
            {
                var changes = new JsonArray(state.Objects.Values
                    .Where(o => o["Tick"].GetValue<long>() > tick)
                    .OrderBy(o => o["Tick"].GetValue<long>())
                    .Select(o => o.DeepClone()).ToArray());
                using (var buffer = new MemoryStream())
                {
                    using (var gzip = new GZipStream(buffer, CompressionLevel.Fastest, leaveOpen: true))
                    {
                        JsonSerializer.Serialize(gzip, changes, CloudStore.Json);
                    }
                    return Results.Bytes(buffer.ToArray(), "application/gzip");
                }
            }));

            api.MapDelete("/deleteall", (HttpContext context) => WithLease(store, context, state =>
            {
                state.Objects.Clear();
                state.Tick = 0;
                state.Save();
                return Results.Ok();
            }));
        }

        /// <summary>
        /// Runs a sync step under the caller's lease (header "lease"); without it the answer is 409.
        /// </summary>
        private static IResult WithLease(CloudStore store, HttpContext context, Func<UserObjectsState, IResult> step)
        {
            var state = store.UserObjects(Caller(context));
            lock (state)
            {
                return state.Holds(context.Request.Headers["lease"].FirstOrDefault()) ? step(state) : Results.Conflict("Lease not held");
            }
        }

        #endregion
    }

    /// <summary>
    /// Stand-in for the user-data service's hub: a device's notice that the cloud data changed goes to the
    /// same user's other connections.
    /// </summary>
    sealed class SyncHub : Hub
    {
        public override async Task OnConnectedAsync()
        {
            await Groups.AddToGroupAsync(Context.ConnectionId, Context.UserIdentifier);
            await base.OnConnectedAsync();
        }

        public Task OptimizedNotifyOthersSynchroCloudIsNeeded(JsonElement synchronizationInfo) =>
            Clients.OthersInGroup(Context.UserIdentifier).SendAsync("OptimizedSynchroCloudIsNeeded", synchronizationInfo);
    }
}
