namespace BradeZo.TideCurrent
{
    /// <summary>
    /// Reference data for one tide station, holding the offsets for a secondary station and the
    /// mean spring and neap water levels.
    /// </summary>
    internal class StationInformations
    {
        public int Id { get; set; }
        public string DataName { get; set; } //station name
        public double DataLatitude { get; set; } //latitude
        public double DataLongitude { get; set; } //longitude
        public double DataTimezone { get; set; } //TZ
        public double DataMeanLevel { get; set; } //spith

        public float F4Amplitude { get; set; } //HF acf d2
        public float F4Phase { get; set; } //HF acf d3
        public float F6Amplitude { get; set; } //HF acr d4
        public float F6Phase { get; set; } //HF acf d5

        public string Country { get; set; }
        /// <summary>
        /// Id of the station whose predictions this one is derived from; the offsets below are
        /// applied to that station.
        /// </summary>
        public int ReferenceStation { get; set; }
        public bool IsAdmiralty { get; set; }

        /// <summary>
        /// Only one of the two offset sets is meant to be read, chosen by IsAdmiralty.
        /// </summary>
        public OffsetsNoaa OffsetsNoaa { get; set; }
        public OffsetsUkho OffsetsUkho { get; set; }

        public float MeanHighWaterSprings { get; set; } //HWZ
        public float MeanHighWaterNeaps { get; set; } // HWN
        public float MeanLowWaterNeaps { get; set; } // LWN
        public float MeanLowWaterSprings { get; set; } // LWZ
    }
}
