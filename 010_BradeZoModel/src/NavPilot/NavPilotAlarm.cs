/*
 * Mutable record for one NavPilot alarm, with public fields for severity, message, action text,
 * the acknowledged and active flags, and an id.
 */
using System;

namespace BradeZo.Model.NavPilot
{
    public class NavPilotAlarm
    {
        public NavPilotAlarmSeverity Severity;
        public NavPilotAlarmMessage Message;
        public NavPilotAlarmActionMessageAlternatives AlarmActionMessage;
        public Boolean Acknowledged;
        public Boolean Active;
        public String UniqueId;
    }
}
