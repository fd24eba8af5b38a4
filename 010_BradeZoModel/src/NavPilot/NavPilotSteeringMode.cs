/*
 * Lists autopilot steering modes with implicit values from None at 0 to Other at 45. Port and
 * starboard variants sit in adjacent pairs, such as CirclePort at 14 and CircleStbd at 15.
 */
namespace BradeZo.Model.NavPilot
{
    public enum NavPilotSteeringMode
    {
        None,
        Standby,
        StandbyOvrd,
        Auto,
        AutoAdvanced,
        AutoAdvancedXTE,
        Nav,
        NavBRG,
        NavXTE,
        NavECO,
        Wind,
        WindAWA,
        WindTWA,
        WindAuto,
        CirclePort,
        CircleStbd,
        OrbitPort,
        OrbitStbd,
        SpiralPort,
        SpiralStbd,
        Figure8Port,
        Figure8Stbd,
        ZigZag,
        SquarePort,
        SquareStbd,
        Sabiki,
        TurnPort,
        TurnStbd,
        Turn90Port,
        Turn90Stbd,
        Turn180Port,
        Turn180Stbd,
        WindTackPort,
        WindTackStbd,
        FixedSlowTackPort,
        FixedSlowTackStbd,
        FixedFastTackPort,
        FixedFastTackStbd,
        FollowUpDodge,
        NoFollowUpDodge,
        CourseDodge,
        FollowUpRemote,
        NoFollowUpRemote,
        DodgeRemote,
        DodgeNoFollowUpRemote,
        /// <summary>
        /// Other is last, so any mode added before it shifts its number.
        /// </summary>
        Other
    }
}
