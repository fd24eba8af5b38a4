/*
 * Maps one layer to a Layer XML element, with all five values written as attributes. It defines
 * value equality over Id, Name, Comment and Locked, and GetHashCode agrees with it.
 */
using System;
using System.ComponentModel;
using BradeZo.Globalization;
using System.Xml.Serialization;

namespace BradeZo.UserObject.Tzd.XmlObjects
{
    [XmlType("Layer")]
    [Serializable()]
    [System.Reflection.Obfuscation]
    public class XmlLayer : IEquatable<XmlLayer>
    {

        public XmlLayer()
        {
        }

        #region Data serialization

        [XmlAttribute]
         public int Id { get; set; }

        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string Passcode { get; set; }

        /// <summary>
        /// A value equal to its DefaultValue is omitted on write, so an empty Comment or a false
        /// Locked writes no attribute.
        /// </summary>
        [XmlAttribute, DefaultValue("")]
        public string Comment { get; set; }

        [XmlAttribute, DefaultValue(false)]
        public bool Locked { get; set; }
        #endregion

        #region Equals members
        /// <summary>
        /// Passcode takes no part, so layers that differ only in passcode are equal.
        /// </summary>
        public bool Equals(XmlLayer other)
        {
            if (this.Id == other.Id &&
                this.Name == other.Name &&
                this.Comment == other.Comment &&
                this.Locked == other.Locked)
            {
                return true;
            }
            return false;

        }

        public override bool Equals(object obj)
        {
            XmlLayer layer = obj as XmlLayer;
            bool result = layer != null && Equals(layer);
            return result;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Hashes the same fields as Equals. For example, Id 3, null Name and Comment, and
                // Locked false give 3, then 93, then 2883, then 89373. The unchecked block lets
                // large values wrap instead of throwing.
                int hash = Id;
                hash = hash * 31 + (Name == null ? 0 : Name.GetHashCode());
                hash = hash * 31 + (Comment == null ? 0 : Comment.GetHashCode());
                hash = hash * 31 + Locked.GetHashCode();
                return hash;
            }
        }
        #endregion
    }
}
