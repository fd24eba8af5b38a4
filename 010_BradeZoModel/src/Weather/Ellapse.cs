using System;

namespace BradeZo.Model.Weather
{
    /// <summary>
    /// A span of time given in days, hours, minutes and seconds.
    /// </summary>
    public struct Ellapse
    {
        public Ellapse(int days = 0, int hours = 0, int minutes = 0, int seconds = 0)
        {
            TimeSpan = new TimeSpan(days, hours, minutes, seconds);
        }

        public TimeSpan TimeSpan { get; }
    }
}
