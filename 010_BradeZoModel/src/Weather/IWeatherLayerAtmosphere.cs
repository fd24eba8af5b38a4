using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Core;
using BradeZo.Geo;
using BradeZo.Framework;
using BradeZo.Model.Weather.Data;
using Newtonsoft.Json;

namespace BradeZo.Model.Weather
{
    /// <summary>
    /// Interface of an weather atmosphere layer.
    /// </summary>
    public interface IWeatherLayerAtmosphere
    {
        /// <summary>
        /// Nullable: null leaves the smoothing time scale unset.
        /// </summary>
        double? SmoothTimeScale { get; set; }
        /// <summary>
        /// Goes with SmoothTimeScale to set how long a smoothing lasts.
        /// </summary>
        Ellapse SmoothTimeDuration { get; set; }

        /// <summary>
        /// Indicates whether or not cyclone effect shall be smoothed.
        /// </summary>
        bool CycloneSmoothEffect { get; set; }

        /// <summary>
        /// Starts cyclone smoothing.
        /// </summary>
        void StartCycloneSmoothing();

        /// <summary>
        /// Gets or sets a value indicating whether speed is averaged before being drawn or not.
        /// </summary>
        /// <value>
        ///   <c>true</c> if speed se averaged before being drawn; otherwise, <c>false</c>.
        /// </value>
        bool SpeedAverageEffect { get; set; }

        /// <summary>
        /// Gets or sets the scale factor applied before drawing by <see cref="SpeedAverageEffect"/>.
        /// </summary>
        /// <value>Scale factor.</value>
        double SpeedAverageFactor { get; set; }
    }
}
