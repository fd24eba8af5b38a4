using BradeZo.Globalization.Internal;
using System;

namespace BradeZo.Globalization
{
  /// <summary>
  /// Converts a Boolean to and from a string representation using the "True" and "False" strings.
  /// </summary>  
  public sealed class TrueFalseDynamicFormatTypeConverter : BaseBooleanDynamicFormatTypeConverter
  {
    private static readonly ITypeConverter _Instance = new TrueFalseDynamicFormatTypeConverter();

    /// <summary>
    /// Returns the unique instance.
    /// </summary>
    public static ITypeConverter Instance { get { return _Instance; } }

    private TrueFalseDynamicFormatTypeConverter()
    {
      return;
    }

    /// <summary>
    /// String to display for the TrueValue.
    /// </summary>
    protected override string TrueString { get { return StringTable.True; } }

    /// <summary>
    /// String to display for the FalseValue.
    /// </summary>
    protected override string FalseString { get { return StringTable.False; } }
  }
}
