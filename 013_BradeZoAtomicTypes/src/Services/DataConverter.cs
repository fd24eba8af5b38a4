using System.Collections.ObjectModel;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Internal;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Services
{
    /// <summary>
    /// Class to facilitate the handling of atomic data.
    /// </summary>
    public static class DataConverter
    {
        #region Conversion Functions

        /// <summary>
        /// Converts the value of an <see cref="Acceleration"/> to a value in the specified unit.
        /// </summary>
        /// <param name="originalValue">The initial acceleration.</param>
        /// <param name="desiredUnit">The unit the value has to be converted in.</param>
        /// <returns>A value of type <see cref="double" />, expressing the value of this <see cref="Acceleration"/> in the specified unit.</returns>
        public static double ConvertToSpecifiedUnit(this Acceleration originalValue, AccelerationUnit desiredUnit)
        {
            // NaN in the stored value is how an Acceleration marks itself empty, so an empty value
            // is rejected here instead of being passed to the converter, where it would come back
            // as NaN without any error.
            if (double.IsNaN(originalValue._Value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            // The stored value is always held in Acceleration.InternalUnit, so that unit is given
            // as the source and the caller only chooses the target.
            return AccelerationConverter.Convert(originalValue._Value, Acceleration.InternalUnit, desiredUnit);
        }

        /// <summary>
        /// Converts the value of an <see cref="Angle"/> in the specified unit.
        /// </summary>
        /// <param name="originalValue">The initial angle.</param>
        /// <param name="desiredUnit">The unit the value has to be converted in.</param>
        /// <returns>A value of type <see cref="double" />, expressing the value of this <see cref="Angle"/> in the specified unit.</returns>
        public static double ConvertToSpecifiedUnit(this Angle originalValue, AngleUnit desiredUnit)
        {
            // An empty Angle holds NaN, and this overload rejects it before any conversion takes
            // place.
            if (double.IsNaN(originalValue._Value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            // The source unit is always Angle.InternalUnit, because that is the unit the stored
            // value is kept in.
            return AngleConverter.Convert(originalValue._Value, Angle.InternalUnit, desiredUnit);
        }

        /// <summary>
        /// Converts the value of an <see cref="Angle"/> in the specified units.
        /// </summary>
        /// <param name="originalValue">The initial angle.</param>
        /// <param name="desiredUnits">The units the value has to be converted in.</param>
        /// <returns>A readonly collection of <see cref="double" />, expressing the value of this <see cref="Angle"/> in the specified units.</returns>
        public static ReadOnlyCollection<double> ConvertToSpecifiedUnit(this Angle originalValue, AngleUnit[] desiredUnits)
        {
            // The check runs once for the whole array, so an empty angle fails before any of the
            // requested units is converted.
            if (double.IsNaN(originalValue._Value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            // The results are wrapped read-only so callers cannot alter them; the converter
            // produces one result per requested unit.
            return new ReadOnlyCollection<double>(AngleConverter.Convert(originalValue._Value, Angle.InternalUnit, desiredUnits));
        }

        /// <summary>
        /// Converts the value of an <see cref="AngularSpeed"/> to a value in the specified unit.
        /// </summary>
        /// <param name="originalValue">The initial angular speed.</param>
        /// <param name="desiredUnit">The unit the value has to be converted in.</param>
        /// <returns>A value of type <see cref="double" />, expressing the value of this <see cref="AngularSpeed"/> in the specified unit.</returns>
        public static double ConvertToSpecifiedUnit(this AngularSpeed originalValue, AngularSpeedUnit desiredUnit)
        {
            // An empty AngularSpeed is marked by NaN and is refused with the same exception as the
            // other quantity types.
            if (double.IsNaN(originalValue._Value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            // The conversion always starts from AngularSpeed.InternalUnit, the unit the stored
            // value is kept in.
            return AngularSpeedConverter.Convert(originalValue._Value, AngularSpeed.InternalUnit, desiredUnit);
        }

        /// <summary>
        /// Converts the value of a <see cref="Distance"/> to a value in the specified unit.
        /// </summary>
        /// <param name="originalValue">The initial distance.</param>
        /// <param name="desiredUnit">The unit the value has to be converted in.</param>
        /// <returns>A value of type <see cref="double" />, expressing the value of this <see cref="Distance"/> in the specified unit.</returns>
        public static double ConvertToSpecifiedUnit(this Distance originalValue, DistanceUnit desiredUnit)
        {
            // A NaN distance is an empty Distance and is rejected here, so callers never receive
            // NaN as a converted length.
            if (double.IsNaN(originalValue._Value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            // The conversion starts from Distance.InternalUnit; the caller picks only the target
            // unit.
            return DistanceConverter.Convert(originalValue._Value, Distance.InternalUnit, desiredUnit);
        }

        /// <summary>
        /// Converts the value of a <see cref="Distance"/> in the specified units.
        /// </summary>
        /// <param name="originalValue">The initial distance.</param>
        /// <param name="desiredUnits">The units the value has to be converted in.</param>
        /// <returns>A readonly collection of <see cref="double" />, expressing the value of this <see cref="Distance"/> in the specified units.</returns>
        public static ReadOnlyCollection<double> ConvertToSpecifiedUnit(this Distance originalValue, DistanceUnit[] desiredUnits)
        {
            // An empty distance is rejected once, before any of the requested units is converted.
            if (double.IsNaN(originalValue._Value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            // The array of converted values is wrapped read-only, so the caller cannot change the
            // results.
            return new ReadOnlyCollection<double>(DistanceConverter.Convert(originalValue._Value, Distance.InternalUnit, desiredUnits));
        }

        /// <summary>
        /// Converts the value of an <see cref="Efficiency"/> to a value in the specified unit.
        /// </summary>
        /// <param name="originalValue">The initial efficiency.</param>
        /// <param name="desiredUnit">The unit the value has to be converted in.</param>
        /// <returns>A value of type <see cref="double" />, expressing the value of this <see cref="Efficiency"/> in the specified unit.</returns>
        public static double ConvertToSpecifiedUnit(this Efficiency originalValue, EfficiencyUnit desiredUnit)
        {
            // An empty Efficiency holds NaN and is rejected before conversion.
            if (double.IsNaN(originalValue._Value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            // The source unit is always Efficiency.InternalUnit, the unit the stored value is kept
            // in.
            return EfficiencyConverter.Convert(originalValue._Value, Efficiency.InternalUnit, desiredUnit);
        }

        /// <summary>
        /// Converts the value of an <see cref="ElectricCurrent"/> to a value in the specified unit.
        /// </summary>
        /// <param name="originalValue">The initial electric current.</param>
        /// <param name="desiredUnit">The unit the value has to be converted in.</param>
        /// <returns>A value of type <see cref="double" />, expressing the value of this <see cref="ElectricCurrent"/> in the specified unit.</returns>
        public static double ConvertToSpecifiedUnit(this ElectricCurrent originalValue, ElectricCurrentUnit desiredUnit)
        {
            // An empty ElectricCurrent holds NaN and is rejected before conversion.
            if (double.IsNaN(originalValue._Value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            // The stored value is converted from ElectricCurrent.InternalUnit into the requested
            // unit.
            return ElectricCurrentConverter.Convert(originalValue._Value, ElectricCurrent.InternalUnit, desiredUnit);
        }

        /// <summary>
        /// Converts the value of an <see cref="ElectricalResistance"/> to a value in the specified unit.
        /// </summary>
        /// <param name="originalValue">The initial electrical resistance.</param>
        /// <param name="desiredUnit">The unit the value has to be converted in.</param>
        /// <returns>A value of type <see cref="double" />, expressing the value of this <see cref="ElectricalResistance"/> in the specified unit.</returns>
        public static double ConvertToSpecifiedUnit(this ElectricalResistance originalValue, ElectricalResistanceUnit desiredUnit)
        {
            // An empty ElectricalResistance holds NaN and is rejected before conversion.
            if (double.IsNaN(originalValue._Value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            // The stored value is converted from ElectricalResistance.InternalUnit into the
            // requested unit.
            return ElectricalResistanceConverter.Convert(originalValue._Value, ElectricalResistance.InternalUnit, desiredUnit);
        }

        /// <summary>
        /// Converts the value of a <see cref="Frequency"/> to a value in the specified unit.
        /// </summary>
        /// <param name="originalValue">The initial frequency.</param>
        /// <param name="desiredUnit">The unit the value has to be converted in.</param>
        /// <returns>A value of type <see cref="double" />, expressing the value of this <see cref="Frequency"/> in the specified unit.</returns>
        public static double ConvertToSpecifiedUnit(this Frequency originalValue, FrequencyUnit desiredUnit)
        {
            // An empty Frequency holds NaN and is rejected before conversion.
            if (double.IsNaN(originalValue._Value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            // The stored value is converted from Frequency.InternalUnit into the requested unit.
            return FrequencyConverter.Convert(originalValue._Value, Frequency.InternalUnit, desiredUnit);
        }

        /// <summary>
        /// Converts the value of a <see cref="Mass"/> to a value in the specified unit.
        /// </summary>
        /// <param name="originalValue">The initial mass.</param>
        /// <param name="desiredUnit">The unit the value has to be converted in.</param>
        /// <returns>A value of type <see cref="double" />, expressing the value of this <see cref="Mass"/> in the specified unit.</returns>
        public static double ConvertToSpecifiedUnit(this Mass originalValue, MassUnit desiredUnit)
        {
            // An empty Mass holds NaN and is rejected before conversion.
            if (double.IsNaN(originalValue._Value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            // The stored value is converted from Mass.InternalUnit into the requested unit.
            return MassConverter.Convert(originalValue._Value, Mass.InternalUnit, desiredUnit);
        }

        /// <summary>
        /// Converts the value of a <see cref="Pressure"/> to a value in the specified unit.
        /// </summary>
        /// <param name="originalValue">The initial pressure.</param>
        /// <param name="desiredUnit">The unit the value has to be converted in.</param>
        /// <returns>A value of type <see cref="double" />, expressing the value of this <see cref="Pressure"/> in the specified unit.</returns>
        public static double ConvertToSpecifiedUnit(this Pressure originalValue, PressureUnit desiredUnit)
        {
            // An empty Pressure holds NaN and is rejected before conversion.
            if (double.IsNaN(originalValue._Value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            // The stored value is converted from Pressure.InternalUnit into the requested unit.
            return PressureConverter.Convert(originalValue._Value, Pressure.InternalUnit, desiredUnit);
        }

        /// <summary>
        /// Converts the value of a <see cref="Power"/> to a value in the specified unit.
        /// </summary>
        /// <param name="originalValue">The initial power.</param>
        /// <param name="desiredUnit">The unit the value has to be converted in.</param>
        /// <returns>A value of type <see cref="double" />, expressing the value of this <see cref="Power"/> in the specified unit.</returns>
        public static double ConvertToSpecifiedUnit(this Power originalValue, PowerUnit desiredUnit)
        {
            // An empty Power holds NaN and is rejected before conversion.
            if (double.IsNaN(originalValue._Value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            // The stored value is converted from Power.InternalUnit into the requested unit.
            return PowerConverter.Convert(originalValue._Value, Power.InternalUnit, desiredUnit);
        }

        /// <summary>
        /// Converts the value of a <see cref="Speed"/> to a value in the specified unit.
        /// </summary>
        /// <param name="originalValue">The initial speed.</param>
        /// <param name="desiredUnit">The unit the value has to be converted in.</param>
        /// <returns>A value of type <see cref="double" />, expressing the value of this <see cref="Speed"/> in the specified unit.</returns>
        public static double ConvertToSpecifiedUnit(this Speed originalValue, SpeedUnit desiredUnit)
        {
            // An empty Speed holds NaN and is rejected before conversion.
            if (double.IsNaN(originalValue._Value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            // The stored value is converted from Speed.InternalUnit into the requested unit.
            return SpeedConverter.Convert(originalValue._Value, Speed.InternalUnit, desiredUnit);
        }

        /// <summary>
        /// Converts the value of a <see cref="Temperature"/> to a value in the specified unit.
        /// </summary>
        /// <param name="originalValue">The initial temperature.</param>
        /// <param name="desiredUnit">The unit the value has to be converted in.</param>
        /// <returns>A value of type <see cref="double" />, expressing the value of this <see cref="Temperature"/> in the specified unit.</returns>
        public static double ConvertToSpecifiedUnit(this Temperature originalValue, TemperatureUnit desiredUnit)
        {
            // An empty Temperature holds NaN and is rejected before conversion.
            if (double.IsNaN(originalValue._Value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            // An absolute temperature goes through Convert rather than ConvertADelta, because a
            // reading on a scale is handled differently from a difference between two readings.
            return TemperatureConverter.Convert(originalValue._Value, Temperature.InternalUnit, desiredUnit);
        }

        /// <summary>
        /// Converts the value of a <see cref="TemperatureDelta"/> to a value in the specified unit.
        /// </summary>
        /// <param name="originalValue">The initial temperature delta.</param>
        /// <param name="desiredUnit">The unit the value has to be converted in.</param>
        /// <returns>A value of type <see cref="double" />, expressing the value of this <see cref="TemperatureDelta"/> in the specified unit.</returns>
        public static double ConvertToSpecifiedUnit(this TemperatureDelta originalValue, TemperatureUnit desiredUnit)
        {
            // An empty TemperatureDelta holds NaN and is rejected before conversion.
            if (double.IsNaN(originalValue._Value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            // A difference goes through ConvertADelta, unlike the absolute Temperature overload
            // above, because a delta uses a separate conversion path from a reading on a scale.
            return TemperatureConverter.ConvertADelta(originalValue._Value, TemperatureDelta.InternalUnit, desiredUnit);
        }

        /// <summary>
        /// Converts the value of a <see cref="Duration"/> to a value in the specified unit.
        /// </summary>
        /// <param name="originalValue">The initial duration.</param>
        /// <param name="desiredUnit">The unit the value has to be converted in.</param>
        /// <returns>A value of type <see cref="double" />, expressing the value of this <see cref="Duration"/> in the specified unit.</returns>
        public static double ConvertToSpecifiedUnit(this Duration originalValue, DurationUnit desiredUnit)
        {
            // A Duration is tested through IsEmpty instead of a NaN check, because emptiness for
            // this type is defined by the type itself.
            if (originalValue.IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            // Unlike the other overloads, no source unit is passed here; DurationConverter takes
            // the stored value directly.
            return DurationConverter.Convert(originalValue._Value, desiredUnit);
        }

        /// <summary>
        /// Converts the value of a <see cref="Duration"/> to a set of values in the specified units.
        /// </summary>
        /// <param name="originalValue">The initial duration.</param>
        /// <param name="desiredUnits">The units the value has to be converted in.</param>
        /// <returns>A values of type <see cref="double" />, expressing the value of this <see cref="Duration"/> in the specified units.</returns>
        public static ReadOnlyCollection<double> ConvertToSpecifiedUnit(this Duration originalValue, DurationUnit[] desiredUnits)
        {
            // An empty duration is rejected before any of the requested units is converted.
            if (originalValue.IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            // The array overload works from TotalSeconds with seconds as the source unit, not from
            // the stored value, so it takes a different path from the single-unit overload.
            return new ReadOnlyCollection<double>(DurationConverter.Convert(originalValue.TotalSeconds, DurationUnit.Second, desiredUnits));
        }

        /// <summary>
        /// Converts the value of a <see cref="Voltage"/> to a value in the specified unit.
        /// </summary>
        /// <param name="originalValue">The initial electric voltage.</param>
        /// <param name="desiredUnit">The unit the value has to be converted in.</param>
        /// <returns>A value of type <see cref="double" />, expressing the value of this <see cref="Voltage"/> in the specified unit.</returns>
        public static double ConvertToSpecifiedUnit(this Voltage originalValue, VoltageUnit desiredUnit)
        {
            // An empty Voltage holds NaN and is rejected before conversion.
            if (double.IsNaN(originalValue._Value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            // The stored value is converted from Voltage.InternalUnit into the requested unit.
            return VoltageConverter.Convert(originalValue._Value, Voltage.InternalUnit, desiredUnit);
        }

        /// <summary>
        /// Converts the value of a <see cref="Volume"/> to a value in the specified unit.
        /// </summary>
        /// <param name="originalValue">The initial volume.</param>
        /// <param name="desiredUnit">The unit the value has to be converted in.</param>
        /// <returns>A value of type <see cref="double" />, expressing the value of this <see cref="Volume"/> in the specified unit.</returns>
        public static double ConvertToSpecifiedUnit(this Volume originalValue, VolumeUnit desiredUnit)
        {
            // An empty Volume holds NaN and is rejected before conversion.
            if (double.IsNaN(originalValue._Value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            // The stored value is converted from Volume.InternalUnit into the requested unit.
            return VolumeConverter.Convert(originalValue._Value, Volume.InternalUnit, desiredUnit);
        }

        /// <summary>
        /// Converts the value of a <see cref="Flow"/> to a value in the specified unit.
        /// </summary>
        /// <param name="originalValue">The initial flow.</param>
        /// <param name="desiredUnit">The unit the value has to be converted in.</param>
        /// <returns>A <see cref="double"/> scalar value expressing the value of this <see cref="Flow"/> in the specified unit.</returns>
        public static double ConvertToSpecifiedUnit(this Flow originalValue, FlowUnit desiredUnit)
        {
            // An empty Flow holds NaN and is rejected before conversion.
            if (double.IsNaN(originalValue._Value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            // The stored value is converted from Flow.InternalUnit into the requested unit.
            return FlowConverter.Convert(originalValue._Value, Flow.InternalUnit, desiredUnit);
        }

        /// <summary>
        /// Converts the value of a <see cref="Percentage"/> to a value based on the specified percentage reference.
        /// </summary>
        /// <param name="originalValue">The initial percentage.</param>
        /// <param name="desiredReference">The percentage reference the value will be converted into.</param>
        /// <returns>A value of type <see cref="double"/>, expressing the value of this <see cref="Percentage"/> in the specified reference.</returns>
        public static double ConvertToSpecifiedUnit(this Percentage originalValue, PercentageReference desiredReference)
        {
            // An empty Percentage holds NaN and is rejected before conversion.
            if (double.IsNaN(originalValue._Value))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            // A percentage is expressed against a reference rather than a unit, so the stored
            // value is moved from Percentage.InternalReference to the requested reference.
            return PercentageConverter.Convert(originalValue._Value, Percentage.InternalReference, desiredReference);
        }

        #endregion 
    }
}
