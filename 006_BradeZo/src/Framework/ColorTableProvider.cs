/*
 * Builds a chart ColorTable from a lighting mode, an inverse flag and a palette choice.
 * GetPaletteId turns those three inputs into one PaletteId, and CreateColorTable dispatches on it
 * to a private Create…Palette method. Each of those fills a QuadriColor array, turns it into a
 * dictionary keyed by NN3Color through ArrayToDico, and passes it with an attenuation factor and
 * the theme manager to the ColorTable constructor. Each Initialize…Colors method sizes its array
 * to the NN3Color count, writes indexes 0 to 66 itself, then calls InitializeBradeZoColors, which
 * writes indexes 67 to 163 identically for every source array. The class has no fields, so every
 * call builds fresh arrays and shares nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using BradeZo.Core.Drawing;

namespace BradeZo.Framework
{
    /// <summary>
    /// Create the color tables in function with the chart parameters and the color theme asked
    /// </summary>
    public static class ColorTableProvider
    {
        /// <summary>
        /// Palettes the factory can produce. GetPaletteIdForGpuEngine returns the underlying ints,
        /// DayStandard 0 through Night 5, so reordering or inserting members changes the numbers it
        /// returns.
        /// </summary>
        public enum PaletteId
        {
            DayStandard, DayS52, DaySunlight, DayInverse, Dusk, Night
        }


        /// <summary>
        /// Maps a lighting mode to a brightness factor: Day 1, Dusk 0.5, Night 0.2. Any other value
        /// throws NotImplementedException, unlike GetPaletteId, which sends unknown values down its
        /// Day branch.
        /// </summary>
        public static float GetAttenuation(DayDuskNight dayDuskNight)
        {
            switch (dayDuskNight)
            {
                case DayDuskNight.Day: return 1f;
                case DayDuskNight.Dusk: return 0.5f;
                case DayDuskNight.Night: return 0.2f;
                default: throw new NotImplementedException("DayDuskNight value unknown");
            }
        }

        /// <summary>
        /// Reduces the three user settings to one PaletteId. Dusk and Night take priority, so
        /// inverseColor and colorS52 only matter in daytime, and in daytime inverseColor overrides
        /// colorS52. Example: (Night, true, S52) gives Night, (Day, true, Sunlight) gives
        /// DayInverse, (Day, false, Sunlight) gives DaySunlight.
        /// </summary>
        private static PaletteId GetPaletteId(DayDuskNight ddn, bool inverseColor, ChartColorPalette colorS52)
        {
            PaletteId paletteId;
            switch (ddn)
            {
                case DayDuskNight.Dusk: paletteId = PaletteId.Dusk; break;
                case DayDuskNight.Night: paletteId = PaletteId.Night; break;
                case DayDuskNight.Day:
                // Unknown DayDuskNight values share the Day branch, so this method never throws.
                default:
                    if (inverseColor)
                    {
                        paletteId = PaletteId.DayInverse;
                    }
                    else
                    {
                        switch (colorS52)
                        {
                            case ChartColorPalette.S52: paletteId = PaletteId.DayS52; break;
                            case ChartColorPalette.Sunlight: paletteId = PaletteId.DaySunlight; break;
                            case ChartColorPalette.Standard:
                            // Standard and any unrecognized palette value both give DayStandard.
                            default:
                                paletteId = PaletteId.DayStandard;
                                break;
                        }
                    }
                    break;
            }

            return paletteId;
        }

        /// <summary>
        /// Dummy color table.
        /// </summary>
        public static ColorTable CreateDummyColorTable()
        {
            // Builds the standard day palette at factor 1 with a null theme manager, so
            // ColorTable's handling of a null manager applies here.
            return CreateDayStandardPalette(null, 1f);
        }

        /// <summary>
        /// Public entry point. It resolves the palette id, then builds that palette. Each call
        /// allocates new QuadriColor arrays and a new dictionary, so callers receive an independent
        /// table.
        /// </summary>
        public static ColorTable CreateColorTable(DayDuskNight ddn, bool inverseColor, ChartColorPalette colorS52, ColorThemesManager colorThemeManager)
        {
            ColorTable colorTable;

            PaletteId paletteId = GetPaletteId(ddn, inverseColor, colorS52);
            float attenuationDaytime = GetAttenuation(DayDuskNight.Day);   //All color tables will use this day attenuation as a ref, Dusk and or night will be decreased independently
            // The factors come from GetAttenuation with fixed arguments, so its
            // NotImplementedException path cannot trigger here. Only the Dusk and Night palettes
            // receive a factor below 1.
            float attenuationDusk = GetAttenuation(DayDuskNight.Dusk);
            float attenuationNight = GetAttenuation(DayDuskNight.Night);

            switch (paletteId)
            {
                //Get the right color table user wants to use
                case PaletteId.DayS52: colorTable = CreateDayS52Palette(colorThemeManager, attenuationDaytime); break;
                // Every day palette gets attenuationDaytime, so the four day variants differ only
                // in their source arrays and overrides.
                case PaletteId.DaySunlight: colorTable = CreateDaySunlightPalette(colorThemeManager, attenuationDaytime); break;
                case PaletteId.DayInverse: colorTable = CreateDayInversePalette(colorThemeManager, attenuationDaytime); break;
                // Dusk and Night are darkened in two ways: ArrayToDico picks the dusk or night
                // component of each entry, and the GetAttenuation factor is also passed to
                // ColorTable.
                case PaletteId.Dusk: colorTable = CreateDuskPalette(colorThemeManager, attenuationDusk); break;
                case PaletteId.Night: colorTable = CreateNightPalette(colorThemeManager, attenuationNight); break;
                case PaletteId.DayStandard:
                // GetPaletteId only returns named members, so this default does not run in
                // practice; it keeps colorTable definitely assigned for the compiler.
                default:
                    colorTable = CreateDayStandardPalette(colorThemeManager, attenuationDaytime);
                    break;
            }
            return colorTable;
        }

        /// <summary>
        /// Get the palette id for the external GpuEngine, to detect change of palette between workers
        /// </summary>
        public static int GetPaletteIdForGpuEngine(DayDuskNight ddn, bool inverseColor, ChartColorPalette colorS52)
        {
            // The int is the PaletteId's underlying value, so two calls return the same number
            // exactly when they resolve to the same kind of palette. inverseColor and colorS52 are
            // ignored at dusk and night here too.
            return (int)GetPaletteId(ddn, inverseColor, colorS52);
        }
        /// <summary>
        /// Create High Quality Color palette: S52 except colors used by BradeZo
        /// </summary>
        private static ColorTable CreateDayStandardPalette(ColorThemesManager colorThemeManager, float attenuation)
        {
            var quadriColors = InitializeStandardColors();
            // ArrayToDico with Day keeps only the day component of each QuadriColor; the dusk and
            // night components are dropped from this table.
            var nn3Colors = ArrayToDico(quadriColors, DayDuskNight.Day);

            //Create standard color array from quadricolor
            return new ColorTable(nn3Colors, attenuation, colorThemeManager);
        }

        /// <summary>
        /// Create High Quality Color Palette: Bright version of S52 colors for low sunlight problems
        /// </summary>
        private static ColorTable CreateDaySunlightPalette(ColorThemesManager colorThemeManager, float attenuation)
        {
            var quadriColors = InitializeBrightColors();
            // Same day-component extraction as the standard palette; only the source array
            // differs.
            var nn3Colors = ArrayToDico(quadriColors, DayDuskNight.Day);

            //Create standard color array from quadricolor
            return new ColorTable(nn3Colors, attenuation, colorThemeManager);
        }

        /// <summary>
        /// Create High Quality S52 Color Palette
        /// </summary>
        private static ColorTable CreateDayS52Palette(ColorThemesManager colorThemeManager, float attenuation)
        {
            var quadriColors = InitializeS52Colors();
            // Uses the unmodified S52 source, the same array that Dusk and Night start from.
            var nn3Colors = ArrayToDico(quadriColors, DayDuskNight.Day);

            //Create standard color array from quadricolor
            return new ColorTable(nn3Colors, attenuation, colorThemeManager);
        }

        /// <summary>
        /// Create High Quality Inverse Color Palette
        /// </summary>
        private static ColorTable CreateDayInversePalette(ColorThemesManager colorThemeManager, float attenuation)
        {
            // Starts from the inverted S52 array, whose InitializeBradeZoColors pass has already
            // run. The overrides below must come after that pass, or it would overwrite them.
            var quadriColors = InitializeInverseColors();
            // These writes replace whole QuadriColor entries, all three components. Only the day
            // component reaches the table, because ArrayToDico is called with Day.
            quadriColors[134] = new QuadriColor(0u, 0u, 0u);
            // Index 2 gets uint.MaxValue in all three positions, the same triple the source arrays
            // give index 64.
            quadriColors[2] = new QuadriColor(uint.MaxValue, uint.MaxValue, uint.MaxValue);
            // Index 159 gets the same three values the shared set gives indexes 86 and 93.
            quadriColors[159] = new QuadriColor(uint.MaxValue, 4286545791, 4281545523);
            quadriColors[0] = new QuadriColor(4278190080);
            quadriColors[129] = new QuadriColor(4278255360);

            var nn3Colors = ArrayToDico(quadriColors, DayDuskNight.Day);

            //Create standard color array from quadricolor
            return new ColorTable(nn3Colors, attenuation, colorThemeManager);
        }

        /// <summary>
        /// Create High Quality Color Palette: S52 colors decreased in component of each color to obtain dusk effect
        /// </summary>
        private static ColorTable CreateDuskPalette(ColorThemesManager colorThemeManager, float attenuation)
        {
            // Dusk reuses the S52 source and takes the dusk component of each entry. The 0.5
            // factor from CreateColorTable is passed to ColorTable as well.
            var quadriColors = InitializeS52Colors();
            var nn3Colors = ArrayToDico(quadriColors, DayDuskNight.Dusk);
            return new ColorTable(nn3Colors, attenuation, colorThemeManager);
        }

        /// <summary>
        /// Create High Quality Color Palette: S52 colors decreased in component of each color to obtain night effect
        /// </summary>
        private static ColorTable CreateNightPalette(ColorThemesManager colorThemeManager, float attenuation)
        {
            // Night reuses the S52 source and takes the night component of each entry. The 0.2
            // factor from CreateColorTable is passed along too.
            var quadriColors = InitializeS52Colors();
            var nn3Colors = ArrayToDico(quadriColors, DayDuskNight.Night);
            return new ColorTable(nn3Colors, attenuation, colorThemeManager);
        }


        /// <summary>
        /// Convert array to dictionary
        /// </summary>
        private static Dictionary<NN3Color, MxColor> ArrayToDico(QuadriColor[] quadriColors, DayDuskNight ddn)
        {
            // Keys are the array indexes cast to NN3Color, so slot i describes the member whose
            // underlying value is i. Every slot must be filled, because a null entry makes the
            // GetColor call throw NullReferenceException. Indexes are distinct, so Dictionary.Add
            // never meets a duplicate key.
            var nn3Colors = new Dictionary<NN3Color, MxColor>();
            // Count() is the LINQ extension over the array and yields its length, which the
            // Initialize methods set to the NN3Color member count.
            for (int i = 0; i < quadriColors.Count(); i++)
            {
                // GetColor is called with the palette's DayDuskNight, so the table stores one
                // MxColor per NN3Color and keeps none of the other components.
                var currentColor = quadriColors[i].GetColor(ddn);
                nn3Colors.Add((NN3Color)i, currentColor);
            }
            // The dictionary has exactly one entry per array slot.
            return nn3Colors;
        }

        /// <summary>
        /// Standard source array. Indexes 0 to 66 are written here and the shared set fills 67 to
        /// 163. It differs from the S52 array in the first value of several entries, e.g. 0 and 10,
        /// and in the third value of 9 and 20.
        /// </summary>
        private static QuadriColor[] InitializeStandardColors()
        {
            // dynamic array size selection
            int enumLength = 0;
            // Counts NN3Color members by enumerating Enum.GetValues, which equals that array's
            // Length. The palettes write up to index 163, so the enum needs at least 164 members
            // or a write throws IndexOutOfRangeException.
            foreach (NN3Color val in Enum.GetValues(typeof(NN3Color)))
            {
                enumLength++;
            }

            // A new array starts with every slot null. Any slot skipped by both the writes below
            // and InitializeBradeZoColors stays null and makes ArrayToDico throw.
            var quadriColors = new QuadriColor[enumLength];

            // Writes are not in index order: 66 first, then 0 to 62, 65, 63, 64. The order does
            // not matter because each index is written once.
            quadriColors[66] = new QuadriColor(MxColor.Pink, MxColor.Pink, MxColor.Pink);
            quadriColors[0] = new QuadriColor(4289444817, 4283653204, 4281151787);
            quadriColors[1] = new QuadriColor(4293494845, 4287715112, 4282526222);
            quadriColors[2] = new QuadriColor(4278190080, 4286351999, 4281941817);
            quadriColors[3] = new QuadriColor(4284443232, 4286351999, 4281941817);
            quadriColors[4] = new QuadriColor(4287142027, 4284443232, 4281152044);
            quadriColors[5] = new QuadriColor(4293810796, 4288954699, 4283048227);
            quadriColors[6] = new QuadriColor(4286181947, 4283472424, 4280763917);
            quadriColors[7] = new QuadriColor(4293716025, 4288255527, 4282729484);
            quadriColors[8] = new QuadriColor(4291186107, 4287657875, 4283507531);
            quadriColors[9] = new QuadriColor(4292129245, 4286723450, 4280684579);
            quadriColors[10] = new QuadriColor(4293579930, 4285030194, 4281676314);
            quadriColors[11] = new QuadriColor(uint.MaxValue, 4288524449, 4282995018);
            // Entries 12, 13, 36, 44 and 51 repeat the values of entry 1. Each is its own
            // QuadriColor instance, so editing one entry changes only that index.
            quadriColors[12] = new QuadriColor(4293494845, 4287715112, 4282526222);
            quadriColors[13] = new QuadriColor(4293494845, 4287715112, 4282526222);
            quadriColors[14] = new QuadriColor(4293810796, 4288954699, 4283048227);
            quadriColors[15] = new QuadriColor(4286181947, 4283472424, 4280763917);
            quadriColors[16] = new QuadriColor(4293716025, 4288255527, 4282729484);
            quadriColors[17] = new QuadriColor(4291186107, 4287657875, 4283507531);
            quadriColors[18] = new QuadriColor(4293810796, 4288954699, 4283048227);
            quadriColors[19] = new QuadriColor(4291186107, 4287657875, 4283507531);
            quadriColors[20] = new QuadriColor(4292129245, 4286723450, 4280684579);
            quadriColors[21] = new QuadriColor(4294435757, 4283584822, 4281019164);
            quadriColors[22] = new QuadriColor(4293445752, 4287391537, 4282462743);
            quadriColors[23] = new QuadriColor(4286679180, 4286351999, 4281941817);
            quadriColors[24] = new QuadriColor(4281427356, 4284443232, 4281152044);
            quadriColors[25] = new QuadriColor(4293810796, 4288954699, 4283048227);
            quadriColors[26] = new QuadriColor(4279715456, 4286351999, 4281941817);
            quadriColors[27] = new QuadriColor(4281427356, 4284443232, 4281152044);
            quadriColors[28] = new QuadriColor(uint.MaxValue, 4278190080, 4278190080);
            quadriColors[29] = new QuadriColor(4291747839, 4280626988, 4279639065);
            quadriColors[30] = new QuadriColor(4285707237, 4281549898, 4279968547);
            quadriColors[31] = new QuadriColor(4280652775, 4281815650, 4280167217);
            quadriColors[32] = new QuadriColor(4286303099, 4282145863, 4280497192);
            quadriColors[33] = new QuadriColor(4286181947, 4283472424, 4280763917);
            quadriColors[34] = new QuadriColor(4283472424, 4281820699, 4279971588);
            quadriColors[35] = new QuadriColor(4283741041, 4282748507, 4280302887);
            quadriColors[36] = new QuadriColor(4293494845, 4287715112, 4282526222);
            quadriColors[37] = new QuadriColor(4283205603, 4281951139, 4280102728);
            quadriColors[38] = new QuadriColor(4289900076, 4285887006, 4281742599);
            quadriColors[39] = new QuadriColor(4287142027, 4286351999, 4281152044);
            quadriColors[40] = new QuadriColor(4278190080, 4288524449, 4282995018);
            quadriColors[41] = new QuadriColor(4278190080, 4288524449, 4282995018);
            quadriColors[42] = new QuadriColor(4287142027, 4284443232, 4281152044);
            quadriColors[43] = new QuadriColor(4292494893, 4288558370, 4282653192);
            quadriColors[44] = new QuadriColor(4293494845, 4287715112, 4282526222);
            quadriColors[45] = new QuadriColor(4278190080, 4288524449, 4282995018);
            quadriColors[46] = new QuadriColor(4284443232, 4286351999, 4281941817);
            quadriColors[47] = new QuadriColor(4292408545, 4278190080, 4278190080);
            quadriColors[48] = new QuadriColor(4286300657, 4281815650, 4280167217);
            quadriColors[49] = new QuadriColor(4293810796, 4288954699, 4283048227);
            quadriColors[50] = new QuadriColor(4286181947, 4283472424, 4280763917);
            quadriColors[51] = new QuadriColor(4293494845, 4287715112, 4282526222);
            quadriColors[52] = new QuadriColor(4283205603, 4281951139, 4280102728);
            quadriColors[53] = new QuadriColor(4291186107, 4287657875, 4283507531);
            quadriColors[54] = new QuadriColor(4284443232, 4286351999, 4281941817);
            quadriColors[55] = new QuadriColor(4291544963, 4287391537, 4283711263);
            // Indexes 56 and 63 hold the same value in all three positions.
            quadriColors[56] = new QuadriColor(4278190080, 4278190080, 4278190080);
            quadriColors[57] = new QuadriColor(4288245813, 4283584822, 4281019164);
            quadriColors[58] = new QuadriColor(4287142027, 4284443232, 4281152044);
            quadriColors[59] = new QuadriColor(4287142027, 4284443232, 4281152044);
            quadriColors[60] = new QuadriColor(4287142027, 4284443232, 4281152044);
            quadriColors[61] = new QuadriColor(4280559650, 4278190080, 4278190080);
            quadriColors[62] = new QuadriColor(4281415216, 4280691236, 4279440908);
            // Index 65 carries the same three values as index 28.
            quadriColors[65] = new QuadriColor(uint.MaxValue, 4278190080, 4278190080);
            quadriColors[63] = new QuadriColor(4278190080, 4278190080, 4278190080);
            quadriColors[64] = new QuadriColor(uint.MaxValue, uint.MaxValue, uint.MaxValue);
            // The shared set writes only indexes 67 and above, so it cannot overwrite anything set
            // in this method.
            return InitializeBradeZoColors(quadriColors);
        }

        /// <summary>
        /// Alternative source array built like the standard one. In all its entries except 25 the
        /// first two values are equal. InitializeBradeZoColors writes only indexes 67 to 163, so
        /// slots 63 to 65 of this array remain null when it returns.
        /// </summary>
        private static QuadriColor[] InitializeFarColors()
        {
            int enumLength = 0;
            // Same member-count loop as the other source arrays.
            foreach (NN3Color val in Enum.GetValues(typeof(NN3Color)))
            {
                enumLength++;
            }

            var colors = new QuadriColor[enumLength];
            // This palette leaves indexes 63, 64 and 65 unset before the shared set is added.
            // Those slots stay null unless InitializeBradeZoColors fills them.
            colors[66] = new QuadriColor(MxColor.Pink, MxColor.Pink, MxColor.Pink);
            // Many first values here equal the second value of the same index in the standard
            // array; for example, index 0 starts with the standard array's 4283653204.
            colors[0] = new QuadriColor(4283653204, 4283653204, 4281151787);
            colors[1] = new QuadriColor(4287715112, 4287715112, 4282526222);
            colors[2] = new QuadriColor(4286351999, 4286351999, 4281941817);
            colors[3] = new QuadriColor(4286351999, 4286351999, 4281941817);
            colors[4] = new QuadriColor(4284443232, 4284443232, 4281152044);
            colors[5] = new QuadriColor(4288954699, 4288954699, 4283048227);
            colors[6] = new QuadriColor(4283472424, 4283472424, 4280763917);
            colors[7] = new QuadriColor(4288255527, 4288255527, 4282729484);
            colors[8] = new QuadriColor(4287657875, 4287657875, 4283507531);
            colors[9] = new QuadriColor(4286723450, 4286723450, 4283507531);
            colors[10] = new QuadriColor(4285030194, 4285030194, 4281676314);
            colors[11] = new QuadriColor(4288524449, 4288524449, 4282995018);
            colors[12] = new QuadriColor(4287715112, 4287715112, 4282526222);
            colors[13] = new QuadriColor(4287715112, 4287715112, 4282526222);
            colors[14] = new QuadriColor(4288954699, 4288954699, 4283048227);
            colors[15] = new QuadriColor(4283472424, 4283472424, 4280763917);
            colors[16] = new QuadriColor(4288255527, 4288255527, 4282729484);
            colors[17] = new QuadriColor(4287657875, 4287657875, 4283507531);
            colors[18] = new QuadriColor(4288954699, 4288954699, 4283048227);
            colors[19] = new QuadriColor(4287657875, 4287657875, 4283507531);
            colors[20] = new QuadriColor(4286723450, 4286723450, 4283507531);
            colors[21] = new QuadriColor(4283584822, 4283584822, 4281019164);
            colors[22] = new QuadriColor(4287391537, 4287391537, 4282462743);
            colors[23] = new QuadriColor(4286351999, 4286351999, 4281941817);
            colors[24] = new QuadriColor(4284443232, 4284443232, 4281152044);
            // Index 25 is the one entry whose first two values differ. Its three values match the
            // standard array's index 25.
            colors[25] = new QuadriColor(4293810796, 4288954699, 4283048227);
            colors[26] = new QuadriColor(4286351999, 4286351999, 4281941817);
            colors[27] = new QuadriColor(4284443232, 4284443232, 4281152044);
            colors[28] = new QuadriColor(4278190080, 4278190080, 4278190080);
            colors[29] = new QuadriColor(4280626988, 4280626988, 4279639065);
            colors[30] = new QuadriColor(4281549898, 4281549898, 4279968547);
            colors[31] = new QuadriColor(4281815650, 4281815650, 4280167217);
            colors[32] = new QuadriColor(4282145863, 4282145863, 4280497192);
            colors[33] = new QuadriColor(4283472424, 4283472424, 4280763917);
            colors[34] = new QuadriColor(4281820699, 4281820699, 4279971588);
            colors[35] = new QuadriColor(4282748507, 4282748507, 4280302887);
            colors[36] = new QuadriColor(4287715112, 4287715112, 4282526222);
            colors[37] = new QuadriColor(4281951139, 4281951139, 4280102728);
            colors[38] = new QuadriColor(4285887006, 4285887006, 4281742599);
            colors[39] = new QuadriColor(4286351999, 4286351999, 4281152044);
            colors[40] = new QuadriColor(4288524449, 4288524449, 4282995018);
            colors[41] = new QuadriColor(4288524449, 4288524449, 4282995018);
            colors[42] = new QuadriColor(4284443232, 4284443232, 4281152044);
            colors[43] = new QuadriColor(4288558370, 4288558370, 4282653192);
            colors[44] = new QuadriColor(4287715112, 4287715112, 4282526222);
            colors[45] = new QuadriColor(4288524449, 4288524449, 4282995018);
            colors[46] = new QuadriColor(4286351999, 4286351999, 4281941817);
            colors[47] = new QuadriColor(4278190080, 4278190080, 4278190080);
            colors[48] = new QuadriColor(4281815650, 4281815650, 4280167217);
            colors[49] = new QuadriColor(4288954699, 4288954699, 4283048227);
            colors[50] = new QuadriColor(4283472424, 4283472424, 4280763917);
            colors[51] = new QuadriColor(4287715112, 4287715112, 4282526222);
            colors[52] = new QuadriColor(4281951139, 4281951139, 4280102728);
            colors[53] = new QuadriColor(4287657875, 4287657875, 4283507531);
            colors[54] = new QuadriColor(4286351999, 4286351999, 4281941817);
            colors[55] = new QuadriColor(4287391537, 4287391537, 4283711263);
            colors[56] = new QuadriColor(4278190080, 4278190080, 4278190080);
            colors[57] = new QuadriColor(4283584822, 4283584822, 4281019164);
            colors[58] = new QuadriColor(4284443232, 4284443232, 4281152044);
            colors[59] = new QuadriColor(4284443232, 4284443232, 4281152044);
            colors[60] = new QuadriColor(4284443232, 4284443232, 4281152044);
            colors[61] = new QuadriColor(4278190080, 4278190080, 4278190080);
            colors[62] = new QuadriColor(4280691236, 4280691236, 4279440908);
            return InitializeBradeZoColors(colors);
        }

        /// <summary>
        /// Writes the shared indexes 67 through 163, each exactly once, into an array the caller
        /// has already sized and partly filled. It returns that same array, not a copy. Indexes 0
        /// to 66 are never touched, so palette-specific values and the inverse rewrite survive it.
        /// Some entries pass three values and some one; the QuadriColor overload chosen decides how
        /// the other components are formed.
        /// </summary>
        private static QuadriColor[] InitializeBradeZoColors(QuadriColor[] colors)
        {
            // Index 159 is written first, out of order. CreateDayInversePalette replaces it later,
            // for the inverse palette only.
            colors[159] = new QuadriColor(4278190080, 4286351999, 4281941817);
            colors[68] = new QuadriColor(4289583334, 4283853939, 4280429358);

            // Indexes 69 and 105 get identical triples. So do 76, 118 and 137; 89 and 103; and 102
            // and 117.
            colors[69] = new QuadriColor(4278190335, 4278190219, 4278190219);
            colors[71] = new QuadriColor(4278190080, 4278190080, 4278190080);
            colors[72] = new QuadriColor(uint.MaxValue);

            colors[73] = new QuadriColor(4278198368, 4278194224, 4278192152);

            colors[74] = new QuadriColor(4278255615);
            colors[75] = new QuadriColor(4278190176, 4279834992, 4279834992);

            colors[76] = new QuadriColor(4294967040, 4292519200, 4292519200);
            colors[78] = new QuadriColor(4294956800, 4292519200, 4290283019);

            colors[79] = new QuadriColor(4278255360, 4283788079, 4278215680);
            colors[80] = new QuadriColor(4283741041, 4282748507, 4280302887);
            colors[81] = new QuadriColor(uint.MaxValue);
            colors[82] = new QuadriColor(4278255555);
            // Indexes 71 and 83 get three equal values, the same triple the source arrays use for
            // 56 and 63.
            colors[83] = new QuadriColor(4278190080, 4278190080, 4278190080);

            colors[84] = new QuadriColor(4286611584, 4285098345, 4281290575);
            colors[85] = new QuadriColor(4290822336, 4284506208, 4280690214);
            colors[86] = new QuadriColor(uint.MaxValue, 4286545791, 4281545523);

            colors[87] = new QuadriColor(4294951115, 4286537829, 4281542185);
            colors[88] = new QuadriColor(4294902015, 4287299723, 4287299723);
            colors[89] = new QuadriColor(4294901760, 4291648604, 4287299584);
            colors[90] = new QuadriColor(4291808451);

            colors[91] = new QuadriColor(4278221030);
            colors[92] = new QuadriColor(4287555142);

            colors[93] = new QuadriColor(uint.MaxValue, 4286545791, 4281545523);
            colors[94] = new QuadriColor(4293716440, 4285953132, 4282071606);

            colors[95] = new QuadriColor(4280850687);
            colors[96] = new QuadriColor(uint.MaxValue);
            colors[97] = new QuadriColor(4281428677);
            colors[98] = new QuadriColor(4290887848);
            colors[99] = new QuadriColor(4278453252, 4278453252, 4278453252);
            colors[100] = new QuadriColor(4287299584, 4286578688, 4278190080);

            colors[101] = new QuadriColor(4294901760);
            colors[102] = new QuadriColor(uint.MaxValue, 4290822336, 4290822336);
            colors[103] = new QuadriColor(4294901760, 4291648604, 4287299584);

            colors[104] = new QuadriColor(4278255360);

            colors[105] = new QuadriColor(4278190335, 4278190219, 4278190219);
            colors[106] = new QuadriColor(4294934528, 4289748992, 4287318784);
            colors[107] = new QuadriColor(4278190219, 4278190208, 4279834992);

            colors[108] = new QuadriColor(4289331350, 4286513264, 4283760715);
            colors[109] = new QuadriColor(4290822336, 4286611584, 4282400832);

            colors[110] = new QuadriColor(4294901760);

            colors[111] = new QuadriColor(4278255360);

            colors[112] = new QuadriColor(4294901760);
            colors[113] = new QuadriColor(4294901760, 4289724416, 4287299584);
            colors[114] = new QuadriColor(4294901760, 4289774814, 4287299584);

            colors[115] = new QuadriColor(4286611584, 4281545523, 4281290575);
            colors[116] = new QuadriColor(4291875024, 4290559164, 4289243304);

            colors[117] = new QuadriColor(uint.MaxValue, 4290822336, 4290822336);
            colors[118] = new QuadriColor(4294967040, 4292519200, 4292519200);

            colors[119] = new QuadriColor(4294953733, 4291664133, 4287388933);

            colors[120] = new QuadriColor(4279974471, 4278198538, 4289901107);
            colors[121] = new QuadriColor(4294908416, 4290581248, 4289901107);
            colors[122] = new QuadriColor(4285777950, 4284131850, 4281755142);
            colors[123] = new QuadriColor(4294901760, 4290707456, 4286578688);
            colors[124] = new QuadriColor(4294967102, 4294940928, 4294940928);

            colors[125] = new QuadriColor(4291348680);
            colors[126] = new QuadriColor(4287555142);
            colors[127] = new QuadriColor(4278249704);

            colors[128] = new QuadriColor(4278255360);

            colors[129] = new QuadriColor(4278237696);
            colors[130] = new QuadriColor(4278255360);

            colors[131] = new QuadriColor(4282269378);
            colors[132] = new QuadriColor(4287245282);
            colors[133] = new QuadriColor(4278255360);

            colors[134] = new QuadriColor(uint.MaxValue, 4286545791, 4281545523);
            colors[135] = new QuadriColor(uint.MaxValue);
            colors[136] = new QuadriColor(4278190080);

            colors[137] = new QuadriColor(4294967040, 4292519200, 4292519200);

            colors[138] = new QuadriColor(4278229503);
            colors[139] = new QuadriColor(4278190216);
            colors[140] = new QuadriColor(4291572735);
            colors[141] = new QuadriColor(4291559577);
            colors[142] = new QuadriColor(4294901760);

            // From here on, entries use named MxColor values or MxColor.FromArgb instead of packed
            // integers.
            colors[144] = new QuadriColor(MxColor.LightGreen);
            colors[145] = new QuadriColor(MxColor.DarkGreen);
            colors[146] = new QuadriColor(MxColor.Orange);
            // FromArgb is given three integers, so only the three color channels are chosen here.
            colors[147] = new QuadriColor(MxColor.FromArgb(255, 10, 60));
            colors[148] = new QuadriColor(MxColor.DarkRed);
            colors[149] = new QuadriColor(MxColor.LightPink);
            colors[150] = new QuadriColor(MxColor.DeepPink);
            colors[151] = new QuadriColor(4278255360, 4278206464, 4278196480);
            colors[152] = new QuadriColor(MxColor.LightBlue);
            colors[153] = new QuadriColor(MxColor.Purple);
            colors[155] = new QuadriColor(MxColor.DarkBlue);
            colors[156] = new QuadriColor(MxColor.DarkViolet);
            colors[157] = new QuadriColor(MxColor.Gray);
            colors[158] = new QuadriColor(MxColor.LightGray);
            colors[161] = new QuadriColor(MxColor.Maroon);
            colors[162] = new QuadriColor(MxColor.FromArgb(153, 85, 85));
            colors[163] = new QuadriColor(MxColor.FromArgb(255, 202, 117));

            // The six named primary colors come last and fill the gaps left above at 67, 70, 77,
            // 143, 154 and 160. Without them those slots would stay null.
            colors[67] = new QuadriColor(MxColor.Red);
            colors[143] = new QuadriColor(MxColor.Yellow);
            colors[77] = new QuadriColor(MxColor.Green);
            colors[70] = new QuadriColor(MxColor.Cyan);
            colors[160] = new QuadriColor(MxColor.Magenta);
            colors[154] = new QuadriColor(MxColor.Blue);


            return colors;
        }

        /// <summary>
        /// S52 source array, used directly for DayS52 and as the base for Dusk, Night and the
        /// inverse palette, so an edit here reaches four palettes. Its layout and fill order match
        /// the standard array.
        /// </summary>
        private static QuadriColor[] InitializeS52Colors()
        {
            // dynamic array size selection
            int enumLength = 0;
            foreach (NN3Color val in Enum.GetValues(typeof(NN3Color)))
            {
                enumLength++;
            }

            var quadriColors = new QuadriColor[enumLength];

            quadriColors[66] = new QuadriColor(MxColor.Pink, MxColor.Pink, MxColor.Pink);
            quadriColors[0] = new QuadriColor(4288919464, 4283653204, 4281151787);
            quadriColors[1] = new QuadriColor(4293494845, 4287715112, 4282526222);
            quadriColors[2] = new QuadriColor(4278190080, 4286351999, 4281941817);
            quadriColors[3] = new QuadriColor(4284443232, 4286351999, 4281941817);
            quadriColors[4] = new QuadriColor(4287142027, 4284443232, 4281152044);
            quadriColors[5] = new QuadriColor(4293810796, 4288954699, 4283048227);
            quadriColors[6] = new QuadriColor(4286181947, 4283472424, 4280763917);
            quadriColors[7] = new QuadriColor(4293716025, 4288255527, 4282729484);
            quadriColors[8] = new QuadriColor(4291186107, 4287657875, 4283507531);
            quadriColors[9] = new QuadriColor(4292129245, 4286723450, 4283507531);
            quadriColors[10] = new QuadriColor(4289634386, 4285030194, 4281676314);
            quadriColors[11] = new QuadriColor(4292408545, 4288524449, 4282995018);
            quadriColors[12] = new QuadriColor(4293494845, 4287715112, 4282526222);
            quadriColors[13] = new QuadriColor(4293494845, 4287715112, 4282526222);
            quadriColors[14] = new QuadriColor(4293810796, 4288954699, 4283048227);
            quadriColors[15] = new QuadriColor(4286181947, 4283472424, 4280763917);
            quadriColors[16] = new QuadriColor(4293716025, 4288255527, 4282729484);
            quadriColors[17] = new QuadriColor(4291186107, 4287657875, 4283507531);
            quadriColors[18] = new QuadriColor(4293810796, 4288954699, 4283048227);
            quadriColors[19] = new QuadriColor(4291186107, 4287657875, 4283507531);
            quadriColors[20] = new QuadriColor(4292129245, 4286723450, 4283507531);
            quadriColors[21] = new QuadriColor(4291544963, 4283584822, 4281019164);
            quadriColors[22] = new QuadriColor(4288245813, 4287391537, 4282462743);
            quadriColors[23] = new QuadriColor(4284443232, 4286351999, 4281941817);
            quadriColors[24] = new QuadriColor(4287142027, 4286351999, 4281941817);
            quadriColors[25] = new QuadriColor(4293810796, 4286351999, 4281941817);
            quadriColors[26] = new QuadriColor(4284443232, 4286351999, 4281941817);
            quadriColors[27] = new QuadriColor(4287142027, 4284443232, 4281152044);
            // Index 28 here equals index 47, while the standard array gives 28 a different first
            // value.
            quadriColors[28] = new QuadriColor(4292408545, 4278190080, 4278190080);
            quadriColors[29] = new QuadriColor(4290372062, 4280626988, 4279639065);
            quadriColors[30] = new QuadriColor(4288205805, 4281549898, 4279968547);
            quadriColors[31] = new QuadriColor(4286300657, 4281815650, 4280167217);
            quadriColors[32] = new QuadriColor(4285774222, 4282145863, 4280497192);
            quadriColors[33] = new QuadriColor(4286181947, 4283472424, 4280763917);
            quadriColors[34] = new QuadriColor(4283472424, 4281820699, 4279971588);
            quadriColors[35] = new QuadriColor(4283741041, 4282748507, 4280302887);
            quadriColors[36] = new QuadriColor(4293494845, 4287715112, 4282526222);
            quadriColors[37] = new QuadriColor(4283205603, 4281951139, 4280102728);
            quadriColors[38] = new QuadriColor(4289900076, 4285887006, 4281742599);
            quadriColors[39] = new QuadriColor(4287142027, 4286351999, 4281152044);
            quadriColors[40] = new QuadriColor(4278190080, 4288524449, 4282995018);
            quadriColors[41] = new QuadriColor(4278190080, 4288524449, 4282995018);
            quadriColors[42] = new QuadriColor(4287142027, 4284443232, 4281152044);
            quadriColors[43] = new QuadriColor(4292494893, 4288558370, 4282653192);
            quadriColors[44] = new QuadriColor(4293494845, 4287715112, 4282526222);
            quadriColors[45] = new QuadriColor(4278190080, 4288524449, 4282995018);
            quadriColors[46] = new QuadriColor(4284443232, 4286351999, 4281941817);
            quadriColors[47] = new QuadriColor(4292408545, 4278190080, 4278190080);
            quadriColors[48] = new QuadriColor(4286300657, 4281815650, 4280167217);
            quadriColors[49] = new QuadriColor(4293810796, 4288954699, 4283048227);
            quadriColors[50] = new QuadriColor(4286181947, 4283472424, 4280763917);
            quadriColors[51] = new QuadriColor(4293494845, 4287715112, 4282526222);
            quadriColors[52] = new QuadriColor(4283205603, 4281951139, 4280102728);
            quadriColors[53] = new QuadriColor(4291186107, 4287657875, 4283507531);
            quadriColors[54] = new QuadriColor(4284443232, 4286351999, 4281941817);
            quadriColors[55] = new QuadriColor(4291544963, 4287391537, 4283711263);
            quadriColors[56] = new QuadriColor(4278190080, 4278190080, 4278190080);
            quadriColors[57] = new QuadriColor(4288245813, 4283584822, 4281019164);
            quadriColors[58] = new QuadriColor(4287142027, 4284443232, 4281152044);
            quadriColors[59] = new QuadriColor(4287142027, 4284443232, 4281152044);
            quadriColors[60] = new QuadriColor(4287142027, 4284443232, 4281152044);
            quadriColors[61] = new QuadriColor(4280559650, 4278190080, 4278190080);
            quadriColors[62] = new QuadriColor(4281415216, 4280691236, 4279440908);
            quadriColors[65] = new QuadriColor(uint.MaxValue, 4278190080, 4278190080);
            quadriColors[63] = new QuadriColor(4278190080, 4278190080, 4278190080);
            quadriColors[64] = new QuadriColor(uint.MaxValue, uint.MaxValue, uint.MaxValue);
            return InitializeBradeZoColors(quadriColors);
        }

        private static QuadriColor[] InitializeBrightColors()
        {
            int enumLength = 0;
            // Same member-count loop as in InitializeStandardColors; every source array has the
            // NN3Color count as its length.
            foreach (NN3Color val in Enum.GetValues(typeof(NN3Color)))
            {
                enumLength++;
            }

            var quadriColors = new QuadriColor[enumLength];

            // Sunlight source array. It keeps many of the standard array's later values but
            // changes several first values, e.g. at 3 to 7, 14 to 16, 18 and 23 to 25.
            quadriColors[66] = new QuadriColor(MxColor.Pink, MxColor.Pink, MxColor.Pink);
            quadriColors[0] = new QuadriColor(4289444817, 4283653204, 4281151787);
            quadriColors[1] = new QuadriColor(4293494845, 4287715112, 4282526222);
            quadriColors[2] = new QuadriColor(4278190080, 4286351999, 4281941817);
            // Indexes 3, 4, 23 and 24 share one first value here, where the standard array gives
            // them four different ones.
            quadriColors[3] = new QuadriColor(4278190080, 4286351999, 4281941817);
            quadriColors[4] = new QuadriColor(4278190080, 4284443232, 4281152044);
            quadriColors[5] = new QuadriColor(4294901760, 4288954699, 4283048227);
            quadriColors[6] = new QuadriColor(4278255360, 4283472424, 4280763917);
            quadriColors[7] = new QuadriColor(4294964741, 4288255527, 4282729484);
            quadriColors[8] = new QuadriColor(4291186107, 4287657875, 4283507531);
            quadriColors[9] = new QuadriColor(4292129245, 4286723450, 4280684579);
            quadriColors[10] = new QuadriColor(4291597060, 4285030194, 4281676314);
            quadriColors[11] = new QuadriColor(uint.MaxValue, 4288524449, 4282995018);
            quadriColors[12] = new QuadriColor(4293494845, 4287715112, 4282526222);
            quadriColors[13] = new QuadriColor(4293494845, 4287715112, 4282526222);
            quadriColors[14] = new QuadriColor(4294901760, 4288954699, 4283048227);
            quadriColors[15] = new QuadriColor(4278255360, 4283472424, 4280763917);
            quadriColors[16] = new QuadriColor(4294964741, 4288255527, 4282729484);
            quadriColors[17] = new QuadriColor(4291186107, 4287657875, 4283507531);
            quadriColors[18] = new QuadriColor(4294901760, 4288954699, 4283048227);
            quadriColors[19] = new QuadriColor(4291186107, 4287657875, 4283507531);
            quadriColors[20] = new QuadriColor(4292129245, 4286723450, 4280684579);
            quadriColors[21] = new QuadriColor(4289693473, 4283584822, 4281019164);
            quadriColors[22] = new QuadriColor(4285223447, 4287391537, 4282462743);
            quadriColors[23] = new QuadriColor(4278190080, 4286351999, 4281941817);
            quadriColors[24] = new QuadriColor(4278190080, 4286351999, 4281941817);
            quadriColors[25] = new QuadriColor(4294901760, 4286351999, 4281941817);
            quadriColors[26] = new QuadriColor(4279715456, 4286351999, 4281941817);
            quadriColors[27] = new QuadriColor(4281427356, 4284443232, 4281152044);
            quadriColors[28] = new QuadriColor(uint.MaxValue, 4278190080, 4278190080);
            quadriColors[29] = new QuadriColor(4291747839, 4280626988, 4279639065);
            quadriColors[30] = new QuadriColor(4285707237, 4281549898, 4279968547);
            quadriColors[31] = new QuadriColor(4280652775, 4281815650, 4280167217);
            quadriColors[32] = new QuadriColor(4286303099, 4282145863, 4280497192);
            quadriColors[33] = new QuadriColor(4286181947, 4283472424, 4280763917);
            quadriColors[34] = new QuadriColor(4283472424, 4281820699, 4279971588);
            quadriColors[35] = new QuadriColor(4283741041, 4282748507, 4280302887);
            quadriColors[36] = new QuadriColor(4293494845, 4287715112, 4282526222);
            quadriColors[37] = new QuadriColor(4283205603, 4281951139, 4280102728);
            quadriColors[38] = new QuadriColor(4289900076, 4285887006, 4281742599);
            quadriColors[39] = new QuadriColor(4287142027, 4286351999, 4281152044);
            quadriColors[40] = new QuadriColor(4278190080, 4288524449, 4282995018);
            quadriColors[41] = new QuadriColor(4278190080, 4288524449, 4282995018);
            quadriColors[42] = new QuadriColor(4287142027, 4284443232, 4281152044);
            quadriColors[43] = new QuadriColor(4292494893, 4288558370, 4282653192);
            quadriColors[44] = new QuadriColor(4293494845, 4287715112, 4282526222);
            quadriColors[45] = new QuadriColor(4278190080, 4288524449, 4282995018);
            quadriColors[46] = new QuadriColor(4284443232, 4286351999, 4281941817);
            quadriColors[47] = new QuadriColor(4292408545, 4278190080, 4278190080);
            quadriColors[48] = new QuadriColor(4286300657, 4281815650, 4280167217);
            quadriColors[49] = new QuadriColor(4293810796, 4288954699, 4283048227);
            quadriColors[50] = new QuadriColor(4286181947, 4283472424, 4280763917);
            quadriColors[51] = new QuadriColor(4293494845, 4287715112, 4282526222);
            quadriColors[52] = new QuadriColor(4283205603, 4281951139, 4280102728);
            quadriColors[53] = new QuadriColor(4291186107, 4287657875, 4283507531);
            quadriColors[54] = new QuadriColor(4284443232, 4286351999, 4281941817);
            quadriColors[55] = new QuadriColor(4291544963, 4287391537, 4283711263);
            quadriColors[56] = new QuadriColor(4278190080, 4278190080, 4278190080);
            quadriColors[57] = new QuadriColor(4288245813, 4283584822, 4281019164);
            quadriColors[58] = new QuadriColor(4287142027, 4284443232, 4281152044);
            quadriColors[59] = new QuadriColor(4287142027, 4284443232, 4281152044);
            quadriColors[60] = new QuadriColor(4287142027, 4284443232, 4281152044);
            quadriColors[61] = new QuadriColor(4280559650, 4278190080, 4278190080);
            // Index 65 uses the same entry as the standard and S52 palettes.
            quadriColors[65] = new QuadriColor(uint.MaxValue, 4278190080, 4278190080);
            quadriColors[62] = new QuadriColor(4281415216, 4280691236, 4279440908);
            quadriColors[63] = new QuadriColor(4278190080, 4278190080, 4278190080);
            quadriColors[64] = new QuadriColor(uint.MaxValue, uint.MaxValue, uint.MaxValue);
            return InitializeBradeZoColors(quadriColors);
        }

        /// <summary>
        /// Day-inverse source. It starts from a full S52 array, including its shared set, and
        /// rebuilds the day component of indexes 0 to 66 from a brightened night component. Dusk
        /// and night are left as they were.
        /// </summary>
        private static QuadriColor[] InitializeInverseColors()
        {
            var quadriColors = InitializeS52Colors();

            // Only the first 67 entries (0 to 66) are inverted. Entries written later by
            // InitializeBradeZoColors are left untouched by this loop. Index 66 is included, so
            // its Pink entry is also brightened by the default factor.
            for (int i = 0; i <= 66; i++)
            {
                // Casting the loop index gives the member whose underlying value is i, the same
                // mapping ArrayToDico uses for its keys.
                NN3Color color = (NN3Color)i;
                // quadriColors[i] is written back only in the else branch. For pure red or pure
                // green day colors nothing is stored, so those entries keep their S52 values.
                QuadriColor quadriColor = quadriColors[i];
                // The night component is the starting point for every other entry, so the inverse
                // day colors are brightened S52 night colors.
                MxColor colorToReverse = quadriColor.Night;

                MxColor colorDay = quadriColor.Day;


                float attenuationCoeff = 1f;

                // Exact match on all three channels, (255, 0, 0) or (0, 255, 0). A day color of
                // (254, 0, 0) is not treated as red.
                bool redColor = colorDay.R == 255 && colorDay.G == 0 && colorDay.B == 0;
                bool greenColor = colorDay.R == 0 && colorDay.G == 255 && colorDay.B == 0;
                if (redColor || greenColor)
                {
                    colorToReverse = colorDay;
                }
                else
                {
                    // Per-member multipliers; members not listed get 4. The tests compare against
                    // (NN3Color)i, so they follow the NN3Color member values, not the order of
                    // writes in the source array.
                    if (color == NN3Color.CSTLN)
                    {
                        // CSTLN and DEPCN are tested separately but use the same multiplier as the
                        // default branch.
                        attenuationCoeff = 4;
                    }
                    else if (color == NN3Color.DEPCN)
                    {
                        attenuationCoeff = 4;
                    }
                    else if (color == NN3Color.DEPVS)
                    {
                        attenuationCoeff = 1.2f;
                    }
                    else if (color == NN3Color.DEPMS)
                    {
                        attenuationCoeff = 1.3f;
                    }
                    else if (color == NN3Color.DEPMD)
                    {
                        attenuationCoeff = 1.1f;
                    }
                    else if (color == NN3Color.DEPDW)
                    {
                        // A coefficient below 1 darkens instead. A night channel of 101 becomes
                        // (int)50.5 = 50.
                        attenuationCoeff = 0.5f;
                    }
                    else if (color == NN3Color.DEPIT)
                    {
                        attenuationCoeff = 1.3f;
                    }
                    else if (color == NN3Color.LANDA || color == NN3Color.LANDF || color == NN3Color.CHBRN)
                    {
                        attenuationCoeff = 2f;
                    }
                    else
                    {
                        attenuationCoeff = 4;
                    }

                    // Each channel is scaled, truncated toward zero by the int cast and capped at
                    // 255. With coefficient 4, a night channel of 40 gives 160, while 80 gives
                    // 320, which is capped to 255.
                    int r = Math.Min((int)(colorToReverse.R * attenuationCoeff), 255);
                    int g = Math.Min((int)(colorToReverse.G * attenuationCoeff), 255);
                    int b = Math.Min((int)(colorToReverse.B * attenuationCoeff), 255);

                    colorToReverse = MxColor.FromArgb(r, g, b);
                    // Dusk and Night are passed through unchanged, so only the day component
                    // changes, which is the one CreateDayInversePalette extracts.
                    quadriColor = new QuadriColor(colorToReverse, quadriColor.Dusk, quadriColor.Night);
                    quadriColors[i] = quadriColor;
                }
            }

            // The shared set runs again and rewrites indexes 67 to 163 with the same values. The
            // loop only changed 0 to 66, so its results are kept.
            return InitializeBradeZoColors(quadriColors);
        }
    }
}
