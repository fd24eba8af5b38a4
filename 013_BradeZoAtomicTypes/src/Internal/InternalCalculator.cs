/*
 * Provides spherical navigation, interpolation, weighted averaging, range tests, angular-sector
 * queries and sun and moon estimates over the library's atomic value types. Except for
 * EstimateSunCulminationPosition, each operation is a pair of internal methods backed by one
 * private worker: the plain method throws the exception the worker prepares, and the Try method
 * drops that exception and returns the worker's Boolean. The workers check emptiness and ranges,
 * answer trivial cases directly, run position pairs through PositionToolBox.EnsureContinuousWord,
 * and then dispatch on PositionComputeMode to the orthodromic or loxodromic formulas at the end of
 * the class, or hand off to SolarCalculator and MoonCalculator. Distances enter those formulas as
 * Distance._Value, read as an arc in radians, and come back through Distance.FromRadian.
 */
#region Using directives

using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Services;
using System.Collections.Generic;
using System;
using System.Linq;

#endregion


namespace BradeZo.AtomicTypes.Internal
{
  /// <summary>
  /// Holds no mutable state; the only fields are static readonly constants shared by several
  /// workers. The result and exception are out parameters and there is no shared buffer, so
  /// concurrent calls do not interfere.
  /// </summary>
  internal static class InternalCalculator
  {
    #region --- ESTIMATE POSITION ---

    /// <summary>
    /// Fails on an empty position, heading or distance, and on a distance of half the WGS84
    /// equatorial circumference or more. A zero distance returns the original position unchanged,
    /// without running any formula.
    /// </summary>
    internal static Position EstimatePosition(Position originalPosition, Distance distance, Angle heading, PositionComputeMode mode)
    {
      Position result;
      Exception exception;

      // The exception object is built but never thrown inside the worker, so its stack trace
      // begins at this throw.
      if (!PrivateEstimatePosition(originalPosition, distance, heading, mode, out result, out exception)) { throw exception; }
      
      return result;
    }

    /// <summary>
    /// On failure this returns false and result keeps Position.Empty, because the worker sets Empty
    /// first and only overwrites it on success.
    /// </summary>
    internal static Boolean TryEstimatePosition(Position originalPosition, Distance distance, Angle heading, PositionComputeMode mode, out Position result)
    {
      Exception exception;

      return PrivateEstimatePosition(originalPosition, distance, heading, mode, out result, out exception);
    }

    #endregion


    #region --- ESTIMATE DISTANCE AND COURSE ---

    /// <summary>
    /// Identical positions give a zero distance with the course set to _UndefinedHeading, so a
    /// course of zero is not proof of northward travel.
    /// </summary>
    internal static DistanceAndCourse EstimateDistanceAndCourse(Position startPosition, Position endPosition, PositionComputeMode mode)
    {
      DistanceAndCourse result;
      Exception exception;

      if (!PrivateEstimateDistanceAndCourse(startPosition, endPosition, mode, out result, out exception)) { throw exception; }

      return result;
    }

    /// <summary>
    /// On failure result stays DistanceAndCourse.Empty, which is the worker's starting value.
    /// </summary>
    internal static Boolean TryEstimateDistanceAndCourse(Position startPosition, Position endPosition, PositionComputeMode mode, out DistanceAndCourse result)
    {
      Exception exception;

      return PrivateEstimateDistanceAndCourse(startPosition, endPosition, mode, out result, out exception);
    }

    #endregion


    #region --- ESTIMATE ORTHODROMIC POSITIONS ---

    /// <summary>
    /// The returned list begins with the start position and ends with the end position. Orthodromic
    /// midpoints are inserted between them until every leg's orthodromic and loxodromic courses
    /// differ by no more than courseThreshold.
    /// </summary>
    internal static IList<Position> EstimateOrthodromicPositions(Position startPosition, Position endPosition, Angle courseThreshold, Distance stopSplittingThreshold)
    {
      IList<Position> result;
      Exception exception;

      if (!PrivateEstimateOrthodromicPositions(startPosition, endPosition, courseThreshold, stopSplittingThreshold, out result, out exception)) { throw exception; }

      return result;
    }

    /// <summary>
    /// Returns false only when the arguments are rejected. Even then result is not null: the worker
    /// falls back to a two-element start/end array.
    /// </summary>
    internal static Boolean TryEstimateOrthodromicPositions(Position startPosition, Position endPosition, Angle courseThreshold, Distance stopSplittingThreshold, out IList<Position> result)
    {
      Exception exception;

      return PrivateEstimateOrthodromicPositions(startPosition, endPosition, courseThreshold, stopSplittingThreshold, out result, out exception);
    }

    #endregion


    #region --- ESTIMATE CLOSEST POINT OF APPROACH ---

    /// <summary>
    /// Estimates the smallest separation of two mobiles on constant headings, and how long it takes
    /// to reach it. The time is Duration.MaxValue when their relative motion cannot be resolved.
    /// </summary>
    internal static ClosestPointOfApproach EstimateClosestPointOfApproach(Position mobile1Position, Speed mobile1SpeedOverGround, Angle mobile1Heading,
                                                                          Position mobile2Position, Speed mobile2SpeedOverGround, Angle mobile2Heading)
    {
      ClosestPointOfApproach result;
      Exception exception;

      if (!PrivateEstimateClosestPointOfApproach(mobile1Position, mobile1SpeedOverGround, mobile1Heading, mobile2Position, mobile2SpeedOverGround, mobile2Heading, out result, out exception)) { throw exception; }

      return result;
    }

    internal static Boolean TryEstimateClosestPointOfApproach(Position mobile1Position, Speed mobile1SpeedOverGround, Angle mobile1Heading,
                                                              Position mobile2Position, Speed mobile2SpeedOverGround, Angle mobile2Heading, out ClosestPointOfApproach result)
    {
      Exception exception;

      return PrivateEstimateClosestPointOfApproach(mobile1Position, mobile1SpeedOverGround, mobile1Heading, mobile2Position, mobile2SpeedOverGround, mobile2Heading, out result, out exception);
    }

    #endregion


    #region --- ESTIMATE INTERCEPTION ---

    /// <summary>
    /// Finds a heading and time for the interceptor to meet the target. When no solution exists at
    /// interceptorSpeed, the worker tries the faster alternative speeds in list order, and the
    /// speed that succeeded is stored in the result.
    /// </summary>
    internal static InterceptionData EstimateInterception(Position targetPosition, Speed targetSpeed, Angle targetCourse, Position interceptorPosition, Speed interceptorSpeed, IList<Speed> alternativeInterceptorSpeeds)
    {
      InterceptionData result;
      Exception exception;

      if (!PrivateEstimateInterception(targetPosition, targetSpeed, targetCourse, interceptorPosition, interceptorSpeed, alternativeInterceptorSpeeds, out result, out exception)) { throw exception; }

      return result;
    }

    internal static Boolean TryEstimateInterception(Position targetPosition, Speed targetSpeed, Angle targetCourse, Position interceptorPosition, Speed interceptorSpeed, IList<Speed> alternativeInterceptorSpeeds, out InterceptionData result)
    {
      Exception exception;

      return PrivateEstimateInterception(targetPosition, targetSpeed, targetCourse, interceptorPosition, interceptorSpeed, alternativeInterceptorSpeeds, out result, out exception);
    }

    #endregion


    #region --- INTERPOLATE POSITION ---

    /// <summary>
    /// The coefficient must lie in [0, 1]; 0 returns the start position and 1 returns the end
    /// position, without using the selected mode.
    /// </summary>
    internal static Position InterpolatePosition(Position startPosition, Position endPosition, Double coefficient, PositionComputeMode mode)
    {
      Position result;
      Exception exception;

      if (!PrivateInterpolatePosition(startPosition, endPosition, coefficient, mode, out result, out exception)) { throw exception; }
      
      return result;
    }

    /// <summary>
    /// A NaN coefficient makes this return false with an ArgumentIsInvalid exception discarded,
    /// rather than an out-of-range one.
    /// </summary>
    internal static Boolean TryInterpolatePosition(Position startPosition, Position endPosition, Double coefficient, PositionComputeMode mode, out Position result)
    {
      Exception exception;

      return PrivateInterpolatePosition(startPosition, endPosition, coefficient, mode, out result, out exception);
    }

    #endregion


    #region --- INTERPOLATE ANGLE ---

    /// <summary>
    /// Interpolates within the angular sector that constructionMode builds from the two limits, so
    /// one coefficient can give different angles under Shortest and Longest.
    /// </summary>
    internal static Angle InterpolateAngle(Angle firstLimit, Angle secondLimit, AngularSectorConstructionMode constructionMode, Double coefficient)
    {
      Angle result;
      Exception exception;

      if (!PrivateInterpolateAngle(firstLimit, secondLimit, constructionMode, coefficient, out result, out exception)) { throw exception; }
      
      return result;
    }

    internal static Boolean TryInterpolateAngle(Angle firstLimit, Angle secondLimit, AngularSectorConstructionMode constructionMode, Double coefficient, out Angle result)
    {
      Exception exception;

      return PrivateInterpolateAngle(firstLimit, secondLimit, constructionMode, coefficient, out result, out exception);
    }

    #endregion


    #region --- INTERPOLATE DATA (AUTOMATIC) ---

    /// <summary>
    /// Linear blend of the two internal double values. The coefficient is not clamped here, so
    /// values outside [0, 1] extrapolate. Angle is refused and has to go through InterpolateAngle.
    /// </summary>
    internal static TAtomicData InterpolateData<TAtomicData>(TAtomicData firstData, TAtomicData secondData, Double coefficient) where TAtomicData : struct, IAtomicData
    {
      TAtomicData result;
      Exception exception;

      if (!PrivateInterpolateData<TAtomicData>(firstData, secondData, coefficient, out result, out exception)) { throw exception; }

      return result;
    }

    /// <summary>
    /// Returns false when either value is empty, when the coefficient is NaN, when the type is not
    /// double-convertible, or when the type is Angle.
    /// </summary>
    internal static Boolean TryInterpolateData<TAtomicData>(TAtomicData firstData, TAtomicData secondData, Double coefficient, out TAtomicData result) where TAtomicData : struct, IAtomicData
    {
      Exception exception;

      return PrivateInterpolateData<TAtomicData>(firstData, secondData, coefficient, out result, out exception);
    }

    #endregion


    #region --- INTERPOLATE DATA (MANUAL) ---

    /// <summary>
    /// Evaluates the straight line through (x1, y1) and (x2, y2) at x. The line is extended beyond
    /// the two points, so x need not lie between x1 and x2.
    /// </summary>
    internal static TYAtomicData InterpolateData<TXAtomicData, TYAtomicData>(TXAtomicData x1, TYAtomicData y1, TXAtomicData x2, TYAtomicData y2, TXAtomicData x)
                    where TXAtomicData : struct, IAtomicData
                    where TYAtomicData : struct, IAtomicData
    {
      TYAtomicData result;
      Exception exception;

      if (!PrivateInterpolateData<TXAtomicData, TYAtomicData>(x1, y1, x2, y2, x, out result, out exception)) { throw exception; }
      
      return result;
    }

    internal static Boolean TryInterpolateData<TXAtomicData, TYAtomicData>(TXAtomicData x1, TYAtomicData y1, TXAtomicData x2, TYAtomicData y2, TXAtomicData x, out TYAtomicData result)
                    where TXAtomicData : struct, IAtomicData
                    where TYAtomicData : struct, IAtomicData
    {
      Exception exception;

      return PrivateInterpolateData<TXAtomicData, TYAtomicData>(x1, y1, x2, y2, x, out result, out exception);
    }

    #endregion


    #region --- COMPUTE AVERAGE DATA ---

    /// <summary>
    /// Every item is given a weight of 1.0 and the average is delegated to the weighted version. A
    /// null or empty list, or an empty item, therefore fails there.
    /// </summary>
    internal static TAtomicData ComputeAverageData<TAtomicData>(IList<TAtomicData> data)
        where TAtomicData : struct, IAtomicData, IDivisible<Double, TAtomicData>, IAdditionable<TAtomicData, TAtomicData>, IMultipliable<Double, TAtomicData>
    {
      TAtomicData result;
      Exception exception;

      if (!PrivateComputeAverageData<TAtomicData>(data, out result, out exception)) { throw exception; }

      return result;
    }

    internal static Boolean TryComputeAverageData<TAtomicData>(IList<TAtomicData> data, out TAtomicData result)
        where TAtomicData : struct, IAtomicData, IDivisible<Double, TAtomicData>, IAdditionable<TAtomicData, TAtomicData>, IMultipliable<Double, TAtomicData>
    {
      Exception exception;

      return PrivateComputeAverageData<TAtomicData>(data, out result, out exception);
    }

    #endregion


    #region --- COMPUTE AVERAGE WEIGHTED DATA ---

    /// <summary>
    /// Non-angle types give the weighted arithmetic mean of their internal values. Angles give a
    /// circular mean, so 350° and 10° average to 0° and not 180°.
    /// </summary>
    internal static TAtomicData ComputeAverageWeightedData<TAtomicData>(IList<WeightedData<TAtomicData>> data)
        where TAtomicData : struct, IAtomicData, IDivisible<Double, TAtomicData>, IAdditionable<TAtomicData, TAtomicData>, IMultipliable<Double, TAtomicData>
    {
      TAtomicData result;
      Exception exception;

      if (!PrivateComputeAverageWeightedData<TAtomicData>(data, out result, out exception)) { throw exception; }

      return result;
    }

    internal static Boolean TryComputeAverageWeightedData<TAtomicData>(IList<WeightedData<TAtomicData>> data, out TAtomicData result)
        where TAtomicData : struct, IAtomicData, IDivisible<Double, TAtomicData>, IAdditionable<TAtomicData, TAtomicData>, IMultipliable<Double, TAtomicData>
    {
      Exception exception;

      return PrivateComputeAverageWeightedData<TAtomicData>(data, out result, out exception);
    }

    #endregion


    #region --- GET RANGE RELATION ---

    /// <summary>
    /// Thin view over GetRangeProportion that keeps only its Relation.
    /// </summary>
    internal static RangeRelation GetRangeRelation(IAtomicData toTest, IAtomicData rangeLowerBound, IAtomicData rangeUpperBound)
    {
      RangeRelation result;
      Exception exception;

      if (!PrivateGetRangeRelation(toTest, rangeLowerBound, rangeUpperBound, out result, out exception)) { throw exception; }

      return result;
    }

    /// <summary>
    /// On failure result holds UnderLowerBound, which carries no meaning; only the return value
    /// tells whether the relation is valid.
    /// </summary>
    internal static Boolean TryGetRangeRelation(IAtomicData toTest, IAtomicData rangeLowerBound, IAtomicData rangeUpperBound, out RangeRelation result)
    {
      Exception exception;

      return PrivateGetRangeRelation(toTest, rangeLowerBound, rangeUpperBound, out result, out exception);
    }

    #endregion


    #region --- GET RANGE PROPORTION ---

    /// <summary>
    /// All three values must be of the same concrete type, must not be Angle or Position, must not
    /// be empty, and the lower bound has to be strictly below the upper bound.
    /// </summary>
    internal static RangeProportion GetRangeProportion(IAtomicData toTest, IAtomicData rangeLowerBound, IAtomicData rangeUpperBound)
    {
      RangeProportion result;
      Exception exception;

      if (!PrivateGetRangeProportion(toTest, rangeLowerBound, rangeUpperBound, out result, out exception)) { throw exception; }

      return result;
    }

    internal static Boolean TryGetRangeProportion(IAtomicData toTest, IAtomicData rangeLowerBound, IAtomicData rangeUpperBound, out RangeProportion result)
    {
      Exception exception;

      return PrivateGetRangeProportion(toTest, rangeLowerBound, rangeUpperBound, out result, out exception);
    }

    #endregion


    #region --- MAKE VELOCITY GOOD ---

    /// <summary>
    /// Projects speed onto goodHeading: speed times the cosine of the shortest angle between
    /// heading and goodHeading. The result becomes negative once that angle exceeds 90°.
    /// </summary>
    internal static Speed MakeVelocityGood(Angle heading, Speed speed, Angle goodHeading)
    {
      Speed result;
      Exception exception;

      if (!PrivateMakeVelocityGood(heading, speed, goodHeading, out result, out exception)) { throw exception; }
      
      return result;
    }

    /// <summary>
    /// Fails only on an empty argument; any finite heading and speed combination yields a value.
    /// </summary>
    internal static Boolean TryMakeVelocityGood(Angle heading, Speed speed, Angle goodHeading, out Speed result)
    {
      Exception exception;

      return PrivateMakeVelocityGood(heading, speed, goodHeading, out result, out exception);
    }

    #endregion


    #region --- IS ANGLE IN SECTOR ---

    /// <summary>
    /// Indicates if the first angle is inside the sector defined be the two others.
    /// </summary>
    /// <param name="toTest">The angle to test.</param>
    /// <param name="firstLimit">The first limit of the angular sector.</param>
    /// <param name="secondLimit">The second limit of the angular sector.</param>
    /// <param name="constructionMode">The construction mode of the angular sector.</param>
    /// <param name="includeLimits">Indicates if the angular sector must include its limits.</param>
    /// <returns><c>True</c> if the angle is inside the sector, otherwise <c>false</c>.</returns>
    internal static Boolean IsAngleInSector(Angle toTest, Angle firstLimit, Angle secondLimit, AngularSectorConstructionMode constructionMode, Boolean includeLimits)
    {
      Boolean result;
      Exception exception;

      if (!PrivateIsAngleInSector(toTest, firstLimit, secondLimit, constructionMode, includeLimits, out result, out exception)) { throw exception; }

      return result;
    }

    /// <summary>
    /// Indicates if the first angle is inside the sector defined be the two others.
    /// </summary>
    /// <param name="toTest">The angle to test.</param>
    /// <param name="firstLimit">The first limit of the angular sector.</param>
    /// <param name="secondLimit">The second limit of the angular sector.</param>
    /// <param name="constructionMode">The construction mode of the angular sector.</param>
    /// <param name="includeLimits">Indicates if the angular sector must include its limits.</param>
    /// <param name="result">When the method call returns, gets a <c>true</c> value if the angle is inside the sector, otherwise <c>false</c>.</param>
    /// <returns><c>True</c> if the method succeeded; otherwise, <c>false</c>.</returns>
    internal static Boolean TryIsAngleInSector(Angle toTest, Angle firstLimit, Angle secondLimit, AngularSectorConstructionMode constructionMode, Boolean includeLimits, out Boolean result)
    {
      Exception exception;

      return PrivateIsAngleInSector(toTest, firstLimit, secondLimit, constructionMode, includeLimits, out result, out exception);
    }

    #endregion


    #region --- GET ANGULAR SECTOR VALUE ---

    /// <summary>
    /// Returns the opening of the sector built from the two limits under constructionMode, with
    /// limits included.
    /// </summary>
    internal static Angle GetAngularSectorValue(Angle firstLimit, Angle secondLimit, AngularSectorConstructionMode constructionMode)
    {
      Angle result;
      Exception exception;

      if (!PrivateGetAngularSectorValue(firstLimit, secondLimit, constructionMode, out result, out exception)) { throw exception; }

      return result;
    }

    internal static Boolean TryGetAngularSectorValue(Angle firstLimit, Angle secondLimit, AngularSectorConstructionMode constructionMode, out Angle result)
    {
      Exception exception;

      return PrivateGetAngularSectorValue(firstLimit, secondLimit, constructionMode, out result, out exception);
    }

    #endregion


    #region --- IS CLOCKWISE ---

    /// <summary>
    /// Equal limits give false in every mode. Clockwise and Counterclockwise return fixed answers,
    /// and only Shortest and Longest depend on the actual limit values.
    /// </summary>
    internal static Boolean IsClockwise(Angle firstLimit, Angle secondLimit, AngularSectorConstructionMode constructionMode)
    {
      Boolean result;
      Exception exception;

      if (!PrivateIsClockwise(firstLimit, secondLimit, constructionMode, out result, out exception)) { throw exception; }

      return result;
    }

    internal static Boolean TryIsClockwise(Angle firstLimit, Angle secondLimit, AngularSectorConstructionMode constructionMode, out Boolean result)
    {
      Exception exception;

      return PrivateIsClockwise(firstLimit, secondLimit, constructionMode, out result, out exception);
    }

    #endregion


    #region --- ESTIMATE SUN CULMINATION POSITION ---

    /// <summary>
    /// Unlike the other entries, this passes the date straight to SolarCalculator with no emptiness
    /// check and has no Try counterpart.
    /// </summary>
    internal static Position EstimateSunCulminationPosition(Date date)
    {
      return SolarCalculator.EstimateSunCulminationPosition(date);
    }

    #endregion


    #region --- ESTIMATE DISTANCE FROM POINT TO LINE ---

    /// <summary>
    /// The worker also reports whether the foot of the perpendicular lies between the two points;
    /// that flag is discarded here, so the distance is to the unbounded line. The returned distance
    /// carries a sign that depends on which side of the line the point lies.
    /// </summary>
    internal static Distance EstimateDistanceFromPointToLine(Position point, Position firstPointOfLine, Position secondPointOfLine, PositionComputeMode mode)
    {
      Distance result;
      Exception exception;
      Boolean isOnSegment;

      if (!PrivateEstimateDistanceFromPointToLine(point, firstPointOfLine, secondPointOfLine, mode, out result, out exception, out isOnSegment)) { throw exception; }

      return result;
    }

    internal static Boolean TryEstimateDistanceFromPointToLine(Position point, Position firstPointOfLine, Position secondPointOfLine, PositionComputeMode mode, out Distance result)
    {
      Exception exception;
      Boolean isOnSegment;

      return PrivateEstimateDistanceFromPointToLine(point, firstPointOfLine, secondPointOfLine, mode, out result, out exception, out isOnSegment);
    }

    #endregion


    #region --- ESTIMATE DISTANCE FROM POINT TO SEGMENT ---

    /// <summary>
    /// Same computation as the line version, but it returns Distance.Empty instead of a distance
    /// when the perpendicular foot falls outside the segment.
    /// </summary>
    internal static Distance EstimateDistanceFromPointToSegment(Position point, Position firstPointOfSegment, Position secondPointOfSegment, PositionComputeMode mode)
    {
      Distance result;
      Exception exception;
      Boolean isOnSegment;

      if (!PrivateEstimateDistanceFromPointToLine(point, firstPointOfSegment, secondPointOfSegment, mode, out result, out exception, out isOnSegment)) { throw exception; }

      return (isOnSegment) ? result : Distance.Empty;
    }

    /// <summary>
    /// An off-segment point still counts as success. The method returns true with result set to
    /// Distance.Empty, so callers must test result.IsEmpty as well as the return value.
    /// </summary>
    internal static Boolean TryEstimateDistanceFromPointToSegment(Position point, Position firstPointOfSegment, Position secondPointOfSegment, PositionComputeMode mode, out Distance result)
    {
      Boolean isOnSegment;
      Exception exception;

      if (!PrivateEstimateDistanceFromPointToLine(point, firstPointOfSegment, secondPointOfSegment, mode, out result, out exception, out isOnSegment)) { return false; }

      if (!isOnSegment) { result = Distance.Empty; }

      return true;
    }

    #endregion


    #region --- ESTIMATE SUN AZIMUTH AND ELEVATION ---

    /// <summary>
    /// Only emptiness of the position and date is checked before SolarCalculator runs; an empty
    /// answer from it becomes a ThisInstanceCouldNotPerformTask failure.
    /// </summary>
    internal static AzimuthAndElevation EstimateSunAzimuthAndElevation(Position position, Date utcDateHour)
    {
      AzimuthAndElevation result;
      Exception exception;

      if (!PrivateEstimateSunAzimuthAndElevation(position, utcDateHour, out result, out exception)) { throw exception; }

      return result;
    }

    internal static Boolean TryEstimateSunAzimuthAndElevation(Position position, Date utcDateHour, out AzimuthAndElevation result)
    {
      Exception exception;

      return PrivateEstimateSunAzimuthAndElevation(position, utcDateHour, out result, out exception);
    }

    #endregion


    #region --- ESTIMATE SUNRISE SUNSET AND NOON ---

    /// <summary>
    /// Unlike the azimuth worker, this one does not turn an empty SolarCalculator result into a
    /// failure, so success can come with RiseSetAndNoon.Empty.
    /// </summary>
    internal static RiseSetAndNoon EstimateSunriseSunsetAndNoon(Position position, Date utcDateHour)
    {
      RiseSetAndNoon result;
      Exception exception;

      if (!PrivateEstimateSunriseSunsetAndNoon(position, utcDateHour, out result, out exception)) { throw exception; }

      return result;
    }

    internal static Boolean TryEstimateSunriseSunsetAndNoon(Position position, Date utcDateHour, out RiseSetAndNoon result)
    {
      Exception exception;

      return PrivateEstimateSunriseSunsetAndNoon(position, utcDateHour, out result, out exception);
    }

    #endregion


    #region --- ESTIMATE MOON AGE ---

    /// <summary>
    /// Needs only the date. The age is the position inside a repeating cycle that is measured from
    /// a fixed Julian date.
    /// </summary>
    internal static MoonAge EstimateMoonAge(Date utcDateHour)
    {
      MoonAge result;
      Exception exception;

      if (!PrivateEstimateMoonAge(utcDateHour, out result, out exception)) { throw exception; }

      return result;
    }

    internal static Boolean TryEstimateMoonAge(Date utcDateHour, out MoonAge result)
    {
      Exception exception;

      return PrivateEstimateMoonAge(utcDateHour, out result, out exception);
    }

    #endregion


    #region --- ESTIMATE IMPORTANT TWILIGHT CONTOUR POSITIONS ---

    #region --- CIVIL TWILIGHT ---

    /// <summary>
    /// Only the date is validated; the contour list comes from SolarCalculator as is, and a null
    /// from it would still count as success.
    /// </summary>
    internal static IList<Position> EstimateCivilTwilightContourPosition(Date utcDateHour)
    {
      IList<Position> result;
      Exception exception;

      if (!PrivateEstimateCivilTwilightContourPosition(utcDateHour, out result, out exception)) { throw exception; }

      return result;
    }

    internal static Boolean TryEstimateCivilTwilightContourPosition(Date utcDateHour, out IList<Position> result)
    {
      Exception exception;

      return PrivateEstimateCivilTwilightContourPosition(utcDateHour, out result, out exception);
    }

    #endregion

    #region --- NAUTICAL TWILIGHT ---

    /// <summary>
    /// Same contract as the civil twilight pair, backed by a different SolarCalculator method.
    /// </summary>
    internal static IList<Position> EstimateNauticalTwilightContourPosition(Date utcDateHour)
    {
      IList<Position> result;
      Exception exception;

      if (!PrivateEstimateNauticalTwilightContourPosition(utcDateHour, out result, out exception)) { throw exception; }

      return result;
    }

    internal static Boolean TryEstimateNauticalTwilightContourPosition(Date utcDateHour, out IList<Position> result)
    {
      Exception exception;

      return PrivateEstimateNauticalTwilightContourPosition(utcDateHour, out result, out exception);
    }

    #endregion

    #region --- ASTRONOMICAL TWILIGHT ---

    /// <summary>
    /// Same contract as the civil twilight pair, backed by a different SolarCalculator method.
    /// </summary>
    internal static IList<Position> EstimateAstronomicalTwilightContourPosition(Date utcDateHour)
    {
      IList<Position> result;
      Exception exception;

      if (!PrivateEstimateAstronomicalTwilightContourPosition(utcDateHour, out result, out exception)) { throw exception; }

      return result;
    }

    internal static Boolean TryEstimateAstronomicalTwilightContourPosition(Date utcDateHour, out IList<Position> result)
    {
      Exception exception;

      return PrivateEstimateAstronomicalTwilightContourPosition(utcDateHour, out result, out exception);
    }

    #endregion

    #region --- NIGHT SHADOW ---

    /// <summary>
    /// Same contract as the civil twilight pair, backed by a different SolarCalculator method.
    /// </summary>
    internal static IList<Position> EstimateNightShadowContourPosition(Date utcDateHour)
    {
      IList<Position> result;
      Exception exception;

      if (!PrivateEstimateNightShadowContourPosition(utcDateHour, out result, out exception)) { throw exception; }

      return result;
    }

    internal static Boolean TryEstimateNightShadowContourPosition(Date utcDateHour, out IList<Position> result)
    {
      Exception exception;

      return PrivateEstimateNightShadowContourPosition(utcDateHour, out result, out exception);
    }

    #endregion

    #endregion


    #region --- ESTIMATE SUN POSITION OVER COURSE ---

    /// <summary>
    /// Only the observation date is checked here; observerPosition and sundialRadius go to
    /// SolarCalculator unvalidated.
    /// </summary>
    internal static Position EstimateSunPositionOverCourse(Position observerPosition, Date utcObservationDate, Distance sundialRadius)
    {
      Position result;
      Exception exception;

      if (!PrivateEstimateSunPositionOverCourse(observerPosition, utcObservationDate, sundialRadius, out result, out exception)) { throw exception; }

      return result;
    }

    internal static Boolean TryEstimateSunPositionOverCourse(Position observerPosition, Date utcObservationDate, Distance sundialRadius, out Position result)
    {
      Exception exception;

      return PrivateEstimateSunPositionOverCourse(observerPosition, utcObservationDate, sundialRadius, out result, out exception);
    }

    #endregion


    #region --- ESTIMATE MOON POSITION OVER COURSE ---

    /// <summary>
    /// Mirrors the sun version but delegates to MoonCalculator; only the date is checked.
    /// </summary>
    internal static Position EstimateMoonPositionOverCourse(Position observerPosition, Date utcObservationDate, Distance sundialRadius)
    {
      Position result;
      Exception exception;

      if (!PrivateEstimateMoonPositionOverCourse(observerPosition, utcObservationDate, sundialRadius, out result, out exception)) { throw exception; }

      return result;
    }

    internal static Boolean TryEstimateMoonPositionOverCourse(Position observerPosition, Date utcObservationDate, Distance sundialRadius, out Position result)
    {
      Exception exception;

      return PrivateEstimateMoonPositionOverCourse(observerPosition, utcObservationDate, sundialRadius, out result, out exception);
    }

    #endregion


    #region --- ESTIMATE MOON AZIMUTH AND ELEVATION ---

    /// <summary>
    /// Rejects an empty position or date, and turns an empty MoonCalculator answer into
    /// ThisInstanceCouldNotPerformTask.
    /// </summary>
    internal static AzimuthAndElevation EstimateMoonAzimuthAndElevation(Position position, Date utcDateHour)
    {
      AzimuthAndElevation result;
      Exception exception;

      if (!PrivateEstimateMoonAzimuthAndElevation(position, utcDateHour, out result, out exception)) { throw exception; }

      return result;
    }

    internal static Boolean TryEstimateMoonAzimuthAndElevation(Position position, Date utcDateHour, out AzimuthAndElevation result)
    {
      Exception exception;

      return PrivateEstimateMoonAzimuthAndElevation(position, utcDateHour, out result, out exception);
    }

    #endregion


    #region *** PRIVATE TOOLS 1 ***

    #region --- PRIVATE ESTIMATE POSITION ---

    /// <summary>
    /// Half the WGS84 equatorial circumference. It is the exclusive upper limit for
    /// EstimatePosition, the inclusive upper limit for the orthodromic stop-splitting threshold,
    /// and the cap on each mobile's travel in the closest-approach estimate.
    /// </summary>
    private static readonly Distance _MaximalAllowedDistanceForEstimatePosition =
      Distance.FromMeter(PositionMetaDataProvider.Wgs84EquatorialCircumferenceInMeter / 2.0d);

    /// <summary>
    /// Checks run in this order: emptiness, then range, then the zero-distance shortcut. A zero
    /// distance is therefore accepted without reaching the mode switch, even when the mode value is
    /// invalid.
    /// </summary>
    private static Boolean PrivateEstimatePosition(Position originalPosition, Distance distance, Angle heading, PositionComputeMode mode, out Position result, out Exception exception)
    {
      exception = null;
      result = Position.Empty;

      if (originalPosition.IsEmpty || heading.IsEmpty || distance.IsEmpty) { exception = new BradeZoException(ExceptionResource.ArgumentIsEmpty); }

      else if (distance.CompareTo(_MaximalAllowedDistanceForEstimatePosition) >= 0) { exception = new BradeZoException(ExceptionResource.ArgumentIsOutOfRange); }

      else if (distance.IsZero) { result = originalPosition; }

      else
      {
        switch (mode)
        {
          case PositionComputeMode.Orthodromic: result = EstimatePositionOrtho(originalPosition, distance, heading); break;
          case PositionComputeMode.Loxodromic: result = EstimatePositionLoxo(originalPosition, distance, heading); break;
          // Any mode other than the two spherical ones produces the exception that ExceptionHelper
          // builds for that enum value, and result stays empty.
          default: exception = ExceptionHelper.BuildExceptionToThrow(mode); break;
        }

        // A formula can return an empty position without failing itself; this turns that into a
        // reported error instead of a silent empty success.
        if (exception == null && result.IsEmpty) { exception = new BradeZoException(ExceptionResource.ThisInstanceCouldNotPerformTask); }
      }

      return exception == null;
    }

    #endregion


    #region --- PRIVATE ESTIMATE DISTANCE AND COURSE ---

    /// <summary>
    /// Course reported whenever the two points coincide, whether detected by equality here or by a
    /// zero arc inside EstimateDistanceAndCourseOrtho; the interception worker also uses it.
    /// </summary>
    private static readonly Angle _UndefinedHeading = Angle.Zero;

    private static Boolean PrivateEstimateDistanceAndCourse(Position startPosition, Position endPosition, PositionComputeMode mode, out DistanceAndCourse result, out Exception exception)
    {
      result = DistanceAndCourse.Empty;
      exception = null;

      // Equality is tested before EnsureContinuousWord, so it compares the positions exactly as
      // the caller passed them.
      if (startPosition.IsEmpty || endPosition.IsEmpty) { exception = new BradeZoException(ExceptionResource.ArgumentIsEmpty); }

      else if (startPosition == endPosition) { result = DistanceAndCourse.FromDistanceAndCourse(Distance.Zero, _UndefinedHeading); }

      else
      {
        // Both positions are passed by ref and may be adjusted so that the pair is continuous
        // before the formulas measure longitude differences.
        PositionToolBox.EnsureContinuousWord(ref startPosition, ref endPosition);

        switch (mode)
        {
          case PositionComputeMode.Orthodromic: result = EstimateDistanceAndCourseOrtho(startPosition, endPosition); break;
          case PositionComputeMode.Loxodromic: result = EstimateDistanceAndCourseLoxo(startPosition, endPosition); break;
          default: exception = ExceptionHelper.BuildExceptionToThrow(mode); break;
        }

        if (exception == null && result.IsEmpty) { exception = new BradeZoException(ExceptionResource.ThisInstanceCouldNotPerformTask); }
      }

      return exception == null;
    }

    #endregion


    #region --- PRIVATE ESTIMATE ORTHODROMIC POSITIONS ---

    /// <summary>
    /// Course thresholds must lie strictly between 0° and 45°, because the sector is built without
    /// its limits.
    /// </summary>
    private static readonly AngularSector _ValidThresholdForEstimateOrthodromicPositions = new AngularSector(Angle.Zero, Angle.FromDegree(45.0d),
                                                                                                             AngularSectorConstructionMode.Shortest, false);

    private static Boolean PrivateEstimateOrthodromicPositions(
      Position startPosition, Position endPosition, Angle threshold, Distance stopSplittingThreshold, out IList<Position> result, out Exception exception)
    {
      result = null;
      exception = null;

      // An empty stop threshold becomes zero, so any leg longer than zero keeps being split until
      // the course test alone passes.
      if (stopSplittingThreshold.IsEmpty) { stopSplittingThreshold = Distance.Zero; }

      if (startPosition.IsEmpty || endPosition.IsEmpty || threshold.IsEmpty) { exception = new BradeZoException(ExceptionResource.ArgumentIsEmpty); }

      else if (!_ValidThresholdForEstimateOrthodromicPositions.IsInSector(threshold)) { exception = new BradeZoException(ExceptionResource.ArgumentIsOutOfRange); }

      else if (stopSplittingThreshold < Distance.Zero || stopSplittingThreshold > _MaximalAllowedDistanceForEstimatePosition) { exception = new BradeZoException(ExceptionResource.ArgumentIsOutOfRange); }

      else if (startPosition != endPosition)
      {
        PositionToolBox.EnsureContinuousWord(ref startPosition, ref endPosition);

        // 150 is only the initial capacity; the list grows as midpoints are inserted.
        var dervivedPositions = new List<Position>(150);

        dervivedPositions.Add(startPosition);
        dervivedPositions.Add(endPosition);

        var authorizedCourseChange = new AngularSector(Angle.Zero, threshold, AngularSectorConstructionMode.Shortest, true);

        // index points at the second point of the leg under test. A split inserts the midpoint at
        // index without advancing, so the new, shorter first half is tested next; only a leg that
        // passes advances index. For example, A,B splits to A,M,B and A–M is examined before M–B.
        Int32 index = 1;

        do
        {
          Position firstPosition = dervivedPositions[index - 1];
          Position secondPosition = dervivedPositions[index];

          // The two course estimates are the initial courses of the great circle and of the rhumb
          // line over the same leg. The gap between them is the splitting criterion.
          DistanceAndCourse orthoDac = InternalCalculator.EstimateDistanceAndCourseOrtho(firstPosition, secondPosition);
          DistanceAndCourse loxoDac = InternalCalculator.EstimateDistanceAndCourseLoxo(firstPosition, secondPosition);

          Boolean splitRequired = false;

          // Legs no longer than the stop threshold (measured along the rhumb line) are accepted
          // whatever their course gap, which bounds how far the recursion can go.
          if (loxoDac.Distance > stopSplittingThreshold)
          {
            // The size of the shortest sector between the two courses is their unsigned
            // difference; the leg is split when that difference falls outside the authorised
            // sector from 0 to threshold.
            Angle courseChange = new AngularSector(orthoDac.Course, loxoDac.Course, AngularSectorConstructionMode.Shortest, true).GetSectorValue();

            splitRequired = !authorizedCourseChange.IsInSector(courseChange);
          }

          if (splitRequired)
          {
            // The midpoint comes from InterpolatePositionOrtho with coefficient 0.5, which halves
            // the longitude span and places the latitude on the great circle; it is not the
            // midpoint by distance.
            Position intermediate = InternalCalculator.InterpolatePositionOrtho(firstPosition, secondPosition, 0.5d);

            dervivedPositions.Insert(index, intermediate);
          }

          else { index++; }
        }

        while (index < dervivedPositions.Count);

        result = dervivedPositions;
      }

      // Coincident endpoints and rejected arguments both leave result null, so this two-element
      // fixed-size array is returned in either case.
      if (result == null) { result = new Position[] { startPosition, endPosition }; }

      return exception == null;
    }

    #endregion


    #region --- PRIVATE ESTIMATE CLOSEST POINT OF APPROACH ---

    /// <summary>
    /// One-second step used to sample each mobile's motion; the relative displacement over this
    /// step becomes the per-second velocity in the closest-approach formula.
    /// </summary>
    private static readonly Duration _DeltaTime = Duration.FromSpecifiedUnit(1.0d, DurationUnit.Second);

    private static Boolean PrivateEstimateClosestPointOfApproach(Position mobile1Position, Speed mobile1SpeedOverGround, Angle mobile1Heading,
                                                                 Position mobile2Position, Speed mobile2SpeedOverGround, Angle mobile2Heading, out ClosestPointOfApproach result, out Exception exception)
    {
      result = ClosestPointOfApproach.Empty;
      exception = null;

      if (mobile1Position.IsEmpty || mobile1SpeedOverGround.IsEmpty || mobile1Heading.IsEmpty ||
           mobile2Position.IsEmpty || mobile2SpeedOverGround.IsEmpty || mobile2Heading.IsEmpty) { exception = new BradeZoException(ExceptionResource.ArgumentIsEmpty); }

      else if (mobile1Position == mobile2Position ) { result = ClosestPointOfApproach.FromSpecifiedValues(Distance.Zero, Duration.Zero); }
      
      else
      {
        PositionToolBox.EnsureContinuousWord(ref mobile1Position, ref mobile2Position);

        // When both mobiles are stopped the separation never changes, so the current great-circle
        // distance is reported at time zero.
        if (mobile1SpeedOverGround.IsZero && mobile2SpeedOverGround.IsZero)
        {
          Distance currentDistance = InternalCalculator.EstimateDistanceAndCourseOrtho(mobile1Position, mobile2Position).Distance;

          result = ClosestPointOfApproach.FromSpecifiedValues(currentDistance, Duration.Zero);
        }

        else
        {
          // Distance covered by each mobile in _DeltaTime; a zero step skips EstimatePositionOrtho
          // and keeps the start position.
          Distance mobile1Step = mobile1SpeedOverGround * _DeltaTime;
          Distance mobile2Step = mobile2SpeedOverGround * _DeltaTime;

          Position mobile1Position_t1 = mobile1Step.IsZero ? mobile1Position : InternalCalculator.EstimatePositionOrtho(mobile1Position, mobile1SpeedOverGround * _DeltaTime, mobile1Heading);
          Position mobile2Position_t1 = mobile2Step.IsZero ? mobile2Position : InternalCalculator.EstimatePositionOrtho(mobile2Position, mobile2SpeedOverGround * _DeltaTime, mobile2Heading);

          // The one-second positions are made continuous too, so a longitude wrap between t0 and
          // t1 does not show up as a huge displacement.
          PositionToolBox.EnsureContinuousWord(ref mobile1Position_t1, ref mobile2Position_t1);

          // dX and dY are the X/Y offsets between the mobiles at t0. dX_t1 and dY_t1 are how those
          // offsets change over one second, which gives a planar relative velocity.
          Double dX = mobile1Position.X - mobile2Position.X;
          Double dY = mobile1Position.Y - mobile2Position.Y;

          Double dX_t1 = mobile1Position_t1.X - mobile2Position_t1.X - dX;
          Double dY_t1 = mobile1Position_t1.Y - mobile2Position_t1.Y - dY;

          // The squared separation is (dX + t·dX_t1)² + (dY + t·dY_t1)²; its derivative is zero at
          // t = −(2·dX·dX_t1 + 2·dY·dY_t1) / (2·(dX_t1² + dY_t1²)). For example, with dX = 10, dY
          // = 0, dX_t1 = −2 and dY_t1 = 0: −(−40)/(2·4) = 5 seconds, when the offset reaches 0.
          Double deltaDistance_product = 2.0d * dX * dX_t1 + 2.0d * dY * dY_t1;
          Double deltaDistance2 = System.Math.Pow(dX_t1, 2.0d) + System.Math.Pow(dY_t1, 2.0d);
          Double deltaT_min = -deltaDistance_product / (2.0d * deltaDistance2);

          // A zero relative velocity (parallel motion at equal speed) makes the denominator zero:
          // the result is infinity, or NaN when the numerator is also zero. The separation is then
          // constant and is reported with Duration.MaxValue.
          if (Double.IsInfinity(deltaT_min) || Double.IsNaN(deltaT_min))
          {
            Distance currentDistance = InternalCalculator.EstimateDistanceAndCourseOrtho(mobile1Position, mobile2Position).Distance;

            result = ClosestPointOfApproach.FromSpecifiedValues(currentDistance, Duration.MaxValue);
          }

          else
          {
            Duration tMin = Duration.FromSpecifiedUnit(deltaT_min, DurationUnit.Second);

            // Each mobile's travel up to tMin is capped at the maximal distance, which keeps
            // EstimatePositionOrtho within the range the public estimate accepts.
            Distance distance_1 = Mathematics.Min(mobile1SpeedOverGround * tMin, _MaximalAllowedDistanceForEstimatePosition);
            Distance distance_2 = Mathematics.Min(mobile2SpeedOverGround * tMin, _MaximalAllowedDistanceForEstimatePosition);

            Position position1_tmin = InternalCalculator.EstimatePositionOrtho(mobile1Position, distance_1, mobile1Heading);
            Position position2_tmin = InternalCalculator.EstimatePositionOrtho(mobile2Position, distance_2, mobile2Heading);

            // The minimum separation is measured on the sphere between the two predicted
            // positions; the planar model only supplies the time.
            Distance dmin = InternalCalculator.EstimateDistanceAndCourseOrtho(position1_tmin, position2_tmin).Distance;

            result = ClosestPointOfApproach.FromSpecifiedValues(dmin, tMin);
          }
        }

        // An empty closest-approach result becomes ThisInstanceCouldNotPerformTask, so success
        // always comes with a value.
        if (exception == null && result.IsEmpty) { exception = new BradeZoException(ExceptionResource.ThisInstanceCouldNotPerformTask); }
      }

      return exception == null;
    }

    #endregion


    #region --- PRIVATE ESTIMATE INTERCEPTION ---

    private static Boolean PrivateEstimateInterception(Position targetPosition, Speed targetSpeed, Angle targetCourse, Position interceptorPosition, Speed interceptorSpeed, IList<Speed> alternativeInterceptorSpeeds, out InterceptionData result, out Exception exception)
    {
      result = InterceptionData.Empty;
      exception = null;

      // A null alternative list is treated as empty, so only interceptorSpeed is tried.
      if (alternativeInterceptorSpeeds == null) { alternativeInterceptorSpeeds = new Speed[] { }; }

      if (targetPosition.IsEmpty || targetSpeed.IsEmpty || targetCourse.IsEmpty || interceptorPosition.IsEmpty || interceptorSpeed.IsEmpty) { exception = new BradeZoException(ExceptionResource.ArgumentIsEmpty); }

      else if (targetSpeed < Speed.Zero || interceptorSpeed < Speed.Zero) { exception = new BradeZoException(ExceptionResource.ArgumentIsOutOfRange); }

      else if (targetPosition == interceptorPosition) { result = new InterceptionData(Speed.Zero, _UndefinedHeading, Duration.Zero, targetPosition); }

      else if (alternativeInterceptorSpeeds.Any(s => s < Speed.Zero)) { exception = new BradeZoException(ExceptionResource.ArgumentIsOutOfRange); }

      else
      {
        PositionToolBox.EnsureContinuousWord(ref targetPosition, ref interceptorPosition);

        // Rhumb-line distance and course from the target to the interceptor; this course is
        // compared with the target's course to classify the geometry.
        DistanceAndCourse d12_loxo = InternalCalculator.EstimateDistanceAndCourseLoxo(targetPosition, interceptorPosition);

        // Angle between the target's course and the direction from the target to the interceptor.
        // Near zero, the target is heading straight at the interceptor; at the upper threshold it
        // is heading directly away.
        Angle courseInterval = new AngularSector(targetCourse, d12_loxo.Course, AngularSectorConstructionMode.Shortest).GetSectorValue();
        
        // Only alternatives strictly faster than the initial interceptor speed are kept, in their
        // original order; slower or equal ones are never tried.
        var speedsToTry = alternativeInterceptorSpeeds.Where(s => s.CompareTo(interceptorSpeed) > 0).ToList();
        Int32 speedsIndex = 0;

        // Each pass tries the current interceptorSpeed and then loads the next candidate. The loop
        // stops once a result exists or the candidates run out. With no solution the result stays
        // InterceptionData.Empty while the method still reports success.
        do
        {
          // Stationary target: steer the reverse of the target-to-interceptor course and arrive
          // after distance over speed. For example, 10 NM at 5 knots gives 2 hours. A stationary
          // interceptor yields nothing here.
          if (targetSpeed.IsZero)
          {
            if (!interceptorSpeed.IsZero)
            {
              Angle heading =  d12_loxo.Course + Angle.PI;
              Duration timeToIntercept = d12_loxo.Distance / interceptorSpeed;
              Position interceptionPosition = InternalCalculator.EstimatePositionLoxo(interceptorPosition, interceptorSpeed * timeToIntercept, heading);

              result = new InterceptionData(interceptorSpeed, heading, timeToIntercept, interceptionPosition);
            }
          }

          else if (courseInterval._Value <= 1.7e-5)
          {
            // Head-on case: the interceptor takes the reverse of the target course, the closing
            // speed is the sum of both speeds, and the meeting point lies on the target's track.
            Angle heading = targetCourse + Angle.PI;

            Duration timeToIntercept = d12_loxo.Distance / (targetSpeed + interceptorSpeed);

            Position interceptionPosition = InternalCalculator.EstimatePositionLoxo(targetPosition, targetSpeed * timeToIntercept, targetCourse);

            result = new InterceptionData(interceptorSpeed, heading, timeToIntercept, interceptionPosition);
          }

          else if (courseInterval._Value >= 3.141575653589793)
          {
            // Stern chase: the target is running directly away, so interception needs a faster
            // interceptor. It then follows the target course and closes at the speed difference.
            if (interceptorSpeed > targetSpeed)
            {
              Angle heading = targetCourse;

              Duration timeToIntercept = d12_loxo.Distance / (interceptorSpeed - targetSpeed);

              Position interceptionPosition = InternalCalculator.EstimatePositionLoxo(targetPosition, targetSpeed * timeToIntercept, targetCourse);

              result = new InterceptionData(interceptorSpeed, heading, timeToIntercept, interceptionPosition);
            }
          }

          else
          {
            // General case: a speed triangle is built from the interceptor speed, the course
            // interval opposite it, and the target speed. Side C is taken as the closing speed in
            // knots, and the heading is the rhumb course from the interceptor to the predicted
            // meeting point.
            try
            {
              RawTriangle triangle = RawTriangle.TriangleFromOneSideItsOppositeAngleAndAnotherSide(interceptorSpeed._Value, courseInterval._Value, targetSpeed._Value);

              Duration timeToIntercept = d12_loxo.Distance / Speed.FromKnot(triangle.SideC);

              Position interceptionPosition = InternalCalculator.EstimatePositionLoxo(targetPosition, targetSpeed * timeToIntercept, targetCourse);

              Angle heading = InternalCalculator.EstimateDistanceAndCourseLoxo(interceptorPosition, interceptionPosition).Course;

              result = new InterceptionData(interceptorSpeed, heading, timeToIntercept, interceptionPosition);
            }

            catch (BradeZoException) { /* this configuration can not be ranged */ }
          }

          interceptorSpeed = (speedsIndex < speedsToTry.Count) ? speedsToTry[speedsIndex] : Speed.Empty;
          speedsIndex++;
        }

        while (!interceptorSpeed.IsEmpty && result.IsEmpty);
      }

      return exception == null;
    }

    #endregion


    #region --- PRIVATE INTERPOLATE POSITION ---

    private static Boolean PrivateInterpolatePosition(Position startPosition, Position endPosition, Double coefficient, PositionComputeMode mode, out Position result, out Exception exception)
    {
      result = Position.Empty;
      exception = null;

      if (startPosition.IsEmpty || endPosition.IsEmpty) { exception = new BradeZoException(ExceptionResource.ArgumentIsEmpty); }

      else if (Double.IsNaN(coefficient)) { exception = new BradeZoException(ExceptionResource.ArgumentIsInvalid); }

      else if (coefficient > 1.0d || coefficient < 0.0d) { exception = new BradeZoException(ExceptionResource.ArgumentIsOutOfRange); }

      else if (coefficient == 0.0d) { result = startPosition; }

      else if (coefficient == 1.0d) { result = endPosition; }

      else if (startPosition == endPosition) { result = startPosition; }

      else
      {
        // The endpoints are made continuous before interpolation so the longitude span is not
        // taken the long way round.
        PositionToolBox.EnsureContinuousWord(ref startPosition, ref endPosition);

        switch (mode)
        {
          case PositionComputeMode.Orthodromic: result = InterpolatePositionOrtho(startPosition, endPosition, coefficient); break;
          case PositionComputeMode.Loxodromic: result = InterpolatePositionLoxo(startPosition, endPosition, coefficient); break;
          default: exception = ExceptionHelper.BuildExceptionToThrow(mode); break;
        }

        if (exception == null && result.IsEmpty) { exception = new BradeZoException(ExceptionResource.ThisInstanceCouldNotPerformTask); }
      }

      return exception == null;
    }

    #endregion


    #region --- PRIVATE INTERPOLATE ANGLE ---

    private static Boolean PrivateInterpolateAngle(Angle firstLimit, Angle secondLimit, AngularSectorConstructionMode constructionMode, Double coefficient, out Angle result, out Exception exception)
    {
      result = Angle.Empty;
      exception = null;

      if (firstLimit.IsEmpty || secondLimit.IsEmpty) { exception = new BradeZoException(ExceptionResource.ArgumentIsEmpty); }

      else if (Double.IsNaN(coefficient)) { exception = new BradeZoException(ExceptionResource.ArgumentIsInvalid); }

      else if (coefficient > 1.0d || coefficient < 0.0d) { exception = new BradeZoException(ExceptionResource.ArgumentIsOutOfRange); }

      else if (firstLimit == secondLimit) { result = firstLimit; }

      else
      {
        switch (constructionMode)
        {
          case AngularSectorConstructionMode.Clockwise:
          case AngularSectorConstructionMode.Counterclockwise:
          case AngularSectorConstructionMode.Shortest:
          case AngularSectorConstructionMode.Longest:
            {
              // The sector is built without the includeLimits argument; its Interpolate walks from
              // the first limit toward the second in the sector's own direction.
              var interval = new AngularSector(firstLimit, secondLimit, constructionMode);
              result = interval.Interpolate(coefficient);

              break;
            }

          default: exception = ExceptionHelper.BuildExceptionToThrow(constructionMode); break;
        }

        if (exception == null && result.IsEmpty) { exception = new BradeZoException(ExceptionResource.ThisInstanceCouldNotPerformTask); }
      }

      return exception == null;
    }

    #endregion


    #region --- PRIVATE INTERPOLATE DATA (AUTOMATIC) ---

    private static Boolean PrivateInterpolateData<TAtomicData>(TAtomicData firstData, TAtomicData secondData, Double coefficient, out TAtomicData result, out Exception exception) where TAtomicData : struct, IAtomicData
    {
      result = DataFactory.GetEmpty<TAtomicData>();
      exception = null;

      if (firstData.IsEmpty || secondData.IsEmpty) { exception = new BradeZoException(ExceptionResource.ArgumentIsEmpty); }

      else if (Double.IsNaN(coefficient)) { exception = new BradeZoException(ExceptionResource.ArgumentIsInvalid); }

      else
      {
        // The internal double value is reached through IDoubleConvertibleData; types that do not
        // implement it, and Angle, are refused with ArgumentIsInvalid.
        IDoubleConvertibleData<TAtomicData> cFirstData = firstData as IDoubleConvertibleData<TAtomicData>;
        IDoubleConvertibleData<TAtomicData> cSecondData = secondData as IDoubleConvertibleData<TAtomicData>;

        if (cFirstData == null || cSecondData == null || typeof(TAtomicData) == typeof(Angle)) { exception = new BradeZoException(ExceptionResource.ArgumentIsInvalid); }

        else
        {
          // For example, first = 10, second = 20 and coefficient = 0.25 give (20 − 10)·0.25 + 10 =
          // 12.5; a coefficient of 2 gives 30.
          Double temp = (cSecondData.InternalValue - cFirstData.InternalValue) * coefficient + cFirstData.InternalValue;

          // The new value is built through the first operand's converter, so the result keeps its
          // type.
          result = cFirstData.FromInternalValue(temp);
        }

        if (exception == null && result.IsEmpty) { exception = new BradeZoException(ExceptionResource.ThisInstanceCouldNotPerformTask); }
      }

      return exception == null;
    }

    #endregion


    #region --- PRIVATE COMPUTE AVERAGE DATA ---

    private static Boolean PrivateComputeAverageData<TAtomicData>(IList<TAtomicData> data, out TAtomicData result, out Exception exception)
        where TAtomicData : struct, IAtomicData, IDivisible<Double, TAtomicData>, IAdditionable<TAtomicData, TAtomicData>, IMultipliable<Double, TAtomicData>
    {
      // A null input list stays null so that the weighted worker reports ArgumentIsNull rather
      // than failing here.
      List<WeightedData<TAtomicData>> weighedData = null;

      if (data != null)
      {
        weighedData = new List<WeightedData<TAtomicData>>(data.Count);

        foreach (var toAdd in data) { weighedData.Add(new WeightedData<TAtomicData>(toAdd, 1.0d)); }
      }

      return PrivateComputeAverageWeightedData<TAtomicData>(weighedData, out result, out exception);
    }

    #endregion


    #region --- PRIVATE COMPUTE AVERAGE WIGHTED DATA ---

    private static Boolean PrivateComputeAverageWeightedData<TAtomicData>(IList<WeightedData<TAtomicData>> data, out TAtomicData result, out Exception exception)
        where TAtomicData : struct, IAtomicData, IDivisible<Double, TAtomicData>, IAdditionable<TAtomicData, TAtomicData>, IMultipliable<Double, TAtomicData>
    {
      result = DataFactory.GetEmpty<TAtomicData>();
      exception = null;

      if (data == null) { exception = new BradeZoException(ExceptionResource.ArgumentIsNull); }

      else if (data.Count == 0) { exception = new BradeZoException(ExceptionResource.ArgumentIsInvalid); }

      else if (typeof(TAtomicData) != typeof(Angle))
      {
        Double sumOfWeightedValues = 0.0d;
        Double sumOfWeights = 0.0d;

        Int32 dataIndex = 0;
        IDoubleConvertibleData<TAtomicData> toAdd;

        // The loop stops at the first empty or non-convertible item, which sets
        // ArgumentIsOutOfRange. A do-while is valid here because Count is known to be at least
        // one.
        do
        {
          WeightedData<TAtomicData> dataCouple = data[dataIndex];

          toAdd = dataCouple.Value as IDoubleConvertibleData<TAtomicData>;

          if (dataCouple.Value.IsEmpty || toAdd == null) { exception = new BradeZoException(ExceptionResource.ArgumentIsOutOfRange); }

          else
          {
            // For example, values 10 (weight 1) and 20 (weight 3) give (10 + 60) / 4 = 17.5.
            sumOfWeightedValues += (toAdd.InternalValue * dataCouple.Weight);
            sumOfWeights += dataCouple.Weight;
          }

          dataIndex++;
        }

        while (dataIndex < data.Count && exception == null);

        // A zero weight total would make the division undefined, for instance all weights 0 or
        // weights 1 and −1, so it is refused.
        if (sumOfWeights == 0.0d) { exception = new BradeZoException(ExceptionResource.ArgumentIsOutOfRange); }

        if (exception == null)
        {
          Double weightedAverage = sumOfWeightedValues / sumOfWeights;

          // toAdd still holds the last item's converter after the loop; it only serves to build
          // the result, and failures from that build are returned instead of thrown.
          try { result = toAdd.FromInternalValue(weightedAverage); }

          catch (BradeZoException ex) { exception = ex; }
        }
      }

      else
      {
        Double sumOfWeightedSinus = 0.0d;
        Double sumOfWeightedCosinus = 0.0d;
        Double sumOfWeights = 0.0d;

        Int32 dataIndex = 0;
        Angle actual;

        do
        {
          // TAtomicData is Angle on this branch, so this cast always matches.
          WeightedData<Angle> couple = data[dataIndex] as WeightedData<Angle>;

          if (couple.Value.IsEmpty) { exception = new BradeZoException(ExceptionResource.ArgumentIsOutOfRange); }

          else
          {
            actual = couple.Value;

            // Each angle becomes a weighted unit vector. Averaging the vectors avoids the wrap at
            // 0°/360°: 350° and 10° give a mean sine of 0 and a positive cosine, hence 0°.
            sumOfWeightedSinus += (Mathematics.Sin(actual) * couple.Weight);
            sumOfWeightedCosinus += (Mathematics.Cos(actual) * couple.Weight);
            sumOfWeights += couple.Weight;
          }

          dataIndex++;
        }

        while (dataIndex < data.Count && exception == null);

        if (sumOfWeights == 0.0d) { exception = new BradeZoException(ExceptionResource.ArgumentIsOutOfRange); }

        if (exception == null)
        {
          Double weightedSinus = sumOfWeightedSinus / sumOfWeights;
          Double weightedCosinus = sumOfWeightedCosinus / sumOfWeights;
          Double weightedArctan = System.Math.Atan2(weightedSinus, weightedCosinus);

          // When the vectors cancel, for example 0° and 180° with equal weights, the mean
          // direction is undefined, and 0 is returned in place of the arbitrary Atan2 output.
          if (weightedSinus * weightedSinus + weightedCosinus * weightedCosinus < 1e-21) { weightedArctan = 0.0d; }

          // The double cast through Object is required to turn the concrete Angle into the generic
          // type parameter.
          result = (TAtomicData)(Object)Angle.FromRadian(weightedArctan);
        }
      }

      return exception == null;
    }

    #endregion


    #region --- PRIVATE GET RANGE RELATION ---

    private static Boolean PrivateGetRangeRelation(IAtomicData toTest, IAtomicData rangeLowerBound, IAtomicData rangeUpperBound, out RangeRelation result, out Exception exception)
    {
      // This placeholder is returned unchanged when the proportion fails, so only the Boolean
      // result is meaningful.
      result = RangeRelation.UnderLowerBound;
      RangeProportion proportion;

      if (PrivateGetRangeProportion(toTest, rangeLowerBound, rangeUpperBound, out proportion, out exception))
      {
        result = proportion.Relation;

        return true;
      }

      return false;
    }

    #endregion


    #region --- PRIVATE GET RANGE PROPORTION ---

    private static Boolean PrivateGetRangeProportion(IAtomicData toTest, IAtomicData rangeLowerBound, IAtomicData rangeUpperBound, out RangeProportion result, out Exception exception)
    {
      result = RangeProportion.Empty;
      exception = null;

      // A null argument, or one that is not double-convertible, gives a null here, and both cases
      // are reported as ArgumentIsNull.
      IDoubleConvertibleData toTest_cad = toTest as IDoubleConvertibleData;
      IDoubleConvertibleData rangeLowerBound_cgma = rangeLowerBound as IDoubleConvertibleData;
      IDoubleConvertibleData rangeUpperBound_cgma = rangeUpperBound as IDoubleConvertibleData;

      if (toTest_cad == null || rangeLowerBound_cgma == null || rangeUpperBound_cgma == null) { exception = new BradeZoException(ExceptionResource.ArgumentIsNull); }

      else
      {
        Type atomicDataType = toTest.GetType();
        Type boundsType1 = rangeLowerBound.GetType();
        Type boundsType2 = rangeUpperBound.GetType();

        // Types are compared exactly, so mixing two different atomic types fails even if both
        // convert to doubles.
        if (atomicDataType != boundsType1 || atomicDataType != boundsType2 || atomicDataType == typeof(Angle) || atomicDataType == typeof(Position)) { exception = new BradeZoException(ExceptionResource.ArgumentIsOutOfRange); }

        else if (toTest.IsEmpty || rangeLowerBound.IsEmpty || rangeUpperBound.IsEmpty) { exception = new BradeZoException(ExceptionResource.ArgumentIsEmpty); }

        else
        {
          Double lowerBound = rangeLowerBound_cgma.InternalValue;
          Double upperBound = rangeUpperBound_cgma.InternalValue;
          Double limitsDistance = upperBound - lowerBound;

          // Equal or reversed bounds are refused, which also guarantees a positive divisor below.
          if (limitsDistance <= 0.0d) { exception = new BradeZoException(ExceptionResource.ArgumentIsOutOfRange); }

          else
          {
            Double value = toTest_cad.InternalValue;

            // Exact equality on the internal doubles decides the bound cases; any other in-range
            // value gets a proportion strictly between 0 and 1.
            if (value < lowerBound) { result = RangeProportion.FromOutOfRangeValue(RangeRelation.UnderLowerBound); }

            else if (value == lowerBound) { result = RangeProportion.FromRangeBoundValue(RangeRelation.EqualToLowerBound); }

            else if (value == upperBound) { result = RangeProportion.FromRangeBoundValue(RangeRelation.EqualToUpperBound); }

            else if (value > upperBound) { result = RangeProportion.FromOutOfRangeValue(RangeRelation.OverUpperBound); }

            else
            {
              // For example, lower = 10, upper = 30 and value = 15 give (15 − 10) / 20 = 0.25,
              // stored as a Percentage relative to One.
              Double proportion = (value - lowerBound) / limitsDistance;

              result = RangeProportion.FromInRangeValue(Percentage.FromSpecifiedReference(proportion, PercentageReference.One));
            }
          }
        }
      }

      // Guard for an empty RangeProportion coming back from its factories, so success always
      // carries a value.
      if (exception == null && result.IsEmpty) { exception = new BradeZoException(ExceptionResource.ThisInstanceCouldNotPerformTask); }

      return exception == null;
    }

    #endregion


    #region --- PRIVATE MAKE VELOCITY GOOD ---

    private static Boolean PrivateMakeVelocityGood(Angle heading, Speed speed, Angle goodHeading, out Speed result, out Exception exception)
    {
      result = Speed.Empty;
      exception = null;

      if (heading.IsEmpty || speed.IsEmpty || goodHeading.IsEmpty) { exception = new BradeZoException(ExceptionResource.ArgumentIsEmpty); }

      else
      {
        // The angle between heading and goodHeading is the size of their shortest sector, with
        // limits included.
        Angle relativeBearing = new AngularSector(heading, goodHeading, AngularSectorConstructionMode.Shortest, true).GetSectorValue();
        IDoubleConvertibleData<Speed> newSpeed = (IDoubleConvertibleData<Speed>)speed;

        // For example, heading 0°, goodHeading 60° and 10 units of speed give cos 60° · 10 = 5; at
        // 120° the result is −5.
        Double velocityGoodInternalValue = Mathematics.Cos(relativeBearing) * newSpeed.InternalValue;

        result = newSpeed.FromInternalValue(velocityGoodInternalValue);
      }

      return exception == null;
    }

    #endregion


    #region --- PRIVATE INTERPOLATE DATA (MANUAL) ---

    private static Boolean PrivateInterpolateData<TXAtomicData, TYAtomicData>(TXAtomicData x1, TYAtomicData y1, TXAtomicData x2, TYAtomicData y2, TXAtomicData value, out TYAtomicData result, out Exception exception)
                    where TXAtomicData : struct, IAtomicData
                    where TYAtomicData : struct, IAtomicData
    {
      result = DataFactory.GetEmpty<TYAtomicData>();
      exception = null;

      if (x1.IsEmpty || y1.IsEmpty || x2.IsEmpty || y2.IsEmpty || value.IsEmpty) { exception = new BradeZoException(ExceptionResource.ArgumentIsEmpty); }

      else
      {
        IDoubleConvertibleData<TXAtomicData> xc1 = x1 as IDoubleConvertibleData<TXAtomicData>;
        IDoubleConvertibleData<TXAtomicData> xc2 = x2 as IDoubleConvertibleData<TXAtomicData>;
        IDoubleConvertibleData<TYAtomicData> yc1 = y1 as IDoubleConvertibleData<TYAtomicData>;
        IDoubleConvertibleData<TYAtomicData> yc2 = y2 as IDoubleConvertibleData<TYAtomicData>;
        IDoubleConvertibleData<TXAtomicData> vc = value as IDoubleConvertibleData<TXAtomicData>;

        // Non-convertible types and Angle on either axis are refused as out of range here, unlike
        // the automatic version, which reports them as invalid.
        if (xc1 == null || xc2 == null || yc1 == null || yc2 == null || vc == null || typeof(TXAtomicData) == typeof(Angle) || typeof(TYAtomicData) == typeof(Angle)) { exception = new BradeZoException(ExceptionResource.ArgumentIsOutOfRange); }

        else
        {
          Double dx = xc1.InternalValue - xc2.InternalValue;

          // When x1 equals x2 the line is vertical: only x equal to x1 has an answer, and that
          // answer is y1; any other x fails.
          if (dx == 0.0d)
          {
            if (vc.InternalValue == xc1.InternalValue) { result = y1; }

            else { exception = new BradeZoException(ExceptionResource.ArgumentIsOutOfRange); }
          }

          else
          {
            // For example, (0, 10) and (10, 30) evaluated at 5: a = (10 − 30)/(0 − 10) = 2, b = 10
            // − 0 = 10, so y = 20.
            Double a = (yc1.InternalValue - yc2.InternalValue) / dx;
            Double b = yc1.InternalValue - a * xc1.InternalValue;
            Double y = a * vc.InternalValue + b;

            result = yc1.FromInternalValue(y);
          }
        }
      }

      return exception == null;
    }

    #endregion


    #region --- PRIVATE IS ANGLE IN SECTOR (+MULTI)---

    private static Boolean PrivateIsAngleInSector(Angle toTest, Angle firstLimit, Angle secondLimit, AngularSectorConstructionMode constructionMode, Boolean includeLimits, out Boolean result, out Exception exception)
    {
      result = false;
      exception = null;

      if (toTest.IsEmpty || firstLimit.IsEmpty || secondLimit.IsEmpty) { exception = new BradeZoException(ExceptionResource.ArgumentIsEmpty); }

      else
      {
        switch (constructionMode)
        {
          case AngularSectorConstructionMode.Clockwise:
          case AngularSectorConstructionMode.Counterclockwise:
          case AngularSectorConstructionMode.Shortest:
          case AngularSectorConstructionMode.Longest:
            {
              // includeLimits is passed to the sector, so a value equal to either limit tests
              // inside only when it is true.
              var sector = new AngularSector(firstLimit, secondLimit, constructionMode, includeLimits);

              result = sector.IsInSector(toTest);

              break;
            }

          default: exception = ExceptionHelper.BuildExceptionToThrow(constructionMode); break;
        }
      }

      return exception == null;
    }

    #endregion


    #region --- PRIVATE GET ANGULAR SECTOR VALUE ---

    private static Boolean PrivateGetAngularSectorValue(Angle firstLimit, Angle secondLimit, AngularSectorConstructionMode constructionMode, out Angle result, out Exception exception)
    {
      result = Angle.Empty;
      exception = null;

      if (firstLimit.IsEmpty || secondLimit.IsEmpty) { exception = new BradeZoException(ExceptionResource.ArgumentIsEmpty); }

      else
      {
        switch (constructionMode)
        {
          case AngularSectorConstructionMode.Clockwise:
          case AngularSectorConstructionMode.Counterclockwise:
          case AngularSectorConstructionMode.Shortest:
          case AngularSectorConstructionMode.Longest:
            {
              // The sector includes its limits; for Shortest the value cannot exceed a half turn,
              // while Longest gives the complementary part.
              var inverval = new AngularSector(firstLimit, secondLimit, constructionMode, true);

              result = inverval.GetSectorValue();

              break;
            }

          default: exception = ExceptionHelper.BuildExceptionToThrow(constructionMode); break;
        }

        if (exception == null && result.IsEmpty) { exception = new BradeZoException(ExceptionResource.ThisInstanceCouldNotPerformTask); }
      }

      return exception == null;
    }

    #endregion


    #region --- PRIVATE IS CLOCKWISE ---

    private static Boolean PrivateIsClockwise(Angle firstLimit, Angle secondLimit, AngularSectorConstructionMode constructionMode, out Boolean result, out Exception exception)
    {
      result = false;
      exception = null;

      if (firstLimit.IsEmpty || secondLimit.IsEmpty) { exception = new BradeZoException(ExceptionResource.ArgumentIsEmpty); }

      else if (firstLimit == secondLimit) { result = false; }

      else
      {
        switch (constructionMode)
        {
          case AngularSectorConstructionMode.Clockwise: result = true; break;
          case AngularSectorConstructionMode.Counterclockwise: result = false; break;
          case AngularSectorConstructionMode.Shortest:
          case AngularSectorConstructionMode.Longest:
            {
              // Only these two modes depend on the limits; the sector decides which way round is
              // shortest or longest.
              var interval = new AngularSector(firstLimit, secondLimit, constructionMode, true);

              result = interval.IsClockwise;

              break;
            }
          default: exception = ExceptionHelper.BuildExceptionToThrow(constructionMode); break;
        }
      }

      return exception == null;
    }

    #endregion


    #region --- PRIVATE ESTIMATE DISTANCE FROM POINT TO LINE ---

    private static Boolean PrivateEstimateDistanceFromPointToLine(Position point, Position firstPointOfLine, Position secondPointOfLine, PositionComputeMode mode, out Distance result, out Exception exception, out Boolean isOnSegment)
    {
      exception = null;
      result = Distance.Empty;
      isOnSegment = false;

      if (point.IsEmpty || firstPointOfLine.IsEmpty || secondPointOfLine.IsEmpty) { exception = new BradeZoException(ExceptionResource.ArgumentIsEmpty); }

      else if (point == firstPointOfLine || point == secondPointOfLine)
      {
        result = Distance.Zero;
        isOnSegment = true;
      }

      else
      {
        // All three positions are made continuous together, so the point and both ends share one
        // longitude frame.
        PositionToolBox.EnsureContinuousWord(ref firstPointOfLine, ref secondPointOfLine, ref point);

        switch (mode)
        {
          case PositionComputeMode.Orthodromic: result = EstimateDistanceFromPointToLineOrtho(point, firstPointOfLine, secondPointOfLine, out isOnSegment); break;
          case PositionComputeMode.Loxodromic: result = EstimateDistanceFromPointToLineLoxo(point, firstPointOfLine, secondPointOfLine, out isOnSegment); break;
          default: exception = ExceptionHelper.BuildExceptionToThrow(mode); break;
        }

        if (exception == null && result.IsEmpty) { exception = new BradeZoException(ExceptionResource.ThisInstanceCouldNotPerformTask); }
      }

      return exception == null;
    }

    #endregion


    #region --- PRIVATE ESTIMATE SUN AZIMUTH AND ELEVATION ---

    private static Boolean PrivateEstimateSunAzimuthAndElevation(Position position, Date utcDateHour, out AzimuthAndElevation result, out Exception exception)
    {
      result = AzimuthAndElevation.Empty;
      exception = null;

      if (position.IsEmpty || utcDateHour.IsEmpty) { exception = new BradeZoException(ExceptionResource.ArgumentIsEmpty); }

      else
      {
        // The exception == null test is already true at this point; only the empty-result test can
        // fail.
        result = SolarCalculator.EstimateAzimuthAndElevation(position, utcDateHour);

        if (exception == null && result.IsEmpty) { exception = new BradeZoException(ExceptionResource.ThisInstanceCouldNotPerformTask); }
      }

      return exception == null;
    }

    #endregion


    #region --- PRIVATE SUNRISE SUNSET AND NOON ---

    private static Boolean PrivateEstimateSunriseSunsetAndNoon(Position position, Date utcDateHour, out RiseSetAndNoon result, out Exception exception)
    {
      result = RiseSetAndNoon.Empty;
      exception = null;

      if (position.IsEmpty || utcDateHour.IsEmpty) { exception = new BradeZoException(ExceptionResource.ArgumentIsEmpty); }

      else { result = SolarCalculator.EstimateRiseSetAndNoon(position, utcDateHour); }

      return exception == null;
    }

    #endregion


    #region --- PRIVATE ESTIMATE MOON AGE ---

    private static Boolean PrivateEstimateMoonAge(Date utcDateHour, out MoonAge result, out Exception exception)
    {
      result = MoonAge.Empty;
      exception = null;

      if (utcDateHour.IsEmpty) { exception = new BradeZoException(ExceptionResource.ArgumentIsEmpty); }

      else
      {
        // The age is measured from this fixed Julian date.
        const Double JulianDateEpoch = 2451550.1;

        // Elapsed days divided by the cycle length give a cycle count; its fractional part, scaled
        // by MoonAge.MaximalAge, is the age. For example, 1.5 cycles give half the maximal age.
        // Math.Floor keeps the fraction in [0, 1) for dates before the epoch as well.
        Double lunarAge = (Double)((utcDateHour.JulianDate - JulianDateEpoch) / 29.530588853d);
        lunarAge = (lunarAge - System.Math.Floor(lunarAge)) * MoonAge.MaximalAge.TotalDays;

        result = new MoonAge(Duration.FromSpecifiedUnit(lunarAge, DurationUnit.Day));
      }

      if (exception == null && result.IsEmpty) { exception = new BradeZoException(ExceptionResource.ThisInstanceCouldNotPerformTask); }

      return exception == null;
    }

    #endregion


    #region --- PRIVATE ESTIMATE NIGHT SHADOW CONTOUR POSITION ---

    private static Boolean PrivateEstimateNightShadowContourPosition(Date utcDateHour, out IList<Position> result, out Exception exception)
    {
      result = null;
      exception = null;

      // The result list is passed through as SolarCalculator returns it; a null from it would
      // still count as success.
      if (utcDateHour.IsEmpty) { exception = new BradeZoException(ExceptionResource.ArgumentIsEmpty); }

      else { result = SolarCalculator.EstimateNightShadowContourPosition(utcDateHour); }

      return exception == null;
    }

    #endregion


    #region --- PRIVATE ESTIMATE ASTRONOMICAL TWILIGHT CONTOUR POSITION ---

    private static Boolean PrivateEstimateAstronomicalTwilightContourPosition(Date utcDateHour, out IList<Position> result, out Exception exception)
    {
      result = null;
      exception = null;

      if (utcDateHour.IsEmpty) { exception = new BradeZoException(ExceptionResource.ArgumentIsEmpty); }

      else { result = SolarCalculator.EstimateAstronomicalTwilightContourPosition(utcDateHour); }

      return exception == null;
    }

    #endregion


    #region --- PRIVATE ESTIMATE NAUTICAL TWILIGHT CONTOUR POSITION ---

    private static Boolean PrivateEstimateNauticalTwilightContourPosition(Date utcDateHour, out IList<Position> result, out Exception exception)
    {
      result = null;
      exception = null;

      if (utcDateHour.IsEmpty) { exception = new BradeZoException(ExceptionResource.ArgumentIsEmpty); }

      else { result = SolarCalculator.EstimateNauticalTwilightContourPosition(utcDateHour); }

      return exception == null;
    }

    #endregion


    #region --- PRIVATE ESTIMATE CIVIL TWILIGHT CONTOUR POSITION ---

    private static Boolean PrivateEstimateCivilTwilightContourPosition(Date utcDateHour, out IList<Position> result, out Exception exception)
    {
      result = null;
      exception = null;

      if (utcDateHour.IsEmpty) { exception = new BradeZoException(ExceptionResource.ArgumentIsEmpty); }

      else { result = SolarCalculator.EstimateCivilTwilightContourPosition(utcDateHour); }

      return exception == null;
    }

    #endregion


    #region --- PRIVATE ESTIMATE SUN POSITION OVER COURSE---

    private static Boolean PrivateEstimateSunPositionOverCourse(Position observerPosition, Date utcObservationDate, Distance sundialRadius, out Position result, out Exception exception)
    {
      result = Position.Empty;
      exception = null;

      // Only the date is checked; empty observer positions or radii are left for SolarCalculator
      // to handle.
      if (utcObservationDate.IsEmpty) { exception = new BradeZoException(ExceptionResource.ArgumentIsEmpty); }

      else { result = SolarCalculator.EstimateSunPositionOverCourse(observerPosition, utcObservationDate, sundialRadius); }

      return exception == null;
    }

    #endregion


    #region --- PRIVATE ESTIMATE MOON POSITION OVER COURSE ---

    private static Boolean PrivateEstimateMoonPositionOverCourse(Position observerPosition, Date utcObservationDate, Distance sundialRadius, out Position result, out Exception exception)
    {
      result = Position.Empty;
      exception = null;

      // Only the date is checked; empty observer positions or radii are left for MoonCalculator to
      // handle.
      if (utcObservationDate.IsEmpty) { exception = new BradeZoException(ExceptionResource.ArgumentIsEmpty); }

      else { result = MoonCalculator.EstimateMoonPositionOverCourse(observerPosition, utcObservationDate, sundialRadius); }

      return exception == null;
    }

    #endregion


    #region --- PRIVATE ESTIMATE MOON AZIMUTH AND ELEVATION ---

    private static Boolean PrivateEstimateMoonAzimuthAndElevation(Position position, Date utcDateHour, out AzimuthAndElevation result, out Exception exception)
    {
      result = AzimuthAndElevation.Empty;
      exception = null;

      if (position.IsEmpty || utcDateHour.IsEmpty) { exception = new BradeZoException(ExceptionResource.ArgumentIsEmpty); }

      else
      {
        result = MoonCalculator.EstimateAzimuthAndElevation(position, utcDateHour);

        if (exception == null && result.IsEmpty) { exception = new BradeZoException(ExceptionResource.ThisInstanceCouldNotPerformTask); }
      }

      return exception == null;
    }

    #endregion

    #endregion


    #region *** PRIVATE TOOLS 2 ***

    /// <summary>
    /// Great-circle direct problem on a unit sphere: the new latitude is asin(sinφ1·cos d +
    /// cosφ1·sin d·cosθ), and the longitude change is atan2(sinθ·sin d·cosφ1, cos d − sinφ1·sinφ2).
    /// For example, from (0°, 0°), heading 90° for π/2 gives latitude 0 and longitude +90°.
    /// </summary>
    private static Position EstimatePositionOrtho(Position originalPosition, Distance distance, Angle heading)
    {
      Double refLatitude = originalPosition.SphericalLatitudeRadian;
      Double refLongitude = originalPosition.SphericalLongitudeRadian;
      Double newLatitude;
      Double newLongitude;

      Double distanceInRadian = distance._Value;
      Double headingInRadian = heading._Value;

      newLatitude = System.Math.Asin(System.Math.Sin(refLatitude) * System.Math.Cos(distanceInRadian) + System.Math.Cos(refLatitude) * System.Math.Sin(distanceInRadian) * System.Math.Cos(headingInRadian));

      // EPSILON must be taken about 1.0E-9. Do not catch with the divisor by zero because of diverging path problems.
      if (System.Math.Cos(newLatitude) <= 1.0E-09) { newLongitude = refLongitude; }

      else
      {
        Double deltaLongitude = System.Math.Atan2(System.Math.Sin(headingInRadian) * System.Math.Sin(distanceInRadian) * System.Math.Cos(refLatitude),
                                                  System.Math.Cos(distanceInRadian) - System.Math.Sin(refLatitude) * System.Math.Sin(newLatitude));

        // The longitude is wrapped into [−π, π] so that paths crossing the antimeridian stay
        // valid.
        newLongitude = AngleToolBox.RangeAngleRadian(refLongitude + deltaLongitude, -System.Math.PI, System.Math.PI);
      }

      return Position.FromSphericalLatLonSpecifiedUnit(newLatitude, newLongitude, AngleUnit.Radian);
    }

    /// <summary>
    /// Great-circle inverse problem: the spherical law of cosines gives the arc, and the initial
    /// course comes from acos((sinφ2 − sinφ1·cos d) / (cosφ1·sin d)). For example, (0°, 0°) to (0°,
    /// 90°E) gives an arc of π/2 and a course of 90°.
    /// </summary>
    private static DistanceAndCourse EstimateDistanceAndCourseOrtho(Position startPosition, Position endPosition)
    {
      Double startPositionLatitude = startPosition.SphericalLatitudeRadian;
      Double startPositionLongitude = startPosition.SphericalLongitudeRadian;

      Double endPositionLatitude = endPosition.SphericalLatitudeRadian;
      Double endPositionLongitude = endPosition.SphericalLongitudeRadian;

      // A longitude gap over π is shifted by 2π, so the sign of the difference reflects the
      // shorter way east or west.
      if (System.Math.Abs(endPositionLongitude - startPositionLongitude) > System.Math.PI)
      {
        if (endPositionLongitude > startPositionLongitude) { endPositionLongitude -= System.Math.PI * 2.0d; }

        else { endPositionLongitude += System.Math.PI * 2.0d; }
      }

      Double distance = System.Math.Sin(startPositionLatitude) * System.Math.Sin(endPositionLatitude) +
                       System.Math.Cos(startPositionLatitude) * System.Math.Cos(endPositionLatitude) *
                       System.Math.Cos(endPositionLongitude - startPositionLongitude);

      // Rounding can push the cosine slightly above 1, which would make Acos return NaN; clamping
      // keeps nearly identical points at distance 0.
      distance = System.Math.Acos(System.Math.Min(distance, 1.0d));

      Double heading;

      if (distance == 0.0d) { heading = _UndefinedHeading._Value; }

      else
      {
        heading = (System.Math.Sin(endPositionLatitude) - System.Math.Sin(startPositionLatitude) * System.Math.Cos(distance)) /
                    System.Math.Cos(startPositionLatitude) / System.Math.Sin(distance);
        // The course cosine is clamped to [−1, 1] for the same rounding reason before Acos.
        heading = System.Math.Max(System.Math.Min(1.0d, heading), -1.0d);

        // Acos only gives 0..π, so destinations to the west are mirrored to 2π minus that angle.
        if (endPositionLongitude < startPositionLongitude) { heading = 2.0d * System.Math.PI - System.Math.Acos(heading); }

        else { heading = System.Math.Acos(heading); }

        distance = System.Math.Abs(distance);
      }

      return DistanceAndCourse.FromDistanceAndCourse(Distance.FromRadian(distance), Angle.FromRadian(heading));
    }

    /// <summary>
    /// The longitude is interpolated linearly, and the latitude is the great-circle latitude at
    /// that longitude. The coefficient therefore splits the longitude span, not the arc length. For
    /// example, two equator points 0° and 90° at 0.5 give (0°, 45°).
    /// </summary>
    private static Position InterpolatePositionOrtho(Position startPosition, Position endPosition, Double coefficient)
    {
      Double startLatitude = startPosition.SphericalLatitudeRadian;
      Double startLongitude = startPosition.SphericalLongitudeRadian;
      Double endLatitude = endPosition.SphericalLatitudeRadian;
      Double endLongitude = endPosition.SphericalLongitudeRadian;
      Double newLatitude, newLongitude;

      if (System.Math.Abs(startLongitude - endLongitude) <= 1.0E-09) // epsilon must be taken about 1.0E-09. Do not catch with the divisor by zero because of diverging path problems.
      {
        newLongitude = startLongitude;
        newLatitude = startLatitude + (endLatitude - startLatitude) * coefficient;
      }

      else
      {
        newLongitude = startLongitude + (endLongitude - startLongitude) * coefficient;
        newLatitude = System.Math.Atan((System.Math.Sin(startLatitude) * System.Math.Cos(endLatitude) * System.Math.Sin(newLongitude - endLongitude) -
                                        System.Math.Sin(endLatitude) * System.Math.Cos(startLatitude) * System.Math.Sin(newLongitude - startLongitude)) /
                                        (System.Math.Cos(startLatitude) * System.Math.Cos(endLatitude) * System.Math.Sin(startLongitude - endLongitude)));
      }

      return Position.FromSphericalLatLonSpecifiedUnit(newLatitude, newLongitude, AngleUnit.Radian);
    }
    
    /// <summary>
    /// Signed distance from a point to the great circle through two points. The perpendicular foot
    /// is built explicitly and measured, and the side of the line decides the sign. isOnSegment
    /// turns false when the foot falls beyond either end.
    /// </summary>
    private static Distance EstimateDistanceFromPointToLineOrtho(Position point, Position firstPointOfLine, Position secondPointOfLine, out Boolean isOnSegment)
    {
      isOnSegment = true;

      // Courses and arcs from each end toward the point and toward the other end; the angle at
      // each end between those two courses drives every later step.
      DistanceAndCourse pdac1Ortho = EstimateDistanceAndCourseOrtho(secondPointOfLine, point);
      DistanceAndCourse pdac2Ortho = EstimateDistanceAndCourseOrtho(firstPointOfLine, point);
      DistanceAndCourse d1d2Ortho = EstimateDistanceAndCourseOrtho(secondPointOfLine, firstPointOfLine);
      DistanceAndCourse d2d1Ortho = EstimateDistanceAndCourseOrtho(firstPointOfLine, secondPointOfLine);

      Double n1 = Mathematics.Max(pdac1Ortho.Course, d1d2Ortho.Course)._Value;
      Double n2 = Mathematics.Min(pdac1Ortho.Course, d1d2Ortho.Course)._Value;
      // limit1 is the angle at the second point and limit2 the angle at the first, each wrapped
      // into [−π, π].
      Double limit1 = AngleToolBox.RangeAngleRadian((n1 - n2), -System.Math.PI, System.Math.PI);

      n1 = Mathematics.Max(pdac2Ortho.Course, d2d1Ortho.Course)._Value;
      n2 = Mathematics.Min(pdac2Ortho.Course, d2d1Ortho.Course)._Value;
      Double limit2 = AngleToolBox.RangeAngleRadian((n1 - n2), -System.Math.PI, System.Math.PI);

      // An angle beyond 90° at either end means the foot lies outside the segment.
      if (System.Math.Abs(limit1) > System.Math.PI / 2.0d || System.Math.Abs(limit2) > System.Math.PI / 2.0d) { isOnSegment = false; }

      // A zero angle at either end places the point on the great circle itself.
      if (limit1 == 0.0d || limit2 == 0.0d) { return Distance.Zero; }

      Int32 switched = -1;

      // When the second-to-first arc is shorter, the ends and their course data are exchanged and
      // switched changes from −1 to 1, so the sign at the end stays consistent.
      if (d1d2Ortho.Distance < d2d1Ortho.Distance)
      {
        Position temp = firstPointOfLine;
        firstPointOfLine = secondPointOfLine;
        secondPointOfLine = temp;

        DistanceAndCourse tempDac = pdac2Ortho;
        pdac2Ortho = pdac1Ortho;
        pdac1Ortho = tempDac;

        DistanceAndCourse tempDac2 = d1d2Ortho;
        d1d2Ortho = d2d1Ortho;
        d2d1Ortho = tempDac2;

        switched = 1;
      }

      // Right spherical triangle relation tan(along) = tan(hypotenuse)·cos(angle): the along-track
      // arc from the first point to the foot.
      Double latitude_d12 = System.Math.Atan(System.Math.Tan(pdac2Ortho.Distance._Value) * System.Math.Cos(limit2));

      Double latitude_d1 = System.Math.Sin(firstPointOfLine.SphericalLatitudeRadian);
      Double latitude_d2 = System.Math.Cos(firstPointOfLine.SphericalLatitudeRadian);
      Double latitude_d3 = System.Math.Sin(secondPointOfLine.SphericalLatitudeRadian);
      Double latitude_d4 = System.Math.Cos(secondPointOfLine.SphericalLatitudeRadian);

      Double longitude_d1 = System.Math.Sin(firstPointOfLine.SphericalLongitudeRadian);
      Double longitude_d2 = System.Math.Cos(firstPointOfLine.SphericalLongitudeRadian);
      Double longitude_d3 = System.Math.Sin(secondPointOfLine.SphericalLongitudeRadian - firstPointOfLine.SphericalLongitudeRadian);
      Double longitude_d4 = System.Math.Cos(secondPointOfLine.SphericalLongitudeRadian - firstPointOfLine.SphericalLongitudeRadian);

      // temp1 and temp2 are the numerator and denominator of the initial course from the first to
      // the second point; the following two adjustments place it in [0, 2π).
      Double temp1 = latitude_d4 * longitude_d3;

      Double temp2 = latitude_d3 * latitude_d2 - latitude_d1 * latitude_d4 * longitude_d4;

      // A zero denominator would make the division infinite, so the direction is taken as ±π/2,
      // following the sign of the numerator, in that case.
      Double deltaLongitude = (temp2 != 0.0d) ? System.Math.Atan(temp1 / temp2) : System.Math.Sign(temp1) * System.Math.PI / 2.0d;

      if (temp2 < 0) { deltaLongitude += System.Math.PI; }

      if (deltaLongitude < 0) { deltaLongitude += 2.0d * System.Math.PI; }

      Double latitude_temp1 = System.Math.Cos(latitude_d12);
      Double longitude_temp2 = System.Math.Sin(latitude_d12);
      Double longitude_temp3 = System.Math.Cos(deltaLongitude);
      Double longitude_temp4 = System.Math.Sin(deltaLongitude);
      Double longitude_temp5 = longitude_temp3 * longitude_temp2;

      // Destination from the first point along that course for the along-track arc, giving the
      // foot's latitude; the longitude comes next from its cosine, with the sign taken from
      // longitudeDividende.
      Double newLatitude = System.Math.Asin(latitude_temp1 * latitude_d1 + longitude_temp5 * latitude_d2);

      Double longitude_temp1 = latitude_temp1 * latitude_d2 - longitude_temp5 * latitude_d1;
      Double longitude_temp6 = longitude_temp2 * longitude_temp4;

      Double latitudeDividende = longitude_temp1 * longitude_d2 - longitude_temp6 * longitude_d1;
      Double longitudeDividende = longitude_temp1 * longitude_d1 + longitude_temp6 * longitude_d2;
      Double newLongitude = System.Math.Acos(latitudeDividende / System.Math.Cos(newLatitude));

      if (longitudeDividende < 0) { newLongitude = -newLongitude; }

      Position rp = Position.FromSphericalLatLonSpecifiedUnit(newLatitude, newLongitude, AngleUnit.Radian);
      // Despite its name, pdacLoxo is computed with the orthodromic formula; its distance is the
      // cross-track distance from the point to the foot.
      DistanceAndCourse pdacLoxo = EstimateDistanceAndCourseOrtho(point, rp);

      // A course to the foot at or left of the d2d1 course flips the sign, so points on opposite
      // sides of the line get opposite signs.
      if (AngleToolBox.RangeAngleRadian(pdacLoxo.Course._Value - d2d1Ortho.Course._Value, -System.Math.PI, System.Math.PI) <= 0.0d) { switched *= -1; }

      return pdacLoxo.Distance * switched;
    }
    
    /// <summary>
    /// Rhumb-line direct problem. The latitude moves by d·cosθ, and the longitude moves by d·sinθ
    /// divided by q, the ratio of the latitude change to the stretched (Mercator) latitude change.
    /// </summary>
    private static Position EstimatePositionLoxo(Position originalPosition, Distance distance, Angle heading)
    {
      Double refLatitude = originalPosition.SphericalLatitudeRadian;
      Double refLongitude = originalPosition.SphericalLongitudeRadian;
      Double newLatitude = Double.NaN;
      Double newLongitude = Double.NaN;

      Double distanceInRadian = distance._Value;
      Double headingInRadian = heading._Value;

      Double latitudeTemp = refLatitude + distanceInRadian * System.Math.Cos(headingInRadian);

      // A rhumb line that would pass a pole gives an out-of-range latitude; that case leaves both
      // coordinates NaN, which is what the Position factory then receives.
      latitudeTemp = (System.Math.Abs(latitudeTemp) <= System.Math.PI / 2.0d) ? latitudeTemp : newLatitude;

      if (!Double.IsNaN(latitudeTemp))
      {
        const Double epsilon = 1e-15;

        newLatitude = latitudeTemp;

        Double deltaRatio;

        // For nearly constant latitude (below √1e-15, about 3.2e-8 rad) the log-tangent ratio
        // would be 0/0, so cosφ1, its limit on an east–west course, is used instead.
        if (System.Math.Abs(newLatitude - refLatitude) < System.Math.Sqrt(epsilon)) { deltaRatio = System.Math.Cos(refLatitude); }

        else
        {
          Double logTan = System.Math.Log(System.Math.Tan(newLatitude / 2.0d + System.Math.PI / 4.0d) / System.Math.Tan(refLatitude / 2.0d + System.Math.PI / 4.0d));

          deltaRatio = (newLatitude - refLatitude) / logTan;
        }

        // For example, on the equator heading 90° for 0.1 rad: q = cos 0 = 1, the longitude change
        // is −0.1, and the new longitude is 0 + 0.1.
        Double deltaLongitude = -distanceInRadian * System.Math.Sin(headingInRadian) / deltaRatio;

        newLongitude = AngleToolBox.RangeAngleRadian(refLongitude - deltaLongitude, -System.Math.PI, System.Math.PI);
      }

      return Position.FromSphericalLatLonSpecifiedUnit(newLatitude, newLongitude, AngleUnit.Radian);
    }

    /// <summary>
    /// Rhumb-line inverse problem: the course is atan(Δλ / Δψ), with Δψ the log of tan(π/4 + φ/2)
    /// at each end. The distance is Δφ / cos(course), or cosφ2·Δλ for nearly east–west courses.
    /// </summary>
    private static DistanceAndCourse EstimateDistanceAndCourseLoxo(Position startPosition, Position endPosition)
    {
      Double startPositionLatitude = startPosition.SphericalLatitudeRadian;
      Double startPositionLongitude = startPosition.SphericalLongitudeRadian;

      Double endPositionLatitude = endPosition.SphericalLatitudeRadian;
      Double endPositionLongitude = endPosition.SphericalLongitudeRadian;

      if (System.Math.Abs(endPositionLongitude - startPositionLongitude) > System.Math.PI)
      {
        if (endPositionLongitude > startPositionLongitude) { endPositionLongitude -= System.Math.PI * 2.0d; }

        else { endPositionLongitude += System.Math.PI * 2.0d; }
      }

      Double heading;

      // On one meridian the course is due north or due south; for identical latitudes this picks
      // π.
      if (startPositionLongitude == endPositionLongitude)
      {
        heading = (endPositionLatitude > startPositionLatitude) ? 0.0d : System.Math.PI;
      }

      else
      {
        // (1 + sinφ)/cosφ equals tan(π/4 + φ/2), so the log of this ratio is the stretched
        // latitude difference Δψ.
        Double ratio = (1.0d + System.Math.Sin(endPositionLatitude)) * System.Math.Cos(startPositionLatitude) /
                       ((1.0d + System.Math.Sin(startPositionLatitude)) * System.Math.Cos(endPositionLatitude));
        // Atan only spans ±π/2; the branches below move eastward-southern courses to (π/2, π) and
        // westward courses to (π, 2π).
        heading = System.Math.Atan((endPositionLongitude - startPositionLongitude) / System.Math.Log(ratio));

        if (endPositionLongitude > startPositionLongitude)
        {
          if (heading < 0.0d) { heading = System.Math.PI + heading; }
        }

        else
        {
          if (heading < 0.0d) { heading = System.Math.PI * 2.0d + heading; }

          else { heading = System.Math.PI + heading; }
        }
      }

      Double distance;

      // When |cos course| < 0.01, dividing Δφ by it would magnify rounding, so the distance is
      // taken along the parallel. For example, (0, 0) to (0, 0.1 rad): Δψ = 0, so atan(+∞) = π/2
      // and the distance is cos 0 · 0.1 = 0.1.
      if (System.Math.Abs(System.Math.Cos(heading)) < 0.01)
      {
        distance = System.Math.Abs(System.Math.Cos(endPositionLatitude) * (endPositionLongitude - startPositionLongitude));
      }

      else { distance = System.Math.Abs((endPositionLatitude - startPositionLatitude) / System.Math.Cos(heading)); }

      return DistanceAndCourse.FromDistanceAndCourse(Distance.FromRadian(distance), Angle.FromRadian(heading));
    }

    private static Position InterpolatePositionLoxo(Position startPosition, Position endPosition, Double coefficient)
    {
      DistanceAndCourse dac = EstimateDistanceAndCourseLoxo(startPosition, endPosition);
      Double distance = coefficient * dac.Distance._Value;   
      
      // this method points to the other one to avoid EstimatePositionLoxo problems when the distance is equal to 180.
      return EstimatePositionLoxo(startPosition, Distance.FromRadian(distance), dac.Course);
    }

    /// <summary>
    /// Signed distance from a point to the rhumb line through two points. The point's rhumb
    /// distance is projected onto the line from the closer end, a foot is placed there, and the
    /// result is measured to it. isOnSegment follows the same 90° test as the orthodromic version.
    /// </summary>
    private static Distance EstimateDistanceFromPointToLineLoxo(Position point, Position firstPointOfLine, Position secondPointOfLine, out Boolean isOnSegment)
    {
      isOnSegment = true;

      DistanceAndCourse p1dacLoxo = EstimateDistanceAndCourseLoxo(firstPointOfLine, point);
      DistanceAndCourse p2dacLoxo = EstimateDistanceAndCourseLoxo(secondPointOfLine, point);
      DistanceAndCourse d1d2Loxo = EstimateDistanceAndCourseLoxo(firstPointOfLine, secondPointOfLine);
      DistanceAndCourse d2d1Loxo = EstimateDistanceAndCourseLoxo(secondPointOfLine, firstPointOfLine);

      // limit1 is the angle at the second point and limit2 the angle at the first, each between
      // the course to the point and the course to the other end.
      Double n1 = Mathematics.Max(p2dacLoxo.Course, d2d1Loxo.Course)._Value;
      Double n2 = Mathematics.Min(p2dacLoxo.Course, d2d1Loxo.Course)._Value;
      Double limit1 = AngleToolBox.RangeAngleRadian((n1 - n2), -System.Math.PI, System.Math.PI);

      n1 = Mathematics.Max(p1dacLoxo.Course, d1d2Loxo.Course)._Value;
      n2 = Mathematics.Min(p1dacLoxo.Course, d1d2Loxo.Course)._Value;
      Double limit2 = AngleToolBox.RangeAngleRadian((n1 - n2), -System.Math.PI, System.Math.PI);

      if (System.Math.Abs(limit1) > System.Math.PI / 2.0d || System.Math.Abs(limit2) > System.Math.PI / 2.0d) { isOnSegment = false; }

      Position origin = firstPointOfLine;
      DistanceAndCourse p2dac = p1dacLoxo;
      DistanceAndCourse d1d2 = d1d2Loxo;
      Int32 sign = 1;

      // The closer end becomes the origin; choosing the second end sets sign to −1 and uses the
      // reverse line course, so both choices give the same side convention.
      if (p2dacLoxo.Distance < p1dacLoxo.Distance)
      {
        sign = -1;
        origin = secondPointOfLine;
        p2dac = p2dacLoxo;
        d1d2 = EstimateDistanceAndCourseLoxo(secondPointOfLine, firstPointOfLine);
      }

      Double deltaHeading = p2dac.Course._Value - d1d2.Course._Value;

      // A zero course difference puts the point on the line through the origin.
      if (deltaHeading == 0.0d) { return Distance.Zero; }

      // An exact right angle returns the origin-to-point distance directly and skips the
      // projection.
      if (deltaHeading == System.Math.PI / 2.0d)
      {
        return p2dac.Distance;
      }

      // Planar projection of the point onto the line. For example, distance 0.1 rad at 30° gives
      // adj ≈ 0.0866 along the line, and a negative adj places the foot behind the origin on the
      // reversed course.
      Double adj = p2dac.Distance._Value * System.Math.Cos(deltaHeading);
      Angle courseToReverse = (adj >= 0.0d) ? d1d2.Course : d1d2.Course + Angle.PI;

      Position rp = EstimatePositionLoxo(origin, Distance.FromRadian(System.Math.Abs(adj)), courseToReverse);

      // The sign comes from sin(deltaHeading) times the origin sign, so the value is positive on
      // one side of the line and negative on the other; Math.Sign of zero gives a zero distance.
      return EstimateDistanceAndCourseLoxo(point, rp).Distance * System.Math.Sign(System.Math.Sin(deltaHeading) * sign);
    }

    #endregion
  }
}
