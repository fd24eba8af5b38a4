/*
 * Describes one Suzuki engine trouble report: which engine, which message, its severity, and
 * whether it is active and acknowledged. The file also defines event data that wraps a trouble for
 * notification. GetDebugString joins the main fields into one line of text.
 */
using System;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.Suzuki
{
    public class SuzukiTroubleEvent : EventArgs
    {
        /// <summary>
        /// The setter is public, so a handler can swap the trouble carried by the event.
        /// </summary>
        public SuzukiTrouble Trouble { get; set; }

        public SuzukiTroubleEvent(SuzukiTrouble trouble)
        {
            this.Trouble = trouble;
        }
    }

    public class SuzukiTrouble
    {
        /// <summary>
        /// Message de trouble.
        /// </summary>
        public enum TroubleMessageAlternatives
        {
            /// <summary>
            /// First member, with value 0, so a new SuzukiTrouble has TroubleMessage Empty until it
            /// is set.
            /// </summary>
            Empty,
            CheckControlUnitC,
            Check2ndStation,
            CheckThrottleSystem,
            CheckShiftControl,
            CheckTrollSystem,
            CheckTrollCondition,
            CheckStationSetting,
            CheckTrollCondition2,
            CheckEngine1_1,
            CheckEngine1_2,
            CheckEngine1_4,
            CheckEngine1_5,
            CheckEngine1_6,
            CheckEngine2_1,
            CheckEngine2_2,
            CheckEngine2_3,
            CheckEngine2_4,
            CheckEngine2_5,
            CheckEngine2_6,
            CheckEngine3_1,
            CheckEngine3_2,
            CheckEngine3_3,
            CheckEngine3_4,
            CheckEngine3_5,
            CheckEngine3_6,
            CheckEngine3_7,
            CheckEngine4_1,
            CheckEngine4_2,
            CheckEngine4_3,
            CheckEngine4_4,
            CheckEngine4_5,
            CheckEngine4_7,
            CheckEngine5_1,
            CheckEngine5_2,
            CheckEngine5_3,
            CheckEngine5_4,
            CheckEngine5_5,
            CheckEngine6_1,
            CheckEngine6_2,
            CheckEngine6_3,
            CheckEngine6_4,
            CheckEngine6_5,
            CheckEngine7_1,
            CheckEngine7_2,
            CheckEngine7_3,
            CheckEngine7_4,
            CheckEngine7_5,
            CheckEngine8_1,
            CheckEngine8_2,
            CheckEngine8_3,
            CheckEngine9_4,
            CheckEngine9_5,
            CheckEngine9_6,
            CheckRemoteKey,
            KeylessUnitBatteryLow,
            RemoteKeyBatteryLow
        }

        /// <summary>
        /// Degré de sévérité du trouble
        /// </summary>
        public enum SeverityAlternatives
        {
            /// <summary>
            /// Value 0, and so the Severity of a new SuzukiTrouble.
            /// </summary>
            NoAlarm,
            Warning,
            Error
        }

        /// <summary>
        /// ID du trouble.
        /// </summary>
        public string UniqueID { get; set; }

        /// <summary>
        /// Trouble concerne quel moteur ?
        /// </summary>
        public string EngineID { get; set; }

        /// <summary>
        /// These four are plain auto-properties; nothing here ties Active, Acknowledged and
        /// Severity together.
        /// </summary>
        public TroubleMessageAlternatives TroubleMessage { get; set; }
        public bool Active { get; set; }
        public bool Acknowledged { get; set; }
        public SeverityAlternatives Severity { get; set; }

        public string GetDebugString()
        {
            // Enums print by name and bools as True or False. EngineID "2" with
            // CheckThrottleSystem, active and unacknowledged, gives
            // "Engine=2TroubleMessage=CheckThrottleSystem, Active=True, Ack=False". A null
            // EngineID prints as nothing.
            return "Engine=" + this.EngineID 
                + "TroubleMessage=" + this.TroubleMessage
                + ", Active=" + this.Active
                + ", Ack=" + this.Acknowledged;
        }
    }
}
