/*
 * Holds the settings for this pattern kind: the match mode, where the station part may sit, and
 * capture names for the station and the value. The defaults are PartOfInputString, Anywhere and
 * empty names. HasValidState is true when GetInvalidMemberName reports no bad member; capture
 * names are not validated.
 */
namespace BradeZo.Globalization
{
    public sealed class LoranCPatternParameters
    {
        #region  REGION Constructor 
        public LoranCPatternParameters()
        {
            MatchMode = MatchMode.PartOfInputString;
            StationLocation = PartLocation.Anywhere;

            StationCaptureName = string.Empty;
            ValueCaptureName = string.Empty;
        }
        #endregion

        #region  REGION Instance Properties 
        public MatchMode MatchMode { get; set; }

        public string StationCaptureName { get; set; }

        public string ValueCaptureName { get; set; }

        public PartLocation StationLocation { get; set; }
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
        /// Tests MatchMode and then StationLocation, returning the first failing member's name or
        /// null. An out-of-range MatchMode is reported even when StationLocation is also bad.
        /// </summary>
        private string GetInvalidMemberName()
        {
            if ((MatchMode != MatchMode.PartOfInputString) && (MatchMode != MatchMode.WholeInputString))
            {
                return "MatchMode";
            }

            if ((StationLocation != PartLocation.First) && (StationLocation != PartLocation.BeforeValue) && (StationLocation != PartLocation.AfterValue) && (StationLocation != PartLocation.Last) && (StationLocation != PartLocation.Anywhere))
            {
                return "StationLocation";
            }

            return null;
        }
        #endregion
    }
}
