using System;
using System.Diagnostics;
using BradeZo.AtomicTypes.Data;
using BradeZo.Model.Mobile;

namespace BradeZo.Model.FishFinder
{
    [DebuggerDisplay("Index={Index} Shift={Shift} Range={Range} DotOffset={DotOffset} DotSize={DotSize} LastFilledDot={DebugLastFilledDot}")]
    public class FishFinderSweep
    {
        private SweepData _SweepData;

        /// <summary>
        /// Distances start as Empty and EchoStartIndex starts at 0. The derived SweepData is not
        /// built until requested.
        /// </summary>
        public FishFinderSweep()
        {
            EchoStartIndex = 0;
            BottomClassification = BottomClassification.Empty;

            TransducerPosition = Position.Empty;
            BoatHeading = Angle.Empty;
            BeamAngle = Angle.Empty;
            Range = Distance.Empty;
            SeabedDepth = Distance.Empty;
            Shift = Distance.Empty;
            AutoRange = Distance.Empty;
            Date = Date.Empty;
            _SweepData = null;
        }

        /// <summary>
        /// Ping Id of the sweep that inspired this data
        /// </summary>
        public uint? PingId { get; set; }

        public Position TransducerPosition { get; set; }

        public Angle BoatHeading { get; set; }

        public Angle BeamAngle { get; set; }

        public Distance Range { get; set; }

        public Distance SeabedDepth { get; set; }

        /// <summary>
        /// Positive value meter from the surface. It has to be an actual depth, represent how deep the sea is there.
        /// </summary>
        public Distance Shift { get; set; }

        /// <summary>
        /// Value of echo's intensity at the measured point
        /// </summary>
        /// <remarks>
        /// SAS-9137: Width reduced from 2b to 1b to reduce memory footprint (because it was 50% Echo not used).
        /// </remarks>
        public Byte[] Echo { get; set; }

        public Int32 EchoStartIndex { get; set; }

        /// <summary>
        /// depth of the Echo's data
        /// </summary>
        public Int32 DotSize { get; set; }

        public Distance AutoRange { get; set; }

        /// <summary>
        /// Specifies where the seabed should be from the top of the sweep, in Dot, see DotSize
        /// </summary>
        public Int32 DotOffset { get; set; }

        public Int64 Index { get; set; }
        
        public Date Date { get; set; }
        
        public Boolean BottomLockSweep { get; set; }

        /// <summary>
        /// Scans Echo backwards from DotSize − 1 to the last non-zero byte. It returns
        /// EchoStartIndex − 1 if none is found, and it requires Echo to have at least DotSize
        /// entries.
        /// </summary>
        public Int32 DebugLastFilledDot
        {
            get
            {
                var lastDot = 0;

                lastDot = this.DotSize - 1;
                for (; lastDot >= this.EchoStartIndex; lastDot--)
                {
                    if (this.Echo[lastDot] != 0)
                    {
                        // This is the bottom
                        break;
                    }
                }

                return lastDot;
            }
        }

        public BottomClassification BottomClassification { get; set; }

        /// <summary>
        /// Computed on first call and cached. Later changes to Shift, Range, SeabedDepth or the dot
        /// fields do not update it.
        /// </summary>
        public SweepData GetSweepData()
        {
            if (_SweepData == null)
            {
                _SweepData = SweepData.FromFishFinderSweep(this);
            }

            return _SweepData;
        }

        /// <summary>
        /// Known only when a classification is present with an accuracy other than None or
        /// NotAvailable.
        /// </summary>
        public AccuracyState GetAccuracyState()
        {
            AccuracyState accuracyState = AccuracyState.Unknown;
            if (BottomClassification.IsEmpty == false)
            {
                if (BottomClassification.Accuracy != Accuracy.None &&
                    BottomClassification.Accuracy != Accuracy.NotAvailable)
                {
                    accuracyState = AccuracyState.Known;
                }
            }
            return accuracyState;
        }
    }
}
