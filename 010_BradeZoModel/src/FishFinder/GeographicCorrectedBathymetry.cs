/*
 * Turns a CorrectedBathymetry ping into georeferenced bottom points. Each detection's offsets
 * along and across the boat axis are rotated by the vessel's true heading into a distance and
 * course, and Calculator.TryEstimatePosition turns these into a position. Points are then filtered
 * on detection and backscatter quality and may be shifted by the tide correction. The kept point
 * nearest the source becomes the best beam. Instances come only from Build or
 * BuildFromCorrectedBathymetry, and their properties cannot be set from outside.
 */
using System;
using System.Collections.Generic;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;

namespace BradeZo.Model.FishFinder
{
    public class GeographicCorrectedBathymetry
    {
        /// <summary>
        /// These angles are added to or subtracted from the heading: 90 degrees turns a course
        /// toward either side of the boat axis, and 180 reverses it for points behind the source.
        /// </summary>
        private static readonly Angle _Angle_90 = Angle.FromDegree(90);
        private static readonly Angle _Angle_180 = Angle.FromDegree(180);

        public Position SourcePosition { get; private set; }

        public Date AcquisitionDate { get; private set; }

        public IList<GeographicBottomDetectionPoint> Points { get; private set; }

        public int BestBeamIndex { get; private set; }

        public List<SounderBeamDataType> AvailableTypes { get; private set; }

        public CorrectionMetadata CorrectionData { get; private set; }

        /// <summary>
        /// Stores the given list without copying it, so later changes to that list show in Points;
        /// AvailableTypes is always Depth and Backscatter.
        /// </summary>
        private GeographicCorrectedBathymetry(int bestBeamIndex, IList<GeographicBottomDetectionPoint> points, Date acquisitionDate, Position sourcePosition, CorrectionMetadata correctionData)
        {
            this.BestBeamIndex = bestBeamIndex;
            this.SourcePosition = sourcePosition;
            this.AcquisitionDate = acquisitionDate;
            this.CorrectionData = correctionData;
            this.Points = points;
            this.AvailableTypes = new List<SounderBeamDataType>()
                {
                    SounderBeamDataType.Depth, 
                    SounderBeamDataType.Backscatter
                };
        }

        /// <summary>
        /// Rejects a null points list and a best-beam index at or past the end of points, then
        /// wraps the arguments; the transducer position becomes SourcePosition.
        /// </summary>
        public static GeographicCorrectedBathymetry Build(int bestBeamIndex, IList<GeographicBottomDetectionPoint> points, Date acquisitionDate, Position transducerPosition, CorrectionMetadata correctionData)
        {
            if (points == null)
            {
                throw new ArgumentNullException("points");
            }
            if (bestBeamIndex >= points.Count)
            {
                throw new ArgumentOutOfRangeException("bestBeamIndex not Ok");
            }

            var result = new GeographicCorrectedBathymetry(bestBeamIndex, points, acquisitionDate, transducerPosition, correctionData);
            
            return result;
        }

        /// <summary>
        /// Returns null when no detection yields a kept point, which includes the case where the
        /// source position or heading is Empty. The best-beam index refers to the filtered points
        /// list, not to the input detections.
        /// </summary>
        public static GeographicCorrectedBathymetry BuildFromCorrectedBathymetry(CorrectedBathymetry correctedBathymetry, Percentage bottomPointMinQualityPercentage, Percentage backscatterPointMinQualityPercentage, bool ensureTideCompensationIsApplied)
        {
            GeographicCorrectedBathymetry result = null;
            var points = new List<GeographicBottomDetectionPoint>();
            var bestDistanceToReferencePointAlongFirstProfiledBeam = Distance.Empty;
            // -1 means no point has been kept yet; the first kept point always replaces it,
            // because the best distance is then still Empty.
            int bestBeamIndex = -1;
            foreach (var item in correctedBathymetry.BottomDetectionPoints)
            {
                Position sounderPosition = Position.Empty;
                DistanceAndCourse distanceAndCourseFromSounder = DistanceAndCourse.Empty;
                // A detection whose position cannot be computed is dropped without trace,
                // including one whose two offsets are both zero.
                if (TryBuildBeamPosition(correctedBathymetry.SourcePosition, correctedBathymetry.VesselTrueHeading, item.DistanceFromSourcePositionAlongForewardAfterwardBoatAxisInMeter, item.DistanceFromSourcePositionAlongPortboardStarboardBoatAxisInMeter, out sounderPosition, out distanceAndCourseFromSounder))
                {
                    var point = new GeographicBottomDetectionPoint { Position = sounderPosition };
                    bool hasBackscatterPointQualityBeenOK = false;
                    // A point passes the backscatter test when no threshold is set, when it
                    // carries no quality, or when its quality reaches the threshold; for example,
                    // a 60% threshold accepts 60% and rejects 59%.
                    if (backscatterPointMinQualityPercentage.IsEmpty || item.BackscatterQuality.IsEmpty || item.BackscatterQuality >= backscatterPointMinQualityPercentage)
                    {
                        hasBackscatterPointQualityBeenOK = true;
                        point.Backscatter = correctedBathymetry.ComputeNormalizedBackscatter(item);
                    }

                    bool hasDepthPointQualityBeenOk = false;
                    // The depth test uses the same three-way rule with DetectionQuality and the
                    // bottom threshold.
                    if (bottomPointMinQualityPercentage.IsEmpty || item.DetectionQuality.IsEmpty || item.DetectionQuality >= bottomPointMinQualityPercentage)
                    {
                        hasDepthPointQualityBeenOk = true;
                        // If the data are already tide-corrected, or no tide altitude is recorded,
                        // the raw altitude is used; otherwise the recorded tide correction is
                        // added, so -12.0 m plus 0.4 m gives -11.6 m. Without the flag, the raw
                        // altitude is always used.
                        if(ensureTideCompensationIsApplied)
                        {
                            if(correctedBathymetry.CorrectionData.IsCorrectedBy(CorrectionMetadata.Level.Tide))
                            {
                                point.Altitude = Distance.FromMeter(item.AltitudeInMeter); 
                            }
                            else
                            {
                                Distance tideAltitudeCorrection = correctedBathymetry.CorrectionData.GetCorrectionAltitude(CorrectionMetadata.Level.Tide);
                                if(!tideAltitudeCorrection.IsEmpty)
                                {
                                    point.Altitude = Distance.FromMeter(item.AltitudeInMeter) + tideAltitudeCorrection;
                                }
                                else
                                {
                                    point.Altitude = Distance.FromMeter(item.AltitudeInMeter); 
                                }
                            }
                        }
                        else
                        {
                            point.Altitude = Distance.FromMeter(item.AltitudeInMeter); 
                        }
                    }

                    // A point is kept if either test passes; the field of the failed test keeps
                    // the Empty value set by the GeographicBottomDetectionPoint constructor.
                    if(hasBackscatterPointQualityBeenOK || hasDepthPointQualityBeenOk)
                    {
                        Distance absDistanceAndCourseFromSounderDistance = Mathematics.Abs(distanceAndCourseFromSounder.Distance);
                        // Keeps the smallest absolute distance from the source; ties keep the
                        // earlier point because the comparison is strict, so distances of 3.2, 1.5
                        // and 1.5 m select index 1.
                        if(bestDistanceToReferencePointAlongFirstProfiledBeam.IsEmpty || absDistanceAndCourseFromSounderDistance < bestDistanceToReferencePointAlongFirstProfiledBeam)
                        {
                            bestDistanceToReferencePointAlongFirstProfiledBeam = absDistanceAndCourseFromSounderDistance;
                            // This is read before Add, so it equals the new point's index in
                            // points.
                            bestBeamIndex = points.Count;
                        }

                        points.Add(point);
                    }
                }
            }
            if(bestBeamIndex != -1)
            {
                // The acquisition date is the UTC time of this call, not a value taken from the
                // input bathymetry.
                result = new GeographicCorrectedBathymetry(bestBeamIndex, points, Date.UtcNow, correctedBathymetry.SourcePosition, correctedBathymetry.CorrectionData);
            }
            return result;
        }

        /// <summary>
        /// Returns false with Empty outputs when the sounder position or heading is Empty, or when
        /// both offsets are zero. Any exception during the computation also yields false; otherwise
        /// the result is whatever Calculator.TryEstimatePosition reports.
        /// </summary>
        public static bool TryBuildBeamPosition(Position sounderPosition, Angle boatTrueHeading, float distanceAlongForewardAfterwardBoatHeadingAxisInMeter, float distanceAlongStarboardPortboardPerpendicularyBoatHeadingAxisInMeter, 
                                                out Position beamPosition, out DistanceAndCourse distanceAndCourseFromSounder)
        {
            bool success = false;
            beamPosition = Position.Empty;
            distanceAndCourseFromSounder = DistanceAndCourse.Empty;
            
            if(!sounderPosition.IsEmpty && !boatTrueHeading.IsEmpty)
            {
                var distanceAlongForewardAfterwardBoatHeadingAxis = Distance.FromMeter(distanceAlongForewardAfterwardBoatHeadingAxisInMeter);
                var distanceAlongStarboardPortboardPerpendicularyBoatHeadingAxis = Distance.FromMeter(distanceAlongStarboardPortboardPerpendicularyBoatHeadingAxisInMeter);
                try
                {
                    distanceAndCourseFromSounder = ComputeDistanceAndCourseFromSourcePositionToBeamFollowingForewardAfterwardPortboardStarboardBoatHeadingAxis(boatTrueHeading, distanceAlongForewardAfterwardBoatHeadingAxis, distanceAlongStarboardPortboardPerpendicularyBoatHeadingAxis);
                    if(!distanceAndCourseFromSounder.IsEmpty)
                    {
                         success = Calculator.TryEstimatePosition(sounderPosition, distanceAndCourseFromSounder.Distance, distanceAndCourseFromSounder.Course, out beamPosition);
                    }
                }
                catch (Exception)
                {
                    success = false;
                }
            }

            return success;
        }

        /// <summary>
        /// Converts offsets along and across the boat axis into a distance and true course from the
        /// source. A positive along-axis offset points along the heading and a negative one behind
        /// it; a negative transverse offset turns the course by -90 degrees and a positive one by
        /// +90. Returns Empty when both offsets are zero.
        /// </summary>
        private static DistanceAndCourse ComputeDistanceAndCourseFromSourcePositionToBeamFollowingForewardAfterwardPortboardStarboardBoatHeadingAxis(Angle boatTrueHeading, Distance distanceAlongForewardAfterwardBoatHeadingAxis, Distance distanceAlongStarboardPortboardPerpendicularyBoatHeadingAxis)
        {
            var result = DistanceAndCourse.Empty;
            if(distanceAlongStarboardPortboardPerpendicularyBoatHeadingAxis != Distance.Zero || distanceAlongForewardAfterwardBoatHeadingAxis!= Distance.Zero)
            {
                Angle angle = Angle.Empty;
                Distance distance = Distance.Empty;
                // Pure along-axis offset: for example, a heading of 30 degrees and an offset of -5
                // m give a course of 210 degrees at 5 m.
                if (distanceAlongStarboardPortboardPerpendicularyBoatHeadingAxis == Distance.Zero)
                {
                    if(distanceAlongForewardAfterwardBoatHeadingAxis > Distance.Zero)
                    {
                        angle = boatTrueHeading;
                    }
                    else
                    {
                        angle = boatTrueHeading + _Angle_180;
                    }
                    distance = Mathematics.Abs(distanceAlongForewardAfterwardBoatHeadingAxis);
                }
                else if (distanceAlongForewardAfterwardBoatHeadingAxis == Distance.Zero)
                {
                    // Pure transverse offset: for example, a heading of 300 degrees and an offset
                    // of +4 m give 390 degrees at 4 m before the course is brought into range.
                    if(distanceAlongStarboardPortboardPerpendicularyBoatHeadingAxis < Distance.Zero)
                    {
                        angle = boatTrueHeading - _Angle_90;
                    }
                    else
                    {
                        angle = boatTrueHeading + _Angle_90;
                    }
                    distance = Mathematics.Abs(distanceAlongStarboardPortboardPerpendicularyBoatHeadingAxis);
                }
                else
                {
                    // With both offsets non-zero, SideC of the right triangle built from their
                    // absolute values is the distance. The triangle's AngleBeta, signed by the
                    // along-axis offset, moves the course from the perpendicular toward the
                    // heading when that offset is positive and toward the reverse heading when it
                    // is negative.
                    var triangleData = Triangle.RightTriangleFromTwoSides(Mathematics.Abs(distanceAlongStarboardPortboardPerpendicularyBoatHeadingAxis), Mathematics.Abs(distanceAlongForewardAfterwardBoatHeadingAxis)); 
                    Angle diffAngle = triangleData.AngleBeta*Mathematics.Sign(distanceAlongForewardAfterwardBoatHeadingAxis);
                    distance = triangleData.SideC;
                    if(distanceAlongStarboardPortboardPerpendicularyBoatHeadingAxis < Distance.Zero)
                    {
                        angle = boatTrueHeading - _Angle_90 + diffAngle;
                    }
                    else
                    {
                        angle = boatTrueHeading + _Angle_90 - diffAngle;
                    }  
                }
                // Brings the course into the 0 to 2π range, so the 390 degrees above becomes 30.
                angle = angle.SetInRangeZeroToTwoPi();
                return DistanceAndCourse.FromDistanceAndCourse(distance, angle);
            }
            return result;
        }
    }
}
