/*
 * Internal value record pairing a harmonic name with amplitude and phase numbers.
 */
using System.Reflection;

namespace BradeZo.TideCurrent.Data
{
	[Obfuscation]
	internal struct DataHarmonic
	{
		public string DataName { get; set; }
		public double DataAmplitudeMeter { get; set; }
		public double DataPhaseDegree { get; set; }
	}
}
