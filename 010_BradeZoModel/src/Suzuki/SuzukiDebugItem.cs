/*
 * A default instance has a null Text and a null Action.
 */
using System;

namespace BradeZo.Model.Suzuki
{
    public struct SuzukiDebugItem
    {
        public string Text;
        public Action Action;
    }
}
