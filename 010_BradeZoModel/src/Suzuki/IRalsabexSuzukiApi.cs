/*
 * An engine gateway interface covering connection and station setting, trolling control, engine
 * count, troubles and warnings with acknowledgement, QR code bitmaps for pairing and logs, and
 * debug actions.
 */
using BradeZo.Model.Mobile;
using System;
using System.Collections.Generic;

namespace BradeZo.Model.Suzuki
{
    public interface IRalsabexSuzukiApi
    {
        #region Events

        event EventHandler ConnectionStatusChanged;

        #endregion

        #region Properties

        bool IsSuzukiConnected { get; }

        SuzukiStationSettingAlternative StationSetting { get; }

        #endregion

        #region Trolling

        /// <summary>
        /// An Action rather than an EventHandler, so handlers receive no sender or arguments and
        /// must re-read TrollStatus.
        /// </summary>
        event Action TrollStatusChanged;

        bool TrollStatus { get; }

        bool IsTrollMaster { get; }

        TrollSetErrorAlternatives SetTrollStatus(bool newstatus);

        /// <summary>
        /// Returns the same result type as SetTrollStatus, which lets a caller check before
        /// changing the status.
        /// </summary>
        TrollSetErrorAlternatives CheckEnableTrollStatus();

        void SpeedUpTrolling();
        void SpeedDownTrolling();

        #endregion

        #region Process Gateway Data

        SuzukiNumberOfEngines NumberOfEngines { get; }

        void ResetGatewayData();

        #endregion

        #region Troubles & Warnings

        event EventHandler<SuzukiTrouble> TroubleChanged;

        List<SuzukiTrouble> GetAllTroubles();
        /// <summary>
        /// Troubles are acknowledged by string id, while engine warnings are acknowledged by
        /// EngineWarnings value.
        /// </summary>
        void AcknowledgeTrouble(string troubleId);

        void AcknowledgeEngineWarning(EngineWarnings warning);

        #endregion

        #region Pairing

        List<byte[]> GetNewQRCode(string engineId);

        List<byte[]> GetLogQRCode(string engineId, DateTime date);
        List<DateTime> GetLogQRCodeDateList(string engineId);

        event EventHandler ShiftSensorBlinkChanged;
        /// <summary>
        /// Blink status is queried per engine id; ShiftSensorBlinkChanged names no engine, so
        /// handlers have to query again.
        /// </summary>
        bool GetShiftSensorBlinkStatus(string engineId);

        void LaunchSuzukiInstallationSetupApp();

        #endregion

        #region Test

        List<SuzukiDebugItem> GetSuzukiDebugItems();

        #endregion
    }
}
