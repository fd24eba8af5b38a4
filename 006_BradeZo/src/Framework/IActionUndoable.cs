/*
 * Action that hands back an IActionExecutable from Undo2 and reports a Size.
 */
namespace BradeZo.Framework
{
    public interface IActionUndoable
    {
        IActionExecutable Undo2();
        int Size { get; }
    }
}
