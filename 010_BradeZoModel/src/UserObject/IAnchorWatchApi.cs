/*
 * Activates or deactivates an anchor watch at a position, exposes it with a change event that
 * carries its ChangedEventSource, and builds a modify action.
 */
using System;
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;

namespace BradeZo.Model.UserObject
{
    public interface IAnchorWatchApi
    {
        event Action<ChangedEventSource> AnchorWatchChanged;

        AnchorWatch AnchorWatch { get; }

        void Activate(Position position);
        void Deactivate();

        IAction CreateModifyAnchorWatchAction();

        Position AveragedOwnShipPosition { get; } 
    }
}
