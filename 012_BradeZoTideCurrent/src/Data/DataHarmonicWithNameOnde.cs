/*
 * Public value record of a name string with an amplitude and a phase; as a struct it is copied on
 * assignment.
 */
using System.Reflection;

namespace BradeZo.TideCurrent.Data
{
	[Obfuscation]
	public struct DataHarmonicWithNameOnde
	{
		public string DataNameOnde { get; set; }
		public double DataAmplitudeMeter { get; set; }
		public double DataPhaseDegree { get; set; }
	}
}
