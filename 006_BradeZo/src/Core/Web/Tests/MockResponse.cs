using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.Serialization;

namespace BradeZo.Core.Web.Tests
{
	/// <summary>
	/// Response used in mock situation.
	/// </summary>
	[DataContract]
	public sealed class MockResponse
	{
		/// <summary>
		/// Defaults describe a plain success (200 with "OK" and empty header maps), so a builder
		/// only sets what differs.
		/// </summary>
		public MockResponse()
		{
			StatusCode = HttpStatusCode.OK;
			ReasonPhrase = "OK";
			ResponseHeaders = new Dictionary<string, IEnumerable<string>>();
			ContentHeaders = new Dictionary<string, IEnumerable<string>>();
		}

		/// <summary>
		/// Gets or sets the request uri associated with the response.
		/// </summary>
		[DataMember]
		public Uri RequestUri
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the http status code.
		/// </summary>
		[DataMember]
		public HttpStatusCode StatusCode
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the reason phrase.
		/// </summary>
		[DataMember]
		public string ReasonPhrase
		{
			get;
			set;
		}

		/// <summary>
		/// Header values are sequences so one header can carry several values. Content headers are
		/// kept apart from response headers.
		/// </summary>
		[DataMember]
		public Dictionary<string, IEnumerable<string>> ResponseHeaders
		{
			get;
			set;
		}

		[DataMember]
		public Dictionary<string, IEnumerable<string>> ContentHeaders
		{
			get;
			set;
		}

		/// <summary>
		/// Http content sended as result.
		/// </summary>
		[IgnoreDataMember]
		public byte[] HttpContent
		{
			// The body bytes are left out of data-contract serialization and must be stored by
			// other means.
			get;
			set;
		}
	}
}
