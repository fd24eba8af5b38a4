/*
 * Per-engine warning flags, one bit each from CheckEngine at bit 0 to SteeringSystem at bit 33,
 * combined with bitwise OR; None means no warning is set.
 */
using System;

namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// Warnings per engine based on NMEA message type 15.
    /// </summary>
    [Flags]
    public enum EngineWarnings : long
    {
        None = 0,
        CheckEngine = 1,
        OverTemperature = 2,
        LowOilPressure = 4,
        LowOilLevel = 8,
        LowFuelPressure = 16,
        LowSystemVoltage = 32,
        LowCoolantLevel = 64,
        WaterFlow = 128,
        WaterInFuel = 256,
        ChargeIndicator = 512,
        PreheatIndicator = 1024,
        HighBoostPressure = 2048,
        RevisionLimitExceeded = 4096,
        ExhaustGasRecirculationSystem = 8192,
        ThrottlePositionSensor = 16384,
        EngineEmergencyStopMode = 32768,
        WarningLevel1 = 65536,
        WarningLevel2 = 131072,
        PowerReduction = 262144,
        MaintenanceNeeded = 524288,
        EngineError = 1048576,
        SecondaryThrottle = 2097152,
        NeutralStartProtect = 4194304,
        EngineShuttingDown = 8388608,
        /// <summary>
        /// Reserved0 to Reserved7 fill bits 24 to 31, so Catalyst and SteeringSystem sit at bits 32
        /// and 33; those two need more than 32 bits, which is why the underlying type is long, and
        /// a cast to int would drop them.
        /// </summary>
        Reserved0 = 16777216,
        Reserved1 = 33554432,
        Reserved2 = 67108864,
        Reserved3 = 134217728,
        Reserved4 = 268435456,
        Reserved5 = 536870912,
        Reserved6 = 1073741824,
        Reserved7 = 2147483648,
        Catalyst = 4294967296,
        SteeringSystem = 8589934592
    }
}
