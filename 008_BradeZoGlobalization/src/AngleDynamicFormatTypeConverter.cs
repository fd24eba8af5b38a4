namespace BradeZo.Globalization
{
  /// <summary>
  /// Converts an Angle value to and from a string representation according to the display rules.
  /// Will also convert a fixed size string array to and from the same Angle value.
  /// </summary>  
  public sealed class AngleDynamicFormatTypeConverter : BaseAngleDynamicFormatTypeConverter
  {
    private static readonly ITypeConverter _Instance = new AngleDynamicFormatTypeConverter();

    /// <summary>
    /// Returns the unique instance.
    /// </summary>
    public static ITypeConverter Instance { get { return _Instance; } }

    /// <summary>
    /// Angles are displayed in the 0 to 2π range, without a sign and with the precision taken from
    /// the unit settings.
    /// </summary>
    private AngleDynamicFormatTypeConverter() : base(PrecisionMode.UseUnitSettings, RangeMode.ZeroToTwoPi, DisplaySignMode.No, ReferenceMode.None)
    {
    }
  }

  /// <summary>
  /// Converts an Angle value to and from a string representation according to the display rules.
  /// Will also convert a fixed size string array to and from the same Angle value.
  /// </summary>  
  public sealed class AngleNoDecimalDigitDynamicFormatTypeConverter : BaseAngleDynamicFormatTypeConverter
  {
    private static readonly ITypeConverter _Instance = new AngleNoDecimalDigitDynamicFormatTypeConverter();

    /// <summary>
    /// Returns the unique instance.
    /// </summary>
    public static ITypeConverter Instance { get { return _Instance; } }

    /// <summary>
    /// Same range and sign rules as AngleDynamicFormatTypeConverter, but always shown with no
    /// decimal digit, whatever the unit settings say.
    /// </summary>
    private AngleNoDecimalDigitDynamicFormatTypeConverter() : base(PrecisionMode.NoDigit, RangeMode.ZeroToTwoPi, DisplaySignMode.No, ReferenceMode.None)
    {
    }
  }

  /// <summary>
  /// Converts an Angle value to and from a string representation according to the display rules.
  /// Will also convert a fixed size string array to and from the same Angle value.
  /// </summary>  
  public sealed class AngleOneDecimalDigitDynamicFormatTypeConverter : BaseAngleDynamicFormatTypeConverter
  {
    /// <summary>
    /// Unlike its siblings, this field and Instance are typed as the concrete class rather than
    /// ITypeConverter, so callers can reach its members directly.
    /// </summary>
    private static readonly AngleOneDecimalDigitDynamicFormatTypeConverter _Instance = new AngleOneDecimalDigitDynamicFormatTypeConverter();

    /// <summary>
    /// Returns the unique instance.
    /// </summary>
    public static AngleOneDecimalDigitDynamicFormatTypeConverter Instance { get { return _Instance; } }

    /// <summary>
    /// Always one decimal digit, 0 to 2π range, no sign.
    /// </summary>
    private AngleOneDecimalDigitDynamicFormatTypeConverter() : base(PrecisionMode.OneDigit, RangeMode.ZeroToTwoPi, DisplaySignMode.No, ReferenceMode.None)
    {
    }
  }

  /// <summary>
  /// Converts an Angle value to and from a string representation according to the display rules.
  /// Will also convert a fixed size string array to and from the same Angle value.
  /// </summary>  
  public sealed class AngleMinusPiToPiDynamicFormatTypeConverter : BaseAngleDynamicFormatTypeConverter
  {
    private static readonly ITypeConverter _Instance = new AngleMinusPiToPiDynamicFormatTypeConverter();

    /// <summary>
    /// Returns the unique instance.
    /// </summary>
    public static ITypeConverter Instance { get { return _Instance; } }

    /// <summary>
    /// The -π to π range produces negative values, so the sign is displayed to keep, for example,
    /// -10 and 10 distinct.
    /// </summary>
    private AngleMinusPiToPiDynamicFormatTypeConverter() : base(PrecisionMode.UseUnitSettings, RangeMode.MinusPiToPi, DisplaySignMode.Yes, ReferenceMode.None)
    {
    }
  }

  /// <summary>
  /// Converts an Angle value to and from a string representation according to the display rules.
  /// Will also convert a fixed size string array to and from the same Angle value.
  /// </summary>  
  public sealed class AngleMinusPiToPiNoDecimalDigitDynamicFormatTypeConverter : BaseAngleDynamicFormatTypeConverter
  {
    private static readonly ITypeConverter _Instance = new AngleMinusPiToPiNoDecimalDigitDynamicFormatTypeConverter();

    /// <summary>
    /// Returns the unique instance.
    /// </summary>
    public static ITypeConverter Instance { get { return _Instance; } }

    /// <summary>
    /// Signed -π to π display rounded to whole units; for example -10.4 shows as -10.
    /// </summary>
    private AngleMinusPiToPiNoDecimalDigitDynamicFormatTypeConverter() : base(PrecisionMode.NoDigit, RangeMode.MinusPiToPi, DisplaySignMode.Yes, ReferenceMode.None)
    {
    }
  }
}
