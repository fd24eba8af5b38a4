/*
 * Maps a colour identifier, a chart palette and a day, dusk or night mode to one MxColor. Four
 * private arrays hold the colours, one per palette, and the static field initializers build each
 * of them once. Each builder allocates an array as long as the NN3Color member list and fills a
 * Pink slot and indices 0 to 62 with its own values. It then hands the array to
 * InitializeBradeZoColors, which writes the same fixed entries at indices 67 to 163 into it.
 * GetColor picks the palette's array, indexes it by the identifier's numeric value and reads the
 * entry's Day, Dusk or Night member, while Attenuate scales a given colour by a factor from
 * ColorTableProvider and does not touch the tables.
 */
using System;
using BradeZo.Core.Drawing;


namespace BradeZo.Framework
{
	/// <summary>
	/// The class is static and not partial, so all of its state is the four arrays below. Only
	/// their initializers assign them, and after that GetColor reads them without writing, so every
	/// caller sees the same tables.
	/// </summary>
	public static class QuadriColorServer
	{
		#region màu chuẩn

		//1 : PASSAGE36
		private static QuadriColor[] InitializeStandardColors()
		{
			// The length is the number of entries Enum.GetValues returns for NN3Color, counted one
			// by one; the loop variable itself is never used. Lookups cast an NN3Color to int, so
			// this length covers every member only when the members' numeric values start at zero
			// and have no gaps.
			int l_size = 0;
			foreach (NN3Color color in System.Enum.GetValues(typeof(NN3Color)) )
			{
				l_size++;
			}

			// Slots that no line below or in InitializeBradeZoColors assigns (63 to 66, 129, 159,
			// 160 and anything past 163) keep QuadriColor's default value, unless one of them is
			// the Pink slot.
			var qcArray = new QuadriColor[l_size];


			// The fallback colour goes in first, so a feature that resolves to Pink gets pink in
			// day, dusk and night.
			qcArray[(int)NN3Color.Pink] = new QuadriColor(MxColor.Pink, MxColor.Pink, MxColor.Pink);
			// Indices 0 to 62 are written in ascending order after the Pink slot, and the overlay
			// at 67 to 163 is written after them. If (int)NN3Color.Pink falls in either range, the
			// later write replaces the fallback entry, because plain assignments in sequence keep
			// only the last value.
			qcArray[0] = new QuadriColor(4289444817u, 4283653204u, 4281151787u);
			qcArray[1] = new QuadriColor(4293494845u, 4287715112u, 4282526222u);
			// Indices 2 and 3 pass the same second and third arguments and differ only in the
			// first.
			qcArray[2] = new QuadriColor(4278190080u, 4286351999u, 4281941817u);
			qcArray[3] = new QuadriColor(4284443232u, 4286351999u, 4281941817u);
			qcArray[4] = new QuadriColor(4287142027u, 4284443232u, 4281152044u);
			qcArray[5] = new QuadriColor(4293810796u, 4288954699u, 4283048227u);
			qcArray[6] = new QuadriColor(4286181947u, 4283472424u, 4280763917u);
			qcArray[7] = new QuadriColor(4293716025u, 4288255527u, 4282729484u);
			qcArray[8] = new QuadriColor(4291186107u, 4287657875u, 4283507531u);
			qcArray[9] = new QuadriColor(4292129245u, 4286723450u, 4280684579u);
			qcArray[10] = new QuadriColor(4293579930u, 4285030194u, 4281676314u);
			qcArray[11] = new QuadriColor(4294967295u, 4288524449u, 4282995018u);
			// Indices 12 and 13 repeat index 1's three arguments exactly, as do 36, 44 and 51
			// further down. Each row still constructs its own QuadriColor rather than sharing one.
			qcArray[12] = new QuadriColor(4293494845u, 4287715112u, 4282526222u);
			qcArray[13] = new QuadriColor(4293494845u, 4287715112u, 4282526222u);
			qcArray[14] = new QuadriColor(4293810796u, 4288954699u, 4283048227u);
			qcArray[15] = new QuadriColor(4286181947u, 4283472424u, 4280763917u);
			qcArray[16] = new QuadriColor(4293716025u, 4288255527u, 4282729484u);
			qcArray[17] = new QuadriColor(4291186107u, 4287657875u, 4283507531u);
			qcArray[18] = new QuadriColor(4293810796u, 4288954699u, 4283048227u);
			qcArray[19] = new QuadriColor(4291186107u, 4287657875u, 4283507531u);
			qcArray[20] = new QuadriColor(4292129245u, 4286723450u, 4280684579u);
			qcArray[21] = new QuadriColor(4294435757u, 4283584822u, 4281019164u);
			qcArray[22] = new QuadriColor(4293445752u, 4287391537u, 4282462743u);
			qcArray[23] = new QuadriColor(4286679180u, 4286351999u, 4281941817u);
			qcArray[24] = new QuadriColor(4281427356u, 4284443232u, 4281152044u);
			qcArray[25] = new QuadriColor(4293810796u, 4288954699u, 4283048227u);
			qcArray[26] = new QuadriColor(4279715456u, 4286351999u, 4281941817u);
			qcArray[27] = new QuadriColor(4281427356u, 4284443232u, 4281152044u);
			qcArray[28] = new QuadriColor(4294967295u, 4278190080u, 4278190080u);
			qcArray[29] = new QuadriColor(4291747839u, 4280626988u, 4279639065u);
			qcArray[30] = new QuadriColor(4285707237u, 4281549898u, 4279968547u);
			qcArray[31] = new QuadriColor(4280652775u, 4281815650u, 4280167217u);
			qcArray[32] = new QuadriColor(4286303099u, 4282145863u, 4280497192u);
			qcArray[33] = new QuadriColor(4286181947u, 4283472424u, 4280763917u);
			qcArray[34] = new QuadriColor(4283472424u, 4281820699u, 4279971588u);
			qcArray[35] = new QuadriColor(4283741041u, 4282748507u, 4280302887u);
			qcArray[36] = new QuadriColor(4293494845u, 4287715112u, 4282526222u);
			qcArray[37] = new QuadriColor(4283205603u, 4281951139u, 4280102728u);
			qcArray[38] = new QuadriColor(4289900076u, 4285887006u, 4281742599u);
			qcArray[39] = new QuadriColor(4287142027u, 4286351999u, 4281152044u);
			qcArray[40] = new QuadriColor(4278190080u, 4288524449u, 4282995018u);
			qcArray[41] = new QuadriColor(4278190080u, 4288524449u, 4282995018u);
			qcArray[42] = new QuadriColor(4287142027u, 4284443232u, 4281152044u);
			qcArray[43] = new QuadriColor(4292494893u, 4288558370u, 4282653192u);
			qcArray[44] = new QuadriColor(4293494845u, 4287715112u, 4282526222u);
			qcArray[45] = new QuadriColor(4278190080u, 4288524449u, 4282995018u);
			qcArray[46] = new QuadriColor(4284443232u, 4286351999u, 4281941817u);
			qcArray[47] = new QuadriColor(4292408545u, 4278190080u, 4278190080u);
			qcArray[48] = new QuadriColor(4286300657u, 4281815650u, 4280167217u);
			qcArray[49] = new QuadriColor(4293810796u, 4288954699u, 4283048227u);
			qcArray[50] = new QuadriColor(4286181947u, 4283472424u, 4280763917u);
			qcArray[51] = new QuadriColor(4293494845u, 4287715112u, 4282526222u);
			qcArray[52] = new QuadriColor(4283205603u, 4281951139u, 4280102728u);
			qcArray[53] = new QuadriColor(4291186107u, 4287657875u, 4283507531u);
			qcArray[54] = new QuadriColor(4284443232u, 4286351999u, 4281941817u);
			qcArray[55] = new QuadriColor(4291544963u, 4287391537u, 4283711263u);
			qcArray[56] = new QuadriColor(4278190080u, 4278190080u, 4278190080u);
			qcArray[57] = new QuadriColor(4288245813u, 4283584822u, 4281019164u);
			// Indices 58, 59 and 60 carry the same arguments as indices 4 and 42, so changing one
			// of these colours means editing every such row to keep them equal.
			qcArray[58] = new QuadriColor(4287142027u, 4284443232u, 4281152044u);
			qcArray[59] = new QuadriColor(4287142027u, 4284443232u, 4281152044u);
			qcArray[60] = new QuadriColor(4287142027u, 4284443232u, 4281152044u);
			qcArray[61] = new QuadriColor(4280559650u, 4278190080u, 4278190080u);
			qcArray[62] = new QuadriColor(4281415216u, 4280691236u, 4279440908u);
			// The caller gets back the same array instance that was just filled, because
			// InitializeBradeZoColors writes into its argument and returns it.
			return InitializeBradeZoColors(qcArray);
		}

		//2 : PASSAGE34
		private static QuadriColor[] InitializeFarColors()
		{
			// The length follows the same rule as the standard table. Every index written here and
			// in InitializeBradeZoColors must be below the NN3Color member count.
			int l_size = 0;
			// Counting works exactly as in InitializeStandardColors; only the final count is used.
			foreach (NN3Color color in System.Enum.GetValues(typeof(NN3Color)) )
			{
				l_size++;
			}

			// Each builder allocates a fresh array, so the overlay writes from
			// InitializeBradeZoColors land only in this palette's table and not in any other.
			var qcArray = new QuadriColor[l_size];

			// A Pink value that falls inside 0 to 62 or 67 to 163 is overwritten here too, just as
			// in the Standard table.
			qcArray[(int)NN3Color.Pink] = new QuadriColor(MxColor.Pink, MxColor.Pink, MxColor.Pink);
			// In every row from 0 to 62 the first two arguments are equal and the third differs.
			// For example, index 0 passes Standard index 0's second argument twice and then its
			// third. Indices 9 and 20 are exceptions whose third argument does not match
			// Standard's.
			qcArray[0] = new QuadriColor(4283653204u, 4283653204u, 4281151787u);
			qcArray[1] = new QuadriColor(4287715112u, 4287715112u, 4282526222u);
			qcArray[2] = new QuadriColor(4286351999u, 4286351999u, 4281941817u);
			qcArray[3] = new QuadriColor(4286351999u, 4286351999u, 4281941817u);
			qcArray[4] = new QuadriColor(4284443232u, 4284443232u, 4281152044u);
			qcArray[5] = new QuadriColor(4288954699u, 4288954699u, 4283048227u);
			qcArray[6] = new QuadriColor(4283472424u, 4283472424u, 4280763917u);
			qcArray[7] = new QuadriColor(4288255527u, 4288255527u, 4282729484u);
			qcArray[8] = new QuadriColor(4287657875u, 4287657875u, 4283507531u);
			qcArray[9] = new QuadriColor(4286723450u, 4286723450u, 4283507531u);
			qcArray[10] = new QuadriColor(4285030194u, 4285030194u, 4281676314u);
			qcArray[11] = new QuadriColor(4288524449u, 4288524449u, 4282995018u);
			qcArray[12] = new QuadriColor(4287715112u, 4287715112u, 4282526222u);
			qcArray[13] = new QuadriColor(4287715112u, 4287715112u, 4282526222u);
			qcArray[14] = new QuadriColor(4288954699u, 4288954699u, 4283048227u);
			qcArray[15] = new QuadriColor(4283472424u, 4283472424u, 4280763917u);
			qcArray[16] = new QuadriColor(4288255527u, 4288255527u, 4282729484u);
			qcArray[17] = new QuadriColor(4287657875u, 4287657875u, 4283507531u);
			qcArray[18] = new QuadriColor(4288954699u, 4288954699u, 4283048227u);
			qcArray[19] = new QuadriColor(4287657875u, 4287657875u, 4283507531u);
			qcArray[20] = new QuadriColor(4286723450u, 4286723450u, 4283507531u);
			qcArray[21] = new QuadriColor(4283584822u, 4283584822u, 4281019164u);
			qcArray[22] = new QuadriColor(4287391537u, 4287391537u, 4282462743u);
			qcArray[23] = new QuadriColor(4286351999u, 4286351999u, 4281941817u);
			qcArray[24] = new QuadriColor(4284443232u, 4284443232u, 4281152044u);
			qcArray[25] = new QuadriColor(4288954699u, 4288954699u, 4283048227u);
			qcArray[26] = new QuadriColor(4286351999u, 4286351999u, 4281941817u);
			qcArray[27] = new QuadriColor(4284443232u, 4284443232u, 4281152044u);
			qcArray[28] = new QuadriColor(4278190080u, 4278190080u, 4278190080u);
			qcArray[29] = new QuadriColor(4280626988u, 4280626988u, 4279639065u);
			qcArray[30] = new QuadriColor(4281549898u, 4281549898u, 4279968547u);
			qcArray[31] = new QuadriColor(4281815650u, 4281815650u, 4280167217u);
			qcArray[32] = new QuadriColor(4282145863u, 4282145863u, 4280497192u);
			qcArray[33] = new QuadriColor(4283472424u, 4283472424u, 4280763917u);
			qcArray[34] = new QuadriColor(4281820699u, 4281820699u, 4279971588u);
			qcArray[35] = new QuadriColor(4282748507u, 4282748507u, 4280302887u);
			qcArray[36] = new QuadriColor(4287715112u, 4287715112u, 4282526222u);
			qcArray[37] = new QuadriColor(4281951139u, 4281951139u, 4280102728u);
			qcArray[38] = new QuadriColor(4285887006u, 4285887006u, 4281742599u);
			qcArray[39] = new QuadriColor(4286351999u, 4286351999u, 4281152044u);
			qcArray[40] = new QuadriColor(4288524449u, 4288524449u, 4282995018u);
			qcArray[41] = new QuadriColor(4288524449u, 4288524449u, 4282995018u);
			qcArray[42] = new QuadriColor(4284443232u, 4284443232u, 4281152044u);
			qcArray[43] = new QuadriColor(4288558370u, 4288558370u, 4282653192u);
			qcArray[44] = new QuadriColor(4287715112u, 4287715112u, 4282526222u);
			qcArray[45] = new QuadriColor(4288524449u, 4288524449u, 4282995018u);
			qcArray[46] = new QuadriColor(4286351999u, 4286351999u, 4281941817u);
			qcArray[47] = new QuadriColor(4278190080u, 4278190080u, 4278190080u);
			qcArray[48] = new QuadriColor(4281815650u, 4281815650u, 4280167217u);
			qcArray[49] = new QuadriColor(4288954699u, 4288954699u, 4283048227u);
			qcArray[50] = new QuadriColor(4283472424u, 4283472424u, 4280763917u);
			qcArray[51] = new QuadriColor(4287715112u, 4287715112u, 4282526222u);
			qcArray[52] = new QuadriColor(4281951139u, 4281951139u, 4280102728u);
			qcArray[53] = new QuadriColor(4287657875u, 4287657875u, 4283507531u);
			qcArray[54] = new QuadriColor(4286351999u, 4286351999u, 4281941817u);
			qcArray[55] = new QuadriColor(4287391537u, 4287391537u, 4283711263u);
			qcArray[56] = new QuadriColor(4278190080u, 4278190080u, 4278190080u);
			qcArray[57] = new QuadriColor(4283584822u, 4283584822u, 4281019164u);
			qcArray[58] = new QuadriColor(4284443232u, 4284443232u, 4281152044u);
			qcArray[59] = new QuadriColor(4284443232u, 4284443232u, 4281152044u);
			qcArray[60] = new QuadriColor(4284443232u, 4284443232u, 4281152044u);
			qcArray[61] = new QuadriColor(4278190080u, 4278190080u, 4278190080u);
			qcArray[62] = new QuadriColor(4280691236u, 4280691236u, 4279440908u);

			// Indices 67 and above come from the shared overlay, so for those entries this table
			// holds the same values as the other three palettes.
			return InitializeBradeZoColors(qcArray);
		}

		/// <summary>
		/// Writes a fixed set of entries at indices 67 to 163 into the given array and returns that
		/// same array, so all four palettes end up with identical entries there. The array must
		/// have at least 164 elements; a shorter one makes the first too-high write throw
		/// IndexOutOfRangeException. Because all four callers run from static field initializers,
		/// that exception would surface as a TypeInitializationException on the first use of the
		/// class.
		/// </summary>
		private static QuadriColor[] InitializeBradeZoColors(QuadriColor[] l_qcArray)
		{
			// Some rows pass a named MxColor or a single numeric value instead of three values;
			// the QuadriColor constructor decides what it builds from one argument, not this
			// method.
			l_qcArray[67] = new QuadriColor(MxColor.Red);
			l_qcArray[68] = new QuadriColor(4289583334u, 4289774814u, 4282811060u);
			l_qcArray[69] = new QuadriColor(4278190335u, 4278190219u, 4278190219u);
			l_qcArray[70] = new QuadriColor(MxColor.Cyan);
			l_qcArray[71] = new QuadriColor(4278190080u, 4278190080u, 4278190080u);
			l_qcArray[72] = new QuadriColor(4294967295u);
			l_qcArray[73] = new QuadriColor(4278198368u, 4278194224u, 4278192152u);
			l_qcArray[74] = new QuadriColor(4278255615u);
			l_qcArray[75] = new QuadriColor(4278190176u, 4279834992u, 4279834992u);
			l_qcArray[76] = new QuadriColor(4294967040u, 4292519200u, 4292519200u);
			l_qcArray[77] = new QuadriColor(MxColor.Green);
			l_qcArray[78] = new QuadriColor(4294956800u, 4292519200u, 4290283019u);
			l_qcArray[79] = new QuadriColor(4278255360u, 4283788079u, 4278215680u);
			l_qcArray[80] = new QuadriColor(4283741041u, 4282748507u, 4280302887u);
			l_qcArray[81] = new QuadriColor(4294967295u);
			l_qcArray[82] = new QuadriColor(4278255555u);
			l_qcArray[83] = new QuadriColor(4278190080u, 4278190080u, 4278190080u);
			l_qcArray[84] = new QuadriColor(4286611584u, 4285098345u, 4281290575u);
			l_qcArray[85] = new QuadriColor(4290822336u, 4286611584u, 4285098345u);
			l_qcArray[86] = new QuadriColor(4294967295u, 4286545791u, 4281545523u);
			l_qcArray[87] = new QuadriColor(4294951115u, 4294907027u, 4292571283u);
			l_qcArray[88] = new QuadriColor(4294902015u, 4287299723u, 4287299723u);
			l_qcArray[89] = new QuadriColor(4294901760u, 4291648604u, 4287299584u);
			l_qcArray[90] = new QuadriColor(4291808451u);
			l_qcArray[91] = new QuadriColor(4278221030u);
			l_qcArray[92] = new QuadriColor(4287555142u);
			l_qcArray[93] = new QuadriColor(4294967295u, 4286545791u, 4281545523u);
			l_qcArray[94] = new QuadriColor(4293716440u, 4285953132u, 4282071606u);
			l_qcArray[95] = new QuadriColor(4280850687u);
			l_qcArray[96] = new QuadriColor(4294967295u);
			l_qcArray[97] = new QuadriColor(4281428677u);
			l_qcArray[98] = new QuadriColor(4290887848u);
			l_qcArray[99] = new QuadriColor(4278453252u, 4278453252u, 4278453252u);
			l_qcArray[100] = new QuadriColor(4287299584u, 4286578688u, 4278190080u);
			l_qcArray[101] = new QuadriColor(4294901760u);
			l_qcArray[102] = new QuadriColor(4294967295u, 4290822336u, 4290822336u);
			l_qcArray[103] = new QuadriColor(4294901760u, 4291648604u, 4287299584u);
			l_qcArray[104] = new QuadriColor(4278255360u);
			l_qcArray[105] = new QuadriColor(4278190335u, 4278190219u, 4278190219u);
			l_qcArray[106] = new QuadriColor(4294934528u, 4289748992u, 4287318784u);
			l_qcArray[107] = new QuadriColor(4278190219u, 4278190208u, 4279834992u);
			l_qcArray[108] = new QuadriColor(4289331350u, 4286513264u, 4283760715u);
			l_qcArray[109] = new QuadriColor(4290822336u, 4286611584u, 4282400832u);
			l_qcArray[110] = new QuadriColor(4294901760u);
			l_qcArray[111] = new QuadriColor(4278255360u);
			l_qcArray[112] = new QuadriColor(4294901760u);
			l_qcArray[113] = new QuadriColor(4294901760u, 4289724416u, 4287299584u);
			l_qcArray[114] = new QuadriColor(4294901760u, 4289774814u, 4287299584u);
			l_qcArray[115] = new QuadriColor(4286611584u, 4281545523u, 4281290575u);
			l_qcArray[116] = new QuadriColor(4291875024u, 4290559164u, 4289243304u);
			l_qcArray[117] = new QuadriColor(4294967295u, 4290822336u, 4290822336u);
			l_qcArray[118] = new QuadriColor(4294967040u, 4292519200u, 4292519200u);
			l_qcArray[119] = new QuadriColor(4294953733u, 4291664133u, 4287388933u);
			l_qcArray[120] = new QuadriColor(4279974471u, 4278198538u, 4289901107u);
			l_qcArray[121] = new QuadriColor(4294908416u, 4290581248u, 4289901107u);
			l_qcArray[122] = new QuadriColor(4285777950u, 4284131850u, 4281755142u);
			l_qcArray[123] = new QuadriColor(4294901760u, 4290707456u, 4286578688u);
			l_qcArray[124] = new QuadriColor(4294967102u, 4294940928u, 4294940928u);
			l_qcArray[125] = new QuadriColor(4291348680u);
			l_qcArray[126] = new QuadriColor(4287555142u);
			l_qcArray[127] = new QuadriColor(4278249704u);
			l_qcArray[128] = new QuadriColor(4278255360u);
			// Index 129 is skipped, so it keeps what the builder left there: the element default,
			// since no builder writes it, unless it is the Pink slot.
			l_qcArray[130] = new QuadriColor(4278255360u);
			l_qcArray[131] = new QuadriColor(4282269378u);
			l_qcArray[132] = new QuadriColor(4287245282u);
			l_qcArray[133] = new QuadriColor(4278255360u);
			l_qcArray[134] = new QuadriColor(4294967295u, 4286611584u, 4280295456u);
			l_qcArray[135] = new QuadriColor(4294967295u);
			l_qcArray[136] = new QuadriColor(4278190080u);
			l_qcArray[137] = new QuadriColor(4294967040u, 4292519200u, 4292519200u);
			l_qcArray[138] = new QuadriColor(4278229503u);
			l_qcArray[139] = new QuadriColor(4278190216u);
			l_qcArray[140] = new QuadriColor(4291572735u);
			l_qcArray[141] = new QuadriColor(4291559577u);
			l_qcArray[142] = new QuadriColor(4294901760u);
			l_qcArray[143] = new QuadriColor(MxColor.Yellow);
			l_qcArray[144] = new QuadriColor(MxColor.LightGreen);
			l_qcArray[145] = new QuadriColor(MxColor.DarkGreen);
			l_qcArray[146] = new QuadriColor(MxColor.Orange);
			l_qcArray[147] = new QuadriColor(MxColor.FromArgb(255, 10, 60));
			l_qcArray[148] = new QuadriColor(MxColor.DarkRed);
			l_qcArray[149] = new QuadriColor(MxColor.LightPink);
			l_qcArray[150] = new QuadriColor(MxColor.DeepPink);
			l_qcArray[151] = new QuadriColor(4278255360u, 4278206464u, 4278196480u);
			l_qcArray[152] = new QuadriColor(MxColor.LightBlue);
			l_qcArray[153] = new QuadriColor(MxColor.Purple);
			l_qcArray[154] = new QuadriColor(MxColor.Blue);
			l_qcArray[155] = new QuadriColor(MxColor.DarkBlue);
			l_qcArray[156] = new QuadriColor(MxColor.DarkViolet);
			l_qcArray[157] = new QuadriColor(MxColor.Gray);
			l_qcArray[158] = new QuadriColor(MxColor.LightGray);
			// Indices 159 and 160 are skipped and, like 129, keep the element default unless one
			// of them is the Pink slot.
			l_qcArray[161] = new QuadriColor(MxColor.Maroon);
			l_qcArray[162] = new QuadriColor(MxColor.FromArgb(153, 85, 85));
			l_qcArray[163] = new QuadriColor(MxColor.FromArgb(255, 202, 117));

			return l_qcArray;
		}

		//3 : SAFETYNE
		private static QuadriColor[] InitializeS52Colors()
		{
			// The same length rule applies: the NN3Color member count must exceed every index
			// written here and in InitializeBradeZoColors.
			int l_size = 0;
			foreach (NN3Color color in System.Enum.GetValues(typeof(NN3Color)) )
			{
				l_size++;
			}

			var qcArray = new QuadriColor[l_size];

			qcArray[(int)NN3Color.Pink] = new QuadriColor(MxColor.Pink, MxColor.Pink, MxColor.Pink);
			// Compared with the Standard table, several rows differ only in their first argument,
			// index 0 and index 10 for example. Index 9 keeps the first two arguments but changes
			// its third.
			qcArray[0] = new QuadriColor(4288919464u, 4283653204u, 4281151787u);
			qcArray[1] = new QuadriColor(4293494845u, 4287715112u, 4282526222u);
			qcArray[2] = new QuadriColor(4278190080u, 4286351999u, 4281941817u);
			qcArray[3] = new QuadriColor(4284443232u, 4286351999u, 4281941817u);
			qcArray[4] = new QuadriColor(4287142027u, 4284443232u, 4281152044u);
			qcArray[5] = new QuadriColor(4293810796u, 4288954699u, 4283048227u);
			qcArray[6] = new QuadriColor(4286181947u, 4283472424u, 4280763917u);
			qcArray[7] = new QuadriColor(4293716025u, 4288255527u, 4282729484u);
			qcArray[8] = new QuadriColor(4291186107u, 4287657875u, 4283507531u);
			qcArray[9] = new QuadriColor(4292129245u, 4286723450u, 4283507531u);
			qcArray[10] = new QuadriColor(4289634386u, 4285030194u, 4281676314u);
			qcArray[11] = new QuadriColor(4292408545u, 4288524449u, 4282995018u);
			qcArray[12] = new QuadriColor(4293494845u, 4287715112u, 4282526222u);
			qcArray[13] = new QuadriColor(4293494845u, 4287715112u, 4282526222u);
			qcArray[14] = new QuadriColor(4293810796u, 4288954699u, 4283048227u);
			qcArray[15] = new QuadriColor(4286181947u, 4283472424u, 4280763917u);
			qcArray[16] = new QuadriColor(4293716025u, 4288255527u, 4282729484u);
			qcArray[17] = new QuadriColor(4291186107u, 4287657875u, 4283507531u);
			qcArray[18] = new QuadriColor(4293810796u, 4288954699u, 4283048227u);
			qcArray[19] = new QuadriColor(4291186107u, 4287657875u, 4283507531u);
			qcArray[20] = new QuadriColor(4292129245u, 4286723450u, 4283507531u);
			qcArray[21] = new QuadriColor(4291544963u, 4283584822u, 4281019164u);
			qcArray[22] = new QuadriColor(4288245813u, 4287391537u, 4282462743u);
			qcArray[23] = new QuadriColor(4284443232u, 4286351999u, 4281941817u);
			qcArray[24] = new QuadriColor(4287142027u, 4286351999u, 4281941817u);
			qcArray[25] = new QuadriColor(4278190080u, 4286351999u, 4281941817u);
			qcArray[26] = new QuadriColor(4284443232u, 4286351999u, 4281941817u);
			qcArray[27] = new QuadriColor(4287142027u, 4284443232u, 4281152044u);
			qcArray[28] = new QuadriColor(4292408545u, 4278190080u, 4278190080u);
			qcArray[29] = new QuadriColor(4290372062u, 4280626988u, 4279639065u);
			qcArray[30] = new QuadriColor(4288205805u, 4281549898u, 4279968547u);
			qcArray[31] = new QuadriColor(4286300657u, 4281815650u, 4280167217u);
			qcArray[32] = new QuadriColor(4285774222u, 4282145863u, 4280497192u);
			qcArray[33] = new QuadriColor(4286181947u, 4283472424u, 4280763917u);
			qcArray[34] = new QuadriColor(4283472424u, 4281820699u, 4279971588u);
			qcArray[35] = new QuadriColor(4283741041u, 4282748507u, 4280302887u);
			qcArray[36] = new QuadriColor(4293494845u, 4287715112u, 4282526222u);
			qcArray[37] = new QuadriColor(4283205603u, 4281951139u, 4280102728u);
			qcArray[38] = new QuadriColor(4289900076u, 4285887006u, 4281742599u);
			qcArray[39] = new QuadriColor(4287142027u, 4286351999u, 4281152044u);
			qcArray[40] = new QuadriColor(4278190080u, 4288524449u, 4282995018u);
			qcArray[41] = new QuadriColor(4278190080u, 4288524449u, 4282995018u);
			qcArray[42] = new QuadriColor(4287142027u, 4284443232u, 4281152044u);
			qcArray[43] = new QuadriColor(4292494893u, 4288558370u, 4282653192u);
			qcArray[44] = new QuadriColor(4293494845u, 4287715112u, 4282526222u);
			qcArray[45] = new QuadriColor(4278190080u, 4288524449u, 4282995018u);
			qcArray[46] = new QuadriColor(4284443232u, 4286351999u, 4281941817u);
			qcArray[47] = new QuadriColor(4292408545u, 4278190080u, 4278190080u);
			qcArray[48] = new QuadriColor(4286300657u, 4281815650u, 4280167217u);
			qcArray[49] = new QuadriColor(4293810796u, 4288954699u, 4283048227u);
			qcArray[50] = new QuadriColor(4286181947u, 4283472424u, 4280763917u);
			qcArray[51] = new QuadriColor(4293494845u, 4287715112u, 4282526222u);
			qcArray[52] = new QuadriColor(4283205603u, 4281951139u, 4280102728u);
			qcArray[53] = new QuadriColor(4291186107u, 4287657875u, 4283507531u);
			qcArray[54] = new QuadriColor(4284443232u, 4286351999u, 4281941817u);
			qcArray[55] = new QuadriColor(4291544963u, 4287391537u, 4283711263u);
			qcArray[56] = new QuadriColor(4278190080u, 4278190080u, 4278190080u);
			qcArray[57] = new QuadriColor(4288245813u, 4283584822u, 4281019164u);
			qcArray[58] = new QuadriColor(4287142027u, 4284443232u, 4281152044u);
			qcArray[59] = new QuadriColor(4287142027u, 4284443232u, 4281152044u);
			qcArray[60] = new QuadriColor(4287142027u, 4284443232u, 4281152044u);
			qcArray[61] = new QuadriColor(4280559650u, 4278190080u, 4278190080u);
			qcArray[62] = new QuadriColor(4281415216u, 4280691236u, 4279440908u);
			return InitializeBradeZoColors(qcArray);
		}

		//4 : SUN
		private static QuadriColor[] InitializeBrightColors()
		{
			// The same length rule applies: the NN3Color member count must exceed every index
			// written here and in InitializeBradeZoColors.
			int l_size = 0;
			foreach (NN3Color color in System.Enum.GetValues(typeof(NN3Color)) )
			{
				l_size++;
			}

			var qcArray = new QuadriColor[l_size];

			qcArray[(int)NN3Color.Pink] = new QuadriColor(MxColor.Pink, MxColor.Pink, MxColor.Pink);
			// Indices 0 to 2 match the Standard table exactly. Rows 3 to 7 change only the first
			// argument and keep Standard's second and third.
			qcArray[0] = new QuadriColor(4289444817u, 4283653204u, 4281151787u);
			qcArray[1] = new QuadriColor(4293494845u, 4287715112u, 4282526222u);
			qcArray[2] = new QuadriColor(4278190080u, 4286351999u, 4281941817u);
			qcArray[3] = new QuadriColor(4278190080u, 4286351999u, 4281941817u);
			qcArray[4] = new QuadriColor(4278190080u, 4284443232u, 4281152044u);
			qcArray[5] = new QuadriColor(4294901760u, 4288954699u, 4283048227u);
			qcArray[6] = new QuadriColor(4278255360u, 4283472424u, 4280763917u);
			qcArray[7] = new QuadriColor(4294964741u, 4288255527u, 4282729484u);
			qcArray[8] = new QuadriColor(4291186107u, 4287657875u, 4283507531u);
			qcArray[9] = new QuadriColor(4292129245u, 4286723450u, 4280684579u);
			qcArray[10] = new QuadriColor(4291597060u, 4285030194u, 4281676314u);
			qcArray[11] = new QuadriColor(4294967295u, 4288524449u, 4282995018u);
			qcArray[12] = new QuadriColor(4293494845u, 4287715112u, 4282526222u);
			qcArray[13] = new QuadriColor(4293494845u, 4287715112u, 4282526222u);
			qcArray[14] = new QuadriColor(4294901760u, 4288954699u, 4283048227u);
			qcArray[15] = new QuadriColor(4278255360u, 4283472424u, 4280763917u);
			qcArray[16] = new QuadriColor(4294964741u, 4288255527u, 4282729484u);
			qcArray[17] = new QuadriColor(4291186107u, 4287657875u, 4283507531u);
			qcArray[18] = new QuadriColor(4294901760u, 4288954699u, 4283048227u);
			qcArray[19] = new QuadriColor(4291186107u, 4287657875u, 4283507531u);
			qcArray[20] = new QuadriColor(4292129245u, 4286723450u, 4280684579u);
			qcArray[21] = new QuadriColor(4289693473u, 4283584822u, 4281019164u);
			qcArray[22] = new QuadriColor(4285223447u, 4287391537u, 4282462743u);
			qcArray[23] = new QuadriColor(4278190080u, 4286351999u, 4281941817u);
			qcArray[24] = new QuadriColor(4278190080u, 4286351999u, 4281941817u);
			qcArray[25] = new QuadriColor(4294901760u, 4286351999u, 4281941817u);
			qcArray[26] = new QuadriColor(4279715456u, 4286351999u, 4281941817u);
			qcArray[27] = new QuadriColor(4281427356u, 4284443232u, 4281152044u);
			qcArray[28] = new QuadriColor(4294967295u, 4278190080u, 4278190080u);
			qcArray[29] = new QuadriColor(4291747839u, 4280626988u, 4279639065u);
			qcArray[30] = new QuadriColor(4285707237u, 4281549898u, 4279968547u);
			qcArray[31] = new QuadriColor(4280652775u, 4281815650u, 4280167217u);
			qcArray[32] = new QuadriColor(4286303099u, 4282145863u, 4280497192u);
			qcArray[33] = new QuadriColor(4286181947u, 4283472424u, 4280763917u);
			qcArray[34] = new QuadriColor(4283472424u, 4281820699u, 4279971588u);
			qcArray[35] = new QuadriColor(4283741041u, 4282748507u, 4280302887u);
			qcArray[36] = new QuadriColor(4293494845u, 4287715112u, 4282526222u);
			qcArray[37] = new QuadriColor(4283205603u, 4281951139u, 4280102728u);
			qcArray[38] = new QuadriColor(4289900076u, 4285887006u, 4281742599u);
			qcArray[39] = new QuadriColor(4287142027u, 4286351999u, 4281152044u);
			qcArray[40] = new QuadriColor(4278190080u, 4288524449u, 4282995018u);
			qcArray[41] = new QuadriColor(4278190080u, 4288524449u, 4282995018u);
			qcArray[42] = new QuadriColor(4287142027u, 4284443232u, 4281152044u);
			qcArray[43] = new QuadriColor(4292494893u, 4288558370u, 4282653192u);
			qcArray[44] = new QuadriColor(4293494845u, 4287715112u, 4282526222u);
			qcArray[45] = new QuadriColor(4278190080u, 4288524449u, 4282995018u);
			qcArray[46] = new QuadriColor(4284443232u, 4286351999u, 4281941817u);
			qcArray[47] = new QuadriColor(4292408545u, 4278190080u, 4278190080u);
			qcArray[48] = new QuadriColor(4286300657u, 4281815650u, 4280167217u);
			qcArray[49] = new QuadriColor(4293810796u, 4288954699u, 4283048227u);
			qcArray[50] = new QuadriColor(4286181947u, 4283472424u, 4280763917u);
			qcArray[51] = new QuadriColor(4293494845u, 4287715112u, 4282526222u);
			qcArray[52] = new QuadriColor(4283205603u, 4281951139u, 4280102728u);
			qcArray[53] = new QuadriColor(4291186107u, 4287657875u, 4283507531u);
			qcArray[54] = new QuadriColor(4284443232u, 4286351999u, 4281941817u);
			qcArray[55] = new QuadriColor(4291544963u, 4287391537u, 4283711263u);
			qcArray[56] = new QuadriColor(4278190080u, 4278190080u, 4278190080u);
			qcArray[57] = new QuadriColor(4288245813u, 4283584822u, 4281019164u);
			qcArray[58] = new QuadriColor(4287142027u, 4284443232u, 4281152044u);
			qcArray[59] = new QuadriColor(4287142027u, 4284443232u, 4281152044u);
			qcArray[60] = new QuadriColor(4287142027u, 4284443232u, 4281152044u);
			qcArray[61] = new QuadriColor(4280559650u, 4278190080u, 4278190080u);
			qcArray[62] = new QuadriColor(4281415216u, 4280691236u, 4279440908u);
			return InitializeBradeZoColors(qcArray);
		}

		#endregion

		/// <summary>
		/// Looks up enColor's entry in the table chosen by chartColorPalette and returns one of its
		/// three members. Example: an identifier whose numeric value is 5, with DayDuskNight.Night
		/// and ChartColorPalette.Far, returns _FarColors[5].Night. An identifier whose numeric
		/// value is negative, or not below the table length, falls back to the Standard table's
		/// Pink entry for every palette.
		/// </summary>
		public static MxColor GetColor(NN3Color enColor,DayDuskNight dayDuskight,ChartColorPalette chartColorPalette)
		{
			// qcTmp is assigned on every path: by one of the switch branches or by the catch
			// block.
			QuadriColor qcTmp;
			
			// The try covers only the array lookups, so an IndexOutOfRangeException from any of
			// the four tables is caught below. Slots that were never assigned are still in range
			// and are returned as they are; the catch does not replace them.
			try
			{
				switch (chartColorPalette)
				{
					case ChartColorPalette.Standard:
						qcTmp = _StandardColors[(int)enColor];
						break;
					case ChartColorPalette.S52:
						qcTmp = _S52Colors[(int)enColor];
						break;
					case ChartColorPalette.Sunlight:
						qcTmp = _BrightColors[(int)enColor];
						break;
					case ChartColorPalette.Far:
						qcTmp = _FarColors[(int)enColor];
						break;
					// Any palette value not listed, including an integer cast to ChartColorPalette
					// that names no member, reads the Standard table.
					default:
						qcTmp = _StandardColors[(int)enColor];
						break;
				}
			}
			catch (System.IndexOutOfRangeException)
			{
				// The fallback always reads _StandardColors, even when another palette was
				// requested. It depends on (int)NN3Color.Pink being a valid index there; otherwise
				// this line would throw outside the try.
				qcTmp = _StandardColors[(int)NN3Color.Pink];
			}

			// A DayDuskNight value not matched by any case falls out of the switch and gets the
			// Day member below.
			switch (dayDuskight)
			{
				case DayDuskNight.Day:
					return qcTmp.Day;
				case DayDuskNight.Dusk:
					return qcTmp.Dusk;
				case DayDuskNight.Night:
					return qcTmp.Night;
			}
			return qcTmp.Day;
		}


		/// <summary>
		/// Static field initializers run in textual order, so the tables are built Standard, S52,
		/// Bright, then Far, and all four exist before GetColor reads them.
		/// </summary>
		private static QuadriColor[] _StandardColors = InitializeStandardColors();
		private static QuadriColor[] _S52Colors = InitializeS52Colors();
		private static QuadriColor[] _BrightColors = InitializeBrightColors();
		private static QuadriColor[] _FarColors = InitializeFarColors();

		/// <summary>
		/// Multiplies the red, green and blue channels of day by the factor ColorTableProvider
		/// returns for dayDuskNight and truncates each product toward zero with the int cast. Alpha
		/// is set to 255, so day's own alpha is dropped. Example: R = 201 with a factor of 0.5
		/// gives 100.5, which is stored as 100.
		/// </summary>
		internal static MxColor Attenuate(MxColor day, DayDuskNight dayDuskNight)
		{
			float l_attenuation = ColorTableProvider.GetAttenuation(dayDuskNight);
			// Each channel stays within 0 to 255 only while the factor lies between 0 and 1;
			// nothing here clamps the products before FromArgb receives them.
			return MxColor.FromArgb(255,(int)(day.R*l_attenuation),(int)(day.G*l_attenuation),(int)(day.B*l_attenuation));
		}
	}
}
