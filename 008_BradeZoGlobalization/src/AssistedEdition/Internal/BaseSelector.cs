using System;
using System.Collections.Generic;
using System.Globalization;

namespace BradeZo.Globalization.AssistedEdition.Internal {
    /// <summary>
    /// Base for selectors that split a string value into numbered parts, 0 to LastPart, and edit
    /// the part under the active selection; derived classes define the parts, the filling character
    /// and the clearing mode.
    /// </summary>
    internal abstract class BaseSelector {

        /// <summary>
        /// How CheckValue replaces an invalid part: the "Always" values also reset every part after
        /// the first invalid one, the "IfInvalid" values only reset parts that are themselves
        /// invalid.
        /// </summary>
        protected enum InvalidPartResetBehavior {

            AlwaysToMaximalAllowedValue,
            AlwaysToMinimalAllowedValue,
            ToMaximalAllowedValueIfInvalid,
            ToMinimalAllowedValueIfInvalid

        }

        /// <summary>
        /// Used by ClearAll; without a mode, clearing is not supported and SupportsClear is false.
        /// </summary>
        protected enum SelectionClearingMode {

            ToFirstValidValue,
            ToLastValidValue,
            ToFillingCharacter,

        }

        private readonly CultureInfo _Culture;
        private Selection _Selection;

        internal event EventHandler<SelectionChangingEventArgs> SelectionChanging;
        internal event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        /// <summary>
        /// This method checks the entered value and returns a valid value.
        /// </summary>
        /// <param name="initialValue">Initial value.</param>
        /// <returns>If the initial value is valid, the initial value is returned. Otherwise, a valid value.</returns>
        internal string CheckInitialValue(string initialValue) {
            string value = initialValue;
            try {
                if (MustCheckValueAfterTextChange) {
                    // Checking starts at part 0 so every part of an externally supplied value is
                    // corrected.
                    value = CheckValue(initialValue, 0, GetInvalidPartResetBehavior);
                }
            } catch (InvalidOperationException) {
                // If correcting fails, fall back to a cleared value; if clearing also fails, the
                // caller gets null.
                try {
                    value = ClearAll(initialValue);
                } catch (InvalidOperationException) {
                    value = null;
                }
            }
            return value;
        }

        /// <summary>
        /// This method selects a specified part with a value. 
        /// </summary>
        /// <param name="value">Value.</param>
        /// <param name="part">Part.</param>
        internal void SelectPart(string value, int part) {
            Selection selection = Selection.Empty;
            // An out-of-range part leaves an empty selection, which unselects, but the requested
            // part still goes to SetActiveSelection so the passing flags can be computed.
            if (part >= 0 && part <= LastPart) {
                selection = GetSelectionForPart(part, value);
            }
            SetActiveSelection(selection, part);
        }

        /// <summary>
        /// This method unselects the selection.
        /// </summary>
        internal void Unselect() {
            SetActiveSelection(Selection.Empty, null);
        }

        /// <summary>
        /// This method returns information about the TextParts structure.
        /// </summary>
        /// <param name="value">The value from which the selected and unselected parts are obtained.</param>
        /// <returns>Information about the TextParts structure.</returns>
        internal TextParts GetTextParts(string value) {
            if (!ActiveSelection.IsEmpty) {
                return new TextParts(value, ActiveSelection.Start, ActiveSelection.Length);
            } else {
                return new TextParts(value);
            }
        }

        /// <summary>
        /// This method returns information about the parts.
        /// </summary>
        /// <param name="value">The value from which the parts are obtained.</param>
        /// <returns>The parts.</returns>
        internal IList<PartInformation> GetPartsInformation(string value) {
            List<PartInformation> list = new List<PartInformation>(PartsCount);
            char? fillingCharacter = FillingCharacter;
            // Every part gets an entry, even when it is not selectable, so the list index always
            // equals the part number.
            for (int i = 0; i <= LastPart; i++) {
                Selection selection = GetSelectionForPart(i, value);
                if (selection.IsEmpty) {
                    list.Add(PartInformation.CreateNewNonSelectable(i, i == LastPart));
                } else {
                    // A one-character part holding the filling character counts as not filled in
                    // yet.
                    bool isFilled = fillingCharacter.HasValue && selection.Length == 1 && value[selection.Start] == fillingCharacter.Value;
                    list.Add(PartInformation.CreateNewSelectable(i, selection.Start, selection.Length, i == LastPart, !isFilled));
                }
            }
            return list.AsReadOnly();
        }

        /// <summary>
        /// This method changes the text of the selected part.
        /// </summary>
        /// <param name="value">Initial value.</param>
        /// <param name="newInput">New input.</param>
        /// <param name="modificationWasAccepted">Returns whether the modification was accepted.</param>
        /// <returns>The value with the selected text part modified.</returns>
        internal string ChangeSelectedText(string value, string newInput, out bool modificationWasAccepted) {
            modificationWasAccepted = false;
            if (ActiveSelection.IsEmpty) {
                return value;
            }
            // Rejecting here leaves both the value and the selection unchanged.
            if (!ActiveSelection.IsValid(newInput)) {
                return value;
            }

            // Set the new input
            value = GetTextParts(value).ChangeSelectedText(newInput).ToString();

            // Change the selection
            Selection newSelection = ActiveSelection.ChangeLength(newInput.Length);

            // Check values
            if (MustCheckValueAfterTextChange) {
                // Only the parts after the edited one are corrected, so the typed part keeps the
                // user's text even when it is out of range.
                value = CheckValue(value, newSelection.Part + 1, GetInvalidPartResetBehavior);
            }

            // Change actual selection and return the result.
            SetActiveSelection(newSelection, newSelection.Part);
            modificationWasAccepted = true;
            return value;
        }

        /// <summary>
        /// This method inserts the new text at the selected part. It is used only when a filling character is defined.
        /// For example, a part accepts values between 0 and 31, "10". In this case, the new input "1" could result in "1,110" or "11,10" because 
        /// filling characters are shifted to the left. In some case, this behavior is not desired. If the value does not change, the modificationWasAccepted
        /// argument is set to false and the initial value is returned.
        /// </summary>
        /// <param name="value">Initial value.</param>
        /// <param name="newInput">New input.</param>
        /// <param name="modificationWasAccepted">Returns whether the modification was accepted.</param>
        /// <returns>The value with the selected text part modified.</returns>
        internal string InsertText(string value, string newInput, out bool modificationWasAccepted) {
            modificationWasAccepted = false;
            // Inserting only works on a one-character part with a filling character defined.
            if (ActiveSelection.IsEmpty || ActiveSelection.Length != 1) {
                return value;
            }
            char? fillingCharacter = FillingCharacter;
            if (!fillingCharacter.HasValue) {
                return value;
            }
            if (!ActiveSelection.IsValid(newInput)) {
                return value;
            }

            string emptyText = new string(fillingCharacter.Value, newInput.Length);
            // The value must end with as many filling characters as the input is long, so the text
            // can shift right without losing anything but filling. For example, "12__" accepts a
            // one-character input and a two-character input, but not a three-character one.
            if (!value.EndsWith(emptyText, StringComparison.Ordinal)) {
                return value;
            }

            TextParts textParts = GetTextParts(value);
            // The input goes before the selected character and the result is cut back to the old
            // length, which drops the trailing filling characters.
            value = (textParts.Left + newInput + textParts.Selected + textParts.Right).Substring(0, value.Length);

            modificationWasAccepted = true;
            return value;
        }

        /// <summary>
        /// This method deletes the text of the selected part.
        /// </summary>
        /// <param name="value">Initial value.</param>
        /// <param name="modificationWasAccepted">Returns whether the modification was accepted.</param>
        /// <returns>The value with the selected text part removed.</returns>
        internal string DeleteSelectedText(string value, out bool modificationWasAccepted) {
            modificationWasAccepted = false;
            if (ActiveSelection.IsEmpty || ActiveSelection.Length != 1) {
                return value;
            }
            char? fillingCharacter = FillingCharacter;
            if (!fillingCharacter.HasValue) {
                return value;
            }

            // Removing the one selected character and appending one filling character keeps the
            // total length unchanged.
            value = GetTextParts(value).ChangeSelectedText(string.Empty).ToString() + new string(fillingCharacter.Value, 1);

            modificationWasAccepted = true;
            return value;
        }

        /// <summary>
        /// This method clears the entered text.
        /// </summary>
        /// <param name="value">Entered text.</param>
        /// <returns>The cleared text.</returns>
        internal string ClearAll(string value) {
            try {
                SelectionClearingMode? mode = ClearingMode;
                if (!mode.HasValue) {
                    return value;
                }
                if (mode.Value == SelectionClearingMode.ToFillingCharacter) {
                    char? supposedFillingCharacter = FillingCharacter;
                    if (!supposedFillingCharacter.HasValue) {
                        // Filling-character clearing without a filling character cannot be done;
                        // CheckInitialValue catches this and returns null.
                        throw new InvalidOperationException();
                    }
                    value = new string(supposedFillingCharacter.Value, value.Length);
                } else {
                    Selection supposedSelection = Selection.Empty;
                    int partNumber = 0;
                    // Parts are replaced one after another until GetSelectionForPart returns
                    // empty, since a part may not be selectable until the earlier ones are valid.
                    do {
                        // Replace old value with a valid value.
                        supposedSelection = GetSelectionForPart(partNumber++, value);
                        if (!supposedSelection.IsEmpty) {
                            TextParts parts = new TextParts(value, supposedSelection.Start, supposedSelection.Length);
                            string minimalAllowedValue;
                            switch (mode.Value) {
                                case SelectionClearingMode.ToFirstValidValue:
                                    minimalAllowedValue = supposedSelection.GetValidStringAt(0);
                                    break;
                                case SelectionClearingMode.ToLastValidValue:
                                    minimalAllowedValue = supposedSelection.GetValidStringAt(supposedSelection.ValidStringsCount - 1);
                                    break;
                                default:
                                    throw new InvalidOperationException();
                            }
                            parts = parts.ChangeSelectedText(minimalAllowedValue);
                            value = parts.ToString();
                        }
                    } while (!supposedSelection.IsEmpty);
                }

                // Final value check
                value = CheckValue(value, 0, (part, reason) => InvalidPartResetBehavior.AlwaysToMinimalAllowedValue);

                return value;
            } catch (InvalidOperationException) {
                throw;
            } catch (Exception ex) {
                throw new InvalidOperationException(ex.Message, ex);
            }
        }

        internal string Hide(string value) {
            var hidingMethod = HidingMethod;
            if (hidingMethod != null) {
                value = hidingMethod(value);
            }
            return value;
        }

        internal bool SupportsDelete {
            get { return FillingCharacter != null; }
        }

        internal bool SupportsClear {
            get { return ClearingMode != null; }
        }

        internal bool SupportsInsert {
            get { return FillingCharacter != null; }
        }

        protected abstract int PartsCount { get; }

        /// <summary>
        /// This method returns the selection for a part.
        /// </summary>
        /// <param name="part">The zero-based index of the part to work with.</param>
        /// <param name="value">The value related to the selection.</param>
        /// <returns>The selection for the part, empty if this part is not valid when zero-based index is greater than 0 and the previous part is not valid.</returns>
        protected abstract Selection GetSelectionForPart(int part, string value);

        protected abstract char? FillingCharacter { get; }

        protected abstract SelectionClearingMode? ClearingMode { get; }

        protected int LastPart {
            get { return PartsCount - 1; }
        }

        /// <summary>
        /// Gets whether the value must be checked after a text change.
        /// </summary>
        protected virtual bool MustCheckValueAfterTextChange {
            get { return true; }
        }

        protected virtual Func<string, string> HidingMethod {
            get { return null; }
        }

        /// <summary>
        /// By default, a part that is too high wraps to the minimum and any other invalid part goes
        /// to the maximum.
        /// </summary>
        protected virtual InvalidPartResetBehavior GetInvalidPartResetBehavior(int part, TextNotAllowedReason? reason) {
            if (reason.HasValue && reason.Value == TextNotAllowedReason.NumericValueOverUpperLimit) {
                return InvalidPartResetBehavior.AlwaysToMinimalAllowedValue;
            }
            return InvalidPartResetBehavior.AlwaysToMaximalAllowedValue;
        }

        private void SetActiveSelection(Selection selection, int? part) {
            if (!_Selection.Equals(selection)) {
                int oldPart = _Selection.IsEmpty ? -1 : _Selection.Part;
                // An empty target with a lower part number means the selection moved back past the
                // first part; a higher one means it moved forward past the last part.
                bool passingFirst = selection.IsEmpty && oldPart != -1 && part != null && part.Value < oldPart;
                bool passingLast = selection.IsEmpty && oldPart != -1 && part != null && part.Value > oldPart;
                SelectionChangingEventArgs e = new SelectionChangingEventArgs(passingFirst, passingLast);
                SelectionChanging?.Invoke(this, e);

                // A handler can cancel, and then the selection and SelectionChanged stay
                // unchanged.
                if (!e.Cancel) {
                    _Selection = selection;
                    SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(passingFirst, passingLast));
                }
            }
        }

        internal Selection ActiveSelection {
            get { return _Selection; }
        }

        protected CultureInfo Culture {
            get { return _Culture; }
        }

        protected BaseSelector(CultureInfo culture) {
            if (culture == null) {
                throw new ArgumentNullException(nameof(culture));
            }
            // Stores a read-only copy so that derived classes cannot change the culture they
            // format with.
            _Culture = CultureInfo.ReadOnly(culture);
            _Selection = Selection.Empty;
        }

        /// <summary>
        /// This method checks the value and corrects it if needed.
        /// </summary>
        /// <param name="value">The value to check.</param>
        /// <param name="startIndex">The zero-based index of the part to start the checking at.</param>
        /// <param name="getBehaviorFunc">The function to use to define the behavior when a part is not valid.</param>
        /// <returns>The value corrected if need to.</returns>
        private string CheckValue(string value, int startIndex, Func<int, TextNotAllowedReason?, InvalidPartResetBehavior> getBehaviorFunc) {
            try {
                Selection selection;
                bool valueWasInvalid = false;
                TextNotAllowedReason? firstReason = null;
                char? fillingCharacter = FillingCharacter;
                do {
                    selection = GetSelectionForPart(startIndex++, value);
                    if (!selection.IsEmpty) {
                        TextParts parts = new TextParts(value, selection.Start, selection.Length);
                        TextNotAllowedReason? reason = null;
                        // A filling character is allowed as an empty part and is never reset.
                        bool isFilled = fillingCharacter.HasValue && selection.Length == 1 && value[selection.Start] == fillingCharacter.Value;
                        bool valueIsInvalid = !selection.IsValid(parts.Selected, out reason) && !isFilled;
                        if (valueWasInvalid || valueIsInvalid) { // Apply the behavior only once, but keep the first reason. Useful when seconds have invalid value and that minutes too: after overflow, the seconds must be based on only the minutes change.
                            valueWasInvalid = true;
                            firstReason = firstReason ?? reason;
                            // Once one part was invalid, every later part gets the behavior for
                            // the first reason. For example, after seconds overflow, minutes are
                            // judged by that same first reason.
                            InvalidPartResetBehavior behavior = getBehaviorFunc(selection.Part, firstReason);
                            // Later valid parts are reset only when the behavior is one of the
                            // "Always" values.
                            if (valueIsInvalid || behavior == InvalidPartResetBehavior.AlwaysToMaximalAllowedValue || behavior == InvalidPartResetBehavior.AlwaysToMinimalAllowedValue) {
                                bool resetToMax = behavior == InvalidPartResetBehavior.AlwaysToMaximalAllowedValue || behavior == InvalidPartResetBehavior.ToMaximalAllowedValueIfInvalid;
                                parts = parts.ChangeSelectedText(selection.GetValidStringAt(resetToMax ? selection.ValidStringsCount - 1 : 0));
                                value = parts.ToString();
                            }
                        }
                    }
                } while (!selection.IsEmpty);

                return value;
            } catch (InvalidOperationException) {
                throw;
            } catch (Exception ex) {
                throw new InvalidOperationException(ex.Message, ex);
            }
        }

        /// <summary>
        /// This method parses the part from a value.
        /// </summary>
        /// <param name="value">The string containing the number to convert.</param>
        /// <param name="startAt">The zero-based offset into value at which to begin.</param>
        /// <param name="length">The number of characters to consider.</param>
        /// <param name="culture">The culture format.</param>
        /// <returns>The value corresponding to the part.</returns>
        protected static double ParsePart(string value, int startAt, int length, CultureInfo culture) {
            if (value == null) {
                throw new ArgumentNullException(nameof(value));
            }
            if (startAt < 0) {
                throw new ArgumentOutOfRangeException(nameof(startAt));
            }
            if (startAt + length > value.Length) {
                throw new ArgumentOutOfRangeException(nameof(length));
            }
            const NumberStyles Style = NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent | NumberStyles.AllowLeadingSign | NumberStyles.AllowLeadingWhite | NumberStyles.AllowThousands | NumberStyles.AllowTrailingWhite;
            value = value.Substring(startAt, length);
            double result;
            // The invariant culture is tried first, so "1.5" parses the same way in every culture;
            // the given culture is only used as a fallback.
            if (!double.TryParse(value, Style & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out result)) {
                if (!double.TryParse(value, Style, culture, out result)) {
                    throw new ArgumentOutOfRangeException(nameof(value));
                }
            }
            return result;
        }

        /// <summary>
        /// This method returns the maximum value for a number of digits.
        /// </summary>
        /// <param name="digits">The number of digits.</param>
        /// <returns>The maximum value.</returns>
        protected static int GetMaxValue(int digits) {
            if (digits <= 0) {
                throw new ArgumentOutOfRangeException(nameof(digits));
            }
            // For example, 3 digits gives 999; int overflows from 10 digits up.
            return int.Parse(new string('9', digits), NumberStyles.Integer, CultureInfo.InvariantCulture);
        }

    }

}
