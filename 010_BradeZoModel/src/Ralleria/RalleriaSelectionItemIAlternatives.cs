/*
 * Lists the values that can be chosen for a cockpit display: speed, fuel, trip hours, sea
 * readings, rudder angle, and engine and battery figures.
 */
namespace BradeZo.Model.Ralleria
{
    /// <summary>
    /// Options pour le cockpit
    /// </summary>
    public enum RalleriaSelectionItemIAlternatives
    {
        BoatSpeed,
        RemainingFuel,
        FuelEconomy,
        TripDistance,
        FuelConsumption,
        TotalFuelFlow,
        FuelFlowP,
        FuelFlowS,
        FuelFlowC,
        FuelFlowCP,
        FuelFlowCS,
        TripHoursP,
        TripHoursS,
        TripHours,
        TripHoursC,
        TripHoursCP,
        TripHoursCS,
        SeaWaterTemp,
        SeaWaterDepth,
        RudderAngle,
        FuelLevel,
        CoolantWaterTemperature,
        OilPressure,
        CoolantWaterPressure,
        CoolantWaterPressure_PSI,
        BatteryVoltage,
        BatteryVoltage_Numeric,
        SubBatteryVoltage,
        SubBatteryVoltage_Numeric,
        /// <summary>
        /// None is declared last, so its implicit value is 29, not 0. The enum's default value is
        /// BoatSpeed.
        /// </summary>
        None
    }
}
