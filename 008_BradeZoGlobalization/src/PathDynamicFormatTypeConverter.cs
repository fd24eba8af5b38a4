using System.IO;

namespace BradeZo.Globalization
{
  /// <summary>
  /// Converts a Path to and from a string representation according to the specific display rules.
  /// </summary>
  public sealed class PathDynamicFormatTypeConverter : BasePathAndPathNameDynamicFormatTypeConverter
  {
    private static readonly ITypeConverter _Instance = new PathDynamicFormatTypeConverter();

    /// <summary>
    /// Returns the unique instance.
    /// </summary>
    public static ITypeConverter Instance { get { return _Instance; } }

    /// <summary>
    /// The false flag selects path display; PathNameDynamicFormatTypeConverter passes true. What
    /// each flag does is defined in the base class.
    /// </summary>
    private PathDynamicFormatTypeConverter() : base(false)
    {
      return;
    }
  }

  /// <summary>
  /// Converts a PathName to and from a string representation according to the specific display rules.
  /// </summary>
  public sealed class PathNameDynamicFormatTypeConverter : BasePathAndPathNameDynamicFormatTypeConverter
  {
    private static readonly ITypeConverter _Instance = new PathNameDynamicFormatTypeConverter();

    /// <summary>
    /// Returns the unique instance.
    /// </summary>
    public static ITypeConverter Instance { get { return _Instance; } }

    /// <summary>
    /// The true flag selects path-name display.
    /// </summary>
    private PathNameDynamicFormatTypeConverter() : base(true)
    {
      return;
    }
  }
}
