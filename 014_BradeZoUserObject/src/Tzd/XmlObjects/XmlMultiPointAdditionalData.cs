/*
 * Child element of a MultiPoint. It carries file names for weather and polar inputs, a polar
 * efficiency, wind speed and depth limits, three usage flags, two binary blobs, and a total
 * distance and duration. Every attribute with a DefaultValue is omitted on write while it holds
 * that value.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace BradeZo.UserObject.Tzd.XmlObjects
{
    [XmlType("MultiPointAdditionalData")]
    [Serializable()]
    [System.Reflection.Obfuscation]
    public class XmlMultiPointAdditionalData
    {
        public XmlMultiPointAdditionalData()
        {
        } 
        #region Data serialization

        [XmlAttribute, DefaultValue("")]
        public string WeatherWaveFile { get; set; }

        [XmlAttribute, DefaultValue("")]
        public string WeatherWindFile { get; set; }

        [XmlAttribute, DefaultValue("")]
        public string WeatherCurrentFile { get; set; }

        /// <summary>
        /// 0.0 rather than 0, so the default has the property's double type.
        /// </summary>
        [XmlAttribute, DefaultValue(0.0)]
        public double PolarEfficiency { get; set; }

        [XmlAttribute, DefaultValue("")]
        public string PolarChangeSetFile { get; set; }

        [XmlAttribute, DefaultValue("")]
        public string PolarWaveFile { get; set; }

        [XmlAttribute, DefaultValue("")]
        public string PolarSteerFile { get; set; }

        [XmlAttribute, DefaultValue("")]
        public string PolarWindFile { get; set; }

        [XmlAttribute, DefaultValue("")]
        public string PolarSailSetFile { get; set; }

        [XmlAttribute, DefaultValue(0.0)]
        public double TrueWindSpeedMaximum { get; set; }

        [XmlAttribute, DefaultValue(0.0)]
        public double DepthMinimum { get; set; }

        /// <summary>
        /// The three usage flags default to false, so only those switched on appear in the file.
        /// </summary>
        [XmlAttribute, DefaultValue(false)]
        public bool WaveUsage { get; set; }

        [XmlAttribute, DefaultValue(false)]
        public bool OceanicCurrentUsage { get; set; }

        [XmlAttribute, DefaultValue(false)]
        public bool TidalStreamUsage { get; set; }

        /// <summary>
        /// byte[] attributes are written as base64 text. With no DefaultValue, a non-null array is
        /// always written, while a null one is omitted; the same holds for
        /// RoutingReferenceRouteBlob.
        /// </summary>
        [XmlAttribute]
        public byte[] RoutingTreeBlob { get; set; }

        [XmlAttribute]
        public byte[] RoutingReferenceRouteBlob { get; set; }

        [XmlAttribute, DefaultValue(0.0)]
        public double TotalDistance { get; set; }

        [XmlAttribute, DefaultValue(0.0)]
        public double TotalDuration { get; set; }
        #endregion
    }
}
