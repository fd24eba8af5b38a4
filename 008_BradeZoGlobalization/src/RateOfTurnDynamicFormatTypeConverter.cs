using BradeZo.AtomicTypes.Unit;

namespace BradeZo.Globalization
{
  /// <summary>
  /// Unlike engine rotation speed, this class adds no format table and relies on the base class for
  /// formatting; only the unit setting differs.
  /// </summary>
  public sealed class RateOfTurnDynamicFormatTypeConverter : BaseAngularSpeedDynamicFormatTypeConverter
  {
    private static readonly ITypeConverter _Instance = new RateOfTurnDynamicFormatTypeConverter();

    /// <summary>
    /// Returns the unique instance.
    /// </summary>
    public static ITypeConverter Instance { get { return _Instance; } }

    private RateOfTurnDynamicFormatTypeConverter()
    {
      return;
    }

    /// <summary>
    /// Gets the value that represents the currently used unit in the user settings.
    /// </summary>
    protected override AngularSpeedUnit UserUnit { get { return BaseTypeConverter.UnitSettings.RateOfTurnUnit; } }
  }
}
