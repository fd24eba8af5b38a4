/*
 * Empty comes first, so it is the default (0) value of this enum.
 */
namespace BradeZo.Model.NavPilot
{
    public enum NavPilotAlarmActionMessageAlternatives
    {
        Empty,
        TakesTwoMinutes,
        CheckSpeedSource,
        SetCompassCalibration,
        ContactLocalDealer,
        ProcessorFactoryDefaultsRestored,
        CheckDriveCircuit
    }
}
