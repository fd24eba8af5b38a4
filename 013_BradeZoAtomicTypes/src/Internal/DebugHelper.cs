/*
 * Builds human-readable debug text for the library's measurement, coordinate, composite and
 * radio-navigation types. There is one internal GetDebugString overload per type. Scalar
 * quantities are converted from their internal unit into one or two display units. Composite and
 * coordinate types are assembled from the scalar overloads, the private helper overloads and
 * GetNmeaLikeString. Every number and date goes through one shared read-only culture, built once
 * during static initialization. Overloads swallow the exception types they list and fall back to
 * GetEmpty, so failing or empty input yields "<TypeName> is empty" rather than an exception.
 */
using System;
using System.Globalization;
using System.Text;
using BradeZo.AtomicTypes.Coordinates;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Hyperboles;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Geo;

namespace BradeZo.AtomicTypes.Internal
{
    /// <summary>
    /// Static and stateless apart from the shared read-only culture and format string, so its
    /// overloads can be called from any thread in any order. Overload resolution on the argument's
    /// static type picks the renderer, and composite renderers rely on this to format their parts.
    /// </summary>
    internal static class DebugHelper
    {
        #region Private constants

        /// <summary>
        /// Suffix appended by GetEmpty after the type name, giving for example "Angle is empty", or
        /// just "is empty" when no type is supplied.
        /// </summary>
        private const string _StrIsEmpty = "is empty";
        /// <summary>
        /// Placed between two renderings of the same value (raw and lat/lon) or between the
        /// labelled parts of a composite value, so the parts stay visually apart in a debugger
        /// tooltip.
        /// </summary>
        private const string _Separator = "  ~~~   ";
        /// <summary>
        /// Decimal places shown for the minutes of a latitude or longitude. It feeds both
        /// _LatLonFormat and the rounding-carry threshold in GetNmeaLikeString, so changing it
        /// keeps the two consistent.
        /// </summary>
        private const int _MinutesDecimalDigits = 4;
        /// <summary>
        /// Built once from _MinutesDecimalDigits. The doubled braces survive the outer Format, so
        /// with 4 digits the result is "{0}°{1:00.0000}' {2}": degrees as-is, minutes padded to two
        /// integer digits and four decimals, then the hemisphere letter. For example deg 45, min
        /// 7.5 and "N" give "45°07.5000' N".
        /// </summary>
        private static readonly string _LatLonFormat =
                string.Format(CultureInfo.InvariantCulture, "{{0}}°{{1:00.{0}}}' {{2}}", new string('0', _MinutesDecimalDigits));

        #endregion Private constants

        #region Private readonly fields

        /// <summary>
        /// The single culture used by every Format call in this class. Static initialization builds
        /// it once through InitializeDebugCultureInfo, and it is read-only afterwards, so sharing
        /// it across threads cannot change its settings.
        /// </summary>
        private static readonly CultureInfo _DebugOnlyCultureInfo = InitializeDebugCultureInfo();

        #endregion Private readonly fields

        #region Private static properties

        /// <summary>
        /// Short accessor for the shared debug culture, used as the format provider throughout.
        /// </summary>
        private static CultureInfo Culture
        {
            get { return _DebugOnlyCultureInfo; }
        }

        #endregion Private static properties

        #region Internal  static methods

        #region GetDebugString ... for AtomicData

        /// <summary>
        /// Converts from the acceleration's internal unit to m/s². The "0.0#" format keeps one or
        /// two decimals, so 9.80665 prints as "9.81 m/s²" and 3 as "3.0 m/s²". Like most overloads
        /// here, an empty value and any caught exception both end in GetEmpty.
        /// </summary>
        internal static string GetDebugString(Acceleration acceleration)
        {
            if (!acceleration.IsEmpty)
            {
                try
                {
                    double meterPerSecondSquare = AccelerationConverter.Convert(acceleration._Value, Acceleration.InternalUnit, AccelerationUnit.MeterPerSecondSquared);
                    return string.Format(Culture, "{0:0.0#} m/s²", meterPerSecondSquare);
                }
                catch (BradeZoException) { }
                catch (ArgumentException) { }
                catch (FormatException) { }
            }
            return GetEmpty(acceleration.GetType());
        }

        /// <summary>
        /// Shows the angle in degrees with one to three decimals. Angles above 360° get equivalent
        /// values appended, reduced by AngleToolBox.RangeAngleRadian with the bounds shown on each
        /// call.
        /// </summary>
        internal static string GetDebugString(Angle angle)
        {
            if (!angle.IsEmpty)
            {
                try
                {
                    string degree = string.Format(Culture, @"{0:0.0##}°", angle.DegreeValue);
                    string otherDegreeRange = string.Empty;
                    string secondOtherDegreeRange = string.Empty;

                    // Only finite values above 360° get the extra forms. Angles of 360° or less,
                    // negative ones included, print only the primary value. Infinity is kept out
                    // of the range reduction.
                    if ((angle.DegreeValue > 360) && !double.IsInfinity(angle.DegreeValue))
                    {
                        // The reduction works on the raw internal value in radians with bounds 0
                        // and 2π and is converted back to degrees. For example, 450° reduced this
                        // way gives 90°, and the text becomes "450.0° (= 90.0°)".
                        double reducedAngleZeroCentered = AngleConverter.Convert(AngleToolBox.RangeAngleRadian(angle._Value, 0, 2.0 * Math.PI), AngleUnit.Radian, AngleUnit.Degree);

                        otherDegreeRange = string.Format(Culture, @" (= {0:0.0##}°)", reducedAngleZeroCentered);

                        // The second, signed form is added only when the first reduction lands
                        // above 180°. For example, 630° reduces to 270° and then, with bounds -π
                        // and π, to -90°, giving "630.0° (= 270.0°) (= -90.0°)".
                        if (reducedAngleZeroCentered > 180)
                        {
                            double reducedAngle180 = AngleConverter.Convert(AngleToolBox.RangeAngleRadian(angle._Value, -Math.PI, Math.PI), AngleUnit.Radian, AngleUnit.Degree);

                            secondOtherDegreeRange = string.Format(Culture, @" (= {0:0.0##}°)", reducedAngle180);
                        }
                    }
                    // The parts left unset stay string.Empty, so the output holds one, two or
                    // three degree values in that order.
                    return string.Format(Culture, "{0}{1}{2}", degree, otherDegreeRange, secondOtherDegreeRange);
                }
                catch (BradeZoException) { }
                catch (ArgumentException) { }
                catch (FormatException) { }
            }
            return GetEmpty(angle.GetType());
        }

        /// <summary>
        /// Renders the rate in degrees per minute with at most one decimal, so 15.25 prints as
        /// "15.3 °/mn" under the "0.#" format's rounding.
        /// </summary>
        internal static string GetDebugString(AngularSpeed angularSpeed)
        {
            if (!angularSpeed.IsEmpty)
            {
                try
                {
                    double degreePerMinutes = AngularSpeedConverter.Convert(angularSpeed._Value, AngularSpeed.InternalUnit, AngularSpeedUnit.DegreePerMinute);
                    return string.Format(Culture, "{0:0.#} °/mn", degreePerMinutes);
                }
                catch (BradeZoException) { }
                catch (ArgumentException) { }
                catch (FormatException) { }
            }
            return GetEmpty(angularSpeed.GetType());
        }

        /// <summary>
        /// Prints the long date ("D") of the debug culture, which uses French day and month names,
        /// followed by a 24-hour time with milliseconds. The two parts are joined by a single
        /// space.
        /// </summary>
        internal static string GetDebugString(Date date)
        {
            if (!date.IsEmpty)
            {
                try
                {
                    // A fresh builder per call. The pieces are appended in date-then-time order.
                    var sb = new StringBuilder();
                    DateTime dateTime = date.ToDateTime();
                    sb.Append(dateTime.ToString(@"D", Culture));
                    sb.Append(" ");
                    sb.Append(dateTime.ToString(@"HH:mm:ss.fff", Culture));
                    return sb.ToString();
                }
                catch (BradeZoException) { }
                catch (FormatException) { }
            }
            return GetEmpty(date.GetType());
        }

        /// <summary>
        /// Chooses between two unit pairs by magnitude: kilometres with nautical miles for large
        /// distances, metres with feet for small ones.
        /// </summary>
        internal static string GetDebugString(Distance distance)
        {
            if (!distance.IsEmpty)
            {
                try
                {
                    double km = DistanceConverter.Convert(distance._Value, Distance.InternalUnit, DistanceUnit.Kilometer);

                    // Math.Abs makes the switch symmetric for negative distances. For example, 2.5
                    // km prints as "2.5 Km ~ … Nm", while 0.5 km falls through and prints as "500
                    // m ~ … Ft".
                    if (Math.Abs(km) >= 1)
                    {
                        double nm = DistanceConverter.Convert(distance._Value, Distance.InternalUnit, DistanceUnit.NauticalMile);

                        return string.Format(Culture, "{0:0.###} Km ~ {1:0.##} Nm", km, nm);
                    }
                    else
                    {
                        double meter = DistanceConverter.Convert(distance._Value, Distance.InternalUnit, DistanceUnit.Meter);
                        double feet = DistanceConverter.Convert(distance._Value, Distance.InternalUnit, DistanceUnit.Foot);
                        return string.Format(Culture, "{0:0.###} m ~ {1:0.##} Ft", meter, feet);
                    }
                }
                catch (BradeZoException) { }
                catch (ArgumentException) { }
                catch (FormatException) { }
            }
            return GetEmpty(distance.GetType());
        }

        /// <summary>
        /// Delegates to TimeSpan.ToString() with its default constant format, for example
        /// "01:30:00" or "1.02:00:00" when days are present. That format does not depend on
        /// culture, so the debug culture is not involved here. Only BradeZoException is caught.
        /// </summary>
        internal static string GetDebugString(Duration duration)
        {
            if (!duration.IsEmpty)
            {
                try
                {
                    TimeSpan ts = duration.ToTimeSpan();

                    return ts.ToString();
                }
                catch (BradeZoException) { }
            }
            return GetEmpty(duration.GetType());
        }

        /// <summary>
        /// Shows fuel efficiency in two units side by side, litres per 100 km and nautical miles
        /// per gallon, each with one or two decimals.
        /// </summary>
        internal static string GetDebugString(Efficiency efficiency)
        {
            if (!efficiency.IsEmpty)
            {
                try
                {
                    double l_100_km = EfficiencyConverter.Convert(efficiency._Value, Efficiency.InternalUnit, EfficiencyUnit.LiterPerHundredKilometer);
                    double nmp_gal = EfficiencyConverter.Convert(efficiency._Value, Efficiency.InternalUnit, EfficiencyUnit.NauticalMilePerGallon);
                    return string.Format(Culture, "{0:0.0#} L/100km ~ {1:0.0#} NMpG", l_100_km, nmp_gal);
                }
                catch (BradeZoException) { }
                catch (ArgumentException) { }
                catch (FormatException) { }
            }
            return GetEmpty(efficiency.GetType());
        }

        /// <summary>
        /// Picks milliamperes or amperes from the converted milliampere value.
        /// </summary>
        internal static string GetDebugString(ElectricCurrent electricCurrent)
        {
            if (!electricCurrent.IsEmpty)
            {
                try
                {
                    double milliAmpere = ElectricCurrentConverter.Convert(electricCurrent._Value, ElectricCurrent.InternalUnit, ElectricCurrentUnit.Milliampere);

                    // Without Math.Abs the test is signed. 250 mA prints as "250.0 mA" and 1500 mA
                    // prints as "1.5 A", while -2000 mA is below 1000 and stays "-2000.0 mA".
                    if (milliAmpere < 1000)
                    {
                        return string.Format(Culture, "{0:0.0#} mA", milliAmpere);
                    }

                    double ampere = ElectricCurrentConverter.Convert(electricCurrent._Value, ElectricCurrent.InternalUnit, ElectricCurrentUnit.Ampere);
                    return string.Format(Culture, "{0:0.0#} A", ampere);
                }
                catch (BradeZoException) { }
                catch (ArgumentException) { }
                catch (FormatException) { }
            }
            return GetEmpty(electricCurrent.GetType());
        }

        /// <summary>
        /// Renders the flow in litres per hour with up to three decimals.
        /// </summary>
        internal static string GetDebugString(Flow flow)
        {
            if (!flow.IsEmpty)
            {
                try
                {
                    double literPerHour = FlowConverter.Convert(flow._Value, Flow.InternalUnit, FlowUnit.LiterPerHour);

                    return string.Format(Culture, "{0:0.###} Liter/h", literPerHour);
                }
                catch (BradeZoException) { }
                catch (ArgumentException) { }
                catch (FormatException) { }
            }
            return GetEmpty(flow.GetType());
        }

        /// <summary>
        /// Walks from the largest unit to the smallest and prints the first converted value
        /// strictly greater than 1. Hertz is the fallback.
        /// </summary>
        internal static string GetDebugString(Frequency frequency)
        {
            if (!frequency.IsEmpty)
            {
                try
                {
                    // The units and shortStrs arrays are parallel, so an index picks a unit and
                    // its label together. They must stay the same length and in the same order.
                    var units = new[]
                                    {
                                        FrequencyUnit.Gigahertz, FrequencyUnit.Megahertz, FrequencyUnit.Kilohertz,
                                        FrequencyUnit.Hertz
                                    };

                    string[] shortStrs = new[] {"GHz", "MHz", "KHz", "Hz"};

                    int i = 0;
                    string result = null;

                    do
                    {
                        double val = FrequencyConverter.Convert(frequency._Value, Frequency.InternalUnit, units[i]);

                        // The test is strict, so exactly 1 GHz is not shown as "1 GHz" but
                        // continues to "1000 MHz". A value of 2,500 Hz gives 0.0000025 GHz and
                        // 0.0025 MHz, then 2.5 kHz, which prints as "2.5 KHz". Zero and negative
                        // values always reach Hz.
                        if ((val > 1) || (i == 3)) // In Hz, we need anyway to display a result
                        {
                            result = string.Format(Culture, "{0:0.###} {1}", val, shortStrs[i]);
                        }

                        // The loop exits as soon as result is set, and at the latest that happens
                        // when i is 3. The index therefore never reaches 4.
                        i++;
                    } while (string.IsNullOrEmpty(result));

                    return result;
                }
                catch (BradeZoException) { }
                catch (ArgumentException) { }
                catch (FormatException) { }
            }
            return GetEmpty(frequency.GetType());
        }

        /// <summary>
        /// Picks the largest of ton, kilogram, gram and milligram in which the magnitude is at
        /// least 1, falling back to milligrams.
        /// </summary>
        internal static string GetDebugString(Mass mass)
        {
            if (!mass.IsEmpty)
            {
                try
                {
                    var units = new[] {MassUnit.Ton, MassUnit.Kilogram, MassUnit.Gram, MassUnit.Milligram};
                    string[] shortStrs = new[] {"Ton", "Kg", "g", "mg"};
                    string text = null;
                    int i = 0;
                    do
                    {
                        // The label is read before units[i++] advances i, so str and the converted
                        // value belong to the same unit.
                        string str = shortStrs[i];

                        double val = MassConverter.Convert(mass._Value, Mass.InternalUnit, units[i++]);

                        // i has already been incremented, so i >= units.Length is true only while
                        // handling milligrams, which forces a result. For example, 0.25 kg gives
                        // 0.00025 Ton and 0.25 Kg, then "250 g". Math.Abs lets negative masses
                        // stop at the same unit as their positive counterparts.
                        if ((Math.Abs(val) >= 1) || (i >= units.Length))
                        {
                            text = string.Format(Culture, "{0:0.###} {1}", val, str);
                        }
                    } while (text == null);

                    return text;
                }
                catch (BradeZoException) { }
                catch (IndexOutOfRangeException) { }
                catch (ArgumentException) { }
                catch (FormatException) { }
            }
            return GetEmpty(mass.GetType());
        }

        /// <summary>
        /// Converts the position to WGS84 latitude and longitude in radians and hands them to
        /// GetNmeaLikeString. The position's own type is passed so an empty result names it.
        /// </summary>
        internal static string GetDebugString(Position position)
        {
            if (!position.IsEmpty)
            {
                try
                {
                    LatLonPosition llp = PositionConverter.ConvertToLatLonWgs84(position, AngleUnit.Radian);
                    return GetNmeaLikeString(llp.Latitude, llp.Longitude, AngleUnit.Radian, position.GetType());
                }
                catch (BradeZoException) { }
                catch (ArgumentException) { }
                catch (FormatException) { }
            }
            return GetEmpty(position.GetType());
        }

        /// <summary>
        /// Tries watt first, then J/s, kW, MW and Hp, and prints the first value of at least 1,
        /// with horsepower as the forced last choice. Because watt is checked first, 1500 W prints
        /// as "1500 W".
        /// </summary>
        internal static string GetDebugString(Power power)
        {
            if (!power.IsEmpty)
            {
                try
                {
                    var units = new[] { PowerUnit.Watt, PowerUnit.JoulePerSecond, PowerUnit.Kilowatt, PowerUnit.Megawatt, PowerUnit.Horsepower };
                    string[] shortStrs = new[] { "W", "J/s", "kW", "MW", "Hp" };
                    string text = null;
                    int i = 0;
                    do
                    {
                        string str = shortStrs[i];

                        // Same post-increment pattern as the mass overload: str is taken before i
                        // advances, and i >= units.Length becomes true only on the last entry.
                        // There is no Math.Abs, so negative values run through to horsepower.
                        double val = PowerConverter.Convert(power._Value, Power.InternalUnit, units[i++]);

                        if ((val >= 1) || (i >= units.Length))
                        {
                            text = string.Format(Culture, "{0:0.###} {1}", val, str);
                        }
                    } while (text == null);

                    return text;
                }
                catch (BradeZoException) { }
                catch (IndexOutOfRangeException) { }
                catch (ArgumentException) { }
                catch (FormatException) { }
            }
            return GetEmpty(power.GetType());
        }
        /// <summary>
        /// Converts to millibars. The format has no decimal part, so the value is rounded to a
        /// whole number, for example 1013.25 to "1013 mBar".
        /// </summary>
        internal static string GetDebugString(Pressure pressure)
        {
            if (!pressure.IsEmpty)
            {
                try
                {
                    double millibar = PressureConverter.Convert(pressure._Value, Pressure.InternalUnit, PressureUnit.MilliBar);

                    return string.Format(Culture, "{0:0##} mBar", millibar);
                }
                catch (BradeZoException) { }
                catch (ArgumentException) { }
                catch (FormatException) { }
            }
            return GetEmpty(pressure.GetType());
        }

        /// <summary>
        /// Shows the speed in km/h with up to three decimals and in knots with up to two.
        /// </summary>
        internal static string GetDebugString(Speed speed)
        {
            if (!speed.IsEmpty)
            {
                try
                {
                    double km_h = SpeedConverter.Convert(speed._Value, Speed.InternalUnit, SpeedUnit.KilometerPerHour);
                    double kn = SpeedConverter.Convert(speed._Value, Speed.InternalUnit, SpeedUnit.Knot);

                    return string.Format(Culture, "{0:0.###} Km/h ~ {1:0.##} Kn", km_h, kn);
                }
                catch (BradeZoException) { }
                catch (ArgumentException) { }
                catch (FormatException) { }
            }
            return GetEmpty(speed.GetType());
        }
        /// <summary>
        /// Converts the absolute temperature separately into Celsius and Fahrenheit, each with at
        /// most one decimal.
        /// </summary>
        internal static string GetDebugString(Temperature temperature)
        {
            if (!temperature.IsEmpty)
            {
                try
                {
                    double c = TemperatureConverter.Convert(temperature._Value, Temperature.InternalUnit, TemperatureUnit.DegreeCelsius);
                    double f = TemperatureConverter.Convert(temperature._Value, Temperature.InternalUnit, TemperatureUnit.DegreeFahrenheit);

                    return string.Format(Culture, "{0:0.#} °C ~ {1:0.#} °F", c, f);
                }
                catch (BradeZoException) { }
                catch (ArgumentException) { }
                catch (FormatException) { }
            }
            return GetEmpty(temperature.GetType());
        }
        /// <summary>
        /// Uses ConvertADelta rather than Convert for both units, so the value goes through the
        /// converter's path for temperature differences, not absolute temperatures.
        /// </summary>
        internal static string GetDebugString(TemperatureDelta temperatureDelta)
        {
            if (!temperatureDelta.IsEmpty)
            {
                try
                {
                    double c = TemperatureConverter.ConvertADelta(temperatureDelta._Value, TemperatureDelta.InternalUnit, TemperatureUnit.DegreeCelsius);
                    double f = TemperatureConverter.ConvertADelta(temperatureDelta._Value, TemperatureDelta.InternalUnit, TemperatureUnit.DegreeFahrenheit);

                    return string.Format(Culture, "{0:0.#} °C ~ {1:0.#} °F", c, f);
                }
                catch (BradeZoException) { }
                catch (ArgumentException) { }
                catch (FormatException) { }
            }
            return GetEmpty(temperatureDelta.GetType());
        }
        /// <summary>
        /// Converts to the per-hundred reference and appends a percent sign, with up to three
        /// decimals.
        /// </summary>
        internal static string GetDebugString(Percentage percentage)
        {
            if (!percentage.IsEmpty)
            {
                try
                {
                    double p = PercentageConverter.Convert(percentage._Value, Percentage.InternalReference, PercentageReference.OneHundred);
                    return string.Format(Culture, "{0:0.###}%", p);
                }
                catch (BradeZoException) { }
                catch (ArgumentException) { }
                catch (FormatException) { }
            }
            return GetEmpty(percentage.GetType());
        }

        /// <summary>
        /// Prints volts when the magnitude is at least 1 and millivolts otherwise.
        /// </summary>
        internal static string GetDebugString(Voltage voltage)
        {
            if (!voltage.IsEmpty)
            {
                try
                {
                    double volt = VoltageConverter.Convert(voltage._Value, Voltage.InternalUnit, VoltageUnit.Volt);

                    if (Math.Abs(volt) >= 1)
                    {
                        return string.Format(Culture, "{0:0.###} Volt", volt);
                    }

                    double millivolt = VoltageConverter.Convert(voltage._Value, Voltage.InternalUnit, VoltageUnit.Millivolt);
                    // The "000" format rounds to whole millivolts and pads to three digits. For
                    // example, 0.045 V becomes 45 mV and prints as "045 Millivolt", and 0.0004 V
                    // prints as "000 Millivolt".
                    return string.Format(Culture, "{0:000} Millivolt", millivolt);
                }
                catch (BradeZoException) { }
                catch (ArgumentException) { }
                catch (FormatException) { }
            }
            return GetEmpty(voltage.GetType());
        }

        /// <summary>
        /// Same two-scale scheme as voltage: ohms when the magnitude is at least 1, otherwise
        /// milliohms rounded and padded to three digits, so 0.5 Ω prints as "500 Milliohm".
        /// </summary>
        internal static string GetDebugString(ElectricalResistance electricalResistance)
        {
            if (!electricalResistance.IsEmpty)
            {
                try
                {
                    double ohm = ElectricalResistanceConverter.Convert(electricalResistance._Value, ElectricalResistance.InternalUnit, ElectricalResistanceUnit.Ohm);

                    if (Math.Abs(ohm) >= 1)
                    {
                        return string.Format(Culture, "{0:0.###} Ohm", ohm);
                    }

                    double milliohm = ElectricalResistanceConverter.Convert(electricalResistance._Value, ElectricalResistance.InternalUnit, ElectricalResistanceUnit.Milliohm);
                    return string.Format(Culture, "{0:000} Milliohm", milliohm);
                }
                catch (BradeZoException) { }
                catch (ArgumentException) { }
                catch (FormatException) { }
            }
            return GetEmpty(electricalResistance.GetType());
        }

        /// <summary>
        /// Renders the volume in litres with up to three decimals.
        /// </summary>
        internal static string GetDebugString(Volume volume)
        {
            if (!volume.IsEmpty)
            {
                try
                {
                    double liter = VolumeConverter.Convert(volume._Value, Volume.InternalUnit, VolumeUnit.Liter);

                    return string.Format(Culture, "{0:0.###} Liter", liter);
                }
                catch (BradeZoException) { }
                catch (ArgumentException) { }
                catch (FormatException) { }
            }
            return GetEmpty(volume.GetType());
        }

        #endregion GetDebugString ... for AtomicData

        #region GetDebugString ... for Coordinates

        /// <summary>
        /// Prints the coordinates in degree-and-minute form. Positions whose unit is not degrees
        /// are prefixed with their raw latitude and longitude.
        /// </summary>
        internal static string GetDebugString(LatLonPosition latLonPosition)
        {
            if (!latLonPosition.IsEmpty)
            {
                try
                {
                    var sb = new StringBuilder();

                    // For positions stored in degrees the raw values would largely repeat the
                    // formatted form, so only the formatted string is produced.
                    if (latLonPosition.Unit != AngleUnit.Degree) // A degree does not need a human readable version
                    {
                        sb.Append("Lat:");
                        sb.Append(latLonPosition.Latitude);
                        sb.Append("; Lon:");
                        sb.Append(latLonPosition.Longitude);
                        sb.Append(_Separator);
                    }

                    // The position's own unit is passed through, so GetNmeaLikeString converts
                    // from whatever unit the values are stored in.
                    sb.Append(GetNmeaLikeString(latLonPosition.Latitude, latLonPosition.Longitude, latLonPosition.Unit, typeof(LatLonPosition)));
                    return sb.ToString();
                }
                catch (ArgumentException) { }
            }

            return GetEmpty(latLonPosition.GetType());
        }

        /// <summary>
        /// Pairs each slave station's one-letter type with its reading, giving "A:x / B:y" where A
        /// and B are the first letters of the station type names.
        /// </summary>
        internal static string GetDebugString(LoranCPosition loranCPosition)
        {
            if (!loranCPosition.IsEmpty)
            {
                try
                {
                    var text1 = GetDebugString(loranCPosition.FirstSlave);
                    var text2 = GetDebugString(loranCPosition.SecondSlave);

                    return string.Format(Culture, "{0}:{1} / {2}:{3}", text1, loranCPosition.FirstValue, text2, loranCPosition.SecondValue);
                }
                catch (BradeZoException) { }

                catch (ArgumentException) { }
                catch (FormatException) { }
            }

            return GetEmpty(loranCPosition.GetType());
        }

        /// <summary>
        /// Each half shows the slave's type letter, its zone, and its lane with two integer digits
        /// and two decimals, for example "… 3:05.25 / …".
        /// </summary>
        internal static string GetDebugString(DeccaPosition deccaPosition)
        {
            if (!deccaPosition.IsEmpty)
            {
                try
                {
                    return string.Format(
                                         Culture,
                                         "{0} {1}:{2:00.00} / {3} {4}:{5:00.00}",
                                         GetDebugString(deccaPosition.FirstSlave),
                                         deccaPosition.FirstZone,
                                         deccaPosition.FirstLane,
                                         GetDebugString(deccaPosition.SecondSlave),
                                         deccaPosition.SecondZone,
                                         deccaPosition.SecondLane);
                }
                catch (BradeZoException) { }

                catch (ArgumentException) { }
                catch (FormatException) { }
            }

            return GetEmpty(deccaPosition.GetType());
        }

        /// <summary>
        /// Prints the two readings separated by " / ". No station information is included.
        /// </summary>
        internal static string GetDebugString(LoranAPosition loranAPosition)
        {
            if (!loranAPosition.IsEmpty)
            {
                try
                {
                    return string.Format(Culture, "{0} / {1}", loranAPosition.FirstValue, loranAPosition.SecondValue);
                }
                catch (BradeZoException) { }

                catch (ArgumentException) { }
                catch (FormatException) { }
            }

            return GetEmpty(loranAPosition.GetType());
        }

        /// <summary>
        /// Shows the raw Mercator x and y, then the same point converted through
        /// Position.FromMercator and rendered by the Position overload as latitude and longitude.
        /// </summary>
        internal static string GetDebugString(MercatorPosition mercatorPosition)
        {
            if (!mercatorPosition.IsEmpty)
            {
                try
                {
                    var sb = new StringBuilder();
                    sb.Append(string.Format(Culture, "x:{0} / y:{1}", mercatorPosition.X, mercatorPosition.Y));
                    sb.Append(_Separator);
                    sb.Append(GetDebugString(Position.FromMercator(mercatorPosition.X, mercatorPosition.Y)));

                    return sb.ToString();
                }
                catch (BradeZoException) { }
                catch (ArgumentException) { }
                catch (FormatException) { }
            }

            return GetEmpty(mercatorPosition.GetType());
        }

        /// <summary>
        /// Builds an MGRS-like reference: optional zone, latitude band, grid square, then easting
        /// and northing each padded to five digits.
        /// </summary>
        internal static string GetDebugString(MgrsPosition mgrsPosition)
        {
            if (!mgrsPosition.IsEmpty)
            {
                try
                {
                    var sb = new StringBuilder();
                    // The two-digit zone is written only when the position is in the UTM area.
                    // Otherwise the string starts directly with the latitude band.
                    if (mgrsPosition.IsInUtmArea)
                    {
                        sb.Append(string.Format(Culture, "{0:00}", mgrsPosition.UtmZone));
                    }
                    sb.Append(mgrsPosition.LatitudeBand);
                    sb.Append(" ");
                    sb.Append(mgrsPosition.GridSquare);
                    sb.Append(" ");
                    sb.Append(string.Format(Culture, "{0:00000}", mgrsPosition.Easting));
                    sb.Append(" ");
                    sb.Append(string.Format(Culture, "{0:00000}", mgrsPosition.Northing));

                    return sb.ToString();
                }
                catch (BradeZoException) { }
                catch (ArgumentException) { }
                catch (FormatException) { }
            }

            return GetEmpty(mgrsPosition.GetType());
        }

        /// <summary>
        /// Joins the zone number and hemisphere letter without a space, for example "Zone:31N",
        /// before the easting and northing values.
        /// </summary>
        internal static string GetDebugString(UtmPosition utmPosition)
        {
            if (!utmPosition.IsEmpty)
            {
                try
                {
                    var sb = new StringBuilder("Zone:");
                    sb.Append(utmPosition.Zone);
                    sb.Append(GetDebugString(utmPosition.Hemisphere));
                    sb.Append(" Easting:");
                    sb.Append(utmPosition.Easting);
                    sb.Append(" Northing:");
                    sb.Append(utmPosition.Northing);

                    return sb.ToString();
                }
                catch (BradeZoException) { }

                catch (ArgumentException) { }
                catch (FormatException) { }
            }

            return GetEmpty(utmPosition.GetType());
        }

        internal static string GetDebugString(ToranPosition toranPosition)
        {
            if (!toranPosition.IsEmpty)
            {
                try
                {
                    return string.Format(Culture, "{0} / {1}", toranPosition.FirstValue, toranPosition.SecondValue);
                }
                catch (BradeZoException) { }

                catch (ArgumentException) { }
                catch (FormatException) { }
            }

            return GetEmpty(toranPosition.GetType());
        }

        /// <summary>
        /// Concatenates the area parts with a dash after the first two. The result is suffixed when
        /// the area is not a rectangle.
        /// </summary>
        internal static string GetDebugString(GyokuArea gyokuArea)
        {
            if (!gyokuArea.IsEmpty)
            {
                try
                {
                    // The 9 is only an initial capacity. The builder grows if the parts or the
                    // suffix are longer.
                    var sb = new StringBuilder(9);
                    sb.Append(gyokuArea.MajorArea);
                    sb.Append(gyokuArea.IntermediateArea);
                    sb.Append("-");
                    sb.Append(gyokuArea.SmallArea);
                    sb.Append(gyokuArea.MinuteArea);
                    sb.Append(gyokuArea.SpotArea);

                    if (!gyokuArea.IsRectangle)
                    {
                        sb.Append(" - special zone");
                    }

                    return sb.ToString();
                }
                catch (BradeZoException) { }
                catch (ArgumentException) { }
                catch (FormatException) { }
            }
            return GetEmpty(gyokuArea.GetType());
        }


        #endregion GetDebugString ... for Coordinates

        #region GetDebugString ... for CompositeData

        /// <summary>
        /// Shows the azimuth through the matching GetDebugString overload next to the elevation.
        /// </summary>
        internal static string GetDebugString(AzimuthAndElevation azimuthAndElevation)
        {
            if (!azimuthAndElevation.IsEmpty)
            {
                try
                {
                    var sb = new StringBuilder();
                    sb.Append(@"Azimuth:");
                    sb.Append(GetDebugString(azimuthAndElevation.Azimuth));
                    sb.Append(_Separator);
                    sb.Append(@"Elevation:");
                    // The elevation is cast to object, so StringBuilder.Append(object) calls its
                    // own ToString instead of going through a GetDebugString overload.
                    sb.Append((object)azimuthAndElevation.Elevation);

                    return sb.ToString();
                }
                catch (BradeZoException) { }
                catch (ArgumentException) { }
                catch (FormatException) { }
            }
            return GetEmpty(azimuthAndElevation.GetType());
        }

        /// <summary>
        /// Each corner is rendered by the overload matching its type, and the two are joined by " -
        /// ".
        /// </summary>
        internal static string GetDebugString(BoundingBox boundingBox)
        {
            if (!boundingBox.IsEmpty)
            {
                try
                {
                    return string.Format(Culture, "{0} - {1}", GetDebugString(boundingBox.TopLeft), GetDebugString(boundingBox.BottomRight));
                }
                catch (BradeZoException) { }
                catch (ArgumentException) { }
                catch (FormatException) { }
            }

            return GetEmpty(boundingBox.GetType());
        }

        /// <summary>
        /// Renders both dates through the Date overload and then tags whether the range runs
        /// forward or backward in time.
        /// </summary>
        internal static string GetDebugString(DateRange dateRange)
        {
            if (!dateRange.IsEmpty)
            {
                try
                {
                    var sb = new StringBuilder();

                    sb.Append("From:");
                    sb.Append(GetDebugString(dateRange.First));
                    sb.Append(" To:");
                    sb.Append(GetDebugString(dateRange.Second));
                    sb.Append("  [");

                    // The "non-" prefix is written only when IsNonChronological is true, so the
                    // bracketed tag changes by that prefix alone.
                    if (dateRange.IsNonChronological)
                    {
                        sb.Append("non-");
                    }
                    sb.Append("chonological]");
                    return sb.ToString();
                }
                catch (BradeZoException) { }

                catch (ArgumentException) { }
                catch (FormatException) { }
            }

            return GetEmpty(dateRange.GetType());
        }

        /// <summary>
        /// Labels the distance and the course and renders each through its own overload, with
        /// _Separator between them.
        /// </summary>
        internal static string GetDebugString(DistanceAndCourse distanceAndCourse)
        {
            if (!distanceAndCourse.IsEmpty)
            {
                try
                {
                    var sb = new StringBuilder();

                    sb.Append("Distance:");
                    sb.Append(GetDebugString(distanceAndCourse.Distance));
                    sb.Append(_Separator);
                    sb.Append("Course:");
                    sb.Append(GetDebugString(distanceAndCourse.Course));
                    return sb.ToString();
                }
                catch (BradeZoException) { }

                catch (ArgumentException) { }
                catch (FormatException) { }
            }
            return GetEmpty(distanceAndCourse.GetType());
        }

        /// <summary>
        /// Same layout as DistanceAndCourse, with speed in place of distance.
        /// </summary>
        internal static string GetDebugString(SpeedAndCourse speedAndCourse)
        {
            if (!speedAndCourse.IsEmpty)
            {
                try
                {
                    var sb = new StringBuilder();

                    sb.Append("Speed:");
                    sb.Append(GetDebugString(speedAndCourse.Speed));
                    sb.Append(_Separator);
                    sb.Append("Course:");
                    sb.Append(GetDebugString(speedAndCourse.Course));
                    return sb.ToString();
                }
                catch (BradeZoException) { }

                catch (ArgumentException) { }
                catch (FormatException) { }
            }
            return GetEmpty(speedAndCourse.GetType());
        }

        /// <summary>
        /// Shows the geographic and the magnetic value of the heading, each rendered through its
        /// own overload, separated by _Separator.
        /// </summary>
        internal static string GetDebugString(Heading heading)
        {
            if (!heading.IsEmpty)
            {
                try
                {
                    var sb = new StringBuilder();

                    sb.Append("Geo:");
                    sb.Append(GetDebugString(heading.GeographicValue));
                    sb.Append(_Separator);
                    sb.Append("Mag:");
                    sb.Append(GetDebugString(heading.MagneticValue));

                    return sb.ToString();
                }
                catch (BradeZoException) { }

                catch (ArgumentException) { }
                catch (FormatException) { }
            }
            return GetEmpty(heading.GetType());
        }

        /// <summary>
        /// Shows the distance at closest approach and the time to reach it, each through its own
        /// overload.
        /// </summary>
        internal static string GetDebugString(ClosestPointOfApproach cpa)
        {
            if (!cpa.IsEmpty)
            {
                try
                {
                    var sb = new StringBuilder();

                    sb.Append("CPA:");
                    sb.Append(GetDebugString(cpa.DistanceOf));
                    sb.Append(_Separator);
                    sb.Append("TCPA:");
                    sb.Append(GetDebugString(cpa.TimeTo));
                    return sb.ToString();
                }
                catch (BradeZoException) { }

                catch (ArgumentException) { }
                catch (FormatException) { }
            }
            return GetEmpty(cpa.GetType());
        }

        /// <summary>
        /// Age goes through the matching overload and the phase through the private MoonPhase
        /// overload, which returns the enum name.
        /// </summary>
        internal static string GetDebugString(MoonAge moonAge)
        {
            if (!moonAge.IsEmpty)
            {
                try
                {
                    var sb = new StringBuilder();

                    sb.Append("Age:");
                    sb.Append(GetDebugString(moonAge.Age));
                    sb.Append(_Separator);
                    sb.Append("Phase:");
                    sb.Append(GetDebugString(moonAge.Phase));
                    return sb.ToString();
                }
                catch (BradeZoException) { }

                catch (ArgumentException) { }
                catch (FormatException) { }
            }
            return GetEmpty(moonAge.GetType());
        }

        /// <summary>
        /// Produces date, rise, noon and set text. The wording changes for days when the sun stays
        /// above or below the horizon.
        /// </summary>
        internal static string GetDebugString(RiseSetAndNoon riseSetAndNoon)
        {
            if (!riseSetAndNoon.IsEmpty)
            {
                try
                {
                    string rise = string.Empty;
                    string set = string.Empty;
                    string noon = string.Empty;
                    string textForApparentSunAllDayOrNever = string.Empty;

                    // When the sun is always apparent, the rise lies on an earlier day and the set
                    // on a later one. Both are therefore printed with full date and time, and noon
                    // stays empty.
                    if (riseSetAndNoon.IsSunAlwaysApparent)
                    {
                        rise = string.Format(Culture, "Previous Rise:{0}; ", DateToRiseString(riseSetAndNoon.RiseUtc));
                        set = string.Format(Culture, "Next Set:{0}; ", DateToRiseString(riseSetAndNoon.SetUtc));
                        textForApparentSunAllDayOrNever = " (sun apparent all day) ";
                    }
                    else if (riseSetAndNoon.IsSunNeverApparent)
                    {
                        rise = string.Format(Culture, "Next Rise:{0}; ", DateToRiseString(riseSetAndNoon.RiseUtc));
                        set = string.Format(Culture, "Previous Set:{0}; ", DateToRiseString(riseSetAndNoon.SetUtc));
                        textForApparentSunAllDayOrNever = " (sun never apparent this day)";
                    }
                    else
                    {
                        rise = string.Format(Culture, "Rise:{0}; ", DurationToRiseString(riseSetAndNoon.RiseUtc.TimeOfDay));
                        set = string.Format(Culture, "Set:{0}; ", DurationToRiseString(riseSetAndNoon.SetUtc.TimeOfDay));
                        noon = string.Format(Culture, "Noon:{0}; ", DurationToRiseString(riseSetAndNoon.NoonUtc.TimeOfDay));
                    }

                    // The day's short date goes first. The all-day or never note, when present,
                    // follows it before the semicolon.
                    string date = string.Format(Culture, "Date:{0}{1}; ", riseSetAndNoon.DateOfDay.ToDateTime().ToString("d", Culture), textForApparentSunAllDayOrNever);

                    // The output order is date, rise, noon, set. The noon slot is string.Empty in
                    // the two special cases.
                    return string.Format(Culture, "{0}{1}{2}{3}", date, rise, noon, set);
                }
                catch (BradeZoException) { }

                catch (ArgumentException) { }
                catch (FormatException) { }
            }

            return GetEmpty(riseSetAndNoon.GetType());
        }

        /// <summary>
        /// Prints the start and end points as "(x; y) / (x; y)" using the raw coordinate values.
        /// </summary>
        internal static string GetDebugString(Segment segment)
        {
            if (!segment.IsEmpty)
            {
                try
                {
                    var sb = new StringBuilder();

                    sb.Append("(");
                    sb.Append(segment.Start.X);
                    sb.Append("; ");
                    sb.Append(segment.Start.Y);
                    sb.Append(") / (");
                    sb.Append(segment.End.X);
                    sb.Append("; ");
                    sb.Append(segment.End.Y);
                    sb.Append(")");
                    return sb.ToString();
                }
                catch (BradeZoException) { }
                catch (ArgumentException) { }
                catch (FormatException) { }
            }
            return GetEmpty(segment.GetType());
        }

        /// <summary>
        /// Has no IsEmpty check. The wrapped value is rendered by its own ToString, followed by the
        /// weight.
        /// </summary>
        internal static string GetDebugString<TAtomicData>(WeightedData<TAtomicData> weightedData)
            where TAtomicData : struct, IAtomicData
        {
            try
            {
                var sb = new StringBuilder();

                sb.Append(weightedData.Value.ToString());
                sb.Append("; Weight: ");
                sb.Append(weightedData.Weight);
                return sb.ToString();
            }
            catch (BradeZoException)
            { }
            catch (ArgumentException)
            { }
            catch (FormatException)
            { }
            // GetEmpty receives the open generic type, whose Name is "WeightedData`1", so the
            // fallback reads "WeightedData`1 is empty".
            return GetEmpty(typeof(WeightedData<>));
        }

        #endregion GetDebugString ... for CompositeData

        #region GetDebugString ... for Mercator

        /// <summary>
        /// Prints the width and height as "W:…; H:…".
        /// </summary>
        internal static string GetDebugString(MercatorSize mercatorSize)
        {
            if (!mercatorSize.IsEmpty)
            {
                try
                {
                    var sb = new StringBuilder();

                    sb.Append("W:");
                    sb.Append(mercatorSize.Width);
                    sb.Append("; H:");
                    sb.Append(mercatorSize.Height);

                    return sb.ToString();
                }
                catch (BradeZoException) { }

                catch (ArgumentException) { }
                catch (FormatException) { }
            }

            return GetEmpty(mercatorSize.GetType());
        }

        #endregion GetDebugString ... for Mercator

        #region GetDebugString ... for Dynamics

        /// <summary>
        /// Shows the course to steer, the time to go and the meeting point, each through its own
        /// overload.
        /// </summary>
        internal static string GetDebugString(InterceptionData interceptionData)
        {
            if (!interceptionData.IsEmpty)
            {
                try
                {
                    var sb = new StringBuilder();
                    sb.Append("C/S: ");
                    sb.Append(GetDebugString(interceptionData.RequestedCourse));
                    sb.Append(" TTG: ");
                    sb.Append(GetDebugString(interceptionData.TimeToGo));
                    sb.Append("  Pos: ");
                    sb.Append(GetDebugString(interceptionData.MeetingPoint));

                    return sb.ToString();
                }
                catch (BradeZoException) { }

                catch (ArgumentException) { }
                catch (FormatException) { }
            }
            return GetEmpty(interceptionData.GetType());
        }

        /// <summary>
        /// Turns the relation of a value to a range into a sentence. Only the in-range case
        /// includes the proportion as a percentage.
        /// </summary>
        internal static string GetDebugString(RangeProportion rangeProportion)
        {
            if (!rangeProportion.IsEmpty)
            {
                try
                {
                    var sb = new StringBuilder();

                    switch (rangeProportion.Relation)
                    {
                        case RangeRelation.UnderLowerBound:
                        {
                            sb.Append("Value is strictly lower than the range lower bound.");
                            break;
                        }

                        case RangeRelation.EqualToLowerBound:
                        {
                            sb.Append("Value is equal to the range lowser bound (0%).");
                            break;
                        }

                        case RangeRelation.InRange:
                        {
                            sb.Append("Value represents ");
                            sb.Append(GetDebugString(rangeProportion.Proportion));
                            sb.Append(" of the range.");
                            break;
                        }

                        case RangeRelation.EqualToUpperBound:
                        {
                            sb.Append("Value is equal to the range lowser bound (100%).");
                            break;
                        }

                        case RangeRelation.OverUpperBound:
                        {
                            sb.Append("Value is strictly greater than the range upper bound.");
                            break;
                        }

                        default:
                        {
                            // An unlisted relation throws BradeZoException, which the catch just
                            // below absorbs. Such a value therefore yields the GetEmpty text
                            // instead of propagating.
                            throw new BradeZoException();
                        }
                    }

                    return sb.ToString();
                }
                catch (BradeZoException) { }

                catch (ArgumentException) { }
                catch (FormatException) { }
            }
            return GetEmpty(rangeProportion.GetType());
        }



        #endregion GetDebugString ... for Dynamics

        #region GetDebugString ... for Hyperboles

        #region LORAN-C

        /// <summary>
        /// Has no IsEmpty check. It prints the chain id and the one-letter types of both slaves,
        /// for example "ID:…; Stations:'A'/'B'".
        /// </summary>
        internal static string GetDebugString(LoranCReferenceStations referenceStations)
        {
            try
            {
                string idStr = string.Format(Culture, "ID:{0}", referenceStations.ChainId);
                string[] strStations =
                        {
                            GetDebugString(referenceStations.FirstSlave),
                            GetDebugString(referenceStations.SecondSlave),
                        };
                string strStationsStr = string.Format(Culture, "Stations:'{0}'/'{1}'", strStations[0], strStations[1]);

                return string.Format(Culture, "{0}; {1}", idStr, strStationsStr);
            }
            catch (BradeZoException) { }
            catch (ArgumentException) { }
            catch (FormatException) { }

            return GetEmpty(referenceStations.GetType());
        }

        #endregion LORAN-C

        /// <summary>
        /// Same layout as the LORAN-C overload, with slave letters taken from the Decca station
        /// type.
        /// </summary>
        internal static string GetDebugString(DeccaReferenceStations referenceStations)
        {
            try
            {
                string idStr = string.Format(Culture, "ID:{0}", referenceStations.ChainId);
                string[] strStations =
                        {
                            GetDebugString(referenceStations.FirstSlave),
                            GetDebugString(referenceStations.SecondSlave),
                        };
                string strStationsStr = string.Format(Culture, "Stations:'{0}'/'{1}'", strStations[0], strStations[1]);

                return string.Format(Culture, "{0}; {1}", idStr, strStationsStr);
            }
            catch (BradeZoException) { }
            catch (ArgumentException) { }
            catch (FormatException) { }

            return GetEmpty(referenceStations.GetType());
        }

        /// <summary>
        /// Prints both station pairs with their ordinal labels, each through its own ToString.
        /// </summary>
        internal static string GetDebugString(LoranAReferenceStations referenceStations)
        {
            try
            {
                string str1 = string.Format(Culture, "1st:{0}", referenceStations.FirstPair);
                string str2 = string.Format(Culture, "2nd:{0}", referenceStations.SecondPair);

                return string.Format(Culture, "{0}; {1}", str1, str2);
            }
            catch (BradeZoException) { }
            catch (ArgumentException) { }
            catch (FormatException) { }

            return GetEmpty(referenceStations.GetType());
        }

        /// <summary>
        /// Prints the chain id and both correction values, each through its own ToString.
        /// </summary>
        internal static string GetDebugString(ToranReferenceStations referenceStations)
        {
            try
            {
                string idStr = string.Format(Culture, "ID:{0}", referenceStations.ChainId);
                string strCorrection1 = string.Format(Culture, "1st Correction :{0}", referenceStations.FirstCorrection);
                string strCorrection2 = string.Format(Culture, "2nd Correction :{0}", referenceStations.SecondCorrection);

                return string.Format(Culture, "{0}; {1}; {2}", idStr, strCorrection1, strCorrection2);
            }
            catch (BradeZoException) { }
            catch (ArgumentException) { }
            catch (FormatException) { }

            return GetEmpty(referenceStations.GetType());
        }

        #endregion GetDebugString ... for Hyperboles

        #endregion Internal  static methods

        #region Private static methods

        /// <summary>
        /// Starts from fr-FR and forces "." as the decimal separator, so numbers like 2.5 print
        /// with a point. The culture is then frozen.
        /// </summary>
        private static CultureInfo InitializeDebugCultureInfo()
        {
            var ci = new CultureInfo("fr-FR");

            ci.NumberFormat.NumberDecimalSeparator = ".";
            // Sets the pattern the culture uses for the "F" full date and time format. The braces
            // are literal characters in that pattern.
            ci.DateTimeFormat.FullDateTimePattern = @"dddd dd MMMM yyyy {HH:mm:ss}";

            // Returns a read-only wrapper, so no caller can change the shared culture after
            // initialization.
            return CultureInfo.ReadOnly(ci);
        }

        /// <summary>
        /// Fallback text for empty or unformattable values. Passing null gives the bare "is empty".
        /// </summary>
        private static string GetEmpty(Type type)
        {
            if (type == null)
            {
                return _StrIsEmpty;
            }

            return string.Format(Culture, "{0} {1}", type.Name, _StrIsEmpty);
        }

        #region GetNmeaLikeString

        /// <summary>
        /// Formats one coordinate as degrees, zero-padded decimal minutes and a hemisphere letter.
        /// It returns null if conversion or formatting fails.
        /// </summary>
        private static string GetNmeaLikeString(double latOrLon, bool isLat, AngleUnit originalUnit)
        {
            try
            {
                // Zero counts as positive, so 0 maps to "N" for a latitude and "E" for a
                // longitude.
                string sign = isLat
                                  ? (latOrLon >= 0) ? "N" : "S"
                                  : (latOrLon >= 0) ? "E" : "W";

                var units = new[] {AngleUnit.Degree, AngleUnit.Minute};

                // The sign is already captured, so the absolute value is converted into a degree
                // and minute pair. result[0] and result[1] are used as those two parts.
                double[] result = AngleConverter.Convert(Math.Abs(latOrLon), originalUnit, units);

                double deg = result[0];
                double min = result[1];

                // With 4 decimals the threshold is 60 - 0.00005 = 59.99995. Minutes at or above it
                // would round to "60.0000", so the degree is carried instead. For example, 12°
                // 59.99997' becomes "13°00.0000'".
                if (min >= 60 - Math.Pow(10, -(_MinutesDecimalDigits + 1)) * 5)
                {
                    deg += 1;
                    min = 0;
                }

                return string.Format(
                                     Culture,
                                     _LatLonFormat,
                                     deg,
                                     min,
                                     sign);
            }
            catch (BradeZoException) { }
            catch (ArgumentException) { }
            catch (FormatException) { }
            // Callers format the pair with string.Format, which renders a null argument as an
            // empty string. A failed half therefore leaves a blank slot rather than an exception.
            return null;
        }

        /// <summary>
        /// Joins the latitude and longitude halves with " / ", for example "45°07.5000' N /
        /// 3°15.0000' W". The type argument only names the value if the fallback is used.
        /// </summary>
        private static string GetNmeaLikeString(double lat, double lon, AngleUnit originalUnit, Type type)
        {
            try
            {
                return string.Format(
                                     Culture,
                                     "{0} / {1}",
                                     GetNmeaLikeString(lat, true, originalUnit),
                                     GetNmeaLikeString(lon, false, originalUnit));
            }
            catch (ArgumentException) { }
            catch (FormatException) { }
            return GetEmpty(type);
        }

        #endregion

        /// <summary>
        /// Abbreviates the LORAN-C station type to the first character of its enum name.
        /// </summary>
        private static string GetDebugString(LoranCStationType stationType)
        {
            try
            {
                return stationType.ToString().Substring(0, 1);
            }
            catch (BradeZoException) { }
            catch (ArgumentException) { }

            return GetEmpty(stationType.GetType());
        }

        /// <summary>
        /// Abbreviates the Decca station type to the first character of its enum name.
        /// </summary>
        private static string GetDebugString(DeccaStationType stationType)
        {
            try
            {
                return stationType.ToString().Substring(0, 1);
            }
            catch (BradeZoException) { }
            catch (ArgumentException) { }

            return GetEmpty(stationType.GetType());
        }

        /// <summary>
        /// Maps North and South to single letters. Any other value prints as "?".
        /// </summary>
        private static string GetDebugString(Hemisphere hemisphere)
        {
            switch (hemisphere)
            {
                case Hemisphere.North:
                {
                    return "N";
                }
                case Hemisphere.South:
                {
                    return "S";
                }
                default:
                {
                    return "?";
                }
            }
        }

        /// <summary>
        /// The phase is shown as its enum name.
        /// </summary>
        private static string GetDebugString(MoonPhase moonPhase)
        {
            return moonPhase.ToString();
        }

        /// <summary>
        /// Prints hours and minutes as "HH:MM" with two digits each, for example "06:05". Seconds
        /// are dropped.
        /// </summary>
        private static string DurationToRiseString(Duration d)
        {
            try
            {
                return string.Format(Culture, "{0:00}:{1:00}", d.Hours, d.Minutes);
            }
            catch (BradeZoException) { }
            catch (ArgumentException) { }
            return GetEmpty(d.GetType());
        }

        /// <summary>
        /// Prints the short date of the value followed by its time of day as "HH:MM". This is used
        /// when a rise or set falls on a different day.
        /// </summary>
        private static string DateToRiseString(Date date)
        {
            try
            {
                return string.Format(
                                     Culture,
                                     "{0} {1}",
                                     date.ToDateTime().ToString("d", Culture),
                                     DurationToRiseString(date.TimeOfDay));
            }
            catch (BradeZoException) { }
            catch (ArgumentException) { }
            return GetEmpty(date.GetType());
        }

        #endregion Private static methods

    }
}
