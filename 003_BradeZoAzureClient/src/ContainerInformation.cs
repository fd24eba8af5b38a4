/*
 * Holds one container's base path, signature query and fetch time. Builds signed file URIs from
 * them and reports whether the signature is recent enough to reuse.
 */
namespace BradeZo.Azure.Client
{
	using System;
	using System.Collections.Specialized;
	using BradeZo.Core.Web;
	using BradeZo.Framework;

	internal sealed class ContainerInformation
	{
		#region Properties

		public string ContainerPath { get; set; }
		public string ContainerSharedAccessSignature { get; set; }
		public DateTimeOffset? RefreshTime { get; set; }

		#endregion

		#region Methods

		public Uri BuildContainerUri(string filePath = null, NameValueCollection parameters = null)
		{
			var uriBuilder = new UriBuilder(this.ContainerPath);
			if (!string.IsNullOrWhiteSpace(filePath))
			{
				// For example, path /box with file f.txt becomes /box/f.txt.
				uriBuilder.Path = uriBuilder.Path + "/" + filePath;
			}
			// TrimStart drops the '?' kept from Uri.Query, so signature ?sv=x gives a query that
			// starts sv=x& and continues with the extra parameters.
			uriBuilder.Query = this.ContainerSharedAccessSignature.TrimStart('?') + "&" + parameters.GetQueryString();
			return uriBuilder.Uri;
		}

		internal bool IsAccessible()
		{
			Logger.Debug($"BradeZoCloudFileAccess -> Checking signature of container {this.ContainerPath}...", LoggerFilter.CloudFile);

			if (string.IsNullOrWhiteSpace(this.ContainerPath) || string.IsNullOrWhiteSpace(this.ContainerSharedAccessSignature))
			{
				return false;
			}
			if (!this.RefreshTime.HasValue)
			{
				return false;
			}
			DateTimeOffset now = DateTimeOffset.UtcNow;
			// Duration makes the age absolute, so a refresh time more than six hours away in
			// either direction counts as stale.
			if (now.Subtract(this.RefreshTime.Value).Duration() > RefreshTimeThreshold)
			{
				return false;
			}
			return true;
		}

		#endregion

		#region Constants

		private static readonly TimeSpan RefreshTimeThreshold = TimeSpan.FromHours(6);

		#endregion
	}
}
