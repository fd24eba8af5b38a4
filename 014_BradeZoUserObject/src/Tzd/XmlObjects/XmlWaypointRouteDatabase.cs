/*
 * Root WaypointRouteDatabase document holding four arrays, Layers, Points, MultiPoints and
 * Relations, each written as a wrapper element around Layer, Point, MultiPoint or Relation items.
 * It carries a fixed Version attribute, and a null array writes no wrapper.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace BradeZo.UserObject.Tzd.XmlObjects
{
    [XmlRoot("WaypointRouteDatabase")]
    public class XmlWaypointRouteDatabase
    {
        public XmlWaypointRouteDatabase()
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
            // The empty setter lets XmlSerializer treat Version as read-write, and a version read
            // from a file is dropped.
            set
            {
                //readonly, never accessed from outside
            }
        }

        [XmlArray("Layers")]
        public XmlLayer[] Layers { get; set; }

        [XmlArray("Points")]
        public XmlPoint[] Points { get; set; }

        [XmlArray("MultiPoints")]
        public XmlMultiPoint[] MultiPoints { get; set; }

        [XmlArray("Relations")]
        public XmlPointsRelation[] Relations { get; set; }
        #endregion
    }
}
