using System;
using System.Globalization;

namespace BradeZo.Globalization.AssistedEdition.Internal
{
    /// <summary>
    ///     Represents a structure which describes a selectable character in a <see cref="T:BradeZo.Globalization.AssistedEdition.AssistedTextBox" />.
    /// </summary>
    internal struct SelectableCharacter : IEquatable<SelectableCharacter>
    {
        /// <summary>
        ///     The part in the formatted value this character belongs to.
        /// </summary>
        internal readonly int Part;

        /// <summary>
        ///     The index of this character in the <see cref="T:BradeZo.Globalization.AssistedEdition.AssistedTextBox" /> content.
        /// </summary>
        internal readonly int CharacterIndex;

        /// <summary>
        ///     Initializes a new instance of the <see cref="BradeZo.Globalization.AssistedEdition.Internal.SelectableCharacter" /> structure.
        /// </summary>
        /// <param name="part">The part.</param>
        /// <param name="characterIndex">The character index.</param>
        public SelectableCharacter(int part, int characterIndex)
        {
            Part = part;
            CharacterIndex = characterIndex;
        }

        /// <summary>
        ///     Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>
        ///     <c>true</c> if this instance's value is equal to the value of the <paramref name="other" /> parameter; otherwise,
        ///     <c>false</c>.
        /// </returns>
        public bool Equals(SelectableCharacter other)
        {
            // Equality compares the part and the character index together.
            return this == other;
        }

        /// <summary>
        ///     Indicates whether this instance is equal to a specified object.
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>
        ///     <c>true</c> if <paramref name="obj" /> has the same value as this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            return (obj is SelectableCharacter) && Equals((SelectableCharacter)obj);
        }

        /// <summary>
        ///     Indicates whether the two given instances are equal.
        /// </summary>
        /// <param name="first">First instance to compare.</param>
        /// <param name="second">Second instance to compare.</param>
        /// <returns>
        ///     <c>true</c> if the instances are equal, otherwise <c>false</c>.
        /// </returns>
        public static bool operator ==(SelectableCharacter first, SelectableCharacter second)
        {
            return (first.Part == second.Part) && (first.CharacterIndex == second.CharacterIndex);
        }

        /// <summary>
        ///     Indicates whether the two given instances are different.
        /// </summary>
        /// <param name="first">First instance to compare.</param>
        /// <param name="second">Second instance to compare.</param>
        /// <returns>
        ///     <c>true</c> if the instances are different, otherwise <c>false</c>.
        /// </returns>
        public static bool operator !=(SelectableCharacter first, SelectableCharacter second)
        {
            return (first.Part != second.Part) || (first.CharacterIndex != second.CharacterIndex);
        }

        /// <summary>
        ///     Gets the hash code.
        /// </summary>
        /// <returns>
        ///     The hash code.
        /// </returns>
        public override int GetHashCode()
        {
            // Part is placed in the upper bits and the index in the lower ones; an index at or
            // above 65536 overlaps with the part bits, which only weakens the hash and does not
            // affect equality.
            return ((Part << 16) | CharacterIndex);
        }

        /// <summary>
        /// Returns a <see cref="T:System.String"  /> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="T:System.String"  /> that represents this instance.</returns>
        public override string ToString()
        {
            // The invariant culture keeps the numbers formatted the same way under every culture.
            return string.Format(CultureInfo.InvariantCulture, "Part: {0} - Index: {1}", Part, CharacterIndex);
        }
    }
}
