namespace BradeZo.Model.Weather
{
    /// <summary>
    /// None is 0 and the default; the four other reasons follow it.
    /// </summary>
    public enum ResolutionSimplicationReasons
    {
        None,
        InternalRules,
        SubscribingRules,
        MaximumGridSizeReached,
        UserChoice
    }
}
