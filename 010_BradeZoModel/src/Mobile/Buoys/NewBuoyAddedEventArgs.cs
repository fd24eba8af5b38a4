using System;

namespace BradeZo.Model.Mobile.Buoys
{
    /// <summary>
    /// Raised by IBuoyTrail.NewBuoyAdded.
    /// </summary>
    public class NewBuoyAddedEventArgs : EventArgs
    {
    }
}
