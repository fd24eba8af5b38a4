using BradeZo.AtomicTypes.Unit;

namespace BradeZo.Globalization
{
  /// <summary>
  /// Converts an Engine Rotation Speed value to and from a string representation according to the display rules.
  /// </summary>  
  public sealed class EngineRotationSpeedDynamicFormatTypeConverter : BaseAngularSpeedDynamicFormatTypeConverter
  {
    /// <summary>
    /// The singleton is created before _Helper in textual order, so the private constructor must
    /// not use _Helper.
    /// </summary>
    private static readonly ITypeConverter _Instance = new EngineRotationSpeedDynamicFormatTypeConverter();
    private static FormatManagerHelper < AngularSpeedUnit > _Helper = InitializeHelper();

    /// <summary>
    /// Returns the unique instance.
    /// </summary>
    public static ITypeConverter Instance { get { return _Instance; } }

    private EngineRotationSpeedDynamicFormatTypeConverter()
    {
      return;
    }

    private static FormatManagerHelper<AngularSpeedUnit> InitializeHelper()
    {
      // Only AngularSpeedUnit.RevolutionPerMinute is registered; engine speed in any other unit gets
      // whatever FormatManagerHelper returns for a missing unit.
      FormatManagerHelper<AngularSpeedUnit> helper = new FormatManagerHelper < AngularSpeedUnit > ();

              FormatManager formatManager = new FormatManager();
              // From zero to positive infinity (closed at 0) the value is shown as an integer, for
              // example 1500.4 shows as 1500; negative speeds fall outside this range.
              formatManager.Add("[0; +I[", "#");
              helper.Add(formatManager, AngularSpeedUnit.RevolutionPerMinute);

      
      return helper;
    }

    /// <summary>
    /// Gets the appropriate <see cref="FormatManager"/> according to the specific unit.
    /// </summary>
    /// <param name="unit"><see cref="AngularSpeedUnit"/> for which to get the <see cref="FormatManager"/>.</param>
    /// <returns>The <see cref="FormatManager"/>.</returns>
    protected override FormatManager GetFormatManager(AngularSpeedUnit unit)
    {
      return _Helper.GetFormatManager(unit);
    }                    
    
    /// <summary>
    /// Gets the value that represents the currently used unit in the user settings.
    /// </summary>
    protected override AngularSpeedUnit UserUnit { get { return BaseTypeConverter.UnitSettings.EngineRotationSpeedUnit; } }
  }
}
