/*
 * Severity is ordered from None (0) up to Alarm (3).
 */
namespace BradeZo.Model.NavPilot
{
    public enum NavPilotAlarmSeverity
    {
        None,
        EventNotification,
        Notification,
        Alarm
    }
}
