using BradeZo.Globalization.Internal;
using System;

namespace BradeZo.Globalization
{
  /// <summary>
  /// Converts a Boolean to and from a string representation using the custom true and false strings that are passed to the constructor.
  /// </summary>  
  public sealed class CustomBooleanTypeConverter : BaseBooleanDynamicFormatTypeConverter
  {
    private readonly string _TrueString;
    private readonly string _FalseString;

    /// <summary>
    /// Contructor for the class.
    /// </summary>
    /// <param name="trueString">String to represent the True value.</param>
    /// <param name="falseString">String to represent the False value.</param>
    public CustomBooleanTypeConverter(string trueString, string falseString)
    {
      if (trueString == null)
      {
        throw new ArgumentNullException("trueString");
      }

      if (falseString == null)
      {
        throw new ArgumentNullException("falseString");
      }

      // The true and false strings must differ, otherwise a parsed string could not be mapped back
      // to a single Boolean; this case throws ArgumentNullException.
      if (trueString == falseString)
      {
        throw new ArgumentNullException("falseString");
      }

      // Both strings are fixed at construction, so they are never localised at display time.
      _TrueString = trueString;
      _FalseString = falseString;
    }

    /// <summary>
    /// String to display for the TrueValue.
    /// </summary>
    protected override string TrueString { get { return _TrueString; } }

    /// <summary>
    /// String to display for the FalseValue.
    /// </summary>
    protected override string FalseString { get { return _FalseString; } }
  }
}
