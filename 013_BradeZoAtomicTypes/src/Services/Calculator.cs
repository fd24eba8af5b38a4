using System;
using System.Collections.Generic;
using System.Linq;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Internal;

namespace BradeZo.AtomicTypes.Services
{
    /// <summary>
    ///     Static class enabling advanced geometric calculations.
    /// </summary>
    public static class Calculator
    {
        /// <summary>π.</summary>
        public const double PI = Math.PI;

        /// <summary>π / 2.</summary>
        public const double HalfPI = Math.PI / 2;

        //----------------- EstimatePosition

        /// <summary>
        ///     From the given position, returns the position you reach by following the given
        ///     heading, during the given distance.
        /// </summary>
        /// <param name="originalPosition">Departure position.</param>
        /// <param name="distance">Distance from departure position.</param>
        /// <param name="heading">Direction in which to move to get from the departure position.</param>
        /// <returns>Estimated position, or the Center of the Earth if the given position is in error.</returns>
        /// <remarks>The HDG and DST coordinates are interpreted in Loxodromy.</remarks>
        public static Position EstimatePosition(Position originalPosition, Distance distance, Angle heading)
        {
            // The mode is pinned to Loxodromic here, which is what makes the remark above true.
            // Passing another mode would change every position this facade returns while the
            // public contract still promises rhumb-line results.
            return InternalCalculator.EstimatePosition(originalPosition, distance, heading, PositionComputeMode.Loxodromic);
        }

        /// <summary>
        ///     From the given position, returns the position you reach by following the given
        ///     heading, during the given distance. Returns true if the operation succeeds, false otherwise.
        /// </summary>
        /// <param name="originalPosition">Departure position.</param>
        /// <param name="distance">Distance from departure position.</param>
        /// <param name="heading">Direction in which to move to get from the departure position.</param>
        /// <param name="result">Estimated position, or the Center of the Earth if the given position is in error.</param>
        /// <returns>True if the operation succeeds, false otherwise.</returns>
        /// <remarks>The HDG and DST coordinates are interpreted in Loxodromy.</remarks>
        public static bool TryEstimatePosition(Position originalPosition, Distance distance, Angle heading, out Position result)
        {
            // This must pass the same mode as EstimatePosition so the throwing and Try forms give
            // identical positions for identical input.
            return InternalCalculator.TryEstimatePosition(originalPosition, distance, heading, PositionComputeMode.Loxodromic, out result);
        }

        //----------------- EstimateDistanceAndCourse

        /// <summary>
        ///     Estimates the distance and course to get from the origin to the destination.
        /// </summary>
        /// <param name="startPosition">Origin position.</param>
        /// <param name="endPosition">Destination position.</param>
        /// <returns>Estimated distance and course.</returns>
        /// <remarks>The HDG and DST coordinates are interpreted in Loxodromy.</remarks>
        public static DistanceAndCourse EstimateDistanceAndCourse(Position startPosition, Position endPosition)
        {
            // The Loxodromic mode matches EstimatePosition. Feeding the returned distance and
            // course back into EstimatePosition from the start position is then meant to land on
            // the end position. That round trip only holds while both use the same mode.
            return InternalCalculator.EstimateDistanceAndCourse(startPosition, endPosition, PositionComputeMode.Loxodromic);
        }

        /// <summary>
        ///     Estimates the distance and course to get from the origin to the destination. Returns true if the operation succeeds, 
        ///     false otherwise.
        /// </summary>
        /// <param name="startPosition">Origin position.</param>
        /// <param name="endPosition">Destination position.</param>
        /// <param name="result">Estimated distance and course.</param>
        /// <returns>True if the operation succeeds, false otherwise.</returns>
        /// <remarks>The HDG and DST coordinates are interpreted in Loxodromy.</remarks>
        public static bool TryEstimateDistanceAndCourse(Position startPosition, Position endPosition, out DistanceAndCourse result)
        {
            // Keep this mode in step with EstimateDistanceAndCourse so both entry points agree.
            return InternalCalculator.TryEstimateDistanceAndCourse(startPosition, endPosition, PositionComputeMode.Loxodromic, out result);
        }

        //----------------- EstimateOrthodromicPositions

        /// <summary>
        ///     Estimates all pivot position to draw great circle between source and destination position.
        ///     Distance between two pivot is bigger than stopSplittingThreshold but course can vary from more than the course thresold..
        /// </summary>
        /// <param name="startPosition">Departure position</param>
        /// <param name="endPosition">End position</param>
        /// <param name="courseThreshold">HDG variation acceptable between two pivots</param>
        /// <param name="stopSplittingThreshold">Minimal threshold under which the pivot splitting is stop</param>
        public static IList<Position> EstimateOrthodromicPositions(Position startPosition, Position endPosition, Angle courseThreshold, Distance stopSplittingThreshold)
        {
            // No compute mode is passed here, unlike the loxodromic wrappers. The great-circle
            // construction is chosen inside InternalCalculator, not by this facade.
            return InternalCalculator.EstimateOrthodromicPositions(startPosition, endPosition, courseThreshold, stopSplittingThreshold);
        }

        /// <summary>
        ///     Estimates all pivot position to draw great circle between source and destination position. 
        ///     Distance between two pivot is bigger than stopSplittingThreshold but course can vary from more than the course thresold. 
        ///     Returns true if the operation succeeds, false otherwise.
        /// </summary>
        /// <param name="startPosition">Departure position</param>
        /// <param name="endPosition">End position</param>
        /// <param name="courseThreshold">HDG variation acceptable between two pivots</param>
        /// <param name="stopSplittingThreshold">Minimal threshold under which the pivot splitting is stop</param>
        /// <param name="result">List of pivot positions between two position</param>
        public static bool TryEstimateOrthodromicPositions(Position startPosition, Position endPosition, Angle courseThreshold, Distance stopSplittingThreshold, out IList<Position> result)
        {
            // Both thresholds go through unchanged, so the Try form splits the route exactly as
            // the throwing form does.
            return InternalCalculator.TryEstimateOrthodromicPositions(startPosition, endPosition, courseThreshold, stopSplittingThreshold, out result);
        }

        //----------------- EstimateClosestPointOfApproach

        /// <summary>
        ///     From the given mobiles' positions, speeds over ground and headings, gives the Closest Point Of Approach.
        /// </summary>
        /// <param name="mobile1Position">Position of mobile 1.</param>
        /// <param name="mobile1SpeedOverGround">Speed over ground of mobile 1.</param>
        /// <param name="mobile1Heading">Heading of mobile 1.</param>
        /// <param name="mobile2Position">Position of mobile 2.</param>
        /// <param name="mobile2SpeedOverGround">Speed over ground of mobile 2.</param>
        /// <param name="mobile2Heading">Heading of mobile 2.</param>
        /// <returns>Estimated Closest point of approach.</returns>
        public static ClosestPointOfApproach EstimateClosestPointOfApproach(Position mobile1Position, Speed mobile1SpeedOverGround, Angle mobile1Heading,
                                                                            Position mobile2Position, Speed mobile2SpeedOverGround, Angle mobile2Heading)
        {
            // No compute mode is passed. The argument order pairs each mobile's position, speed
            // and heading, so swapping the two groups swaps which mobile the result is reported
            // for.
            return InternalCalculator.EstimateClosestPointOfApproach(mobile1Position, mobile1SpeedOverGround, mobile1Heading,
                                                                     mobile2Position, mobile2SpeedOverGround, mobile2Heading);
        }

        /// <summary>
        ///     From the given mobiles' positions, speeds over ground and headings, gives the Closest Point Of Approach. 
        ///     Returns true if the operation succeeds, false otherwise.
        /// </summary>
        /// <param name="mobile1Position">Position of mobile 1.</param>
        /// <param name="mobile1SpeedOverGround">Speed over ground of mobile 1.</param>
        /// <param name="mobile1Heading">Heading of mobile 1.</param>
        /// <param name="mobile2Position">Position of mobile 2.</param>
        /// <param name="mobile2SpeedOverGround">Speed over ground of mobile 2.</param>
        /// <param name="mobile2Heading">Heading of mobile 2.</param>
        /// <param name="result">Estimated Closest point of approach.</param>
        /// <returns>True if the operation succeeds, false otherwise.</returns>
        public static bool TryEstimateClosestPointOfApproach(Position mobile1Position, Speed mobile1SpeedOverGround, Angle mobile1Heading,
                                                             Position mobile2Position, Speed mobile2SpeedOverGround, Angle mobile2Heading,
                                                             out ClosestPointOfApproach result)
        {
            // The argument order must match EstimateClosestPointOfApproach so both forms assign
            // mobile 1 and mobile 2 the same way.
            return InternalCalculator.TryEstimateClosestPointOfApproach(mobile1Position, mobile1SpeedOverGround, mobile1Heading,
                                                                        mobile2Position, mobile2SpeedOverGround, mobile2Heading,
                                                                        out result);
        }

        //----------------- EstimateInterceptor

        /// <summary>
        ///     From the given target position, speeds over ground and heading, return the interception parameters to reach it at the
        ///     given sailing speed.
        /// </summary>
        /// <param name="targetPosition">Target position.</param>
        /// <param name="targetSpeed">Target speed over ground.</param>
        /// <param name="targetCourse">Target heading.</param>
        /// <param name="interceptorPosition">Own position.</param>
        /// <param name="interceptorSpeed">Interceptor sailing speed (your speed over water).</param>
        /// <param name="alternativeInterceptorSpeeds">List of alternative intercepteur speed(not sailing speed) in the case interceptor speed is not satisfied</param>
        /// <returns>Interceptor course and time of interception.</returns>
        public static InterceptionData EstimateInterception(Position targetPosition, Speed targetSpeed, Angle targetCourse,
                                                            Position interceptorPosition, Speed interceptorSpeed, IList<Speed> alternativeInterceptorSpeeds)
        {
            // The target's three values come before the interceptor's. The alternative speeds list
            // is forwarded as given, including when it is null or empty.
            return InternalCalculator.EstimateInterception(targetPosition, targetSpeed, targetCourse,
                                                           interceptorPosition, interceptorSpeed, alternativeInterceptorSpeeds);

        }

        /// <summary>
        ///     From the given target position, speeds over ground and heading, return the interception parameters to reach it at the
        ///     given sailing speed.
        ///     Returns true if the operation succeeds, false otherwise.
        /// </summary>
        /// <param name="targetPosition">Target position.</param>
        /// <param name="targetSpeed">Target speed over ground.</param>
        /// <param name="targetCourse">Target heading.</param>
        /// <param name="interceptorPosition">Own position.</param>
        /// <param name="interceptorSpeed">Interceptor sailing speed (your speed over water).</param>
        /// <param name="alternativeInterceptorSpeeds">List of alternative intercepteur speed(not sailing speed) in the case interceptor speed is not satisfied</param>
        /// <param name="result">Interceptor course and time of interception.</param>
        /// <returns>True if the operation succeeds, false otherwise.</returns>
        public static bool TryEstimateInterception(Position targetPosition, Speed targetSpeed, Angle targetCourse,
                                                   Position interceptorPosition, Speed interceptorSpeed, IList<Speed> alternativeInterceptorSpeeds,
                                                   out InterceptionData result)
        {
            // The argument order must mirror EstimateInterception, since target and interceptor
            // share the Position and Speed types and the compiler would not catch a swap.
            return InternalCalculator.TryEstimateInterception(targetPosition, targetSpeed, targetCourse,
                                                              interceptorPosition, interceptorSpeed, alternativeInterceptorSpeeds,
                                                              out result);

        }

        //----------------- InterpolatePosition

        /// <summary>
        ///     Interpolates a position between start and end according to a coefficient between 0 and 1.
        /// </summary>
        /// <param name="startPosition">Position corresponding to coefficient = 0.</param>
        /// <param name="endPosition">Position corresponding to coefficient = 1.</param>
        /// <param name="coefficient">The coefficient to compute interpolation. Must be between 0 and 1.</param>
        /// <returns>Interpolated position.</returns>
        public static Position InterpolatePosition(Position startPosition, Position endPosition, double coefficient)
        {
            // Interpolation follows the rhumb line, so the point for coefficient 0.5 lies at half
            // the loxodromic distance along a constant course. It is not the great-circle
            // midpoint.
            return InternalCalculator.InterpolatePosition(startPosition, endPosition, coefficient, PositionComputeMode.Loxodromic);
        }

        /// <summary>
        /// Interpolates a position between start and end according to a coefficient between 0 and 1. Returns true if the operation succeeds, false otherwise.
        /// </summary>
        /// <param name="startPosition">Position corresponding to coefficient = 0.</param>
        /// <param name="endPosition">Position corresponding to coefficient = 1.</param>
        /// <param name="coefficient">The coefficient to compute interpolation. Must be between 0 and 1.</param>
        /// <param name="result">Interpolated position.</param>
        /// <returns>True if the operation succeeds, false otherwise.</returns>
        public static bool TryInterpolatePosition(Position startPosition, Position endPosition, double coefficient, out Position result)
        {
            // Use the same Loxodromic mode as InterpolatePosition so both forms return the same
            // point.
            return InternalCalculator.TryInterpolatePosition(startPosition, endPosition, coefficient, PositionComputeMode.Loxodromic, out result);
        }

        //----------------- InterpolateAngle

        /// <summary>
        ///     Interpolates angle.
        /// </summary>
        /// <param name="firstLimit">First limit of the sector in which interpolation is done.</param>
        /// <param name="secondLimit">Second limit of the sector in which interpolation is done.</param>
        /// <param name="constructionMode">Arc between the two limits to retain.</param>
        /// <param name="coefficient">Coefficient of interpolation.</param>
        /// <returns>Result of the interpolation.</returns>
        public static Angle InterpolateAngle(Angle firstLimit, Angle secondLimit, AngularSectorConstructionMode constructionMode, double coefficient)
        {
            // The construction mode picks which of the two arcs between the limits is walked, so
            // the same limits and coefficient can give different angles. This applies, for
            // example, to limits 350 and 10.
            return InternalCalculator.InterpolateAngle(firstLimit, secondLimit, constructionMode, coefficient);
        }

        /// <summary>
        ///     Interpolates angle.
        ///     Returns true if the operation succeeds, false otherwise.
        /// </summary>
        /// <param name="firstLimit">First limit of the sector in which interpolation is done.</param>
        /// <param name="secondLimit">Second limit of the sector in which interpolation is done.</param>
        /// <param name="constructionMode">Arc between the two limits to retain.</param>
        /// <param name="coefficient">Coefficient of interpolation.</param>
        /// <param name="result">Result of the interpolation. Set to Angle.Zero if an exception occurred.</param>
        /// <returns>True if the operation succeeds, false otherwise.</returns>
        public static bool TryInterpolateAngle(Angle firstLimit, Angle secondLimit, AngularSectorConstructionMode constructionMode, double coefficient, out Angle result)
        {
            // This forwards the same four arguments as InterpolateAngle, so results match whenever
            // no failure occurs.
            return InternalCalculator.TryInterpolateAngle(firstLimit, secondLimit, constructionMode, coefficient, out result);
        }

        //----------------- InterpolateData

        /// <summary>
        ///     Interpolates atomic data of type TAtomicData.
        /// </summary>
        /// <param name="firstData">First needed atomic data.</param>
        /// <param name="secondData">Second needed atomic data.</param>
        /// <param name="coefficient">Coefficient to indicate where to get the interpolation data :
        ///                             0 == Value first parameter.
        ///                             1 == Value of second parameter.
        ///                             0.5 == Just in the middle of the two data.</param>
        /// <returns>Resulted interpolated atomic data of type TAtomicData.</returns>
        public static TAtomicData InterpolateData<TAtomicData>(TAtomicData firstData, TAtomicData secondData, double coefficient)
            where TAtomicData : struct, IAtomicData
        {
            // The struct and IAtomicData constraints are repeated from
            // InternalCalculator.InterpolateData. Loosening them here would not compile against
            // that method.
            return InternalCalculator.InterpolateData(firstData, secondData, coefficient);
        }

        /// <summary>
        ///     Interpolates atomic data of type TAtomicData.
        ///     Returns true if the operation succeeds, false otherwise.
        /// </summary>
        /// <param name="firstData">First needed atomic data.</param>
        /// <param name="secondData">Second needed atomic data.</param>
        /// <param name="coefficient">Coefficient to indicate where to get the interpolation data :
        ///                             0 == Value first parameter.
        ///                             1 == Value of second parameter.
        ///                             0.5 == Just in the middle of the two data.</param>
        /// <param name="result">Resulted interpolated atomic data of type TAtomicData. Set to default
        ///     of type TAtomicData if an exception occured.</param>
        /// <returns>True if the operation succeeds, false otherwise.</returns>
        public static bool TryInterpolateData<TAtomicData>(TAtomicData firstData, TAtomicData secondData, double coefficient, out TAtomicData result)
            where TAtomicData : struct, IAtomicData
        {
            // The constraints must stay identical to InterpolateData so both forms accept the same
            // types.
            return InternalCalculator.TryInterpolateData(firstData, secondData, coefficient, out result);
        }

        /// <summary>
        ///     Interpolates two atomic data of types TXAtomicData and TYAtomicData 
        ///     to find the atomic data of type TYAtomicData corresponding 
        ///     to third atomic data of type TXAtomicData.
        /// </summary>
        /// <param name="x1">First atomic data of type TXAtomicData</param>
        /// <param name="y1">First atomic data of type TYAtomicData</param>
        /// <param name="x2">Second atomic data of type TXAtomicData</param>
        /// <param name="y2">Second atomic data of type TYAtomicData</param>
        /// <param name="x">Position where to interpolate the Y value</param>
        /// <returns>Resulted interpolated atomic data of type TYAtomicData.</returns>
        public static TYAtomicData InterpolateData<TXAtomicData, TYAtomicData>(TXAtomicData x1, TYAtomicData y1,
                                                                               TXAtomicData x2, TYAtomicData y2,
                                                                               TXAtomicData x)
            where TXAtomicData : struct, IAtomicData
            where TYAtomicData : struct, IAtomicData
        {
            // This is linear interpolation of y against x through (x1, y1) and (x2, y2). For
            // example, x1 = 0, y1 = 10, x2 = 4, y2 = 30 and x = 1 give 15.
            return InternalCalculator.InterpolateData(x1, y1, x2, y2, x);
        }

        /// <summary>
        ///     Interpolates two atomic data of types TXAtomicData and TYAtomicData 
        ///     to find the atomic data of type TYAtomicData corresponding 
        ///     to third atomic data of type TXAtomicData.
        ///     Returns true if the operation succeeds, false otherwise.
        /// </summary>
        /// <param name="x1">First atomic data of type TXAtomicData</param>
        /// <param name="y1">First atomic data of type TYAtomicData</param>
        /// <param name="x2">Second atomic data of type TXAtomicData</param>
        /// <param name="y2">Second atomic data of type TYAtomicData</param>
        /// <param name="x">Position where to interpolate the Y value</param>
        /// <param name="result">Resulted interpolated atomic data of type TYAtomicData. Set to default
        ///     of type TYAtomicData if an exception occured.</param>
        /// <returns>True if the operation succeeds, false otherwise.</returns>
        public static bool TryInterpolateData<TXAtomicData, TYAtomicData>(TXAtomicData x1, TYAtomicData y1,
                                                                          TXAtomicData x2, TYAtomicData y2,
                                                                          TXAtomicData x,
                                                                          out TYAtomicData result)
            where TXAtomicData : struct, IAtomicData
            where TYAtomicData : struct, IAtomicData
        {
            // The argument order x1, y1, x2, y2, x must match InterpolateData, because x1 and x2
            // share a type and a swap would still compile.
            return InternalCalculator.TryInterpolateData(x1, y1, x2, y2, x, out result);
        }

        /// <summary>
        ///     Compute average of a series of atomic data.
        /// </summary>
        /// <typeparam name="TAtomicData">Type of data.</typeparam>
        /// <param name="data">Data for which the average is to calculate.</param>
        /// <returns>Average of the given data.</returns>
        public static TAtomicData ComputeAverageData<TAtomicData>(IList<TAtomicData> data)
            where TAtomicData : struct, IAtomicData, IDivisible<double, TAtomicData>, IAdditionable<TAtomicData, TAtomicData>, IMultipliable<double, TAtomicData>
        {
            // The average needs addition, division by a double and multiplication by a double on
            // the data type. These constraints must match InternalCalculator.ComputeAverageData.
            return InternalCalculator.ComputeAverageData(data);
        }

        /// <summary>
        ///     Compute average of a series of atomic data.
        ///     Returns true if the operation succeeds, false otherwise.
        /// </summary>
        /// <typeparam name="TAtomicData">Type of data.</typeparam>
        /// <param name="data">Data for which the average is to calculate.</param>
        /// <param name="result">Average of the given data. Set to default of type TAtomicData
        ///     if an exception occured.</param>
        /// <returns>True if the operation succeeds, false otherwise.</returns>
        public static bool TryComputeAverageData<TAtomicData>(IList<TAtomicData> data, out TAtomicData result)
            where TAtomicData : struct, IAtomicData, IDivisible<double, TAtomicData>, IAdditionable<TAtomicData, TAtomicData>, IMultipliable<double, TAtomicData>
        {
            // The constraints mirror ComputeAverageData so the Try form accepts exactly the same
            // types.
            return InternalCalculator.TryComputeAverageData(data, out result);
        }

        /// <summary>
        ///     Compute weighted average of a series of atomic datas.
        /// </summary>
        /// <typeparam name="TAtomicData">Type of data.</typeparam>
        /// <param name="data">Data for which the average is to calculate.</param>
        /// <returns>Weighted average of the given data.</returns>
        public static TAtomicData ComputeAverageWeightedData<TAtomicData>(IList<WeightedData<TAtomicData>> data)
            where TAtomicData : struct, IAtomicData, IDivisible<double, TAtomicData>, IAdditionable<TAtomicData, TAtomicData>, IMultipliable<double, TAtomicData>
        {
            // Each WeightedData pairs a value with its weight. The constraint set is the same as
            // for the unweighted average.
            return InternalCalculator.ComputeAverageWeightedData(data);
        }

        /// <summary>
        ///     Compute weighted average of a series of atomic datas.
        ///     Returns true if the operation succeeds, false otherwise.
        /// </summary>
        /// <typeparam name="TAtomicData">Type of data.</typeparam>
        /// <param name="data">Data for which the average is to calculate.</param>
        /// <param name="result">Weighted average of the given data.</param>
        /// <returns>True if the operation succeeds, false otherwise.</returns>
        public static bool TryComputeAverageWeightedData<TAtomicData>(IList<WeightedData<TAtomicData>> data, out TAtomicData result)
            where TAtomicData : struct, IAtomicData, IDivisible<double, TAtomicData>, IAdditionable<TAtomicData, TAtomicData>, IMultipliable<double, TAtomicData>
        {
            // This forwards the same list as ComputeAverageWeightedData, so both forms agree.
            return InternalCalculator.TryComputeAverageWeightedData(data, out result);
        }

        /// <summary>
        ///     Determines whether a value is in range or not. The ranges are open, meaning the two range bounds are excluded.
        /// </summary>
        ///<param name="toTest">Value to test.</param>
        ///<param name="rangeLowerBound">Lower bound of the range in which to test the given value.</param>
        ///<param name="rangeUpperBound">Upper bound of the range in which to test the given value.</param>
        /// <returns>Type of relation associating the range and the given value.</returns>
        public static RangeRelation GetRangeRelation(IAtomicData toTest, IAtomicData rangeLowerBound, IAtomicData rangeUpperBound)
        {
            // The bounds are open here, in contrast to GetRangeProportion below, whose bounds are
            // closed. A value equal to a bound is therefore treated differently by the two
            // methods.
            return InternalCalculator.GetRangeRelation(toTest, rangeLowerBound, rangeUpperBound);
        }

        /// <summary>
        ///     Determines whether a value is in range or not. The ranges are open, meaning the two range bounds are excluded.
        ///     Returns true if the operation succeeds, false otherwise.
        /// </summary>
        ///<param name="toTest">Value to test.</param>
        ///<param name="rangeLowerBound">Lower bound of the range in which to test the given value.</param>
        ///<param name="rangeUpperBound">Upper bound of the range in which to test the given value.</param>
        ///<param name="result">Type of relation associating the range and the given value.
        ///     Set to RangeRelation.Error if an exception occurred.</param>
        /// <returns>True if the operation succeeds, false otherwise.</returns>
        public static bool TryGetRangeRelation(IAtomicData toTest, IAtomicData rangeLowerBound, IAtomicData rangeUpperBound, out RangeRelation result)
        {
            // This keeps the open-range rule of GetRangeRelation.
            return InternalCalculator.TryGetRangeRelation(toTest, rangeLowerBound, rangeUpperBound, out result);
        }

        /// <summary>
        ///     Returns the proportion of a value in a given range. The ranges are closed, meaning the two range bounds are included.
        /// </summary>
        ///<param name="toTest">Value to test.</param>
        ///<param name="rangeLowerBound">Lower bound of the range in which to test the given value.</param>
        ///<param name="rangeUpperBound">Upper bound of the range in which to test the given value.</param>
        ///<returns>Proportion of the given value in the given range.</returns>
        public static RangeProportion GetRangeProportion(IAtomicData toTest, IAtomicData rangeLowerBound, IAtomicData rangeUpperBound)
        {
            // The bounds are closed here, unlike GetRangeRelation, so a value equal to a bound
            // still gets a proportion.
            return InternalCalculator.GetRangeProportion(toTest, rangeLowerBound, rangeUpperBound);
        }

        /// <summary>
        ///     Returns the proportion of a value in a given range. The ranges are closed, meaning the two range bounds are included.
        ///     Returns true if the operation succeeds, false otherwise.
        /// </summary>
        ///<param name="toTest">Value to test.</param>
        ///<param name="rangeLowerBound">Lower bound of the range in which to test the given value.</param>
        ///<param name="rangeUpperBound">Upper bound of the range in which to test the given value.</param>
        ///<param name="result">Proportion of the given value in the given range.</param>
        ///<returns>True if the operation succeeds, false otherwise.</returns>
        public static bool TryGetRangeProportion(IAtomicData toTest, IAtomicData rangeLowerBound, IAtomicData rangeUpperBound, out RangeProportion result)
        {
            // This keeps the closed-range rule of GetRangeProportion.
            return InternalCalculator.TryGetRangeProportion(toTest, rangeLowerBound, rangeUpperBound, out result);
        }

        //----------------- MakeVelocityGood

        /// <summary>
        ///     Changes a vector's heading and reduces its speed to get a velocity vector adequate to use over water.
        /// </summary>
        /// <param name="heading">Current heading.</param>
        /// <param name="speed">Speed over ground before correction.</param>
        /// <param name="goodHeading">Estimated good heading.</param>
        /// <returns>Velocity speed over water, adequate to use over water, obtained by reducing the ground speed by a blow 
        /// angle calculated by selecting the lowest treehold in the profil referentiel table.</returns>
        public static Speed MakeVelocityGood(Angle heading, Speed speed, Angle goodHeading)
        {
            // The heading comes first and goodHeading third. Both are Angle values, so swapping
            // them still compiles.
            return InternalCalculator.MakeVelocityGood(heading, speed, goodHeading);
        }

        /// <summary>
        ///     Changes a vector's heading and reduces its speed to get a velocity vector adequate to use over water. Returns true if the operation succeeds, 
        ///     false otherwise.
        /// </summary>
        /// <param name="heading">Current heading.</param>
        /// <param name="speed">Speed over ground before correction.</param>
        /// <param name="goodHeading">Estimated good heading.</param>
        /// <param name="result">Velocity speed over water, adequate to use over water, obtained by reducing the ground speed by a blow 
        /// angle calculated by selecting the lowest treehold in the profil referentiel table. Set to zero in case of exception.</param>
        /// <returns>True if the operation succeeds, false otherwise.</returns>
        public static bool TryMakeVelocityGood(Angle heading, Speed speed, Angle goodHeading, out Speed result)
        {
            // The argument order must match MakeVelocityGood, since two of the arguments share the
            // Angle type.
            return InternalCalculator.TryMakeVelocityGood(heading, speed, goodHeading, out result);
        }

        /// <summary>
        ///     Tests whether an angle belongs to an angular sector, towards a given construction.
        /// </summary>
        /// <param name="toTest">Angle to test.</param>
        /// <param name="firstLimit">Origin of the angular sector.</param>
        /// <param name="secondLimit">End of the angular sector.</param>
        /// <param name="constructionMode">Construction mode of the angular sector to test against.</param>
        /// <param name="includeLimits">True to return true even if the angle is exactly equal to a bound of the sector.</param>
        /// <returns>True if the angle is in sector, false otherwise.</returns>
        public static bool IsAngleInSector(Angle toTest, Angle firstLimit, Angle secondLimit, AngularSectorConstructionMode constructionMode, bool includeLimits)
        {
            // The includeLimits flag decides whether an angle equal to firstLimit or secondLimit
            // counts as inside. The construction mode decides which arc is tested.
            return InternalCalculator.IsAngleInSector(toTest, firstLimit, secondLimit, constructionMode, includeLimits);
        }

        /// <summary>
        ///     Tests whether an angle belongs to an angular sector, towards a given construction.
        ///     Returns true if the operation succeeds, false otherwise.
        /// </summary>
        /// <param name="toTest">Angle to test.</param>
        /// <param name="firstLimit">Origin of the angular sector.</param>
        /// <param name="secondLimit">End of the angular sector.</param>
        /// <param name="constructionMode">Construction mode of the angular sector to test against.</param>
        /// <param name="includeLimits">True to return true even if the angle is exactly equal to a bound of the sector.</param>
        /// <param name="result">True if the angle is in sector, false otherwise.</param>
        /// <returns>True if the operation succeeds, false otherwise.</returns>
        public static bool TryIsAngleInSector(Angle toTest, Angle firstLimit, Angle secondLimit, AngularSectorConstructionMode constructionMode, bool includeLimits, out bool result)
        {
            // This forwards includeLimits unchanged so both forms treat the sector bounds alike.
            return InternalCalculator.TryIsAngleInSector(toTest, firstLimit, secondLimit, constructionMode, includeLimits, out result);
        }

        /// <summary>
        ///     Returns the angular sector value created by the two given angles, towards a given construction.
        /// </summary>
        /// <param name="firstLimit">Origin of the angular sector.</param>
        /// <param name="secondLimit">End of the angular sector.</param>
        /// <param name="constructionMode">Construction mode of the angular sector to test against.</param>
        /// <returns>Angular sector value, positive or negative.</returns>
        public static Angle GetAngularSectorValue(Angle firstLimit, Angle secondLimit, AngularSectorConstructionMode constructionMode)
        {
            // The result is signed, so callers must not assume a positive value. Its sign follows
            // the construction mode and the order of the limits.
            return InternalCalculator.GetAngularSectorValue(firstLimit, secondLimit, constructionMode);
        }

        /// <summary>
        ///     Returns the angular sector value created by the two given angles, towards a given construction.
        ///     Returns true if the operation succeeds, false otherwise.
        /// </summary>
        /// <param name="firstLimit">Origin of the angular sector.</param>
        /// <param name="secondLimit">End of the angular sector.</param>
        /// <param name="constructionMode">Construction mode of the angular sector to test against.</param>
        /// <param name="result">Angular sector value, positive or negative</param>
        /// <returns>True if the operation succeeds, false otherwise.</returns>
        public static bool TryGetAngularSectorValue(Angle firstLimit, Angle secondLimit, AngularSectorConstructionMode constructionMode, out Angle result)
        {
            // This returns the same signed value as GetAngularSectorValue.
            return InternalCalculator.TryGetAngularSectorValue(firstLimit, secondLimit, constructionMode, out result);
        }

        /// <summary>
        ///     Tests whether an angular sector, described by two angles, is clockwise, towards a given construction.
        /// </summary>
        /// <param name="firstLimit">Origin of the angular sector.</param>
        /// <param name="secondLimit">End of the angular sector.</param>
        /// <param name="constructionMode">Construction mode of the angular sector to test against.</param>
        /// <returns>True if the angular sector is clockwise, false otherwise.</returns>
        public static bool IsClockwise(Angle firstLimit, Angle secondLimit, AngularSectorConstructionMode constructionMode)
        {
            // Swapping firstLimit and secondLimit can reverse the answer, so argument order
            // matters.
            return InternalCalculator.IsClockwise(firstLimit, secondLimit, constructionMode);
        }

        /// <summary>
        ///     Tests whether an angular sector, described by two angles, is clockwise, towards a given construction.
        /// </summary>
        /// <param name="firstLimit">Origin of the angular sector.</param>
        /// <param name="secondLimit">End of the angular sector.</param>
        /// <param name="constructionMode">Construction mode of the angular sector to test against.</param>
        /// <param name="result">True if the angular sector is clockwise, false otherwise.</param>
        /// <returns>True if the operation succeeds, false otherwise.</returns>
        public static bool TryIsClockwise(Angle firstLimit, Angle secondLimit, AngularSectorConstructionMode constructionMode, out bool result)
        {
            // The limits are forwarded in the same order as IsClockwise.
            return InternalCalculator.TryIsClockwise(firstLimit, secondLimit, constructionMode, out result);
        }

        /// <summary>
        ///     Retrieves the distance between a point and a line.
        /// </summary>
        /// <param name="point">The point to use.</param>
        /// <param name="firstPointOfLine">First point of the line to use.</param>
        /// <param name="secondPointOfLine">Second point of the line to use.</param>
        /// <returns>Returns the distance between the point and the line in distance unit (Meter,Kilometer,NauticalMile) or null if there is a calculation exception.</returns>
        /// <remarks>The DST and HDG coordinates are interpreted in Loxodromy.</remarks>
        public static Distance EstimateDistanceFromPointToLine(Position point, Position firstPointOfLine, Position secondPointOfLine)
        {
            // The line is treated as loxodromic, consistent with the other position wrappers. The
            // distance is measured to the line through both points, not to the segment between
            // them.
            return InternalCalculator.EstimateDistanceFromPointToLine(point, firstPointOfLine, secondPointOfLine, PositionComputeMode.Loxodromic);
        }

        /// <summary>
        ///     Retrieves the distance between a point and a line.
        ///     Returns true if the operation succeeds, false otherwise.
        /// </summary>
        /// <param name="point">The point to use.</param>
        /// <param name="firstPointOfLine">First point of the line to use.</param>
        /// <param name="secondPointOfLine">Second point of the line to use.</param>
        /// <param name="result">Returns the distance between the point and the line in distance unit (Meter,Kilometer,NauticalMile) or null if there is a calculation exception.</param>
        /// <returns>True if the operation succeeds, false otherwise.</returns>
        /// <remarks>The DST and HDG coordinates are interpreted in Loxodromy.</remarks>
        public static bool TryEstimateDistanceFromPointToLine(Position point, Position firstPointOfLine, Position secondPointOfLine, out Distance result)
        {
            // Use the same Loxodromic mode as EstimateDistanceFromPointToLine.
            return InternalCalculator.TryEstimateDistanceFromPointToLine(point, firstPointOfLine, secondPointOfLine, PositionComputeMode.Loxodromic, out result);
        }

        /// <summary>
        ///     Retrieves the distance between a point and a segment.
        /// </summary>
        /// <param name="point">The point to use.</param>
        /// <param name="firstPointOfSegment">First point of the segment to use.</param>
        /// <param name="secondPointOfSegment">Second point of the segment to use.</param>
        /// <returns>Returns the distance between the point and the segment in distance unit (Meter,Kilometer,NauticalMile) or null if there is a calculation exception.</returns>
        public static Distance EstimateDistanceFromPointToSegment(Position point, Position firstPointOfSegment, Position secondPointOfSegment)
        {
            // The segment variant also uses Loxodromic. Unlike the line variant, the distance is
            // measured to the segment between the two points.
            return InternalCalculator.EstimateDistanceFromPointToSegment(point, firstPointOfSegment, secondPointOfSegment, PositionComputeMode.Loxodromic);
        }

        /// <summary>
        ///     Retrieves the distance between a point and a segment.
        ///     Returns true if the operation succeeds, false otherwise.
        /// </summary>
        /// <param name="point">The point to use.</param>
        /// <param name="firstPointOfSegment">First point of the segment to use.</param>
        /// <param name="secondPointOfSegment">Second point of the segment to use.</param>
        /// <param name="result">Returns the distance between the point and the segment in distance unit (Meter,Kilometer,NauticalMile) or null if there is a calculation exception.</param>
        /// <returns>True if the operation succeeds, false otherwise.</returns>
        public static bool TryEstimateDistanceFromPointToSegment(Position point, Position firstPointOfSegment, Position secondPointOfSegment, out Distance result)
        {
            // Keep this mode in step with EstimateDistanceFromPointToSegment.
            return InternalCalculator.TryEstimateDistanceFromPointToSegment(point, firstPointOfSegment, secondPointOfSegment, PositionComputeMode.Loxodromic, out result);
        }

        //---- Astro

        /// <summary>
        ///     Computes sun azimuth and elevation according to position and date UTC.
        /// </summary>
        /// <param name="position">User's position.</param>
        /// <param name="utcDateHour">Observation UTC date.</param>
        /// <returns>An AzimuthAndElevation composite object.</returns>
        public static AzimuthAndElevation EstimateSunAzimuthAndElevation(Position position, Date utcDateHour)
        {
            // The date is taken as UTC, so any local-time conversion must happen before this call.
            return InternalCalculator.EstimateSunAzimuthAndElevation(position, utcDateHour);
        }

        /// <summary>
        ///     Computes sun azimuth and elevation according to position and date UTC.
        ///     Returns true if the operation succeeds, false otherwise.
        /// </summary>
        /// <param name="position">User's position.</param>
        /// <param name="utcDateHour">Observation UTC date.</param>
        /// <param name="result">Returns an AzimuthAndElevation composite object.</param>
        /// <returns>True if the operation succeeds, false otherwise.</returns>
        public static bool TryEstimateSunAzimuthAndElevation(Position position, Date utcDateHour, out AzimuthAndElevation result)
        {
            // This forwards the same UTC date as EstimateSunAzimuthAndElevation.
            return InternalCalculator.TryEstimateSunAzimuthAndElevation(position, utcDateHour, out result);
        }

        /// <summary>
        ///     Computes sun culmination position.
        /// </summary>
        /// <param name="date">UTC date over culmination.</param>
        /// <returns>Position where the sun is culminant (for the given date).</returns>
        public static Position EstimateSunCulminationPosition(Date date)
        {
            // Only a date is needed, because the returned position is the point of the Earth where
            // the sun culminates at that moment.
            return InternalCalculator.EstimateSunCulminationPosition(date);
        }

        /// <summary>
        ///     Computes sunrise, sunset and noon date according to position and UTC day.
        /// </summary>
        /// <param name="position">User's position.</param>
        /// <param name="utcDateHour">Observation UTC date.</param>
        /// <returns>A RiseSetAndNoon composite object.</returns>
        public static RiseSetAndNoon EstimateSunriseSunsetAndNoon(Position position, Date utcDateHour)
        {
            // The date is taken as UTC, and the position determines the local rise, set and noon
            // times.
            return InternalCalculator.EstimateSunriseSunsetAndNoon(position, utcDateHour);
        }

        /// <summary>
        ///     Computes sunrise, sunset and noon date according to position and UTC day.
        ///     Returns true if the operation succeeds, false otherwise.
        /// </summary>
        /// <param name="position">User's position.</param>
        /// <param name="utcDateHour">Observation UTC date.</param>
        /// <param name="result">Returns a RiseSetAndNoon composite object.</param>
        /// <returns>True if the operation succeeds, false otherwise.</returns>
        public static bool TryEstimateSunriseSunsetAndNoon(Position position, Date utcDateHour, out RiseSetAndNoon result)
        {
            // This forwards the same arguments as EstimateSunriseSunsetAndNoon.
            return InternalCalculator.TryEstimateSunriseSunsetAndNoon(position, utcDateHour, out result);
        }

        /// <summary>
        ///     Computes moon age and phase.
        /// </summary>
        /// <param name="utcDateHour">UTC date when you want to have moon phase.</param>
        /// <returns> A MoonAge composite object.</returns>
        public static MoonAge EstimateMoonAge(Date utcDateHour)
        {
            // Moon age depends on the date alone, with no position needed.
            return InternalCalculator.EstimateMoonAge(utcDateHour);
        }

        /// <summary>
        ///     Computes moon age and phase.
        /// </summary>
        /// <param name="utcDateHour">UTC date when you want to have moon phase.</param>
        /// <param name="result">Returns a MoonAge composite object.</param>
        /// <returns>True if the operation succeeds, false otherwise.</returns>
        public static bool TryEstimateMoonAge(Date utcDateHour, out MoonAge result)
        {
            // This forwards the same UTC date as EstimateMoonAge.
            return InternalCalculator.TryEstimateMoonAge(utcDateHour, out result);
        }

        /// <summary>
        ///     Computes twilight limits for a given date.
        /// </summary>
        /// <param name="utcDateHour">Observation UTC date.</param>
        /// <returns>Returns an array of the twilight limits.</returns>
        public static IList<Position> EstimateCivilTwilightContourPosition(Date utcDateHour)
        {
            // The contour depends only on the UTC date, so one call gives the civil twilight limit
            // for the whole Earth.
            return InternalCalculator.EstimateCivilTwilightContourPosition(utcDateHour);
        }

        /// <summary>
        ///     Computes twilight limits for a given date.
        /// </summary>
        /// <param name="utcDateHour">Observation UTC date.</param>
        /// <param name="result">Returns an array of the twilight limits.</param>
        /// <returns>True if the operation succeeds, false otherwise.</returns>
        public static bool TryEstimateCivilTwilightContourPosition(Date utcDateHour, out IList<Position> result)
        {
            // This forwards the same date as EstimateCivilTwilightContourPosition.
            return InternalCalculator.TryEstimateCivilTwilightContourPosition(utcDateHour, out result);
        }

        /// <summary>
        ///     Computes nautical limits for a given date.
        /// </summary>
        /// <param name="utcDateHour">Observation UTC date.</param>
        /// <returns>Returns an array of the nautical twilight limits.</returns>
        public static IList<Position> EstimateNauticalTwilightContourPosition(Date utcDateHour)
        {
            // This is the nautical counterpart of the civil contour, built from the date alone.
            return InternalCalculator.EstimateNauticalTwilightContourPosition(utcDateHour);
        }

        /// <summary>
        ///     Computes nautical limits for a given date.
        /// </summary>
        /// <param name="utcDateHour">Observation UTC date.</param>
        /// <param name="result">Returns an array of the nautical twilight limits.</param>
        /// <returns>True if the operation succeeds, false otherwise.</returns>
        public static bool TryEstimateNauticalTwilightContourPosition(Date utcDateHour, out IList<Position> result)
        {
            // This forwards the same date as EstimateNauticalTwilightContourPosition.
            return InternalCalculator.TryEstimateNauticalTwilightContourPosition(utcDateHour, out result);
        }

        /// <summary>
        ///     Computes astronomical limits for a given date.
        /// </summary>
        /// <param name="utcDateHour">Observation UTC date.</param>
        /// <returns>Returns an array of the astronomical twilight limits.</returns>
        public static IList<Position> EstimateAstronomicalTwilightContourPosition(Date utcDateHour)
        {
            // This is the astronomical counterpart of the civil contour, built from the date
            // alone.
            return InternalCalculator.EstimateAstronomicalTwilightContourPosition(utcDateHour);
        }

        /// <summary>
        ///     Computes astronomical limits for a given date.
        /// </summary>
        /// <param name="utcDateHour">Observation UTC date.</param>
        /// <param name="result">Returns an array of the astronomical twilight limits.</param>
        /// <returns>True if the operation succeeds, false otherwise.</returns>
        public static bool TryEstimateAstronomicalTwilightContourPosition(Date utcDateHour, out IList<Position> result)
        {
            // This forwards the same date as EstimateAstronomicalTwilightContourPosition.
            return InternalCalculator.TryEstimateAstronomicalTwilightContourPosition(utcDateHour, out result);
        }

        /// <summary>
        ///     Computes sun night shadow for a given date.
        /// </summary>
        /// <param name="utcDateHour">Observation UTC date.</param>
        /// <returns>Returns an array of the night shadow border positions limits.</returns>
        public static IList<Position> EstimateNightShadowContourPosition(Date utcDateHour)
        {
            // This is the night shadow border for the given UTC date, built from the date alone.
            return InternalCalculator.EstimateNightShadowContourPosition(utcDateHour);
        }

        /// <summary>
        ///     Computes sun night shadow for a given date.
        /// </summary>
        /// <param name="utcDateHour">Observation UTC date.</param>
        /// <param name="result">Returns an array of the night shadow border positions limits.</param>
        /// <returns>True if the operation succeeds, false otherwise.</returns>
        public static bool TryEstimateNightShadowContourPosition(Date utcDateHour, out IList<Position> result)
        {
            // This forwards the same date as EstimateNightShadowContourPosition.
            return InternalCalculator.TryEstimateNightShadowContourPosition(utcDateHour, out result);
        }

        /// <summary>
        ///     Computes sun position for a given sundial radius, position of observer, time of observation and course.
        /// </summary>
        /// <param name="observerPosition">Position of the observer.</param>
        /// <param name="utcObservationDate">Date of the observation.</param>
        /// <param name="sundialRadius">Radius of the sundial.</param>
        /// <returns>Returns the position of the sun on the course.</returns>
        public static Position EstimateSunPositionOverCourse(Position observerPosition, Date utcObservationDate, Distance sundialRadius)
        {
            // The sundial radius sets how far from the observer the returned position lies.
            return InternalCalculator.EstimateSunPositionOverCourse(observerPosition, utcObservationDate, sundialRadius);
        }

        /// <summary>
        ///     Computes sun position for a given sundial radius, position of observer, time of observation and course.
        /// </summary>
        /// <param name="observerPosition">Position of the observer.</param>
        /// <param name="utcObservationDate">Date of the observation.</param>
        /// <param name="result">Returns the position of the sun on the course.</param>
        /// <param name="sundialRadius">Radius of the sundial.</param>
        /// <returns>True if the operation succeeds, false otherwise.</returns>
        public static bool TryEstimateSunPositionOverCourse(Position observerPosition, Date utcObservationDate, Distance sundialRadius, out Position result)
        {
            // This passes the radius before the out result, in the same order as
            // EstimateSunPositionOverCourse.
            return InternalCalculator.TryEstimateSunPositionOverCourse(observerPosition, utcObservationDate, sundialRadius, out result);
        }

        /// <summary>
        ///     Computes moon position for a given sundial radius, position of observer, time of observation and course.
        /// </summary>
        /// <param name="observerPosition">Position of the observer.</param>
        /// <param name="utcObservationDate">Date of the observation.</param>
        /// <param name="sundialRadius">Radius of the sundial.</param>
        /// <returns>Returns the position of the moon on the course.</returns>
        public static Position EstimateMoonPositionOverCourse(Position observerPosition, Date utcObservationDate, Distance sundialRadius)
        {
            // This is the moon counterpart of EstimateSunPositionOverCourse and takes the same
            // arguments.
            return InternalCalculator.EstimateMoonPositionOverCourse(observerPosition, utcObservationDate, sundialRadius);
        }

        /// <summary>
        ///     Computes moon position for a given sundial radius, position of observer, time of observation and course.
        /// </summary>
        /// <param name="observerPosition">Position of the observer.</param>
        /// <param name="utcObservationDate">Date of the observation.</param>
        /// <param name="result">Returns the position of the moon on the course.</param>
        /// <param name="sundialRadius">Radius of the sundial.</param>
        /// <returns>True if the operation succeeds, false otherwise.</returns>
        public static bool TryEstimateMoonPositionOverCourse(Position observerPosition, Date utcObservationDate, Distance sundialRadius, out Position result)
        {
            // This forwards the same arguments as EstimateMoonPositionOverCourse.
            return InternalCalculator.TryEstimateMoonPositionOverCourse(observerPosition, utcObservationDate, sundialRadius, out result);
        }

        /// <summary>
        ///     Estimates (using the Jean Meeus formula in the Astronomical Algorithms book - Second Edition - Chap 24 - Page 150) 
        ///     The Azimuth and Elevation for the Moon (http://en.wikipedia.org/wiki/Azimuth)
        /// </summary>
        /// <param name="position">User's position.</param>
        /// <param name="utcDateHour">Observation UTC date.</param>
        /// <returns>The Azimuth and Elevation of the Moon.</returns>
        public static AzimuthAndElevation EstimateMoonAzimuthAndElevation(Position position, Date utcDateHour)
        {

            // The date is taken as UTC, as in the sun azimuth method.
            return InternalCalculator.EstimateMoonAzimuthAndElevation(position, utcDateHour);
        }

        /// <summary>
        ///     Estimates (using the Jean Meeus formula in the Astronomical Algorithms book - Second Edition - Chap 24 - Page 150) 
        ///     The Azimuth and Elevation for the Moon (http://en.wikipedia.org/wiki/Azimuth)
        /// </summary>
        /// <param name="position">User's position.</param>
        /// <param name="utcDateHour">Observation UTC date.</param>
        /// <param name="result">Returns the Azimuth and Elevation of the Moon.</param>
        /// <returns>True if the operation succeeds, false otherwise.</returns>
        public static bool TryEstimateMoonAzimuthAndElevation(Position position, Date utcDateHour, out AzimuthAndElevation result)
        {

            // This forwards the same position and date as EstimateMoonAzimuthAndElevation.
            return InternalCalculator.TryEstimateMoonAzimuthAndElevation(position, utcDateHour, out result);
        }
    }
}
