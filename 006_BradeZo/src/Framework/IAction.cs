/*
 * Named executable action that also exposes Undo and Redo.
 */
namespace BradeZo.Framework
{
    public interface IAction : IActionExecutable
    {
        void Undo();
        void Redo();
    }
}
