namespace BradeZo.UserObject.SearchAndRescue
{
    using System;
    using System.Collections.Generic;

    using BradeZo.AtomicTypes.Data;
    using BradeZo.AtomicTypes.CompositeData;
    using BradeZo.AtomicTypes.Services;

    /// <summary>
    /// Classe contenant le code permettant de definir les Datas issues des strategies
    /// </summary>
    public static class SearchAndRescueStrategy
    {
        /// <summary>
        /// The maximum number of legs
        /// </summary>
        public static int MaximumNumberOfLegs = 200;

        #region Sector Tricks
        private static Angle AnglePlus90 = Angle.PI / 2.0; //Quart de tour objet anti-horaire.
        private static Angle AnglePlus60 = Angle.PI / 3.0; //HexaGone Objet Antihoraire.
        private static Angle AnglePlus45 = Angle.PI / 4.0; //OctaGone Objet Antihoraire.
        private static Angle AnglePlus120 = (2.0 * Angle.PI) / 3.0; //Antihoraire.

        private static Angle AngleMinus90 = (3.0 * Angle.PI) / 2.0; //Quart de tour objet horaire.
        private static Angle AngleMinus60 = (5.0 * Angle.PI) / 3.0; //HexaGone Objet Horaire.
        private static Angle AngleMinus45 = (7.0 * Angle.PI) / 4.0; //OctaGone Objet Horaire.
        private static Angle AngleMinus120 = (4.0 * Angle.PI) / 3.0; //Horaire.

        /// <summary>
        /// These four angles are shared static state, set by InitializeDirection on every GetPath
        /// call. Concurrent calls with different turning modes will overwrite each other's
        /// direction.
        /// </summary>
        private static Angle Angle90;
        private static Angle Angle60;
        private static Angle Angle45;
        private static Angle Angle120;
        #endregion

        /// <summary>
        /// Gets the path.
        /// </summary>
        /// <param name="searchAndRescueStrategyType">Type of the search and rescue strategy.</param>
        /// <param name="searchAndRescueTurningMode">The search and rescue turning mode.</param>
        /// <param name="basePath">The base path.</param>
        /// <param name="trackSpacing">The track spacing.</param>
        /// <returns></returns>
        public static List<Position> GetPath(SearchAndRescueStrategyType searchAndRescueStrategyType, SearchAndRescueTurningMode searchAndRescueTurningMode, AtomicPair<Position> basePath, Distance trackSpacing)
        {
            InitializeDirection(searchAndRescueTurningMode);

            var baseLeg = Calculator.EstimateDistanceAndCourse(basePath.First, basePath.Second);

            // adaptation pour que la recherche soit plus convergente
            var maxPointDistance = trackSpacing.Multiply(10.1);
            if (searchAndRescueStrategyType == SearchAndRescueStrategyType.Survey)
                maxPointDistance = trackSpacing.Multiply(20.1);

            // A long base leg is cut to the cap along its own course. The cap is 10.1 spacings, or
            // 20.1 for a survey. The extra 0.1 keeps a point at an exact multiple of the spacing
            // inside the limit.
            if(baseLeg.Distance > maxPointDistance)
            {
                var estimatedSecondPosition = Calculator.EstimatePosition(basePath.First, maxPointDistance, baseLeg.Course);
                basePath = new AtomicPair<Position>(basePath.First, estimatedSecondPosition);
            }

            var result = new List<Position>();

            var nextPosition = basePath.First;

            // An empty start point yields an empty list, so callers must handle a path with no
            // waypoints.
            if (nextPosition.IsEmpty)
                return result;

            if (basePath.Second.IsEmpty)//Two Points ouvertes to go
                return result;

            var maxDistanceToCenter = Calculator.EstimateDistanceAndCourse(basePath.First, basePath.Second).Distance;

            try
            {
                // Points are added until one falls outside the extent or is empty. Each step grows
                // a leg by trackSpacing, so the loop ends once the pattern reaches
                // maxDistanceToCenter. Any exception ends the loop quietly, and the points
                // gathered so far are returned.
                while (IsValid(nextPosition, searchAndRescueStrategyType, basePath, maxDistanceToCenter))
                {
                    result.Add(nextPosition);
                    nextPosition = ComputeNextPosition(searchAndRescueStrategyType, result, basePath, trackSpacing);
                }
            }
            catch
            {

            }

            return result;
        }

        /// <summary>
        /// Initializes the direction.
        /// </summary>
        /// <param name="searchAndRescueTurningMode">The search and rescue turning mode.</param>
        public static void InitializeDirection(SearchAndRescueTurningMode searchAndRescueTurningMode)
        {
            // Clockwise picks the "Plus" angles, which the field comments call anti-clockwise
            // turns. Each Minus angle is 2π minus its Plus counterpart, so the two choices mirror
            // each other. For example, 3π/2 and π/2 are the same 90° turn taken the other way.
            Angle90 = searchAndRescueTurningMode == SearchAndRescueTurningMode.Starboard ? AnglePlus90 : AngleMinus90;
            Angle60 = searchAndRescueTurningMode == SearchAndRescueTurningMode.Starboard ? AnglePlus60 : AngleMinus60;
            Angle45 = searchAndRescueTurningMode == SearchAndRescueTurningMode.Starboard ? AnglePlus45 : AngleMinus45;
            Angle120 = searchAndRescueTurningMode == SearchAndRescueTurningMode.Starboard ? AnglePlus120 : AngleMinus120;
        }

        /// <summary>
        /// Determines whether the specified position is valid.
        /// </summary>
        /// <param name="pos">The position.</param>
        /// <param name="searchAndRescueStrategyType">Type of the search and rescue strategy.</param>
        /// <param name="basePath">The base path.</param>
        /// <param name="maxPointDistance">The maximum point distance.</param>
        /// <returns>
        ///   <c>true</c> if the specified position is valid; otherwise, <c>false</c>.
        /// </returns>
        static bool IsValid(Position pos, SearchAndRescueStrategyType searchAndRescueStrategyType, AtomicPair<Position> basePath, Distance maxPointDistance)
        {
            if (basePath.First.IsEmpty || pos.IsEmpty)
                return false;

            var fromBasePath1 = Calculator.EstimateDistanceAndCourse(basePath.First, pos);

            if (searchAndRescueStrategyType == SearchAndRescueStrategyType.Survey)
            {
                if (!basePath.Second.IsEmpty)
                {
                    var fromBasePath2 = Calculator.EstimateDistanceAndCourse(basePath.Second, pos);
                    // For a survey, a point beyond the limit from the first base point is still
                    // kept if it is within the limit from the second one. This lets tracks run
                    // along the whole base segment.
                    if (fromBasePath1.Distance.CompareTo(maxPointDistance) > 0)
                        return fromBasePath2.Distance.CompareTo(maxPointDistance) <= 0;
                    return true;
                }
            }
            else if (searchAndRescueStrategyType == SearchAndRescueStrategyType.SquaredSpirale)
            {
                // Diagonal legs can put corners up to √2 times farther out than the axis length.
                // For that reason, the square spiral limit is widened by √2.
                return fromBasePath1.Distance.CompareTo(maxPointDistance.Multiply(Math.Pow(2, 0.5))) <= 0;
            }

            return fromBasePath1.Distance.CompareTo(maxPointDistance) <= 0;
        }

        static Position ComputeNextPosition(SearchAndRescueStrategyType searchAndRescueStrategyType, List<Position> passedPath, AtomicPair<Position> basePath, Distance trackSpacing)
        {
            var startPosition = basePath.First;

            var passedCount = passedPath.Count;

            // This check covers passedPath[passedCount - 1], which requires at least one point.
            // GetPath always adds one first.
            if (startPosition.IsEmpty || basePath.Second.IsEmpty || passedPath[passedCount - 1].IsEmpty)
                return Position.Empty;

            var baseLeg = Calculator.EstimateDistanceAndCourse(basePath.First, basePath.Second);
            DistanceAndCourse lastLeg;
            if (passedCount > 1)
            {
                startPosition = passedPath[passedCount - 1];
                lastLeg = Calculator.EstimateDistanceAndCourse(passedPath[passedCount - 2], startPosition);
            }
            else
            {
                lastLeg = baseLeg;
            }

            switch (searchAndRescueStrategyType)
            {
                case SearchAndRescueStrategyType.SquaredSpirale:
                    return NextSquaredSpiralePoint(trackSpacing, basePath.First, passedCount, baseLeg.Course);

                case SearchAndRescueStrategyType.Survey:
                    return NextSurveyPoint(trackSpacing, basePath, passedCount, baseLeg);

                case SearchAndRescueStrategyType.Star:
                    return NextStarPoint(basePath.First, baseLeg, trackSpacing, passedCount);

                case SearchAndRescueStrategyType.Sector:
                    return NextSectorPoint(basePath.First, trackSpacing, startPosition, passedCount, lastLeg.Course, baseLeg.Course);

                default:
                    {
                        throw new NotImplementedException();
                    }
            }
        }

        /// <summary>
        /// Computes the next position to search at for a Sector type search.
        /// </summary>
        /// <param name="basePathFirst">The base path's first point (center of the sector).</param>
        /// <param name="trackSpacing">The track spacing.</param>
        /// <param name="startPosition">The start position of the last leg (the last position in the passedPath array if any, the close to open line point others).</param>
        /// <param name="passedCount">The number of positions already passed.</param>
        /// <param name="lastLegCourse">The course of the last leg.</param>
        /// <param name="baseLegCourse">The course form base path first point to the second.</param>
        /// <returns></returns>
        public static Position NextSectorPoint(Position basePathFirst, Distance trackSpacing, Position startPosition, int passedCount, Angle lastLegCourse, Angle baseLegCourse)
        {
            // Every third point goes back to the center, so each triangle of the sector search
            // starts and ends there.
            if (passedCount % 3 == 0)
                return basePathFirst;

            // A pass is nine points, or three triangles. Leg length grows by one trackSpacing per
            // pass. For example, points 1 to 9 give pass 0, so legs are 1×spacing; points 10 to 18
            // give pass 1, so legs are 2×spacing.
            var pass = (passedCount - 1) / 9;

            Angle nextCourse;
            if ((passedCount - 1) % 9 == 0)
            {
                // The first leg of each pass turns from the base course by Angle60 × pass/2. With
                // double division, pass 1 turns by 30°, so the next set of triangles lies between
                // the earlier ones.
                nextCourse = baseLegCourse.Add(Angle60.Multiply(pass / 2.0));
            }
            else
            {
                // At a triangle's first point the course is kept. The next two turns are 120°
                // each, which closes the equilateral triangle back at the center.
                nextCourse = lastLegCourse.Add((passedCount - 1) % 3 == 0 ? Angle.Zero : Angle120);
            }

            var nextLegDistance = trackSpacing * (pass + 1);

            return Calculator.EstimatePosition(startPosition, nextLegDistance, nextCourse);
        }

        /// <summary>
        /// Computes the next position to search at for a Star type search.
        /// </summary>
        /// <param name="basePathFirstPos">The base path's first point (center of the star).</param>
        /// <param name="baseLeg">The base leg (between center of the sector and traveled distance min 1000 yards) (Computed with EstimateDistanceAndCourse(baseLeg.Distance, someDistance)).</param>
        /// <param name="trackSpacing">The track spacing.</param>
        /// <param name="passedCount">The number of positions already passed.</param>
        /// <returns></returns>
        public static Position NextStarPoint(Position basePathFirstPos, DistanceAndCourse baseLeg, Distance trackSpacing, int passedCount)
        {
            //seq : 6dec - 7inc - 8dec - 1inc - 2dec - 3inc - 4dec - 5inc
            var soustraireA = ((passedCount - 1) * 3) % 8;
            var nextCourse = Angle45 * soustraireA + baseLeg.Course;
            // Every point is placed from the center, not from the last point. Radius grows by one
            // trackSpacing after each full round of eight rays.
            var nextLegDistance = trackSpacing * (((passedCount - 1) / 8) + 1);
            return Calculator.EstimatePosition(basePathFirstPos, nextLegDistance, nextCourse);
        }

        /// <summary>
        /// Computes the next position to survey at for a Survey type search.
        /// </summary>
        /// <param name="trackSpacing">The track spacing.</param>
        /// <param name="basePath">The base path.</param>
        /// <param name="passedCount">The number of passed positions.</param>
        /// <param name="baseLeg">The base leg (between base path first and second's position).</param>
        /// <returns></returns>
        public static Position NextSurveyPoint(Distance trackSpacing, AtomicPair<Position> basePath, int passedCount, DistanceAndCourse baseLeg)
        {
            var startPosition = basePath.First;
            // seq1 runs 1,1,2,2,3,3… for counts 1,2,3,4,5,6… Odd seq1 starts from the second base
            // point, so the track crosses from one end of the base segment to the other.
            var seq1 = (passedCount + 1) / 2;
            if (seq1 % 2 == 1) startPosition = basePath.Second;
            // infos: the use of seq1 is to compute the next course which
            // it depends if we are reviewing the one point of the segment of the other one.

            //1 2 3 4 5 6 7 8
            //1 1 2 2 3 3 4 4

            var nextCourse = baseLeg.Course.Add(Angle90);

            var nextLegDistance = Distance.Zero;
            // The first point is placed with zero offset, so it sits on an end of the base line.
            // After that, the perpendicular offset is trackSpacing × (passedCount/2), using
            // integer division.
            if (passedCount > 1)
                nextLegDistance = trackSpacing * (passedCount / 2);

            return Calculator.EstimatePosition(startPosition, nextLegDistance, nextCourse);
        }

        /// <summary>
        /// Computes the next position to search at for a SquaredSpirale type search.
        /// </summary>
        /// <param name="trackSpacing">The track spacing.</param>
        /// <param name="startPosition">The start position of the last leg (the last position in the passedPath array if any, the base path first elsewise).</param>
        /// <param name="passedCount">The number of positions already passed.</param>
        /// <param name="baseLegCourse">The course to compute from base path first point to the second.</param>
        /// <returns></returns>
        public static Position NextSquaredSpiralePoint(Distance trackSpacing, Position startPosition, int passedCount, Angle baseLegCourse)
        {
            var countLeft = (passedCount - 1) % 4; //1 2 3 4 & 5 6 7 8 & 9 10 11 12 ...

            //The first point should be the one of the just defined angle otherwise decalage.
            if (passedCount > 1 && countLeft == 0)
            {
                // After each group of four legs, the reference corner moves one trackSpacing
                // sideways. This keeps the next ring of the square from lying on the one before
                // it.
                startPosition = Calculator.EstimatePosition(startPosition, trackSpacing, baseLegCourse.Add(Angle90));
            }

            //To go to next position we need the course (which is the cap)
            var nextCourse = baseLegCourse;
            if (passedCount > 1)
            {
                // The legs run along diagonals at 45° from the base course, with length
                // spacing×√2. So each leg covers spacing×k along each axis.
                nextCourse = nextCourse.Add(Angle45); //45 degrees is PI/4
                if (passedCount > 2)
                {
                    // Each later point adds another 90° turn. The course wraps through Angle, so
                    // large counts only keep rotating.
                    nextCourse = nextCourse.Add(Angle90 * (passedCount - 2));
                }
            }

            //we need the distance to compute to the next point
            var nextLegDistance = trackSpacing;
            if (passedCount > 1)
            {
                // For example, counts 2 to 4 give multiplier 1, and counts 5 to 8 give multiplier
                // 2, before the √2 factor.
                nextLegDistance = trackSpacing * (((passedCount - 1) / 4) + 1);
                nextLegDistance = nextLegDistance.Multiply(Math.Pow(2, 0.5));
            }

            //Calcul du point suivant :
            return Calculator.EstimatePosition(startPosition, nextLegDistance, nextCourse);
        }

        /// <summary>
        /// Gets the visual sweep width.
        /// </summary>
        /// <param name="searchAndRescueVisualSweepWidthMobileType">Type of the search and rescue visual sweep width mobile.</param>
        /// <param name="visibility">The visibility.</param>
        /// <returns>Distance between 2 tracks</returns>
        public static Distance GetVisualSweepWidth(SearchAndRescueVisualSweepWidthMobileType searchAndRescueVisualSweepWidthMobileType, Distance visibility)
        {
            return SearchAndRescueTrackSpacingDictionary.GetTrackSpacing(searchAndRescueVisualSweepWidthMobileType, visibility);
        }
    }
}
