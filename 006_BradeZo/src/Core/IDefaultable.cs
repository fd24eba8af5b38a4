namespace BradeZo.Core
{
    /// <summary>
    /// Provides simple interface for default object
    /// </summary>
    public interface IDefaultable
    {
        /// <summary>
        /// Creates an instance of the default object
        /// </summary>
        /// <returns>A instance of the default object</returns>
        object CreateInstance();
    }
}
