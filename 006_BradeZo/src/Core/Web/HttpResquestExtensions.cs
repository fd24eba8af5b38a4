/*
 * Extension helpers for HttpRequestMessage: collecting headers, copying message headers to another
 * request, and rendering the request line plus headers as text for logs.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Net.Http;
using System.Text;

namespace BradeZo.Core.Web
{
	public static class HttpResquestExtensions
	{
		public static NameValueCollection GetHeaders(this HttpRequestMessage request)
		{
			var result = new NameValueCollection();

			request.Headers.CopyTo(result);

			request.Content?.Headers?.CopyTo(result);

			return result;
		}

		public static void CopyHeaders(this HttpRequestMessage sourceRequest, HttpRequestMessage targetRequest)
		{
			// Only message headers are copied; content headers stay behind.
			sourceRequest.Headers.CopyTo(targetRequest.Headers);
		}

		public static string ToReadableString(this HttpRequestMessage request, Uri baseAdress = null, bool includeHeaders = true)
		{
			var strBuilder = new StringBuilder();
			if (request != null)
			{
				string uri = request.RequestUri.IsAbsoluteUri ? request.RequestUri.AbsoluteUri : baseAdress == null ? request.RequestUri.OriginalString : baseAdress.AbsoluteUri.TrimEnd('/') + "/" + request.RequestUri.OriginalString.TrimStart('/');
				strBuilder.Append(request.Method).Append(" ").Append(uri).Append(" HTTP/").Append(request.Version).AppendLine();

				if (includeHeaders)
				{
					foreach (string header in request.Headers.GetFormattedHeaders())
					{
						strBuilder.AppendLine(header);
					}
				}
			}

			return strBuilder.ToString();
		}
	}
}
