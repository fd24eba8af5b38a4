namespace BradeZo.Globalization
{
  /// <summary>
  /// BaseRelativeBearingDynamicFormatTypeConverter helps to convert a RelativeBearing value from a string representation based on the following rules:
  /// - Will remove service letters from the string before converting to a double value.
  /// - Does not support ranges.
  /// - Also supports conversion to and from a fixed size array.
  /// - Allows the user to always specify the number of significant digits, but when not specified will defer to the unit settings.
  /// 
  /// This class is very similar to the RelativeAngleDynamicFormatTypeConverter in regards to numeric 
  /// format-related behavior.
  /// 
  /// This value is also referred to as a relative bearing because it conforms to the 
  /// legacy implementation in the SelfDescribedData library that is used by the legacy types.
  /// In contrast, BaseHeadingDynamicFormatTypeConverter 
  /// also deals with displaying headings and bearings, however this class uses an absolute 
  /// heading convention. An absolute heading is localized (TrueHeading, MagneticHeading, etc.), 
  /// and entails that its value can only have one possible meaning which is the following: 
  /// value=0 : The heading is exactly North, value=180 : The heading is exactly South.
  /// 
  /// However, relative bearings are named when they are neither absolute headings, nor angles, and 
  /// conform to the following conventions: value=0 : The bearing represents straight ahead, value=180 
  /// : The bearing represents astern. 
  /// 
  /// The legacy value hierarchy which uses the SelfDescribedData library was mainly designed to 
  /// support the customer's interface in older releases. During the migration towards a more 
  /// functional touch enabled solution, this class is being replaced by the 
  /// BaseHeadingDynamicFormatTypeConverter.
  /// </summary>  
  public sealed class RelativeBearingDynamicFormatTypeConverter : BaseRelativeBearingDynamicFormatTypeConverter
  {
    private static readonly ITypeConverter _Instance = new RelativeBearingDynamicFormatTypeConverter();

    /// <summary>
    /// Returns the unique instance.
    /// </summary>
    public static ITypeConverter Instance { get { return _Instance; } }

    /// <summary>
    /// Precision follows the user's unit settings.
    /// </summary>
    private RelativeBearingDynamicFormatTypeConverter() : base(PrecisionMode.UseUnitSettings)
    {
    }
  }

  /// <summary>
  /// BaseRelativeBearingDynamicFormatTypeConverter helps to convert a RelativeBearing value from a string representation based on the following rules:
  /// - Will remove service letters from the string before converting to a double value.
  /// - Does not support ranges.
  /// - Also supports conversion to and from a fixed size array.
  /// - Allows the user to always specify the number of significant digits, but when not specified will defer to the unit settings.
  /// 
  /// This class is very similar to the RelativeAngleDynamicFormatTypeConverter in regards to numeric 
  /// format-related behavior.
  /// 
  /// This value is also referred to as a relative bearing because it conforms to the 
  /// legacy implementation in the SelfDescribedData library that is used by the legacy types.
  /// In contrast, BaseHeadingDynamicFormatTypeConverter 
  /// also deals with displaying headings and bearings, however this class uses an absolute 
  /// heading convention. An absolute heading is localized (TrueHeading, MagneticHeading, etc.), 
  /// and entails that its value can only have one possible meaning which is the following: 
  /// value=0 : The heading is exactly North, value=180 : The heading is exactly South.
  /// 
  /// However, relative bearings are named when they are neither absolute headings, nor angles, and 
  /// conform to the following conventions: value=0 : The bearing represents straight ahead, value=180 
  /// : The bearing represents astern. 
  /// 
  /// The legacy value hierarchy which uses the SelfDescribedData library was mainly designed to 
  /// support the customer's interface in older releases. During the migration towards a more 
  /// functional touch enabled solution, this class is being replaced by the 
  /// BaseHeadingDynamicFormatTypeConverter.
  /// </summary>  
  public sealed class RelativeBearingNoDecimalDigitDynamicFormatTypeConverter : BaseRelativeBearingDynamicFormatTypeConverter
  {
    private static readonly ITypeConverter _Instance = new RelativeBearingNoDecimalDigitDynamicFormatTypeConverter();

    /// <summary>
    /// Returns the unique instance.
    /// </summary>
    public static ITypeConverter Instance { get { return _Instance; } }

    /// <summary>
    /// Always displayed with no decimal digit.
    /// </summary>
    private RelativeBearingNoDecimalDigitDynamicFormatTypeConverter() : base(PrecisionMode.NoDigit)
    {
    }
  }
}
