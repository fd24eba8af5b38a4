using System;
using System.Globalization;
using System.Text.RegularExpressions;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization {
	/// <summary>
	/// Classe de description d'une partie de format pour <c>DurationFormatDescription</c>
	/// </summary>
	public class DurationFormatPartDescription {
		#region Constants

		/// <summary>
		/// Valeur Digits quand maximum automatique
		/// </summary>
		private const int AUTO_DIGITS = -9;
		/// <summary>
		/// Motif ID
		/// </summary>
		private const string PART_ID = @"(?i)(?<id>(?:D{1,2})|(?:H{1,2})|(?:M{1,2})|(?:S{1,2})|(?:F{1,2}))(?-i)";
		/// <summary>
		/// Motif pour les digits
		/// </summary>
		private const string DIGITS = @"(?<digits>(?:0{1,5})|(?:23)|(?:59)|[#])";

		/// <summary>
		/// Chaine de motif pour correspondre à <c>FormatDescription</c>
		/// </summary>
		private const string PATTERN = @"^" + DIGITS + PART_ID + @"$";

		#endregion

		#region Private readonly static

		/// <summary>
		/// Expression régulière pour la description des formats
		/// </summary>
		private static readonly Regex _FormatRegex = new Regex(PATTERN);

		#endregion

		#region Properties

		/// <summary>
		/// <em>true</em> si cette partie est présente, sinon <em>false</em>
		/// </summary>
		public bool IsPresent { get; private set; }
		/// <summary>
		/// Identifie la partie de durée à afficher
		/// </summary>
		public DurationPart Part { get; private set; }

		/// <summary>
		/// <em>true</em> si le nombre de digits est automatique, sinon <em>false</em>
		/// </summary>
		public bool IsAutomaticDigitsNumber { get { return Digits == AUTO_DIGITS; } }
		/// <summary>
		/// Nombre de symboles utilisés pour afficher la partie de durée
		/// </summary>
		public int Digits { get; private set; }
		/// <summary>
		/// Type de séparateur à utiliser après cette partie
		/// </summary>
		public DurationPartsSeparator Separator { get; private set; }
		/// <summary>
		/// Valeur maximale acceptable pour cette partie
		/// </summary>
		public int MaxValue { get; private set; }

		#endregion

		#region Constructors

		/// <summary>
		/// Contructeur privé de classe
		/// </summary>
		/// <param name="isPresent">TRUE pour cette partie de durée est présente, sinon FALSE</param>
		/// <param name="part">Type de la partie de durée</param>
		/// <param name="digits">Nombre de digits utilisés. NULL si la partie n'est pas présente</param>
		/// <param name="separator">Type de séparateur à utiliser. NULL si la partie n'est pas présente</param>
		/// <param name="maxValue">Valeur maximum acceptable pour cette partie. NULL si la partie n'est pas présente ou est à calculer en fonction du nombre de digits</param>
		/// <exception cref="ArgumentOutOfRangeException">
		/// La valeur spécifiée pour l'un des paramètres est source d'exception
		/// </exception>
		private DurationFormatPartDescription(bool isPresent, DurationPart part, int? digits, DurationPartsSeparator? separator, int? maxValue) {
			// Vérifie le part
			if (part != DurationPart.Day && part != DurationPart.Hour && part != DurationPart.Minute && part != DurationPart.Second && part != DurationPart.Millisecond) {
				// Only the five parts the pattern letters map to are accepted; any other enum
				// value is refused even for a non-present part.
				throw new ArgumentOutOfRangeException("part");
			}
			// Si la partie n'est pas présente
			if (isPresent == false) {
				// Vérifie que toutes les autres vales sont nulles
				if (digits.HasValue) throw new ArgumentOutOfRangeException("digits");
				// A non-present part must carry no separator and no max value, so the properties
				// keep their defaults and ToString returns an empty string.
				if (separator.HasValue) throw new ArgumentOutOfRangeException("separator");
				if (maxValue.HasValue) throw new ArgumentOutOfRangeException("maxValue");
			}
			else {
				// La partie est présente, vérifie les valeurs et intialise
				// Vérifie le nombre de digits
				if (digits.HasValue == false) throw new ArgumentOutOfRangeException("digits");
				// Digits must be AUTO_DIGITS (-9) or 1 to 5, which matches the pattern's 0{1,5},
				// so ComputeMaxValue never exceeds 99999.
				if (digits.Value != AUTO_DIGITS && (digits.Value <= 0 || digits.Value > 5)) {
					throw new ArgumentOutOfRangeException("digits");
				}
				// Vérifie le séparateur
				if (separator.HasValue == false) throw new ArgumentOutOfRangeException("separator");
				// Casting an int to the enum can yield values outside the four named ones, so each
				// is checked explicitly.
				if (separator.Value != DurationPartsSeparator.Standard && separator.Value != DurationPartsSeparator.Abbreviation && separator.Value != DurationPartsSeparator.Detailed && separator.Value != DurationPartsSeparator.Initial) {
					throw new ArgumentOutOfRangeException("separator");
				}
				// Valeur maximale en fonction du nombre de digits
				int maxValueFromDigits = ComputeMaxValue(digits.Value);
				// Vérifie la valeur maximum acceptée
				if (maxValue.HasValue) {
					// Vérifie que le nombre de digits n'est pas automatique
					if (digits.Value == AUTO_DIGITS) throw new ArgumentOutOfRangeException("maxValue");
					// Vérifie que la valeur est positive
					if (maxValue.Value <= 0) throw new ArgumentOutOfRangeException("maxValue");
					// Calcule la valeur maximum normal
					int expectedMaxValue;
					// An explicit max is accepted only if it is all nines for the digit count or
					// the natural limit of the part: "23h" gives 2 digits and max 23, while "23m"
					// is refused because 23 is neither 99 nor 59.
					switch (part) {
						case DurationPart.Hour:
							expectedMaxValue = 23;
							break;
						case DurationPart.Minute:
						case DurationPart.Second:
							expectedMaxValue = 59;
							break;
						default:
							expectedMaxValue = maxValueFromDigits;
							break;
					}
					// La valeur doit être la valeur maximale calculée depuis le nombre de digits ou celle calculée en fonction du type de partie de durée
					if (maxValue.Value != maxValueFromDigits && maxValue.Value != expectedMaxValue) {
						throw new ArgumentOutOfRangeException("maxValue");
					}
				}
				// Initialise les valeurs
				this.Digits = digits.Value;
				this.Separator = separator.Value;
				// Without an explicit max the value follows the digit count, e.g. 3 digits give
				// 999.
				this.MaxValue = maxValue.HasValue ? maxValue.Value : maxValueFromDigits;
			} // Fin si la partie est présente
			// Part and IsPresent are set on both branches; the digit, separator and max properties
			// stay at their defaults when the part is absent.
			this.Part = part;
			this.IsPresent = isPresent;
		}

		#endregion

		#region Parse static method

		/// <summary>
		/// Parse une valeur en return un objet <c>DurationFormatPartDescription</c>
		/// </summary>
		/// <param name="value">Valeur à parser</param>
		/// <returns>Représentation en fonction de la valeur</returns>
		public static DurationFormatPartDescription Parse(string value) {
			// Vérifie la valeur
			if (!string.IsNullOrEmpty(value)) {
				try {
					// The pattern anchors the whole string, so a digits token followed by exactly
					// one part token is the only accepted shape, e.g. "00h" or "#MM".
					if (_FormatRegex.IsMatch(value)) {
						Match formatResult = _FormatRegex.Match(value);
						// Recherche de la partie
						Group g = formatResult.Groups["id"];
						DurationPart? part = null;
						DurationPartsSeparator? separator = null;
						// Si trouvé, récupére les informations
						if (g != null && g.Success && !string.IsNullOrEmpty(g.Value)) {
							// The part letter is matched case-insensitively, while its case and
							// repetition choose the separator below.
							switch (g.Value.ToUpperInvariant()[0]) {
								case 'D':
									part = DurationPart.Day;
									break;
								case 'H':
									part = DurationPart.Hour;
									break;
								case 'M':
									part = DurationPart.Minute;
									break;
								case 'S':
									part = DurationPart.Second;
									break;
								case 'F':
									part = DurationPart.Millisecond;
									break;
							}
							// One letter gives Standard (lower) or Initial (upper); two letters
							// give Abbreviation (lower) or Detailed (upper). Only the first
							// letter's case is tested, so "Hh" counts as Detailed.
							if (g.Value.Length == 1) {
								separator = char.IsLower(g.Value[0]) ? DurationPartsSeparator.Standard : DurationPartsSeparator.Initial;
							}
							else if (g.Value.Length == 2) {
								separator = char.IsLower(g.Value[0]) ? DurationPartsSeparator.Abbreviation : DurationPartsSeparator.Detailed;
							}
						}
						// Recherche les digits
						g = formatResult.Groups["digits"];
						int? digits = null;
						int? maxValue = null;
						if (g != null && g.Success && !string.IsNullOrEmpty(g.Value)) {
							// "#" means an automatic digit count, which also forbids an explicit
							// max value in the constructor.
							if (g.Value == "#") {
								digits = AUTO_DIGITS;
							}
							else {
								// The digit count is the token length, so "23" and "59" count as
								// two digits, and "00" parses to 0, leaving no explicit max.
								digits = g.Value.Length;
								int v = int.Parse(g.Value, CultureInfo.InvariantCulture);
								if (v != 0) maxValue = v;
							}
						}

						// Si toutes les valeurs sont présentes, renvoi le résultat
						if (part.HasValue && separator.HasValue && digits.HasValue) {
							// Constructor range errors are ArgumentOutOfRangeException and get
							// wrapped into FormatException by the catch below.
							return new DurationFormatPartDescription(true, part.Value, digits, separator, maxValue);	
						}
					}
				}
				catch (FormatException) {
					// On renvoie directement l'exception de format de la même manière que le framework .NET le fait
					throw;
				}
				catch (Exception x) {
					// Enveloppe les autres dans une FormatException
					throw new FormatException(ExceptionStrings.InvalidFormat, x);
				}
			}
			// Le format qui a été reçu est invalide
			throw new FormatException(ExceptionStrings.InvalidFormat);
		}

		#endregion

		#region GetFormatPartDescription static method

		/// <summary>
		/// Renvoi une description de format de la partie de durée spécifiée à désactiver
		/// </summary>
		/// <param name="part">Partie de durée à désactiver</param>
		/// <returns>Description de format</returns>
		internal static DurationFormatPartDescription GetNonPresentPartDescription(DurationPart part) {
			// Retourne une nouvelle partie non présente avec les valeurs nulles
			return new DurationFormatPartDescription(false, part, null, null, null);
		}

		#endregion

		#region ToString method

		/// <summary>
		/// Transforme cet objet en une chaine représentative du formulaire standard
		/// </summary>
		/// <returns>Description du format sous forme de chaine</returns>
		public override string ToString() {
			// A non-present part renders as nothing, so concatenated parts simply skip it.
			if (!IsPresent) return String.Empty;
			// identifie la lettre de la partie de durée
			string separatorDesc = "?";
			switch (Part) {
				case DurationPart.Day:
					separatorDesc = "d";
					break;
				case DurationPart.Hour:
					separatorDesc = "h";
					break;
				case DurationPart.Minute:
					separatorDesc = "m";
					break;
				case DurationPart.Second:
					separatorDesc = "s";
					break;
				case DurationPart.Millisecond:
					separatorDesc = "f";
					break;
			}
			string partDesc = string.Empty;
			switch (Separator) {
				case DurationPartsSeparator.Standard:
					partDesc = separatorDesc.ToLowerInvariant();
					break;
				case DurationPartsSeparator.Initial:
					partDesc = separatorDesc.ToUpperInvariant();
					break;
				case DurationPartsSeparator.Abbreviation:
					partDesc = string.Format(CultureInfo.InvariantCulture, "{0}{0}", separatorDesc).ToLowerInvariant();
					break;
				case DurationPartsSeparator.Detailed:
					partDesc = string.Format(CultureInfo.InvariantCulture, "{0}{0}", separatorDesc).ToUpperInvariant();
					break;
			}
			// digits
			string digitsSpec = "#";
			// With an automatic count the token stays "#"; otherwise it is zero padding unless an
			// explicit max such as 23 or 59 differs from the all-nines value.
			if (IsAutomaticDigitsNumber == false) {
				// remplissage avec des zéros
				digitsSpec = new string('0', Digits);
				// Comparaison avec la valeur maximalle de partie, si différente utiliser ce motif
				if (MaxValue != ComputeMaxValue(Digits)) {
					// The max is printed with the zero pattern as its custom format, e.g. 23 with
					// "00" gives "23", so the result parses back to the same description.
					digitsSpec = MaxValue.ToString(digitsSpec, CultureInfo.InvariantCulture);
				}
			}
			// concatène et retourne
			return digitsSpec + partDesc;
		}

		#endregion

		#region ComputeMaxValue method

		/// <summary>
		/// Calcule la valeur maximale d'une partie de durée depuis un nombre de digits
		/// </summary>
		/// <param name="digits">Nombre de digits</param>
		/// <returns>Valeur maximum</returns>
		private static int ComputeMaxValue(int digits) {
			// 10^digits - 1, e.g. 2 digits give 99; Math.Pow is exact for these small powers so
			// the cast does not lose a unit.
			return (int)(Math.Pow(10, digits) - 1);
		}

		#endregion
	}
}
