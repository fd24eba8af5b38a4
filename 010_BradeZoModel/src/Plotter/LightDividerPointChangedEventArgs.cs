/*
 * Event data carrying the point a LightDivider endpoint held before an assignment and the point it
 * holds after; PreviousPoint is null on the first assignment.
 */
using System;

namespace BradeZo.Model.Plotter
{
    public class LightDividerPointChangedEventArgs : EventArgs
    {
        public DividerPoint PreviousPoint { get; private set; }

        public DividerPoint NewPoint { get; private set; }

        public LightDividerPointChangedEventArgs(DividerPoint previousPoint, DividerPoint newPoint)
        {
            PreviousPoint = previousPoint;
            NewPoint = newPoint;
        }
    }
}
