/*
 * Pairs a decimal with the text that stands for it, and provides an Empty marker whose text is
 * null and whose IsEmpty flag is set. Fields are set only in the constructor, and values compare
 * by number and by ordinal text.
 */
using System;

namespace BradeZo.Globalization.Internal
{
    [System.Diagnostics.DebuggerDisplay("{NumericValue} - {TextualRepresentation}")]
    internal struct SpecificNumericValue : IEquatable<SpecificNumericValue>
    {
        #region Fields

        /// <summary>
        /// Empty is built through the private constructor because the public one refuses null text.
        /// </summary>
        internal static readonly SpecificNumericValue Empty = new SpecificNumericValue(decimal.Zero, null, true);

        #region Private fields

        private bool _IsEmpty;
        private decimal _NumericValue;
        private string _TextualRepresentation;

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SpecificNumericValue" /> struct.
        /// </summary>
        /// <param name="numericValue">The numeric value.</param>
        /// <param name="textualRepresentation">The textual representation.</param>
        internal SpecificNumericValue(decimal numericValue, string textualRepresentation)
            : this(numericValue, textualRepresentation, false)
        {
            // The check runs after the chained constructor has assigned the fields, but a throw
            // still means no value reaches the caller.
            if (null == textualRepresentation)
            {
                throw new ArgumentNullException("textualRepresentation");
            }
        }

        #endregion

        #region Private constructors

        private SpecificNumericValue(decimal numericValue, string textualRepresentation, bool isEmpty)
        {
            _NumericValue = numericValue;
            _TextualRepresentation = textualRepresentation;
            _IsEmpty = isEmpty;
        }

        #endregion

        #region Public properties

        internal bool IsEmpty
        {
            get { return _IsEmpty; }
        }

        internal decimal NumericValue
        {
            get { return _NumericValue; }
        }

        internal string TextualRepresentation
        {
            get { return _TextualRepresentation; }
        }

        #endregion

        #region Public methods

        public override bool Equals(object obj)
        {
            if (!(obj is SpecificNumericValue))
            {
                return false;
            }
            return this.Equals((SpecificNumericValue)obj);
        }
        #region IEquatable implementation

        public bool Equals(SpecificNumericValue other)
        {
            // IsEmpty takes no part in equality, so default(SpecificNumericValue), with 0 and null
            // text, equals Empty even though its IsEmpty is false. Decimal equality ignores scale,
            // so 1.0m and 1.00m with the same text are equal.
            return (this.NumericValue.Equals(other.NumericValue) && String.Compare(this.TextualRepresentation, other.TextualRepresentation, StringComparison.Ordinal) == 0);
        }

        #endregion

        public static bool operator ==(SpecificNumericValue first, SpecificNumericValue second)
        {
            return first.Equals(second);
        }

        public static bool operator !=(SpecificNumericValue first, SpecificNumericValue second)
        {
            return !first.Equals(second);
        }

        public override int GetHashCode()
        {
            // A constant hash keeps equal values on equal hash codes, but every value falls into
            // the same bucket of a hash-based collection.
            return 0;
        }

        #endregion
    }
}
