/*
 * Tests model types: the own-ship trail, the circular buffer, a route with an active leg, catch
 * and photo marks, user-object settings serialised with XmlSerializer, distance vectors, fleet
 * targets and speed stored as a track value. Positions are built in Mercator coordinates on the
 * equator and timed in whole seconds from a fixed start through At, so tests can read back X
 * values and compare points directly. Each test builds its own objects; only the read-only start
 * date is shared.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Framework;
using BradeZo.Model;
using BradeZo.Model.FishFinder;
using BradeZo.Model.Mobile;
using BradeZo.Model.UserObject;
using BradeZo.Race.Routing.Business;
using Xunit;

namespace TZCompanion.Tests
{
    public class ModelTests
    {
        static readonly Date _Start = Date.FromUtcValues(2024, 6, 1, 12, 0, 0);

        /// <summary>
        /// Gives the point at Mercator (mercatorX, 0), timed seconds after _Start. The trail tests
        /// compare it by value, so equal arguments must give equal points.
        /// </summary>
        static DatedPosition At(int seconds, double mercatorX)
        {
            return new DatedPosition(Position.FromMercator(mercatorX, 0), _Start + Duration.FromHourMinuteSecond(0, 0, seconds));
        }

        [Fact]
        public void TrailKeepsTheNewestPointsInOrder()
        {
            // Capacity 3: the fourth point drops the oldest one.
            var trail = new OwnShipTrail(3, Duration.FromHourMinuteSecond(0, 1, 0));
            // Adds points at X 0, 10, 20, 30 and seconds 0 to 3, leaving X 10, 20 and 30.
            for (int i = 0; i < 4; i++)
                trail.AddPoint(At(i, i * 10));

            Assert.Equal(new[] { 10.0, 20.0, 30.0 }, trail.Points.Select(p => p.Position.X).ToArray());
            Assert.Equal(At(1, 10), trail.OldestPoint);
            Assert.Equal(At(3, 30), trail.NewestPoint);

            trail.Clear();
            Assert.True(trail.Points.IsEmpty);
        }

        [Fact]
        public void TrailSplitsWhereTwoPointsAreTooFarApart()
        {
            // 4 points over 40 s: gaps up to 1000 s and 1000 Mercator meters stay continuous.
            var trail = new OwnShipTrail(4, Duration.FromHourMinuteSecond(0, 0, 40));
            trail.AddPoint(At(0, 0));
            trail.AddPoint(At(1, 10));
            // The step from X 10 to 5000 is 4990 m, beyond the 1000 m limit, so the trail splits
            // here although only one second passes.
            trail.AddPoint(At(2, 5000));
            trail.AddPoint(At(3, 5010));

            // With a one-hour argument all four points remain; the split comes only from the
            // distance.
            var runs = trail.GroupAndFilterTrailPositions(Duration.FromHourMinuteSecond(1, 0, 0)).ToList();

            Assert.Equal(2, runs.Count);
            Assert.Equal(new[] { 0.0, 10.0 }, runs[0].Select(p => p.Position.X).ToArray());
            Assert.Equal(new[] { 5000.0, 5010.0 }, runs[1].Select(p => p.Position.X).ToArray());
        }

        [Fact]
        public void BufferWithOneSweepReturnsThatSweepOnce()
        {
            var buffer = new CircularBuffer<string>(4);
            buffer.Add(1, "first");
            var destination = new string[4];

            // One element in a buffer of capacity 4: the call returns 1 and fills only the first
            // slot, leaving the others null.
            Assert.Equal(1, buffer.GetAllElements(destination));
            Assert.Equal(new[] { "first", null, null, null }, destination);
        }

        [Fact]
        public void DeletingAPointBeforeTheDestinationKeepsFollowingIt()
        {
            var layer = new UserLayer(Guid.NewGuid(), "Layer");
            var points = new[] { new RoutePoint(Position.FromMercator(0, 0)), new RoutePoint(Position.FromMercator(1000, 0)), new RoutePoint(Position.FromMercator(2000, 0)) };
            var route = new Route(points, layer);
            var active = new ActiveRoute();
            // The route is activated from a position between the first two points, with points[1]
            // as the destination.
            active.Activate(route, Position.FromMercator(500, 100), points[1]);

            route.RemovePoint(points[0]);

            // After a point before the destination is removed, the active leg must still lead to
            // the same object, checked by reference.
            Assert.Same(points[1], active.ActiveLeg.Destination);
        }

        [Fact]
        public void CatchAndPhotoMarksCloneAndCopy()
        {
            var layer = new UserLayer(Guid.NewGuid(), "Layer");
            var catchMark = new CatchMark(Position.FromMercator(100, 200), null, layer)
            {
                Name = "Bass",
                FishSpeciesId = 31,
                FishSize = Distance.FromMeter(0.42),
            };

            // The clone keeps the Guid and every field set above.
            var clone = (CatchMark)catchMark.Clone();
            Assert.Equal(catchMark.Guid, clone.Guid);
            Assert.Equal("Bass", clone.Name);
            Assert.Equal(31, clone.FishSpeciesId);
            Assert.Equal(catchMark.FishSize, clone.FishSize);
            Assert.Equal(catchMark.Position, clone.Position);

            // Copying without the Guid keeps the target's identity.
            var other = new CatchMark(Position.FromMercator(0, 0), null, layer);
            Guid otherGuid = other.Guid;
            // With false the Guid is not copied, only the other fields.
            other.CopyFrom(catchMark, false);
            Assert.Equal(otherGuid, other.Guid);
            Assert.Equal(31, other.FishSpeciesId);

            var photo = new PhotoMark(Position.FromMercator(5, 6), null, layer) { Name = "Harbour", Comment = "low tide" };
            var photoClone = (PhotoMark)photo.Clone();
            Assert.Equal(photo.Guid, photoClone.Guid);
            Assert.Equal("low tide", photoClone.Comment);
            Assert.Equal(photo.Position, photoClone.Position);

            // Copying between a photo mark and a catch mark throws in both directions.
            Assert.Throws<ArgumentException>(() => photo.CopyFrom(catchMark, true));
            Assert.Throws<ArgumentException>(() => catchMark.CopyFrom(photo, true));
        }

        [Fact]
        public void UserObjectSettingsRoundTripThroughXml()
        {
            // The app stores settings with XmlSerializer (015 SettingSerializer).
            var settings = new UserObjectSettings
            {
                PointColor = BasicColors.DarkBlue,
                PointSymbol = 12,
                EnableAllLayersLanSync = true,
            };

            var serializer = new XmlSerializer(typeof(UserObjectSettings));
            var writer = new StringWriter();
            serializer.Serialize(writer, settings);
            // Serialises to a string and reads it back.
            var read = (UserObjectSettings)serializer.Deserialize(new StringReader(writer.ToString()));

            Assert.Equal(BasicColors.DarkBlue, read.PointColor);
            Assert.Equal(12, (int)read.PointSymbol);
            Assert.True(read.EnableAllLayersLanSync);
            // EventColor was never set, so it must come back as a new instance's default.
            Assert.Equal(new UserObjectSettings().EventColor, read.EventColor);
        }

        [Fact]
        public void DistanceVectorsAddAndCompareByLengthAndDirection()
        {
            var east = new DistanceVector(Distance.FromNauticalMile(3), Angle.FromRadian(0));
            var north = new DistanceVector(Distance.FromNauticalMile(4), Angle.FromRadian(Math.PI / 2));

            // 3 nmi east plus 4 nmi north forms a 3-4-5 triangle, so the sum is 5 nmi long.
            Assert.Equal(5, DataConverter.ConvertToSpecifiedUnit(east.Add(north).Norm, DistanceUnit.NauticalMile), 6);
            // Same length, different direction: Equals compares the direction as well as the
            // length.
            Assert.False(east.Equals(new DistanceVector(Distance.FromNauticalMile(3), Angle.FromRadian(Math.PI / 2))));
            Assert.True(east.Equals(new DistanceVector(Distance.FromNauticalMile(3), Angle.FromRadian(0))));
        }

        [Fact]
        public void FleetTargetCloneKeepsTheAlarmWithItsResetDate()
        {
            var source = new FleetTarget("boat", FleetTargetType.FleetTracking, 10, Duration.FromHourMinuteSecond(1, 0, 0), Duration.FromHourMinuteSecond(1, 0, 0));
            source.ResetDate = _Start;
            source.AlarmEnabled = true;
            source.AlarmPosition = Position.FromMercator(100, 200);

            // The alarm fields and ResetDate are set after construction, and the clone must still
            // carry them.
            var clone = source.Clone();

            Assert.True(clone.AlarmEnabled);
            Assert.Equal(source.AlarmPosition, clone.AlarmPosition);
            Assert.Equal(_Start, clone.ResetDate);
        }

        [Fact]
        public void SpeedRoundTripsThroughTrackDouble()
        {
            double stored = Speed.FromKnot(12).AtomicToDouble();
            // CreateAtomicData takes a float, so the stored double is narrowed; the check allows 4
            // decimal places for that loss.
            var read = (Speed)TrackDataTypeExtensions.CreateAtomicData((float)stored, typeof(Speed));

            Assert.Equal(12, DataConverter.ConvertToSpecifiedUnit(read, SpeedUnit.Knot), 4);
        }
    }
}
