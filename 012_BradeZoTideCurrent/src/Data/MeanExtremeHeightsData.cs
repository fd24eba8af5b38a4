/*
 * Row of four optional mean high- and low-water heights, each mapped by a SQLite.Net Column
 * attribute to a shorter column name, plus a shared instance whose heights are all null.
 */
using System.Reflection;
using SQLite.Net.Attributes;

namespace BradeZo.TideCurrent.Data
{
	[Obfuscation]
	internal class MeanExtremeHeightsData
	{
		[Column("MeanHWSprings")] public float? MeanHWSpringsMetres { get; set; }
		[Column("MeanHWNeaps")] public float? MeanHWNeapsMetres { get; set; }
		[Column("MeanLWSprings")] public float? MeanLWSpringsMetres { get; set; }
		[Column("MeanLWNeaps")] public float? MeanLWNeapsMetres { get; set; }

		private static MeanExtremeHeightsData _Zero;
		public static MeanExtremeHeightsData Zero
		{
			get
			{
				// Built on the first read and cached, so every caller gets the same mutable object
				// and sees any change another caller makes to it.
				if(_Zero != null)
				{
					return _Zero;
				}

				MeanExtremeHeightsData NewStatic =
					new MeanExtremeHeightsData();

				NewStatic.MeanHWSpringsMetres = null;
				NewStatic.MeanHWNeapsMetres = null;
				NewStatic.MeanLWNeapsMetres = null;
				NewStatic.MeanLWSpringsMetres = null;

				_Zero = NewStatic;

				return _Zero;
			}
		}
	}
}
