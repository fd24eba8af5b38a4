/*
 * Holds a match mode, WholeInputString by default, and a human-readable string that starts as
 * null; this class has no state check of its own.
 */
namespace BradeZo.Globalization
{
    public sealed class HtmlEncodedPatternParameters
    {
        #region  REGION Instance Properties 
        public MatchMode MatchMode { get; set; }

        public string HumanReadableString { get; set; }
        #endregion

        #region  REGION Constructor 
        public HtmlEncodedPatternParameters()
        {
            MatchMode = MatchMode.WholeInputString;
        }
        #endregion
    }
}
