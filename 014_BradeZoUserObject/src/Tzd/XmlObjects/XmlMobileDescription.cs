/*
 * Flat record for one MobileDescription element: an identifier, type, nickname, note and display
 * values such as colour, symbol, visibility and tracking, all written as attributes. Each
 * attribute has a DefaultValue, so one left at zero, false or empty is omitted on write. A missing
 * attribute reads back as the property's initial value, which is null for the strings.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace BradeZo.UserObject.Tzd.XmlObjects
{
    [XmlType("MobileDescription")]
    [Serializable()]
    [System.Reflection.Obfuscation]
    public class XmlMobileDescription
    {
        public XmlMobileDescription()
        {
        } 
        #region Data serialization

        [XmlAttribute, DefaultValue("")]
        public string MobileID { get; set; }

        [XmlAttribute, DefaultValue(0)]
        public int MobileType { get; set; }

        [XmlAttribute, DefaultValue("")]
        public string NickName { get; set; }

        [XmlAttribute, DefaultValue("")]
        public string Note { get; set; }

        [XmlAttribute, DefaultValue(0)]
        public int Color { get; set; }

        [XmlAttribute, DefaultValue(false)]
        public bool Visible { get; set; }

        [XmlAttribute, DefaultValue(0)]
        public int Symbol { get; set; }

        [XmlAttribute, DefaultValue(false)]
        public bool TrackOn { get; set; }

        [XmlAttribute, DefaultValue(0)]
        public int Classification { get; set; }

        [XmlAttribute, DefaultValue(false)]
        public bool Buddy { get; set; }
        #endregion
    }
}
