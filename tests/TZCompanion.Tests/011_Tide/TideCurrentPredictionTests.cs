/*
 * Builds small SQLite databases from SQL text in temporary folders, opens a BradeZoTideServer on
 * each one and compares its answers with values worked by hand. Each test writes its own script,
 * or copies the shipped tides.sql and adds to it. Program.BuildDatabase turns the script and a
 * database path into the argument that the server opens. The tests then check a primary tide
 * curve, a current-station lookup by coordinates, and a secondary curve through its high and low
 * waters.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using BradeZo.Tide.Example;
using BradeZo.TideCurrent;
using SQLite.Net.Interop;
using Xunit;

namespace TZCompanion.Tests
{
    /// <summary>
    /// 012: harmonic and secondary-station predictions checked against hand-worked values.
    /// </summary>
    [Collection("CoreApi")]
    public class TideCurrentPredictionTests
    {
        /// <summary>
        /// Midnight on a UTC day, so the comparison on UtcEventTime.Date keeps only events that
        /// fall on that UTC day.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2024, 3, 21, 0, 0, 0, DateTimeKind.Utc);

        [Fact]
        public void PrimaryTideOfOneConstituentAtAStationTwelveHoursEastMatchesTheHandWorkedCurve()
        {
            // S2 alone, 1 m with a 60° lag on local time (UTC+12) over a 3 m mean level:
            // h = 3 + cos(30°·(t + 12) - 60°) = 3 + cos(30°·t - 60°), t in UTC hours, so 3.5 m at midnight UTC.
            string folder = Directory.CreateTempSubdirectory("tide").FullName;
            // S2 turns at 30° an hour, so the station's 12-hour time zone adds 30·12 = 360°, a
            // whole turn, and drops out of the worked formula. The timezone column holds 12 and
            // the datum column holds 3.
            File.WriteAllText(Path.Combine(folder, "s2.sql"),
                "CREATE TABLE StationsPrimairesTides (FID_SP INTEGER PRIMARY KEY, name TEXT, lat REAL, lon REAL, timezone REAL, datum REAL, country TEXT);"
                + "CREATE TABLE StationsPrimairesHarmonicsTidesConstituents (FID_SP INTEGER, name_onde TEXT, amplitude REAL, phase REAL);"
                + "INSERT INTO StationsPrimairesTides VALUES (7, 'S2 PORT', 0, 175, 12, 3, 'X');"
                + "INSERT INTO StationsPrimairesHarmonicsTidesConstituents VALUES (7, 'S2', 1.0, 60);");
            using (var server = new BradeZoTideServer(Program.BuildDatabase(Path.Combine(folder, "s2.sql"), Path.Combine(folder, "s2.db")), new SQLitePlatformPCLRaw()))
            {
                Prediction24HTide prediction = server.GetPrediction24HPrimaryTideStation(7, Day, false);

                Assert.Equal(3.5, prediction.HeightMetersAtSpecificTime(Day), 3);
                // Three hours after midnight the argument is 30·3 − 60 = 30°, so the height is 3 +
                // cos 30° ≈ 3.866 m.
                Assert.Equal(3 + Math.Cos(30 * Math.PI / 180), prediction.HeightMetersAtSpecificTime(Day.AddHours(3)), 3);
            }
        }

        [Fact]
        public void CurrentStationIsFoundByItsCoordinatesBesideANeighbourToTheNorth()
        {
            string folder = Directory.CreateTempSubdirectory("tide").FullName;
            // The two stations are 0.05° of latitude apart, about 3 NM. A lookup at the exact
            // coordinates of station 3 must return that station and not its near neighbour to the
            // north.
            File.WriteAllText(Path.Combine(folder, "currents.sql"),
                "CREATE TABLE StationsPrimairesCurrents (FID_SPC INTEGER PRIMARY KEY, name TEXT, lat REAL, lon REAL);"
                + "INSERT INTO StationsPrimairesCurrents VALUES (3, 'RACE', 50.0, 1.0), (4, 'RACE NORTH', 50.05, 1.0);");
            using (var server = new BradeZoTideServer(Program.BuildDatabase(Path.Combine(folder, "currents.sql"), Path.Combine(folder, "currents.db")), new SQLitePlatformPCLRaw()))
            {
                // The method is private, so it is found by its name and invoked through
                // reflection. Renaming it breaks this test at run time, not at compile time.
                var lookUp = typeof(BradeZoTideServer).GetMethod("GetFidFromCurrentStationCoordinates", BindingFlags.Instance | BindingFlags.NonPublic);

                Assert.Equal(3, lookUp.Invoke(server, new object[] { 50.0, 1.0 }));
            }
        }

        [Fact]
        public void SecondaryTideCurvePassesThroughItsHighAndLowWatersWithScaledAndRaisedHeights()
        {
            // BACKCOVE with its PORTLAND heights halved and raised by 1 m.
            string folder = Directory.CreateTempSubdirectory("tide").FullName;
            // The copied script ends with an UPDATE that gives secondary station 1 a multiplier of
            // 0.5 and an addition of 1 for both its low and high levels.
            File.WriteAllText(Path.Combine(folder, "offsets.sql"), File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "tides.sql"))
                + "UPDATE StationsSecondairesTides SET min_level_add = 1, max_level_add = 1, min_level_multiply = 0.5, max_level_multiply = 0.5 WHERE FID_SS = 1;");
            using (var server = new BradeZoTideServer(Program.BuildDatabase(Path.Combine(folder, "offsets.sql"), Path.Combine(folder, "offsets.db")), new SQLitePlatformPCLRaw()))
            {
                Prediction24HTide secondary = server.GetPrediction24HSecondaryTideStation(1, Day, false);
                // Extremes may run past the asked day, so only those dated on the UTC day itself
                // are counted.
                var waters = secondary.Extreme.Where(e => e.UtcEventTime.Date == Day).ToList();

                Assert.Equal(4, waters.Count);
                foreach (TideEvent water in waters)
                {
                    // Each high or low water reports its own height as Amplitude, and the
                    // interpolated curve must give the same height at that moment, to two decimal
                    // places.
                    Assert.Equal(water.Amplitude, secondary.HeightMetersAtSpecificTime(water.UtcEventTime), 2);
                }
            }
        }
    }
}
