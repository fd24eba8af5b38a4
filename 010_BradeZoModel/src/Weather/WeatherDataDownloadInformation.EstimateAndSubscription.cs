using System.Collections.Generic;

namespace BradeZo.Model.Weather
{
    /// <summary>
    /// The estimate and subscription part of the download information. Parameters is null until
    /// it is set.
    /// </summary>
    public partial class WeatherDataDownloadInformation
    {
        public double EstimatedDataSizeDownload;
        public List<string> Parameters;
        public double NumberOfDays;
        public double SpatialSizeInSquareDegrees;
        public double TimeIntervalInHours;
        public double SpatialResolutionInDegrees;
        public string SubscriptionName;
        public double SubscriptionExpirationTime;
        public double SubscriptionNumberOfResourcesRemaining;
        public string SubscriptionStatus;
    }
}
