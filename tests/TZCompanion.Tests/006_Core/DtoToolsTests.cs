/*
 * Round-trips dates, quantities, geometries and GUIDs through the integer, byte-array and string
 * forms that DTO columns hold, and checks the stored form wherever the test fixes it. Every fact
 * calls the static DtoTools methods directly and shares no state, so the facts can run in any
 * order.
 */
using System;
using System.IO;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Core;
using Xunit;

namespace TZCompanion.Tests
{
    /// <summary>
    /// 006: DtoTools conversions that a stored mark goes through (014 repository DTOs).
    /// </summary>
    public class DtoToolsTests
    {
        /// <summary>
        /// Reflection target for GetFieldNames: one constant and three instance fields, of which
        /// only the three fields are expected back, in declaration order.
        /// </summary>
        private class SampleDto
        {
            /// <summary>
            /// A const is a static literal field, so it is absent from the names the last fact
            /// expects.
            /// </summary>
            public const int Kind = 3;
            public byte[] Guid;
            public long ChangeTick;
            public string Name;
        }

        [Fact]
        public void DatesAndQuantities_RoundTrip_EmptyIsZero()
        {
            // A UTC date with whole seconds, compared for equality after it is written to an
            // integer and read back.
            var date = Date.FromUtcValues(2026, 12, 13, 20, 15, 7);
            Assert.Equal(date, DtoTools.IntToDate(DtoTools.DateToInt(date)));
            // One second past midnight UTC on 2000-01-01 stores as 1, which pins both the zero
            // point and the step of the stored integer.
            Assert.Equal(1, DtoTools.DateToInt(Date.FromUtcValues(2000, 1, 1, 0, 0, 1)));

            // A NULL column reads 0, which must be empty (FishIt's drift start, unset catch values).
            Assert.True(DtoTools.IntToDate(0).IsEmpty);
            // The write side matches the read side: an empty date is written as 0, so an empty
            // value and a NULL column read the same.
            Assert.Equal(0, DtoTools.DateToInt(Date.Empty));
            // An empty distance must survive the write and the read; unlike the date, its stored
            // integer is not checked.
            Assert.True(DtoTools.IntToDistance(DtoTools.DistanceToInt(Distance.Empty)).IsEmpty);
            Assert.True(DtoTools.IntToTemperature(0).IsEmpty);

            // A sea temperature of 0 degrees is a real value.
            var freezing = DtoTools.IntToTemperature(DtoTools.TemperatureToInt(Temperature.FromDegreeCelsius(0)));
            // The value read back is compared in degrees Celsius to six decimals.
            Assert.Equal(0, freezing.ConvertToSpecifiedUnit(TemperatureUnit.DegreeCelsius), 6);

            // Precision 0 rounds both sides to whole centimetres, so any value that rounds to 52,
            // from 51.5 up to but not including 52.5, passes; the stored integer may keep less
            // than the 0.3.
            Assert.Equal(52.3, DtoTools.IntToDistance(DtoTools.DistanceToInt(Distance.FromCentimeter(52.3))).ConvertToSpecifiedUnit(DistanceUnit.Centimeter), 0);
            // Six decimals, so mass here and pressure below keep 2.45 kg and 1013.2 hPa without
            // visible loss.
            Assert.Equal(2.45, DtoTools.IntToMass(DtoTools.MassToInt(Mass.FromKilogram(2.45))).ConvertToSpecifiedUnit(MassUnit.Kilogram), 6);
            Assert.Equal(1013.2, DtoTools.IntToPressure(DtoTools.PressureToInt(Pressure.FromHectopascal(1013.2))).ConvertToSpecifiedUnit(PressureUnit.Hectopascal), 6);
            // Speed is compared to two decimals only, so 3.5 knots may come back with a small
            // rounding error.
            Assert.Equal(3.5, DtoTools.IntToSpeed(DtoTools.SpeedToInt(Speed.FromKnot(3.5))).ConvertToSpecifiedUnit(SpeedUnit.Knot), 2);
            // Five minutes stores as 300, so a duration is held as whole seconds.
            Assert.Equal(300, DtoTools.DurationToInt(Duration.FromHourMinuteSecond(0, 5, 0)));
            // An angle round-trips to four decimals of a degree.
            Assert.Equal(90, DtoTools.IntToAngle(DtoTools.AngleToInt(Angle.FromDegree(90))).ConvertToSpecifiedUnit(AngleUnit.Degree), 4);
        }

        [Fact]
        public void Geometries_RoundTrip_AndKindsAreTold()
        {
            var position = Position.FromWgs84LatLonDegree(47.5, -3.25);

            // The empty altitude is written with the point and must read back empty, not as zero
            // metres.
            DtoTools.GeometryToPosition3D(DtoTools.Position3DToGeometry(position, Distance.Empty), out Position point, out Distance altitude);
            Assert.Equal(position, point);
            Assert.True(altitude.IsEmpty);

            var positions = new[] { position, Position.FromWgs84LatLonDegree(47.6, -3.2) };
            // A null altitude array writes a line without heights.
            byte[] line = DtoTools.Polyline3DToGeometry(positions, null);
            DtoTools.GeometryToPolyline3D(line, out Position[] readPositions, out Distance[] readAltitudes);
            Assert.Equal(positions, readPositions);
            // The line written without altitudes reads back with a null array, not with an array
            // of empty distances.
            Assert.Null(readAltitudes);

            // With altitudes given, one altitude comes back per vertex, and the empty entry stays
            // empty next to the set one.
            DtoTools.GeometryToPolyline3D(DtoTools.Polyline3DToGeometry(positions, new[] { Distance.FromMeter(1), Distance.Empty }), out _, out readAltitudes);
            Assert.Equal(1, readAltitudes[0].ConvertToSpecifiedUnit(DistanceUnit.Meter));
            Assert.True(readAltitudes[1].IsEmpty);

            // A circle keeps its centre, radius and altitude; radius and altitude are checked in
            // metres.
            DtoTools.GeometryToCircle3D(DtoTools.Circle3DToGeometry(position, Distance.FromMeter(150), Distance.FromMeter(2)), out Position center, out Distance radius, out altitude);
            Assert.Equal(position, center);
            Assert.Equal(150, radius.ConvertToSpecifiedUnit(DistanceUnit.Meter));
            Assert.Equal(2, altitude.ConvertToSpecifiedUnit(DistanceUnit.Meter));

            // A net catch stored as a point is read as a polyline first: that read must fail.
            Assert.Throws<InvalidDataException>(() => DtoTools.GeometryToPolyline3D(DtoTools.Position3DToGeometry(position, Distance.Empty), out _, out _));
            // The reverse mix-up fails too: the kind held in the bytes is checked on both reads
            // before any decoding result is returned.
            Assert.Throws<InvalidDataException>(() => DtoTools.GeometryToPosition3D(line, out _, out _));
        }

        [Fact]
        public void Guids_EmptyIsNull_AndFieldNamesInOrder()
        {
            Guid guid = Guid.NewGuid();
            Assert.Equal(guid, DtoTools.ByteArrayToGuid(DtoTools.GuidToByteArray(guid)));
            // The stored bytes are exactly those of Guid.ToByteArray, with its mixed-endian
            // layout.
            Assert.Equal(guid.ToByteArray(), DtoTools.GuidToByteArray(guid));
            // Guid.Empty is stored as null, and a null column reads back as Guid.Empty.
            Assert.Null(DtoTools.GuidToByteArray(Guid.Empty));
            Assert.Equal(Guid.Empty, DtoTools.ByteArrayToGuid(null));
            // GuidToString gives a SQL blob literal: X followed by the hex digits in single
            // quotes.
            Assert.Equal("X'00000000000000000000000000000000'", Guid.Empty.GuidToString());

            // Instance fields come back in declaration order, and the const Kind is left out.
            Assert.Equal(new[] { "Guid", "ChangeTick", "Name" }, DtoTools.GetFieldNames(typeof(SampleDto)));
        }
    }
}
