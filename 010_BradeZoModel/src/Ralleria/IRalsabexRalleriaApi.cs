/*
 * Declares the live contract for a Ralleria gateway: connection and troll state, engine count,
 * maintenance and fuel settings, troubles and engine warnings, and trip counters. Reset and troll
 * requests return the result enums declared next to IRalleriaApi.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.Ralleria
{
    /// <summary>
    /// Raises PropertyChanged as well as its own events; subscribers of ConnectionStatusChanged
    /// should re-read IsRalleriaConnected.
    /// </summary>
    public interface IRalsabexRalleriaApi : INotifyPropertyChanged
    {
        bool IsRalleriaConnected { get; }
        bool IsTrollModeAvailable { get; }
        bool ActivedOnce { get; set; }

        event EventHandler ConnectionStatusChanged;

        bool TrollStatus { get; }
        /// <summary>
        /// The outcome comes back as a TrollSetErrorAlternatives value, while the resulting state
        /// is read from TrollStatus and announced by TrollStatusChanged.
        /// </summary>
        TrollSetErrorAlternatives SetTrollStatus(bool newstatus);
        event Action TrollStatusChanged;
        void SpeedUpTrolling();

        void SpeedDownTrolling();

        string GatewaySoftwareID { get; }

        RalleriaNumberOfEngines NumberOfEngines { get; set; }
        void ResetGateway();

        ResetErrorAlternatives ResetEngineInstance();

        /// <summary>
        /// Each event carries the RalleriaTrouble that changed, and GetAllTroubles returns the full
        /// list.
        /// </summary>
        event EventHandler<RalleriaTrouble> TroubleChanged;

        List<RalleriaTrouble> GetAllTroubles();

        /// <summary>
        /// Troubles are acknowledged by string id; engine warnings go through the separate method
        /// below.
        /// </summary>
        void AcknowledgeTrouble(string troubleId);
        void AcknowledgeEngineWarning(BradeZo.Model.Mobile.EngineWarnings warning);

        RalleriaTrouble.AlarmActionMessageAlternatives GetAlarmActionMessage(BradeZo.Model.Mobile.EngineWarnings warning);


        ResetErrorAlternatives ResetTrimLevel();

        Percentage FuelFlowOffset { get; set; }

        Duration OptionalMaintenanceTimeInterval { get; set; }

        /// <summary>
        /// These three resets take a string unique id, whereas ResetTotalFuelUsed and
        /// ResetTripDistance take no argument.
        /// </summary>
        void ResetTripTime(String uniqueid);

        void ResetTimeSinceStandardMaintenance(String uniqueid);

        void ResetTimeSinceOptionalMaintenance(String uniqueid);

        void ResetTotalFuelUsed();

        event EventHandler TripDistanceChanged;

        /// <summary>
        /// TripDistanceChanged carries plain EventArgs, so subscribers read the new value from this
        /// property.
        /// </summary>
        Distance TripDistance { get; }
        void ResetTripDistance();
        List<RalleriaDebugItem> GetRalleriaDebugItems();
    }
}
