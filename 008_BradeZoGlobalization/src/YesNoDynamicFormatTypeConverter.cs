using BradeZo.Globalization.Internal;
using System;

namespace BradeZo.Globalization
{
  /// <summary>
  /// Converts a Boolean to and from a string representation using the "Yes" and "No" strings.
  /// </summary>  
  public sealed class YesNoDynamicFormatTypeConverter : BaseBooleanDynamicFormatTypeConverter
  {
    private static readonly ITypeConverter _Instance = new YesNoDynamicFormatTypeConverter();

    /// <summary>
    /// Returns the unique instance.
    /// </summary>
    public static ITypeConverter Instance { get { return _Instance; } }

    private YesNoDynamicFormatTypeConverter()
    {
      return;
    }

    /// <summary>
    /// String to display for the TrueValue.
    /// </summary>
    protected override string TrueString { get { return StringTable.Yes; } }

    /// <summary>
    /// String to display for the FalseValue.
    /// </summary>
    protected override string FalseString { get { return StringTable.No; } }
  }
}
