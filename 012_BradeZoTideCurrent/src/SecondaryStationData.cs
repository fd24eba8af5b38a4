/*
 * Property bag for a secondary tide station, with no behaviour. It holds identity, position and
 * country, with ReferenceStation as an integer and ReferenceFidHydrographicOffice as a string. It
 * also carries high- and low-water time and height offsets, mean spring and neap heights for the
 * primary and secondary station, time-difference limits, interval limits, and the OffsetsNoaa and
 * OffsetsUkho objects.
 */
namespace BradeZo.TideCurrent {
    using System;
    using System.Reflection;
    using BradeZo.TideCurrent.Data;

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    internal sealed class SecondaryStationData {
        public Int32 Id { get; set; }

        public String FidHydrographicOffice { get; set; }

        public String DataName { get; set; }

        public Double DataLatitude { get; set; }

        public Double DataLongitude { get; set; }

        public Double DataTimezone { get; set; }

        public Double DataMeanLevel { get; set; }

        public String Country { get; set; }

        public Boolean IsAdmiralty { get; set; }

        public Int32 ReferenceStation { get; set; }
        
        public String ReferenceFidHydrographicOffice { get; set; }

        /// <summary>
        /// Time offsets are split into high and low water, and the height offsets have a
        /// multiplicative and an additive form for each.
        /// </summary>
        public Double TimeOffsetHighHours { get; set; }

        public Double TimeOffsetLowHours { get; set; }

        public Double HeightMultiplyOffsetHigh { get; set; }

        public Double HeightMultiplyOffsetLow { get; set; }

        public Double HeightAddOffsetHigh { get; set; }

        public Double HeightAddOffsetLow { get; set; }

        /// <summary>
        /// Eight mean heights in all: springs and neaps, high and low water, each for both the
        /// primary and the secondary station.
        /// </summary>
        public Double MeanHWSpringsPrimaryMetres { get; set; }

        public Double MeanHWNeapsPrimaryMetres { get; set; }

        public Double MeanLWSpringsPrimaryMetres { get; set; }

        public Double MeanLWNeapsPrimaryMetres { get; set; }

        public Double MeanHWSpringsSecondaryMetres { get; set; }

        public Double MeanHWNeapsSecondaryMetres { get; set; }

        public Double MeanLWSpringsSecondaryMetres { get; set; }

        public Double MeanLWNeapsSecondaryMetres { get; set; }

        public Double MinHWTimeDifferenceHours { get; set; }

        public Double MaxHWTimeDifferenceHours { get; set; }

        public Double MinLWTimeDifferenceHours { get; set; }

        public Double MaxLWTimeDifferenceHours { get; set; }

        public Double LWTimeDifferenceHours { get; set; }

        public Double HWTimeDifferenceHours { get; set; }

        /// <summary>
        /// Two intervals for high water and two for low water, each given by a minimum and a
        /// maximum limit.
        /// </summary>
        public Double MinLimitFirstIntervalTimeOfHW { get; set; }

        public Double MaxLimitFirstIntervalTimeOfHW { get; set; }

        public Double MinLimitSecondIntervalTimeOfHW { get; set; }

        public Double MaxLimitSecondIntervalTimeOfHW { get; set; }

        public Double MinLimitFirstIntervalTimeOfLW { get; set; }

        public Double MaxLimitFirstIntervalTimeOfLW { get; set; }

        public Double MinLimitSecondIntervalTimeOfLW { get; set; }

        public Double MaxLimitSecondIntervalTimeOfLW { get; set; }

        /// <summary>
        /// OffsetsNoaa and OffsetsUkho are separate reference-type properties that this class never
        /// assigns, so each stays null until a caller sets it.
        /// </summary>
        public OffsetsNoaa OffsetsNoaa { get; set; }

        public OffsetsUkho OffsetsUkho { get; set; }
    }
}
