/*
 * Carries the reason a route ended, set once at construction.
 */
using System;

namespace BradeZo.Model.UserObject
{
    public class RouteTerminatedEventArgs2 : EventArgs
    {
        public RouteTerminatedReason Reason { get; private set; }

        public RouteTerminatedEventArgs2(RouteTerminatedReason reason)
        {
            Reason = reason;
        }
    }
}
