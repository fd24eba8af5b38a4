/*
 * Helpers that write an object to a stream or read one from it, as XML via DataContractSerializer
 * or as JSON via Newtonsoft.Json.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using Newtonsoft.Json;


namespace BradeZo.Core.Web
{
    static class StreamExtensions
    {
        /// <summary>
        /// Writes indented XML with no declaration in the given encoding; disposing the XmlWriter
        /// flushes it, and with default settings the output stream stays open.
        /// </summary>
        public static void XmlWrite<TData>(this Stream outputStream, TData data, Encoding encoding)
        {
            // Create xml writer setting specifying the encoding
            var settings = new XmlWriterSettings()
            {
                Encoding = encoding,
                Indent = true,
                OmitXmlDeclaration = true
            };

            using (var writer = XmlWriter.Create(outputStream, settings))
            {
                var serializer = new DataContractSerializer(typeof(TData));

                serializer.WriteObject(writer, data);
            }
        }

        public static TData XmlRead<TData>(this Stream inputStream)
        {
            var settings = new XmlReaderSettings();

            using (var reader = XmlReader.Create(inputStream, settings))
            {
                var deserializer = new DataContractSerializer(typeof(TData));

                return (TData)deserializer.ReadObject(reader);
            }
        }

        /// <summary>
        /// Text is UTF-8 without a byte order mark, the StreamWriter default; disposing the writers
        /// flushes the JSON and also closes outputStream, so MemoryStream callers read it
        /// afterwards with ToArray, which still works once it is closed.
        /// </summary>
        public static void JsonWrite<TData>(this Stream outputStream, TData data, JsonSerializerSettings settings)
        {
            using (var writer = new StreamWriter(outputStream))
            using (var jsonWriter = new JsonTextWriter(writer))
            {
                var serializer = JsonSerializer.Create(settings);

                serializer.Serialize(jsonWriter, data);
            }
        }

        /// <summary>
        /// The StreamReader closes inputStream when disposed, so the stream can't be read again
        /// afterwards.
        /// </summary>
        public static TData JsonRead<TData>(this Stream inputStream, JsonSerializerSettings settings)
        {
            using (var reader = new StreamReader(inputStream))
            using (var jsonReader = new JsonTextReader(reader))
            {
                var deserializer = JsonSerializer.Create(settings);

                return deserializer.Deserialize<TData>(jsonReader);
            }
        }
    }
}
