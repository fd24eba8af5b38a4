/*
 * Exposes EndBoot, a single parameterless hook for the end of startup.
 */
namespace BradeZo.Framework
{
    public interface IEndBoot
    {
        void EndBoot();
    }
}
