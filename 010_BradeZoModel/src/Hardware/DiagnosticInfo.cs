/*
 * Holds a device's diagnostic readings as plain strings for JSON through Newtonsoft.Json. Each
 * JsonProperty attribute sets the key used when serializing and deserializing, so the JSON keys
 * contain spaces and differ from the C# property names.
 */
using Newtonsoft.Json;

namespace BradeZo.Model.Hardware
{
    public class DiagnosticInfo
    {
        /// <summary>
        /// Changing one of these PropertyName values changes the JSON key, so data written under
        /// the old name no longer binds to the property.
        /// </summary>
        [JsonProperty(PropertyName = "System ID")]
        public string SystemId { get; set; }
        [JsonProperty(PropertyName = "App Version")]
        public string AppVersion { get; set; }
        [JsonProperty(PropertyName = "First Boot Version")]
        public string FirstBootVersion { get; set; }
        [JsonProperty(PropertyName = "System Version")]
        public string SystemVersion { get; set; }
        [JsonProperty(PropertyName = "Internal Sounder FPGA Version")]
        public string IntSounderFPGAVersion { get; set; }
        [JsonProperty(PropertyName = "Internal Fan Speed")]
        public string IntFanSpeed { get; set; }
        [JsonProperty(PropertyName = "LAN IP Address")]
        public string LanIpAddress { get; set; }
        [JsonProperty(PropertyName = "LAN Mac Address")]
        public string LanMacAddress { get; set; }
        [JsonProperty(PropertyName = "WLAN IP Address")]
        public string WLanIpAddress { get; set; }
        [JsonProperty(PropertyName = "WLAN Mac Address")]
        public string WLanMacAddress { get; set; }
        [JsonProperty(PropertyName = "CAN Unique ID Number")]
        public string CanUniqueId { get; set; }
       
    }
}
