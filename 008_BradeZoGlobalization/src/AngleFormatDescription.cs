/*
 * Turns an angle format string into a description that knows its allowed range and how signs are
 * shown. Parse first reads the generic format, then maps the UpperLimit and Signs extenders onto
 * the private Range and SignKind enums. Either extender is written back as a default when absent.
 * An unknown value for either one ends in FormatException. The protected constructor runs Parse on
 * its own input and copies the result, and the boolean properties expose that choice to derived
 * and internal code.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using BradeZo.Globalization.Internal;
using BradeZo.AtomicTypes;
using BradeZo.AtomicTypes.Data;
using BradeZo.Globalization.CustomTypeConverters;
using System.Linq;

namespace BradeZo.Globalization
{
	public class AngleFormatDescription : FormatDescription
	{
		#region Members

        /// <summary>
        /// These are the only extender values Parse accepts; the first three map to Range and the
        /// last four to SignKind.
        /// </summary>
        private const string UPPER_LIMIT_NONE = "None";
        private const string UPPER_LIMIT_2PI = "2PI";
        private const string UPPER_LIMIT_PI = "PI";
        private const string SIGNS_PLUS_AND_MINUS = "Plus_Minus";
        private const string SIGNS_STARBOARD_AND_PORT = "Starboard_Port";
        private const string SIGNS_EAST_AND_WEST = "East_West";
        private const string SIGNS_HIDDEN = "Hidden";

		/// <summary>
		/// Unlimited comes from "None" or a missing UpperLimit, ZeroTwoPi from "2PI", and
		/// MinusPiPlusPi from "PI".
		/// </summary>
		private enum Range
		{
            Unlimited,
		    ZeroTwoPi,
		    MinusPiPlusPi
		}

		private enum SignKind
		{
		    PlusAndMinus,
		    HiddenSigns,
		    StarboardAndPort,
		    EastAndWest
		}

        /// <summary>
        /// Set only in the constructors and read only through the Is and SignsAre properties below.
        /// </summary>
        private Range ValidRange { get; set; }
        private SignKind Signs { get; set; }


        protected internal bool IsInZeroTwoPi
        {
            get
            {
                return ValidRange == Range.ZeroTwoPi;
            }
        }

        protected internal bool IsInMinusPiPlusPi
        {
            get
            {
                return ValidRange == Range.MinusPiPlusPi;
            }
        }

        // Sign

        protected internal bool SignsArePlusAndMinus
        {
            get
            {
                return Signs == SignKind.PlusAndMinus;
            }
        }

        protected internal bool SignsAreHidden
        {
            get
            {
                return Signs == SignKind.HiddenSigns;
            }
        }

        protected internal bool SignsAreStarboardAndPort
        {
            get
            {
                return Signs == SignKind.StarboardAndPort;
            }
        }

        protected internal bool SignsAreEastAndWest
        {
            get
            {
                return Signs == SignKind.EastAndWest;
            }
        }

		#endregion


		#region Constructors/Destructors

        /// <summary>
        /// Only Parse calls this, once both enums are resolved; valueFormat is the generic
        /// description's string, defaulted extenders included.
        /// </summary>
        private AngleFormatDescription(string valueFormat, Range range, SignKind signs)
        :base(valueFormat)
        {
            ValidRange = range;
            Signs = signs;
        }

		/// <summary>
		/// Initializes a new instance of the <see cref="AngleFormatDescription"/> class.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <exception cref="System.ArgumentNullException">value</exception>
		protected AngleFormatDescription(string value)
			: base(value)
		{
			// Rejecting null here gives ArgumentNullException, where Parse would throw
			// FormatException for null.
			if (value == null)
				throw new ArgumentNullException("value");

            // Instead of copying the fields one by one, we hope that the parser
            // does a correct job, and we thus just copy the parsed description

            AngleFormatDescription fd = Parse(value);
            ValidRange = fd.ValidRange;
            Signs = fd.Signs;

            // For any extenders that do not exist, we create them
            // This is safer in case a client does not specify the UpperLimit
            // extender, because we consider this extender is mandatory
            foreach (FormatExtender extender in fd.Extenders)
            {
                // For a value with neither extender, Parse adds UpperLimit=None and
                // Signs=Plus_Minus, so this loop adds both to this instance; extenders it already
                // has are left alone.
                if (!Extenders.Any(e => e.IsKeyEqualTo(extender.Key)))
                    AddExtender(extender.ToString());
            }
        }

		#endregion

        #region Methods/Properties

        /// <summary>
        /// Parses the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        /// <exception cref="System.FormatException"></exception>
        public static AngleFormatDescription Parse(string value)
        {
            // A null or empty value skips straight to the FormatException at the end.
            if (!String.IsNullOrEmpty(value))
            {
                try
                {
                    // first, parsing the generic format description
                    FormatDescription fd = FormatDescription.Parse(value);


                    // then, parsing the range value
                    Range? range = null;

                    // When UpperLimit is missing, it is added to fd so the string passed to the
                    // new instance carries it; an unrecognized value leaves range null.
                    FormatExtender extender = fd.GetExtender("UpperLimit");
                    if (extender == null)
                    {
                        fd.AddExtender("UpperLimit=" + UPPER_LIMIT_NONE);
                        range = Range.Unlimited;
                    }
                    else if (extender.IsValueEqualTo(UPPER_LIMIT_NONE))
                    {
                        range = Range.Unlimited;
                    }
                    else if (extender.IsValueEqualTo(UPPER_LIMIT_2PI))
                    {
                        range = Range.ZeroTwoPi;
                    }
                    else if (extender.IsValueEqualTo(UPPER_LIMIT_PI))
                    {
                        range = Range.MinusPiPlusPi;
                    }

                    // the parsing the sign value
                    SignKind? signs = null;

                    // Signs works the same way: a missing one defaults to Plus_Minus and is
                    // written back, and an unknown value leaves signs null.
                    FormatExtender withSignsExtender = fd.GetExtender("Signs");
                    if (withSignsExtender == null)
                    {
                        fd.AddExtender("Signs=" + SIGNS_PLUS_AND_MINUS);
                        signs = SignKind.PlusAndMinus;
                    }
                    else if (withSignsExtender.IsValueEqualTo(SIGNS_PLUS_AND_MINUS))
                    {
                        signs = SignKind.PlusAndMinus;
                    }
                    else if (withSignsExtender.IsValueEqualTo(SIGNS_STARBOARD_AND_PORT))
                    {
                        signs = SignKind.StarboardAndPort;
                    }
                    else if (withSignsExtender.IsValueEqualTo(SIGNS_EAST_AND_WEST))
                    {
                        signs = SignKind.EastAndWest;
                    }
                    else if (withSignsExtender.IsValueEqualTo(SIGNS_HIDDEN))
                    {
                        signs = SignKind.HiddenSigns;
                    }

                    // A null here means an unrecognized extender value; control leaves the try
                    // block and reaches the final throw.
                    if (range != null && signs != null)
                    {
                        return new AngleFormatDescription(fd.ToString(), range.Value, signs.Value);
                    }
                }
                catch (System.FormatException)
                {
                    // A FormatException from the generic parse passes through as it is, while
                    // other exceptions are wrapped with the same invalid format message.
                    throw; // rethrow
                }
                catch (Exception exception)
                {
                    throw new FormatException(ExceptionStrings.InvalidFormat, exception);
                }
            }


            // Reached for null or empty input and for any unrecognized UpperLimit or Signs value.
            throw new FormatException(ExceptionStrings.InvalidFormat);
        }

        #endregion 
    }
}
