namespace BradeZo.TideCurrent
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using BradeZo.TideCurrent.Data;

    /// <summary>
    /// Row shape for a primary tide station; member names are bound to stored columns.
    /// </summary>
    [Obfuscation(Exclude=true,ApplyToMembers=true)]
	internal sealed class PrimaryStationData
    {
        /// <summary>
        /// Primary Station Unique identifier
        /// </summary>
        public Int32 Id { get; set; }

        /// <summary>
        /// HO provider identifier (its uid on BradeZo server)
        /// </summary>
        public String ProviderId { get; set; }

        /// <summary>
        ///  Primary Station Hwid
        /// </summary>
        public String FidHydrographicOffice { get; set; }

        /// <summary>
        ///  Primary Station name
        /// </summary>
        public String DataName { get; set; }

        /// <summary>
        /// Latitude of primary tide station (°)
        /// </summary>
        public Double DataLatitude { get; set; }

        /// <summary>
        /// Longitude of primary tide station (°)
        /// </summary>
        public Double DataLongitude { get; set; }

        /// <summary>
        ///  GMT/UTC offset
        /// </summary>
        public Double DataTimezone { get; set; }

        /// <summary>
        /// Primary Station Mean Level in meters (m)
        /// </summary>
        public Double DataMeanLevel { get; set; }

        /// <summary>
        /// Shallow Water correction coefficients
        /// </summary>
        public SwCorrections ShallowWaterCorrections { get; set; }

        /// <summary>
        /// Primary Station seasonal changes in one year 
        /// </summary>
        public ICollection<SeasonalChangesInOneYear> SeasonalChangesInOneYear { get; set; }

        /// <summary>
        /// correction form added to ssh to give corrected ("reconstructed") values of ssh
        /// </summary>
        public FortnightlyShallowWaterCorrection FortnightlyShallowWaterCorrections { get; set; }

        /// <summary>
        /// Primary Station Mean Height of High Waters at Springs in metres (m)
        /// </summary>
        public Single? MeanHighWaterSprings { get; set; }

        /// <summary>
        /// Primary Station Mean Height of High Waters at Neaps in metres (m)
        /// </summary>
        public Single? MeanHighWaterNeaps { get; set; }

        /// <summary>
        /// Primary Station Mean Height of Low Waters at Neaps in metres (m)
        /// </summary>
        public Single? MeanLowWaterNeaps { get; set; }

        /// <summary>
        /// Primary Station Mean Height of Low Waters at Springs in metres (m)
        /// </summary>
        public Single? MeanLowWaterSprings { get; set; }

        /// <summary>
        /// amplitude of M2 tidal harmonic (m)
        /// </summary>
        public Double M2Amplitude { get; set; }

        /// <summary>
        /// phase of M2 tidal harmonic (degrees)
        /// </summary>
        public Double M2Phase { get; set; }

        /// <summary>
        /// amplitude of S2 tidal harmonic (m)
        /// </summary>
        public Double S2Amplitude { get; set; }

        /// <summary>
        /// phase of S2 tidal harmonic (degrees)
        /// </summary>
        public Double S2Phase { get; set; }

        /// <summary>
        /// amplitude of O1 tidal harmonic (m)
        /// </summary>
        public Double O1Amplitude { get; set; }

        /// <summary>
        /// phase of O1 tidal harmonic (degrees)
        /// </summary>
        public Double O1Phase { get; set; }

        /// <summary>
        /// amplitude of K1 tidal harmonic (m)
        /// </summary>
        public Double K1Amplitude { get; set; }

        /// <summary>
        /// phase of K1 tidal harmonic (degrees)
        /// </summary>
        public Double K1Phase { get; set; }

        /// <summary>
        /// amplitude of F4 tidal harmonic (m)
        /// </summary>
        public float F4Amplitude { get; set; }

        /// <summary>
        /// phase of F4 tidal harmonic (degrees)
        /// </summary>
        public float F4Phase { get; set; }

        /// <summary>
        /// amplitude of F6 tidal harmonic (m)
        /// </summary>
        public float F6Amplitude { get; set; }

        /// <summary>
        /// phase of F6 tidal harmonic (degrees)
        /// </summary>
        public float F6Phase { get; set; }

        /// <summary>
        /// Country associated with the tidal station
        /// </summary>
        public string Country { get; set; }

        /// <summary>
        /// Integer link to another station, stored without a summary.
        /// </summary>
        public Int32 ReferenceStation { get; set; }

        /// <summary>Is primary (reference) Admiralty Station from UKHO
        /// "true" for Admiralty station, "false" else
        /// </summary>
        public bool IsAdmiralty { get; set; }
    }
}
