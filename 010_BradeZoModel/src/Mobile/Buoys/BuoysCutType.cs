namespace BradeZo.Model.Mobile.Buoys
{
    /// <summary>
    /// How IBuoyTrail.CutBuoyPositions and CutBuoyDates cut a buoy trail.
    /// </summary>
    public enum BuoysCutType
    {
    }
}
