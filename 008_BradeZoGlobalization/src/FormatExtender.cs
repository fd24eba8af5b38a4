using System;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using BradeZo.Globalization.Internal;


namespace BradeZo.Globalization {
	/// <summary>
	/// Représente une extension de format comportant une clé associée à une valeur
	/// </summary>
	public sealed class FormatExtender {

		#region Properties

		/// <summary>
		/// Clé, non nulle et différente de chaine vide
		/// </summary>
		public string Key { get; private set; }
		/// <summary>
		/// Valeur, non nulle et différente de chaine vide
		/// </summary>
		public string Value { get; private set; }

		/// <summary>
		/// Vérifie si la clé de l'extension est égale à la clé demandée
		/// </summary>
		/// <param name="key">Clé à comparer, insensible à la casse</param>
		/// <returns>True si la clé est la même, sinon False</returns>
		public bool IsKeyEqualTo(string key) {
			// Keys compare case-insensitively, so "digitgrouping" finds DigitGrouping.
			return (CaseInsensitiveStringComparer.Instance.Equals(Key, key));
		}

		/// <summary>
		/// Vérifie si la valeur de l'extension est égale à la valeur demandée
		/// </summary>
		/// <param name="value">Valeur à comparer, insensible à la casse</param>
		/// <returns>True si la valeur est la même, sinon False</returns>
		public bool IsValueEqualTo(string value) {
			return (CaseInsensitiveStringComparer.Instance.Equals(Value, value));
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Créé une nouvelle extension depuis une clé et une valeur spécifiées
		/// Une extension est de la forme : key=value. La clé et la valeur doivent être non nulle et
		/// différente de chaine vide.
		/// </summary>
		/// <param name="key">Clé de l'extension</param>
		/// <param name="value">Valeur de l'extension</param>
		public FormatExtender(string key, string value) {
			if (key == null) throw new ArgumentNullException("key");
			if (value == null) throw new ArgumentNullException("value");
			// Empty text is refused before trimming, but all-blank text still passes and ends up
			// empty after the trim.
			if (key.Length == 0) throw new ArgumentOutOfRangeException("key");
			if (value.Length == 0) throw new ArgumentOutOfRangeException("value");
			Key = key.Trim();
			Value = value.Trim();
		}

		#endregion

		#region ToString method

		/// <summary>
		/// Renvoi cette extension sous forme de chaine
		/// </summary>
		/// <returns>Extension sous forme de chaine</returns>
		public override string ToString() {
			return string.Format(CultureInfo.InvariantCulture, @"{0}={1}", Key, Value);
		}

		#endregion

		#region BuildString static method

		/// <summary>
		/// Méthode utilitaire en static method qui construit une extension et la renvoi sous forme de chaine
		/// </summary>
		/// <param name="key">Clé de l'extension</param>
		/// <param name="value">Valeur de l'extension</param>
		/// <returns>Extension sous forme de chaine</returns>
		/// <remarks>
		/// <em>BuildString(string,string)</em> est une méthode équivalente à <em>new FormatExtender(string,string).ToString()</em>
		/// </remarks>
		public static string BuildString(string key, string value) {
			return new FormatExtender(key, value).ToString();
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Conversion de la valeur dans le type demandé
		/// </summary>
		/// <returns><em>true</em> si la conversion est possible, sinon <em>false</em></returns>
		public bool TryGetValueAs<T>(out T value) where T : struct {
			return TryGetAs(Value, out value);
		}

		/// <summary>
		/// Conversion de la clé dans le type demandé
		/// </summary>
		/// <returns><em>true</em> si la conversion est possible, sinon <em>false</em></returns>
		public bool TryGetKeyAs<T>(out T key) where T : struct {
			return TryGetAs(Key, out key);
		}

		#endregion

		#region Static public methods

		/// <summary>
		/// Analyse une valeur pour en déduire une nouvelle extension de format.
		/// Une extension est composée de la manière suivante : clé=valeur.
		/// </summary>
		/// <param name="value">Extension de format à analyser.</param>
		/// <returns>Instance de extension de format correspondante.</returns>
		public static FormatExtender Parse(string value) {
			FormatExtender result;
			Exception exception;
			// A failure always yields a FormatException to throw.
			if (!PrivateTryParse(value, out result, out exception)) throw exception;
			return result;
		}

		/// <summary>
		/// Analyse une valeur pour en déduire une extension de format.
		/// Une extension est composée de la manière suivante : clé=valeur.
		/// </summary>
		/// <param name="value">Extension de format à analyser.</param>
		/// <param name="result">Instance de extension de format correspondante.</param>
		/// <returns><em>true</em> si la conversion a réussi, sinon <em>false</em>.</returns>
		public static bool TryParse(string value, out FormatExtender result) {
			Exception ignoredException;
			return PrivateTryParse(value, out result, out ignoredException);
		}

		#endregion

		#region Static private readonly

		/// <summary>
		/// Expression régulière pour le parsage des extension de formats
		/// </summary>
		private static readonly Regex _FormatRegex = new Regex(@"^(?<key>[^=]+)=(?!;)(?<value>[^\x00]+)$");

		#endregion

		#region General private methods

		/// <summary>
		/// Essaye de parser une chaine d'extension. Si la valeur n'est pas correcte, <paramref name="exception" /> contiendra la cause de l'erreur.
		/// </summary>
		/// <param name="value">Chaine à analyser</param>
		/// <param name="result">Résultat de l'extension</param>
		/// <param name="exception">Information de l'exception non déclenchée (true) ou FormatException pour invalid (false)</param>
		/// <returns><em>true</em> si la conversion a été réussie, sinon <em>false</em></returns>
		private static bool PrivateTryParse(string value, out FormatExtender result, out Exception exception) {
			result = null;
			exception = null;
			// Vérifie la valeur
			try {
				// On vérifie s'il correspond au motif
				if (_FormatRegex.IsMatch(value)) {
					// Récupère la clé
					Match formatResult = _FormatRegex.Match(value);
					// Recherche de key
					Group g1 = formatResult.Groups["key"];
					// Recherche de value
					Group g2 = formatResult.Groups["value"];
					// Si toutes les valeurs sont présentes, terminé
					if (g1 != null && g1.Success && !string.IsNullOrEmpty(g1.Value) && g2 != null && g2.Success && !string.IsNullOrEmpty(g2.Value)) {
						// créé la nouvelle extension et renvoie la valeur
						// important : supprime les espaces et les ';' superflus autour de la clé et de la valeur
						result = new FormatExtender(g1.Value.TrimEnd(' ').TrimStart(';', ' '), g2.Value.TrimStart(' ').TrimEnd(';', ' '));
					}
				}
			}
			catch (FormatException e) {
				exception = e;
			}
			catch (Exception x) {
				// Enveloppe les autres dans une FormatException
				exception = new FormatException(ExceptionStrings.InvalidFormat, x);
			}
			// Si aucun résultat, la valeur est incorrecte
			if (result == null) {
				// A non-matching or empty capture still returns false with a FormatException, so
				// TryParse never returns true with a null result.
				exception = new FormatException(ExceptionStrings.InvalidFormat);
			}
			// Vérifie s'il y a une exception à déclencher
			return (exception == null);
		}

		#endregion

		#region Static private methods

		/// <summary>
		/// Essaye de convertir la chaine d'entrée en paramètre générique
		/// </summary>
		/// <typeparam name="T">Type résultant</typeparam>
		/// <param name="value">Valeur à convertir</param>
		/// <param name="result">Résultat de la conversion</param>
		/// <returns><em>true</em> si la conversion a réussi, sinon <em>false</em></returns>
		private static bool TryGetAs<T>(string value, out T result) {
			result = default(T);
			// Essaye de convertir directement
			if (typeof(T) == typeof(bool)) {
				try {
					// Booleans accept "true"/"false" in any case and also 0 or 1.
					result = (T)(object)ConvertToBool(value);
					return true;
				}
				catch (InvalidOperationException) { }

			}
			// Essaye de convertir en enum
			else if (typeof(T).GetTypeInfo().IsEnum) {
				try {
					result = (T)(object)ConvertToEnum<T>(value);
					return true;
				}
				catch (InvalidOperationException) { }
			}
			else {
				try {
					result = ConvertToType<T>(value);
					return true;
				}
				catch (InvalidOperationException) { }
			}
			return false;
		}

		/// <summary>
		/// Convertit une valeur string en valeur d'enum
		/// </summary>
		/// <typeparam name="T">Type du résultat attendu</typeparam>
		/// <param name="toConvert">Valeur à convertir</param>
		/// <returns>Enum de type T</returns>
		/// <exception cref="InvalidOperationException">La valeur passée ne peut pas être convertie en enum</exception>
		private static T ConvertToEnum<T>(string toConvert) {
			try {
				// Enum names compare case-insensitively; numeric text is not accepted.
				foreach (var value in Enum.GetValues(typeof(T))) {
					if (string.Compare(value.ToString(), toConvert, StringComparison.OrdinalIgnoreCase) == 0) {
						return (T)value;
					}
				}
			}
			catch (InvalidOperationException) { throw; }
			catch (Exception x) {
				// Enveloppe les autres dans une InvalidOperationException
				throw new InvalidOperationException(x.Message, x);
			}
			throw new InvalidOperationException();
		}

		/// <summary>
		/// Convertit une valeur string en valeur de type T
		/// </summary>
		/// <typeparam name="T">Type du résultat attendu</typeparam>
		/// <param name="toConvert">Valeur à convertir</param>
		/// <returns>Valeur de type T</returns>
		/// <exception cref="InvalidOperationException">La valeur passée ne peut pas être convertie en type T</exception>
		private static T ConvertToType<T>(string toConvert) {
			try {
				// InvariantCulture keeps the conversion independent of the current culture.
				return (T)Convert.ChangeType(toConvert, typeof(T), CultureInfo.InvariantCulture);
			}
			catch (InvalidOperationException) { throw; }
			catch (Exception x) {
				// Enveloppe les autres dans une InvalidOperationException
				throw new InvalidOperationException(x.Message, x);
			}
		}

		private static bool ConvertToBool(string toConvert) {
			try {
				var result = Boolean.Parse(toConvert);
				return result;
			}
			catch (ArgumentException) { }
			catch (FormatException) { }

			// A non-integer value throws InvalidOperationException here, which TryGetAs turns into
			// false.
			int result2 = ConvertToType<int>(toConvert);
			if (result2 == 0) return false;
			if (result2 == 1) return true;
			throw new InvalidOperationException();
		}

		#endregion

	}
}
