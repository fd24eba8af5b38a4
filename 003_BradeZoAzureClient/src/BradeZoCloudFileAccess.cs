/*
 * Reads, writes and lists files in one remote blob container over HTTP. Every operation first
 * awaits RefreshDelegate, then asks GetContainerInfoDelegate(Id) for the container object whose
 * BuildContainerUri produces each request URI; requests go through the shared HttpClient, or
 * FluentApi for downloads. Each download and upload registers a CancellationTokenSource under a
 * "prefix file-name" key in a concurrent dictionary. CancelDownload or CancelUpload can then
 * cancel it by file name, Dispose cancels all of them, and each transfer's finally removes its own
 * entry. The synchronous methods block on their async counterparts, and both internal delegates
 * must be assigned before any operation runs.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using BradeZo.Core;
using BradeZo.Core.Web;
using BradeZo.Framework;
using XHttpHeaders = System.Collections.Generic.Dictionary<string, string>;

namespace BradeZo.Azure.Client
{
    /// <summary>
    /// Instances are created only through the internal constructor. Dispose only deals with the
    /// registered token sources; the HttpClient obtained from WebService.Instance is left alone.
    /// </summary>
    public sealed class BradeZoCloudFileAccess : IDisposable
    {
        /// <summary>
        /// Metadata keys are stored without the x-ms-meta- header prefix because GetAllMetadataCore
        /// strips it, so a bare key like this can be passed straight to GetMetadataAsync.
        /// </summary>
        public const string DisplayableNameMetadata = "displayablename";
        public const string ContentTypeProperty = "contentType";
        /// <summary>
        /// nameof yields "Download" and "Upload", so a download and an upload of the same file name
        /// get distinct token ids and never cancel each other.
        /// </summary>
        private const string _DownloadPrefix = nameof(Download);
        private const string _UploadPrefix = nameof(Upload);
        /// <summary>
        /// Maps a token id from BuildCancellationTokenId to the source of the transfer running
        /// under it. It is concurrent because transfers, Cancel calls and Dispose can run on
        /// different threads. An entry lives from RegisterCancellationTokenSource until
        /// UnRegisterCancellationTokenSource.
        /// </summary>
        private readonly ConcurrentDictionary<string, CancellationTokenSource> _CancellationTokenSources;
        private readonly HttpClient _HttpClient;
        internal BradeZoCloudFileAccess(Uri signatureAccessHostUri, string signatureAccesApiPath)
        {
            Id = string.Format(CultureInfo.InvariantCulture, "{0}..{1}", signatureAccessHostUri.AbsoluteUri, signatureAccesApiPath);
            SignatureAccessHostUri = signatureAccessHostUri;
            SignatureAccesApiPath = signatureAccesApiPath;
            _CancellationTokenSources = new ConcurrentDictionary<string, CancellationTokenSource>();
            _HttpClient = WebService.Instance.GetHttpClient();
        }
        public event EventHandler<DownloadProgressChangedEventArgs> DownloadProgressChanged;
        public event EventHandler<UploadProgressChangedEventArgs> UploadProgressChanged;
        /// <summary>
        /// The getter is private so only this class invokes it. Invoking it while it is unassigned
        /// throws a NullReferenceException, so it must be set first.
        /// </summary>
        internal GetContainerInfoDelegate GetContainerInfoDelegate { private get; set; }
        internal string Id { get; }
        /// <summary>
        /// Awaited with a cancellation token before every request is built, including once per page
        /// while listing.
        /// </summary>
        internal RefreshCloudContainerAccessDelegate RefreshDelegate { private get; set; }
        internal string SignatureAccesApiPath { get; }
        internal Uri SignatureAccessHostUri { get; }
        /// <summary>
        /// Does nothing when no download of that name is registered; any failure from Cancel is
        /// swallowed by SafeRequestCancellation.
        /// </summary>
        public void CancelDownload(string fileName) => SafeRequestCancellation(BuildCancellationTokenId(_DownloadPrefix, fileName));
        public void CancelUpload(string fileName) => SafeRequestCancellation(BuildCancellationTokenId(_UploadPrefix, fileName));
        /// <summary>
        /// Cancels and disposes every registered source but leaves the entries in place. A transfer
        /// still running sees the cancellation, and its own finally later removes the entry.
        /// </summary>
        public void Dispose()
        {
            foreach (var kvp in _CancellationTokenSources)
            {
                var cts = kvp.Value;
                if (cts != null)
                {
                    cts.Cancel();
                    cts.Dispose();
                }
            }
        }
        /// <summary>
        /// Blocks the caller until DownloadAsync finishes, through TaskAndThreadExtensions.RunSync
        /// rather than the Task.Run pattern the other wrappers use.
        /// </summary>
        public OperationResult Download(string fileName, Stream destinationFileStream) => TaskAndThreadExtensions.RunSync(async () => await DownloadAsync(fileName, destinationFileStream).ConfigureAwait(false));
        /// <summary>
        /// Transfer errors are reported through the returned result rather than thrown:
        /// cancellation gives Cancelled and any other exception gives Failed, after logging.
        /// Registering a second download of the same name cancels the earlier one through
        /// RegisterCancellationTokenSource.
        /// </summary>
        public async Task<OperationResult> DownloadAsync(string fileName, Stream destinationFileStream)
        {
            Logger.Debug("BradeZoCloudFileAccess -> Download of <" + fileName + "> started.", LoggerFilter.Security);
            var cancellationTokenId = BuildCancellationTokenId(_DownloadPrefix, fileName);
            try
            {
                // Registration happens inside the try so that the finally always attempts to
                // unregister the id, whatever the outcome.
                var cts = RegisterCancellationTokenSource(cancellationTokenId);
                var operationResult = await DownloadCore(fileName, destinationFileStream, cts.Token).ConfigureAwait(false);
                return operationResult;
            }
            catch (OperationCanceledException)
            {
                Logger.Debug("BradeZoCloudFileAccess -> Download of <" + fileName + "> has been cancelled.", LoggerFilter.Security);
                return OperationResult.Cancelled;
            }
            catch (Exception ex)
            {
                Logger.Error("BradeZoCloudFileAccess -> Download of <" + fileName + "> has failed.", ex);
                return OperationResult.Failed;
            }
            finally
            {
                Logger.Debug("BradeZoCloudFileAccess -> Download of <" + fileName + "> ended.", LoggerFilter.Security);
                UnRegisterCancellationTokenSource(cancellationTokenId);
            }
        }
        /// <summary>
        /// Task.Run moves the async work off the caller's synchronization context before blocking
        /// on it.
        /// </summary>
        public Stream GetDownloadStream(string fileName) => Task.Run(async () => await GetDownloadStreamAsync(fileName).ConfigureAwait(false)).GetAwaiter().GetResult();
        /// <summary>
        /// The caller owns the returned stream. Unlike DownloadCore, the status code is not checked
        /// here, so the stream is the response body whatever the status.
        /// </summary>
        public async Task<Stream> GetDownloadStreamAsync(string fileName)
        {
            if (string.IsNullOrWhiteSpace(fileName))
            {
                throw new ArgumentOutOfRangeException(nameof(fileName));
            }
            var blobResponse = await GetDownloadStreamCore(fileName, CancellationToken.None).ConfigureAwait(false);
            return await blobResponse.GetRemoteStream().ConfigureAwait(false);
        }

        /// <summary>
        /// Gives the caller the whole response wrapper, with its status, size and metadata, which
        /// the caller must dispose. The method is not async, so a blank name throws at the call
        /// rather than inside the task.
        /// </summary>
        public Task<BlobHttpResponse> GetBlobResponse(string fileName, CancellationToken cancellationToken = default)
        {
            if (string.IsNullOrWhiteSpace(fileName))
            {
                throw new ArgumentOutOfRangeException(nameof(fileName));
            }

            return GetDownloadStreamCore(fileName, cancellationToken);
        }

        /// <summary>
        /// Blocks on GetFileSizeAsync; null means the HEAD request did not succeed or carried no
        /// Content-Length.
        /// </summary>
        public long? GetFileSize(string fileName) => Task.Run(async () => await GetFileSizeAsync(fileName).ConfigureAwait(false)).GetAwaiter().GetResult();
        /// <summary>
        /// Because the method is not async, the catch sees only exceptions raised before
        /// GetFileSizeCore's first await. Later faults surface in the returned task without this
        /// log entry.
        /// </summary>
        public Task<long?> GetFileSizeAsync(string fileName)
        {
            if (string.IsNullOrWhiteSpace(fileName))
            {
                throw new ArgumentOutOfRangeException(nameof(fileName));
            }
            try
            {
                Logger.Debug("BradeZoCloudFileAccess -> Retreiving <" + fileName + "> file size.", LoggerFilter.Security);
                return GetFileSizeCore(fileName, CancellationToken.None);
            }
            catch (Exception ex)
            {
                Logger.Error("BradeZoCloudFileAccess -> Error while getting file <" + fileName + "> size.", ex);
                throw;
            }
        }
        public string GetMetadata(string fileName, string key) => Task.Run(async () => await GetMetadataAsync(fileName, key).ConfigureAwait(false)).GetAwaiter().GetResult();
        /// <summary>
        /// Both arguments must be non-blank. A missing key returns an empty string, not null. This
        /// also happens when the metadata HEAD request fails, because GetAllMetadataCore then
        /// returns an empty dictionary. The lookup is case-sensitive on the stripped header name.
        /// </summary>
        public async Task<string> GetMetadataAsync(string fileName, string key)
        {
            if (string.IsNullOrWhiteSpace(fileName))
            {
                throw new ArgumentOutOfRangeException(nameof(fileName));
            }
            if (string.IsNullOrWhiteSpace(key))
            {
                throw new ArgumentOutOfRangeException(nameof(key));
            }
            Logger.Debug("BradeZoCloudFileAccess -> Retrieving <" + key + "> metadata value of <" + fileName + "> cloud file.", LoggerFilter.Security);
            try
            {
                await RefreshDelegate(CancellationToken.None).ConfigureAwait(false);
                var metadatas = await GetAllMetadataCore(fileName, CancellationToken.None).ConfigureAwait(false);
                if (!metadatas.TryGetValue(key, out var value))
                {
                    Logger.Debug("BradeZoCloudFileAccess -> No <" + key + "> metadata for cloud file <" + fileName + ">.", LoggerFilter.Security);
                    value = string.Empty;
                }
                Logger.Debug("BradeZoCloudFileAccess -> Retrieves <" + value + "> as value of metadata <" + key + "> for <" + fileName + "> cloud file.", LoggerFilter.Security);
                // Values are stored percent-encoded, so e.g. "My%20Report.pdf" comes back as "My
                // Report.pdf".
                return Uri.UnescapeDataString(value);
            }
            catch (Exception ex)
            {
                Logger.Error("BradeZoCloudFileAccess -> Error while retrieving <" + key + "> metadata value of <" + fileName + "> cloud file.", ex);
                throw;
            }
        }
        /// <summary>
        /// Returns a new dictionary whose values are unescaped like GetMetadataAsync's; it is empty
        /// when the HEAD request fails.
        /// </summary>
        public async Task<Dictionary<string, string>> GetAllMetadataAsync(string fileName)
        {
            if (string.IsNullOrWhiteSpace(fileName))
            {
                throw new ArgumentOutOfRangeException(nameof(fileName));
            }
            Logger.Debug("BradeZoCloudFileAccess -> Retrieving all metadata values of <" + fileName + "> cloud file.", LoggerFilter.Security);
            try
            {
                await RefreshDelegate(CancellationToken.None).ConfigureAwait(false);
                var metadatas = await GetAllMetadataCore(fileName, CancellationToken.None).ConfigureAwait(false);
                metadatas = metadatas.ToDictionary(kvp => kvp.Key, kvp => Uri.UnescapeDataString(kvp.Value));
                Logger.Debug($"BradeZoCloudFileAccess -> Retrieves <{metadatas.Count}> metadata for <{fileName}> cloud file.", LoggerFilter.Security);
                return metadatas;
            }
            catch (Exception ex)
            {
                Logger.Error("BradeZoCloudFileAccess -> Error while retrieving all metadata value of <" + fileName + "> cloud file.", ex);
                throw;
            }
        }
        /// <summary>
        /// Lists the whole container with no prefix filter.
        /// </summary>
        public IList<CloudFile> ListContainerContent() => Task.Run(async () => await ListContainerContentAsync().ConfigureAwait(false)).GetAwaiter().GetResult();
        /// <summary>
        /// Reads the container listing page by page and returns the concatenated files. On any
        /// error it logs and returns null instead of throwing. containerInfo is read once, so every
        /// page URI is built from that same object after RefreshDelegate has run.
        /// </summary>
        public async Task<IList<CloudFile>> ListContainerContentAsync(string filePrefix = null)
        {
            await RefreshDelegate(CancellationToken.None).ConfigureAwait(false);
            Logger.Debug("BradeZoCloudFileAccess -> Listing cloud container content.", LoggerFilter.Security);
            var containerInfo = GetContainerInfoDelegate(Id);
            // restype=container with comp=list is the Azure Blob Storage list-blobs query; an
            // optional prefix narrows it to names starting with that text.
            var queryParameters = new NameValueCollection
            {
                { "restype", "container" },
                { "comp", "list" }
            };
            if (!string.IsNullOrEmpty(filePrefix))
            {
                queryParameters["prefix"] = filePrefix;
            }
            try
            {
                var allFiles = new List<CloudFile>();
                string nextMarker = null;
                // The cap is checked only after a whole page is added, so the result can exceed
                // it. For example, 99,990 files plus a 20-file page returns 100,010 files and logs
                // the error.
                var maxFileCount = 100000;
                do
                {
                    await RefreshDelegate(CancellationToken.None).ConfigureAwait(false);
                    var containerListUri = containerInfo.BuildContainerUri(null, queryParameters);
                    var batchOfContainers = await GetContainerContent(containerListUri).ConfigureAwait(false);
                    allFiles.AddRange(batchOfContainers.Files);
                    nextMarker = batchOfContainers.NextMarker;
                    // The marker from the previous page tells the service where to resume; an
                    // empty marker ends the loop.
                    queryParameters["marker"] = nextMarker;
                    if (allFiles.Count >= maxFileCount)
                    {
                        Logger.Error($"Cloud Sync: more than {maxFileCount} files in the container!!!");
                    }
                } while (!string.IsNullOrEmpty(nextMarker) && allFiles.Count < maxFileCount);
                return allFiles;
            }
            catch (Exception ex)
            {
                Logger.Error("BradeZoCloudFileAccess -> Listing cloud container content ERROR.", ex);
            }
            return null;
        }

        /// <summary>
        /// Fetches and parses one page of the listing. Every Blob element anywhere in the XML
        /// becomes a CloudFile. NextMarker is read only as a direct child of the root, and when it
        /// is absent the value is null, which stops the paging loop. A non-success status throws
        /// BradeZoAzureClientException carrying the request and response.
        /// </summary>
        private async Task<ContainerContentBatch> GetContainerContent(Uri containerUri)
        {
            using (var request = new HttpRequestMessage(HttpMethod.Get, containerUri))
            {
                using (var response = await _HttpClient.SendAsync(request).ConfigureAwait(false))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        Stream xmlStream = null;
                        try
                        {
                            xmlStream = await response.Content.ReadAsStreamAsync().ConfigureAwait(false);
                            var doc = XElement.Load(xmlStream);
                            Logger.Debug("BradeZoCloudFileAccess -> Cloud container content retrieved.", LoggerFilter.Security);
                            return new ContainerContentBatch
                            {
                                Files = doc.Descendants("Blob").Select(blob => CloudFile.FromXml(blob)).ToArray(),
                                NextMarker = doc.Element("NextMarker")?.Value
                            };
                        }
                        finally
                        {
                            xmlStream?.Dispose();
                        }
                    }
                    throw new BradeZoAzureClientException($"BradeZoCloudFileAccess -> Error while listing container content (HttpStatus={response.StatusCode}).", request, response);
                }
            }
        }

        /// <summary>
        /// Blocks on UploadAsync with its defaults: a lease is used and existing remote metadata is
        /// not overridden.
        /// </summary>
        public OperationResult Upload(string fileName, Stream source, XHttpHeaders metadata = null) => Task.Run(async () => await UploadAsync(fileName, source, metadata).ConfigureAwait(false)).GetAwaiter().GetResult();
        /// <summary>
        /// The name and source are validated before the try, so those errors are thrown. Later
        /// errors become Cancelled or Failed results, and the token entry is always unregistered.
        /// </summary>
        public async Task<OperationResult> UploadAsync(string fileName, Stream source, XHttpHeaders metadata = null, bool useLease = true, bool overrideMetadata = false)
        {
            if (string.IsNullOrWhiteSpace(fileName))
            {
                throw new ArgumentOutOfRangeException(nameof(fileName));
            }
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            var result = OperationResult.Succeed;
            Logger.Debug("BradeZoCloudFileAccess -> Upload file <" + fileName + "> started.", LoggerFilter.Security);
            var cancellationTokenId = BuildCancellationTokenId(_UploadPrefix, fileName);
            try
            {
                var cts = RegisterCancellationTokenSource(cancellationTokenId);
                // If the token is cancelled while UploadCore is still running, the callback
                // switches result to Cancelled. The method then reports Cancelled even when
                // UploadCore completes without throwing.
                using (var handle = cts.Token.Register(() => result = OperationResult.Cancelled))
                {
                    await UploadCore(fileName, source, metadata, cts.Token, (int percentage) => OnUploadProgressChanged(percentage, fileName), useLease, overrideMetadata).ConfigureAwait(false);
                    return result;
                }
            }
            catch (OperationCanceledException)
            {
                result = OperationResult.Cancelled;
                Logger.Debug("BradeZoCloudFileAccess -> Upload to File <" + fileName + "> has been cancelled.", LoggerFilter.Security);
            }
            catch(Exception ex)
            {
                result = OperationResult.Failed;
                Logger.Error("BradeZoCloudFileAccess -> Upload to File <" + fileName + "> failed.", ex);
            }
            finally
            {
                Logger.Debug("BradeZoCloudFileAccess -> Upload file <" + fileName + "> ended.", LoggerFilter.Security);
                UnRegisterCancellationTokenSource(cancellationTokenId);
            }
            return result;
        }
        /// <summary>
        /// Keys in a win over the same keys in b: {x:1} and {x:2,y:3} give {x:1,y:3}. When either
        /// argument is null the other instance is returned as is, and two nulls give null.
        /// </summary>
        internal static XHttpHeaders MergeDictionaries(XHttpHeaders a, XHttpHeaders b)
        {
            if (a == null)
            {
                return b;
            }

            if (b == null)
            {
                return a;
            }

            return a
                .Concat(b.Where(kvp => !a.ContainsKey(kvp.Key)))
                .ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
        }

        /// <summary>
        /// e.g. ("Upload", "report.pdf") gives "Upload report.pdf".
        /// </summary>
        private static string BuildCancellationTokenId(string prefix, string fileName) => string.Format(CultureInfo.InvariantCulture, "{0} {1}", prefix, fileName);

        /// <summary>
        /// Copies the remote body into the caller's stream, which is neither flushed nor disposed
        /// here. A failed status throws HttpRequestException, which DownloadAsync turns into
        /// Failed. Each 4096-byte chunk raises a progress event: 8,192 of 16,384 bytes gives 50,
        /// and an unknown size gives -1.
        /// </summary>
        private async Task<OperationResult> DownloadCore(string fileName, Stream destinationFileStream, CancellationToken cancellationToken)
        {
            var result = OperationResult.Succeed;
            using (var blobResponse = await GetDownloadStreamCore(fileName, cancellationToken).ConfigureAwait(false))
            {
                // An error status (404, 403...) carries no file: its body is not the file's content.
                blobResponse.Response.EnsureSuccessStatusCode();
                // Marks the result Cancelled when the token fires, even if the read loop then
                // finishes without throwing.
                using (var handle = cancellationToken.Register(() => result = OperationResult.Cancelled))
                {
                    using (var downloadStream = await blobResponse.GetRemoteStream())
                    {
                        Logger.Debug("BradeZoCloudFileAccess -> Starting Download of " + fileName, LoggerFilter.Security);
                        if (downloadStream.CanTimeout)
                        {
                            // 5000 ms is applied only where the stream supports timeouts.
                            downloadStream.ReadTimeout = 5000;
                        }
                        const int bufferSize = 4096;
                        var buffer = new Byte[bufferSize];
                        long totalBytesRead = 0;
                        while (await downloadStream.ReadAsync(buffer, 0, buffer.Length, cancellationToken).ConfigureAwait(false) is int bytesRead and > 0)
                        {
                            await destinationFileStream.WriteAsync(buffer, 0, bytesRead, cancellationToken).ConfigureAwait(false);
                            totalBytesRead += bytesRead;
                            Logger.Debug($"BradeZoCloudFileAccess -> {totalBytesRead}/{blobResponse.BlobSize} bytes read ({bytesRead} this frame)", LoggerFilter.Security);
                            OnDownloadProgressChanged(fileName, blobResponse.BlobSize.HasValue ? (int)((double)totalBytesRead/(double)blobResponse.BlobSize.Value * 100) : -1);
                        }
                        Logger.Debug($"BradeZoCloudFileAccess -> Download of " + fileName + " finished", LoggerFilter.Security);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Sends a HEAD request with comp=metadata and returns the x-ms-meta- headers with that
        /// prefix removed, keeping only each header's first value. Any non-success status yields an
        /// empty dictionary rather than an exception. It does not await RefreshDelegate itself;
        /// every caller does so before calling it.
        /// </summary>
        private async Task<XHttpHeaders> GetAllMetadataCore(string fileName, CancellationToken token)
        {
            var metadatas = new XHttpHeaders();
            var containerInfo = GetContainerInfoDelegate(Id);
            var queryParameters = new NameValueCollection
            {
                { "comp", "metadata" }
            };
            using (var req = new HttpRequestMessage(HttpMethod.Head, containerInfo.BuildContainerUri(fileName, queryParameters)))
            {
                using (var response = await _HttpClient.SendAsync(req, token).ConfigureAwait(false))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        metadatas = response.Headers
                            .Where(h => h.Key.StartsWith("x-ms-meta-", StringComparison.OrdinalIgnoreCase))
                            .ToDictionary(h => h.Key.Replace("x-ms-meta-", string.Empty), h => h.Value.First());
                    }
                }
            }
            return metadatas;
        }

        /// <summary>
        /// ResponseHeadersRead returns as soon as the headers arrive, so the body is streamed
        /// rather than buffered. The wrapper takes ownership of the response, and the status is not
        /// inspected here.
        /// </summary>
        private async Task<BlobHttpResponse> GetDownloadStreamCore(string fileName, CancellationToken cancellationToken)
        {
            Logger.Debug("BradeZoCloudFileAccess -> Get remote stream of File <" + fileName + ">.", LoggerFilter.Security);
            await RefreshDelegate(cancellationToken).ConfigureAwait(false);
            var containerInfo = GetContainerInfoDelegate(Id);
            var remoteFileUri = containerInfo.BuildContainerUri(fileName);

            var response = await FluentApi
                .HttpGet(remoteFileUri)
                .WithCompletionOption(HttpCompletionOption.ResponseHeadersRead)
                .WithCancellationToken(cancellationToken)
                .GetResponse();
            
            return new BlobHttpResponse(fileName, response);
        }

        /// <summary>
        /// Sends a HEAD request to the file URI and reads Content-Length from the content headers.
        /// It gives null for a non-success status or when that header is absent.
        /// </summary>
        private async Task<long?> GetFileSizeCore(string fileName, CancellationToken cancellationToken)
        {
            await RefreshDelegate(cancellationToken).ConfigureAwait(false);
            var containerInfo = GetContainerInfoDelegate(Id);
            using (var req = new HttpRequestMessage(HttpMethod.Head, containerInfo.BuildContainerUri(fileName)))
            {
                using (var httpResonse = await _HttpClient.SendAsync(req, cancellationToken).ConfigureAwait(false))
                {
                    if (httpResonse.IsSuccessStatusCode)
                    {
                        return httpResonse.Content.Headers.ContentLength;
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// Raised once per chunk on the downloading thread; percentage is -1 when the size is
        /// unknown.
        /// </summary>
        private void OnDownloadProgressChanged(string fileName, int percentage) => DownloadProgressChanged?.Invoke(this, new DownloadProgressChangedEventArgs(fileName,percentage));
        /// <summary>
        /// Takes the percentage first, matching the argument order of
        /// UploadProgressChangedEventArgs, the reverse of the download helper.
        /// </summary>
        private void OnUploadProgressChanged(int percentage, string fileName) => UploadProgressChanged?.Invoke(this, new UploadProgressChangedEventArgs(percentage, fileName));
        /// <summary>
        /// If no source exists for the id, a new one is added. If one exists, the old source is
        /// cancelled (unless already cancelled) and disposed, and a fresh source takes its place,
        /// so only the newest transfer of a name stays cancellable.
        /// </summary>
        private CancellationTokenSource RegisterCancellationTokenSource(string id) => _CancellationTokenSources.AddOrUpdate(id, new CancellationTokenSource(), (_, cts) => { if (!cts.IsCancellationRequested) { cts.Cancel(); }; cts.Dispose(); return new CancellationTokenSource(); });
        /// <summary>
        /// Every failure of Cancel ends silently. An InvalidOperationException goes to the outer
        /// catch; any other exception, such as ObjectDisposedException or an AggregateException
        /// from a token callback run inside Cancel, is logged and wrapped in an
        /// InvalidOperationException that the outer catch also swallows.
        /// </summary>
        private void SafeRequestCancellation(string id)
        {
            try
            {
                CancellationTokenSource cts;
                if (_CancellationTokenSources.TryGetValue(id, out cts))
                {
                    try
                    {
                        cts.Cancel();
                    }
                    catch(InvalidOperationException)
                    {
                        throw;
                    }
                    catch(Exception ex)
                    {
                        var message = "Cancel " + id + " failed";
                        Logger.Error("BradeZoCloudFileAccess -> " + message, ex);
                        throw new InvalidOperationException(message, ex);
                    }
                }
            }
            catch (InvalidOperationException)
            {
                // silent;
            }
        }
        /// <summary>
        /// Removes and disposes the source for the id; a missing id is only logged.
        /// </summary>
        private void UnRegisterCancellationTokenSource(string id)
        {
            if (_CancellationTokenSources.TryRemove(id, out var cts))
            {
                cts.Dispose();
            }
            else
            {
                Logger.Error("BradeZoCloudFileAccess -> Cannot find cancellation token <" + id + ">");
            }
        }
        /// <summary>
        /// The order of steps matters. The Upload is built from the current container info, the
        /// refresh is awaited, and the existing remote metadata is fetched unless overrideMetadata
        /// is set, in which case null goes to Begin. Then come Begin, DoUpload with the progress
        /// reporter, and Commit. End runs in the finally whenever the Upload was constructed, even
        /// after a failure or a cancellation.
        /// </summary>
        private async Task UploadCore(string fileName, Stream source, XHttpHeaders metadata, CancellationToken cancellationToken, ReportProgressDelegate reporter, bool useLease, bool overrideMetadata = false)
        {
            Upload upload = null;
            try
            {
                upload = new Upload(fileName, source, metadata, GetContainerInfoDelegate(Id), useLease, cancellationToken);
                await RefreshDelegate(cancellationToken).ConfigureAwait(false);
                XHttpHeaders azureMetadatas = overrideMetadata
                    ? null
                    : await GetAllMetadataCore(fileName, cancellationToken).ConfigureAwait(false);
                await upload.Begin(_HttpClient, azureMetadatas).ConfigureAwait(false);
                await upload.DoUpload(_HttpClient, reporter).ConfigureAwait(false);
                await upload.Commit(_HttpClient).ConfigureAwait(false);
            }
            finally
            {
                if (upload != null)
                {
                    await upload.End(_HttpClient).ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// One page of the listing: its files plus the marker for the next page, or null when there
        /// is none.
        /// </summary>
        private class ContainerContentBatch
        {
            public IEnumerable<CloudFile> Files { get; set; }
            public string NextMarker { get; set; }
        }
               
        /// <summary>
        /// Owns one HttpResponseMessage from a GET on a file; disposing the wrapper disposes that
        /// response.
        /// </summary>
        public sealed class BlobHttpResponse: IDisposable
        {
            private readonly HttpResponseMessage _Response;

            public BlobHttpResponse(string fileName, HttpResponseMessage response)
            {
                FileName = fileName;
                _Response = response;
            }

            public string FileName { get; }

            /// <summary>
            /// Internal so that DownloadCore can check the status before reading the body.
            /// </summary>
            internal HttpResponseMessage Response => _Response;

            public void Dispose() => _Response?.Dispose();

            /// <summary>
            /// Asks the response content for its body stream on each call.
            /// </summary>
            public async Task<Stream> GetRemoteStream()
            {
                return await _Response?.Content?.ReadAsStreamAsync();
            }

            /// <summary>
            /// Built anew from the response headers on every access, using the same prefix
            /// stripping as GetAllMetadataCore. Values stay escaped here, unlike
            /// GetAllMetadataAsync's, and the result is null when there is no response.
            /// </summary>
            public XHttpHeaders Metadata
            {
                get
                {
                    return _Response
                        ?.Headers
                        .Where(h => h.Key.StartsWith("x-ms-meta-", StringComparison.OrdinalIgnoreCase))
                        .ToDictionary(h => h.Key.Replace("x-ms-meta-", string.Empty), h => h.Value.First());
                }
            }
            
            /// <summary>
            /// Null when the server sends no Content-Length, which makes DownloadCore report
            /// progress as -1.
            /// </summary>
            public long? BlobSize => _Response.Content.Headers.ContentLength;
        }
    }
}
