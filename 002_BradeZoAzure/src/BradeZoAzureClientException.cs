/*
 * Defines the exception thrown for failed client calls, which can carry the HTTP request, the HTTP
 * response and a parsed JSON body. Only the constructors set these three values. Each read of Data
 * copies them into the dictionary as strings, so anything that dumps Data also shows them.
 */
namespace BradeZo.Azure
{
    using System;
    using System.Net.Http;
    using Newtonsoft.Json.Linq;

    public class BradeZoAzureClientException : Exception
    {
        #region Constructors

        public BradeZoAzureClientException()
        {
        }

        public BradeZoAzureClientException(String message, Exception inner)
            : base(message, inner)
        {
        }

        public BradeZoAzureClientException(String message)
            : base(message)
        {
        }

        /// <summary>
        /// Passes a null JSON value, so Value stays null for responses without a parsed body.
        /// </summary>
        public BradeZoAzureClientException(String message, HttpRequestMessage request, HttpResponseMessage response)
            : this(message, request, response, null)
        {
        }

        public BradeZoAzureClientException(String message, HttpRequestMessage request, HttpResponseMessage response, JObject value)
            : base(message)
        {
            this.Request = request;
            this.Response = response;
            this.Value = value;
        }

        /// <summary>
        /// Keeps only the request, so Response and Value stay null with this constructor.
        /// </summary>
        public BradeZoAzureClientException(String message, Exception inner, HttpRequestMessage request)
            : base(message, inner)
        {
            this.Request = request;
        }
        #endregion

        #region Properties

        public override System.Collections.IDictionary Data
        {
            get
            {
                // The base dictionary is rewritten on every read, so its entries always match the
                // current properties. A null property stores a null entry under its key rather
                // than removing the key.
                var dummy = base.Data;

                if (dummy != null)
                {
                    dummy[@"Http_Request_Message"] = this.Request?.ToString();
                    dummy[@"Http_Response_Message"] = this.Response?.ToString();
                    dummy[@"JObject_Value"] = this.Value?.ToString();
                }

                return dummy;
            }
        }

        public HttpRequestMessage Request { get; private set; }

        public HttpResponseMessage Response { get; private set; }

        public JObject Value { get; private set; }
        #endregion
    }
}
