/*
 * Ship type and cargo codes stored in a byte and grouped by tens, where the tens digit picks the
 * vessel class and the units digit refines it. Only the listed codes have names, so values such as
 * 1 to 19, 25 to 28, 38, 56 or anything above 99 cast to this enum give unnamed values that
 * Enum.IsDefined rejects; Unknown at 0 is also the default.
 */
namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// Ship types maritime identification digits based on NMEA message type 5.
    /// </summary>
    public enum ShipTypeAndCargo : byte
    {
        // 0: not available or no ship
        Unknown = 0,

        // 20–29: Wing in ground
        WingInGroundEffect = 20,

        /// <summary>
        /// In the wing in ground, high speed, passenger, cargo, tanker and other groups, units 1 to
        /// 4 name pollutant categories A to D and 9 means no additional information, e.g. 73 is a
        /// cargo ship carrying category C.
        /// </summary>
        WingInGroundEffectCarryingPollutantA = 21,

        WingInGroundEffectCarryingPollutantB = 22,

        WingInGroundEffectCarryingPollutantC = 23,

        WingInGroundEffectCarryingPollutantD = 24,

        WingInGroundEffectNoAdditionalInformation = 29,

        // 30-39: special
        VesselFishing = 30,

        /// <summary>
        /// The 30s and 50s list individual vessel roles instead, one value each rather than the
        /// category pattern.
        /// </summary>
        VesselTowing = 31,

        VesselTowingWithLongTow = 32,

        VesselEngagedInDredgingOrUnderwaterOperations = 33,

        VesselEngagedInDivingOperations = 34,

        VesselEngagedInMilitaryOperations = 35,

        VesselSailing = 36,

        VesselPleasureCraft = 37,

        // 40-49: high speed
        HighSpeedCraft = 40,

        HighSpeedCraftCarryingPollutantA = 41,

        HighSpeedCraftCarryingPollutantB = 42,

        HighSpeedCraftCarryingPollutantC = 43,

        HighSpeedCraftCarryingPollutantD = 44,

        HighSpeedCraftNoAdditionalInformation = 49,

        // 50-59: special
        PilotVessel = 50,

        SearchAndRescueVessel = 51,

        Tug = 52,

        PortTender = 53,

        VesselWithAntipollutionEquipment = 54,

        LawEnforcementVessel = 55,

        /// <summary>
        /// Medical transport sits at 58, leaving 56 and 57 without a member.
        /// </summary>
        MedicalTransport = 58,

        ShipAccordingToRRResolution18 = 59,

        // 60-69: passenger ship
        PassengerShip = 60,

        PassengerShipCarryingPollutantA = 61,

        PassengerShipCarryingPollutantB = 62,

        PassengerShipCarryingPollutantC = 63,

        PassengerShipCarryingPollutantD = 64,

        PassengerShipNoAdditionalInformation = 69,

        // 70-79: cargo ship
        CargoShip = 70,

        CargoShipCarryingPollutantA = 71,

        CargoShipCarryingPollutantB = 72,

        CargoShipCarryingPollutantC = 73,

        CargoShipCarryingPollutantD = 74,

        CargoShipNoAdditionalInformation = 79,

        // 80-89: tanker
        Tanker = 80,

        TankerCarryingPollutantA = 81,

        TankerCarryingPollutantB = 82,

        TankerCarryingPollutantC = 83,

        TankerCarryingPollutantD = 84,

        TankerNoAdditionalInformation = 89,

        // 90-99: other types of ship
        OtherTypesOfShip = 90,

        OtherTypesOfShipCarryingPollutantA = 91,

        OtherTypesOfShipCarryingPollutantB = 92,

        OtherTypesOfShipCarryingPollutantC = 93,

        OtherTypesOfShipCarryingPollutantD = 94,

        OtherTypesOfShipNoAdditionalInformation = 99
    }
}
