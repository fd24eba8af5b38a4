namespace BradeZo.AtomicTypes.Unit
{
  public enum MassUnit
  {
    /// <summary>
    /// Kilogram is zero and is the default unit.
    /// </summary>
    Kilogram, //(Kg)

    Gram, //(g)

    Milligram, //(mg)

    Quintal, //(Q)

    Ton, //(T)

    Dram, //(Dr)

    Ounce, //(Oz)

    Pound, //(LB)

    Hundredweight, //(CWt)

    ShortTon //(ST)

  }
}
