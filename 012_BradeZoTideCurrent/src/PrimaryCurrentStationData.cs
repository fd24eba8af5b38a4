/*
 * Property bag for a primary current station, with no behaviour: every member is a public
 * auto-property. It carries identifiers, name, position, time zone and mean level. It also holds
 * the ebb and flood directions, shallow-water corrections, seasonal changes and amplitude/phase
 * pairs for six harmonics.
 */
namespace BradeZo.TideCurrent
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;

    [Obfuscation(Exclude=true,ApplyToMembers=true)]
    internal sealed class PrimaryCurrentStationData
    {
        public Int32 Id { get; set; }

        public String ProviderId { get; set; }
        
        public String DataName { get; set; }

        public Double DataLatitude { get; set; }

        public Double DataLongitude { get; set; }
        
        public Double EbbDirectionAngleDegree { get; set; }
        
        public Double FloodDirectionAngleDegree { get; set; }

        public SwCorrections ShallowWaterCorrections { get; set; }
        
        public ICollection<SeasonalChangesInOneYear> SeasonalChangesInOneYear { get; set; }

        public Double DataTimezone { get; set; }

        public Double DataMeanLevel { get; set; }

        public string Country { get; set; }

        public bool IsAdmiralty { get; set; }

        public Double M2Amplitude { get; set; }

        public Double M2Phase { get; set; }

        public Double S2Amplitude { get; set; }

        public Double S2Phase { get; set; }

        public Double O1Amplitude { get; set; }

        public Double O1Phase { get; set; }

        public Double K1Amplitude { get; set; }

        public Double K1Phase { get; set; }

        /// <summary>
        /// F4 and F6 are float here while M2, S2, O1 and K1 are Double, so copying to or from
        /// Double fields converts between the two types.
        /// </summary>
        public float F4Amplitude { get; set; }

        public float F4Phase { get; set; }

        public float F6Amplitude { get; set; }

        public float F6Phase { get; set; }

        public string Units { get; set; }
    }
}
