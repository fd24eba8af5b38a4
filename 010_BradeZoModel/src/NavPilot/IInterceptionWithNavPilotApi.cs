/*
 * Starts and stops interception, reports whether it is running and raises a change event; by
 * default, stopping does not keep auto mode.
 */
using System;

namespace BradeZo.Model.NavPilot
{
    public interface IInterceptionWithNavPilotApi
    {
        event EventHandler InterceptionWithNavPilotInProgressChangedEvent;

        bool InterceptionWithNavPilotInProgress
        {
            get;
        }

        void StartInterceptionWithNavPilot();

        void StopInterceptionWithNavPilot(bool maintainAutoModeAfterInterceptionStop = false);
    }
}
