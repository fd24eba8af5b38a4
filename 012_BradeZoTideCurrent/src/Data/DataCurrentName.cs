/*
 * Mutable value-type record carrying one name string, copied on assignment.
 */
using System.Reflection;

namespace BradeZo.TideCurrent.Data
{
	[Obfuscation]
	internal struct DataCurrentName
	{
		public string Name { get; set; }
	}
}
