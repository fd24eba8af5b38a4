// Stand-in for the file service's access signature (files.example api/FileApi/getaccess) and for the blob
// storage container it hands out: the block-blob calls that BradeZoCloudFileAccess makes (list, metadata,
// size, download, lease acquire/renew/release, put block, put block list). Each user's container is the
// folder users/{id}/blobs ({name}.blob content beside {name}.props), with uncommitted blocks in users/{id}/blocks.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace CloudServer
{
    static class BlobContainer
    {
        #region Nested types

        /// <summary>
        /// What the container keeps beside a blob's content ({name}.props).
        /// </summary>
        private sealed class BlobProperties
        {
            public string ContentType { get; set; }
            public string ContentDisposition { get; set; }
            public DateTime LastModified { get; set; }
            public string ETag { get; set; }
            public Dictionary<string, string> Metadata { get; set; } = new Dictionary<string, string>();
        }

        private sealed class Lease
        {
            public string Id;
            public DateTime Until;
        }

        #endregion

        private const int PageSize = 5000;
        private static readonly TimeSpan SignatureLife = TimeSpan.FromHours(24);
        private static readonly object _Gate = new object();
        private static readonly Dictionary<string, Lease> _Leases = new Dictionary<string, Lease>();

        public static void Map(WebApplication app, CloudStore store)
        {
            // The signature: the caller's container URL on this server, with a signed expiry, as plain text.
            app.MapGet("/api/FileApi/getaccess", (HttpContext context) =>
            {
                var container = CloudStore.SafeName(Program.Caller(context).Id);
                var expiry = DateTime.UtcNow.Add(SignatureLife).ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);
                var request = context.Request;
                return Results.Text($"{request.Scheme}://{request.Host}/blob/{container}?sv=2019-02-02&sr=c&sp=rwl&se={Uri.EscapeDataString(expiry)}&sig={Uri.EscapeDataString(Sign(store, container, expiry))}", "text/plain");
            });

            app.MapGet("/blob/{container}", (HttpContext context, string container) =>
                Signed(store, context, container, () => List(store, context, container)));

            app.MapMethods("/blob/{container}/{**name}", new[] { "GET", "HEAD", "PUT" }, async (HttpContext context, string container, string name) =>
            {
                var request = context.Request;
                var comp = request.Query["comp"].FirstOrDefault()?.ToLowerInvariant();
                var body = Array.Empty<byte>();
                if (HttpMethods.IsPut(request.Method))
                {
                    using (var buffer = new MemoryStream())
                    {
                        await request.Body.CopyToAsync(buffer);
                        body = buffer.ToArray();
                    }
                }
                if (!HttpMethods.IsPut(request.Method))
                {
                    return await Signed(store, context, container, () => Read(store, context, container, name, withBody: HttpMethods.IsGet(request.Method) && comp == null));
                }
                return await Signed(store, context, container, () => comp switch
                {
                    "lease" => Task.FromResult(LeaseAction(store, context, container, name)),
                    "block" => Task.FromResult(PutBlock(store, context, container, name, body)),
                    "blocklist" => Task.FromResult(PutBlockList(store, context, container, name, body)),
                    _ => Task.FromResult(Results.BadRequest("Unsupported operation"))
                });
            });
        }

        #region Signature

        private static string Sign(CloudStore store, string container, string expiry) =>
            Convert.ToBase64String(HMACSHA256.HashData(store.Secret, Encoding.UTF8.GetBytes(container + "\n" + expiry)));

        /// <summary>
        /// Runs the operation when the query carries this container's unexpired signature; otherwise 403.
        /// </summary>
        private static async Task<IResult> Signed(CloudStore store, HttpContext context, string container, Func<Task<IResult>> operation)
        {
            var query = context.Request.Query;
            var expiry = query["se"].FirstOrDefault();
            var signature = query["sig"].FirstOrDefault();
            if (expiry == null || signature == null || signature != Sign(store, container, expiry) ||
                !DateTime.TryParse(expiry, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out var until) || until < DateTime.UtcNow)
            {
                return Results.StatusCode(StatusCodes.Status403Forbidden);
            }
            return await operation();
        }

        private static Task<IResult> Signed(CloudStore store, HttpContext context, string container, Func<IResult> operation) =>
            Signed(store, context, container, () => Task.FromResult(operation()));

        #endregion

        #region Storage

        private static string BlobPath(CloudStore store, string container, string name) =>
            Path.Combine(store.UserFolder(container, "blobs"), Uri.EscapeDataString(name));

        private static string BlockFolder(CloudStore store, string container, string name) =>
            store.UserFolder(container, "blocks", Uri.EscapeDataString(name));

        private static BlobProperties ReadProperties(string blobPath) =>
            File.Exists(blobPath + ".props") ? JsonSerializer.Deserialize<BlobProperties>(File.ReadAllText(blobPath + ".props")) : null;

        private static void AddBlobHeaders(HttpResponse response, BlobProperties properties)
        {
            response.Headers["Last-Modified"] = properties.LastModified.ToString("R", CultureInfo.InvariantCulture);
            response.Headers["ETag"] = properties.ETag;
            response.Headers["x-ms-blob-type"] = "BlockBlob";
            foreach (var entry in properties.Metadata)
            {
                response.Headers["x-ms-meta-" + entry.Key] = entry.Value;
            }
        }

        /// <summary>
        /// The active lease of a blob, or null.
        /// </summary>
        private static Lease ActiveLease(string blobPath) =>
            _Leases.TryGetValue(blobPath, out var lease) && lease.Until > DateTime.UtcNow ? lease : null;

        /// <summary>
        /// A write to a leased blob must carry its lease id (412 otherwise); a lease id on a blob without
        /// an active lease is refused as well.
        /// </summary>
        private static bool LeaseAllowsWrite(HttpContext context, string blobPath)
        {
            var given = context.Request.Headers["x-ms-lease-id"].FirstOrDefault();
            var lease = ActiveLease(blobPath);
            return lease == null ? given == null : given == lease.Id;
        }

        #endregion

        #region Operations

        private static IResult List(CloudStore store, HttpContext context, string container)
        {
            var query = context.Request.Query;
            var prefix = query["prefix"].FirstOrDefault() ?? "";
            var marker = query["marker"].FirstOrDefault();
            var pageSize = int.TryParse(query["maxresults"].FirstOrDefault(), out var max) && max > 0 ? Math.Min(max, PageSize) : PageSize;
            List<(string Name, string Path)> blobs;
            lock (_Gate)
            {
                blobs = Directory.EnumerateFiles(store.UserFolder(container, "blobs"), "*.props")
                    .Select(p => (Name: Uri.UnescapeDataString(Path.GetFileNameWithoutExtension(p)), Path: p.Substring(0, p.Length - ".props".Length)))
                    .Where(b => b.Name.StartsWith(prefix, StringComparison.Ordinal) && (string.IsNullOrEmpty(marker) || string.CompareOrdinal(b.Name, marker) >= 0))
                    .OrderBy(b => b.Name, StringComparer.Ordinal)
                    .Take(pageSize + 1)
                    .ToList();
            }
            var page = blobs.Take(pageSize).Select(b =>
            {
                var properties = ReadProperties(b.Path);
                return new XElement("Blob",
                    new XElement("Name", b.Name),
                    new XElement("Properties",
                        new XElement("Last-Modified", properties.LastModified.ToString("R", CultureInfo.InvariantCulture)),
                        new XElement("Etag", properties.ETag),
                        new XElement("Content-Length", new FileInfo(b.Path + ".blob").Length),
                        new XElement("Content-Type", properties.ContentType ?? "application/octet-stream"),
                        properties.ContentDisposition == null ? null : new XElement("Content-Disposition", properties.ContentDisposition),
                        new XElement("BlobType", "BlockBlob")));
            });
            var results = new XElement("EnumerationResults",
                new XAttribute("ContainerName", container),
                new XElement("Prefix", prefix),
                new XElement("Marker", marker ?? ""),
                new XElement("MaxResults", pageSize),
                new XElement("Blobs", page),
                new XElement("NextMarker", blobs.Count > pageSize ? blobs[pageSize].Name : ""));
            return Results.Text("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + results.ToString(SaveOptions.DisableFormatting), "application/xml");
        }

        /// <summary>
        /// GET (content), HEAD (size and properties) and HEAD ?comp=metadata.
        /// </summary>
        private static async Task<IResult> Read(CloudStore store, HttpContext context, string container, string name, bool withBody)
        {
            var blobPath = BlobPath(store, container, name);
            FileStream content;
            BlobProperties properties;
            lock (_Gate)
            {
                properties = ReadProperties(blobPath);
                if (properties == null)
                {
                    return Results.NotFound();
                }
                content = File.OpenRead(blobPath + ".blob");
            }
            using (content)
            {
                var response = context.Response;
                AddBlobHeaders(response, properties);
                if (context.Request.Query["comp"].FirstOrDefault() == "metadata")
                {
                    return Results.Ok();
                }
                response.ContentType = properties.ContentType ?? "application/octet-stream";
                if (properties.ContentDisposition != null)
                {
                    response.Headers["Content-Disposition"] = properties.ContentDisposition;
                }
                response.ContentLength = content.Length;
                if (withBody)
                {
                    await content.CopyToAsync(response.Body);
                }
                return Results.Empty;
            }
        }

        private static IResult LeaseAction(CloudStore store, HttpContext context, string container, string name)
        {
            var blobPath = BlobPath(store, container, name);
            var headers = context.Request.Headers;
            var action = headers["x-ms-lease-action"].FirstOrDefault()?.ToLowerInvariant();
            var id = headers["x-ms-lease-id"].FirstOrDefault();
            lock (_Gate)
            {
                if (!File.Exists(blobPath + ".props"))
                {
                    return Results.NotFound();
                }
                var lease = ActiveLease(blobPath);
                switch (action)
                {
                    case "acquire":
                        if (lease != null && lease.Id != id)
                        {
                            return Results.Conflict("LeaseAlreadyPresent");
                        }
                        var seconds = int.TryParse(headers["x-ms-lease-duration"].FirstOrDefault(), out var duration) ? duration : -1;
                        if (seconds != -1 && (seconds < 15 || seconds > 60))
                        {
                            return Results.BadRequest("Invalid lease duration");
                        }
                        lease = new Lease { Id = id ?? Guid.NewGuid().ToString(), Until = seconds == -1 ? DateTime.MaxValue : DateTime.UtcNow.AddSeconds(seconds) };
                        _Leases[blobPath] = lease;
                        context.Response.Headers["x-ms-lease-id"] = lease.Id;
                        return Results.StatusCode(StatusCodes.Status201Created);
                    case "renew":
                        // A lease that ran out can be renewed while nobody else took the blob.
                        if (id == null || !_Leases.TryGetValue(blobPath, out var held) || held.Id != id)
                        {
                            return Results.Conflict("LeaseIdMismatchWithLeaseOperation");
                        }
                        held.Until = held.Until == DateTime.MaxValue ? held.Until : DateTime.UtcNow.AddSeconds(60);
                        context.Response.Headers["x-ms-lease-id"] = held.Id;
                        return Results.Ok();
                    case "release":
                        if (id == null || !_Leases.TryGetValue(blobPath, out var released) || released.Id != id)
                        {
                            return Results.Conflict("LeaseIdMismatchWithLeaseOperation");
                        }
                        _Leases.Remove(blobPath);
                        return Results.Ok();
                    default:
                        return Results.BadRequest("Unsupported lease action");
                }
            }
        }

        private static IResult PutBlock(CloudStore store, HttpContext context, string container, string name, byte[] block)
        {
            var blockId = context.Request.Query["blockid"].FirstOrDefault();
            if (string.IsNullOrEmpty(blockId))
            {
                return Results.BadRequest("Missing block id");
            }
            var blobPath = BlobPath(store, container, name);
            lock (_Gate)
            {
                if (!LeaseAllowsWrite(context, blobPath))
                {
                    return Results.StatusCode(StatusCodes.Status412PreconditionFailed);
                }
                File.WriteAllBytes(Path.Combine(BlockFolder(store, container, name), Uri.EscapeDataString(blockId)), block);
            }
            return Results.StatusCode(StatusCodes.Status201Created);
        }

        /// <summary>
        /// The blob becomes the listed blocks in order; its properties and metadata are the ones this
        /// request carries.
        /// </summary>
        private static IResult PutBlockList(CloudStore store, HttpContext context, string container, string name, byte[] body)
        {
            List<string> blockIds;
            try
            {
                blockIds = XElement.Parse(Encoding.UTF8.GetString(body).TrimStart('\uFEFF')).Elements().Select(e => e.Value).ToList();
            }
            catch (Exception)
            {
                return Results.BadRequest("InvalidXmlDocument");
            }
            var headers = context.Request.Headers;
            var blobPath = BlobPath(store, container, name);
            lock (_Gate)
            {
                if (!LeaseAllowsWrite(context, blobPath))
                {
                    return Results.StatusCode(StatusCodes.Status412PreconditionFailed);
                }
                var blockFolder = BlockFolder(store, container, name);
                var blockPaths = blockIds.Select(id => Path.Combine(blockFolder, Uri.EscapeDataString(id))).ToList();
                if (blockPaths.Any(p => !File.Exists(p)))
                {
                    return Results.BadRequest("InvalidBlockList");
                }
                using (var blob = File.Create(blobPath + ".tmp"))
                {
                    foreach (var path in blockPaths)
                    {
                        using (var block = File.OpenRead(path))
                        {
                            block.CopyTo(blob);
                        }
                    }
                }
                File.Move(blobPath + ".tmp", blobPath + ".blob", true);
                var now = DateTime.UtcNow;
                var properties = new BlobProperties
                {
                    ContentType = headers["x-ms-blob-content-type"].FirstOrDefault(),
                    ContentDisposition = headers["x-ms-blob-content-disposition"].FirstOrDefault(),
                    LastModified = new DateTime(now.Ticks - now.Ticks % TimeSpan.TicksPerSecond, DateTimeKind.Utc),
                    ETag = $"\"0x{now.Ticks:X}\"",
                    Metadata = headers.Where(h => h.Key.StartsWith("x-ms-meta-", StringComparison.OrdinalIgnoreCase))
                        .ToDictionary(h => h.Key.Substring("x-ms-meta-".Length), h => h.Value.ToString())
                };
                File.WriteAllText(blobPath + ".props", JsonSerializer.Serialize(properties));
                Directory.Delete(blockFolder, true);
            }
            return Results.StatusCode(StatusCodes.Status201Created);
        }

        #endregion
    }
}
