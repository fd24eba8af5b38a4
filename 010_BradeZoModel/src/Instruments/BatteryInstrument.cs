/*
 * Holds the latest readings of one battery instrument, each starting as its Empty value, together
 * with identity, nickname, AC or DC type and a connection flag; the debugger displays it through
 * ToDebugString.
 */
using System.Diagnostics;

namespace BradeZo.Model.Instruments
{
    [DebuggerDisplay("{ToDebugString()}")]
    public class BatteryInstrument
    {
        public bool Connected { get; set; }

        public string NickName { get; set; }

        /// <summary>
        /// Ac is the default value of the enum, so a new instance reports AC until AcDc is set.
        /// </summary>
        public enum AcDcAlternatives
        {
            Ac,
            Dc,
        }

        public AcDcAlternatives AcDc { get; set; }

        public InstrumentId Id { get; set; }

        public AtomicTypes.Data.Voltage Voltage { get; set; }

        public AtomicTypes.Data.ElectricCurrent Current { get; set; }

        public AtomicTypes.Data.Percentage StateOfCharge { get; set; }

        public AtomicTypes.Data.Temperature CaseTemperature { get; set; }

        public AtomicTypes.Data.Frequency Frequency { get; set; }

        public AtomicTypes.Data.Power RealPower { get; set; }


        public BatteryInstrument() {
            Voltage = AtomicTypes.Data.Voltage.Empty;
            Current = AtomicTypes.Data.ElectricCurrent.Empty;
            StateOfCharge = AtomicTypes.Data.Percentage.Empty;
            CaseTemperature = AtomicTypes.Data.Temperature.Empty;
            Frequency = AtomicTypes.Data.Frequency.Empty;
            RealPower = AtomicTypes.Data.Power.Empty;
        }

        /// <summary>
        /// Empty readings print as blank fields instead of being dropped, so the spaces between
        /// fields stay. The current gets an A suffix, and NOT CONNECTED appears only when Connected
        /// is false. A new instance prints "Battery: Id: AC" followed by blank fields and NOT
        /// CONNECTED.
        /// </summary>
        public string ToDebugString() {
            string dbgString = string.Format("Battery:{0} Id:{1} {2} {3} {4} {5} {6} {7} {8}",
                                             NickName, Id.InstanceId, AcDc==AcDcAlternatives.Ac?"AC":"DC",
                                             StateOfCharge.IsEmpty?"":StateOfCharge.ToString(),
                                             Voltage.IsEmpty?"":Voltage.ToString(),
                                             Current.IsEmpty ? "" : Current.ToString()+"A",
                                             Frequency.IsEmpty ? "" : Frequency.ToString(),
                                             RealPower.IsEmpty ? "" : RealPower.ToString(),
                                             Connected?"":"NOT CONNECTED"
                                             );
            return dbgString;
        }
    }
}//ns Instruments
