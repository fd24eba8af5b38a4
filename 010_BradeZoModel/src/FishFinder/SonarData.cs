/*
 * Holds one sonar ping: beam and sample counts, sample resolution, shift and range, transducer
 * position and true heading, correction metadata, per-beam bottom sample indexes and angles, and a
 * raw data pointer with its encoding description. The constructor sets the distance, position,
 * angle, date and correction fields to their Empty values; the lists, pointer and encoding stay
 * unset.
 */
using System;
using System.Collections.Generic;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.FishFinder
{
    public class SonarData
    {
        public uint? PingId { get; set; }

        public Date Date { get; set; }

        public uint Id { get; set; }

        public Int16 BeamsCount { get; set; }

        public Int16 SamplesPerBeamCount { get; set; }

        public Distance SampleResolution { get; set; }

        public Distance Shift { get; set; }

        public Distance Range { get; set; }

        /// <summary>
        /// Position of the transducer.
        /// </summary>
        public Position TransducerPosition { get; set; }

        /// <summary>
        /// True heading of the boat.
        /// </summary>
        public Angle BoatHeading { get; set; }

        public CorrectionMetadata CorrectionData { get; set; }

        public IList<uint> BottomDetectionPointIndexes { get; set; }

        public IList<float> BeamAnglesInDegree { get; set; }
        
        public IntPtr Data { get; set; }

        /// <summary>
        /// Multiplies SampleResolution by the beam's bottom sample index, so 0.05 m times 200 gives
        /// 10 m.
        /// </summary>
        public Distance GetBeamDepthInMeters(uint beamIndex)
        {
            return SampleResolution * BottomDetectionPointIndexes[(int)beamIndex];
        }

        public EncodingDescription EncodingDescription { get; set; }

        public SonarData()
        {
            Date = Date.Empty;
            SampleResolution = Distance.Empty;
            Shift = Distance.Empty;
            Range = Distance.Empty;
            TransducerPosition = Position.Empty;
            BoatHeading = Angle.Empty;
            CorrectionData = CorrectionMetadata.Empty;
        }
    }
}
