namespace BradeZo.AtomicTypes.Unit
{
  public enum DurationUnit
  {
    Day, //(d)
    Hour, //(h)
    Minute, //(m)
    Second, //(s)
    Millisecond //(ms)
  }
}
