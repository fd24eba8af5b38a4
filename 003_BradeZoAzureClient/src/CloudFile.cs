/*
 * Holds one storage listing entry's name and HTTP properties, read from an XML element that has a
 * Name child and a Properties child. The properties can only be set inside the struct, and FromXml
 * is the only place that sets them, so a CloudFile is read-only once built.
 */
using System;
using System.Xml.Linq;

namespace BradeZo.Azure.Client
{
    /// <summary>
    /// Represents a file (container, blob...) in storage :
    /// Name          
    /// ContentLength 
    /// LastModified  
    /// Etag          
    /// ContentType   
    /// ContentEncoding
    /// ContentLanguage
    /// ContentMD5     
    /// CacheControl   
    /// ContentDisposition
    /// </summary>
    public struct CloudFile
    {
        public string Name { get; private set; }
        public long ContentLength { get; private set; }
        public DateTime LastModified { get; private set; }
        public string Etag { get; private set; }
        public string ContentType { get; private set; }
        public string ContentEncoding { get; private set; }
        public string ContentLanguage { get; private set; }
        public string ContentMD5 { get; private set; }
        public string CacheControl { get; private set; }
        public string ContentDisposition { get; private set; }

        /// <summary>
        /// Missing optional children give null, but the Properties element must exist.
        /// Content-Length and Last-Modified must be present and parseable, or long.Parse and
        /// DateTime.Parse throw; for example, &lt;Content-Length&gt;1024&lt;/Content-Length&gt;
        /// gives 1024.
        /// </summary>
        public static CloudFile FromXml(XElement blobElement)
        {
            XElement properties = blobElement.Element("Properties");
            return new CloudFile
            {
                Name = blobElement.Element("Name")?.Value,
                ContentLength = long.Parse(properties.Element("Content-Length")?.Value),
                LastModified = DateTime.Parse(properties.Element("Last-Modified")?.Value),
                Etag = properties.Element("Etag")?.Value,
                ContentType = properties.Element("Content-Type")?.Value,
                ContentEncoding = properties.Element("Content-Encoding")?.Value,
                ContentLanguage = properties.Element("Content-Language")?.Value,
                ContentMD5 = properties.Element("Content-MD5")?.Value,
                CacheControl = properties.Element("Cache-Control")?.Value,
                ContentDisposition = properties.Element("Content-Disposition")?.Value
            };
        }

        public override string ToString()
        {
            // Produces text such as "a.txt - type text/plain - length 12 - modified " followed by
            // the LastModified value.
            return $"{Name} - type {ContentType} - length {ContentLength} - modified {LastModified}";
        }
    }
}
