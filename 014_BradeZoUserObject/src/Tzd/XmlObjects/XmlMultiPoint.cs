/*
 * One MultiPoint element: a Guid-identified shape with its name, note, dates, line style, colour,
 * flags, layer, endpoints and numeric values as attributes, plus an optional AdditionalData child.
 * Attributes holding their DefaultValue are omitted on write. Id and MultiPointType have no
 * default, so they are always written.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace BradeZo.UserObject.Tzd.XmlObjects
{
    [XmlType("MultiPoint")]
    [Serializable()]
    [System.Reflection.Obfuscation]
    public class XmlMultiPoint
    {
        public XmlMultiPoint()
        {
        } 
        #region Data serialization
        [XmlAttribute]
        public Guid Id { get; set; }

        [XmlAttribute]
        public int MultiPointType { get; set; }

        [XmlAttribute, DefaultValue("")]
        public string Name { get; set; }

        [XmlAttribute, DefaultValue("")]
        public string HtmlNote { get; set; }

        /// <summary>
        /// The default is DateTime.MinValue, so a date that was never set writes no attribute and
        /// reads back as MinValue; the same holds for ModificationDate.
        /// </summary>
        [XmlAttribute, DefaultValue(typeof(DateTime), "0001-01-01T00:00:00")]
        public DateTime CreationDate { get; set; }

        [XmlAttribute, DefaultValue(typeof(DateTime), "0001-01-01T00:00:00")]
        public DateTime ModificationDate { get; set; }

        [XmlAttribute, DefaultValue(0)]
        public int LinePattern { get; set; }

        [XmlAttribute, DefaultValue(0)]
        public int Color { get; set; }

        [XmlAttribute, DefaultValue(false)]
        public bool Locked { get; set; }

        [XmlAttribute, DefaultValue(false)]
        public bool Closed { get; set; }

        [XmlAttribute, DefaultValue(false)]
        public bool Alarm { get; set; }

        [XmlAttribute, DefaultValue(0)]
        public int LayerId { get; set; }

        [XmlAttribute, DefaultValue("")]
        public string From { get; set; }

        [XmlAttribute, DefaultValue("")]
        public string To { get; set; }

        /// <summary>
        /// The default is given as a byte to match the property's type, so a zero transparency
        /// writes nothing.
        /// </summary>
        [XmlAttribute, DefaultValue((byte)0)]
        public byte Transparency { get; set; }

        /// <summary>
        /// Written as 0.0 so the default is a double like the property.
        /// </summary>
        [XmlAttribute, DefaultValue(0.0)]
        public double Radius { get; set; }

        [XmlAttribute, DefaultValue(0)]
        public int AutoArpaState { get; set; }

        [XmlAttribute, DefaultValue(0)]
        public int MonitoringLevelBits { get; set; }

        [XmlAttribute, DefaultValue(false)]
        public bool RadarGeoMask { get; set; }

        /// <summary>
        /// Without XmlAttribute this is written as a nested AdditionalData element, and omitted
        /// when null.
        /// </summary>
        public XmlMultiPointAdditionalData AdditionalData { get; set; }
        #endregion
    }
}
