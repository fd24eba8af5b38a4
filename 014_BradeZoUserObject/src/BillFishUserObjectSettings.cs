/*
 * Base user-object settings with PrefixRoute defaulted to "RTE" at construction.
 */
using BradeZo.Model.UserObject;
using System.Xml.Serialization;

namespace BradeZo.UserObject
{
    [System.Reflection.Obfuscation()]
    [XmlRoot("UserObjectSettings")]
    public class BillFishUserObjectSettings : UserObjectSettings
    {
        public BillFishUserObjectSettings()
        {
            PrefixRoute = "RTE";
        }
    }
}
