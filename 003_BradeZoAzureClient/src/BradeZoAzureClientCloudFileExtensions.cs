/*
 * Creates cloud file access objects tied to a client and refreshes their container shared access
 * signatures on demand. Container state is kept per access Id in one static dictionary shared by
 * every client in the process. The refresh delegate calls the web API only when the cached
 * signature is missing or older than six hours. A change of current user blanks every cached
 * entry, and disposing a client detaches both handlers.
 */
namespace BradeZo.Azure.Client
{
	using System;
	using System.Collections.Concurrent;
	using System.Net.Http;
	using System.Threading;
	using System.Threading.Tasks;
	using BradeZo.Framework;
	using Resources = BradeZo.Azure.Resources;

	public static class BradeZoAzureClientCloudFileExtensions
	{
		public static BradeZoCloudFileAccess GetCloudFileAccess(this BradeZoAzureClient bradeZoAzureClient, Uri signatureAccessHostUri, string signatureAccessEndpoint)
		{
			if (bradeZoAzureClient is null)
			{
				throw new ArgumentNullException(nameof(bradeZoAzureClient));
			}
			// The disposing handler removes both of these subscriptions when the client is
			// disposed.
			bradeZoAzureClient.Disposing += BradeZoAzureClientOnDisposing;
			bradeZoAzureClient.CurrentUserChanged += BradeZoAzureClientOnCurrentUserChanged;
			var cloudFileAccess = new BradeZoCloudFileAccess(signatureAccessHostUri, signatureAccessEndpoint);
			// The entry is looked up when the delegate runs, so each refresh for this Id works on
			// the same shared object that the user-change handler blanks.
			cloudFileAccess.RefreshDelegate = delegate (CancellationToken cancellationToken)
			{
				var containerInfo = GetContainerInfo(cloudFileAccess.Id);
				return RefreshCloudContainerAccess(bradeZoAzureClient, cloudFileAccess, containerInfo, cancellationToken);
			};
			cloudFileAccess.GetContainerInfoDelegate = GetContainerInfo;
			return cloudFileAccess;
		}

		/// <summary>
		/// Keyed by access Id; entries are created empty on first lookup and are never removed.
		/// </summary>
		private static readonly ConcurrentDictionary<string, ContainerInformation> _ContainerInformations = new ConcurrentDictionary<string, ContainerInformation>();

		#region EventHandlers

		private static ContainerInformation GetContainerInfo(string cloudFileAccessId)
		{
			return _ContainerInformations.GetOrAdd(cloudFileAccessId, _ => new ContainerInformation());
		}

		private static void BradeZoAzureClientOnCurrentUserChanged(object sender, EventArgs eventArgs)
		{
			// Entries are blanked rather than removed, so objects already handed out stay valid
			// while IsAccessible returns false and forces a new fetch.
			foreach (var containerInfo in _ContainerInformations)
			{
				containerInfo.Value.ContainerPath = null;
				containerInfo.Value.ContainerSharedAccessSignature = null;
			}
		}

		private static void BradeZoAzureClientOnDisposing(object sender, EventArgs eventArgs)
		{
			if (sender is BradeZoAzureClient bradeZoAzureClient)
			{
				bradeZoAzureClient.Disposing -= BradeZoAzureClientOnDisposing;
				bradeZoAzureClient.CurrentUserChanged -= BradeZoAzureClientOnCurrentUserChanged;
			}
		}

		#endregion

		#region WebApi helper methods

		private static async Task RefreshCloudContainerAccess(BradeZoAzureClient client, BradeZoCloudFileAccess access, ContainerInformation containerInfo, CancellationToken token)
		{
			if (client.CurrentUser is null)
			{
				throw new BradeZo.Azure.BradeZoAzureClientException(Resources.BradeZoAzureClient_User_Not_Logged);
			}
			// A signature fetched within the last six hours is reused without any request.
			if (containerInfo.IsAccessible())
			{
				Logger.Debug($"Signature access of container {containerInfo.ContainerPath} always fresh.", LoggerFilter.CloudFile);
			}
			else
			{
				try
				{
					Logger.Debug("Getting new signature access.", LoggerFilter.CloudFile);
					using (var response = await WebServiceExtensions.HttpGet(access.SignatureAccessHostUri, client).EnsureSuccessStatusCode().AppendPath("api").AppendPath(access.SignatureAccesApiPath).GetResponse().ConfigureAwait(false))
					{
						var containerSas = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
						var uri = new Uri(containerSas);
						containerInfo.ContainerPath = uri.Scheme + Uri.SchemeDelimiter + uri.Authority + uri.AbsolutePath;
						containerInfo.ContainerSharedAccessSignature = uri.Query;
						containerInfo.RefreshTime = DateTimeOffset.UtcNow;
						_ContainerInformations[access.Id] = containerInfo;
					}
					Logger.Debug($"Obtained signature access for container {containerInfo.ContainerPath}", LoggerFilter.CloudFile);
				}
				catch (Exception exc)
				{
					Logger.Error($"Error when getting signature using WebApi {access.SignatureAccesApiPath}  for container {containerInfo.ContainerPath}: {exc.Message}");
					// On failure the entry is blanked so the next refresh tries again, and the
					// exception is rethrown to the caller.
					containerInfo.ContainerPath = string.Empty;
					containerInfo.ContainerSharedAccessSignature = string.Empty;
					_ContainerInformations[access.Id] = containerInfo;
					throw;
				}
			}
		}

		#endregion
	}
}
