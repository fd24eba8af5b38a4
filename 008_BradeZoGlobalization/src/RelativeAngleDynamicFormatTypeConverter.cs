using System.Globalization;
using System;

namespace BradeZo.Globalization
{
  /// <summary>
  /// Converts an Angle value to and from a string representation according to the display rules.
  /// Will also convert a fixed size string array to and from the same Angle value.
  /// 
  /// This class is very similar to the AngleDynamicFormatTypeConverter in regards to numeric 
  /// format-related behavior.
  /// 
  /// This value is also referred to as a relative angle because it conforms to the 
  /// legacy implementation in the SelfDescribedData library that is used by the legacy type 
  /// hierarchy (RadarBrg/HdgType, CogType, etc.). In contrast, BaseHeadingDynamicFormatTypeConverter 
  /// also deals with displaying headings and bearings, however this class uses an absolute 
  /// heading convention. An absolute heading is localized (TrueHeading, MagneticHeading, etc.), 
  /// and entails that its value can only have one possible meaning which is the following: 
  /// value=0 : The heading is exactly North, value=180 : The heading is exactly South.
  /// 
  /// However, relative angles are named when they are neither absolute headings, nor bearings, and 
  /// conform to the following conventions: value=0 : The angle represents straight ahead, value=180 
  /// : The angle represents astern. 
  /// 
  /// The legacy value hierarchy which uses the SelfDescribedData library was mainly designed to 
  /// support the customer's interface in older releases. During the migration towards a more 
  /// functional touch enabled solution, this class is being replaced by the 
  /// BaseHeadingDynamicFormatTypeConverter.
  /// </summary>  
  public sealed class RelativeAngleDynamicFormatTypeConverter : BaseRelativeAngleDynamicFormatTypeConverter
  {
    private static readonly ITypeConverter _Instance = new RelativeAngleDynamicFormatTypeConverter();

    /// <summary>
    /// Returns the unique instance.
    /// </summary>
    public static ITypeConverter Instance { get { return _Instance; } }

    /// <summary>
    /// RelativeAngle modifies the culture so that the relative-angle signs are used in place of the
    /// plain numeric signs.
    /// </summary>
    private RelativeAngleDynamicFormatTypeConverter() : base(PrecisionMode.UseUnitSettings, CultureModification.RelativeAngle)
    {
    }
  }

  /// <summary>
  /// This converter converts an Angle value to and from a string representation according to the display 
  /// rules, without using the signs that appear in the culture used.
  /// Will also convert a fixed size string array to and from the same Angle value.
  /// 
  /// This class is very similar to the AngleDynamicFormatTypeConverter in regards to numeric 
  /// format-related behavior.
  /// 
  /// This value is also referred to as a relative angle because it conforms to the 
  /// legacy implementation in the SelfDescribedData library that is used by the legacy type 
  /// hierarchy (RadarBrg/HdgType, CogType, etc.). In contrast, BaseHeadingDynamicFormatTypeConverter 
  /// also deals with displaying headings and bearings, however this class uses an absolute 
  /// heading convention. An absolute heading is localized (TrueHeading, MagneticHeading, etc.), 
  /// and entails that its value can only have one possible meaning which is the following: 
  /// value=0 : The heading is exactly North, value=180 : The heading is exactly South.
  /// 
  /// However, relative angles are named when they are neither absolute headings, nor bearings, and 
  /// conform to the following conventions: value=0 : The angle represents straight ahead, value=180 
  /// : The angle represents astern. 
  /// 
  /// The legacy value hierarchy which uses the SelfDescribedData library was mainly designed to 
  /// support the customer's interface in older releases. During the migration towards a more 
  /// functional touch enabled solution, this class is being replaced by the 
  /// BaseHeadingDynamicFormatTypeConverter.
  /// </summary>  
  public sealed class RelativeAngleSignLessDynamicFormatTypeConverter : BaseRelativeAngleDynamicFormatTypeConverter
  {
    private static readonly ITypeConverter _Instance = new RelativeAngleSignLessDynamicFormatTypeConverter();

    /// <summary>
    /// Returns the unique instance.
    /// </summary>
    public static ITypeConverter Instance { get { return _Instance; } }

    /// <summary>
    /// SignLessAngle modifies the culture so that no sign appears in the output.
    /// </summary>
    private RelativeAngleSignLessDynamicFormatTypeConverter() : base(PrecisionMode.UseUnitSettings, CultureModification.SignLessAngle)
    {
    }
  }

  /// <summary>
  /// Converts an Angle value to and from a string representation according to the display rules.
  /// Will also convert a fixed size string array to and from the same Angle value.
  /// </summary>  
  public sealed class MagneticVariationDynamicFormatTypeConverter : BaseRelativeAngleDynamicFormatTypeConverter
  {
    private static readonly ITypeConverter _Instance = new MagneticVariationDynamicFormatTypeConverter();

    /// <summary>
    /// Returns the unique instance.
    /// </summary>
    public static ITypeConverter Instance { get { return _Instance; } }

    private MagneticVariationDynamicFormatTypeConverter() : base(PrecisionMode.UseUnitSettings, CultureModification.NorthRelativeAngle)
    {
    }

    /// <summary>
    /// Converts the given value object to the specified type, using the arguments.
    /// </summary>
    /// <param name="culture">An <see cref="CultureInfo"/>.</param>
    /// <param name="value">The <see cref="Object"/> to convert.</param>
    /// <param name="destinationType">The type to convert the value parameter to.</param>
    /// <returns>An <see cref="Object"/> that represents the converted value. Null if result is NotAvailable</returns>
    /// <exception cref="OperationNotSupportedException">The conversion cannot be performed.</exception>
    public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
    {
      // The base converter does the numeric formatting; this override only moves the sign
      // characters in the resulting string.
      object result = base.ConvertTo(culture, value, destinationType);

      if (destinationType == typeof(string))
      {
        try
        {
          string str = result as string;

          if (str != null)
          {
            // Null is replaced before ModifyCulture, which needs a concrete culture.
            culture = BaseTypeConverter.EnsureNonNull(culture);

            // The culture must be modified in the same way as the base class does, so these
            // PositiveSign and NegativeSign strings are the ones that actually appear in str.
            culture = CultureExtension.ModifyCulture(culture, CultureModification.NorthRelativeAngle);

            string[] signsToRemove = new string[2] { 
            culture.NumberFormat.PositiveSign,
            culture.NumberFormat.NegativeSign
          };

            // Each sign found in the string is removed and appended after a space; for example
            // "-5.0" becomes "5.0 -" when "-" is the culture's negative sign.
            foreach (string c in signsToRemove)
            {
              if (str.IndexOf(c) >= 0)
              {
                // Trim removes the leading or trailing space left over when the sign was the whole
                // string or when the replacement leaves an edge blank.
                str = String.Format(CultureInfo.InvariantCulture, "{0} {1}", str.Replace(c, String.Empty), c).Trim();
              }
            }

            result = str;
          }
        }
        catch (NotSupportedException ex)
        {
          // NotSupportedException is rethrown unchanged so callers can tell an unsupported
          // conversion apart from a failed one.
          throw;
        }
        catch (Exception ex)
        {
          // Any other failure is reported as a standard convert-to error for this value and
          // destination type.
          throw this.GetConvertToException(value, destinationType);
        }
      }
      return result;
    }
  }

  /// <summary>
  /// Converts an Angle value to and from a string representation according to the display rules.
  /// Will also convert a fixed size string array to and from the same Angle value.
  /// </summary>  
  public sealed class RelativeAngleNoDecimalSignLessDynamicFormatTypeConverter : BaseRelativeAngleDynamicFormatTypeConverter
  {
    private static readonly ITypeConverter _Instance = new RelativeAngleNoDecimalSignLessDynamicFormatTypeConverter();

    /// <summary>
    /// Returns the unique instance.
    /// </summary>
    public static ITypeConverter Instance { get { return _Instance; } }

    private RelativeAngleNoDecimalSignLessDynamicFormatTypeConverter() : base(PrecisionMode.NoDigit, CultureModification.SignLessAngle)
    {
    }
  }

  /// <summary>
  /// Converts an Angle value to and from a string representation according to the display rules.
  /// Will also convert a fixed size string array to and from the same Angle value.
  /// </summary>  
  public sealed class RelativeAngleNoDecimalDigitDynamicFormatTypeConverter : BaseRelativeAngleDynamicFormatTypeConverter
  {
    private static readonly ITypeConverter _Instance = new RelativeAngleNoDecimalDigitDynamicFormatTypeConverter();

    /// <summary>
    /// Returns the unique instance.
    /// </summary>
    public static ITypeConverter Instance { get { return _Instance; } }

    private RelativeAngleNoDecimalDigitDynamicFormatTypeConverter() : base(PrecisionMode.NoDigit, CultureModification.RelativeAngle)
    {
    }
  }
}
