/*
 * Kinds of log item, matching the IInternalLogger calls Debug, Information, Error and Suspect.
 */
namespace BradeZo.Framework
{
    public enum LoggerItemType
    {
        Debug,
        Information,
        Error,
        Suspect
    }
}
