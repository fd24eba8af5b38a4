/*
 * Holds string names for telemetry events, covering device details, LAN sync starts, catch and
 * photo creation or edits, and unit changes. It also holds one key used for event properties.
 */
namespace TZCompanion.Services
{
    /// <summary>
    /// Event and action constants. Keep them same as iOS and zMonitor constants
    /// </summary>
    public static class TZFirstMateConstants
    {
        public const string DeviceDetail = "Device_Detail";
        public const string LanSyncStarted = "LAN_Sync_Started";
        public const string LanCloudStarted = "LAN_Cloud_Started";
        public const string CatchCreatedWithoutPicture = "Catch_Created_Without_Picture";
        public const string CatchCreatedWithPicture = "Catch_Created_With_Picture";
        public const string CatchEdited = "Catch_Edited";
        public const string CatchPictureAdded = "Catch_Picture_Added";
        public const string PhotoCreated = "Photo_Created";
        public const string PhotoEdited = "Photo_Edited";
        public const string UnitChanged = "Unit_Changed";

        /// <summary>
        /// This is lowercase, unlike the event names above. It serves as a property key rather than
        /// an event name.
        /// </summary>
        public const string Property = "property";
    }
}
