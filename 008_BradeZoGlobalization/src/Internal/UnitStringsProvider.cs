namespace BradeZo.Globalization.Internal
{
	using System;
    using System.Collections.ObjectModel;
    using System.Resources;
    using BradeZo.AtomicTypes.Unit;

    /// <summary>
    /// Type that retrieve unit strings according to a unit.
    /// </summary>
    [CLSCompliant(false)]
    internal static class UnitStringsProvider
    {
        /// <summary>
        /// Collection of known formats.
        /// </summary>
        private static readonly string[] _KnownFormats = { "G", "A", "L", "I" };

        #region LOCAL METHODS

        /// <summary>
        /// Checks the validity of the format passed as parameter.
        /// Returns the default format if the passed format is not supported.
        /// </summary>
        /// <param name="format"></param>
        /// <returns>
        /// Returns the passed format if supported; the default format otherwise.
        /// </returns>
        private static string CheckFormat(string format)
        {
            // Stays null until a known format matches, so the null check on return can tell
            // "matched" from "fell through".
            string strFormat = null;

            // A null or empty format skips the search and gets the default format, the first entry
            // of _KnownFormats ("G").
            if (!string.IsNullOrEmpty(format))
            {
                // The search is linear, and with four single-letter entries that is cheap. Only
                // single letters match, so words such as "LONG", "ABRV" or "INITIAL" match nothing
                // and fall back to "G", which gives the abbreviated label.
                foreach (var item in _KnownFormats)
                {
                    // Ordinal and case-insensitive, so "a" and "A" both match, while padded input
                    // such as " A" does not and falls back to "G".
                    if (string.Compare(item, format, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        // Return values are based on UpperCase format
                        strFormat = format.ToUpperInvariant();
                        // The entries are distinct, so the first match is the only one and the
                        // loop can stop there.
                        break;
                    }
                }
            }

            // Index 0 is the default format. Reordering _KnownFormats changes what a null, empty
            // or unknown format returns.
            return (strFormat != null) ? strFormat : _KnownFormats[0];
        }

        /// <summary>
        /// Query if the enum value must be printed in UI.
        /// Related to #5695, managed by GetString(SpeedUnit unit, string format).
        /// </summary>
        /// <param name="unit">The unit to check.</param>
        /// <returns>True if the unit must be printed; False otherwise.</returns>
        private static bool IsDisplayableUnit(SpeedUnit unit)
        {
            // Every speed unit counts as displayable here, so each one goes on to the label lookup
            // in GetString(SpeedUnit, string).
            bool bIsDisplayable = true;

            return bIsDisplayable;
        }

        /// <summary>
        /// Query if the enum value must be printed in UI.
        /// Related to #5694.
        /// </summary>
        /// <param name="unit">The unit to check.</param>
        /// <returns>True if the unit must be printed; False otherwise.</returns>
        private static bool IsDisplayableUnit(AngleUnit unit)
        {
            // Nmea and Radian are hidden. GetString returns an empty string for them in
            // every format, including "I", because this check runs before the format is read.
            bool bIsDisplayable = (unit != AngleUnit.Nmea) && (unit != AngleUnit.Radian);

            return bIsDisplayable;
        }

        /// <summary>
        /// Query if the enum value must be printed in UI.
        /// Related to #5696.
        /// </summary>
        /// <param name="unit">The unit to check.</param>
        /// <returns>True if the unit must be printed; False otherwise.</returns>
        private static bool IsDisplayableUnit(AngularSpeedUnit unit)
        {
            // RadianPerSecond is the only hidden angular speed unit. It gets an empty label in every
            // format.
            bool bIsDisplayable = (unit != AngularSpeedUnit.RadianPerSecond);

            return bIsDisplayable;
        }

        /// <summary>
        /// Query if the enum value must be printed in UI.
        /// Related to #5692.
        /// </summary>
        /// <param name="unit">The unit to check.</param>
        /// <returns>True if the unit must be printed; False otherwise.</returns>
        private static bool IsDisplayableUnit(DistanceUnit unit)
        {
            // Radian is the only hidden distance unit. It gets an empty label in every format.
            bool bIsDisplayable = (unit != DistanceUnit.Radian);

            return bIsDisplayable;
        }

        /// <summary>
        /// Query if the enum value must be printed in UI.
        /// Related to #5703.
        /// </summary>
        /// <param name="unit">The unit to check.</param>
        /// <returns>True if the unit must be printed; False otherwise.</returns>
        private static bool IsDisplayableUnit(VolumeUnit unit)
        {
            // CubicMeter is hidden. The matching flow unit, CubicMeterPerSecond,
            // is hidden in the FlowUnit overload, and the two lists should stay in step.
            bool bIsDisplayable = (unit != VolumeUnit.CubicMeter);

            return bIsDisplayable;
        }

        /// <summary>
        /// Query if the enum value must be printed in UI.
        /// Related to #5703.
        /// </summary>
        /// <param name="unit">The unit to check.</param>
        /// <returns>True if the unit must be printed; False otherwise.</returns>
        private static bool IsDisplayableUnit(FlowUnit unit)
        {
            // CubicMeterPerSecond is hidden, to match CubicMeter in the VolumeUnit
            // overload.
            bool bIsDisplayable = (unit != FlowUnit.CubicMeterPerSecond);

            return bIsDisplayable;
        }

        /// <summary>
        /// Query if the enum value must be printed in UI
        /// </summary>
        /// <param name="unit">The unit to check.</param>
        /// <returns>True if the unit must be printed; False otherwise.</returns>
        private static bool IsDisplayableUnit(PercentageReference unit)
        {
            // Every reference shares the single percentage label in GetString(PercentageReference, string).
            bool bIsDisplayable = true;

            return bIsDisplayable;
        }

        /// <summary>
        /// Query if the enum value must be printed in UI.
        /// Related to #5697.
        /// </summary>
        /// <param name="unit">The unit to check.</param>
        /// <returns>True if the unit must be printed; False otherwise.</returns>
        private static bool IsDisplayableUnit(TemperatureUnit unit)
        {
            // Every temperature unit is displayable.
            bool bIsDisplayable = true;

            return bIsDisplayable;
        }

        /// <summary>
        /// Query if the enum value must be printed in UI.
        /// Related to #5698.
        /// </summary>
        /// <param name="unit">The unit to check.</param>
        /// <returns>True if the unit must be printed; False otherwise.</returns>
        private static bool IsDisplayableUnit(PressureUnit unit)
        {
            // Every pressure unit is displayable.
            bool bIsDisplayable = true;

            return bIsDisplayable;
        }

        /// <summary>
        /// Query if the enum value must be printed in UI.
        /// Related to #5699.
        /// </summary>
        /// <param name="unit">The unit to check.</param>
        /// <returns>True if the unit must be printed; False otherwise.</returns>
        private static bool IsDisplayableUnit(DurationUnit unit)
        {
            // Every duration unit is displayable.
            bool bIsDisplayable = true;

            return bIsDisplayable;
        }

        /// <summary>
        /// Query if the enum value must be printed in UI.
        /// Related to #5700.
        /// </summary>
        /// <param name="unit">The unit to check.</param>
        /// <returns>True if the unit must be printed; False otherwise.</returns>
        private static bool IsDisplayableUnit(AccelerationUnit unit)
        {
            // Every acceleration unit is displayable.
            bool bIsDisplayable = true;

            return bIsDisplayable;
        }

        /// <summary>
        /// Query if the enum value must be printed in UI.
        /// Related to #5702.
        /// </summary>
        /// <param name="unit">The unit to check.</param>
        /// <returns>True if the unit must be printed; False otherwise.</returns>
        private static bool IsDisplayableUnit(FrequencyUnit unit)
        {
            // Every frequency unit is displayable.
            bool bIsDisplayable = true;

            return bIsDisplayable;
        }

        /// <summary>
        /// Query if the enum value must be printed in UI.
        /// Related to #5705.
        /// </summary>
        /// <param name="unit">The unit to check.</param>
        /// <returns>True if the unit must be printed; False otherwise.</returns>
        private static bool IsDisplayableUnit(EfficiencyUnit unit)
        {
            // Every efficiency unit is displayable.
            bool bIsDisplayable = true;

            return bIsDisplayable;
        }

        /// <summary>
        /// Query if the enum value must be printed in UI.
        /// Related to #5707.
        /// </summary>
        /// <param name="unit">The unit to check.</param>
        /// <returns>True if the unit must be printed; False otherwise.</returns>
        private static bool IsDisplayableUnit(VoltageUnit unit)
        {
            // Every voltage unit is displayable.
            bool bIsDisplayable = true;

            return bIsDisplayable;
        }

        /// <summary>
        /// Query if the enum value must be printed in UI.
        /// Related to #5709.
        /// </summary>
        /// <param name="unit">The unit to check.</param>
        /// <returns>True if the unit must be printed; False otherwise.</returns>
        private static bool IsDisplayableUnit(ElectricCurrentUnit unit)
        {
            // Every electric current unit is displayable.
            bool bIsDisplayable = true;

            return bIsDisplayable;
        }

        /// <summary>
        /// Query if the enum value must be printed in UI.
        /// Related to #5710.
        /// </summary>
        /// <param name="unit">The unit to check.</param>
        /// <returns>True if the unit must be printed; False otherwise.</returns>
        private static bool IsDisplayableUnit(ElectricalResistanceUnit unit)
        {
            // Every electrical resistance unit is displayable.
            bool bIsDisplayable = true;

            return bIsDisplayable;
        }

        /// <summary>
        /// Query if the enum value must be printed in UI.
        /// Related to #5711.
        /// </summary>
        /// <param name="unit">The unit to check.</param>
        /// <returns>True if the unit must be printed; False otherwise.</returns>
        private static bool IsDisplayableUnit(MassUnit unit)
        {
            // Every mass unit is displayable.
            bool bIsDisplayable = true;

            return bIsDisplayable;
        }

        /// <summary>
        /// Query if the enum value must be printed in UI.
        /// Related to #5712.
        /// </summary>
        /// <param name="unit">The unit to check.</param>
        /// <returns>True if the unit must be printed; False otherwise.</returns>
        private static bool IsDisplayableUnit(PowerUnit unit)
        {
            // Every power unit is displayable.
            bool bIsDisplayable = true;

            return bIsDisplayable;
        }

        #endregion

        #region PUBLIC PROPERTIES
 
        /// <summary>
        /// Gets the known formats.
        /// </summary>
        /// <value>
        /// The know formats.
        /// </value>
        internal static ReadOnlyCollection<string> KnownFormats
        {
            // Each get builds a new read-only wrapper over the shared array, so callers can read
            // the format letters but cannot replace entries in _KnownFormats.
            get
            {
                // The wrapper is a view over the array, not a copy. Its order matches the array,
                // so element 0 is the default format.
                return new ReadOnlyCollection<string>(_KnownFormats);
            }
        }

        #endregion

        #region PUBLIC METHODS        

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5695.</remarks>
        public static string GetString(SpeedUnit unit)
        {
            // A null format normalizes to "G", so this overload returns the abbreviated label.
            return GetString(unit, null);
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <param name="format">
        /// Format. "LONG" or "L", "ABRV" or "A", "INITIAL" or "I".
        /// </param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5695.</remarks>
        public static string GetString(SpeedUnit unit, string format)
        {
            // Starts empty, so a hidden unit, or a value the switches don't list, returns an empty
            // string rather than null.
            string unitString = String.Empty;

            try
            {
                // The visibility check runs before format normalization, so hidden units return
                // empty whatever format is asked for.
                if (UnitStringsProvider.IsDisplayableUnit(unit))
                {
                    // Normalize the format string
                    string strFormat = UnitStringsProvider.CheckFormat(format);

                    // Check forat
                    if (strFormat == "A" || strFormat == "G")
                    {
                        // "G" and "A" share this branch: the general format is the abbreviation.
                        switch (unit)
                        {
                            // Each case reads a resource property, so the text depends on the
                            // current UI culture of the resources.
                            case SpeedUnit.Knot:
                                unitString = SpeedUnitStrings.Knot_abrv;
                                break;
                            case SpeedUnit.KilometerPerHour:
                                unitString = SpeedUnitStrings.KilometerPerHour_abrv;
                                break;
                            case SpeedUnit.MeterPerSecond:
                                unitString = SpeedUnitStrings.MeterPerSecond_abrv;
                                break;
                            case SpeedUnit.USMilePerHour:
                                // The MilePerHour enum value maps to the USMilePerHour resource
                                // entries.
                                unitString = SpeedUnitStrings.USMilePerHour_abrv;
                                break;
                            case SpeedUnit.Beaufort:
                                unitString = SpeedUnitStrings.Beaufort_abrv;
                                break;
                            // Enum values not listed here leave unitString empty.
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "L")
                    {
                        switch (unit)
                        {
                            case SpeedUnit.Knot:
                                unitString = SpeedUnitStrings.Knot_long;
                                break;
                            case SpeedUnit.KilometerPerHour:
                                unitString = SpeedUnitStrings.KilometerPerHour_long;
                                break;
                            case SpeedUnit.MeterPerSecond:
                                unitString = SpeedUnitStrings.MeterPerSecond_long;
                                break;
                            case SpeedUnit.USMilePerHour:
                                unitString = SpeedUnitStrings.USMilePerHour_long;
                                break;
                            case SpeedUnit.Beaufort:
                                unitString = SpeedUnitStrings.Beaufort_long;
                                break;
                            // Enum values not listed here leave unitString empty.
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "I")
                    {
                        // The initial is the first character of the abbreviation. The inner call
                        // passes "A", so it always takes the abbreviation branch and does not
                        // recurse again. For example, an abbreviation "km/h" would give "k".
                        unitString = GetString(unit, "A").Substring(0, 1);
                    }
                }
            }
            catch (ArgumentNullException ane)
            {
                // Errors from the resource lookup are wrapped in BradeZoException, with the
                // original exception kept as the inner exception.
                throw new BradeZoException(ExceptionResource.No1DParam, ane);
            }
            catch (InvalidOperationException ioe)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, ioe);
            }
            catch (MissingManifestResourceException mmre)
            {
                // Raised when the resource entry cannot be found for the current culture or the
                // neutral fallback.
                throw new BradeZoException(ExceptionResource.No1DParam, mmre);
            }

            // This is a single return point, so each error path leaves by throwing, never by
            // returning a partial value.
            return unitString;
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5700.</remarks>
        public static string GetString(AccelerationUnit unit)
        {
            // A null format normalizes to "G", so this overload returns the abbreviated label.
            return GetString(unit, null);
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <param name="format">
        /// Format. "LONG" or "L", "ABRV" or "A", "INITIAL" or "I".
        /// </param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5700.</remarks>
        public static string GetString(AccelerationUnit unit, string format)
        {
            // Starts empty, so values the switches don't list return an empty string rather than
            // null.
            string unitString = String.Empty;

            try
            {
                if (UnitStringsProvider.IsDisplayableUnit(unit))
                {
                    // Normalize the format string
                    string strFormat = UnitStringsProvider.CheckFormat(format);

                    // Check forat
                    if (strFormat == "A" || strFormat == "G")
                    {
                        // "G" and "A" share this branch: the general format is the abbreviation.
                        switch (unit)
                        {
                            case AccelerationUnit.MeterPerSecondSquared:
                                unitString = AccelerationUnitStrings.MeterPerSecondSquared_abrv;
                                break;
                            case AccelerationUnit.KnotPerSecond:
                                unitString = AccelerationUnitStrings.KnotPerSecond_abrv;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "L")
                    {
                        switch (unit)
                        {
                            case AccelerationUnit.MeterPerSecondSquared:
                                unitString = AccelerationUnitStrings.MeterPerSecondSquared_long;
                                break;
                            case AccelerationUnit.KnotPerSecond:
                                unitString = AccelerationUnitStrings.KnotPerSecond_long;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "I")
                    {
                        // The initial is the first character of the abbreviation. The inner call
                        // passes "A", so it does not recurse a second time.
                        unitString = GetString(unit, "A").Substring(0, 1);
                    }
                }
            }
            catch (ArgumentNullException ane)
            {
                // Resource lookup errors are wrapped in BradeZoException, keeping the original as
                // the inner exception.
                throw new BradeZoException(ExceptionResource.No1DParam, ane);
            }
            catch (InvalidOperationException ioe)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, ioe);
            }
            catch (MissingManifestResourceException mmre)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, mmre);
            }

            return unitString;
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5694.</remarks>
        public static string GetString(AngleUnit unit)
        {
            // A null format normalizes to "G", so this overload returns the abbreviated label.
            return GetString(unit, null);
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <param name="format">
        /// Format. "LONG" or "L", "ABRV" or "A", "INITIAL" or "I".
        /// </param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5694.</remarks>
        public static string GetString(AngleUnit unit, string format)
        {
            // Starts empty, and that is what hidden units and unlisted values return.
            string unitString = String.Empty;

            try
            {
                // Nmea and Radian fail this check, so the switches below never assign
                // them from resources.
                if (UnitStringsProvider.IsDisplayableUnit(unit))
                {
                    // Normalize the format string
                    string strFormat = UnitStringsProvider.CheckFormat(format);

                    // Check forat
                    if (strFormat == "A" || strFormat == "G")
                    {
                        // "G" and "A" share this branch: the general format is the abbreviation.
                        switch (unit)
                        {
                            case AngleUnit.Degree:
                                unitString = AngleUnitStrings.Degree_abrv;
                                break;
                            case AngleUnit.Minute:
                                unitString = AngleUnitStrings.Minute_abrv;
                                break;
                            case AngleUnit.Second:
                                unitString = AngleUnitStrings.Second_abrv;
                                break;
                            case AngleUnit.S15:
                                // The resource entry is named with the "_abvr" suffix, not
                                // "_abrv". The generated property name must match it exactly.
                                unitString = AngleUnitStrings.S15_abvr;
                                break;
                            // These hidden units map explicitly to empty, so a label stays empty
                            // even if the visibility rule changes.
                            case AngleUnit.Nmea:
                            case AngleUnit.Radian:
                                unitString = string.Empty;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "L")
                    {
                        switch (unit)
                        {
                            case AngleUnit.Degree:
                                unitString = AngleUnitStrings.Degree_long;
                                break;
                            case AngleUnit.Minute:
                                unitString = AngleUnitStrings.Minute_long;
                                break;
                            case AngleUnit.Second:
                                unitString = AngleUnitStrings.Second_long;
                                break;
                            case AngleUnit.S15:
                                unitString = AngleUnitStrings.S15_long;
                                break;
                            // These hidden units map explicitly to empty, matching the
                            // abbreviation branch.
                            case AngleUnit.Nmea:
                            case AngleUnit.Radian:
                                unitString = string.Empty;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "I")
                    {
                        // The initial is the first character of the abbreviation, for example "°"
                        // if that is the degree abbreviation. The inner call passes "A", so it
                        // does not recurse again.
                        unitString = GetString(unit, "A").Substring(0, 1);
                    }
                }
            }
            catch (ArgumentNullException ane)
            {
                // Resource lookup errors are wrapped in BradeZoException, keeping the original as
                // the inner exception.
                throw new BradeZoException(ExceptionResource.No1DParam, ane);
            }
            catch (InvalidOperationException ioe)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, ioe);
            }
            catch (MissingManifestResourceException mmre)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, mmre);
            }

            return unitString;
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5697.</remarks>
        public static string GetString(TemperatureUnit unit)
        {
            // A null format normalizes to "G", so this overload returns the abbreviated label.
            return GetString(unit, null);
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <param name="format">
        /// Format. "LONG" or "L", "ABRV" or "A", "INITIAL" or "I".
        /// </param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5697.</remarks>
        public static string GetString(TemperatureUnit unit, string format)
        {
            // Starts empty, so values the switches don't list return an empty string.
            string unitString = String.Empty;

            try
            {
                if (UnitStringsProvider.IsDisplayableUnit(unit))
                {
                    // Normalize the format string
                    string strFormat = UnitStringsProvider.CheckFormat(format);

                    // Check forat
                    if (strFormat == "A" || strFormat == "G")
                    {
                        // "G" and "A" share this branch: the general format is the abbreviation.
                        switch (unit)
                        {
                            case TemperatureUnit.DegreeCelsius:
                                // The temperature resource names use the "_abvr" suffix and the
                                // spelling "Celcius". The references must match the generated
                                // properties exactly.
                                unitString = TemperatureUnitStrings.CelciusDegree_abvr;
                                break;
                            case TemperatureUnit.DegreeFahrenheit:
                                unitString = TemperatureUnitStrings.FahrenheitDegree_abvr;
                                break;
                            case TemperatureUnit.Kelvin:
                                unitString = TemperatureUnitStrings.Kelvin_abvr;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "L")
                    {
                        switch (unit)
                        {
                            case TemperatureUnit.DegreeCelsius:
                                unitString = TemperatureUnitStrings.CelciusDegree_long;
                                break;
                            case TemperatureUnit.DegreeFahrenheit:
                                unitString = TemperatureUnitStrings.FahrenheitDegree_long;
                                break;
                            case TemperatureUnit.Kelvin:
                                unitString = TemperatureUnitStrings.Kelvin_long;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "I")
                    {
                        // The initial is the first character of the abbreviation. If an
                        // abbreviation starts with a degree sign, every unit that does so gets the
                        // same initial.
                        unitString = GetString(unit, "A").Substring(0, 1);
                    }
                }
            }
            catch (ArgumentNullException ane)
            {
                // Resource lookup errors are wrapped in BradeZoException, keeping the original as
                // the inner exception.
                throw new BradeZoException(ExceptionResource.No1DParam, ane);
            }
            catch (InvalidOperationException ioe)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, ioe);
            }
            catch (MissingManifestResourceException mmre)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, mmre);
            }

            return unitString;
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5696.</remarks>
        public static string GetString(AngularSpeedUnit unit)
        {
            // A null format normalizes to "G", so this overload returns the abbreviated label.
            return GetString(unit, null);
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <param name="format">
        /// Format. "LONG" or "L", "ABRV" or "A", "INITIAL" or "I".
        /// </param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5696.</remarks>
        public static string GetString(AngularSpeedUnit unit, string format)
        {
            // Starts empty, and that is what RadianPerSecond and unlisted values return.
            string unitString = String.Empty;

            try
            {
                if (UnitStringsProvider.IsDisplayableUnit(unit))
                {
                    // Normalize the format string
                    string strFormat = UnitStringsProvider.CheckFormat(format);

                    // Check forat
                    if (strFormat == "A" || strFormat == "G")
                    {
                        // "G" and "A" share this branch: the general format is the abbreviation.
                        switch (unit)
                        {
                            case AngularSpeedUnit.DegreePerMinute:
                                unitString = AngularSpeedUnitStrings.DegreePerMinute_abrv;
                                break;
                            case AngularSpeedUnit.DegreePerSecond:
                                unitString = AngularSpeedUnitStrings.DegreePerSecond_abrv;
                                break;
                            case AngularSpeedUnit.RevolutionPerMinute:
                                unitString = AngularSpeedUnitStrings.RevolutionPerMinute_abrv;
                                break;
                            // RadianPerSecond is hidden, and it maps explicitly to empty here as well.
                            case AngularSpeedUnit.RadianPerSecond:
                                unitString = string.Empty;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "L")
                    {
                        switch (unit)
                        {
                            case AngularSpeedUnit.DegreePerMinute:
                                unitString = AngularSpeedUnitStrings.DegreePerMinute_long;
                                break;
                            case AngularSpeedUnit.DegreePerSecond:
                                unitString = AngularSpeedUnitStrings.DegreePerSecond_long;
                                break;
                            case AngularSpeedUnit.RevolutionPerMinute:
                                unitString = AngularSpeedUnitStrings.RevolutionPerMinute_long;
                                break;
                            // RadianPerSecond maps explicitly to empty, matching the abbreviation
                            // branch.
                            case AngularSpeedUnit.RadianPerSecond:
                                unitString = string.Empty;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "I")
                    {
                        // The initial is the first character of the abbreviation. Units whose
                        // abbreviations start with the same character get the same initial.
                        unitString = GetString(unit, "A").Substring(0, 1);
                    }
                }
            }
            catch (ArgumentNullException ane)
            {
                // Resource lookup errors are wrapped in BradeZoException, keeping the original as
                // the inner exception.
                throw new BradeZoException(ExceptionResource.No1DParam, ane);
            }
            catch (InvalidOperationException ioe)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, ioe);
            }
            catch (MissingManifestResourceException mmre)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, mmre);
            }

            return unitString;
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5692.</remarks>
        public static string GetString(DistanceUnit unit)
        {
            // A null format normalizes to "G", so this overload returns the abbreviated label.
            return GetString(unit, null);
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <param name="format">
        /// Format. "LONG" or "L", "ABRV" or "A", "INITIAL" or "I".
        /// </param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5692.</remarks>
        public static string GetString(DistanceUnit unit, string format)
        {
            // Starts empty, and that is what Radian and unlisted values return.
            string unitString = String.Empty;

            try
            {
                if (UnitStringsProvider.IsDisplayableUnit(unit))
                {
                    // Normalize the format string
                    string strFormat = UnitStringsProvider.CheckFormat(format);

                    // Check format
                    if (strFormat == "A" || strFormat == "G")
                    {
                        // "G" and "A" share this branch: the general format is the abbreviation.
                        switch (unit)
                        {
                            case DistanceUnit.Centimeter:
                                unitString = DistanceUnitStrings.Centimeter_abrv;
                                break;
                            case DistanceUnit.Fathom:
                                unitString = DistanceUnitStrings.Fathom_abrv;
                                break;
                            case DistanceUnit.Foot:
                                unitString = DistanceUnitStrings.Foot_abrv;
                                break;
                            case DistanceUnit.Hiro:
                                unitString = DistanceUnitStrings.Hiro_abrv;
                                break;
                            case DistanceUnit.Inch:
                                unitString = DistanceUnitStrings.Inch_abrv;
                                break;
                            case DistanceUnit.Kilometer:
                                unitString = DistanceUnitStrings.Kilometer_abrv;
                                break;
                            case DistanceUnit.Meter:
                                unitString = DistanceUnitStrings.Meter_abrv;
                                break;
                            case DistanceUnit.NauticalMile:
                                unitString = DistanceUnitStrings.NauticalMile_abrv;
                                break;
                            case DistanceUnit.PassiBraza:
                                unitString = DistanceUnitStrings.PassiBraza_abrv;
                                break;
                            case DistanceUnit.USMile:
                                unitString = DistanceUnitStrings.USMile_abrv;
                                break;
                            case DistanceUnit.Yard:
                                unitString = DistanceUnitStrings.Yard_abrv;
                                break;
                            case DistanceUnit.KiloYard:
                                // The KiloYard enum value maps to the resource entry spelled
                                // "Kiloyard".
                                unitString = DistanceUnitStrings.Kiloyard_abrv;
                                break;
                            // Radian is hidden, and it maps explicitly to empty here as well.
                            case DistanceUnit.Radian:
                                unitString = string.Empty;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "L")
                    {
                        switch (unit)
                        {
                            case DistanceUnit.Centimeter:
                                unitString = DistanceUnitStrings.Centimeter_long;
                                break;
                            case DistanceUnit.Fathom:
                                unitString = DistanceUnitStrings.Fathom_long;
                                break;
                            case DistanceUnit.Foot:
                                unitString = DistanceUnitStrings.Foot_long;
                                break;
                            case DistanceUnit.Hiro:
                                unitString = DistanceUnitStrings.Hiro_long;
                                break;
                            case DistanceUnit.Inch:
                                unitString = DistanceUnitStrings.Inch_long;
                                break;
                            case DistanceUnit.Kilometer:
                                unitString = DistanceUnitStrings.Kilometer_long;
                                break;
                            case DistanceUnit.Meter:
                                unitString = DistanceUnitStrings.Meter_long;
                                break;
                            case DistanceUnit.NauticalMile:
                                unitString = DistanceUnitStrings.NauticalMile_long;
                                break;
                            case DistanceUnit.PassiBraza:
                                unitString = DistanceUnitStrings.PassiBraza_long;
                                break;
                            case DistanceUnit.USMile:
                                unitString = DistanceUnitStrings.USMile_long;
                                break;
                            case DistanceUnit.Yard:
                                unitString = DistanceUnitStrings.Yard_long;
                                break;
                            case DistanceUnit.KiloYard:
                                unitString = DistanceUnitStrings.Kiloyard_long;
                                break;
                            // Radian maps explicitly to empty, matching the abbreviation
                            // branch.
                            case DistanceUnit.Radian:
                                unitString = string.Empty;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "I")
                    {
                        // The initial is the first character of the abbreviation. Several distance
                        // units can share one initial, so an initial alone may not identify a
                        // unit.
                        unitString = GetString(unit, "A").Substring(0, 1);
                    }
                }
            }
            catch (ArgumentNullException ane)
            {
                // Resource lookup errors are wrapped in BradeZoException, keeping the original as
                // the inner exception.
                throw new BradeZoException(ExceptionResource.No1DParam, ane);
            }
            catch (InvalidOperationException ioe)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, ioe);
            }
            catch (MissingManifestResourceException mmre)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, mmre);
            }

            return unitString;
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5698.</remarks>
        public static string GetString(PressureUnit unit)
        {
            // A null format normalizes to "G", so this overload returns the abbreviated label.
            return GetString(unit, null);
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <param name="format">
        /// Format. "LONG" or "L", "ABRV" or "A", "INITIAL" or "I".
        /// </param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5698.</remarks>
        public static string GetString(PressureUnit unit, string format)
        {
            // Starts empty, so values the switches don't list return an empty string.
            string unitString = String.Empty;

            try
            {
                if (UnitStringsProvider.IsDisplayableUnit(unit))
                {
                    // Normalize the format string
                    string strFormat = UnitStringsProvider.CheckFormat(format);

                    // Check forat
                    if (strFormat == "A" || strFormat == "G")
                    {
                        // "G" and "A" share this branch: the general format is the abbreviation.
                        switch (unit)
                        {
                            case PressureUnit.Bar:
                                unitString = PressureUnitStrings.Bar_abrv;
                                break;
                            case PressureUnit.MilliBar:
                                unitString = PressureUnitStrings.MilliBar_abrv;
                                break;
                            case PressureUnit.Pascal:
                                unitString = PressureUnitStrings.Pascal_abrv;
                                break;
                            case PressureUnit.InchOfMercury:
                                unitString = PressureUnitStrings.InchOfMercury_abrv;
                                break;
                            case PressureUnit.MillimeterOfMercury:
                                unitString = PressureUnitStrings.MillimeterOfMercury_abrv;
                                break;
                            case PressureUnit.Hectopascal:
                                unitString = PressureUnitStrings.Hectopascal_abrv;
                                break;
                            case PressureUnit.Kilopascal:
                                unitString = PressureUnitStrings.Kilopascal_abrv;
                                break;
                            case PressureUnit.PoundPerSquareInch:
                                unitString = PressureUnitStrings.PoundPerSquareInch_abrv;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "L")
                    {
                        switch (unit)
                        {
                            case PressureUnit.Bar:
                                unitString = PressureUnitStrings.Bar_long;
                                break;
                            case PressureUnit.MilliBar:
                                unitString = PressureUnitStrings.MilliBar_long;
                                break;
                            case PressureUnit.Pascal:
                                unitString = PressureUnitStrings.Pascal_long;
                                break;
                            case PressureUnit.InchOfMercury:
                                unitString = PressureUnitStrings.InchOfMercury_long;
                                break;
                            case PressureUnit.MillimeterOfMercury:
                                unitString = PressureUnitStrings.MillimeterOfMercury_long;
                                break;
                            case PressureUnit.Hectopascal:
                                unitString = PressureUnitStrings.Hectopascal_long;
                                break;
                            case PressureUnit.Kilopascal:
                                unitString = PressureUnitStrings.Kilopascal_long;
                                break;
                            case PressureUnit.PoundPerSquareInch:
                                unitString = PressureUnitStrings.PoundPerSquareInch_long;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "I")
                    {
                        // The initial is the first character of the abbreviation. Several pressure
                        // units can share one initial.
                        unitString = GetString(unit, "A").Substring(0, 1);
                    }
                }
            }
            catch (ArgumentNullException ane)
            {
                // Resource lookup errors are wrapped in BradeZoException, keeping the original as
                // the inner exception.
                throw new BradeZoException(ExceptionResource.No1DParam, ane);
            }
            catch (InvalidOperationException ioe)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, ioe);
            }
            catch (MissingManifestResourceException mmre)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, mmre);
            }

            return unitString;
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5703.</remarks>
        public static string GetString(VolumeUnit unit)
        {
            // A null format normalizes to "G", so this overload returns the abbreviated label.
            return GetString(unit, null);
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <param name="format">
        /// Format. "LONG" or "L", "ABRV" or "A", "INITIAL" or "I".
        /// </param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5703.</remarks>
        public static string GetString(VolumeUnit unit, string format)
        {
            // Starts empty, and that is what CubicMeter and unlisted values return.
            string unitString = String.Empty;

            try
            {
                if (UnitStringsProvider.IsDisplayableUnit(unit))
                {
                    // Normalize the format string
                    string strFormat = UnitStringsProvider.CheckFormat(format);

                    // Check format
                    if (strFormat == "A" || strFormat == "G")
                    {
                        // "G" and "A" share this branch: the general format is the abbreviation.
                        switch (unit)
                        {
                            case VolumeUnit.CanadianGallon:
                                unitString = VolumeUnitStrings.CanadianGallon_abrv;
                                break;
                            case VolumeUnit.Gallon:
                                unitString = VolumeUnitStrings.Gallon_abrv;
                                break;
                            case VolumeUnit.Liter:
                                unitString = VolumeUnitStrings.Liter_abrv;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "L")
                    {
                        switch (unit)
                        {
                            case VolumeUnit.CanadianGallon:
                                unitString = VolumeUnitStrings.CanadianGallon_long;
                                break;
                            case VolumeUnit.Gallon:
                                unitString = VolumeUnitStrings.Gallon_long;
                                break;
                            case VolumeUnit.Liter:
                                unitString = VolumeUnitStrings.Liter_long;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "I")
                    {
                        // The initial is the first character of the abbreviation. Gallon and
                        // CanadianGallon can end up with the same initial.
                        unitString = GetString(unit, "A").Substring(0, 1);
                    }
                }
            }
            catch (ArgumentNullException ane)
            {
                // Resource lookup errors are wrapped in BradeZoException, keeping the original as
                // the inner exception.
                throw new BradeZoException(ExceptionResource.No1DParam, ane);
            }
            catch (InvalidOperationException ioe)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, ioe);
            }
            catch (MissingManifestResourceException mmre)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, mmre);
            }

            return unitString;
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5705.</remarks>
        public static string GetString(EfficiencyUnit unit)
        {
            // A null format normalizes to "G", so this overload returns the abbreviated label.
            return GetString(unit, null);
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <param name="format">
        /// Format. "LONG" or "L", "ABRV" or "A", "INITIAL" or "I".
        /// </param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5705.</remarks>
        public static string GetString(EfficiencyUnit unit, string format)
        {
            // Starts empty, so values the switches don't list return an empty string.
            string unitString = String.Empty;

            try
            {
                if (UnitStringsProvider.IsDisplayableUnit(unit))
                {
                    // Normalize the format string
                    string strFormat = UnitStringsProvider.CheckFormat(format);

                    // Check format
                    if (strFormat == "A" || strFormat == "G")
                    {
                        // "G" and "A" share this branch. The enum names omit "Per", while the
                        // resource names include it, for example CanadianGallonHundredKilometers
                        // maps to CanadianGallonPerHundredKilometer.
                        switch (unit)
                        {
                            case EfficiencyUnit.CanadianGallonPerHundredKilometer:
                                unitString = EfficiencyUnitStrings.CanadianGallonPerHundredKilometer_abrv;
                                break;
                            case EfficiencyUnit.CanadianGallonPerHundredNauticalMile:
                                unitString = EfficiencyUnitStrings.CanadianGallonPerHundredNauticalMile_abrv;
                                break;
                            case EfficiencyUnit.CanadianGallonPerHundredUSMile:
                                unitString = EfficiencyUnitStrings.CanadianGallonPerHundredUSMile_abrv;
                                break;
                            case EfficiencyUnit.GallonPerHundredKilometer:
                                unitString = EfficiencyUnitStrings.GallonPerHundredKilometer_abrv;
                                break;
                            case EfficiencyUnit.GallonPerHundredNauticalMile:
                                unitString = EfficiencyUnitStrings.GallonPerHundredNauticalMile_abrv;
                                break;
                            case EfficiencyUnit.GallonPerHundredUSMile:
                                unitString = EfficiencyUnitStrings.GallonPerHundredUSMile_abrv;
                                break;
                            case EfficiencyUnit.KilometerPerCanadianGallon:
                                unitString = EfficiencyUnitStrings.KilometerPerCanadianGallon_abrv;
                                break;
                            case EfficiencyUnit.KilometerPerGallon:
                                unitString = EfficiencyUnitStrings.KilometerPerGallon_abrv;
                                break;
                            case EfficiencyUnit.KilometerPerLiter:
                                unitString = EfficiencyUnitStrings.KilometerPerLiter_abrv;
                                break;
                            case EfficiencyUnit.LiterPerHundredKilometer:
                                unitString = EfficiencyUnitStrings.LiterPerHundredKilometer_abrv;
                                break;
                            case EfficiencyUnit.LiterPerHundredNauticalMile:
                                unitString = EfficiencyUnitStrings.LiterPerHundredNauticalMile_abrv;
                                break;
                            case EfficiencyUnit.LiterPerHundredUSMile:
                                unitString = EfficiencyUnitStrings.LiterPerHundredUSMile_abrv;
                                break;
                            case EfficiencyUnit.NauticalMilePerCanadianGallon:
                                unitString = EfficiencyUnitStrings.NauticalMilePerCanadianGallon_abrv;
                                break;
                            case EfficiencyUnit.NauticalMilePerGallon:
                                unitString = EfficiencyUnitStrings.NauticalMilePerGallon_abrv;
                                break;
                            case EfficiencyUnit.NauticalMilePerLiter:
                                unitString = EfficiencyUnitStrings.NauticalMilePerLiter_abrv;
                                break;
                            case EfficiencyUnit.USMilePerCanadianGallon:
                                unitString = EfficiencyUnitStrings.USMilePerCanadianGallon_abrv;
                                break;
                            case EfficiencyUnit.USMilePerGallon:
                                unitString = EfficiencyUnitStrings.USMilePerGallon_abrv;
                                break;
                            case EfficiencyUnit.USMilePerLiter:
                                unitString = EfficiencyUnitStrings.USMilePerLiter_abrv;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "L")
                    {
                        switch (unit)
                        {
                            case EfficiencyUnit.CanadianGallonPerHundredKilometer:
                                unitString = EfficiencyUnitStrings.CanadianGallonPerHundredKilometer_long;
                                break;
                            case EfficiencyUnit.CanadianGallonPerHundredNauticalMile:
                                unitString = EfficiencyUnitStrings.CanadianGallonPerHundredNauticalMile_long;
                                break;
                            case EfficiencyUnit.CanadianGallonPerHundredUSMile:
                                unitString = EfficiencyUnitStrings.CanadianGallonPerHundredUSMile_long;
                                break;
                            case EfficiencyUnit.GallonPerHundredKilometer:
                                unitString = EfficiencyUnitStrings.GallonPerHundredKilometer_long;
                                break;
                            case EfficiencyUnit.GallonPerHundredNauticalMile:
                                unitString = EfficiencyUnitStrings.GallonPerHundredNauticalMile_long;
                                break;
                            case EfficiencyUnit.GallonPerHundredUSMile:
                                unitString = EfficiencyUnitStrings.GallonPerHundredUSMile_long;
                                break;
                            case EfficiencyUnit.KilometerPerCanadianGallon:
                                unitString = EfficiencyUnitStrings.KilometerPerCanadianGallon_long;
                                break;
                            case EfficiencyUnit.KilometerPerGallon:
                                unitString = EfficiencyUnitStrings.KilometerPerGallon_long;
                                break;
                            case EfficiencyUnit.KilometerPerLiter:
                                unitString = EfficiencyUnitStrings.KilometerPerLiter_long;
                                break;
                            case EfficiencyUnit.LiterPerHundredKilometer:
                                unitString = EfficiencyUnitStrings.LiterPerHundredKilometer_long;
                                break;
                            case EfficiencyUnit.LiterPerHundredNauticalMile:
                                unitString = EfficiencyUnitStrings.LiterPerHundredNauticalMile_long;
                                break;
                            case EfficiencyUnit.LiterPerHundredUSMile:
                                unitString = EfficiencyUnitStrings.LiterPerHundredUSMile_long;
                                break;
                            case EfficiencyUnit.NauticalMilePerCanadianGallon:
                                unitString = EfficiencyUnitStrings.NauticalMilePerCanadianGallon_long;
                                break;
                            case EfficiencyUnit.NauticalMilePerGallon:
                                unitString = EfficiencyUnitStrings.NauticalMilePerGallon_long;
                                break;
                            case EfficiencyUnit.NauticalMilePerLiter:
                                unitString = EfficiencyUnitStrings.NauticalMilePerLiter_long;
                                break;
                            case EfficiencyUnit.USMilePerCanadianGallon:
                                unitString = EfficiencyUnitStrings.USMilePerCanadianGallon_long;
                                break;
                            case EfficiencyUnit.USMilePerGallon:
                                unitString = EfficiencyUnitStrings.USMilePerGallon_long;
                                break;
                            case EfficiencyUnit.USMilePerLiter:
                                unitString = EfficiencyUnitStrings.USMilePerLiter_long;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "I")
                    {
                        // The initial is the first character of the abbreviation. With eighteen
                        // efficiency units, many share an initial.
                        unitString = GetString(unit, "A").Substring(0, 1);
                    }
                }
            }
            catch (ArgumentNullException ane)
            {
                // Resource lookup errors are wrapped in BradeZoException, keeping the original as
                // the inner exception.
                throw new BradeZoException(ExceptionResource.No1DParam, ane);
            }
            catch (InvalidOperationException ioe)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, ioe);
            }
            catch (MissingManifestResourceException mmre)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, mmre);
            }

            return unitString;
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5699.</remarks>
        public static string GetString(DurationUnit unit)
        {
            // A null format normalizes to "G", so this overload returns the abbreviated label.
            return GetString(unit, null);
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <param name="format">
        /// Format. "LONG" or "L", "ABRV" or "A", "INITIAL" or "I".
        /// </param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5699.</remarks>
        public static string GetString(DurationUnit unit, string format)
        {
            // Starts empty, so values the switches don't list return an empty string. In the "I"
            // branch, that empty value becomes "_".
            string unitString = String.Empty;

            try
            {
                if (UnitStringsProvider.IsDisplayableUnit(unit))
                {
                    // Normalize the format string
                    string strFormat = UnitStringsProvider.CheckFormat(format);

                    // Check forat
                    if (strFormat == "A" || strFormat == "G")
                    {
                        // "G" and "A" share this branch: the general format is the abbreviation.
                        switch (unit)
                        {
                            case DurationUnit.Day:
                                unitString = DurationUnitStrings.Day_abrv;
                                break;
                            case DurationUnit.Hour:
                                unitString = DurationUnitStrings.Hour_abrv;
                                break;
                            case DurationUnit.Minute:
                                unitString = DurationUnitStrings.Minute_abrv;
                                break;
                            case DurationUnit.Second:
                                unitString = DurationUnitStrings.Second_abrv;
                                break;
                            case DurationUnit.Millisecond:
                                unitString = DurationUnitStrings.Millisecond_abrv;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "L")
                    {
                        switch (unit)
                        {
                            case DurationUnit.Day:
                                unitString = DurationUnitStrings.Day_long;
                                break;
                            case DurationUnit.Hour:
                                unitString = DurationUnitStrings.Hour_long;
                                break;
                            case DurationUnit.Minute:
                                unitString = DurationUnitStrings.Minute_long;
                                break;
                            case DurationUnit.Second:
                                unitString = DurationUnitStrings.Second_long;
                                break;
                            case DurationUnit.Millisecond:
                                unitString = DurationUnitStrings.Millisecond_long;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "I")
                    {
                        // Unlike the other unit types, durations read a dedicated "_initial"
                        // resource instead of cutting the abbreviation.
                        switch (unit)
                        {
                            case DurationUnit.Day:
                                unitString = DurationUnitStrings.Day_initial;
                                break;
                            case DurationUnit.Hour:
                                unitString = DurationUnitStrings.Hour_initial;
                                break;
                            case DurationUnit.Minute:
                                unitString = DurationUnitStrings.Minute_initial;
                                break;
                            case DurationUnit.Second:
                                unitString = DurationUnitStrings.Second_initial;
                                break;
                            case DurationUnit.Millisecond:
                                unitString = DurationUnitStrings.Millisecond_initial;
                                break;
                            default:
                                break;
                        }

                        // "I" must yield exactly one character. An initial of any other length,
                        // including an empty one or an unlisted enum value, becomes "_". For
                        // example, a two-character initial "ms" gives "_", while "h" is kept.
                        if (unitString.Length != 1)
                            unitString = "_";
                    }
                }
            }
            catch (ArgumentNullException ane)
            {
                // Resource lookup errors are wrapped in BradeZoException, keeping the original as
                // the inner exception.
                throw new BradeZoException(ExceptionResource.No1DParam, ane);
            }
            catch (InvalidOperationException ioe)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, ioe);
            }
            catch (MissingManifestResourceException mmre)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, mmre);
            }

            return unitString;
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5703.</remarks>
        public static string GetString(FlowUnit unit)
        {
            // A null format normalizes to "G", so this overload returns the abbreviated label.
            return GetString(unit, null);
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <param name="format">
        /// Format. "LONG" or "L", "ABRV" or "A", "INITIAL" or "I".
        /// </param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5703.</remarks>
        public static string GetString(FlowUnit unit, string format)
        {
            // Starts empty, and that is what CubicMeterPerSecond and unlisted values
            // return.
            string unitString = String.Empty;

            try
            {
                if (UnitStringsProvider.IsDisplayableUnit(unit))
                {
                    // Normalize the format string
                    string strFormat = UnitStringsProvider.CheckFormat(format);

                    // Check format
                    if (strFormat == "A" || strFormat == "G")
                    {
                        // "G" and "A" share this branch: the general format is the abbreviation.
                        switch (unit)
                        {
                            case FlowUnit.CanadianGallonPerHour:
                                unitString = FlowUnitStrings.CanadianGallonPerHour_abrv;
                                break;
                            case FlowUnit.GallonPerHour:
                                unitString = FlowUnitStrings.GallonPerHour_abrv;
                                break;
                            case FlowUnit.LiterPerHour:
                                unitString = FlowUnitStrings.LiterPerHour_abrv;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "L")
                    {
                        switch (unit)
                        {
                            case FlowUnit.CanadianGallonPerHour:
                                unitString = FlowUnitStrings.CanadianGallonPerHour_long;
                                break;
                            case FlowUnit.GallonPerHour:
                                unitString = FlowUnitStrings.GallonPerHour_long;
                                break;
                            case FlowUnit.LiterPerHour:
                                unitString = FlowUnitStrings.LiterPerHour_long;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "I")
                    {
                        // The initial is the first character of the abbreviation. GallonPerHour
                        // and CanadianGallonPerHour can share one initial.
                        unitString = GetString(unit, "A").Substring(0, 1);
                    }
                }
            }
            catch (ArgumentNullException ane)
            {
                // Resource lookup errors are wrapped in BradeZoException, keeping the original as
                // the inner exception.
                throw new BradeZoException(ExceptionResource.No1DParam, ane);
            }
            catch (InvalidOperationException ioe)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, ioe);
            }
            catch (MissingManifestResourceException mmre)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, mmre);
            }

            return unitString;
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5702.</remarks>
        public static string GetString(FrequencyUnit unit)
        {
            // A null format normalizes to "G", so this overload returns the abbreviated label.
            return GetString(unit, null);
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <param name="format">
        /// Format. "LONG" or "L", "ABRV" or "A", "INITIAL" or "I".
        /// </param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5702.</remarks>
        public static string GetString(FrequencyUnit unit, string format)
        {
            // Starts empty, so values the switches don't list return an empty string.
            string unitString = String.Empty;

            try
            {
                if (UnitStringsProvider.IsDisplayableUnit(unit))
                {
                    // Normalize the format string
                    string strFormat = UnitStringsProvider.CheckFormat(format);

                    // Check format
                    if (strFormat == "A" || strFormat == "G")
                    {
                        // "G" and "A" share this branch: the general format is the abbreviation.
                        switch (unit)
                        {
                            case FrequencyUnit.Gigahertz:
                                unitString = FrequencyUnitStrings.Gigahertz_abrv;
                                break;
                            case FrequencyUnit.Hertz:
                                unitString = FrequencyUnitStrings.Hertz_abrv;
                                break;
                            case FrequencyUnit.Kilohertz:
                                unitString = FrequencyUnitStrings.Kilohertz_abrv;
                                break;
                            case FrequencyUnit.Megahertz:
                                unitString = FrequencyUnitStrings.Megahertz_abrv;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "L")
                    {
                        switch (unit)
                        {
                            case FrequencyUnit.Gigahertz:
                                unitString = FrequencyUnitStrings.Gigahertz_long;
                                break;
                            case FrequencyUnit.Hertz:
                                unitString = FrequencyUnitStrings.Hertz_long;
                                break;
                            case FrequencyUnit.Kilohertz:
                                unitString = FrequencyUnitStrings.Kilohertz_long;
                                break;
                            case FrequencyUnit.Megahertz:
                                unitString = FrequencyUnitStrings.Megahertz_long;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "I")
                    {
                        // The initial is the first character of the abbreviation, which keeps the
                        // prefix letter. For example, "kHz" gives "k" and "Hz" gives "H".
                        unitString = GetString(unit, "A").Substring(0, 1);
                    }
                }
            }
            catch (ArgumentNullException ane)
            {
                // Resource lookup errors are wrapped in BradeZoException, keeping the original as
                // the inner exception.
                throw new BradeZoException(ExceptionResource.No1DParam, ane);
            }
            catch (InvalidOperationException ioe)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, ioe);
            }
            catch (MissingManifestResourceException mmre)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, mmre);
            }

            return unitString;
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5707.</remarks>
        public static string GetString(VoltageUnit unit)
        {
            // A null format normalizes to "G", so this overload returns the abbreviated label.
            return GetString(unit, null);
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <param name="format">
        /// Format. "LONG" or "L", "ABRV" or "A", "INITIAL" or "I".
        /// </param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5707.</remarks>
        public static string GetString(VoltageUnit unit, string format)
        {
            // Starts empty, so values the switches don't list return an empty string.
            string unitString = String.Empty;

            try
            {
                if (UnitStringsProvider.IsDisplayableUnit(unit))
                {
                    // Normalize the format string
                    string strFormat = UnitStringsProvider.CheckFormat(format);

                    // Check forat
                    if (strFormat == "A" || strFormat == "G")
                    {
                        // "G" and "A" share this branch: the general format is the abbreviation.
                        switch (unit)
                        {
                            case VoltageUnit.Volt:
                                unitString = VoltageUnitStrings.Volt_abrv;
                                break;
                            case VoltageUnit.Millivolt:
                                // The Millivolt enum value maps to the resource entry spelled
                                // "MilliVolt".
                                unitString = VoltageUnitStrings.MilliVolt_abrv;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "L")
                    {
                        switch (unit)
                        {
                            case VoltageUnit.Volt:
                                unitString = VoltageUnitStrings.Volt_long;
                                break;
                            case VoltageUnit.Millivolt:
                                unitString = VoltageUnitStrings.MilliVolt_long;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "I")
                    {
                        // The initial is the first character of the abbreviation. For example,
                        // "mV" gives "m" and "V" gives "V".
                        unitString = GetString(unit, "A").Substring(0, 1);
                    }
                }
            }
            catch (ArgumentNullException ane)
            {
                // Resource lookup errors are wrapped in BradeZoException, keeping the original as
                // the inner exception.
                throw new BradeZoException(ExceptionResource.No1DParam, ane);
            }
            catch (InvalidOperationException ioe)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, ioe);
            }
            catch (MissingManifestResourceException mmre)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, mmre);
            }

            return unitString;
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5709.</remarks>
        public static string GetString(ElectricCurrentUnit unit)
        {
            // A null format normalizes to "G", so this overload returns the abbreviated label.
            return GetString(unit, null);
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <param name="format">
        /// Format. "LONG" or "L", "ABRV" or "A", "INITIAL" or "I".
        /// </param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5709.</remarks>
        public static string GetString(ElectricCurrentUnit unit, string format)
        {
            // Starts empty, so values the switches don't list return an empty string.
            string unitString = String.Empty;

            try
            {
                if (UnitStringsProvider.IsDisplayableUnit(unit))
                {
                    // Normalize the format string
                    string strFormat = UnitStringsProvider.CheckFormat(format);

                    // Check forat
                    if (strFormat == "A" || strFormat == "G")
                    {
                        // "G" and "A" share this branch: the general format is the abbreviation.
                        switch (unit)
                        {
                            case ElectricCurrentUnit.Ampere:
                                unitString = ElectricCurrentUnitStrings.Ampere_abrv;
                                break;
                            case ElectricCurrentUnit.Milliampere:
                                unitString = ElectricCurrentUnitStrings.Milliampere_abrv;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "L")
                    {
                        switch (unit)
                        {
                            case ElectricCurrentUnit.Ampere:
                                unitString = ElectricCurrentUnitStrings.Ampere_long;
                                break;
                            case ElectricCurrentUnit.Milliampere:
                                unitString = ElectricCurrentUnitStrings.Milliampere_long;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "I")
                    {
                        // The initial is the first character of the abbreviation. For example,
                        // "mA" gives "m".
                        unitString = GetString(unit, "A").Substring(0, 1);
                    }
                }
            }
            catch (ArgumentNullException ane)
            {
                // Resource lookup errors are wrapped in BradeZoException, keeping the original as
                // the inner exception.
                throw new BradeZoException(ExceptionResource.No1DParam, ane);
            }
            catch (InvalidOperationException ioe)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, ioe);
            }
            catch (MissingManifestResourceException mmre)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, mmre);
            }

            return unitString;
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5710.</remarks>
        public static string GetString(ElectricalResistanceUnit unit)
        {
            // A null format normalizes to "G", so this overload returns the abbreviated label.
            return GetString(unit, null);
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <param name="format">
        /// Format. "LONG" or "L", "ABRV" or "A", "INITIAL" or "I".
        /// </param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5710.</remarks>
        public static string GetString(ElectricalResistanceUnit unit, string format)
        {
            // Starts empty, so values the switches don't list return an empty string.
            string unitString = String.Empty;

            try
            {
                if (UnitStringsProvider.IsDisplayableUnit(unit))
                {
                    // Normalize the format string
                    string strFormat = UnitStringsProvider.CheckFormat(format);

                    // Check forat
                    if (strFormat == "A" || strFormat == "G")
                    {
                        // "G" and "A" share this branch: the general format is the abbreviation.
                        switch (unit)
                        {
                            case ElectricalResistanceUnit.Ohm:
                                unitString = ElectricalResistanceUnitStrings.Ohm_abrv;
                                break;
                            case ElectricalResistanceUnit.Milliohm:
                                unitString = ElectricalResistanceUnitStrings.Milliohm_abrv;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "L")
                    {
                        switch (unit)
                        {
                            case ElectricalResistanceUnit.Ohm:
                                unitString = ElectricalResistanceUnitStrings.Ohm_long;
                                break;
                            case ElectricalResistanceUnit.Milliohm:
                                unitString = ElectricalResistanceUnitStrings.Milliohm_long;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "I")
                    {
                        // The initial is the first character of the abbreviation, so Milliohm's
                        // initial is its prefix letter rather than the ohm symbol.
                        unitString = GetString(unit, "A").Substring(0, 1);
                    }
                }
            }
            catch (ArgumentNullException ane)
            {
                // Resource lookup errors are wrapped in BradeZoException, keeping the original as
                // the inner exception.
                throw new BradeZoException(ExceptionResource.No1DParam, ane);
            }
            catch (InvalidOperationException ioe)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, ioe);
            }
            catch (MissingManifestResourceException mmre)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, mmre);
            }

            return unitString;
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5868.</remarks>
        public static string GetString(PercentageReference unit)
        {
            // A null format normalizes to "G", so this overload returns the abbreviated label.
            return GetString(unit, null);
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <param name="format">
        /// Format. "LONG" or "L", "ABRV" or "A", "INITIAL" or "I".
        /// </param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5868.</remarks>
        public static string GetString(PercentageReference unit, string format)
        {
            // Starts empty.
            string unitString = String.Empty;

            try
            {
                // Every reference reaches the same label below.
                if (UnitStringsProvider.IsDisplayableUnit(unit))
                {
                    // Normalize the format string
                    string strFormat = UnitStringsProvider.CheckFormat(format);

                    // Check forat
                    if (strFormat == "A" || strFormat == "G")
                    {
                        // There is no switch here: every displayable reference gets the same
                        // percentage abbreviation.
                        unitString = PercentageReferenceStrings.Percentage_abrv;
                    }
                    else if (strFormat == "L")
                    {
                        // Every displayable reference gets the same long percentage label.
                        unitString = PercentageReferenceStrings.Percentage_long;
                    }
                    else if (strFormat == "I")
                    {
                        // The initial is the first character of the shared percentage
                        // abbreviation, so it is the same for every displayable reference.
                        unitString = GetString(unit, "A").Substring(0, 1);
                    }
                }
            }
            catch (ArgumentNullException ane)
            {
                // Resource lookup errors are wrapped in BradeZoException, keeping the original as
                // the inner exception.
                throw new BradeZoException(ExceptionResource.No1DParam, ane);
            }
            catch (InvalidOperationException ioe)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, ioe);
            }
            catch (MissingManifestResourceException mmre)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, mmre);
            }

            return unitString;
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5711.</remarks>
        public static string GetString(MassUnit unit)
        {
            // A null format normalizes to "G", so this overload returns the abbreviated label.
            return GetString(unit, null);
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <param name="format">
        /// Format. "LONG" or "L", "ABRV" or "A", "INITIAL" or "I".
        /// </param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5711.</remarks>
        public static string GetString(MassUnit unit, string format)
        {
            // Starts empty, so values the switches don't list return an empty string.
            string unitString = String.Empty;

            try
            {
                if (UnitStringsProvider.IsDisplayableUnit(unit))
                {
                    // Normalize the format string
                    string strFormat = UnitStringsProvider.CheckFormat(format);

                    // Check forat
                    if (strFormat == "A" || strFormat == "G")
                    {
                        // "G" and "A" share this branch: the general format is the abbreviation.
                        switch (unit)
                        {
                            case MassUnit.Dram:
                                unitString = MassUnitStrings.Dram_abrv;
                                break;
                            case MassUnit.Gram:
                                unitString = MassUnitStrings.Gram_abrv;
                                break;
                            case MassUnit.Hundredweight:
                                unitString = MassUnitStrings.Hundredweight_abrv;
                                break;
                            case MassUnit.Kilogram:
                                unitString = MassUnitStrings.Kilogram_abrv;
                                break;
                            case MassUnit.Milligram:
                                unitString = MassUnitStrings.Milligram_abrv;
                                break;
                            case MassUnit.Ounce:
                                unitString = MassUnitStrings.Ounce_abrv;
                                break;
                            case MassUnit.Pound:
                                unitString = MassUnitStrings.Pound_abrv;
                                break;
                            case MassUnit.Quintal:
                                unitString = MassUnitStrings.Quintal_abrv;
                                break;
                            case MassUnit.ShortTon:
                                unitString = MassUnitStrings.ShortTon_abrv;
                                break;
                            case MassUnit.Ton:
                                unitString = MassUnitStrings.Ton_abrv;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "L")
                    {
                        switch (unit)
                        {
                            case MassUnit.Dram:
                                unitString = MassUnitStrings.Dram_long;
                                break;
                            case MassUnit.Gram:
                                unitString = MassUnitStrings.Gram_long;
                                break;
                            case MassUnit.Hundredweight:
                                unitString = MassUnitStrings.Hundredweight_long;
                                break;
                            case MassUnit.Kilogram:
                                unitString = MassUnitStrings.Kilogram_long;
                                break;
                            case MassUnit.Milligram:
                                unitString = MassUnitStrings.Milligram_long;
                                break;
                            case MassUnit.Ounce:
                                unitString = MassUnitStrings.Ounce_long;
                                break;
                            case MassUnit.Pound:
                                unitString = MassUnitStrings.Pound_long;
                                break;
                            case MassUnit.Quintal:
                                unitString = MassUnitStrings.Quintal_long;
                                break;
                            case MassUnit.ShortTon:
                                unitString = MassUnitStrings.ShortTon_long;
                                break;
                            case MassUnit.Ton:
                                unitString = MassUnitStrings.Ton_long;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "I")
                    {
                        // The initial is the first character of the abbreviation. Gram, Kilogram
                        // and Milligram differ by their first letter only when their abbreviations
                        // do.
                        unitString = GetString(unit, "A").Substring(0, 1);
                    }
                }
            }
            catch (ArgumentNullException ane)
            {
                // Resource lookup errors are wrapped in BradeZoException, keeping the original as
                // the inner exception.
                throw new BradeZoException(ExceptionResource.No1DParam, ane);
            }
            catch (InvalidOperationException ioe)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, ioe);
            }
            catch (MissingManifestResourceException mmre)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, mmre);
            }

            return unitString;
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5712.</remarks>
        public static string GetString(PowerUnit unit)
        {
            // A null format normalizes to "G", so this overload returns the abbreviated label.
            return GetString(unit, null);
        }

        /// <summary>
        /// Views the string representing the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <param name="format">
        /// Format. "LONG" or "L", "ABRV" or "A", "INITIAL" or "I".
        /// </param>
        /// <returns>A string representing the digit. Empty if the unit is invalid.</returns>
        /// <remarks>Related to #5712.</remarks>
        public static string GetString(PowerUnit unit, string format)
        {
            // Starts empty, so values the switches don't list return an empty string.
            string unitString = String.Empty;

            try
            {
                if (UnitStringsProvider.IsDisplayableUnit(unit))
                {
                    // Normalize the format string
                    string strFormat = UnitStringsProvider.CheckFormat(format);

                    // Check forat
                    if (strFormat == "A" || strFormat == "G")
                    {
                        // "G" and "A" share this branch: the general format is the abbreviation.
                        switch (unit)
                        {
                            case PowerUnit.Horsepower:
                                unitString = PowerUnitStrings.Horsepower_abrv;
                                break;
                            case PowerUnit.JoulePerSecond:
                                unitString = PowerUnitStrings.JoulePerSecond_abrv;
                                break;
                            case PowerUnit.Kilowatt:
                                unitString = PowerUnitStrings.Kilowatt_abrv;
                                break;
                            case PowerUnit.Megawatt:
                                unitString = PowerUnitStrings.Megawatt_abrv;
                                break;
                            case PowerUnit.Watt:
                                unitString = PowerUnitStrings.Watt_abrv;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "L")
                    {
                        switch (unit)
                        {
                            case PowerUnit.Horsepower:
                                unitString = PowerUnitStrings.Horsepower_long;
                                break;
                            case PowerUnit.JoulePerSecond:
                                unitString = PowerUnitStrings.JoulePerSecond_long;
                                break;
                            case PowerUnit.Kilowatt:
                                unitString = PowerUnitStrings.Kilowatt_long;
                                break;
                            case PowerUnit.Megawatt:
                                unitString = PowerUnitStrings.Megawatt_long;
                                break;
                            case PowerUnit.Watt:
                                unitString = PowerUnitStrings.Watt_long;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (strFormat == "I")
                    {
                        // The initial is the first character of the abbreviation. For example,
                        // "kW" gives "k" and "W" gives "W".
                        unitString = GetString(unit, "A").Substring(0, 1);
                    }
                }
            }
            catch (ArgumentNullException ane)
            {
                // Resource lookup errors are wrapped in BradeZoException, keeping the original as
                // the inner exception.
                throw new BradeZoException(ExceptionResource.No1DParam, ane);
            }
            catch (InvalidOperationException ioe)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, ioe);
            }
            catch (MissingManifestResourceException mmre)
            {
                throw new BradeZoException(ExceptionResource.No1DParam, mmre);
            }

            return unitString;
        }
        #endregion
    }
}
