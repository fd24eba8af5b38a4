/*
 * Holds the result of an interception computation. Meeting point, requested course and time to go
 * start out Empty, and Reliability stays null until it is assigned.
 */
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.Mobile
{
   public sealed class Interception
   {
      public Interception()
      {
         MeetingPoint = Position.Empty;
         RequestedCourse = Heading.Empty;
         TimeToGo = Duration.Empty;
      }
      public InterceptionReliability? Reliability { get; set; }
      public Position MeetingPoint { get; set; }
      public Heading RequestedCourse { get; set; }
      public Duration TimeToGo { get; set; }
   }
}
