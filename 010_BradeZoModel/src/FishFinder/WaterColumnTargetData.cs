/*
 * Holds the water-column targets of one ping together with their source position, true heading,
 * date and correction metadata. The constructor starts each of these at its Empty value, while
 * Targets stays unset.
 */
using System.Collections.Generic;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.Model.FishFinder
{
    public class WaterColumnTargetData
    {
        public uint Id { get; set; }

        /// <summary>
        ///  Ping ID when data come from Sideviewer
        /// </summary>
        public uint PingId;

        public Position SourcePosition { get; set; }

        public Angle VesselTrueHeading { get; set; }

        public IList<WaterColumnTarget> Targets { get; set; }

        public Date Date { get; set; }

        public CorrectionMetadata CorrectionData { get; set; }
        
        public WaterColumnTargetData()
        {
            SourcePosition = Position.Empty;
            VesselTrueHeading = Angle.Empty;
            Date = Date.Empty;
            CorrectionData = CorrectionMetadata.Empty;
        }
        
        /// <summary>
        /// Returns 0 when the data are already tide-corrected or no tide altitude is recorded;
        /// otherwise it returns the recorded tide correction in metres, so a 0.4 m correction gives
        /// 0.4f.
        /// </summary>
        public float GetCorrectionInMetersNeededToMakeDataTideCorrected() 
        {
            float result = 0;

            if(CorrectionData.IsCorrectedBy(CorrectionMetadata.Level.Tide))
            {
                result = 0;
            }
            else
            {
                Distance tideCorrectionInMeter = CorrectionData.GetCorrectionAltitude(CorrectionMetadata.Level.Tide);
                if (!tideCorrectionInMeter.IsEmpty)
                {
                    result = (float)DataConverter.ConvertToSpecifiedUnit(tideCorrectionInMeter, DistanceUnit.Meter);
                }
            }
            return result;
        }
    }
}
