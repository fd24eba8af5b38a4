/*
 * Reads and writes a single Version element by hand through IXmlSerializable. The element's text
 * is a version number, and an optional ExportedBy attribute names who exported it.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Linq;

namespace BradeZo.UserObject.Tzd.XmlObjects
{
    [XmlRoot("Version")]
    public class XmlWaypointRouteDatabaseInformation : IXmlSerializable
    {

        public XmlWaypointRouteDatabaseInformation()
        {
        }

        public Version Version { get; set; }

        public string ExportedBy { get; set; }

        #region IXmlSerializable Members

        XmlSchema IXmlSerializable.GetSchema()
        {
            return null;
        }

        void IXmlSerializable.ReadXml(XmlReader reader)
        {
            // Any failure, such as a missing element or text that Version.Parse rejects, is
            // swallowed and leaves both properties as they were.
            try
            {
                // ReadOuterXml consumes the whole current element including its tag and moves the
                // reader past it. The text is then reparsed, and the root element is taken by the
                // name Version.
                XElement xmlVersion = XDocument.Parse(reader.ReadOuterXml()).Element(nameof(XmlWaypointRouteDatabaseInformation.Version));
                Version = Version.Parse(xmlVersion.Value);
                XAttribute exportedBy = xmlVersion.Attributes().FirstOrDefault(x => x.Name == nameof(XmlWaypointRouteDatabaseInformation.ExportedBy));
                if (exportedBy != null)
                {
                    ExportedBy = exportedBy.Value;
                }
            }
            catch
            {
            }
        }

        void IXmlSerializable.WriteXml(XmlWriter writer)
        {
            // The serializer has already opened the element, and attributes must come before text,
            // so ExportedBy is written first and skipped when blank.
            if (!string.IsNullOrWhiteSpace(ExportedBy))
            {
                writer.WriteAttributeString(nameof(ExportedBy), ExportedBy);
            }

            if (Version != null)
            {
                // ToString(2) keeps only the major and minor parts, so 2.3.1 is written as 2.3 and
                // reads back as 2.3.
                writer.WriteString(Version.ToString(2));
            }
        }

        #endregion
    }
}
