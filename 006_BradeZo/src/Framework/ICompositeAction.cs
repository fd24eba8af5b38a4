/*
 * Action made of an ordered list of executable child actions, exposed as a mutable List.
 */
using System.Collections.Generic;

namespace BradeZo.Framework
{
    public interface ICompositeAction
    {
        List<IActionExecutable> Actions { get; }
    }
}
