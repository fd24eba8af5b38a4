using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Globalization;
using BradeZo.Globalization.Internal;
using Range = BradeZo.Globalization.Internal.Range;
using System.Collections.ObjectModel;

namespace BradeZo.Globalization
{
	/// <summary>
	/// Describes a string format.
	/// </summary>
	public class StringFormatDescription
	{
		#region Static constants

		/// <summary>
		/// Undefined length value
		/// </summary>
		private const int UNLIMITED_LENGTH = -210406;

		/// <summary>
		/// 'Filling' keyword.
		/// </summary>
		const string KEYWORD_FILLING = "Filling";
		/// <summary>
		/// 'Length' keyword.
		/// </summary>
		const string KEYWORD_LENGTH = "Length";
		/// <summary>
		/// 'Characters' keyword.
		/// </summary>
		const string KEYWORD_CHARACTERS = "Characters";
		/// <summary>
		/// 'All' keyword.
		/// </summary>
		const string KEYWORD_ALL = "All";

		#endregion

		#region Protected properties

		/// <summary>
		/// 'True' if a minimum length specified.
		/// </summary>
		protected internal bool HasMinLength { get; private set; }

		/// <summary>
		/// Minimum length.
		/// </summary>
		protected internal int MinLength { get; private set; }

		/// <summary>
		/// 'True' if a maximum length specified.
		/// </summary>
		protected internal bool HasMaxLength { get; private set; }

		/// <summary>
		/// Maximum length.
		/// </summary>
		protected internal int MaxLength { get; private set; }

		/// <summary>
		/// 'True' if no length constraint
		/// </summary>
		protected internal bool HasFreeLength
		{
			get { return !this.HasMinLength && !this.HasMaxLength; }
		}

		/// <summary>
		/// 'True' if length has constant value
		/// </summary>
		protected internal bool HasConstantLength
		{
			get { return this.HasMinLength && this.HasMaxLength && this.MinLength == this.MaxLength; }
		}

		/// <summary>
		/// 'True' is all characters are allowed
		/// </summary>
		protected internal bool AllCharactersAllowed
		{
			get { return this.AllowedRanges.Count == 1 && this.AllowedRanges[0].Equals(CharacterRange.All); }
		}

		/// <summary>
		/// Character used to fill string to required size.
		/// </summary>
		protected internal char FillingCharacter { get; private set; }

		/// <summary>
		/// Extenders list.
		/// </summary>
		protected internal ReadOnlyCollection<FormatExtender> Extenders { get { return this.ExtendersCollection.AsReadOnly(); } }

		/// <summary>
		/// Retrieves an extender by key.
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		protected internal FormatExtender GetExtender(string key)
		{
			return this.ExtendersCollection.Get(key);
		}

	    protected internal void AddExtender(string extender)
	    {
	        this.ExtendersCollection.Add(FormatExtender.Parse(extender));
	    }

		#endregion

		#region Properties

		/// <summary>
		/// Gets character ranges.
		/// </summary>
		private IList<CharacterRange> AllowedRanges { get; set; }

		/// <summary>
		/// Property format extenders
		/// </summary>
		private FormatExtenderCollection ExtendersCollection { get; set; }

		#endregion

		#region Methods

		/// <summary>
		/// Initializes a new instance of the StringFormatDescription class.
		/// </summary>
		/// <param name="allowedRanges">Ranges of allowed characters</param>
		/// <param name="minLength">minimum length, 0 if minimum length unspecified</param>
		/// <param name="maxLength">maximum length, <see cref="UNLIMITED_LENGTH"/> if unlimited</param>
		/// <param name="fillingCharacter">character used to fill string</param>
		/// <param name="extenders">format extenders</param>
		private StringFormatDescription(IList<CharacterRange> allowedRanges, int minLength, int maxLength, char fillingCharacter, FormatExtenderCollection extenders)
		{
			if (allowedRanges == null)
			{
				throw new System.ArgumentNullException("allowedRanges");
			}
			if (allowedRanges.Count == 0)
			{
				throw new System.ArgumentOutOfRangeException("allowedRanges");
			}
			if (minLength < 0)
			{
				throw new System.ArgumentOutOfRangeException("minLength");
			}
			// UNLIMITED_LENGTH is negative, so it is excluded before comparing, otherwise every
			// unlimited format would fail the min-max check.
			if (maxLength != UNLIMITED_LENGTH && minLength > maxLength)
			{
				throw new System.ArgumentOutOfRangeException("maxLength");
			}
			// The filling character must lie outside the allowed ranges, since FormatValue uses it
			// to replace disallowed characters and Trim strips it; the one exception is a format
			// allowing all characters.
			if (IsInRange(fillingCharacter, allowedRanges) && !CharacterRange.IsAll(allowedRanges))
			{
				throw new System.ArgumentOutOfRangeException("fillingCharacter");
			}

			// A minimum of zero counts as no minimum, so HasFreeLength is true for a
			// zero-to-unlimited length.
			this.HasMinLength = minLength != 0;
			this.MinLength = minLength;
			this.HasMaxLength = maxLength != UNLIMITED_LENGTH;
			this.MaxLength = maxLength;
			this.AllowedRanges = allowedRanges;
			this.FillingCharacter = fillingCharacter;
			this.ExtendersCollection = new FormatExtenderCollection();

			if (extenders != null && extenders.Count > 0)
			{
				this.ExtendersCollection.AddRange(extenders);
			}
		}

		/// <summary>
		/// Initializes a new instance of the StringFormatDescription class for serialization purpose only
		/// </summary>
		protected StringFormatDescription(string value)
		{
			if (value == null)
			{
				throw new System.ArgumentNullException("value");
			}

			var tmp = Parse(value);

			this.HasMinLength = tmp.HasMinLength;
			this.MinLength = tmp.MinLength;
			this.HasMaxLength = tmp.HasMaxLength;
			this.MaxLength = tmp.MaxLength;
			this.FillingCharacter = tmp.FillingCharacter;
			this.AllowedRanges = tmp.AllowedRanges;
			this.ExtendersCollection = tmp.ExtendersCollection;
		}

		/// <summary>
		/// Creates a new StringFormatDescription instance.
		/// </summary>
		/// <param name="length">required length</param>
		/// <param name="characters">required characters</param>
		/// <param name="fillingCharacter">character used to fill string</param>
		/// <param name="isPassword">'True' if the string is a password</param>
		/// <returns></returns>
		internal static StringFormatDescription CreateNew(int length, StringFormatCharacters characters, char fillingCharacter, bool isPassword)
		{
			try
			{
				List<CharacterRange> characterRanges = new List<CharacterRange>(4);

				switch (characters)
				{
					case StringFormatCharacters.Ascii:
						characterRanges.Add(new CharacterRange(' ', '~'));
						break;
					case StringFormatCharacters.AsciiWithRalsabexLimitations:
						characterRanges.Add(new CharacterRange(' ', '#'));
						characterRanges.Add(new CharacterRange('%', '+'));
						characterRanges.Add(new CharacterRange('-', ':'));
						characterRanges.Add(new CharacterRange('<', '~'));
						break;
					case StringFormatCharacters.ExtendedAscii:
						characterRanges.Add(new CharacterRange(' ', '~'));
						characterRanges.Add(new CharacterRange('\x80', 'ÿ'));
						break;
					case StringFormatCharacters.Unicode:
						characterRanges.Add(new CharacterRange('\x0020', '\xD7FF'));
						characterRanges.Add(new CharacterRange('\xF900', '\xFFEE'));
						break;
					default:
						throw new ArgumentOutOfRangeException("characters");
				}

				// The filling character is removed from the chosen set so the constructor's check
				// passes; for example a filling of '_' with Ascii splits ' '..'~' around '_'.
				if (IsInRange(fillingCharacter, characterRanges))
				{
					characterRanges = CharacterRange.RemoveCharacter(characterRanges, fillingCharacter).ToList();
				}

				FormatExtenderCollection extenders = new FormatExtenderCollection();

				extenders.Add("IsPassword", isPassword.ToString());

				// Length is passed as both minimum and maximum, so formats built here always have
				// a constant length unless it is zero.
				return new StringFormatDescription(CharacterRange.Simplify(characterRanges), length, length, fillingCharacter, extenders);
			}
			catch (ArgumentException)
			{
				throw;
			}
			catch (Exception)
			{
				throw new ArgumentOutOfRangeException("characters");
			}
		}

		/// <summary>
		/// Returns a new format description from a string.
		/// </summary>
		/// <param name="value">string to parse.</param>
		/// <returns>a new string format description.</returns>
		public static StringFormatDescription Parse(string value)
		{
			if (string.IsNullOrEmpty(value) == false)
			{
				try
				{
					FormatExtenderCollection extenders = FormatExtenderCollection.Parse(value);

					FormatExtender extenderLength = extenders.Get(KEYWORD_LENGTH);
					FormatExtender extenderCharacters = extenders.Get(KEYWORD_CHARACTERS);
					FormatExtender extenderFilling = extenders.Get(KEYWORD_FILLING);

					// The three core keywords are removed so that only the other extenders are
					// kept and written back after them by ToString.
					extenders.Remove(KEYWORD_LENGTH);
					extenders.Remove(KEYWORD_CHARACTERS);
					extenders.Remove(KEYWORD_FILLING);

					if (extenderLength != null && extenderCharacters != null && extenderFilling != null)
					{
						Range lengthRange = Range.Parse(extenderLength.Value.Trim());

						// The minimum is read with 0 as the lower bound and must equal the
						// unbounded minimum, which rejects fractional or open bounds; a range
						// whose minimum is 2.5 fails here.
						var minLegth = (int)lengthRange.GetMinValueInRange(0);

						if (minLegth == lengthRange.GetMinValueInRange())
						{
							double tmp = lengthRange.GetMaxValueInRange(0);

							// An infinite upper bound maps to UNLIMITED_LENGTH; any finite maximum
							// must again equal its unbounded value so fractional maxima are
							// rejected.
							var maxLength = double.IsPositiveInfinity(tmp) ? 
								UNLIMITED_LENGTH : (int) tmp;

							if (maxLength == UNLIMITED_LENGTH || maxLength == lengthRange.GetMaxValueInRange())
							{
								List<CharacterRange> allowedRanges = new List<CharacterRange>();

								string tmpString = extenderCharacters.Value;

								do
								{
									// Ranges are written back to back, so each split point is
									// "][": the first piece keeps its closing bracket and the rest
									// keeps its opening one.
									var index = tmpString.IndexOf("][", StringComparison.Ordinal);

									string tmpCharactersRange;

									if (index != -1)
									{
										tmpCharactersRange = tmpString.Substring(0, index + 1);
										tmpString = tmpString.Substring(index + 1);
									}
									else
									{
										tmpCharactersRange = tmpString;
										tmpString = null;
									}

									allowedRanges.Add(CharacterRange.Parse(tmpCharactersRange));
								} while (tmpString != null);

								if (allowedRanges.Count > 0)
								{
									// sort allowed ranges
									allowedRanges = allowedRanges.OrderBy(item => item.Min).ToList();

									// Overlapping ranges reject the whole pattern; a missing
									// keyword, a multi-character filling or an overlap all end in
									// the final FormatException.
									if (AreCharacterRangesIntersecting(allowedRanges) == false)
									{
										CharacterRange fillingCharacterRange = CharacterRange.Parse(extenderFilling.Value.Trim());

										if (fillingCharacterRange.IsOneChar)
										{
											return new StringFormatDescription(allowedRanges, minLegth, maxLength, fillingCharacterRange.Max, extenders);
										}
									}
								}
							}
						}
					}
				}
				catch (FormatException)
				{
					throw;
				}
				catch (Exception ex)
				{
					throw new FormatException(ExceptionStrings.InvalidFormat, ex);
				}
			}

			throw new FormatException(ExceptionStrings.InvalidFormat);
		}

		/// <summary>
		/// Returns a string corresponding to this format description.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();

			sb.Append(KEYWORD_LENGTH);
			sb.Append("=");
			// Writes the range closed at the minimum and open at an unlimited maximum, the form
			// Parse reads back as UNLIMITED_LENGTH.
			sb.Append(new Range(this.MinLength, this.HasMaxLength ? this.MaxLength : double.PositiveInfinity, true, this.HasMaxLength).ToString());
			sb.Append(";");

			sb.Append(KEYWORD_CHARACTERS);
			sb.Append("=");
			foreach (CharacterRange charRange in this.AllowedRanges)
			{
				sb.Append(charRange.ToString());
			}
			sb.Append(";");

			sb.Append(KEYWORD_FILLING);
			sb.Append("=");
			sb.Append(new CharacterRange(this.FillingCharacter, this.FillingCharacter).ToString());

			if (this.ExtendersCollection.Any())
			{
				sb.Append(";");
				sb.Append(this.ExtendersCollection.ToString());
			}

			return sb.ToString();
		}

		/// <summary>
		/// Returns required string rendering.
		/// </summary>
		/// <param name="value">string to format</param>
		/// <param name="culture">culture to use for rendering</param>
		/// <returns></returns>
		internal string FormatValue(string value, CultureInfo culture)
		{
			if (value == null)
			{
				throw new System.ArgumentNullException("value");
			}
			if (culture == null)
			{
				throw new ArgumentNullException("culture");
			}

			try
			{
				// Truncation happens before case mapping and replacement, so the result never
				// exceeds MaxLength.
				if (this.HasMaxLength && value.Length > this.MaxLength)
				{
					value = value.Substring(0, this.MaxLength);
				}

				// When no lowercase letters are allowed the value is uppercased, and when no
				// uppercase ones are, lowercased, so letters are remapped instead of replaced by
				// the filling character.
				if (!this.IsOneCharacterOfThisRangeAllowed(CharacterRange.LowerCaseAlphabetic))
				{
					value = culture.TextInfo.ToUpper(value);
				}
				else if (!this.IsOneCharacterOfThisRangeAllowed(CharacterRange.UpperCaseAlphabetic))
				{
					value = culture.TextInfo.ToLower(value);
				}

				char[] tmpArray = value.ToCharArray();

				// replace not allowed characters by filling character
				for (int i = 0; i < value.Length; ++i)
				{
					if (!this.IsCharacterAllowed(tmpArray[i]))
					{
						tmpArray[i] = this.FillingCharacter;
					}
				}

				string tmpValue = new string(tmpArray);

				// add filling characters if minimum length not reached
				if (tmpValue.Length < this.MinLength)
				{
					tmpValue += new string(this.FillingCharacter, this.MinLength - tmpValue.Length);
				}

					// add filling characters if constant length
				else if (this.HasConstantLength)
				{
					tmpValue += new string(this.FillingCharacter, this.MaxLength - tmpValue.Length);
				}

				return tmpValue;
			}
			catch (FormatException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new FormatException(ExceptionStrings.InvalidFormat, ex);
			}
		}

		/// <summary>
		/// Removes all filling characters.
		/// </summary>
		/// <param name="value">string to parse</param>
		/// <returns>string w/o filling characters</returns>
		protected internal string Trim(string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return value;
			}

			// Only leading and trailing filling characters are removed; inner ones stay.
			return value.Trim(this.FillingCharacter);
		}

		/// <summary>
		/// Returns 'true' if character <paramref name="value"/> is allowed.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		protected bool IsCharacterAllowed(char value)
		{
			return IsInRange(value, this.AllowedRanges);
		}

		/// <summary>
		/// Returns all allowed characters.
		/// </summary>
		/// <returns></returns>
		protected char[] GetAllowedCharacters()
		{
			List<char> characters = new List<char>();

			foreach (CharacterRange range in this.AllowedRanges)
			{
				characters.AddRange(range.GetCharacters());
			}

			return characters.ToArray();
		}

		/// <summary>
		/// Returns 'true' if this format allows non alphabetical characters
		/// </summary>
		protected bool AllowNonAlphabeticCharacter()
		{
			return CharacterRange.AllButAlphabetic.Any(range => this.IsOneCharacterOfThisRangeAllowed(range));
		}

		#region Private methods

		/// <summary>
		/// Returns 'true' if at least one character of this range is allowed
		/// </summary>
		private bool IsOneCharacterOfThisRangeAllowed(CharacterRange range)
		{
			return IsOneCharacterOfThisRangeAllowed(range, this.AllowedRanges);
		}

		/// <summary>
		/// Returns 'true' if character <paramref name="value"/> is in range.
		/// </summary>
		private static bool IsInRange(char value, IEnumerable<CharacterRange> ranges)
		{
			return ranges.Any(r => r.IsInRange(value));
		}

		/// <summary>
		/// Returns 'true' if at least one character of this range is allowed
		/// </summary>
		/// <param name="range"></param>
		/// <param name="allowedRanges"></param>
		/// <returns></returns>
		private static bool IsOneCharacterOfThisRangeAllowed(CharacterRange range, IEnumerable<CharacterRange> allowedRanges)
		{
			return allowedRanges.Any(r => r.Intersect(range));
		}

		/// <summary>
		/// Returns 'true' if characters ranges are intersecting (no validation)
		/// </summary>
		/// <returns></returns>
		private static bool AreCharacterRangesIntersecting(IList<CharacterRange> charRanges)
		{
			if (charRanges != null)
			{
				// Sorting is repeated here so the check holds even for unsorted input.
				charRanges = charRanges.OrderBy(item => item.Min).ToList();

				for (int i = 0; i < charRanges.Count; ++i)
				{
					for (int j = i + 1; j < charRanges.Count; ++j)
					{
						if (charRanges[i].Intersect(charRanges[j]))
						{
							return true;
						}
					}
				}
			}

			return false;
		}

		#endregion

		#endregion
	}
}
