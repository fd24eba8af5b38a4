/*
 * Predicts tides and currents from SQLite databases built from the example's SQL scripts. The
 * results are checked against an in-memory tide server, a hand-worked harmonic curve,
 * secondary-station offsets, the alternation of current events, a date projector and the daily
 * coefficient. Each fact that needs a database builds its own copy in a new temporary folder with
 * Program.BuildDatabase. The collection attribute keeps these facts from running in parallel with
 * other facts in the same collection.
 */
using System;
using System.IO;
using System.Linq;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Core;
using BradeZo.Core.Drawing;
using BradeZo.Tide;
using BradeZo.Tide.BusinessObjects;
using BradeZo.Tide.Example;
using BradeZo.TideCurrent;
using SQLite.Net.Interop;
using Xunit;

namespace TZCompanion.Tests
{
    /// <summary>
    /// 011/012: tides and currents predicted from the example's tide database (tides.sql).
    /// </summary>
    [Collection("CoreApi")]
    public class TideTests
    {
        /// <summary>
        /// Midnight UTC on the test day; extremes are filtered to this calendar date.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2024, 3, 21, 0, 0, 0, DateTimeKind.Utc);

        private static string ShippedDatabase()
        {
            // Builds a new SQLite file from tides.sql, found next to the test binaries, in a fresh
            // temporary folder on each call.
            return Program.BuildDatabase(Path.Combine(AppContext.BaseDirectory, "tides.sql"), Path.Combine(Directory.CreateTempSubdirectory("tide").FullName, "tides.db"));
        }

        [Fact]
        public void CatalogAndTidePredictionFromTheShippedDatabaseMatchTheMemoryDatabase()
        {
            // CoreApi is initialised before the chart API is built.
            CoreApi.Initialize(ConsoleCoreApi.Create());
            using (var api = new TideAndCurrentApi(new SQLitePlatformPCLRaw(), new TideDatabaseCharts(ShippedDatabase())))
            using (var memory = new BradeZoTideServer())
            {
                // The shipped script holds four tide stations and three current stations.
                Assert.Equal(4, api.Tides.Count);
                Assert.Equal(3, api.Currents.Count);
                // An unknown name still yields exactly one station, and its position is empty.
                Assert.True(api.GetTideStations("Nowhere").Single().Position.IsEmpty);

                // BREST is 34901 in both, with the same constants.
                CartoTideItem brest = api.GetTidalStation("BREST");
                // The day's data is requested at noon; heights and waters are then read for times
                // across the whole day.
                TideData fromFile = api.GetTideData(brest, Date.FromDateTime(Day.AddHours(12)));
                Prediction24HTide fromMemory = memory.GetPrediction24HPrimaryTideStation(34901, Day, false);
                // Samples every 85 minutes, which gives 17 points from 00:00 to 22:40, most of
                // them off the whole hour.
                for (int minutes = 0; minutes < 24 * 60; minutes += 85)
                {
                    // Both sources must agree to three decimals of a metre.
                    Assert.Equal(fromMemory.HeightMetersAtSpecificTime(Day.AddMinutes(minutes)), fromFile.GetHeight(Date.FromDateTime(Day.AddMinutes(minutes))).ConvertToSpecifiedUnit(DistanceUnit.Meter), 3);
                }
                // The day's low and high waters must match in time and in coefficient rounded to a
                // whole number.
                Assert.Equal(fromMemory.Extreme.Where(e => e.UtcEventTime.Date == Day).Select(e => (e.UtcEventTime, Math.Round(e.TidalCoefficient))),
                    fromFile.GetLowHighWaters(Date.FromDateTime(Day.AddHours(12))).Select(w => (w.Date.ToDateTime(), Math.Round(w.TidalCoefficient))));
            }
        }

        [Fact]
        public void NumberColumnOfOneStationTableIsReadWithoutTheOthersHavingIt()
        {
            // The number column is added only to the primary tide table, after the shipped script
            // has run.
            string folder = Directory.CreateTempSubdirectory("tide").FullName;
            // SQL concatenation: the station with FID_SP 34901 gets the number "N34901".
            File.WriteAllText(Path.Combine(folder, "number.sql"), File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "tides.sql"))
                + "ALTER TABLE StationsPrimairesTides ADD COLUMN number TEXT; UPDATE StationsPrimairesTides SET number = 'N' || FID_SP;");
            using (var server = new BradeZoTideServer(Program.BuildDatabase(Path.Combine(folder, "number.sql"), Path.Combine(folder, "number.db")), new SQLitePlatformPCLRaw()))
            {
                var tides = server.GetTideStationsCatalog();
                Assert.Equal(4, tides.Count);
                Assert.Equal("N34901", tides.Single(station => station.Name == "BREST").Number);
                // Reading the extra column does not break the current catalog, whose table has no
                // such column.
                Assert.Equal(3, server.GetCurrentStationsCatalog().Count);
            }
        }

        [Fact]
        public void PrimaryTideOfOneConstituentMatchesTheHandWorkedCurve()
        {
            // S2 alone, 1 m with a 60° lag over a 3 m mean level: h(t) = 3 + cos(30°·t - 60°), t in UTC hours,
            // so high waters 4 m at 02:00 and 14:00, low waters 2 m at 08:00 and 20:00, 3.5 m at midnight.
            string folder = Directory.CreateTempSubdirectory("tide").FullName;
            File.WriteAllText(Path.Combine(folder, "s2.sql"),
                "CREATE TABLE StationsPrimairesTides (FID_SP INTEGER PRIMARY KEY, name TEXT, lat REAL, lon REAL, timezone REAL, datum REAL, country TEXT);"
                + "CREATE TABLE StationsPrimairesHarmonicsTidesConstituents (FID_SP INTEGER, name_onde TEXT, amplitude REAL, phase REAL);"
                + "INSERT INTO StationsPrimairesTides VALUES (7, 'S2 PORT', 0, 0, 0, 3, 'X');"
                + "INSERT INTO StationsPrimairesHarmonicsTidesConstituents VALUES (7, 'S2', 1.0, 60);");
            // Another file read before (as when a newer chart replaces the old one) must not be read again.
            new BradeZoTideServer(ShippedDatabase(), new SQLitePlatformPCLRaw()).GetPrediction24HPrimaryTideStation(34901, Day, false);
            // This server opens the S2 file, and station 7 must be read from it rather than from
            // the file opened just before.
            using (var server = new BradeZoTideServer(Program.BuildDatabase(Path.Combine(folder, "s2.sql"), Path.Combine(folder, "s2.db")), new SQLitePlatformPCLRaw()))
            {
                Prediction24HTide prediction = server.GetPrediction24HPrimaryTideStation(7, Day, false);

                // Amplitude is the height of each extreme, rounded to the millimetre.
                var day = prediction.Extreme.Where(e => e.UtcEventTime.Date == Day).Select(e => (e.Kind, e.UtcEventTime.Hour, e.UtcEventTime.Minute, Math.Round(e.Amplitude, 3)));
                Assert.Equal(new[] { (TideEventType.Maximum, 2, 0, 4.0), (TideEventType.Minimum, 8, 0, 2.0), (TideEventType.Maximum, 14, 0, 4.0), (TideEventType.Minimum, 20, 0, 2.0) }, day);
                // At midnight the phase is −60°, and cos(−60°) = 0.5 gives 3.5 m.
                Assert.Equal(3.5, prediction.HeightMetersAtSpecificTime(Day), 4);
                // At 03:00 the phase is 30·3 − 60 = 30°, which gives 3 + cos 30°, about 3.866 m.
                Assert.Equal(3 + Math.Cos(30 * Math.PI / 180), prediction.HeightMetersAtSpecificTime(Day.AddHours(3)), 4);
            }
        }

        [Fact]
        public void SecondaryTideIsItsPrimaryWithTheOffsetsApplied()
        {
            // BACKCOVE: high waters 2 min (0.0333 h) and low waters 6 min (0.1 h) after PORTLAND, heights × 0.97.
            using (var server = new BradeZoTideServer(ShippedDatabase(), new SQLitePlatformPCLRaw()))
            {
                // The primary's extremes are left unfiltered so that a secondary event near
                // midnight still finds its reference.
                var primary = server.GetPrediction24HPrimaryTideStation(42765, Day, false).Extreme;
                var secondary = server.GetPrediction24HSecondaryTideStation(1, Day, false).Extreme.Where(e => e.UtcEventTime.Date == Day).ToList();

                // Two highs and two lows on the day.
                Assert.Equal(4, secondary.Count);
                foreach (TideEvent tide in secondary)
                {
                    TimeSpan offset = TimeSpan.FromMinutes(tide.Kind == TideEventType.Maximum ? 2 : 6);
                    // Picks the primary extreme of the same kind that, shifted by the offset,
                    // falls within one second of the secondary one; Single fails if none or more
                    // than one does.
                    TideEvent reference = primary.Single(e => e.Kind == tide.Kind && Math.Abs((e.UtcEventTime + offset - tide.UtcEventTime).TotalSeconds) < 1);
                    // Heights scale by 0.97, so a 4.0 m primary high gives 3.88 m.
                    Assert.Equal(reference.Amplitude * 0.97, tide.Amplitude, 6);
                }
            }
        }

        [Fact]
        public void CurrentEventsAlternateSlackAndStrengthWithFlippingSigns()
        {
            using (var server = new BradeZoTideServer(ShippedDatabase(), new SQLitePlatformPCLRaw()))
            {
                var events = server.GetPrediction24HPrimaryCurrentStation(623, Day, false).Events;

                // At least six events in the 24-hour prediction.
                Assert.True(events.Count >= 6);
                // Events are returned already sorted by time.
                Assert.Equal(events.OrderBy(e => e.UtcEventTime).ToList(), events.ToList());
                bool[] slacks = events.Select(e => e.Kind == CurrentEventType.SlackBeforeEbb || e.Kind == CurrentEventType.SlackBeforeFlood).ToArray();
                // Slack and non-slack events alternate: no two neighbours are both slacks or both
                // strengths.
                Assert.All(slacks.Zip(slacks.Skip(1)), pair => Assert.NotEqual(pair.First, pair.Second));
                double[] strengths = events.Where((e, i) => !slacks[i]).Select(e => e.Amplitude).ToArray();
                // Each strength has the opposite sign of the one before it, so the direction of
                // flow alternates.
                Assert.All(strengths.Zip(strengths.Skip(1)), pair => Assert.True(pair.First * pair.Second < 0));
            }
        }

        [Fact]
        public void DateUnderAPixelOfTheDayBandProjectsBackToThatPixel()
        {
            // 250 px a day: the pixel 250 px right of the centre is about one day later.
            MultiDateProjector projector = MultiDateProjector.CreateCMSMultiDateProjector();
            // 500 px wide, so x = 250 is the centre and x = 500 lies 250 px to its right.
            projector.ClientSize = new MxSize(500, 400);
            projector.CurrentDate = Date.FromDateTime(Day);

            // The date under pixel 500 is projected back, and it must land within one pixel of
            // 500.
            Date date = projector.PointToDate(500, TimeType.Day);

            Assert.InRange(projector.DateToPoint(date, TimeType.Day).X, 499, 501);
        }

        [Fact]
        public void BrestCoefficientIsInRangeAndHigherAtSpringThanAtNeapTide()
        {
            // New moon on 2024-03-10, first quarter on 2024-03-17: springs follow the first, neaps the second.
            double spring = BradeZoTideServer.GetDailyCoefficientsOfBrest(new DateTime(2024, 3, 11), true);
            double neap = BradeZoTideServer.GetDailyCoefficientsOfBrest(new DateTime(2024, 3, 18), true);

            // Both coefficients must lie between 20 and 120, and spring must exceed neap by more
            // than 30; the failure message shows both values.
            Assert.InRange(spring, 20, 120);
            Assert.InRange(neap, 20, 120);
            Assert.True(spring > neap + 30, spring + " at spring, " + neap + " at neap");
        }
    }
}
