using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;
using System.Collections.ObjectModel;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
	/// <summary>
	/// Describes UTM format.
	/// </summary>
	public class UtmFormatDescription
	{
        #region Constants

		private const int MaximalNorthingPrecision = 7;
        private const int MaximalEastingPrecision = 6;
        private const int MinimalNorthingPrecision = 2;

        #endregion

		#region Static private read-only fields

	    /// <summary>
	    /// Digits give the northing precision, 1 to 7 zeros, though the constructor rejects fewer
	    /// than 2.
	    /// </summary>
	    private static readonly Regex _Regex = new Regex(@"^(?<digits>[0]{1,7})(?>;(?<extenders>[^\x00]+))*$");

		#endregion

        #region Private properties

        private FormatDescription NorthingValueFormat { get; set; }

        private FormatDescription EastingValueFormat { get; set; }

		/// <summary>
		/// Property format extenders
		/// </summary>
		private FormatExtenderCollection ExtendersCollection { get; set; }

		#endregion

        #region Protected properties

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

        /// <summary>
        /// Number of digits
        /// </summary>
        protected internal int NorthingPrecision
        {
            get { return this.NorthingValueFormat.IntegerPartDigits; }
        }

        protected internal int EastingPrecision
        {
            // Easting always has one digit fewer than northing, matching the maximal precisions 7
            // and 6.
            get { return this.NorthingPrecision - 1; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Initializes a new instance of the UtmFormatDescription class
        /// </summary>
        private UtmFormatDescription(int northingPrecision, FormatExtenderCollection extenders)
        {
            if (northingPrecision < MinimalNorthingPrecision || northingPrecision > MaximalNorthingPrecision)
            {
                throw new System.ArgumentOutOfRangeException("northingPrecision");
            }

            var northingValueFormat = string.Format(CultureInfo.InvariantCulture, @"{0};DigitGrouping=No", new string('0', northingPrecision));
            this.NorthingValueFormat = FormatDescription.Parse(northingValueFormat);

            var eastingValueFormat = string.Format(CultureInfo.InvariantCulture, @"{0};DigitGrouping=No", new string('0', northingPrecision - 1));
            this.EastingValueFormat = FormatDescription.Parse(eastingValueFormat);

            this.ExtendersCollection = new FormatExtenderCollection();
            
            if (extenders != null && extenders.Count > 0)
            {
                this.ExtendersCollection.AddRange(extenders);
            }
        }

		/// <summary>
		/// Initializes a new instance of the UtmFormatDescription class for serialization purpose only
		/// </summary>
		protected UtmFormatDescription(string value)
		{
			if (value == null)
			{
				throw new System.ArgumentNullException("value");
			}

		    var tmp = Parse(value);

		    this.NorthingValueFormat = tmp.NorthingValueFormat;
		    this.EastingValueFormat = tmp.EastingValueFormat;
		    this.ExtendersCollection = tmp.ExtendersCollection;
		}

        /// <summary>
		/// Returns a new format description from a string.
		/// </summary>
		/// <param name="value">string to parse.</param>
		/// <returns>a new string format description.</returns>
		public static UtmFormatDescription Parse(string value)
		{
			if (string.IsNullOrEmpty(value) == false)
			{
				try
				{
				    if (_Regex.IsMatch(value))
				    {
				        var match = _Regex.Match(value);

                        var digitsGroup = match.Groups["digits"];

                        if (digitsGroup != null && digitsGroup.Success && !string.IsNullOrEmpty(digitsGroup.Value))
                        {
                            var northingPrecision = digitsGroup.Value.Length;

				            var extenders = new FormatExtenderCollection();

				            var extendersGroup = match.Groups["extenders"];
				            if (extendersGroup != null && extendersGroup.Success)
				            {
				                extenders = FormatExtenderCollection.Parse(extendersGroup.Value);
				            }

                            return new UtmFormatDescription(northingPrecision, extenders);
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
			// Only the digit count is written; extenders are not part of the output.
			return new string('0', this.NorthingPrecision);
		}

		/// <summary>
		/// Returns the northing value with the expected precision.
		/// </summary>
		/// <param name="northing">northing value to format</param>
		/// <param name="culture">culture information to use</param>
		/// <returns></returns>
		internal string FormatNorthingValue(double northing, CultureInfo culture)
		{
			// The value is scaled down to the precision and rounded half away from zero; with
			// precision 5 the coefficient is 100, so 4512345 becomes 45123.
			northing = (int)Math.Round(northing / this.NorthingCoefficient, MidpointRounding.AwayFromZero);
			return this.NorthingValueFormat.FormatValue((decimal)northing, culture);
		}

		/// <summary>
		/// Returns the easting value with the expected precision.
		/// </summary>
		/// <param name="easting">easting value to format</param>
		/// <param name="culture">culture information to use</param>
		/// <returns></returns>
		internal string FormatEastingValue(double easting, CultureInfo culture)
		{
			easting = (int)Math.Round(easting / this.EastingCoefficient, MidpointRounding.AwayFromZero);
			return this.EastingValueFormat.FormatValue((decimal)easting, culture);
		}

		/// <summary>
		/// Returns the raw northing value from the string representation.
		/// </summary>
		/// <param name="value">string representation to parse</param>
		/// <param name="cultureInfo">culture information to use</param>
		/// <returns></returns>
		internal int ParseNorthingValue(string value, CultureInfo cultureInfo)
		{
			// Parsing multiplies back by the coefficient, so digits lost when formatting are not
			// recovered; 45123 returns 4512300.
			return int.Parse(value, NumberStyles.Integer, cultureInfo) * this.NorthingCoefficient;
		}

		/// <summary>
		/// Returns the raw easting value from the string representation.
		/// </summary>
		/// <param name="value">string representation to parse</param>
		/// <param name="cultureInfo">culture information to use</param>
		/// <returns></returns>
		internal int ParseEastingValue(string value, CultureInfo cultureInfo)
		{
			return int.Parse(value, NumberStyles.Integer, cultureInfo) * this.EastingCoefficient;
		}

		/// <summary>
		/// Gets the northing coefficient
		/// </summary>
		private int NorthingCoefficient
		{
			// For precision P the coefficient is 10 to the power of 7 minus P; precision 7 gives
			// 1.
			get { return (int)Math.Pow(10, MaximalNorthingPrecision - this.NorthingPrecision); }
		}

		/// <summary>
		/// Gets the easting coefficient
		/// </summary>
		private int EastingCoefficient
		{
			get { return (int)Math.Pow(10, MaximalEastingPrecision - this.EastingPrecision); }
		}

		/// <summary>
		/// Gets a new instance of the <see cref="UtmFormatDescription"/> class
		/// </summary>
		/// <param name="utmSettings"></param>
		/// <returns></returns>
		internal static UtmFormatDescription CreateNew(IUtmPositionFormatSettings utmSettings)
		{
			if (utmSettings == null)
				throw new ArgumentNullException("utmSettings");

			try
			{
				return new UtmFormatDescription(utmSettings.Precision, null);
			}
			catch (ArgumentException)
			{
				throw;
			}
			catch (Exception)
			{
				throw new ArgumentOutOfRangeException("utmSettings");
			}
		}

        #endregion
    }
}
