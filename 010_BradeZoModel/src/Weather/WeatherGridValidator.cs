/*
 * Decides, from the status flags of a previous and a next grid, whether that pair may be used for
 * surface display, routing or a meteogram, and, for surface display, which grids to pass on. Each
 * Validate method runs its IsValid counterpart first and returns null when it fails.
 */
using System;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.Weather
{
    public static class WeatherGridValidator
    {
        public static bool IsValidGridStatusForSurfacic(WeatherGridsStatus gridsStatus)
        {
            var isValid = true;
            // HasFlag with two flags combined is true only when both bits are set, so a status
            // with only PreviousIsRotten still passes here.
            if (gridsStatus == WeatherGridsStatus.NoData)
                isValid = false;
            else if (gridsStatus.HasFlag(WeatherGridsStatus.PreviousIsRotten | WeatherGridsStatus.NextIsRotten))
                isValid = false;
            return isValid;
        }

        public static Tuple<WeatherGrid, WeatherGrid> ValidateGridsForSurfacic(Tuple<WeatherGrid, WeatherGrid> grids, Date date, WeatherGridsStatus gridsStatus)
        {
            if (grids == null || grids.Item1 == null || grids.Item2 == null || !IsValidGridStatusForSurfacic(gridsStatus))
                return null;

            Tuple<WeatherGrid, WeatherGrid> gridsOut;
            // The branch order sets the preference: an interpolable pair is kept whole, and
            // otherwise fresh beats spoiled and one chosen grid is returned twice. Example:
            // PreviousIsSpoiled with NextIsFresh skips the first three branches, reaches the
            // NextIsFresh branch and yields (Item2, Item2).
            if (gridsStatus.HasFlag(WeatherGridsStatus.Interpolable))
            {
                gridsOut = grids;
            }
            else if (gridsStatus.HasFlag(WeatherGridsStatus.PreviousIsFresh) && gridsStatus.HasFlag(WeatherGridsStatus.NextIsFresh) ||
                     gridsStatus.HasFlag(WeatherGridsStatus.PreviousIsSpoiled) && gridsStatus.HasFlag(WeatherGridsStatus.NextIsSpoiled))
            {
                var grid = WeatherGrid.GetNearest(grids.Item1, grids.Item2, date);
                gridsOut = new Tuple<WeatherGrid, WeatherGrid>(grid, grid);
            }
            else if (gridsStatus.HasFlag(WeatherGridsStatus.PreviousIsFresh))
            {
                gridsOut = new Tuple<WeatherGrid, WeatherGrid>(grids.Item1, grids.Item1);
            }
            else if (gridsStatus.HasFlag(WeatherGridsStatus.NextIsFresh))
            {
                gridsOut = new Tuple<WeatherGrid, WeatherGrid>(grids.Item2, grids.Item2);
            }
            else if (gridsStatus.HasFlag(WeatherGridsStatus.PreviousIsSpoiled))
            {
                gridsOut = new Tuple<WeatherGrid, WeatherGrid>(grids.Item1, grids.Item1);
            }
            else
            {
                // Reached with neither fresh flag and without PreviousIsSpoiled, for example
                // PreviousIsRotten with NextIsSpoiled, and takes the next grid.
                gridsOut = new Tuple<WeatherGrid, WeatherGrid>(grids.Item2, grids.Item2);
            }
            return gridsOut;
        }

        public static bool IsValidGridStatusForRouting(WeatherGridsStatus gridsStatus)
        {
            return !gridsStatus.HasFlag(WeatherGridsStatus.PreviousIsRotten | WeatherGridsStatus.NextIsRotten);
        }

        /// <summary>
        /// Fonction utilisé lors du routage.
        /// Si elle retourne null le route ne peut plus évoluer.
        /// </summary>
        /// <param name="grids"></param>
        /// <param name="gridsStatus"></param>
        /// <returns></returns>
        public static Tuple<WeatherGrid, WeatherGrid> ValidateGridsForRouting(Tuple<WeatherGrid, WeatherGrid> grids, WeatherGridsStatus gridsStatus)
        {
            if (!IsValidGridStatusForRouting(gridsStatus))
                return null;

            // Unlike the surfacic path, the grids themselves are not checked for null here.
            return grids;
        }

        public static bool IsValidGridStatusForMeteogram(WeatherGridsStatus gridsStatus)
        {
            return gridsStatus.HasFlag(WeatherGridsStatus.Interpolable);
        }

        public static Tuple<WeatherGrid, WeatherGrid> ValidateGridsForMeteogram(Tuple<WeatherGrid, WeatherGrid> grids, WeatherGridsStatus gridsStatus)
        {
            if (!IsValidGridStatusForMeteogram(gridsStatus))
                return null;
            return grids;
        }
    }
}
