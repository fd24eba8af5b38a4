/*
 * Smallest action contract, a Name and an Execute call; IAction and ICompositeAction build on it.
 */
namespace BradeZo.Framework
{
    public interface IActionExecutable
    {
        string Name { get; }
        void Execute();
    }
}
