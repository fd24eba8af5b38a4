/*
 * Settable IControlValues record pairing a name and date with an amplitude and coordinates.
 */
using System;
using System.Reflection;

namespace BradeZo.TideCurrent
{
    [Obfuscation]
    internal sealed class ControlValuesOfSecondaryStationTides : IControlValues
    {
        public string Name { get; set; }

        public DateTime Date { get; set; }

        public float Amplitude { get; set; }

        /// <summary>
        /// No range check; any double value is kept.
        /// </summary>
        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }
}
