/*
 * Holds the settings for this pattern kind: the match mode, where the
 * channel-and-pulse-repetition-rate part may sit, and capture names for that part and for the
 * value. The constructor defaults to PartOfInputString, Anywhere and empty names. HasValidState
 * relies on GetInvalidMemberName, which checks only the two enum members and never the capture
 * names.
 */
namespace BradeZo.Globalization
{
    public sealed class LoranAPatternParameters
    {
        #region  REGION Constructor 
        public LoranAPatternParameters()
        {
            MatchMode = MatchMode.PartOfInputString;
            ChannelAndPulseRepetitionRateLocation = PartLocation.Anywhere;

            ChannelAndPulseRepetitionRateCaptureName = string.Empty;
            ValueCaptureName = string.Empty;
        }
        #endregion

        #region  REGION Instance Properties 
        public MatchMode MatchMode { get; set; }

        public string ChannelAndPulseRepetitionRateCaptureName { get; set; }

        public string ValueCaptureName { get; set; }

        public PartLocation ChannelAndPulseRepetitionRateLocation { get; set; }
        #endregion

        #region  REGION State Testing 
        public bool HasValidState
        {
            get
            {
                return (string.IsNullOrEmpty(GetInvalidMemberName()));
            }
        }

        /// <summary>
        /// Checks MatchMode first, then ChannelAndPulseRepetitionRateLocation against the five
        /// accepted PartLocation members, and returns the name of the first member that fails. Null
        /// means both hold accepted values, which HasValidState turns into true.
        /// </summary>
        private string GetInvalidMemberName()
        {
            if ((MatchMode != MatchMode.PartOfInputString) && (MatchMode != MatchMode.WholeInputString))
            {
                return "MatchMode";
            }

            if ((ChannelAndPulseRepetitionRateLocation != PartLocation.First) && (ChannelAndPulseRepetitionRateLocation != PartLocation.BeforeValue) && (ChannelAndPulseRepetitionRateLocation != PartLocation.AfterValue) && (ChannelAndPulseRepetitionRateLocation != PartLocation.Last) && (ChannelAndPulseRepetitionRateLocation != PartLocation.Anywhere))
            {
                return "ChannelAndPulseRepetitionRateLocation";
            }

            return null;
        }
        #endregion
    }
}
