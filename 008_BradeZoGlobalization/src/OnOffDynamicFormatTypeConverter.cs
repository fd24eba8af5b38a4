using BradeZo.Globalization.Internal;
using System;

namespace BradeZo.Globalization
{
  /// <summary>
  /// Converts a Boolean to and from a string representation using the "On" and "Off" strings.
  /// </summary>  
  public sealed class OnOffDynamicFormatTypeConverter : BaseBooleanDynamicFormatTypeConverter
  {
    private static readonly ITypeConverter _Instance = new OnOffDynamicFormatTypeConverter();

    /// <summary>
    /// Returns the unique instance.
    /// </summary>
    public static ITypeConverter Instance { get { return _Instance; } }

    private OnOffDynamicFormatTypeConverter()
    {
      return;
    }

    /// <summary>
    /// String to display for the TrueValue.
    /// </summary>
    protected override string TrueString { get { return StringTable.On; } }

    /// <summary>
    /// String to display for the FalseValue.
    /// </summary>
    protected override string FalseString { get { return StringTable.Off; } }
  }
}
