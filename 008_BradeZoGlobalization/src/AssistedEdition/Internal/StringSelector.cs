/*
 * Edits a text against a string format that must declare a maximum length, treating each character
 * position as its own part. A position can be selected only up to the first filling character, so
 * input is entered left to right. Each part's selection is built from the format's allowed
 * characters. Clearing puts the filling character back, and when the format's IsPassword extender
 * is true, the shown text masks every non-filling character with '*'. The nested
 * EnhancedStringFormatDescription keeps static caches of the allowed-character list and set, keyed
 * by the format's text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Collections.ObjectModel;

namespace BradeZo.Globalization.AssistedEdition.Internal
{
    internal sealed class StringSelector : BaseSelector
    {
        #region Private datas

        private readonly EnhancedStringFormatDescription _Format;
        private readonly Int32 _PartsCount;

        #endregion Private datas

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <exception cref="System.ArgumentOutOfRangeException">Culture cannot be null - Format cannot be null or empty.</exception>
        public StringSelector(String format, CultureInfo culture) : base(culture)
        {
            // A format that the description rejects with an ArgumentException passes through;
            // other parsing failures, and a format without a max length, become
            // ArgumentOutOfRangeException.
            if (format == null)
                throw new ArgumentNullException("format");
            try
            {
                this._Format = new EnhancedStringFormatDescription(format);
            }
            catch (ArgumentException) { throw; }
            catch (Exception) { throw new ArgumentOutOfRangeException("format"); }
            if (!this._Format.HasMaxLength)
                throw new ArgumentOutOfRangeException("format");
            // One part per character: a max length of 8 gives parts 0 to 7.
            _PartsCount = this._Format.MaxLength;
        }

        #endregion Constructor

        #region BaseSelector members

        protected override Selection GetSelectionForPart(Int32 part, String value)
        {
            try
            {
                // Parts are selectable up to and including the first filling character. Example:
                // max length 5, filling '_' and text "ab___": the first '_' is at 2, so parts 0–2
                // are selectable and parts 3–4 give Selection.Empty. With no filling character,
                // the limit is LastPart.
                Int32 firstFillingCharacterIndex = value.IndexOf(this._Format.FillingCharacter);
                Int32 lastPart = firstFillingCharacterIndex == -1 ? this.LastPart : firstFillingCharacterIndex;
                if ((part >= 0) && (part <= lastPart))
                {
                    return Selection.CreateAlphabetic(
                        part,
                        part,
                        this.Culture,
                        this._Format.GetAllAllowedCharacters(),
                        true,
                        this._Format.ContainsNonAlphabeticCharacter(),
                        this._Format.GetAllAllowedCharactersSet());
                }
                return Selection.Empty;
            }
            catch (InvalidOperationException) { throw; }
            catch (Exception e) { throw new InvalidOperationException(e.Message, e); }
        }

        protected override Int32 PartsCount
        {
            get { return this._PartsCount; }
        }

        protected override Boolean MustCheckValueAfterTextChange
        {
            get { return false; }
        }

        protected override Char? FillingCharacter
        {
            get { return this._Format.FillingCharacter; }
        }

        protected override SelectionClearingMode? ClearingMode
        {
            get { return SelectionClearingMode.ToFillingCharacter; }
        }

        protected override Func<String, String> HidingMethod
        {
            get { return new Func<String, String>(this.HideTextIfEditingPassword); }
        }

        /// <summary>
        /// Replaces every character except the filling character with '*': with '_' as filler,
        /// "ab___" shows as "**___". Text is returned unchanged when IsPassword is false.
        /// </summary>
        private String HideTextIfEditingPassword(String value)
        {
            if (this._Format.IsPassword)
                value = Regex.Replace(value, "[^" + this._Format.FillingCharacter.ToString() + "]", "*");
            return value;
        }

        #endregion BaseSelector members

        #region EnhancedStringFormatDescription
        internal sealed class EnhancedStringFormatDescription : StringFormatDescription
        {
            #region Static datas

            /// <summary>
            /// Shared by all instances and keyed by the format's ToString text, so equal formats
            /// reuse one list and one set; each getter fills both caches on a miss.
            /// </summary>
            private static readonly Dictionary<String, ReadOnlyCollection<String>> _AllowedCharactersCache = new Dictionary<String, ReadOnlyCollection<String>>();
            private static readonly Dictionary<String, HashSet<String>> _AllowedCharactersSetCache = new Dictionary<String, HashSet<String>>();

            #endregion Static datas

            #region Private datas

            private readonly String _Id;

            #endregion Private datas
            internal EnhancedStringFormatDescription(String value) : base(value)
            {
                this._Id = this.ToString();
                Boolean isPassword = false;
                // IsPassword stays false unless an "IsPassword" extender exists and its value
                // converts to Boolean.
                if (((this.GetExtender("IsPassword")?.TryGetValueAs<Boolean>(out isPassword)) ?? false))
                    this.IsPassword = isPassword;
            }

            internal ReadOnlyCollection<String> GetAllAllowedCharacters()
            {
                ReadOnlyCollection<String> content;
                if (!EnhancedStringFormatDescription._AllowedCharactersCache.TryGetValue(this._Id, out content))
                {
                    // Each allowed character becomes a one-character string, and duplicates are
                    // dropped.
                    content = this.GetAllowedCharacters().Select((c) => new String(c, 1)).Distinct().ToList().AsReadOnly();
                    EnhancedStringFormatDescription._AllowedCharactersSetCache[this._Id] = new HashSet<String>(content);
                    EnhancedStringFormatDescription._AllowedCharactersCache[this._Id] = content;
                }
                return content;
            }

            internal HashSet<String> GetAllAllowedCharactersSet()
            {
                HashSet<String> content;
                if (!EnhancedStringFormatDescription._AllowedCharactersSetCache.TryGetValue(this._Id, out content))
                {
                    var temp = this.GetAllowedCharacters().Select((c) => new String(c, 1)).Distinct().ToList().AsReadOnly();
                    content = new HashSet<String>(temp);
                    EnhancedStringFormatDescription._AllowedCharactersSetCache[this._Id] = content;
                    EnhancedStringFormatDescription._AllowedCharactersCache[this._Id] = temp;
                }
                return content;
            }

            internal Boolean ContainsNonAlphabeticCharacter()
            {
                return this.AllowNonAlphabeticCharacter();
            }

            internal Boolean IsPassword { get; private set; }
        }
        #endregion EnhancedStringFormatDescription
    }
}
