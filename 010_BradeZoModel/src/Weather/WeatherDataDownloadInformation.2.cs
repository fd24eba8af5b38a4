using System.Collections.Generic;

namespace BradeZo.Model.Weather
{
    /// <summary>
    /// A struct holding a List: copies share the same list, and a default value has a null
    /// Parameters list.
    /// </summary>
    public struct WeatherDataDownloadInformation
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
