/*
 * Child element of a Point with values recorded at that point: heading, speed through water, true
 * and apparent wind, current, waves, pressure, sail set, a confidence value, course and speed over
 * ground, distance and duration from the previous point, and a reason text. All of them are stored
 * as raw numbers or strings with no unit attached.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace BradeZo.UserObject.Tzd.XmlObjects
{
    [XmlType("PointAdditionalData")]
    [Serializable()]
    [System.Reflection.Obfuscation]
    public class XmlPointAdditionalData
    {
        public XmlPointAdditionalData()
        {
        } 
        #region Data serialization

        /// <summary>
        /// Every member defaults to 0.0 or an empty string, so only values that differ are written.
        /// For example, an object with only TrueWindSpeed set to 12.5 writes a single TrueWindSpeed
        /// attribute.
        /// </summary>
        [XmlAttribute, DefaultValue(0.0)]
        public double TrueHeading { get; set; }

        [XmlAttribute, DefaultValue(0.0)]
        public double SpeedThroughWater { get; set; }

        [XmlAttribute, DefaultValue(0.0)]
        public double TrueWindDirection { get; set; }

        [XmlAttribute, DefaultValue(0.0)]
        public double TrueWindAngle { get; set; }

        [XmlAttribute, DefaultValue(0.0)]
        public double TrueWindSpeed { get; set; }

        [XmlAttribute, DefaultValue(0.0)]
        public double ApparentWindAngle { get; set; }

        [XmlAttribute, DefaultValue(0.0)]
        public double ApparentWindSpeed { get; set; }

        [XmlAttribute, DefaultValue(0.0)]
        public double CurrentDirection { get; set; }

        [XmlAttribute, DefaultValue(0.0)]
        public double CurrentSpeed { get; set; }

        [XmlAttribute, DefaultValue(0.0)]
        public double WaveHeight { get; set; }

        [XmlAttribute, DefaultValue(0.0)]
        public double WaveDirection { get; set; }

        [XmlAttribute, DefaultValue(0.0)]
        public double WavePeriod { get; set; }

        [XmlAttribute, DefaultValue(0.0)]
        public double Pressure { get; set; }

        /// <summary>
        /// An empty SailSet or Reason matches the default and is omitted on write, and a null one
        /// is omitted as well.
        /// </summary>
        [XmlAttribute, DefaultValue("")]
        public string SailSet { get; set; }

        [XmlAttribute, DefaultValue(0.0)]
        public double ConfidenceIndice { get; set; }

        [XmlAttribute, DefaultValue(0.0)]
        public double TrueCourseOverGround { get; set; }

        [XmlAttribute, DefaultValue(0.0)]
        public double SpeedOverGround { get; set; }

        [XmlAttribute, DefaultValue(0.0)]
        public double DistanceFromPrevious { get; set; }

        [XmlAttribute, DefaultValue(0.0)]
        public double DurationFromPrevious { get; set; }

        [XmlAttribute, DefaultValue("")]
        public string Reason { get; set; }
        #endregion
    }
}
