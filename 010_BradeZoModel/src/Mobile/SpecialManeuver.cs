namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// Special maneuver indicator.
    /// </summary>
    public enum SpecialManeuver
    {
        /// <summary>
        /// Not engaged is 0 and the default.
        /// </summary>
        NotEngagedInSpecialManeuver = 0,
        EngagedInSpecialManeuver = 1
    }
}
