/*
 * Disposable object exposing an Rcl through a read-only property.
 */
using System;

namespace BradeZo.Geo
{
  public interface IRclObject : IDisposable
  {
    Rcl Rcl { get; }
  }
}
