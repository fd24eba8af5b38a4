/*
 * Describes one IfNmeaFI sensor configuration: device info, category, three calibration
 * resistances, capacity, fluid instance and a connection flag, plus event data that wraps a
 * sensor. The constructor fills in defaults. CopyFrom copies every field, UpdateValues copies all
 * but IsConnected, and Clone builds a new sensor and copies into it. Equality and hashing use the
 * same eight values.
 */
using System;
using BradeZo.Poco;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.Sensors
{
    public class IfNmeaFISensorEventArgs : EventArgs
    {
        public IfNmeaFISensor Sensor { get; private set; }

        public IfNmeaFISensorEventArgs(IfNmeaFISensor sensor)
        {
            Sensor = sensor;
        }
    }

    public class IfNmeaFISensor: IEquatable<IfNmeaFISensor>
    {
        /// <summary>
        /// Settable only inside the class, through the constructor, CopyFrom and UpdateValues.
        /// </summary>
        public DeviceInfo Info { get; private set; }

        public IfNmeaFiCategory Category { get; set; }

        public ElectricalResistance ResistanceFull { get; set; }

        public ElectricalResistance ResistanceMid { get; set; }

        public ElectricalResistance ResistanceEmpty { get; set; }

        public Volume Capacity { get; set; }

        public byte FluidInstance { get; set; }
        
        public bool IsConnected { get; set; }

        public IfNmeaFISensor(DeviceInfo info)
        {
            Info = info;

            //Default values
            Category = IfNmeaFiCategory.Wind;
            // Default calibration is 33.5 ohm when full, 103 ohm at mid and 240 ohm when empty,
            // with zero capacity and fluid instance 0.
            ResistanceFull = ElectricalResistance.FromOhm(33.5);
            ResistanceMid = ElectricalResistance.FromOhm(103.0);
            ResistanceEmpty = ElectricalResistance.FromOhm(240.0);
            Capacity = Volume.FromLiter(0.0);
            FluidInstance = 0;
            // A new sensor counts as connected until told otherwise.
            IsConnected = true;
        }

        public void CopyFrom(IfNmeaFISensor other)
        {
            Info = other.Info;
            Category = other.Category;
            ResistanceFull = other.ResistanceFull;
            ResistanceMid = other.ResistanceMid;
            ResistanceEmpty = other.ResistanceEmpty;
            Capacity = other.Capacity;
            FluidInstance = other.FluidInstance;
            IsConnected = other.IsConnected;
        }

        /// <summary>
        /// Leaves IsConnected untouched, so taking settings from another sensor keeps this sensor's
        /// connection state.
        /// </summary>
        public void UpdateValues(IfNmeaFISensor other)
        {
            Info = other.Info;
            Category = other.Category;
            ResistanceFull = other.ResistanceFull;
            ResistanceMid = other.ResistanceMid;
            ResistanceEmpty = other.ResistanceEmpty;
            Capacity = other.Capacity;
            FluidInstance = other.FluidInstance;
        }

        public IfNmeaFISensor Clone()
        {
            IfNmeaFISensor clone = new IfNmeaFISensor(Info);
            // CopyFrom overwrites every constructor default, so the clone equals this sensor.
            clone.CopyFrom(this);
            return clone;
        }

        /// <summary>
        /// Returns a fresh sensor with this sensor's Info and the constructor defaults; this
        /// instance is not changed.
        /// </summary>
        public IfNmeaFISensor Default()
        {
            IfNmeaFISensor clone = new IfNmeaFISensor(Info);
            //Default values already set in constructor
            //Not in CopyFrom to prevent copying a default sensor with real values
            return clone;
        }

        #region Equality
        public bool Equals(IfNmeaFISensor other)
        {
            // Info is compared with Equals and the other values with ==, so two sensors that
            // differ only in IsConnected are not equal.
            return Info.Equals(other.Info) &&
                   Category == other.Category &&
                   ResistanceFull == other.ResistanceFull &&
                   ResistanceMid == other.ResistanceMid &&
                   ResistanceEmpty == other.ResistanceEmpty &&
                   Capacity == other.Capacity &&
                   FluidInstance == other.FluidInstance &&
                   IsConnected == other.IsConnected;
        }

        public override bool Equals(Object obj)
        {
            IfNmeaFISensor other = obj as IfNmeaFISensor;
            // Null or an object of another type gives false instead of reaching the typed Equals.
            if (other == null)
                return false;
            else
                return Equals(other);
        }

        public override int GetHashCode()
        {
            // The anonymous type's hash combines all eight properties, the same values Equals
            // compares.
            return new { Info, Category, ResistanceFull, ResistanceMid, ResistanceEmpty, Capacity, FluidInstance, IsConnected }.GetHashCode();
        }
        #endregion
    }
}
