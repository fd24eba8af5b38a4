/*
 * Holds one pressure instrument's current reading and four further pressure values, all starting
 * as Empty, together with identity, nickname, an atmospheric flag and a connection flag. The
 * debugger displays it through ToDebugString.
 */
using System.Diagnostics;

namespace BradeZo.Model.Instruments
{
    [DebuggerDisplay("{ToDebugString()}")]
    public class PressureInstrument
    {
        public string NickName { get; set; }

        public InstrumentId Id { get; set; }

        public AtomicTypes.Data.Pressure Pressure { get; set; }

        public AtomicTypes.Data.Pressure MinPressure { get; set; }

        public AtomicTypes.Data.Pressure MaxPressure { get; set; }

        public AtomicTypes.Data.Pressure LowPressure { get; set; }

        public AtomicTypes.Data.Pressure HighPressure { get; set; }

        public bool IsAtmosphericPressure { get; set; }
        public bool Connected { get; set; }

        public PressureInstrument() {
            Pressure = AtomicTypes.Data.Pressure.Empty;
            MinPressure = AtomicTypes.Data.Pressure.Empty;
            MaxPressure = AtomicTypes.Data.Pressure.Empty;
            LowPressure = AtomicTypes.Data.Pressure.Empty;
            HighPressure = AtomicTypes.Data.Pressure.Empty;
        }

        /// <summary>
        /// Only the nickname, instance id, current pressure and connection state appear. Unlike
        /// BatteryInstrument, the pressure is printed through its own ToString even when it is
        /// Empty, and NOT CONNECTED appears only when Connected is false.
        /// </summary>
        public string ToDebugString() {
            string dbgString = string.Format("Pressure:{0} Id:{1} {2} {3}",
                                             NickName, Id.InstanceId,
                                             Pressure,
                                             Connected ? "" : "NOT CONNECTED"
                                             );
            return dbgString;
        }
    }
}
