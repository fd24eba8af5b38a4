/*
 * Holds a match mode and four capture names, one for each address byte, with every capture name
 * starting empty. HasValidState is true when GetInvalidMemberName finds nothing. Only MatchMode is
 * tested, so the capture names accept any value.
 */
namespace BradeZo.Globalization
{
    public sealed class IPAddressV4PatternParameters
    {
        #region  REGION Constructor 
        public IPAddressV4PatternParameters()
        {
            MatchMode = MatchMode.PartOfInputString;

            FirstByteCaptureName = string.Empty;
            SecondByteCaptureName = string.Empty;
            ThirdByteCaptureName = string.Empty;
            FourthByteCaptureName = string.Empty;
        }
        #endregion

        #region  REGION Instance Properties 
        public MatchMode MatchMode { get; set; }

        public string FirstByteCaptureName { get; set; }

        public string SecondByteCaptureName { get; set; }

        public string ThirdByteCaptureName { get; set; }

        public string FourthByteCaptureName { get; set; }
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
        /// Yields "MatchMode" when the mode is neither PartOfInputString nor WholeInputString, for
        /// example an integer cast to MatchMode, and null otherwise.
        /// </summary>
        private string GetInvalidMemberName()
        {
            if ((MatchMode != MatchMode.PartOfInputString) && (MatchMode != MatchMode.WholeInputString))
            {
                return "MatchMode";
            }
            return null;
        }
        #endregion
    }
}
