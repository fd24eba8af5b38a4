/*
 * Internal contract for a named, dated amplitude value tied to a latitude and longitude.
 */
using System;

namespace BradeZo.TideCurrent
{
    interface IControlValues
    {
        string Name { get; set; }
        DateTime Date { get; set; }
        float Amplitude { get; set; }

        double Latitude { get; set; }
        double Longitude { get; set; }
    }
}
