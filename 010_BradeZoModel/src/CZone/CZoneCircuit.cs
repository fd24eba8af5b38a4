/*
 * Plain settable record of a circuit: its name, index, unique id, mode flag, confirmation type and
 * category names. Categories starts null.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace BradeZo.Model.CZone
{
	[DebuggerDisplay("{Name} - {Index}")]
	public class CZoneCircuit
	{
		public string Name { get; set; }
		public int Index { get; set; }
		public uint UniqueIdentifier { get; set; }
		public bool IsMode { get; set; }
		public CZoneConfirmationType ConfirmationType { get; set; }
		public List<string> Categories { get; set; }
	}
}
