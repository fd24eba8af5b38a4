/*
 * Keeps the latest known readings of one engine, such as speed, pressures, temperatures, fuel
 * figures, trip and maintenance times, warnings and status, and raises a separate change event for
 * each. Every setter stores a value only when it differs from the current one and then raises that
 * property's event, so subscribers hear only real changes. The identifier is fixed at construction
 * and split into a data source and an instance number. InitializeData, run by the constructor and
 * by ResetData, puts the readings back to empty or none, and CopyFrom takes readings from another
 * engine with the same identifier.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.Mobile
{
/// <summary>
/// Debugger windows show each instance through GetDebugString below.
/// </summary>
[Obfuscation(Exclude = true)]
[DebuggerDisplay("{BradeZo.Model.Mobile.Engine.GetDebugString(this)}")]
public class Engine
{
    /// <summary>
    /// Each event is raised after its backing field has changed, with this engine as sender and
    /// EventArgs.Empty, so handlers must read the new value from the property itself.
    /// </summary>
    public event EventHandler NickNameChanged;
    public event EventHandler UseForPropulsionChanged;
    public event EventHandler IsConnectedChanged;
    public event EventHandler IsConcentratorChanged;
    public event EventHandler AlternatorPotentialChanged;
    public event EventHandler AngularSpeedChanged;
    public event EventHandler BoostPressureChanged;
    public event EventHandler TiltTrimChanged;
    public event EventHandler OilPressureChanged;
    public event EventHandler OilTemperatureChanged;
    public event EventHandler TemperatureChanged;
    public event EventHandler TotalRunningTimeChanged;
    public event EventHandler CoolantPressureChanged;
    public event EventHandler FuelPressureChanged;
    public event EventHandler WarningsChanged;
    public event EventHandler LoadChanged;
    public event EventHandler TorqueChanged;
    public event EventHandler FuelRateChanged;
    public event EventHandler TripAverageFuelRateChanged;
    public event EventHandler TripEconomyFuelRateChanged;
    public event EventHandler TripFuelUsedChanged;
    public event EventHandler TransmissionOilPressureChanged;
    public event EventHandler TransmissionOilTemperatureChanged;
    public event EventHandler EnginePositionChanged;
    public event EventHandler TripTimeChanged;
    public event EventHandler TimeSinceStandardMaintenanceChanged;
    public event EventHandler TimeSinceOptionalMaintenanceChanged;
    public event EventHandler StatusChanged;
    public event EventHandler SubBatteryVoltageChanged;
    public event EventHandler ShiftPositionChanged;
    public event EventHandler FuelEconomyChanged;

    /// <summary>
    /// The identifier is split before the readings are set. The readings go through the setters,
    /// but no handler can be subscribed yet, so construction raises no events; Nickname stays null
    /// and the three flags start false.
    /// </summary>
    public Engine(string id)
    {
        InitializeDataSourceAndInstanceId(id);
        InitializeData();
    }

    /// <summary>
    /// Never changes after construction; CopyFrom compares it to decide whether copying is allowed.
    /// </summary>
    public string Id { get { return _Id; } }

    /// <summary>
    /// Null, and InstanceId zero, when NetworkDeviceIdBuilder could not split the identifier.
    /// </summary>
    public string DataSourceId { get { return _DataSourceId; } }

    public int InstanceId { get { return _InstanceId; } }

    // Nickname
    public string Nickname
    {
        get
        {
            return _Nickname;
        }
        set
        {
            // String inequality compares content, so assigning the same text again raises nothing.
            if (_Nickname != value)
            {
                _Nickname = value;
                // With no handler attached the new value is simply stored.
                if (NickNameChanged != null)
                {
                    NickNameChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    // UseForPropulsion
    public bool UseForPropulsion
    {
        get
        {
            return _UseForPropulsion;
        }
        set
        {
            if (_UseForPropulsion != value)
            {
                _UseForPropulsion = value;
                if (UseForPropulsionChanged != null)
                {
                    UseForPropulsionChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    // IsConnected
    public bool IsConnected
    {
        get
        {
            return _IsConnected;
        }
        set
        {
            if (_IsConnected != value)
            {
                _IsConnected = value;
                if (IsConnectedChanged != null)
                {
                    IsConnectedChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    // IsAConcentrator
    public bool IsAConcentrator
    {
        get
        {
            return _IsAConcentrator;
        }
        set
        {
            // Compares through the property rather than the field, which reads the same value; all
            // the unit-typed properties below follow this pattern.
            if (IsAConcentrator != value)
            {
                _IsAConcentrator = value;
                if (IsConcentratorChanged != null)
                {
                    IsConcentratorChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    // AlternatorPotential
    public Voltage AlternatorPotential
    {
        get
        {
            return _AlternatorPotential;
        }
        set
        {
            // Change detection relies on the != operator of the Voltage type, so assigning an
            // equal reading, such as Empty over Empty, raises no event.
            if (AlternatorPotential != value)
            {
                _AlternatorPotential = value;
                if (AlternatorPotentialChanged != null)
                {
                    AlternatorPotentialChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    // AngularSpeed
    public AngularSpeed AngularSpeed
    {
        get
        {
            return _AngularSpeed;
        }
        set
        {
            if (AngularSpeed != value)
            {
                _AngularSpeed = value;
                if (AngularSpeedChanged != null)
                {
                    AngularSpeedChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    // BoostPressure
    public Pressure BoostPressure
    {
        get
        {
            return _BoostPressure;
        }
        set
        {
            if (BoostPressure != value)
            {
                _BoostPressure = value;
                if (BoostPressureChanged != null)
                {
                    BoostPressureChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    // TiltTrim
    public Percentage TiltTrim
    {
        get
        {
            return _TiltTrim;
        }
        set
        {
            if (TiltTrim != value)
            {
                _TiltTrim = value;
                if (TiltTrimChanged != null)
                {
                    TiltTrimChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    // OilPressure
    public Pressure OilPressure
    {
        get
        {
            return _OilPressure;
        }
        set
        {
            if (OilPressure != value)
            {
                _OilPressure = value;
                if (OilPressureChanged != null)
                {
                    OilPressureChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    // OilTemperature
    public Temperature OilTemperature
    {
        get
        {
            return _OilTemperature;
        }
        set
        {
            if (OilTemperature != value)
            {
                _OilTemperature = value;
                if (OilTemperatureChanged != null)
                {
                    OilTemperatureChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    // Temperature
    public Temperature Temperature
    {
        get
        {
            return _Temperature;
        }
        set
        {
            if (Temperature != value)
            {
                _Temperature = value;
                if (TemperatureChanged != null)
                {
                    TemperatureChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    // TotalRunningTime
    public Duration TotalRunningTime
    {
        get
        {
            return _TotalRunningTime;
        }
        set
        {
            if (TotalRunningTime != value)
            {
                _TotalRunningTime = value;
                if (TotalRunningTimeChanged != null)
                {
                    TotalRunningTimeChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    // CoolantPressure
    public Pressure CoolantPressure
    {
        get
        {
            return _CoolantPressure;
        }
        set
        {
            if (CoolantPressure != value)
            {
                _CoolantPressure = value;
                if (CoolantPressureChanged != null)
                {
                    CoolantPressureChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    // FuelPressure
    public Pressure FuelPressure
    {
        get
        {
            return _FuelPressure;
        }
        set
        {
            if (FuelPressure != value)
            {
                _FuelPressure = value;
                if (FuelPressureChanged != null)
                {
                    FuelPressureChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    // Warnings
    public EngineWarnings? Warnings
    {
        // Nullable: InitializeData sets EngineWarnings.None, while null can only arrive through
        // this setter or CopyFrom. Null and None compare as different, so switching between them
        // raises WarningsChanged.
        get
        {
            return _Warnings;
        }
        set
        {
            if (Warnings != value)
            {
                _Warnings = value;
                if (WarningsChanged != null)
                {
                    WarningsChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    // Load
    public Percentage Load
    {
        get
        {
            return _Load;
        }
        set
        {
            if (Load != value)
            {
                _Load = value;
                if (LoadChanged != null)
                {
                    LoadChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    // Torque
    public Percentage Torque
    {
        get
        {
            return _Torque;
        }
        set
        {
            if (Torque != value)
            {
                _Torque = value;
                if (TorqueChanged != null)
                {
                    TorqueChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    // FuelRate
    public Flow FuelRate
    {
        get
        {
            return _FuelRate;
        }
        set
        {
            if (FuelRate != value)
            {
                _FuelRate = value;
                if (FuelRateChanged != null)
                {
                    FuelRateChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    // TripAverageFuelRate
    public Flow TripAverageFuelRate
    {
        get
        {
            return _TripAverageFuelRate;
        }
        set
        {
            if (TripAverageFuelRate != value)
            {
                _TripAverageFuelRate = value;
                if (TripAverageFuelRateChanged != null)
                {
                    TripAverageFuelRateChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    // TripEconomyFuelRate
    public Flow TripEconomyFuelRate
    {
        get
        {
            return _TripEconomyFuelRate;
        }
        set
        {
            if (TripEconomyFuelRate != value)
            {
                _TripEconomyFuelRate = value;
                if (TripEconomyFuelRateChanged != null)
                {
                    TripEconomyFuelRateChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    // TripFuelUsed
    public Volume TripFuelUsed
    {
        get
        {
            return _TripFuelUsed;
        }
        set
        {
            if (TripFuelUsed != value)
            {
                _TripFuelUsed = value;
                if (TripFuelUsedChanged != null)
                {
                    TripFuelUsedChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    // TransmissionOilPressure
    public Pressure TransmissionOilPressure
    {
        get
        {
            return _TransmissionOilPressure;
        }
        set
        {
            if (TransmissionOilPressure != value)
            {
                _TransmissionOilPressure = value;
                if (TransmissionOilPressureChanged != null)
                {
                    TransmissionOilPressureChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    // TransmissionOilTemperature
    public Temperature TransmissionOilTemperature
    {
        get
        {
            return _TransmissionOilTemperature;
        }
        set
        {
            if (TransmissionOilTemperature != value)
            {
                _TransmissionOilTemperature = value;
                if (TransmissionOilTemperatureChanged != null)
                {
                    TransmissionOilTemperatureChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    // EnginePosition
    public EnginePosition EnginePosition
    {
        get
        {
            return _EnginePosition;
        }
        set
        {
            if (EnginePosition != value)
            {
                _EnginePosition = value;
                if (EnginePositionChanged != null)
                {
                    EnginePositionChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    // TripTime
    public Duration TripTime
    {
        get
        {
            return _TripTime;
        }
        set
        {
            if (TripTime != value)
            {
                _TripTime = value;
                if (TripTimeChanged != null)
                {
                    TripTimeChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    // TimeSinceStandardMaintenance
    public Duration TimeSinceStandardMaintenance
    {
        get
        {
            return _TimeSinceStandardMaintenance;
        }
        set
        {
            if (TimeSinceStandardMaintenance != value)
            {
                _TimeSinceStandardMaintenance = value;
                if (TimeSinceStandardMaintenanceChanged != null)
                {
                    TimeSinceStandardMaintenanceChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    // TimeSinceOptionalMaintenance
    public Duration TimeSinceOptionalMaintenance
    {
        get
        {
            return _TimeSinceOptionalMaintenance;
        }
        set
        {
            if (TimeSinceOptionalMaintenance != value)
            {
                _TimeSinceOptionalMaintenance = value;
                if (TimeSinceOptionalMaintenanceChanged != null)
                {
                    TimeSinceOptionalMaintenanceChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    // Status
    public EngineStatus Status
    {
        get
        {
            return _Status;
        }
        set
        {
            // None is the value after construction and after ResetData.
            if (Status != value)
            {
                _Status = value;
                if (StatusChanged != null)
                {
                    StatusChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    // SubBatteryVoltage
    public Voltage SubBatteryVoltage
    {
        get
        {
            return _SubBatteryVoltage;
        }
        set
        {
            if (SubBatteryVoltage != value)
            {
                _SubBatteryVoltage = value;
                if (SubBatteryVoltageChanged != null)
                {
                    SubBatteryVoltageChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    // ShiftPosition
    public EngineShiftPosition ShiftPosition
    {
        get
        {
            return _ShiftPosition;
        }
        set
        {
            if (ShiftPosition != value)
            {
                _ShiftPosition = value;
                if (ShiftPositionChanged != null)
                {
                    ShiftPositionChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    // FuelEconomy
    public Efficiency FuelEconomy
    {
        get
        {
            return _FuelEconomy;
        }
        set
        {
            if (FuelEconomy != value)
            {
                _FuelEconomy = value;
                if (FuelEconomyChanged != null)
                {
                    FuelEconomyChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    /// <summary>
    /// Throws ArgumentOutOfRangeException when the identifiers differ, unless
    /// allowCopyFromADifferentId is true; then the readings move across but this engine keeps its
    /// own Id, DataSourceId and InstanceId. Nickname, UseForPropulsion and IsConnected are never
    /// copied. Each assignment goes through its setter, so only values that actually differ raise
    /// events, one at a time in the order below. A handler therefore runs while later readings
    /// still hold their old values.
    /// </summary>
    public void CopyFrom(Engine other,
                         bool allowCopyFromADifferentId = false)
    {
        // A null other fails here at the Id read, before any value is copied.
        if ((Id != other.Id) &&
            (allowCopyFromADifferentId == false))
        {
            throw new ArgumentOutOfRangeException("Id");
        }

        // ----------------------------------
        // Copy Current Data 
        // ----------------------------------

        AlternatorPotential = other.AlternatorPotential;
        AngularSpeed = other.AngularSpeed;
        BoostPressure = other.BoostPressure;
        TiltTrim = other.TiltTrim;
        OilPressure = other.OilPressure;
        OilTemperature = other.OilTemperature;
        Temperature = other.Temperature;
        TotalRunningTime = other.TotalRunningTime;
        CoolantPressure = other.CoolantPressure;
        FuelPressure = other.FuelPressure;
        // May copy a null Warnings value, which InitializeData itself never sets.
        Warnings = other.Warnings;
        Load = other.Load;
        Torque = other.Torque;
        FuelRate = other.FuelRate;
        TripAverageFuelRate = other.TripAverageFuelRate;
        TripEconomyFuelRate = other.TripEconomyFuelRate;
        TripFuelUsed = other.TripFuelUsed;
        TransmissionOilPressure = other.TransmissionOilPressure;
        TransmissionOilTemperature = other.TransmissionOilTemperature;
        // Copied here although InitializeData never resets it, so ResetData leaves this flag as it
        // was.
        IsAConcentrator = other.IsAConcentrator;
        EnginePosition = other.EnginePosition;
        TripTime = other.TripTime;
        TimeSinceStandardMaintenance = other.TimeSinceStandardMaintenance;
        TimeSinceOptionalMaintenance = other.TimeSinceOptionalMaintenance;
        Status = other.Status;
        SubBatteryVoltage = other.SubBatteryVoltage;
        ShiftPosition = other.ShiftPosition;
        FuelEconomy = other.FuelEconomy;
    }

    /// <summary>
    /// Runs the same routine as the constructor, but subscribers may now be attached, so every
    /// reading that was not already empty or none raises its event. Nickname, the flags and the
    /// identifiers are left untouched.
    /// </summary>
    public void ResetData()
    {
        InitializeData();
    }


    /// <summary>
    /// Always stores the raw identifier first. The locals start as string.Empty and int.MaxValue,
    /// but they reach the fields only when GetDataSourceAndInstanceId returns true; otherwise the
    /// fields keep their defaults, null and zero.
    /// </summary>
    void InitializeDataSourceAndInstanceId(string id)
    {
        _Id = id;

        string dataSourceId = string.Empty;
        int instanceId = int.MaxValue;
        if (NetworkDeviceIdBuilder.GetDataSourceAndInstanceId(id, ref dataSourceId, ref instanceId))
        {
            _DataSourceId = dataSourceId;
            _InstanceId = instanceId;
        }
    }


    /// <summary>
    /// Used by the DebuggerDisplay attribute to show the identifier, angular speed and fuel rate in
    /// one line, formatted with the invariant culture.
    /// </summary>
    static string GetDebugString(Engine engine)
    {
        return string.Format(CultureInfo.InvariantCulture,
                             "{0} : {1} / {2})",
                             engine.Id, engine.AngularSpeed, engine.FuelRate);
    }

    /// <summary>
    /// Sets every reading through its setter rather than its field, so the change events stay
    /// consistent with what is stored. Warnings and Status get None, and every other reading gets
    /// its Empty value.
    /// </summary>
    void InitializeData()
    {
        AlternatorPotential = Voltage.Empty;
        AngularSpeed = AngularSpeed.Empty;

        BoostPressure = Pressure.Empty;

        TiltTrim = Percentage.Empty;

        OilPressure = Pressure.Empty;
        OilTemperature = Temperature.Empty;

        Temperature = Temperature.Empty;

        TotalRunningTime = Duration.Empty;
        CoolantPressure = Pressure.Empty;
        FuelPressure = Pressure.Empty;

        // No engine warning by default.

        Warnings = EngineWarnings.None;

        Load = Percentage.Empty;
        Torque = Percentage.Empty;
        FuelRate = Flow.Empty;
        TripAverageFuelRate = Flow.Empty;
        TripEconomyFuelRate = Flow.Empty;
        TripFuelUsed = Volume.Empty;
        TransmissionOilPressure = Pressure.Empty;
        TransmissionOilTemperature = Temperature.Empty;
        EnginePosition = EnginePosition.Empty;
        TripTime = Duration.Empty;
        TimeSinceStandardMaintenance = Duration.Empty;
        TimeSinceOptionalMaintenance = Duration.Empty;
        Status = EngineStatus.None;
        SubBatteryVoltage = Voltage.Empty;
        ShiftPosition = EngineShiftPosition.Empty;
        FuelEconomy = Efficiency.Empty;
    }

    /// <summary>
    /// Only the three identifier fields are written directly; every other value should be written
    /// through its setter so that its change event is raised.
    /// </summary>
    string _Id;
    string _DataSourceId;
    int _InstanceId;
    string _Nickname;
    bool _UseForPropulsion;
    bool _IsConnected;
    bool _IsAConcentrator;
    Voltage _AlternatorPotential;
    AngularSpeed _AngularSpeed;
    Pressure _BoostPressure;
    Percentage _TiltTrim;
    Pressure _OilPressure;
    Temperature _OilTemperature;
    Temperature _Temperature;
    Duration _TotalRunningTime;
    Pressure _CoolantPressure;
    Pressure _FuelPressure;
    EngineWarnings? _Warnings;
    Percentage _Load;
    Percentage _Torque;
    Flow _FuelRate;
    Flow _TripAverageFuelRate;
    Flow _TripEconomyFuelRate;
    Volume _TripFuelUsed;
    Pressure _TransmissionOilPressure;
    Temperature _TransmissionOilTemperature;
    EnginePosition _EnginePosition;
    Duration _TripTime;
    Duration _TimeSinceStandardMaintenance;
    Duration _TimeSinceOptionalMaintenance;
    EngineStatus _Status;
    Voltage _SubBatteryVoltage;
    EngineShiftPosition _ShiftPosition;
    Efficiency _FuelEconomy;
}
}
