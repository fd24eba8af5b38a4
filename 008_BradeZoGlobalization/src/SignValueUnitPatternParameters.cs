/*
 * Holds the settings for a sign-value-unit pattern: whether the value is integer or decimal,
 * whether a sign and a unit are forbidden, optional or mandatory, where each may sit, their
 * capture names and the match mode. HasValidState is true when GetInvalidMemberName finds no bad
 * member. Besides the enum range checks, it rejects a capture name given for a part whose mode is
 * Forbidden.
 */
namespace BradeZo.Globalization
{
    public sealed class SignValueUnitPatternParameters
    {
        #region REGION Constructor 
        /// <summary>
        /// Sign and unit start Forbidden with empty capture names, so the defaults pass the
        /// capture-name checks. SignLocation and UnitLocation are not set here and keep the default
        /// value of PartLocation.
        /// </summary>
        public SignValueUnitPatternParameters()
        {
            ValueKind = NumericValueKind.Integer;
            ValueCaptureName = string.Empty;

            SignMode = PresenceConstraint.Forbidden;
            SignCaptureName = string.Empty;

            UnitMode = PresenceConstraint.Forbidden;
            UnitCaptureName = string.Empty;

            MatchMode = MatchMode.PartOfInputString;
        }
        #endregion

        #region REGION Instance Properties 
        public NumericValueKind ValueKind { get; set; }

        public string ValueCaptureName { get; set; }

        public PresenceConstraint SignMode { get; set; }

        public PartLocation SignLocation { get; set; }

        public string SignCaptureName { get; set; }

        public PresenceConstraint UnitMode { get; set; }

        public PartLocation UnitLocation { get; set; }

        public string UnitCaptureName { get; set; }

        public MatchMode MatchMode { get; set; }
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
        /// Checks run in a fixed order (value kind, sign, unit, then match mode), and the first
        /// failure wins. For example, setting only SignCaptureName to "s" leaves SignMode at
        /// Forbidden, so the method returns "SignCaptureName" and HasValidState is false. Also
        /// setting SignMode to Optional clears that failure. An empty or null capture name never
        /// fails.
        /// </summary>
        private string GetInvalidMemberName()
        {
            if ((ValueKind != NumericValueKind.Decimal) && (ValueKind != NumericValueKind.Integer))
            {
                return "ValueKind";
            }

            if ((SignMode != PresenceConstraint.Forbidden) && (SignMode != PresenceConstraint.Mandatory) && (SignMode != PresenceConstraint.Optional))
            {
                return "SignMode";
            }

            if ((SignLocation != PartLocation.First) && (SignLocation != PartLocation.BeforeValue) && (SignLocation != PartLocation.AfterValue) && (SignLocation != PartLocation.Last) && (SignLocation != PartLocation.Anywhere))
            {
                return "SignLocation";
            }

            if ((!string.IsNullOrEmpty(SignCaptureName)) && (SignMode == PresenceConstraint.Forbidden))
            {
                return "SignCaptureName";
            }

            if ((UnitMode != PresenceConstraint.Forbidden) && (UnitMode != PresenceConstraint.Mandatory) && (UnitMode != PresenceConstraint.Optional))
            {
                return "UnitMode";
            }

            if ((UnitLocation != PartLocation.First) && (UnitLocation != PartLocation.BeforeValue) && (UnitLocation != PartLocation.AfterValue) && (UnitLocation != PartLocation.Last) && (UnitLocation != PartLocation.Anywhere))
            {
                return "UnitLocation";
            }

            if ((!string.IsNullOrEmpty(UnitCaptureName)) && (UnitMode == PresenceConstraint.Forbidden))
            {
                return "UnitCaptureName";
            }

            if ((MatchMode != MatchMode.PartOfInputString) && (MatchMode != MatchMode.WholeInputString))
            {
                return "MatchMode";
            }

            return null;
        }
        #endregion
    }
}
