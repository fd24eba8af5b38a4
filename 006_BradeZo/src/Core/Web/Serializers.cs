/*
 * Two IContentSerializer implementations turn objects into HttpContent and back, JSON through
 * Newtonsoft.Json with optional Settings and XML through the DataContractSerializer helpers in
 * StreamExtensions.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace BradeZo.Core.Web
{
    public class JsonContentSerializer : IContentSerializer
    {
        public string ContentType => "application/json";

        public JsonSerializerSettings Settings { get; set; }

        public async Task<TData> Deserialize<TData>(HttpContent content)
        {
            var readStream = await content.ReadAsStreamAsync().ConfigureAwait(false);

            // JsonRead wraps the stream in a reader that is disposed afterwards, so the content
            // stream is closed once this returns.
            return readStream.JsonRead<TData>(Settings);
        }

        /// <summary>
        /// Serializes into memory, decodes the bytes as UTF-8 and wraps the text in StringContent
        /// tagged with ContentType; the work is synchronous, so an already completed task is
        /// returned.
        /// </summary>
        public Task<HttpContent> Serialize<TData>(TData data)
        {
            HttpContent httpContent = null;

            using (var writeStream = new MemoryStream())
            {
                writeStream.JsonWrite(data, Settings);

                var stringContent = Encoding.UTF8.GetString(writeStream.ToArray());

                httpContent = new StringContent(stringContent, Encoding.UTF8, ContentType);
            }

            return Task.FromResult(httpContent);
        }
    }

    public class XmlContentSerializer : IContentSerializer
    {
        public string ContentType => "application/xml";


        public async Task<TData> Deserialize<TData>(HttpContent content)
        {
            var serializer = new XmlSerializer(typeof(TData));

            using (var readStream = await content.ReadAsStreamAsync())
            {
                // Reads the body with DataContractSerializer, so TData has to be a type that
                // serializer can handle.
                return readStream.XmlRead<TData>();
            }
        }

        public Task<HttpContent> Serialize<TData>(TData data)
        {
            HttpContent httpContent = null;

            using (var writeStream = new MemoryStream())
            {
                writeStream.XmlWrite(data, Encoding.UTF8);

                var stringContent = Encoding.UTF8.GetString(writeStream.ToArray());

                httpContent = new StringContent(stringContent, Encoding.UTF8, ContentType);
            }

            return Task.FromResult(httpContent);
        }
    }
}
