/*
 * Helpers on HttpResponseMessage that merge message and content headers into one
 * NameValueCollection, turn the body into a typed value, and format the status line and headers as
 * text. DeserializeAsync picks a reader through a fixed order of checks and stops at the first
 * that applies.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace BradeZo.Core.Web
{
	public static class HttpResponseExtensions
	{
		public static NameValueCollection GetHeaders(this HttpResponseMessage response)
		{
			var result = new NameValueCollection();

			// Message headers go in first, then content headers such as Content-Type when there is
			// content.
			response.Headers.CopyTo(result);

			response.Content?.Headers?.CopyTo(result);

			return result;
		}


		internal static async Task<TData> DeserializeAsync<TData>(this HttpResponseMessage responseMessage)
		{
			if (responseMessage == null)
				throw new ArgumentNullException(nameof(responseMessage));

			// With no content the result is default, e.g. null for a reference type and 0 for int.
			if (responseMessage.Content == null)
				return default(TData);

			// string, Stream and byte[] are returned raw; the Stream is handed to the caller
			// without being disposed here.
			if (typeof(TData) == typeof(string))
			{
				string result = await responseMessage.Content.ReadAsStringAsync().ConfigureAwait(false);
				return (TData)(object)result;
			}

			if (typeof(TData) == typeof(Stream))
			{
				Stream stream = await responseMessage.Content.ReadAsStreamAsync().ConfigureAwait(false);
				return (TData)(object)stream;
			}

			if (typeof(TData) == typeof(byte[]))
			{
				byte[] buffer = await responseMessage.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
				return (TData)(object)buffer;
			}

			// A serializer stored on the request under this key takes priority over the media-type
			// checks below.
			var deserializer = responseMessage.RequestMessage.GetProperty<IContentSerializer>("Response.DeserializerKey");
			if (deserializer != null)
			{
				return await deserializer.Deserialize<TData>(responseMessage.Content).ConfigureAwait(false);
			}

			// Only the exact media types "application/json" and "application/xml" match; e.g.
			// "application/problem+json" falls through.
			if (responseMessage.Content?.Headers?.ContentType?.MediaType == "application/json")
			{
				return await WebService.Instance.JsonSerializer.Deserialize<TData>(responseMessage.Content).ConfigureAwait(false);
			}

			if (responseMessage.Content?.Headers?.ContentType?.MediaType == "application/xml")
			{
				return await WebService.Instance.XmlSerializer.Deserialize<TData>(responseMessage.Content).ConfigureAwait(false);
			}

			var formatProvider = responseMessage.RequestMessage.GetProperty<IFormatProvider>("Response.FormatProviderKey");
			// A format provider from the request, or invariant culture for IConvertible targets,
			// sends the body text through Convert.ChangeType, e.g. "42" becomes int 42.
			if (formatProvider == null && typeof(IConvertible).IsAssignableFrom(typeof(TData)))
			{
				formatProvider = CultureInfo.InvariantCulture;
			}

			if (formatProvider != null)
			{
				string content = await responseMessage.Content.ReadAsStringAsync().ConfigureAwait(false);
				return (TData)Convert.ChangeType(content, typeof(TData), formatProvider);
			}

			// Anything that reaches this point is read as JSON.
			return await WebService.Instance.JsonSerializer.Deserialize<TData>(responseMessage.Content).ConfigureAwait(false);
		}

		public static string ToReadableString(this HttpResponseMessage response, bool includeHeaders = true)
		{
			var builder = new StringBuilder();

			if (response != null)
			{
				builder.Append("HTTP/").Append(response.Version).Append(" ").Append((int)response.StatusCode).Append(" ").AppendLine(response.ReasonPhrase);

				if (includeHeaders)
				{
					foreach (var header in response.Headers.GetFormattedHeaders())
					{
						builder.AppendLine(header);
					}

					foreach (var header in response.Content?.Headers?.GetFormattedHeaders() ?? new string[0])
					{
						builder.AppendLine(header);
					}
				}
			}

			return builder.ToString();
		}
	}
}
