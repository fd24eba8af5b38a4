/*
 * Holds one DC power source's identifier with settable battery voltage, current and state of
 * charge; the debugger display shows identifier and voltage.
 */
using BradeZo.AtomicTypes.Data;
using System.Diagnostics;
using System.Globalization;

namespace BradeZo.Model.Tablet
{
    [DebuggerDisplay("{BradeZo.Model.Tablet.DCPowerSource.GetDebugString(this)}")]
    public class DCPowerSource
    {
        private static string GetDebugString(DCPowerSource v)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0} : {1})", v.Id, v.BatteryVoltage.ToString());
        }

        public string Id { get; private set; }
        public Voltage BatteryVoltage { get; set; }
        public ElectricCurrent BatteryCurrent { get; set; }
        public Percentage StateOfCharge { get; set; }

        /// <summary>
        /// Only Id is set here; the readings stay unset until assigned.
        /// </summary>
        public DCPowerSource(string id)
        {
            this.Id = id;
        }
    }
}
