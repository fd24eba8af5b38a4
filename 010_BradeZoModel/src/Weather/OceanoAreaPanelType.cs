namespace BradeZo.Model.Weather
{
    /// <summary>
    /// Seven panel kinds, numbered from ColoredSurfacic = 0 to Texts = 6.
    /// </summary>
    public enum OceanoAreaPanelType
    {
        ColoredSurfacic,
        FootPrint,
        Isolines,
        Particles,
        Arrows,
        Fronts,
        Texts
    }
}
