namespace BradeZo.Security
{
    /// <summary>
    /// Pool of the unlock codes of the features.
    /// </summary>
    public interface IFeaturesUnlockCodePool
    {
    }
}
