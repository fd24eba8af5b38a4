namespace BradeZo.Model.Weather
{
    /// <summary>
    /// Small is 0, Normal is 1 and Big is 2, so the default is Small, not Normal.
    /// </summary>
    public enum TextSize
    {
        Small,
        Normal,
        Big
    }
}
