/*
 * Exposes an action's Size as an int, with nothing else.
 */
namespace BradeZo.Framework
{
    public interface IActionMemoryLimited
    {
        int Size { get; }
    }
}
