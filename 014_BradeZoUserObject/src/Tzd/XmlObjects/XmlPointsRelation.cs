/*
 * One Relation element joining a MultiPoint and a Point by their Guids, with a float Rank and an
 * optional AdditionalData child. None of the four attributes has a default, so all are always
 * written.
 */
using System;
using System.Xml.Serialization;

namespace BradeZo.UserObject.Tzd.XmlObjects
{
    [XmlType("Relation")]
    [Serializable()]
    [System.Reflection.Obfuscation]
    public class XmlPointsRelation
    {
        public XmlPointsRelation()
        {
        } 
        #region Data serialization

        [XmlAttribute]
        public Guid Id { get; set; }

        [XmlAttribute]
        public Guid IdMultiPoint { get; set; }

        [XmlAttribute]
        public Guid IdPoint { get; set; }

        [XmlAttribute]
        public float Rank { get; set; }

        public XmlPointsRelationAdditionalData AdditionalData { get; set; } 
        #endregion
    }
}
