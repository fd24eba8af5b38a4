using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.AtomicTypes
{
    /// <summary>
    /// Extensions object.
    /// Also provide extensions methods for double to express a measure.
    /// </summary>
    public static class Extensions
    {
        /// <summary>Gets the duration.</summary>
        /// <param name="stopwatch">The stopwatch.</param>
        /// <returns></returns>
        public static Duration GetDuration(this Stopwatch stopwatch)
        {
            // A null stopwatch yields Duration.Empty instead of throwing.
            if (stopwatch != null)
            {
                try
                {
                    // If the elapsed time cannot be expressed as a Duration, BradeZoException is
                    // swallowed and Empty is returned.
                    return Duration.FromTimeSpan(stopwatch.Elapsed);
                }
                catch (BradeZoException)
                {
                }
            }

            // Callers must check IsEmpty, because both a null stopwatch and a failed conversion
            // end up here.
            return Duration.Empty;
        }

        /// <summary>Dividing a double instance by a Frequency.</summary>
        /// <returns>A Duration.</returns>
        public static Duration Divide(this double instance, Frequency value)
        {
            // Dividing a scalar by a frequency gives a duration, as in 1 / Hz = s; the type's
            // operator does the work.
            return instance / value;
        }

        /// <summary>Dividing a double instance by a Duration.</summary>
        /// <returns>A Frequency.</returns>
        public static Frequency Divide(this double instance, Duration value)
        {
            // Dividing a scalar by a duration gives a frequency; the operator defined on Duration
            // does the work.
            return instance / value;
        }

        /// <summary>Multiply a double instance by Acceleration.</summary>
        public static Acceleration Multiply(this double instance, Acceleration value)
        {
            return instance * value;
        }

        /// <summary>Multiply a double instance by Angle.</summary>
        public static Angle Multiply(this double instance, Angle value)
        {
            return instance * value;
        }

        /// <summary>Multiply a double instance by AngularSpeed.</summary>
        public static AngularSpeed Multiply(this double instance, AngularSpeed value)
        {
            // The operands are swapped here, so this relies on AngularSpeed defining the multiply
            // as quantity times double.
            return value * instance;
        }

        /// <summary>Multiply a double instance by Distance.</summary>
        public static Distance Multiply(this double instance, Distance value)
        {
            return instance * value;
        }

        /// <summary>Multiply a double instance by Duration.</summary>
        public static Duration Multiply(this double instance, Duration value)
        {
            return instance * value;
        }

        /// <summary>Multiply a double instance by Efficiency.</summary>
        public static Efficiency Multiply(this double instance, Efficiency value)
        {
            return instance * value;
        }

        /// <summary>Multiply a double instance by ElectricCurrent.</summary>
        public static ElectricCurrent Multiply(this double instance, ElectricCurrent value)
        {
            return instance * value;
        }

        /// <summary>Multiply a double instance by ElectricalResistance.</summary>
        public static ElectricalResistance Multiply(this double instance, ElectricalResistance value)
        {
            return instance * value;
        }

        /// <summary>Multiply a double instance by Flow.</summary>
        public static Flow Multiply(this double instance, Flow value)
        {
            return instance * value;
        }

        /// <summary>Multiply a double instance by Frequency.</summary>
        public static Frequency Multiply(this double instance, Frequency value)
        {
            return instance * value;
        }

        /// <summary>Multiply a double instance by Mass.</summary>
        public static Mass Multiply(this double instance, Mass value)
        {
            return instance * value;
        }

        /// <summary>Multiply a double instance by Percentage.</summary>
        public static double Multiply(this double instance, Percentage value)
        {
            // The result is a plain double, not a quantity type, because a percentage only scales
            // the number.
            return instance * value;
        }

        /// <summary>Multiply a double instance by Pressure.</summary>
        public static Pressure Multiply(this double instance, Pressure value)
        {
            return instance * value;
        }

        /// <summary>Multiply a double instance by Power.</summary>
        public static Power Multiply(this double instance, Power value)
        {
            return instance * value;
        }

        /// <summary>Multiply a double instance by Speed.</summary>
        public static Speed Multiply(this double instance, Speed value)
        {
            return instance * value;
        }

        /// <summary>Multiply a double instance by TemperatureDelta.</summary>
        public static TemperatureDelta Multiply(this double instance, TemperatureDelta value)
        {
            // The operands are swapped here, so this relies on TemperatureDelta defining the
            // multiply as quantity times double.
            return value * instance;
        }

        /// <summary>Multiply a double instance by Voltage.</summary>
        public static Voltage Multiply(this double instance, Voltage value)
        {
            return instance * value;
        }

        /// <summary>Multiply a double instance by Volume.</summary>
        public static Volume Multiply(this double instance, Volume value)
        {
            return instance * value;
        }
    }
}
