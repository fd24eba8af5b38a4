namespace BradeZo.Core
{

    /// <summary>
    /// Provides simple interface for notable
    /// </summary>
    public interface INotable
    {
        /// <summary>
        /// Gets the note
        /// </summary>
        /// <returns>A instance of the note</returns>
        string Note { get; }
    }
}
