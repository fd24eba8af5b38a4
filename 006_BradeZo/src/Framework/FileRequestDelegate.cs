/*
 * Callback given a local file path to create that returns a bool; registered by id through
 * ISynchroApiAwait.
 */
namespace BradeZo.Framework
{
    public delegate bool FileRequestDelegate(string localFilePathToCreate);
}
