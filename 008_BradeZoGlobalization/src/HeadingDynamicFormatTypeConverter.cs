using BradeZo.Globalization;

namespace BradeZo.Globalization
{
  /// <summary>
  /// Converts a Heading value to and from a string representation according to the display rules.
  /// Will also convert a fixed size string array to and from the same Heading value.
  /// </summary>  
  public sealed class HeadingDynamicFormatTypeConverter : BaseHeadingDynamicFormatTypeConverter
  {
    private static readonly ITypeConverter _Instance = new HeadingDynamicFormatTypeConverter();

    /// <summary>
    /// Returns the unique instance.
    /// </summary>
    public static ITypeConverter Instance { get { return _Instance; } }

    /// <summary>
    /// Both precision and north reference follow the user's unit settings.
    /// </summary>
    private HeadingDynamicFormatTypeConverter() : base(PrecisionMode.UseUnitSettings, NorthMode.UseUnitSettings)
    {
    }
  }

  /// <summary>
  /// Converts a Heading value to and from a string representation according to the display rules.
  /// Will also convert a fixed size string array to and from the same Heading value.
  /// </summary>  
  public sealed class HeadingNonDecimalDynamicFormatTypeConverter : BaseHeadingDynamicFormatTypeConverter
  {
    private static readonly ITypeConverter _Instance = new HeadingNonDecimalDynamicFormatTypeConverter();

    /// <summary>
    /// Returns the unique instance.
    /// </summary>
    public static ITypeConverter Instance { get { return _Instance; } }

    /// <summary>
    /// North reference still follows the settings; only the decimal digits are suppressed.
    /// </summary>
    private HeadingNonDecimalDynamicFormatTypeConverter() : base(PrecisionMode.NoDecimalDigit, NorthMode.UseUnitSettings)
    {
    }
  }

  /// <summary>
  /// Converts a Heading value to and from a string representation according to the display rules.
  /// Will also convert a fixed size string array to and from the same Heading value.
  /// </summary>  
  public sealed class HeadingForceDecimalDynamicFormatTypeConverter : BaseHeadingDynamicFormatTypeConverter
  {
    private static readonly ITypeConverter _Instance = new HeadingForceDecimalDynamicFormatTypeConverter();

    /// <summary>
    /// Returns the unique instance.
    /// </summary>
    public static ITypeConverter Instance { get { return _Instance; } }

    /// <summary>
    /// Decimal digits are always shown, even when the unit settings would omit them.
    /// </summary>
    private HeadingForceDecimalDynamicFormatTypeConverter() : base(PrecisionMode.HasDecimalDigit, NorthMode.UseUnitSettings)
    {
    }
  }

  /// <summary>
  /// Converts a Heading value to and from a string representation according to the display rules.
  /// Will also convert a fixed size string array to and from the same Heading value.
  /// </summary>  
  public sealed class TrueHeadingDynamicFormatTypeConverter : BaseHeadingDynamicFormatTypeConverter
  {
    private static readonly ITypeConverter _Instance = new TrueHeadingDynamicFormatTypeConverter();

    /// <summary>
    /// Returns the unique instance.
    /// </summary>
    public static ITypeConverter Instance { get { return _Instance; } }

    /// <summary>
    /// ForceGeographic ignores the user's north setting, so the value is always displayed as a true
    /// heading.
    /// </summary>
    private TrueHeadingDynamicFormatTypeConverter() : base(PrecisionMode.UseUnitSettings, NorthMode.ForceGeographic)
    {
    }
  }
}
