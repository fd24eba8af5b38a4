/*
 * Base for mock servers that record and replay HTTP responses: subclasses implement saving and
 * loading, while this class converts between HttpResponseMessage and the serializable MockResponse
 * and derives the key that links a request to its stored response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace BradeZo.Core.Web.Tests
{
    public abstract class BaseMockServer : IMockServer
    {
        public abstract Task SaveAsync(HttpRequestMessage request, HttpResponseMessage response);

        public abstract Task<HttpResponseMessage> LoadAsync(HttpRequestMessage request);

        public JsonSerializerSettings JsonSettings { get; } = new JsonSerializerSettings();

        /// <summary>
        /// Snapshots status, reason and both header sets into dictionaries and reads the body as
        /// bytes; with no content the content headers become an empty dictionary and HttpContent
        /// stays unset.
        /// </summary>
        protected virtual async Task<MockResponse> Convert(HttpResponseMessage httpResponse)
        {
            var response = new MockResponse()
            {
                ReasonPhrase = httpResponse.ReasonPhrase,
                StatusCode = httpResponse.StatusCode,
                ResponseHeaders = httpResponse.Headers.ToDictionary(kvp => kvp.Key, kvp => kvp.Value),
                ContentHeaders = httpResponse.Content?.Headers.ToDictionary(kvp => kvp.Key, kvp => kvp.Value)
                                 ?? new Dictionary<string, IEnumerable<string>>()
            };

            if (httpResponse.Content != null)
            {
                response.HttpContent = await httpResponse.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
            }

            return response;
        }

        /// <summary>
        /// Rebuilds a response from a snapshot; content headers are applied only when a body
        /// exists, since they belong to the content object.
        /// </summary>
        protected virtual HttpResponseMessage Convert(MockResponse mock)
        {
            var httpResponse = new HttpResponseMessage()
            {
                ReasonPhrase = mock.ReasonPhrase,
                StatusCode = mock.StatusCode
            };

            foreach (var kvp in mock.ResponseHeaders)
            {
                httpResponse.Headers.Add(kvp.Key, kvp.Value);
            }

            if (mock.HttpContent != null)
            {
                var httpContent = new ByteArrayContent(mock.HttpContent);

                foreach (var kvp in mock.ContentHeaders)
                {
                    httpContent.Headers.Add(kvp.Key, kvp.Value);
                }

                httpResponse.Content = httpContent;
            }

            return httpResponse;
        }

        /// <summary>
        /// The key is the full request URI text, query included, so it has to equal GenerateKey of
        /// the matching MockResponse for a replay to find it.
        /// </summary>
        public virtual string GenerateKey(HttpRequestMessage request)
        {
            return request.RequestUri.ToString();
        }

        public virtual string GenerateKey(MockResponse mock)
        {
            return mock.RequestUri.ToString();
        }
    }

    /// <summary>
    /// Self-referencing generic base that gives builders shared access to the MockResponse they
    /// fill in.
    /// </summary>
    public abstract class BaseMockBuilder<TBuilder>
        where TBuilder: BaseMockBuilder<TBuilder>
    {
        protected BaseMockBuilder(MockResponse response)
        {
            Response = response;
        }

        public MockResponse Response { get; }
    }
}
