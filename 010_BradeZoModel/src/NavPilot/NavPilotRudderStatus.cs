/*
 * Rudder status bits can combine under [Flags]; for example, Normal|PowerAssist is 0x5.
 */
using System;

namespace BradeZo.Model.NavPilot
{
    [Flags]
    public enum NavPilotRudderStatus
    {
        None = 0x0,
        Normal = 0x1,
        SafeHelm = 0x2,
        PowerAssist = 0x4
    }
}
