/*
 * Carries the weather slider configuration that was removed, set once at construction.
 */
using System;

namespace BradeZo.Model.Weather
{
    public class RemovedEventArgs:EventArgs
    {
        public WeatherSliderConfiguration WeatherSliderConfiguration { get; set; }

        public RemovedEventArgs(WeatherSliderConfiguration wsc)
        {
            WeatherSliderConfiguration = wsc;
        }
    }
}
