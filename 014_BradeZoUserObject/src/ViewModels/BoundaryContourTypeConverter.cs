/*
 * Converts the BoundaryContour enum to and from localized display text through one shared
 * instance. GetTranslatedString maps each value to its resource string, and ConvertFrom matches
 * text back against the same resource strings.
 */
using System;
using System.Globalization;
using BradeZo.Globalization;
using BradeZo.Model;
using BradeZo.Model.UserObject;

namespace BradeZo.UserObject.ViewModels
{
    public class BoundaryContourTypeConverter : BaseEnumTypeConverter<BoundaryContour>
    {
        /// <summary>
        /// The private constructor leaves the static Instance as the only instance.
        /// </summary>
        private BoundaryContourTypeConverter() { }

        private static readonly BoundaryContourTypeConverter _Instance = new BoundaryContourTypeConverter();
        public static BoundaryContourTypeConverter Instance { get { return _Instance; } }

        #region Overrides of BaseEnumTypeConverter<BoundaryContour>

        protected override string GetTranslatedString(BoundaryContour value, CultureInfo culture)
        {
            // Values outside the four cases come back as an empty string.
            string ret = String.Empty;
            switch (value)
            {
                case BoundaryContour.Plain: ret = Resources.PatternPlain; break;
                case BoundaryContour.Dash: ret = Resources.PatternDash; break;
                case BoundaryContour.DashDot: ret = Resources.PatternDashDot; break;
                case BoundaryContour.Dot: ret = Resources.PatternDot; break;
            }
            return ret;
        }

        /// <summary>
        /// The culture argument is not used. Matching is an exact, case-sensitive comparison with
        /// the current resource strings, so null, non-string and unmatched input, including text
        /// from another language, all yield Plain.
        /// </summary>
        public override object ConvertFrom(CultureInfo culture, object value)
        {
            string stringValue = value as string;
            BoundaryContour ret = BoundaryContour.Plain;

            if (stringValue != null)
            {
                if (stringValue == Resources.PatternPlain) ret = BoundaryContour.Plain;
                else if (stringValue == Resources.PatternDash) ret = BoundaryContour.Dash;
                else if (stringValue == Resources.PatternDashDot) ret = BoundaryContour.DashDot;
                else if (stringValue == Resources.PatternDot) ret = BoundaryContour.Dot;
            }
            return ret;
        }

        #endregion
    }
}
