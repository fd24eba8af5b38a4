/*
 * Property bag for a secondary current station, with no behaviour. It carries the station's own
 * identity, position, ebb and flood directions and harmonic amplitude/phase pairs, plus the
 * integer ReferenceStation. It also holds ebb and flood time and amplitude offsets, and timing and
 * direction values for before ebb and before flood. Nothing here applies the offsets; the class
 * only stores them.
 */
namespace BradeZo.TideCurrent {
    using System;
    using System.Reflection;

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    internal sealed class SecondaryCurrentStationData {
        public Int32 Id { get; set; }

        public String ProviderId { get; set; }

        public String DataName { get; set; }

        public Double DataLatitude { get; set; }

        public Double DataLongitude { get; set; }

        public Double EbbDirectionAngleDegree { get; set; }

        public Double FloodDirectionAngleDegree { get; set; }

        public Double DataTimezone { get; set; }

        public Double DataMeanLevel { get; set; }

        public string Country { get; set; }

        public bool IsAdmiralty { get; set; }

        public Int32 ReferenceStation { get; set; }

        public Double M2Amplitude { get; set; }

        public Double M2Phase { get; set; }

        public Double S2Amplitude { get; set; }

        public Double S2Phase { get; set; }

        public Double O1Amplitude { get; set; }

        public Double O1Phase { get; set; }

        public Double K1Amplitude { get; set; }

        public Double K1Phase { get; set; }

        /// <summary>
        /// Unlike PrimaryCurrentStationData, f4 and f6 are Double here and their names start
        /// lower-case.
        /// </summary>
        public Double f4Amplitude { get; set; }

        public Double f4Phase { get; set; }

        public Double f6Amplitude { get; set; }

        public Double f6Phase { get; set; }

        public Double EbbTimeOffset { get; set; }

        public Double FloodTimeOffset { get; set; }

        /// <summary>
        /// Ebb and flood each have an additive and a multiplicative amplitude offset, stored as
        /// separate properties.
        /// </summary>
        public Double EbbAmplitudeAdditionalOffset { get; set; }

        public Double FloodAmplitudeAdditionalOffset { get; set; }

        public Double EbbAmplitudeMultiplyOffset { get; set; }

        public Double FloodAmplitudeMultiplyOffset { get; set; }

        public Double TimeOffsetBeforeEbb { get; set; }

        public Double TimeOffsetBeforeFlood { get; set; }

        public Double DirectionBeforeEbb { get; set; }

        public Double DirectionBeforeFlood { get; set; }
    }
}
