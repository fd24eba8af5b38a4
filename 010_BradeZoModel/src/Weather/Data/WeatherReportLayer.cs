using BradeZo.Core;
using BradeZo.Geo;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Model.Weather.Data;
using BradeZo.Framework;

namespace BradeZo.Model.Weather.Data
{
    /// <summary>
    /// Text information about weather on the specified position
    /// </summary>
    public class WeatherReportInfo
    {
        /// <summary>
        /// Gets the atmosphere information.
        /// </summary>
        public AtmosphereInfo AtmosphereInfo { get; private set; }

        /// <summary>
        /// Gets the ocean information.
        /// </summary>
        public OceanInfo OceanInfo { get; private set; }
    }
}

namespace BradeZo.Model.Weather
{
    /// <summary>
    /// A specialized weather layer that takes the report information as an argument of the draw methods.
    /// </summary>
    public interface IWeatherReportLayer
    {
        /// <summary>
        /// Draws the specified grid (Mercator virtual grid).
        /// </summary>
        /// <param name="weatherGrid">The grid .</param>
        void Draw(WeatherReportInfo weatherGrid);
    }
}
