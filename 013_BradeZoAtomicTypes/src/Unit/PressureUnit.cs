namespace BradeZo.AtomicTypes.Unit
{
  public enum PressureUnit
  {
    /// <summary>
    /// Bar is zero. One bar equals 1000 millibar, which is 1000 hectopascal.
    /// </summary>
    Bar, //(bar)

    Hectopascal, //(hPa)

    InchOfMercury, //(inHg)

    Kilopascal, //(kPa)

    MilliBar, //(mbar)

    MillimeterOfMercury, //(mmHg)

    Pascal, //(Pa)

    PoundPerSquareInch //(psi)
  }
}
