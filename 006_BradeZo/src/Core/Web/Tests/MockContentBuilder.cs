/*
 * Fluent builder that fills in the body and content headers of a MockResponse, setting
 * Content-Length and Content-Type to match whatever body it writes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;


namespace BradeZo.Core.Web.Tests
{
    public class MockContentBuilder : BaseMockBuilder<MockResponseBuilder>
    {
        public MockContentBuilder(MockResponse response) : base(response){}

        /// <summary>
        /// A null value removes the header; otherwise the header is replaced by that single value,
        /// so repeated calls keep only the last one.
        /// </summary>
        public MockContentBuilder Header(string name, string value)
        {
            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (value == null)
            {
                Response.ContentHeaders.Remove(name);
            }
            else
            {
                Response.ContentHeaders[name] = new List<string>(new[] { value });
            }

            return this;
        }

        public MockContentBuilder Body<T> (T data)
        {
            using (var writeStream = new MemoryStream())
            {
                // Uses data.ToString() encoded as UTF-8, so a null argument throws; Content-Length
                // counts bytes, not characters, for example 6 for "héllo".
                Response.HttpContent = Encoding.UTF8.GetBytes(data.ToString());

                Header("Content-Length", Response.HttpContent.Length.ToString());
                Header("Content-Type", "text/plain; charset=utf-8");
            }

            return this;
        }

        public MockContentBuilder JsonData<TData>(TData data, Newtonsoft.Json.JsonSerializerSettings settings = null)
            where TData: class
        {
            using (var writeStream = new MemoryStream())
            {
                // Null settings fall back to a fresh default JsonSerializerSettings; ToArray below
                // works although JsonWrite closed the stream.
                writeStream.JsonWrite(data, settings ?? new Newtonsoft.Json.JsonSerializerSettings());

                Response.HttpContent = writeStream.ToArray();

                Header("Content-Length", Response.HttpContent.Length.ToString());
                Header("Content-Type", "application/json; charset=utf-8");
            }

            return this;
        }

        public MockContentBuilder XmlData<TData>(TData data)
            where TData : class
        {
            using (var writeStream = new MemoryStream())
            {
                // Serializes with DataContractSerializer as indented UTF-8 XML without a
                // declaration.
                writeStream.XmlWrite(data, Encoding.UTF8);

                Response.HttpContent = writeStream.ToArray();

                Header("Content-Length", Response.HttpContent.Length.ToString());
                Header("Content-Type", "application/xml; charset=utf-8");
            }

            return this;
        }
    }
}
