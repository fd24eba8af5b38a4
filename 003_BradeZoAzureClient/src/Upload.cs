/*
 * Uploads a stream to a storage blob as a series of block PUTs followed by one block-list commit,
 * optionally holding a blob lease throughout. Callers run Begin, DoUpload, Commit and End in that
 * order. Begin resolves the upload URL, merges metadata, rewinds the stream, picks a block-id
 * prefix and may acquire a lease. DoUpload sends 1 MiB blocks and records their ids, Commit sends
 * those ids plus metadata headers, and End releases the lease. The lease id and its acquisition
 * time are state shared by every request, and RenewLeaseIfNeeded refreshes them between blocks.
 */
using BradeZo.Core;
using BradeZo.Framework;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace BradeZo.Azure.Client
{
    /// <summary>
    /// Receives the whole-number percentage that DoUpload computes after each block is accepted.
    /// </summary>
    delegate void ReportProgressDelegate(int progressPercentage);

    class Upload
    {
        /// <summary>
        /// Each block PUT carries at most this many bytes, and DoUpload's progress figure
        /// multiplies by it.
        /// </summary>
        private const int _BlockSize = 1024 * 1024; // 1Mb

        //lease informations
        private const string _BRAND_NEW_FILE_LEASE = "_BRAND_NEW_FILE_LEASE";
        /// <summary>
        /// Lease duration in seconds sent on acquire; IsLeaseNearlyTimeOut triggers a renewal after
        /// 40 of them, leaving a 20-second margin.
        /// </summary>
        private const int _LEASETIMEOUT = 60;

        /// <summary>
        /// Empty request body for lease calls, which carry all their parameters in headers.
        /// </summary>
        private static readonly byte[] _FakeBytes = new byte[0];
        /// <summary>
        /// Alphabet from which RandomString draws the block-id prefix.
        /// </summary>
        private const string _Chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
        /// <summary>
        /// Block ids in the order they were sent; Commit lists them in this same order, which fixes
        /// the order of blocks in the committed blob.
        /// </summary>
        private readonly List<string> _BlockIds;
        private readonly CancellationToken _CancellationToken;
        private readonly ContainerInformation _ContainerInfo;
        private readonly bool _UseLease;
        private readonly string _DestinationFileName;
        private readonly Stream _SourceStream;
        /// <summary>
        /// Five-character prefix set by Begin and shared by every block id of this upload.
        /// </summary>
        private string _BlockIdPrefix;
        /// <summary>
        /// UTC time of the last acquire or renew; MinValue means no lease is held.
        /// </summary>
        private DateTime _LeaseAcquisitionDateTime;
        private string _LeaseId;
        private Dictionary<string, string> _UpdatedMetadata;
        /// <summary>
        /// Absolute blob URI set by Begin; DoUpload and Commit append their parameters to it
        /// starting with '&amp;'.
        /// </summary>
        private string _UploadUrl;

        public Upload(string destinationFileName, Stream sourceStream, Dictionary<string, string> metadata, ContainerInformation containerInfo, bool useLease, CancellationToken cancellationToken)
        {
            _DestinationFileName = destinationFileName;
            _SourceStream = sourceStream;
            // Metadata values are percent-escaped before they become headers, so "a b" is sent as
            // "a%20b"; a null dictionary becomes an empty one.
            _UpdatedMetadata = metadata?.ToDictionary(kvp => kvp.Key, kvp => Uri.EscapeDataString(kvp.Value)) ?? new Dictionary<string, string>();
            _ContainerInfo = containerInfo;
            _UseLease = useLease;
            _CancellationToken = cancellationToken;
            _BlockIds = new List<string>();
            _LeaseAcquisitionDateTime = DateTime.MinValue;
        }

        public async Task Begin(HttpClient httpClient, Dictionary<string, string> previousMetadata)
        {
            Logger.Debug($"Begining updload for file <{_DestinationFileName}> ", LoggerFilter.Azure);
            _UploadUrl = _ContainerInfo.BuildContainerUri(_DestinationFileName).AbsoluteUri;
            // The merged dictionary replaces the constructor's metadata and is what Commit turns
            // into headers.
            _UpdatedMetadata = BradeZoCloudFileAccess.MergeDictionaries(_UpdatedMetadata, previousMetadata);

            // Rewinds so the first block starts at byte 0 even if the stream was already read;
            // this needs a seekable stream.
            if (_SourceStream.Position > 0)
                _SourceStream.Position = 0;

            _BlockIdPrefix = RandomString(5);

            // The lease is taken before any block is sent, so block and commit requests can carry
            // its id.
            if (_UseLease)
            {
                await AcquireLease(httpClient).ConfigureAwait(false);
            }
        }

        public async Task Commit(HttpClient httpClient)
        {
            Logger.Debug($"BradeZoCloudFileAccess -> Committing updload for file <{_DestinationFileName}> ", LoggerFilter.Azure);

            string blockBodyFormat = "<?xml version=\"1.0\" encoding=\"utf-8\" ?><BlockList>{0}</BlockList>";
            StringBuilder builder = new StringBuilder();

            foreach (string blockId in _BlockIds)
            {
                // Each recorded id is Base64-encoded exactly as in DoUpload and wrapped in a
                // Latest element, so ids AB12C0000 and AB12C0001 become two entries in that order.
                builder.AppendFormat("<Latest>{0}</Latest>",
                    Convert.ToBase64String(Encoding.UTF8.GetBytes(blockId)));
            }

            blockBodyFormat = string.Format(blockBodyFormat, builder);

            string requestUri = string.Format(CultureInfo.InvariantCulture, "{0}&comp=blockList",
                _UploadUrl);

            using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Put, requestUri))
            {
                using (var content = new ByteArrayContent(Encoding.UTF8.GetBytes(blockBodyFormat)))
                {
                    // The lease header is sent only for a real lease id, never for the
                    // brand-new-file sentinel.
                    if (_UseLease && IsLeaseIdValid())
                        content.Headers.Add("x-ms-lease-id", _LeaseId);

                    // displayablename becomes an attachment disposition, so report.pdf gives
                    // attachment; filename="report.pdf", using the value already escaped by the
                    // constructor.
                    if (_UpdatedMetadata.ContainsKey("displayablename"))
                        content.Headers.Add("x-ms-blob-content-disposition", string.Format(CultureInfo.InvariantCulture, "attachment; filename=\"{0}\"", _UpdatedMetadata["displayablename"]));

                    if (_UpdatedMetadata.ContainsKey("contentType"))
                        content.Headers.Add("x-ms-blob-content-type", _UpdatedMetadata["contentType"]);

                    // Every entry, including displayablename and contentType, is also sent as an
                    // x-ms-meta- header.
                    foreach (KeyValuePair<string, string> header in _UpdatedMetadata)
                    {
                        string key = "x-ms-meta-" + header.Key;
                        content.Headers.Add(key, header.Value);
                    }
                    request.Content = content;

                    using (HttpResponseMessage response = await httpClient.SendAsync(request, _CancellationToken).ConfigureAwait(false))
                    {
                        // Only 201 Created counts as success; any other status throws with the
                        // response body as details.
                        if (response.StatusCode != HttpStatusCode.Created)
                        {
                            string details = await (response?.Content.ReadAsStringAsync() ?? Task.FromResult("no details"));
                            throw new BradeZoAzureClientException($"Error during upload commit to file {_DestinationFileName} (status code={response.StatusCode}, details:{details})", request, response);
                        }
                    }
                }
            }
        }

        public async Task DoUpload(HttpClient httpClient, ReportProgressDelegate progressDelegate)
        {
            Logger.Debug($"BradeZoCloudFileAccess -> Starting upload for file <{_DestinationFileName}> ", LoggerFilter.Azure);

            //The whole blob will be read in 1 Mb chunk
            byte[] fileBuffer = new byte[_BlockSize];
            // Zero-based counter that both the block ids and the progress figure derive from.
            int blockIndex = 0;
            int readBytes;

            do
            {
                // Checked once per block, so a lease can only be renewed between block uploads.
                await RenewLeaseIfNeeded(httpClient).WithCancellation(_CancellationToken).ConfigureAwait(false);

                // A read of 0 bytes ends the loop; a short read still becomes a block of its own.
                readBytes = await _SourceStream.ReadAsync(fileBuffer, 0, _BlockSize, _CancellationToken).WithCancellation(_CancellationToken).ConfigureAwait(false);
                if (readBytes > 0)
                {
                    //the same blockId must be used when uploading all blocks and when committing them
                    string id = string.Format(CultureInfo.InvariantCulture, "{0}{1}", _BlockIdPrefix, blockIndex.ToString("d4"));

                    // The id is the prefix plus the index padded to four digits, so prefix AB12C
                    // and index 3 give AB12C0003; it is Base64-encoded in the query below and
                    // again in Commit.
                    _BlockIds.Add(id);

                    string requestUri = string.Format(CultureInfo.InvariantCulture, "{0}&comp=block&blockid={1}",
                         _UploadUrl, Convert.ToBase64String(Encoding.UTF8.GetBytes(id)));

                    using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Put, requestUri))
                    {
                        // Only the bytes filled by this read are sent, because the buffer is
                        // reused on every iteration.
                        using (ByteArrayContent blockContent = new ByteArrayContent(fileBuffer, 0, readBytes))
                        {
                            if (_UseLease && IsLeaseIdValid())
                                blockContent.Headers.Add("x-ms-lease-id", _LeaseId);

                            request.Content = blockContent;

                            _CancellationToken.ThrowIfCancellationRequested();
                            HttpResponseMessage response = await httpClient.SendAsync(request, _CancellationToken).ConfigureAwait(false);
                            // Each block must come back 201 Created, otherwise the upload throws
                            // with the response body as details.
                            if (response.StatusCode != HttpStatusCode.Created)
                            {
                                string details = await (response?.Content.ReadAsStringAsync() ?? Task.FromResult("no details"));
                                throw new BradeZoAzureClientException($"Error during upload to file {_DestinationFileName} ({response.StatusCode}, details:{details}) ",
                                    request, response);
                            }
                        }
                    }

                    // Uses the index before it is incremented, so a 3 MiB stream reports 0 after
                    // block 0 and 33 after block 1 (1×1048576/3145728×100). It relies on
                    // _SourceStream.Length.
                    progressDelegate((int)(blockIndex * (double)_BlockSize / _SourceStream.Length * 100d));
                    blockIndex++;
                }
            } while (readBytes != 0);
            Logger.Debug($"BradeZoCloudFileAccess -> Upload done for file <{_DestinationFileName}> ({_BlockIds.Count} blocks used)", LoggerFilter.Azure);
        }

        public async Task End(HttpClient httpClient)
        {
            Logger.Debug($"BradeZoCloudFileAccess -> Ending upload for file <{_DestinationFileName}>.", LoggerFilter.Azure);
            // Release lease
            if (_UseLease && IsLeaseIdValid())
            {
                Logger.Debug($"BradeZoCloudFileAccess -> releasing lease <{_LeaseId}>.", LoggerFilter.Azure);

                // Sent with CancellationToken.None, so the release still goes out when the
                // upload's token has been cancelled.
                using (var request = new HttpRequestMessage(HttpMethod.Put, _ContainerInfo.BuildContainerUri(_DestinationFileName, new NameValueCollection { { "comp", "lease" } })))
                {
                    using (var content = new ByteArrayContent(_FakeBytes))
                    {
                        content.Headers.Add("x-ms-lease-action", "release");
                        content.Headers.Add("x-ms-lease-id", _LeaseId);

                        request.Content = content;

                        using (HttpResponseMessage response = await httpClient.SendAsync(request, CancellationToken.None).ConfigureAwait(false))
                        {
                            if (!response.IsSuccessStatusCode)
                            {
                                string details = await (response?.Content.ReadAsStringAsync() ?? Task.FromResult("no details"));
                                throw new BradeZoAzureClientException($"{Resources.BradeZoAzureCloudFileAccess_ReleaseLease_Lease_cannot_be_released} ({response.StatusCode}, details:{details})", request, response);
                            }

                            // Clearing the id and timestamp makes IsLeaseIdValid false, so a
                            // second call to End sends nothing.
                            _LeaseId = null;
                            _LeaseAcquisitionDateTime = DateTime.MinValue;
                        }
                    }
                }
                Logger.Debug($"BradeZoCloudFileAccess -> Lease of file <{_DestinationFileName}> released.", LoggerFilter.Azure);
            }
        }

        /// <summary>
        /// Each character is drawn independently from _Chars using a fresh Random instance.
        /// </summary>
        private static string RandomString(int length)
        {
            Random random = new Random();
            return new string(Enumerable.Repeat(_Chars, length)
            .Select(s => s[random.Next(s.Length)]).ToArray());
        }

        /// <summary>
        /// A 201 stores the returned lease id and a 404 stores the sentinel for a blob that does
        /// not exist yet. A 409 waits 15 seconds and calls itself again until it succeeds, gets
        /// another status or is cancelled. Any other status throws.
        /// </summary>
        private async Task AcquireLease(HttpClient client)
        {
            Logger.Debug($"BradeZoCloudFileAccess -> Acquiring lease for file <{_DestinationFileName}>", LoggerFilter.Azure);

            using (var request = new HttpRequestMessage(HttpMethod.Put, _ContainerInfo.BuildContainerUri(_DestinationFileName, new NameValueCollection { { "comp", "lease" } })))
            {
                using (var content = new ByteArrayContent(_FakeBytes))
                {
                    content.Headers.Add("x-ms-lease-action", "acquire");
                    content.Headers.Add("x-ms-lease-duration", _LEASETIMEOUT.ToString(CultureInfo.InvariantCulture));

                    request.Content = content;

                    using (HttpResponseMessage response = await client.SendAsync(request, _CancellationToken).ConfigureAwait(false))
                    {
                        if (response.StatusCode == HttpStatusCode.Created)
                        {
                            // A 201 response without a lease-id header is treated as a failure.
                            if (response.Headers.TryGetValues("x-ms-lease-id", out IEnumerable<string> values))
                            {
                                _LeaseId = values.First();
                                _LeaseAcquisitionDateTime = DateTime.UtcNow;
                                Logger.Debug($"BradeZoCloudFileAccess -> Lease Acquired for file <{_DestinationFileName}> : {_LeaseId}", LoggerFilter.Azure);
                            }
                            else
                            {
                                throw new BradeZoAzureClientException(Resources.BradeZoAzureCloudFileAccess_AcquireLease_Lease_Id_was_not_found_in_returned_headers, request, response);
                            }
                        }
                        else if (response.StatusCode == HttpStatusCode.NotFound)
                        {
                            // Brand new file
                            _LeaseId = _BRAND_NEW_FILE_LEASE;
                            // With the sentinel stored, IsLeaseIdValid returns false, so no lease
                            // header, renewal or release follows for this upload.
                            _LeaseAcquisitionDateTime = DateTime.UtcNow;
                            Logger.Debug($"BradeZoCloudFileAccess -> Lease Acquired for file <{_DestinationFileName}> : {_LeaseId}", LoggerFilter.Azure);
                        }
                        else if (response.StatusCode == HttpStatusCode.Conflict)
                        {
                            Logger.Debug($"BradeZoCloudFileAccess -> Lease conflict for file <{_DestinationFileName}>", LoggerFilter.Azure);

                            // The delay observes the cancellation token, so a cancelled upload
                            // stops retrying.
                            await Task.Delay(TimeSpan.FromSeconds(15), _CancellationToken).ConfigureAwait(false);
                            await AcquireLease(client).ConfigureAwait(false);
                        }
                        else
                        {
                            throw new BradeZoAzureClientException(Resources.BradeZoAzureCloudFileAccess_AcquireLease_Lease_cannot_be_acquired, request, response);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// True only for a non-empty id that is not the brand-new-file sentinel, compared
        /// case-insensitively.
        /// </summary>
        private bool IsLeaseIdValid()
        {
            return !string.IsNullOrEmpty(_LeaseId) && string.Compare(_LeaseId, _BRAND_NEW_FILE_LEASE, StringComparison.OrdinalIgnoreCase) != 0;
        }

        /// <summary>
        /// True once more than 40 seconds have passed since the last acquire or renew; the MinValue
        /// timestamp also makes it true, but callers check IsLeaseIdValid first.
        /// </summary>
        private bool IsLeaseNearlyTimeOut()
        {
            return ((DateTime.UtcNow - _LeaseAcquisitionDateTime) > TimeSpan.FromSeconds(40));
        }

        /// <summary>
        /// Renews only when leasing is on, a real id is held and 40 seconds have passed; success
        /// resets the timer and any non-success status throws.
        /// </summary>
        private async Task RenewLeaseIfNeeded(HttpClient httpClient)
        {
            if (_UseLease && IsLeaseIdValid() && IsLeaseNearlyTimeOut())
            {
                Logger.Debug($"BradeZoCloudFileAccess -> Renewing lease for file <{_DestinationFileName}> ", LoggerFilter.Azure);

                using (var request = new HttpRequestMessage(HttpMethod.Put, _ContainerInfo.BuildContainerUri(_DestinationFileName, new NameValueCollection { { "comp", "lease" } })))
                {
                    using (var content = new ByteArrayContent(_FakeBytes))
                    {
                        content.Headers.Add("x-ms-lease-action", "renew");
                        content.Headers.Add("x-ms-lease-id", _LeaseId);

                        request.Content = content;

                        using (var response = await httpClient.SendAsync(request, _CancellationToken).ConfigureAwait(false))
                        {
                            if (!response.IsSuccessStatusCode)
                            {
                                throw new BradeZoAzureClientException($"{Resources.BradeZoAzureCloudFileAccess_AcquireLease_Lease_cannot_be_renewed} ({response.StatusCode})");
                            }

                            _LeaseAcquisitionDateTime = DateTime.UtcNow;
                        }
                    }
                }
            }
        }
    }
}
