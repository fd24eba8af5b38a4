/*
 * Holds one temperature instrument's current reading and four further temperature values, all
 * starting as Empty, together with identity, nickname and a connection flag. The debugger displays
 * it through ToDebugString.
 */
using System.Diagnostics;

namespace BradeZo.Model.Instruments
{
    [DebuggerDisplay("{ToDebugString()}")]
    public class TemperatureInstrument
    {
        public string NickName { get; set; }

        public InstrumentId Id { get; set; }

        public AtomicTypes.Data.Temperature Temperature { get; set; }

        public AtomicTypes.Data.Temperature MinTemperature { get; set; }

        public AtomicTypes.Data.Temperature MaxTemperature { get; set; }

        public AtomicTypes.Data.Temperature MinWarningTemperature { get; set; }

        public AtomicTypes.Data.Temperature MaxWarningTemperature { get; set; }

        public bool Connected { get; set; }

        public TemperatureInstrument() {
            Temperature = AtomicTypes.Data.Temperature.Empty;
            MinTemperature = AtomicTypes.Data.Temperature.Empty;
            MaxTemperature = AtomicTypes.Data.Temperature.Empty;
            MinWarningTemperature = AtomicTypes.Data.Temperature.Empty;
            MaxWarningTemperature = AtomicTypes.Data.Temperature.Empty;
        }

        /// <summary>
        /// Only the nickname, instance id, current temperature and connection state appear. The
        /// temperature is printed through its own ToString even when it is Empty, and NOT CONNECTED
        /// appears only when Connected is false.
        /// </summary>
        public string ToDebugString() {
            string dbgString = string.Format("Temperature:{0} Id:{1} {2} {3}",
                                             NickName, Id.InstanceId,
                                             Temperature,
                                             Connected ? "" : "NOT CONNECTED"
                                             );
            return dbgString;
        }
    }
}
