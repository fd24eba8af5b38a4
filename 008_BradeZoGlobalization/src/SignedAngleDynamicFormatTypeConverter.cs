namespace BradeZo.Globalization
{
  /// <summary>
  /// BaseSignedAngleDynamicFormatTypeConverter helps to convert a Heading value to and from a string representation based on the following rules:
  /// - Supports signs.
  /// - Does not support ranges.
  /// - Also supports conversion to and from a fixed size array.
  /// - Allows the user to always specify the number of significant digits, but when not specified will defer to the unit settings.
  /// </summary>  
  public sealed class SignedAngleDynamicFormatTypeConverter : BaseSignedAngleDynamicFormatTypeConverter
  {
    private static readonly ITypeConverter _Instance = new SignedAngleDynamicFormatTypeConverter();

    /// <summary>
    /// Returns the unique instance.
    /// </summary>
    public static ITypeConverter Instance { get { return _Instance; } }

    /// <summary>
    /// The sign is always kept and precision follows the unit settings.
    /// </summary>
    private SignedAngleDynamicFormatTypeConverter() : base(PrecisionMode.UseUnitSettings)
    {
    }
  }

  /// <summary>
  /// BaseSignedAngleDynamicFormatTypeConverter helps to convert a Heading value to and from a string representation based on the following rules:
  /// - Supports signs.
  /// - Does not support ranges.
  /// - Also supports conversion to and from a fixed size array.
  /// - Allows the user to always specify the number of significant digits, but when not specified will defer to the unit settings.
  /// </summary>  
  public sealed class SignedAngleNoDecimalDigitDynamicFormatTypeConverter : BaseSignedAngleDynamicFormatTypeConverter
  {
    private static readonly ITypeConverter _Instance = new SignedAngleNoDecimalDigitDynamicFormatTypeConverter();

    /// <summary>
    /// Returns the unique instance.
    /// </summary>
    public static ITypeConverter Instance { get { return _Instance; } }

    /// <summary>
    /// The sign is kept but the value is rounded to whole units.
    /// </summary>
    private SignedAngleNoDecimalDigitDynamicFormatTypeConverter() : base(PrecisionMode.NoDigit)
    {
    }
  }
}
