/*
 * Exposes a Disposing event that callers can subscribe to.
 */
using System;

namespace BradeZo.Globalization
{
   public interface IDisposing
   {
      event EventHandler Disposing;
   }
}
