/*
 * Holds the settings for a Decca pattern: a match mode, where the station part may sit, and three
 * capture names. The constructor sets the defaults. HasValidState relies on GetInvalidMemberName,
 * which checks only the two enum members. The capture names are never checked, so any string,
 * empty or null, passes.
 */
namespace BradeZo.Globalization
{
    public sealed class DeccaPatternParameters
    {
        #region  REGION Constructor 
        public DeccaPatternParameters()
        {
            MatchMode = MatchMode.PartOfInputString;

            ZoneCaptureName = string.Empty;
            LaneCaptureName = string.Empty;
            StationCaptureName = string.Empty;
            StationLocation = PartLocation.Anywhere;
        }
        #endregion

        #region  REGION Instance Properties 
        public MatchMode MatchMode { get; set; }

        public string ZoneCaptureName { get; set; }

        public string LaneCaptureName { get; set; }

        public string StationCaptureName { get; set; }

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
        /// Returns the name of the first member whose value is outside the accepted enum members,
        /// or null when both pass. MatchMode is checked before StationLocation. For example, a
        /// StationLocation cast from an undefined number yields "StationLocation".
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
