/*
 * Describes how many components of a System.Version to render, chosen by a single 'Accuracy'
 * extender whose value is Major, Minor, Build or Revision. Parse reads that extender and maps its
 * value through the keyword table to an accuracy. ToString writes the same key and keyword back.
 * FormatValue renders the components up to that accuracy, each through one shared integer format
 * under the invariant culture.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Globalization;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
	/// <summary>
	/// Describes Version format.
	/// </summary>
	public class VersionFormatDescription
	{
		#region Private static readonly fields

	    /// <summary>
	    /// Maps each accuracy to its keyword and serves both Parse and ToString. A new accuracy
	    /// member without an entry here could not be parsed, and ToString would throw
	    /// KeyNotFoundException for it.
	    /// </summary>
	    private static Dictionary<VersionDisplayAccuracy, string> _Keywords = InitializeKeywords();

        /// <summary>
        /// Automatic 'Digit Grouping' rendering is disabled because not allowed for a version.
        /// </summary>
        private static readonly FormatDescription _AutomaticDigitFormat = FormatDescription.Parse(@"#;DigitGrouping=No");

        #endregion

        #region Static constants

        /// <summary>
        /// Only the ordering of these values matters. The Display properties compare with &gt;=, so
        /// each level also shows every level below it; e.g. Build shows minor and build but not
        /// revision.
        /// </summary>
        private enum VersionDisplayAccuracy
        {
            Major = 0,
            Minor = 5,
            Build = 15,
            Revision = 50
        }

        /// <summary>
		/// 'Accuracy' keyword.
		/// </summary>
		const string ACCURACY = "Accuracy";

        private static Dictionary<VersionDisplayAccuracy, string> InitializeKeywords()
        {
            return new Dictionary<VersionDisplayAccuracy, string>
            {
                {VersionDisplayAccuracy.Major, "Major"},
                {VersionDisplayAccuracy.Minor, "Minor"},
                {VersionDisplayAccuracy.Build, "Build"},
                {VersionDisplayAccuracy.Revision, "Revision"}
            };
        }

        #endregion

        #region Properties

        private VersionDisplayAccuracy Accuracy { get; set; }

        /// <summary>
        /// 'True' is minor number displayed
        /// </summary>
        protected bool DisplayMinorVersionNumber { get { return this.Accuracy >= VersionDisplayAccuracy.Minor; } }

        /// <summary>
        /// 'True' is build number displayed
        /// </summary>
        protected bool DisplayBuildVersionNumber { get { return this.Accuracy >= VersionDisplayAccuracy.Build; } }

        /// <summary>
        /// 'True' is revision number displayed
        /// </summary>
        protected bool DisplayRevisionVersionNumber { get { return this.Accuracy >= VersionDisplayAccuracy.Revision; } }

        #endregion

        #region Methods

        /// <summary>
        /// Initializes a new instance of the VersionFormatDescription class
        /// </summary>
        private VersionFormatDescription(VersionDisplayAccuracy accuracy)
        {
            // Rejects any integer cast to the enum that is not one of the four named levels, since
            // the >= checks would otherwise accept values in between.
            if (accuracy != VersionDisplayAccuracy.Major && accuracy != VersionDisplayAccuracy.Minor && accuracy != VersionDisplayAccuracy.Build && accuracy != VersionDisplayAccuracy.Revision)
            {
                throw new System.ArgumentOutOfRangeException("accuracy");
            }

            this.Accuracy = accuracy;
        }

		/// <summary>
		/// Initializes a new instance of the VersionFormatDescription class
		/// </summary>
		protected VersionFormatDescription(string value)
		{
			if (value == null)
			{
				throw new System.ArgumentNullException("value");
			}

		    var tmp = Parse(value);

		    this.Accuracy = tmp.Accuracy;
		}

        /// <summary>
		/// Returns a new format description from a string.
		/// </summary>
		/// <param name="value">string to parse.</param>
		/// <returns>a new string format description.</returns>
		public static VersionFormatDescription Parse(string value)
		{
			if (string.IsNullOrEmpty(value) == false)
			{
				try
				{
					FormatExtender tmp = FormatExtender.Parse(value);

				    // A key other than 'Accuracy' skips the lookup and ends at the FormatException
				    // below.
				    if (tmp.IsKeyEqualTo(ACCURACY))
				    {
				        VersionDisplayAccuracy? accuracyValue = null;

				        // Each keyword is compared with the extender value and the last match
				        // wins. A value that matches none leaves accuracyValue null, which also
				        // ends at the FormatException.
				        foreach (var keyword in _Keywords)
				        {
				            if (tmp.IsValueEqualTo(keyword.Value))
				            {
				                accuracyValue = keyword.Key;
				            }
				        }

				        if (accuracyValue.HasValue)
				        {
				            return new VersionFormatDescription(accuracyValue.Value);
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
		    // Uses the same key and keyword text that Parse compares against, so the output can be
		    // parsed back to the same accuracy.
		    return FormatExtender.BuildString(ACCURACY, _Keywords[this.Accuracy]);
		}

		/// <summary>
		/// Returns required string rendering.
		/// </summary>
		/// <param name="value">string to format</param>
		/// <returns></returns>
		protected internal string FormatValue(Version value)
		{
		    if (value == null)
		    {
		        throw new ArgumentNullException("value");
		    }

		    var result = new StringBuilder();

		    // The major component is always written. Each later component sits inside the check
		    // for the one before it, so it is reached only when every lower level is displayed
		    // too.
		    result.Append(_AutomaticDigitFormat.FormatValue((double)value.Major, CultureInfo.InvariantCulture));

            if (this.DisplayMinorVersionNumber)
            {
                double minorValue = Math.Max(0, value.Minor);
                
                result.Append(".");
                result.Append(_AutomaticDigitFormat.FormatValue(minorValue, CultureInfo.InvariantCulture));

                if (this.DisplayBuildVersionNumber)
                {
                    result.Append(".");
                    
                    double buildValue = Math.Max(0, value.Build);
                    
                    result.Append(_AutomaticDigitFormat.FormatValue(buildValue, CultureInfo.InvariantCulture));

                    if (this.DisplayRevisionVersionNumber)
                    {
                        result.Append(".");

                        double revisionValue = Math.Max(0, value.Revision);

                        result.Append(_AutomaticDigitFormat.FormatValue(revisionValue, CultureInfo.InvariantCulture));
                    }
                }    
            }

            // Dots are added only before displayed components, so Major accuracy yields just the
            // major number, e.g. '3' for version 3.1.4.
            return result.ToString();
		}

        #endregion
    }
}
