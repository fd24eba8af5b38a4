using System;

namespace BradeZo.Globalization.AssistedEdition.Internal
{
    /// <summary>
    ///     Represents a class used to describe a part of a formatted value.
    /// </summary>
    internal sealed class PartInformation
    {
        /// <summary>
        ///     The part index.
        /// </summary>
        internal readonly int Part;

        /// <summary>
        ///     The start index of the part in the formatted value.
        /// </summary>
        internal readonly int Start;

        /// <summary>
        ///     The length of the part in the formatted value.
        /// </summary>
        internal readonly int Length;

        /// <summary>
        ///     Indicates whether this part is filled.
        /// </summary>
        internal readonly bool IsFilled;

        /// <summary>
        ///     Indicates whether this part can be manipulated in the AssistedTextBox.
        /// </summary>
        internal readonly bool IsCurrentlySelectable;

        /// <summary>
        ///     Indicates whether this part will replace <see cref="F:BradeZo.Globalization.AssistedEdition.SpecialValue.Max" /> when pressing <c>-</c>.
        /// </summary>
        internal readonly bool IsLastPart;

        /// <summary>
        ///     Initializes a new instance of the <see cref="BradeZo.Globalization.AssistedEdition.Internal.PartInformation" /> class as a selectable part.
        /// </summary>
        /// <param name="part">The part index.</param>
        /// <param name="start">The start index.</param>
        /// <param name="length">The length.</param>
        /// <param name="isLastPart">Indicates whether this part must be replaced by <see cref="F:BradeZo.Globalization.AssistedEdition.SpecialValue.Max" /> when pressing <c>-</c>.</param>
        /// <param name="isFilled">Indicates whether this part is filled.</param>
        /// <param name="isCurrentlySelectable">Indicates whether this part can be selected.</param>
        /// <exception cref="T:System.ArgumentOutOfRangeException"></exception>
        private PartInformation(int part, int start, int length, bool isLastPart, bool isFilled, bool isCurrentlySelectable)
        {
            // Only the part index is checked here; the limits on start and length are checked in
            // the selectable factory method.
            if (part < 0)
                throw new ArgumentOutOfRangeException(nameof(part));
            Part = part;
            Start = start;
            Length = length;
            IsLastPart = isLastPart;
            IsFilled = isFilled;
            IsCurrentlySelectable = isCurrentlySelectable;
        }

        /// <summary>
        ///     Returns a <see cref="T:System.String" /> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="T:System.String" /> that represents this instance.</returns>
        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            /* Sample string:
             * Part:0; Start:15; Length:15; IsFilled:true; IsLastPart:false 
             */
            builder.Append("Part:");
            builder.Append(Part);
            // A non-selectable part has no position, so its start and length are left out of the
            // text.
            if (IsCurrentlySelectable)
            {
                builder.Append("; Start:");
                builder.Append(Start);
                builder.Append("; Length:");
                builder.Append(Length);
            }
            else
            {
                builder.Append("; Not selectable");
            }
            builder.Append("; IsFilled:");
            builder.Append(IsFilled);
            builder.Append("; IsLastPart:");
            builder.Append(IsLastPart);
            return builder.ToString();
        }

        /// <summary>
        ///     Creates a new part information instance.
        /// </summary>
        /// <param name="part">The part index.</param>
        /// <param name="start">The part start.</param>
        /// <param name="length">The part length.</param>
        /// <param name="isLastPart">Whether this is the last part of the value displayed.</param>
        /// <param name="isFilled">Whether this is part of the value.</param>
        /// <returns>A new part information instance.</returns>
        internal static PartInformation CreateNewSelectable(int part, int start, int length, bool isLastPart, bool isFilled)
        {
            if (start < 0)
                throw new ArgumentOutOfRangeException(nameof(start));
            // A selectable part must cover at least one character.
            if (length <= 0)
                throw new ArgumentOutOfRangeException(nameof(length));
            return new PartInformation(part, start, length, isLastPart, isFilled, true);
        }

        /// <summary>
        ///     Creates a new part information instance.
        /// </summary>
        /// <param name="part">The part index.</param>
        /// <param name="isLastPart">Whether this is the last part of the value displayed.</param>
        /// <returns>A new part information instance.</returns>
        internal static PartInformation CreateNewNonSelectable(int part, bool isLastPart)
        {
            // Start and length are set to -1 to mark a part that has no place in the text;
            // IsCurrentlySelectable tells this case apart.
            return new PartInformation(part, -1, -1, isLastPart, false, false);
        }
    }
}
