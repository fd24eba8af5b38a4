using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using BradeZo.Globalization.Internal;
using Range = BradeZo.Globalization.Internal.Range;

namespace BradeZo.Globalization {
	/// <summary>
	/// Classe de base de description de format.
	/// Pour créer une description, utilisez la méthode <em>Parse</em>.
	/// <para>Valeur constructibles ('\0' indique le caractère nul) :</para>
	/// <list type="table">
	/// <listheader><term>Signes</term><description>Révèle-t-il le signe, même positif ?</description></listheader>
	/// <item><term>""</term><description>Non, signe révélé uniquement si la valeur est négative</description></item>
	/// <item><term>+</term><description>Affiche toujours le signe</description></item>
	/// <item><term>-</term><description>Affiche le signe uniquement en cas de valeur négative</description></item>
	/// <item><term>@</term><description>Affiche toujours la valeur absolue</description></item>
	/// </list>
	/// <list type="table">
	/// <listheader><term>Partie entière</term><description>Nombre de chiffres affichés de la partie entière</description></listheader>
	/// <item><term>[0-5]{1-20}</term><description>Nombre de chiffres fixes (0)</description></item>
	/// <item><term>[#]</term><description>Nombre automatiques de chiffres</description></item>
	/// </list>
	/// <list type="table">
	/// <listheader><term>Partie fractionnaire</term><description>\x0000 indique aucune partie fractionnaire</description></listheader>
	/// <item><term>.[0-5]{1-6}</term><description>Nombre de chiffres de la partie fractionnaire</description></item>
	/// <item><term>.[#]</term><description>Nombre automatique de chiffres</description></item>
	/// </list>
	/// <para>Extensions existantes :</para>
	/// <list type="table">
	/// <listheader><term>Empaquettage en groupe de chiffres</term><description>Séparateur de groupe utilisé pour la partie entière</description></listheader>
	/// <item><term>DigitGrouping=yes</term><description>Regroupement des chiffres dans la partie entière en utilisant le séparateur de goupe en cours</description></item>
	/// <item><term>DigitGrouping=no</term><description>Aucun regroupement de chiffres dans la partie entière</description></item>
	/// </list>
	/// <list type="table">
	/// <listheader><term>Emplacement du signe</term><description>Position du signe par rapport à la partie numérique (chiffres)</description></listheader>
	/// <item><term>SignAfterNumericPart=true</term><description>Le signe est affiché <strong>après</strong> la partie entière ou fractionnaire</description></item>
	/// <item><term>SignAfterNumericPart=false</term><description>Le signe est affiché <strong>avant</strong> la partie entière ou fractionnaire</description></item>
	/// </list>
	/// </summary>
	public class FormatDescription : IDoubleFormatter {
		#region Constants

		/// <summary>
		/// Valeur digits quand maximum automatique
		/// </summary>
		private const int AUTO_DIGITS = -9;
		/// <summary>
		/// Valeur de digits maximum acceptable en entier
		/// </summary>
		private const int MAX_INTEGER_DIGITS = 20;

		/// <summary>
		/// Motif pour utilisation facultative de <em>FormatExtenders</em>
		/// Les extensions doivent se trouver en dernier et être séparées par un ';'
		/// <para>Extension : Key=Value</para>
		/// Cette <em>FormatDescription</em> ne supporte pas tous les <em>FormatExtenders</em>,
		/// les classes dérivées peuvent en rajouter d'autres
		/// </summary>
		private const string EXTENSION_PATTERN = @"(?<extensions>[;][^\x00]+)?";

		#endregion
		
		#region Private enum

		/// <summary>
		/// Internal sign display modes; ToString maps them back to "", "+", "-" and "@".
		/// </summary>
		private enum SignMode {
			Never = 0,				// Signe jamais affiché
			Always = 1,				// Signe toujours affiché
			IfNegative = 2,			// Signe affiché si uniquement la valeur est négative
			AbsoluteValue = 3		// Valeur absolue (+)
		}

		#endregion

		#region Properties

		/// <summary>
		/// Description de donnée au format <em>Automatic</em>
		/// </summary>
		internal static string Automatic { get { return @"-#.#"; } }

		/// <summary>
		/// AUTO_DIGITS (-9) is stored in the digit counts whenever the matching Automatic flag is
		/// true.
		/// </summary>
		protected internal bool AutomaticIntegerPartDigits { get; private set; }
		protected internal int IntegerPartDigits { get; private set; }
		protected internal bool AutomaticDecimalPartDigits { get; private set; }
		protected internal int DecimalPartDigits { get; private set; }
		protected internal bool UseDigitGrouping { get; private set; }
		protected internal bool SignAfterNumericPart { get; private set; }

		/// <summary>
		/// Only SignMode.Never is unsigned; AbsoluteValue still counts as signed and widens the
		/// accepted range to negative values.
		/// </summary>
		protected internal bool Signed { get { return Sign != SignMode.Never; } }
		/// <summary>
		/// A read-only view is returned, so callers change extenders only through AddExtender.
		/// </summary>
		protected internal ReadOnlyCollection<FormatExtender> Extenders { get { return ExtendersCollection.AsReadOnly(); } }

		protected internal FormatExtender GetExtender(string key) {
			return ExtendersCollection.Get(key);
		}

		/// <summary>
		/// Throws FormatException when the text is not a key=value pair.
		/// </summary>
		protected internal void AddExtender(string extender) {
			// Analyse et ajoute l'extension
			ExtendersCollection.Add(FormatExtender.Parse(extender));
		}

		#endregion

		#region Private properties

		private SignMode Sign { get; set; }
		private FormatExtenderCollection ExtendersCollection { get; set; }

		#endregion

		#region Constructors

		/// <summary>
		/// Constructeur privé de <c>FormatDescription</c>
		/// </summary>
		/// <param name="sign">Mode d'affichage du signe</param>
		/// <param name="integerPartDigits">Nombre de chiffre de la partie entière. <em>null</em> si affichage automatique</param>
		/// <param name="decimalPartDigits">Nombre de chiffre de la partie fractionnaire. <em>0</em> si pas de partie fractionnaire, <em>null</em> si affichage automatique</param>
		/// <param name="useDigitGrouping"><em>true</em> si on utilise le groupement de chiffres, sinon <em>false</em></param>
		/// <param name="signAfterNumericPart"><em>true</em> si le signe est placé après la partie numérique (chiffres), sinon <em>false</em></param>
		/// <param name="extenders">Collection d'extenders supplémentaires</param>
		private FormatDescription(SignMode sign, int? integerPartDigits, int? decimalPartDigits, bool useDigitGrouping, bool signAfterNumericPart, FormatExtenderCollection extenders) {
			// Vérifie les arguments
			if (integerPartDigits.HasValue && (integerPartDigits.Value <= 0 || integerPartDigits.Value > MAX_INTEGER_DIGITS)) {
				// The 20-digit cap matches GetDigitGrouping, which rejects any larger count.
				throw new ArgumentOutOfRangeException("integerPartDigits");
			}
			Sign = sign;
			// Null means automatic; AUTO_DIGITS is stored so the counts never look like a real
			// width.
			IntegerPartDigits = integerPartDigits.HasValue ? integerPartDigits.Value : AUTO_DIGITS;
			AutomaticIntegerPartDigits = !integerPartDigits.HasValue;
			AutomaticDecimalPartDigits = !decimalPartDigits.HasValue;
			// Zero is allowed here and means no fractional part, unlike the integer part, which
			// must be at least 1.
			if (decimalPartDigits.HasValue && (decimalPartDigits.Value < 0 || decimalPartDigits.Value > 6)) {
				throw new ArgumentOutOfRangeException("decimalPartDigits");
			}
			DecimalPartDigits = decimalPartDigits.HasValue ? decimalPartDigits.Value : AUTO_DIGITS;
			UseDigitGrouping = useDigitGrouping;
			SignAfterNumericPart = signAfterNumericPart;
			// Collection d'extensions
			ExtendersCollection = new FormatExtenderCollection();
			if (extenders != null && extenders.Count > 0) {
				ExtendersCollection.AddRange(extenders);
			}
		}

		/// <summary>
		/// Constructeur protégé
		/// </summary>
		/// <param name="value">Représentation de format</param>
		protected FormatDescription(string value) {
			if (value == null) throw new ArgumentNullException("value");
			// The parsed instance's extender collection is shared, not copied.
			FormatDescription fdesc = Parse(value);
			Sign = fdesc.Sign;
			IntegerPartDigits = fdesc.IntegerPartDigits;
			DecimalPartDigits = fdesc.DecimalPartDigits;
			AutomaticIntegerPartDigits = fdesc.AutomaticIntegerPartDigits;
			AutomaticDecimalPartDigits = fdesc.AutomaticDecimalPartDigits;
			UseDigitGrouping = fdesc.UseDigitGrouping;
			SignAfterNumericPart = fdesc.SignAfterNumericPart;
			ExtendersCollection = fdesc.ExtendersCollection;
		}

		#endregion
		
		#region Private readonly static

		/// <summary>
		/// Expression régulière pour la description des formats
		/// </summary>
		private static readonly Regex _FormatRegex = new Regex(@"^(?<sign>[-\+@]?)(?<integer>(?>0+)|[#])(?>\.(?<decimal>(?>0{1,6})|[#]))?" + EXTENSION_PATTERN + "$");

		#endregion

		#region Private static readonly array

		/// <summary>
		/// Tableau des caractères d'identifiants de format de .NET,
		/// ces caractères ne peuvent pas être utilisés comme signe ou extension
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static char[] _ReservedFormatSpecifiers = new char[] {
			'C', 'c', 'D',
			'd', 'E', 'e',
			'F', 'f', 'G',
			'g', 'N', 'n',
			'P', 'p', 'R',
			'r', 'X', 'x'
		};

		#endregion

		#region Parse static method

		/// <summary>
		/// Parse une valeur et renvoi la description du formatage correspondant.
		/// </summary>
		/// <param name="value">Description du format en chaine.</param>
		/// <returns>Instance de format correspondant.</returns>
		public static FormatDescription Parse(string value) {
			// Vérifie la valeur
			if (!string.IsNullOrEmpty(value)) {
				try {
					// The atomic groups (?>0+) and (?>0{1,6}) stop backtracking, so more than six
					// decimal zeros fail the match instead of splitting the run.
					Match formatResult = _FormatRegex.Match(value);
					// S'il correspond au motif
					if (formatResult != null && formatResult.Success) {
						// Partie entière
						Group g = formatResult.Groups["integer"];
						if (g == null || !g.Success) throw new FormatException(ExceptionStrings.InvalidFormat);
						// The integer width is the count of zeros, e.g. "000" gives 3; "#" gives
						// null, meaning automatic.
						int? integerPart = g.Value != "#" ? g.Value.Length : (int?)null;
						// Signe
						SignMode sign = SignMode.Never;
						g = formatResult.Groups["sign"];
						if (g != null && g.Success) {
							// An empty sign group still succeeds because of the "?" quantifier, so
							// it is mapped to Never explicitly; "-" is the only remaining case.
							sign = string.IsNullOrEmpty(g.Value) ? SignMode.Never : g.Value == "@" ? SignMode.AbsoluteValue : g.Value == "+" ? SignMode.Always : SignMode.IfNegative;
						}
						// Partie décimale
						int? decimalPart = 0;	// Par défaut aucune partie décimale
						g = formatResult.Groups["decimal"];
						if (g != null && g.Success) {
							decimalPart = g.Value != "#" ? g.Value.Length : (int?)null;
						}
						// Analyse les autres extensions
						FormatExtenderCollection extenders = new FormatExtenderCollection();
						g = formatResult.Groups["extensions"];
						if (g != null && g.Success) {
							// The captured group starts with ';', which the extender parser trims
							// off.
							extenders = FormatExtenderCollection.Parse(g.Value);
						}
						// méthode de groupement, par défaut groupement des chiffres ?
						bool? useDigitGrouping = null;
						// Known extenders are removed from the collection so only unknown ones
						// remain and ToString does not print them twice.
						FormatExtender userExtender = extenders.Get("DigitGrouping");
						if (userExtender == null) {
							useDigitGrouping = true;
						}
						else {
							extenders.Remove(userExtender);
							// A value other than yes or no leaves the flag null, so the final
							// check fails and the format is rejected.
							if (userExtender.IsValueEqualTo("no")) {
								useDigitGrouping = false;
							}
							else if (userExtender.IsValueEqualTo("yes")) {
								useDigitGrouping = true;
							}
						}
						// Emplacement du signe
						bool? signAfterNumericPart = null;
						userExtender = extenders.Get("SignAfterNumericPart");
						if (userExtender == null) {
							signAfterNumericPart = false;
						}
						else {
							extenders.Remove(userExtender);
							// As with DigitGrouping, any value other than true or false rejects
							// the format.
							if (userExtender.IsValueEqualTo("false")) {
								signAfterNumericPart = false;
							}
							else if (userExtender.IsValueEqualTo("true")) {
								signAfterNumericPart = true;
							}
						}

						// Si toutes les valeurs sont présentes, renvoi le résultat
						if (useDigitGrouping.HasValue && signAfterNumericPart.HasValue) {
							return new FormatDescription(sign, integerPart, decimalPart, useDigitGrouping.Value, signAfterNumericPart.Value, extenders);	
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

		/// <summary>
		/// Transforme cet objet en une chaine représentative du formulaire standard
		/// </summary>
		/// <returns>Description du format sous forme de chaine</returns>
		public override string ToString() {
			string signValue;
			switch (Sign) {
				case SignMode.Always:
					signValue = "+";
					break;
				case SignMode.IfNegative:
					signValue = "-";
					break;
				case SignMode.AbsoluteValue:
					signValue = "@";
					break;
				default:
					signValue = string.Empty;		// SignMode.Never
					break;
			}
			// concatène les extensions
			string extensions = string.Join(";", Extenders.Select(e => e.ToString()));
			// construit le motif de format
			string integer = AutomaticIntegerPartDigits ? "#" : new string('0', IntegerPartDigits);
			// A zero decimal count writes no ".", which Parse reads back as no fractional part.
			string @decimal = AutomaticDecimalPartDigits ? ".#" : DecimalPartDigits != 0 ? "." + new string('0', DecimalPartDigits) : string.Empty;
			// Keys are always written, so a default format such as "-#.#" becomes
			// "-#.#;DigitGrouping=Yes;SignAfterNumericPart=false"; TrimEnd removes the trailing
			// ';' when there are no extra extenders.
			return string.Format(CultureInfo.InvariantCulture,
			                     @"{0}{1}{2};DigitGrouping={3};SignAfterNumericPart={4};{5}",
			                     signValue,
			                     integer,
			                     @decimal,
			                     UseDigitGrouping ? "Yes" : "No",
			                     SignAfterNumericPart ? "true" : "false",
			                     extensions).TrimEnd(';');
		}

		#region Format methods, IDoubleFormatter interface implementation

		/// <summary>
		/// Formate une valeur en fonction de cet objet format
		/// </summary>
		/// <param name="value">Valeur à formater</param>
		/// <param name="culture">Contexte de formatage</param>
		/// <returns>Valeur formatée</returns>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "decimal")]
		internal string FormatValue(decimal value, CultureInfo culture) {
			if (culture == null) throw new ArgumentNullException("culture");
			return FormatValue(culture,
			                   value,
			                   Sign,
			                   AutomaticIntegerPartDigits,
			                   IntegerPartDigits,
			                   AutomaticDecimalPartDigits,
			                   DecimalPartDigits,
			                   UseDigitGrouping,
			                   SignAfterNumericPart);
		}

		/// <summary>
		/// Formate une valeur en fonction de cet objet format
		/// </summary>
		/// <param name="value">Valeur à formater</param>
		/// <param name="culture">Contexte de formatage</param>
		/// <returns>Valeur formatée</returns>
		internal string FormatValue(double value, CultureInfo culture) {
			// The decimal conversion throws OverflowException for NaN, infinities and magnitudes
			// beyond decimal; the inner method wraps it in a FormatException.
			return FormatValue(culture,
			                   (decimal)value,
			                   Sign,
			                   AutomaticIntegerPartDigits,
			                   IntegerPartDigits,
			                   AutomaticDecimalPartDigits,
			                   DecimalPartDigits,
			                   UseDigitGrouping,
			                   SignAfterNumericPart);
		}

		/// <summary>
		/// Véfifie que la valeur va être arrondie en fonction de cette description
		/// </summary>
		/// <param name="valueToCheck">Valeur à vérifier</param>
		/// <param name="limitValue">Valeur limite</param>
		/// <returns><em>true</em> si la valeur va être arrondie, sinon <em>false</em></returns>
		internal bool WillBeRounded(double valueToCheck, double limitValue) {
			// Valeur automatique
			if (DecimalPartDigits == AUTO_DIGITS) return false;
			// Sinon
			return WillBeRounded(valueToCheck, DecimalPartDigits, limitValue);
		}

		/// <summary>
		/// Vérifie si la valeur peut être arrondie en utilisant un certain nombre de décimal comme décimal de décalage
		/// </summary>
		/// <param name="valueToCheck">Valeur à vérifier</param>
		/// <param name="decimalDigits">Nombre de décimal servant pour l'arrondi</param>
		/// <param name="limitValue">Valeur limite</param>
		/// <returns><em>true</em> si la valeur va être arrondie, sinon <em>false</em></returns>
		internal static bool WillBeRounded(double valueToCheck, int decimalDigits, double limitValue) {
			// Arrondi en prenant
			return Math.Round(valueToCheck, decimalDigits, MidpointRounding.AwayFromZero) >= limitValue;
		}

		#endregion

		#region Static helpers, general

		/// <summary>
		/// Méthode qui renvoi un tableau contenant le groupement de chiffre de la partie entière
		/// </summary>
		/// <param name="integerPartDigits">Nombre de chiffre de la partie entière</param>
		/// <param name="culture">Culture contenant les informations pour déterminer le mode de regroupement</param>
		/// <returns>Tableau d'octets représentant le nombre de chiffres regroupés de la partie entière</returns>
		internal static IEnumerable<int> GetDigitGrouping(int integerPartDigits, CultureInfo culture) {
			// Returns group widths from the most significant group down, e.g. 7 digits with sizes
			// {3} give 1,3,3.
			if (culture == null) throw new ArgumentNullException("culture");
			if (integerPartDigits <= 0 || integerPartDigits > MAX_INTEGER_DIGITS) throw new ArgumentOutOfRangeException("integerPartDigits");

			// récupère les informations à partir de la culture
			int[] groupingSize = culture.NumberFormat.NumberGroupSizes;
			// si undéfini, on force en tableau vide qui reste invariable
			if (groupingSize == null || groupingSize.Length == 0) {
				// A missing size array becomes {0}, which puts every digit into one group.
				groupingSize = new Int32[1];
			}
			// fabrique du regroupement des chiffres de la partie entière
			List<int> agregats = new List<int>();
			// Only the length of this placeholder string matters; it counts the digits still to be
			// grouped.
			string digits = new string('J', integerPartDigits);
			for (int i = 0; digits.Length > 0; i++) {
				// récupère le nombre de digits à saisir
				int digitsUntilSeparator = i < groupingSize.Length ? groupingSize[i] : groupingSize[groupingSize.Length - 1];
				// si le nombre de chiffres maximal pour ce regroupement est nul ou inférieur au nombre de chiffres restants
				if (digitsUntilSeparator == 0) {
					// simuler un placement constant
					agregats.Add(digits.Length);
					// faire stopper la boucle
					digits = string.Empty;
				}
				else {
					// S'il ne peut plus prendre le nombre de digits entier, seulement le nombre restant
					if (digitsUntilSeparator > digits.Length) {
						// The last group (the leftmost) takes only what remains, e.g. 7 digits
						// with {3} leave 1.
						digitsUntilSeparator = digits.Length;
					}
					// Prend les N digits suivants
					agregats.Add(digitsUntilSeparator);
					// passe à la prochaine itération
					digits = digits.Substring(digitsUntilSeparator);
				} // fin si planqué ou pas
			} // fin prends les N digits
			// retourne les regroupement demandés
			agregats.Reverse();
			// Groups are collected from the right-hand side of the number, so the list is reversed
			// to read left to right.
			return agregats;
		}

		/// <summary>
		/// Renvoi un séparateur échappé si nécessaire
		/// </summary>
		/// <param name="separator">Séparateur à échapper</param>
		/// <returns>Séparateur échappé</returns>
		private static string GetEscapedSeparator(string separator) {
			// In a custom format string "." is the decimal point and "'" opens a literal, so a
			// culture using them as group separator must escape them.
			switch (separator) {
				case ".":
					return @"\.";
				case "'":
					return @"\'";
				default:
					return separator;
			}
		}

		#endregion

		/// <summary>
		/// Converti une valeur selon le format en chaine
		/// </summary>
		/// <param name="culture">Contexte de formatage</param>
		/// <param name="value">Valeur à formater</param>
		/// <param name="signMode">Mode d'affichage du signe</param>
		/// <param name="automaticIntegerPartDigits"><em>true</em> si on veut determiner le nombre de digits automatiquement pour la partie entière</param>
		/// <param name="integerPartDigits">Nombre de digits pour la partie entière</param>
		/// <param name="automaticDecimalPartDigits"><em>true</em> si on veut determiner le nombre de digits automatiquement pour la partie décimale</param>
		/// <param name="decimalPartDigits">Nombre de digits pour la partie décimale</param>
		/// <param name="useDigitGrouping">Effectue un regroupement de digits</param>
		/// <param name="signAfterNumericPart">Emplacement du signe</param>
		/// <returns>Chaine de caractère retournée</returns>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "decimal")]
		private static string FormatValue(CultureInfo culture, decimal value, SignMode signMode, bool automaticIntegerPartDigits, int integerPartDigits, bool automaticDecimalPartDigits, int decimalPartDigits, bool useDigitGrouping, bool signAfterNumericPart) {
			try {
				// determine le nombre de digits
				if (automaticIntegerPartDigits || automaticDecimalPartDigits) {
					// récupération de la valeur absolue en chaine
					decimal absValue = Math.Abs(value);
					// The culture's own text is used so its decimal separator can be located and
					// both part lengths measured.
					string valueAsString = absValue.ToString(culture);
					// identifie la position du séparateur décimal
					int decimalSepPos = valueAsString.IndexOf(culture.NumberFormat.NumberDecimalSeparator, StringComparison.Ordinal);
					string integerPart = decimalSepPos == -1 ? valueAsString : valueAsString.Substring(0, decimalSepPos);
					string decimalPart = decimalSepPos == -1 ? String.Empty : valueAsString.Substring(decimalSepPos + culture.NumberFormat.NumberDecimalSeparator.Length);
					// détection automatique du nombre de chiffres utilisés pour ces parties
					// Important : si integerPart.Length = 0, la valeur a été agrandie et dépasse les limites (et sera masquée plus tard)
					if (automaticIntegerPartDigits) {
						// At least one integer digit is kept, so 0.5 renders as "0.5" rather than
						// ".5".
						integerPartDigits = Math.Max(1, integerPart.Length);
					}
					if (automaticDecimalPartDigits) {
						decimalPartDigits = decimalPart.Length;
					}
					// Note 1 sur le regroupement auto des chiffres en upgradant la valeur à l'affichage
					if (automaticIntegerPartDigits && !automaticDecimalPartDigits && useDigitGrouping && IsOnlyNines(integerPart, culture)) {
						// si la partie décimale n'est pas supérieure ou égale au décimal d'arrondi (5 à 0.999999, par exemple) ou que toute la partie décimale est constituée de 9
						string endOfDecimalPart = decimalPart.Substring(0, Math.Min(decimalPart.Length, decimalPartDigits));
						// Counts all-nine values that round up, e.g. 99.96 with 1 decimal: the
						// integer "99" and decimal "9" are all nines and the next digit 6 is at
						// least 5, so three integer digits are reserved because the result is
						// 100.0.
						if (endOfDecimalPart.Length == 0 || IsOnlyNines(endOfDecimalPart, CultureInfo.InvariantCulture)) {
							// Si la partie décimale dépasse la partie arrondie est supérieure ou égale à 5, on upgrade le nombre de chiffres
							if (decimalPart.Length > decimalPartDigits && Int32.Parse(decimalPart.Substring(decimalPartDigits, 1), System.Globalization.NumberStyles.Integer, CultureInfo.InvariantCulture) >= 5) {
								integerPartDigits++;
							}
						}
					}
				}
				// Si valeur négative et pas de signe affiché, proposer la valeur positive
				// Si la valeur est trop grande, on la masque
				bool mustMask = false;
				// Range checking applies to fixed widths, and to negative values when no sign is
				// shown because they cannot be displayed as such.
				if (automaticIntegerPartDigits == false || (Math.Sign(value) < 0 && signMode == SignMode.Never)) {
					// Détermine la valeur max en fonction des parties entières
					double max = Math.Pow(10, integerPartDigits);
					// Si on affiche le signe, on à les valeurs limites pour les valeurs positives dans une fourchette de -X à +X
					// On affiche le signe uniquement si : Absolu (0) @, Si Négatif (0)-, Toujours Affiché (0)+
					double min = signMode == SignMode.Never ? 0.0 : -max;
					Range range = new Range(min, max, (min == 0), false);
					// si la valeur n'est pas dans la fourchette, on sature
					if (!range.IsInRange((double)value, decimalPartDigits)) {
						// sature au max ou sous le min
						decimal maxValue = (decimal)range.GetMaxValueInRange(decimalPartDigits);
						decimal minValue = (decimal)range.GetMinValueInRange(decimalPartDigits);
						// Masque
						mustMask = true;
						// Hack
						if (minValue == 0 && signMode == SignMode.Never && Math.Sign(value) < 0) {
							// A negative unsigned value is forced to -1 so it always stays outside
							// the range and is masked.
							value = -1;
						}
						else {
							value = Math.Max(minValue, Math.Min(maxValue, value));
						}
					}
				}
				// crée la description de format avec partie entière
				string format = new string('0', integerPartDigits)
					// ajoute la partie fractionnaire
				                + (decimalPartDigits > 0 ? "." + new string('0', decimalPartDigits) : string.Empty);
				// Effectue le regroupement de digits en fonction de la culture utilisée à l'affichage
				if (useDigitGrouping) {
					// Récupère le séparateur de goupe
					string sep = GetEscapedSeparator(culture.NumberFormat.NumberGroupSeparator);
					// trouve le décalage jusqu'au prochain séparateur
					StringBuilder agregateFormat = new StringBuilder(50);
					// Each group becomes zero runs joined by the escaped separator, e.g. widths
					// 1,3,3 give "0,000,000" in a culture using ',' as group separator.
					foreach (int agregat in GetDigitGrouping(integerPartDigits, culture)) {
						agregateFormat.Append(new string('0', agregat));
						agregateFormat.Append(sep);
					}
					// vire le séparateur en trop
					agregateFormat.Remove(agregateFormat.Length - sep.Length, sep.Length);
					// ajoute la partie fractionnaire non regroupée
					if (decimalPartDigits > 0) {
						agregateFormat.Append(".");
						agregateFormat.Append(new string('0', decimalPartDigits));
					}
					format = agregateFormat.ToString();
				} // si regroupement des chiffres actif

				// symboles de signe utilisés pour dire à la CultureInfo d'utiliser le signe positif et / ou négatif
				string displayPositiveSign = culture.NumberFormat.PositiveSign;
				string displayNegativeSign = culture.NumberFormat.NegativeSign;
				// Only Always shows '+'; other modes leave the positive section unsigned.
				if (signMode != SignMode.Always) displayPositiveSign = string.Empty;
				if (signMode == SignMode.AbsoluteValue) value = Math.Abs(value);
				// Vérifie les identifiants de format de .NET pour le +
				if (displayPositiveSign.Length == 1 && _ReservedFormatSpecifiers.Contains(displayPositiveSign[0])) {
					// Cherche un identifiant disponible à partir de la fin de la table Unicode
					char newChar = Convert.ToChar(UInt16.MaxValue);
					do {
						displayPositiveSign = new string(newChar, 1);
						newChar--;
					}
					while (displayPositiveSign == culture.NumberFormat.PositiveSign || displayPositiveSign == culture.NumberFormat.NegativeSign) ;
				}
				// Vérifie les identifiants de format de .NET pour le -
				if (displayNegativeSign.Length == 1 && _ReservedFormatSpecifiers.Contains(displayNegativeSign[0])) {
					// Cherche un identifiant disponible à partir de la fin de la table Unicode
					char newChar = Convert.ToChar(UInt16.MaxValue);
					do {
						displayNegativeSign = new string(newChar, 1);
						newChar--;
					}
					while (displayNegativeSign == culture.NumberFormat.PositiveSign || displayNegativeSign == culture.NumberFormat.NegativeSign);
				}

				// détermine le placement du signe
				string signPlacement = signAfterNumericPart ? @"{1}{0}" : @"{0}{1}";
				// construit la description de format en fonction du signe
				string positiveFormat = string.Format(CultureInfo.InvariantCulture, signPlacement, displayPositiveSign, format);
				string negativeFormat = string.Format(CultureInfo.InvariantCulture, signPlacement, displayNegativeSign, format);
				string overallFormat = string.Format(CultureInfo.InvariantCulture, "{0};{1}", positiveFormat, negativeFormat);
				// With Never there is only the positive section, which makes .NET prepend the
				// culture's negative sign for negative values.
				if (signMode == SignMode.Never) {
					// Chaine de signe non affichée
					overallFormat = positiveFormat;
				}
				// construit la chaine avec +X;-X
				string s = value.ToString(overallFormat, culture);
				// Important : si la valeur affichée équivaut à 0 (obtenue avec signe négatif, valeur = 0.0002, on a -0.0002 ou 0.0002), on supprime le signe pour ne pas l'afficher (ne pas afficher - 0 ou + 0)
				bool willBeRounded = value < 0 && Math.Round(value, decimalPartDigits, MidpointRounding.AwayFromZero) >= 0;
				decimal positiveValue = Math.Abs(value);
				string absString = positiveValue.ToString(format, culture);
				// génère le signe si besoin d'est
				string selectedSign = null;
				switch (signMode) {
					case SignMode.Always:
						selectedSign = value >= 0 || willBeRounded ? displayPositiveSign : displayNegativeSign;
						break;
					case SignMode.IfNegative:
						selectedSign = value < 0 && !willBeRounded ? displayNegativeSign : null;
						break;
				}
				// Si pas masqué, le masque lui-même retourne la bonne valeur
				if (mustMask == false) {
					// An unmasked result is rebuilt from the absolute value and the chosen sign; a
					// masked one keeps the full format output so the mask sees the saturated
					// value.
					s = string.Format(CultureInfo.InvariantCulture, signPlacement, (selectedSign ?? string.Empty), absString);
				}
				// remplace les signes de la CultureInfo en cours qui ont été remplacé
				if (!string.IsNullOrEmpty(displayPositiveSign) && displayPositiveSign != culture.NumberFormat.PositiveSign) {
					// Restores the culture's sign in place of any placeholder chosen earlier.
					s = s.Replace(displayPositiveSign[0], culture.NumberFormat.PositiveSign[0]);
				}
				if (!string.IsNullOrEmpty(displayNegativeSign) && displayNegativeSign != culture.NumberFormat.NegativeSign) {
					s = s.Replace(displayNegativeSign[0], culture.NumberFormat.NegativeSign[0]);
				}
				// Masque le tout si nécessaire
				if (mustMask) {
					// Masking is done last so it works on the final culture-formatted text.
					s = Masker.MaskValue(s, culture);
				}
				return s;
			}
			catch (FormatException) {
				throw;
			}
			catch (Exception x) {
				// Any other failure surfaces as FormatException to match Parse.
				throw new FormatException(ExceptionStrings.InvalidFormat, x);
			}
		}

		/// <summary>
		/// Vérifie si la chaine contient tous des 9
		/// </summary>
		/// <param name="s">Chaine à vérifier</param>
		/// <param name="culture">Culture à utiliser pour la conversion de la chaine</param>
		/// <returns><em>true</em> si la chaine ne contient que des 9, sinon <em>false</em></returns>
		private static bool IsOnlyNines(string s, CultureInfo culture) {
			try {
				// Each character is compared with '9', so strings of any length are handled.
				return s.Length > 0 && s.All(c => c == '9');
			}
			catch (ArgumentOutOfRangeException) { throw; }
			catch (Exception) {
				throw new ArgumentOutOfRangeException("s");
			}
		}

		string IDoubleFormatter.FormatValue(double value, CultureInfo culture) {
			return this.FormatValue(value, culture);
		}

	}
}
