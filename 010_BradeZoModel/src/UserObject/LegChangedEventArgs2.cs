/*
 * Carries a leg change: the point that was passed, the new destination and the reason, all fixed
 * at construction.
 */
using System;

namespace BradeZo.Model.UserObject
{
    public class LegChangedEventArgs2 : EventArgs
    {
	    public RoutePoint Passed { get; private set; }
	    public RoutePoint Destination { get; private set; }
	    public LegChangedReason Reason { get; private set; }
		
        public LegChangedEventArgs2(RoutePoint passed, RoutePoint destination, LegChangedReason reason)
        {
            Passed = passed;
            Destination = destination;
            Reason = reason;
        }
    }
}
