/*
 * Exposes the autopilot through Get and Set methods rather than properties, and pairs each value
 * with a Changed event, including one for the maximum feedback steer direction. The only dialog
 * support is the waypoint-switching request, which AcknowledgeWaypointSwitch answers.
 */
using BradeZo.AtomicTypes.Data;
using System;
using System.Collections.Generic;

namespace BradeZo.Model.NavPilot
{
    public interface IRalsabexNavPilotApi
    {
        #region Events

        event EventHandler NavPilotConnectionStatusChanged;
        event EventHandler NavPilotModelChanged;
        event EventHandler NavPilotRudderSensorChanged;
        event EventHandler NavPilotRudderStatusChanged;
        event EventHandler NavPilotFantumFeedbackSteerDirectionChanged;
        event EventHandler NavPilotFantumFeedbackMaximumSteerDirectionChanged;
        event EventHandler NavPilotGeneralMenuManagerAvailabilityChanged;
        event EventHandler NavPilotGeneralMenuManagerUriChanged;
        event EventHandler NavPilotCourseToSteerChanged;
        event EventHandler NavPilotSteeringModeChanged;
        event EventHandler NavPilotSteeringModeAvailabityChanged;
        event EventHandler NavPilotSteeringModeControlabilityChanged;
        event EventHandler WaypointSwitchingDialogRequestedChanged;
        event EventHandler<NavPilotAlarm> NavPilotAlarmChanged;

        #endregion

        #region Properties

        bool IsNavPilotConnected { get; }

        bool IsWaypointSwitchingDialogRequested { get; }

        #endregion

        #region Methods

        void AcknowledgeWaypointSwitch();


        /// <summary>
        /// These three are read-only properties, even though they sit in the Methods region.
        /// </summary>
        NavPilotModel NavPilotModel { get; }

        NavPilotRudderSensor NavPilotRudderSensor { get; }

        NavPilotRudderStatus NavPilotRudderStatus { get; }

        /// <summary>
        /// The maximum and current feedback steer directions are both plain doubles, and no unit is
        /// given.
        /// </summary>
        double GetNavPilotFantumFeedbackMaximumSteerDirection();

        double GetNavPilotFantumFeedbackSteerDirection();

        bool IsNavPilotGeneralMenuManagerAvailable();

        Uri GetNavPilotGeneralMenuManagerUri();

        Angle GetNavPilotCourseToSteer();

        /// <summary>
        /// Course and steering mode are the only values here with setters; each has a matching Get
        /// method and Changed event.
        /// </summary>
        void SetNavPilotCourseToSteer(Angle courseToSteer);

        bool IsNavPilotSteeringModeAvailable(NavPilotSteeringMode steeringMode);

        bool IsNavPilotSteeringModeControllable(NavPilotSteeringMode steeringMode);

        NavPilotSteeringMode GetNavPilotSteeringMode();

        void SetNavPilotSteeringMode(NavPilotSteeringMode steeringMode);

        List<NavPilotAlarm> GetNavPilotAlarms();

        /// <summary>
        /// Takes an alarm message kind, while GetNavPilotAlarms and NavPilotAlarmChanged deal in
        /// NavPilotAlarm objects.
        /// </summary>
        void AcknowledgeNavPilotAlarm(NavPilotAlarmMessage navpilotAlarm);

        #endregion
    }
}
