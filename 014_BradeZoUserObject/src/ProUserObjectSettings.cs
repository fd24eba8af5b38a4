/*
 * Base user-object settings with _IconsSet defaulted to Classic and _DisplayFuelRangeAlarm to true
 * at construction.
 */
using BradeZo.Model.UserObject;
using System.Xml.Serialization;

namespace BradeZo.UserObject
{
    [System.Reflection.Obfuscation()]
    [XmlRoot("UserObjectSettings")]
    public class ProUserObjectSettings : UserObjectSettings
    {
        public ProUserObjectSettings()
        {
            _IconsSet = IconsSet.Classic;
            _DisplayFuelRangeAlarm = true;
        }
    }
}
