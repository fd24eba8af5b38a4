using System.Diagnostics.CodeAnalysis;
using System.Globalization;

using BradeZo.AtomicTypes.Internal;

namespace BradeZo.AtomicTypes
{
    /// <summary>Extends a GeodeticDatum instance.</summary>
    public static class GeodeticDatumExtensions
    {
        /// <summary>Gets the datum code to the specified geodetic datum.</summary>
        /// <param name="datum">The datum.</param>
        public static string GetDatumCode(this GeodeticDatum datum)
        {
            string code;
            string subdivisionCode;
            // Both codes come from a single lookup, and only the main code is kept.
            IhoGeodesy.GetDatumCodeAndSubdivisionCode(datum, out code, out subdivisionCode);
            return code;
        }

        /// <summary>
        /// Gets the subdivision code to the specified geodetic datum.
        /// </summary>
        /// <param name="datum">The datum.</param>
        public static string GetSubdivisionCode(this GeodeticDatum datum)
        {
            string subdivisionCode;
            string code;
            // Both codes come from a single lookup, and only the subdivision code is kept.
            IhoGeodesy.GetDatumCodeAndSubdivisionCode(datum, out code, out subdivisionCode);
            return subdivisionCode;
        }

        /// <summary>
        /// Gets the datum code and the subdivision code in on only string to the specified geodetic datum.
        /// </summary>
        /// <param name="datum">The datum.</param>
        public static string GetDatumCodeAndSubdivisionCode(this GeodeticDatum datum)
        {
            string code;
            string subdivisionCode;
            IhoGeodesy.GetDatumCodeAndSubdivisionCode(datum, out code, out subdivisionCode);
            // With no subdivision the bare code is returned, so no trailing dash appears.
            if (string.IsNullOrEmpty(subdivisionCode))
            {
                return code;
            }
            else
            {
                // The invariant culture keeps the joined "code-subdivision" text the same on every
                // locale.
                return string.Format(
                    CultureInfo.InvariantCulture,
                    "{0}-{1}",
                    code, subdivisionCode);
            }
        }

        /// <summary>
        /// Gets the datum code and the subdivision code to the specified geodetic datum.
        /// </summary>
        /// <param name="datum">The datum.</param>
        /// <param name="code">The code.</param>
        /// <param name="subdivisionCode">The subdivision code.</param>
        [SuppressMessage("Microsoft.Design"
            , "CA1021:AvoidOutParameters"
            , MessageId = "2#"
            , Justification = "In this case an object containing 2 members would be as complicated to use as the 'out' pattern")]
        [SuppressMessage("Microsoft.Design"
            , "CA1021:AvoidOutParameters"
            , MessageId = "1#"
            , Justification = "In this case an object containing 2 members would be as complicated to use as the 'out' pattern")]
        public static void GetDatumCodeAndSubdivisionCode(this GeodeticDatum datum
            , out string code
            , out string subdivisionCode)
        {
            // This is the out-parameter form for callers that need both values from a single
            // lookup.
            IhoGeodesy.GetDatumCodeAndSubdivisionCode(datum
                , out code
                , out subdivisionCode);
        }

        /// <summary>Gets the geodesic datum of "code + separator + subdivisionCode".</summary>
        public static GeodeticDatum GetGeodeticDatum(string code, string subdivisionCode)
        {
            // This is the inverse of the code lookups; the handling of unknown pairs is left to
            // IhoGeodesy.
            return IhoGeodesy.GetGeodeticDatum(code, subdivisionCode);
        }
    }
}
