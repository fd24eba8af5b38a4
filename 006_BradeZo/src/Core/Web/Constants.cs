/*
 * Internal string keys, visible only inside this assembly, that name request and response
 * settings. The top-level keys cover URI building, cancellation, completion option, success
 * checking, retry and restriction bypass.
 */
using Newtonsoft.Json;

namespace BradeZo.Core.Web 
{
	internal static class Constants
	{
		public const string UriBuilderKey = "UriBuilderKey";
		public const string CancellationTokenKey = "CancellationTokenKey";
		public const string HttpCompletionOptionKey = "HttpCompletionOptionKey";
		public const string EnsureSuccessStatusCode = "EnsureSuccessStatusCode";
		public const string RetryPolicy = "RetryPolicy";
		public const string FormDataKey = "FormDataKey";
		public const string ByPassGlobalInternetRestriction = "ByPassGlobalInternetRestriction";

		/// <summary>
		/// Values here carry a "Request." prefix, so JsonSettingsKey and CompressionEncodingTypeKey
		/// stay distinct from their namesakes in ResponseContent.
		/// </summary>
		public static class RequestContent
		{
			public const string SerializerKey = "Request.SerializerKey";
			public const string JsonSettingsKey = "Request.JsonSettingsKey";
			public const string HttpContentKey = "Request.HttpContentKey";
			public const string ObjectKey = "Request.ObjectKey";
			public const string StreamKey = "Request.StreamKey";
			public const string StringKey = "Request.StringKey";
			public const string ByteArrayKey = "Request.ByteArrayKey";
			public const string ContentTypeKey = "Request.ContentTypeKey";
			public const string CharsetKey = "Request.CharsetKey";
			public const string EncodingTypeKey = "Request.EncodingTypeKey";
			public const string CompressionEncodingTypeKey = "Request.CompressionEncodingTypeKey";
		}

		/// <summary>
		/// Response-side keys use the "Response." prefix; keeping that prefix on new keys prevents
		/// equal strings across the two nested classes.
		/// </summary>
		public static class ResponseContent
		{
			public const string DeserializerKey = "Response.DeserializerKey";
			public const string JsonSettingsKey = "Response.JsonSettingsKey";
			public const string FormatProviderKey = "Response.FormatProviderKey";
			public const string CompressionEncodingTypeKey = "Response.CompressionEncodingTypeKey";
		}
	}
}
