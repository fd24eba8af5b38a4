/*
 * Lists autopilot alarm and notice kinds with implicit sequential values, from RudderAngleError at
 * 0 to Empty at 41, so inserting a member renumbers every member after it.
 */
namespace BradeZo.Model.NavPilot
{
    public enum NavPilotAlarmMessage
    {
        RudderAngleError,
        NoHeading,
        RateSensorError,
        SpeedDataIsNecessary,
        NoPosition,
        NoWaypointPosition,
        ExcessiveSpeedToActivateFishingMode,
        NavPilotFail,
        InstallationSetupNotCompleted,
        InvalidModeChange,
        SimulationModeIsExecuting,
        ExcessiveSpeedForSabikiMode,
        HeadingSensorNotInitialized,
        StartingTurn,
        TurnComplete,
        NoHeadingDataAvailable,
        HeadingDataSuddenChange,
        NoSpeedDataAvailable,
        NoNavigationDataAvailable,
        NavigationDataQualityDegraded,
        TooLowInputVoltage,
        TooHighInputVoltage,
        NavModeParametersError,
        CompassSettingsIncomplete,
        HeadingSourceChanged,
        EvcOverride,
        FishHunterModeActivated,
        PositionSourceChanged,
        SpeedSourceChanged,
        HelmSensorError,
        DeviationAlert,
        WatchAlert,
        ProcessorStartupTestFailed,
        ProcessorBackupDataFailed,
        DriveUnitMalfunction,
        DriveUnitOverloaded,
        DriveUnitOverheated,
        RudderDriveMalfunction,
        CommunicationErrorWithEvcSystem,
        BackupDataError,
        ManualWaypointSwitchingRequest,
        /// <summary>
        /// Empty is last, so default(NavPilotAlarmMessage) is RudderAngleError rather than Empty;
        /// code that means no alarm has to assign Empty explicitly.
        /// </summary>
        Empty
    }
}
