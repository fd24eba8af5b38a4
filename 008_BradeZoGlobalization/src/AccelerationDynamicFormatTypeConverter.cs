using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.Internal;
using BradeZo.AtomicTypes.Services;

namespace BradeZo.Globalization
{
  /// <summary>
  /// Converts an Acceleration value to and from a string representation according to the display rules.
  /// Will also convert a fixed size string array to and from the same Acceleration value.
  /// </summary>  
  public sealed class AccelerationDynamicFormatTypeConverter : BaseAtomicDataDynamicFormatTypeConverter<Acceleration, AccelerationUnit>
  {
    /// <summary>
    /// The singleton is created before _Helper in textual order, so the private constructor must
    /// not touch _Helper; it is only read later through GetFormatManager.
    /// </summary>
    private static readonly ITypeConverter _Instance = new AccelerationDynamicFormatTypeConverter();
    private static FormatManagerHelper < AccelerationUnit > _Helper = InitializeHelper();

    /// <summary>
    /// Returns the unique instance.
    /// </summary>
    public static ITypeConverter Instance { get { return _Instance; } }

    private AccelerationDynamicFormatTypeConverter()
    {
      return;
    }

    private static FormatManagerHelper<AccelerationUnit> InitializeHelper()
    {
      // One FormatManager is shared by both units, so centimetres and metres per second squared
      // always use the same range table.
      FormatManagerHelper<AccelerationUnit> helper = new FormatManagerHelper < AccelerationUnit > ();

              FormatManager formatManager = new FormatManager();
              formatManager = new FormatManager();
              // Values strictly between -1000 and 1000 (open brackets on both ends) get one
              // decimal digit; for example 9.81 shows as 9.8.
              formatManager.Add("]-1000; 1000[", "-#.0");
              helper.Add(formatManager, AccelerationUnit.MeterPerSecondSquared);

      
      return helper;
    }

    /// <summary>
    /// Gets the appropriate <see cref="FormatManager"/> according to the specific unit.
    /// </summary>
    /// <param name="unit"><see cref="AccelerationUnit"/> for which to get the <see cref="FormatManager"/>.</param>
    /// <returns>The <see cref="FormatManager"/>.</returns>
    protected override FormatManager GetFormatManager(AccelerationUnit unit)
    {
      // Only the units registered in InitializeHelper have a format; the result for any other unit
      // depends on FormatManagerHelper.
      return _Helper.GetFormatManager(unit);
    }                    
    
    /// <summary>
    /// Gets the value that represents the currently used unit in the user settings.
    /// </summary>
    protected override AccelerationUnit UserUnit { get { return BaseTypeConverter.UnitSettings.AccelerationUnit; } }

    /// <summary>
    /// Returns a string that displays the description of the unit. 
    /// This method can return a string even if the Text class does provide a description for the unit.
    /// This method doesn't throw any exceptions.
    /// </summary>
    /// <param name="unit">Unit for which the string is required.</param>
    /// <returns>A string representing the specified unit.</returns>
    protected override string GetUnitString(AccelerationUnit unit)
    {
      return UnitStringsProvider.GetString(unit);
    }

    /// <summary>
    /// Converts the Atomic Data to the equivalent value given the Unit specified by the user unit.
    /// </summary>
    /// <param name="atomicData">Atomic Data value to convert.</param>
    /// <param name="userUnit">User unit.</param>
    /// <returns>The value in useUnit.</returns>
    protected override double ConvertValueToSpecifiedUnit(Acceleration atomicData, AccelerationUnit userUnit)
    {
      // The stored acceleration is converted into the user's unit before formatting, so the format
      // ranges apply to the displayed number, not the stored one.
      return DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);
    }
  }
}
