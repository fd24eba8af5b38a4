namespace BradeZo.Globalization {
    #region Usings

    using System;
    using System.Diagnostics;

    #endregion

    /// <summary>
    /// Peculiar Value Information.
    /// </summary>
    /// <typeparam name="TUnitEnum">Type enum of unit used.</typeparam>
    public sealed class PeculiarValueInformation<TUnitEnum> where TUnitEnum : struct, IComparable, IFormattable {
        /// <summary>
        /// Textual representation of the PeculiarValue.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string _TextualRepresentation;

        /// <summary>
        /// Value of the peculiar value in User's unit.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly double _ValueInUserUnit;

        /// <summary>
        /// The peculiar value's User unit.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly TUnitEnum _UserUnit;

        /// <summary>
        /// Initializes a new instance of the <see cref="PeculiarValueInformation&lt;TUnitEnum&gt;"/> class.
        /// </summary>
        /// <param name="valueInUserUnit">Value in User's unit.</param>
        /// <param name="userUnit">Value of the unit.</param>
        /// <param name="textualRepresentation">The textual representation.</param>
        public PeculiarValueInformation(double valueInUserUnit, TUnitEnum userUnit, string textualRepresentation) {
            // Null text is rejected, while an empty string is accepted.
            if (textualRepresentation == null) {
                throw new ArgumentNullException("textualRepresentation");
            }
            _ValueInUserUnit = valueInUserUnit;
            _UserUnit = userUnit;
            _TextualRepresentation = textualRepresentation;
        }

        /// <summary>
        /// Gets the textual representation.
        /// </summary>
        public string TextualRepresentation {
            get {
                return _TextualRepresentation;
            }
        }

        /// <summary>
        /// Determines whether [is match] [the specified value in user unit].
        /// </summary>
        /// <param name="valueInUserUnit">The value in user unit.</param>
        /// <param name="userUnit">The user unit.</param>
        /// <returns>
        /// 	<c>true</c> if [is match] [the specified value in user unit]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsMatch(double valueInUserUnit, TUnitEnum userUnit) {
            // The match uses exact double equality, so a value that differs only by rounding does
            // not match. Equals treats NaN as equal to NaN.
            return valueInUserUnit.Equals(_ValueInUserUnit)
                   && userUnit.Equals(_UserUnit);
        }
    }
}
