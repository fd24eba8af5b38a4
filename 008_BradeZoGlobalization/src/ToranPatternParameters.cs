/*
 * Holds the settings for this pattern kind: the match mode, where the pair-id part may sit, and
 * capture names for the pair id and the value. The defaults are PartOfInputString, Anywhere and
 * empty names. HasValidState is true when GetInvalidMemberName returns nothing; capture names are
 * not checked.
 */
namespace BradeZo.Globalization
{
    public sealed class ToranPatternParameters
    {
        #region  REGION Constructor 
        public ToranPatternParameters()
        {
            MatchMode = MatchMode.PartOfInputString;
            PairIdLocation = PartLocation.Anywhere;

            PairIdCaptureName = string.Empty;
            ValueCaptureName = string.Empty;
        }
        #endregion

        #region  REGION Instance Properties 
        public MatchMode MatchMode { get; set; }

        public string PairIdCaptureName { get; set; }

        public string ValueCaptureName { get; set; }

        public PartLocation PairIdLocation { get; set; }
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
        /// Checks MatchMode, then PairIdLocation against the five accepted PartLocation members.
        /// Returns a member name for the first failure, or null when both pass.
        /// </summary>
        private string GetInvalidMemberName()
        {
            if ((MatchMode != MatchMode.PartOfInputString) && (MatchMode != MatchMode.WholeInputString))
            {
                return "MatchMode";
            }

            if ((PairIdLocation != PartLocation.First) && (PairIdLocation != PartLocation.BeforeValue) && (PairIdLocation != PartLocation.AfterValue) && (PairIdLocation != PartLocation.Last) && (PairIdLocation != PartLocation.Anywhere))
            {
                return "StationLocation";
            }

            return null;
        }
        #endregion
    }
}
