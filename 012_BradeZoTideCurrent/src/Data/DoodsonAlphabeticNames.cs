/*
 * SQLite.Net row mapping a unique name_onde primary key to an alphabetic name and an integer code.
 */
using System.Reflection;
using SQLite.Net.Attributes;

namespace BradeZo.TideCurrent.Data
{
	[Obfuscation]
	public class DoodsonAlphabeticNames
	{
		[PrimaryKey]
		public string name_onde { get; set; }
		public string alphabeticName { get; set; }
		public int doodson_name { get; set; }
	}
}
