/*
 * Builds a MockResponse fluently. Each method changes the response passed to the base constructor
 * and returns the same builder, so calls can be chained.
 */
using System;

namespace BradeZo.Core.Web.Tests
{
	public class MockResponseBuilder : BaseMockBuilder<MockResponseBuilder>
	{
		public MockResponseBuilder(MockResponse response) : base(response)
		{
		}

		/// <summary>
		/// Only absolute URIs are accepted here. A relative string makes the Uri constructor throw.
		/// </summary>
		public MockResponseBuilder Url(string value)
		{
			if (value == null)
				throw new ArgumentNullException(nameof(value));

			Response.RequestUri = new Uri(value, UriKind.Absolute);

			return this;
		}

		public MockResponseBuilder Url(Uri value)
		{
			if (value == null)
				throw new ArgumentNullException(nameof(value));
			
			Response.RequestUri = value;

			return this;
		}

		public MockResponseBuilder StatusCode(System.Net.HttpStatusCode value)
		{
			Response.StatusCode = value;

			return this;
		}

		public MockResponseBuilder ReasonPhrase(string value)
		{
			if (value == null)
				throw new ArgumentNullException(nameof(value));

			Response.ReasonPhrase = value;

			return this;
		}

		/// <summary>
		/// A null value removes the header. Otherwise the header is replaced with a one-item list,
		/// so repeating a name keeps only the last value.
		/// </summary>
		public MockResponseBuilder Header(string name, string value)
		{
			if (name == null)
				throw new ArgumentNullException(nameof(name));
			
			if (value == null)
				Response.ResponseHeaders.Remove(name);
			else
				Response.ResponseHeaders[name] = new System.Collections.Generic.List<string> { value };

			return this;
		}

		/// <summary>
		/// The callback runs at once, against a content builder bound to the same response.
		/// </summary>
		public MockResponseBuilder Content(Action<MockContentBuilder> builder)
		{
			if (builder == null)
				throw new ArgumentNullException(nameof(builder));

			var contentBuilder = new MockContentBuilder(Response);
			builder(contentBuilder);

			return this;
		}
	}
}
