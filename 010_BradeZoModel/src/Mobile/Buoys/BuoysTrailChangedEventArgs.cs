using System;

namespace BradeZo.Model.Mobile.Buoys
{
    /// <summary>
    /// Raised by IBuoyTrail.BuoysTrailChanged.
    /// </summary>
    public class BuoysTrailChangedEventArgs : EventArgs
    {
    }
}
