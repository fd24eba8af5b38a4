/*
 * One Point element: a Guid-identified position stored as WGS84 latitude and longitude in degrees.
 * Alongside it come the name, type, flags, icon, colour, layer, dates, notes, file name, depth and
 * font size as attributes, plus an optional AdditionalData child. Position is a typed view over
 * the two stored numbers and is never serialized itself.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using BradeZo.AtomicTypes.Coordinates;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.UserObject.Tzd.XmlObjects
{
    [XmlType("Point")]
    [Serializable()]
    [System.Reflection.Obfuscation]
    public class XmlPoint
    {
        public XmlPoint()
        {
        } 
        #region Data serialization

        [XmlAttribute]
        public Guid Id { get; set; }

        [XmlAttribute, DefaultValue("")]
        public string Name { get; set; }

        /// <summary>
        /// No DefaultValue, so 0 is still written and a point on the equator or prime meridian
        /// keeps its coordinate in the file.
        /// </summary>
        [XmlAttribute]
        public double Latitude { get; set; }

        [XmlAttribute]
        public double Longitude { get; set; }

        /// <summary>
        /// The getter builds a Position from the stored degrees on each call. The setter first
        /// converts any position to WGS84 latitude and longitude in degrees, then overwrites both
        /// fields, so the stored numbers stay in the form the getter reads.
        /// </summary>
        [XmlIgnore]
        public Position Position
        {
            get
            {
                return Position.FromWgs84LatLonDegree(Latitude, Longitude);
            }
            set
            {
                LatLonPosition pAngle = PositionConverter.ConvertToLatLonWgs84(value, AngleUnit.Degree);
                Latitude = pAngle.Latitude;
                Longitude = pAngle.Longitude;
            }
        }

        [XmlAttribute]
        public int PointType { get; set; }

        [XmlAttribute, DefaultValue(false)]
        public bool IsQuick { get; set; }

        [XmlAttribute, DefaultValue(false)]
        public bool Alarm { get; set; }

        [XmlAttribute, DefaultValue(false)]
        public bool Locked { get; set; }

        [XmlAttribute, DefaultValue(0)]
        public int Icon { get; set; }

        [XmlAttribute, DefaultValue(0)]
        public int Color { get; set; }

        /// <summary>
        /// Unlike the MultiPoint LayerId, this one has no DefaultValue and is written even when 0.
        /// </summary>
        [XmlAttribute]
        public int LayerId { get; set; }

        [XmlAttribute, DefaultValue(typeof(DateTime), "0001-01-01T00:00:00")]
        public DateTime CreationDate { get; set; }

        [XmlAttribute, DefaultValue(typeof(DateTime), "0001-01-01T00:00:00")]
        public DateTime ModificationDate { get; set; }

        [XmlAttribute, DefaultValue("")]
        public string HtmlNote { get; set; }

        [XmlAttribute, DefaultValue("")]
        public string Comment { get; set; }

        [XmlAttribute, DefaultValue("")]
        public string IktusFileName { get; set; }

        [XmlAttribute, DefaultValue(0.0)]
        public double Depth { get; set; }

        /// <summary>
        /// The string "0" is converted to a short so the default matches the property type, and a
        /// zero font size writes no attribute.
        /// </summary>
        [XmlAttribute, DefaultValue(typeof(short), "0")]
        public short FontSize { get; set; }

        /// <summary>
        /// Without XmlAttribute this becomes a nested AdditionalData element, and it is omitted
        /// when null.
        /// </summary>
        public XmlPointAdditionalData AdditionalData { get; set; } 
        #endregion
    }
}
