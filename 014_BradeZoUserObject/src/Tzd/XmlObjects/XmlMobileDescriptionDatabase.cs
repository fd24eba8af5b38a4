/*
 * Root MobileDescriptionDatabase document that holds the MobileDescription entries inside a
 * Descriptions element and carries a fixed Version attribute.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace BradeZo.UserObject.Tzd.XmlObjects
{
    [XmlRoot("MobileDescriptionDatabase")]
    public class XmlMobileDescriptionDatabase
    {
        public XmlMobileDescriptionDatabase()
        {
        } 
        #region Data serialization
        [XmlAttribute("Version")]
        public string Version
        {
            get
            {
                return "1.0";
            }
            // XmlSerializer only handles properties it can both read and write. The empty setter
            // discards a version read from a file, and the getter still returns 1.0.
            set
            {
                //readonly, never accessed from outside
            }
        }

        [XmlArray("Descriptions")]
        public XmlMobileDescription[] Descriptions { get; set; }
        #endregion


    }
}
