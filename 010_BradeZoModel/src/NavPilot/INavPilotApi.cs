/*
 * Gathers what a view needs to show and drive the autopilot: connection, model, rudder sensor and
 * status, feedback steer direction, general menu address, course to steer, steering mode, alarms
 * and dialog requests. Readable values are paired with Changed events, so a consumer re-reads the
 * property when its event fires. Each steering mode can be checked for availability and
 * controllability, and the current mode is a settable property.
 */
using BradeZo.AtomicTypes.Data;
using System;
using System.Collections.Generic;

namespace BradeZo.Model.NavPilot
{
    /// <summary>
    /// Property-based counterpart of IRalsabexNavPilotApi with extra dialog and settings events;
    /// NavPilotConnected matches IsNavPilotConnected there.
    /// </summary>
    public interface INavPilotApi
    {
        #region Events

        event EventHandler NavPilotConnectionStatusChanged;
        event EventHandler NavPilotModelChanged;
        event EventHandler NavPilotRudderSensorChanged;
        event EventHandler NavPilotRudderStatusChanged;
        event EventHandler NavPilotFantumFeedbackSteerDirectionChanged;
        event EventHandler NavPilotGeneralMenuManagerAvailabilityChanged;
        event EventHandler NavPilotGeneralMenuManagerUriChanged;
        event EventHandler NavPilotCourseToSteerChanged;
        event EventHandler NavPilotSteeringModeChanged;
        event EventHandler NavPilotSteeringModeAvailabityChanged;
        event EventHandler NavPilotSteeringModeControlabilityChanged;
        event EventHandler WaypointSwitchingDialogRequestedChanged;
        /// <summary>
        /// Unlike WaypointSwitchingDialogRequestedChanged, these two dialog events pass the
        /// NavPilotAlarm concerned as their argument.
        /// </summary>
        event EventHandler<NavPilotAlarm> ReduceSpeedForSabikiDialogRequestedChanged;
        event EventHandler<NavPilotAlarm> TooFastToGoFishingDialogRequestedChanged;
        event EventHandler TrySetNavigateWithAutoPilotEvent;
        event EventHandler<NavPilotAlarm> NavPilotAlarmChanged;
        event EventHandler TurnSettingsButtonPushed;

        #endregion

        #region Properties

        bool NavPilotConnected { get; }

        bool IsWaypointSwitchingDialogRequested { get; }

        NavPilotModel NavPilotModel { get; }

        NavPilotRudderSensor NavPilotRudderSensor { get; }

        NavPilotRudderStatus NavPilotRudderStatus { get; }

        double NavPilotFantumFeedbackMaximumSteerDirection { get; }

        double NavPilotFantumFeedbackSteerDirection { get; }

        bool NavPilotGeneralMenuManagerAvailable { get; }

        Uri NavPilotGeneralMenuManagerUri { get; }

        Angle NavPilotCourseToSteer { get; set; }

        #endregion

        #region Methods

        bool IsNavPilotSteeringModeAvailable(NavPilotSteeringMode steeringMode);
        bool IsNavPilotSteeringModeControllable(NavPilotSteeringMode steeringMode);

        /// <summary>
        /// A settable property placed in the Methods region; a candidate mode can be tested with
        /// the two queries above before it is assigned.
        /// </summary>
        NavPilotSteeringMode NavPilotSteeringMode { get; set; }

        List<NavPilotAlarm> GetNavPilotAlarms();

        /// <summary>
        /// Acknowledges by NavPilotAlarmMessage kind, not by the NavPilotAlarm instances that
        /// GetNavPilotAlarms returns.
        /// </summary>
        void AcknowledgeNavPilotAlarm(NavPilotAlarmMessage navpilotAlarm);

        void AcknowledgeWaypointSwitch();

        void TrySetNavigateWithAutoPilot(bool askForConfirmationEvenIfXTEAndEcoNotAvailable = true);

        void OnTurnSettingsButtonPushed();

        /// <summary>
        /// The first tuple item is the icon and the second is the label, in the order the method
        /// name gives.
        /// </summary>
        Tuple<string, string> GetIconAndLabelFromSteeringMode(NavPilotSteeringMode steeringMode);

        #endregion
    }
}
