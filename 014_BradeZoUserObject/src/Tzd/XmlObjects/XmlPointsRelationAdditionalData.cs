/*
 * Extra values for a Relation: a StepSide number, three flags, an estimated arrival time, a speed
 * constraint, XteConstraint and a parallel line offset. Each is omitted on write while it holds
 * its default.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace BradeZo.UserObject.Tzd.XmlObjects
{
    [XmlType("RelationAdditionalData")]
    [Serializable()]
    [System.Reflection.Obfuscation]
    public class XmlPointsRelationAdditionalData
    {
        public XmlPointsRelationAdditionalData()
        {
        } //used by XmlSerializer
        #region Data serialization

        [XmlAttribute, DefaultValue(0)]
        public int StepSide { get; set; }

        [XmlAttribute, DefaultValue(false)]
        public bool SailAuthorisation { get; set; }

        [XmlAttribute, DefaultValue(false)]
        public bool OrthoWaypoint { get; set; }

        [XmlAttribute, DefaultValue(false)]
        public bool ConstraintLeg { get; set; }

        /// <summary>
        /// The default is DateTime.MinValue, so an arrival time that was never set is not written
        /// and reads back as MinValue.
        /// </summary>
        [XmlAttribute, DefaultValue(typeof(DateTime), "0001-01-01T00:00:00")]
        public DateTime EstimatedTimeOfArrival { get; set; }

        [XmlAttribute, DefaultValue(0.0)]
        public double SpeedTroughWaterConstraint { get; set; }

        [XmlAttribute, DefaultValue(0.0)]
        public double XteConstraint { get; set; }

        [XmlAttribute, DefaultValue(0.0)]
        public double ParallelLineOffset { get; set; }
        #endregion
    }
}
