/*
 * Event arguments carrying the kind of buoy change, fixed at construction and read-only to
 * callers.
 */
using System;

namespace BradeZo.Model.Mobile
{
   public class BuoyChangedEventArgs : EventArgs
   {
      public BuoyChangedEventType BuoyChangedEventType { get; private set; }

      public BuoyChangedEventArgs(BuoyChangedEventType buoyChangedEventType)
      {
         BuoyChangedEventType = buoyChangedEventType;
      }
   }
}
