namespace BradeZo.AtomicTypes.Unit
{
  public enum DistanceUnit
  {
    /// <summary>
    /// Centimeter is zero, so default(DistanceUnit) is Centimeter, not the base unit Meter.
    /// </summary>
    Centimeter, //(cm)

    Fathom, //(Fm)

    Foot, //(Ft)

    Hiro, //(Ho)

    Inch, //(in)

    Kilometer, //(Km)

    /// <summary>
    /// Base unit for distance in BradeZo AtomicTypes library
    /// </summary>
    Meter, //(m)

    /// <summary>
    /// Very useful unit to measure distance between points of the earth. 1 NauticalMile = 1 minute of latitude on the earth.
    /// </summary>
    NauticalMile, //(Nm)

    PassiBraza, //(PB)

    Radian, //(Rad)

    USMile, //(US Mi)

    Yard, //(Yd)

    KiloYard //(kilo Yd)
  }
}
