// ReSharper disable CheckNamespace
namespace BradeZo.Model.Weather
// ReSharper restore CheckNamespace
{
    /// <summary>
    /// Records how a weather grid was resampled, including original and new sizes and the reason
    /// for simplifying.
    /// </summary>
    public class WeatherDataResolutionReport
    {
        /// <summary>
        /// This constant defines the maximum distance in km between two latitude degrees 
        /// </summary>
        private const float LatDegreeInKilometer = 111.139f;

        public WeatherDataSource DataSource { get; set; }
        public WeatherParameter WeatherParameter { get; set; }
        public float OriginalDataResolution { get; set; }
        public float RequestedDataResolution { get; set; }
        public float ComputedDataResolution { get; set; }
        public float DownsamplingFactor { get; set; }
        public int OriginalWidth { get; set; }
        public int OriginalHeight { get; set; }
        public int NewWidth { get; set; }
        public int NewHeight { get; set; }

        // ReSharper disable UnusedMember.Global
        public float OriginalLatDistance
        // ReSharper restore UnusedMember.Global
        {
            get
            {
                // Example: a resolution of 0.25 degrees gives 0.25 × 111.139, about 27.8 km.
                return this.OriginalDataResolution * LatDegreeInKilometer;
            }
        }

        // ReSharper disable once UnusedMember.Global
        public float NewLatDistance
        {
            get
            {
                return this.ComputedDataResolution * LatDegreeInKilometer;
            }
        }

        public ResolutionSimplicationReasons ResolutionSimplicationReason { get; set; }
    }
}
