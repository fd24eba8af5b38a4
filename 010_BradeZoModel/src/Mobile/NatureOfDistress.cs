namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// Nature of distress based on NMEA message code 12.
    /// </summary>
    public enum NatureOfDistress
    {
        /// <summary>
        /// Values follow the distress codes from the message, 0 to 11, and must not be renumbered.
        /// </summary>
        Undesignated= 0,
        FireOrExplosion = 1,
        Flooding = 2,
        Collision = 3,
        Grounding = 4,
        InDangerOfCapsizing = 5,
        Sinking = 6,
        DisabledAndAdrift = 7,
        AbandoningShip = 8,
        PiracyOrArmedRobberyAttack = 9,
        ManOverboard = 10,
        EmergencyPositionIndicatingRadioBeaconEmission = 11,
    }
}
