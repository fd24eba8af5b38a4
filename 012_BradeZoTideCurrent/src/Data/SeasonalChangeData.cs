/*
 * Holds one row of seasonal adjustments, with twelve float values from January through December,
 * tagged by a change code and a constituent code. TryParse turns that pair of codes into a
 * SeasonalChangeType. The static Zero property hands out one shared list that starts empty. The
 * same instance is returned on every access, so anything added to it through one caller is seen by
 * every other caller.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
namespace BradeZo.TideCurrent.Data
{
    [Obfuscation]
    internal class SeasonalChangeData
    {
        /// <summary>
        /// Created once when the type is first used and never replaced, so Zero always returns this
        /// one reference.
        /// </summary>
        static readonly List<SeasonalChangeData> ZeroSeasonalChangeData = new List<SeasonalChangeData>();
        public static List<SeasonalChangeData> Zero => ZeroSeasonalChangeData;

        public int Id { get; set; }
        public string TypeOnde { get; set; }
        public string TypeChange { get; set; }
        /// <summary>
        /// Each month is a separate property rather than an array entry, so month-based lookup has
        /// to choose a property by name.
        /// </summary>
        public float AdjustmentJanuary { get; set; }
        public float AdjustmentFebruary { get; set; }
        public float AdjustmentMarch { get; set; }
        public float AdjustmentApril { get; set; }
        public float AdjustmentMay { get; set; }
        public float AdjustmentJune { get; set; }
        public float AdjustmentJuly { get; set; }
        public float AdjustmentAugust { get; set; }
        public float AdjustmentSeptember { get; set; }
        public float AdjustmentOctober { get; set; }
        public float AdjustmentNovember { get; set; }
        public float AdjustmentDecember { get; set; }

        /// <summary>
        /// Matching ignores case because both codes go through ToUpperInvariant. A null typeChange
        /// throws NullReferenceException, while typeOnde is read only when typeChange is A or P.
        /// </summary>
        public static bool TryParse(string typeChange, string typeOnde, out SeasonalChangeType seasonalChangeType)
        {
            var isValide = false;
            // MeanLevel is the default out value, so a false return still leaves MeanLevel in
            // place; callers must test the returned bool, not the out value.
            seasonalChangeType = SeasonalChangeType.MeanLevel;
            // For example, ("p", "k1") becomes P and K1 and gives K1Phase with true, while ("A",
            // "N2") matches no inner case and gives false with MeanLevel.
            switch (typeChange.ToUpperInvariant())
            {
                case "A":
                    switch (typeOnde.ToUpperInvariant())
                    {
                        case "M2":
                            seasonalChangeType = SeasonalChangeType.M2Amplitude;
                            isValide = true;
                            break;
                        case "S2":
                            seasonalChangeType = SeasonalChangeType.S2Amplitude;
                            isValide = true;
                            break;
                        case "K1":
                            seasonalChangeType = SeasonalChangeType.K1Amplitude;
                            isValide = true;
                            break;
                        case "O1":
                            seasonalChangeType = SeasonalChangeType.O1Amplitude;
                            isValide = true;
                            break;
                    }
                    // An unmatched constituent under A or P falls through to here with isValide
                    // still false.
                    break;
                case "P":
                    switch (typeOnde.ToUpperInvariant())
                    {
                        case "M2":
                            seasonalChangeType = SeasonalChangeType.M2Phase;
                            isValide = true;
                            break;
                        case "S2":
                            seasonalChangeType = SeasonalChangeType.S2Phase;
                            isValide = true;
                            break;
                        case "K1":
                            seasonalChangeType = SeasonalChangeType.K1Phase;
                            isValide = true;
                            break;
                        case "O1":
                            seasonalChangeType = SeasonalChangeType.O1Phase;
                            isValide = true;
                            break;
                    }
                    break;
                // ML never looks at typeOnde, so ("ml", null) still succeeds with MeanLevel.
                case "ML":
                    seasonalChangeType = SeasonalChangeType.MeanLevel;
                    isValide = true;
                    break;
            }
            return isValide;
        }
    }
}
