namespace BradeZo.Model.Mobile.Buoys
{
    /// <summary>
    /// Marks an object whose description is stored locally in the database, not in snapshots.
    /// </summary>
    public interface LocalStorageParameters
    {
    }
}
