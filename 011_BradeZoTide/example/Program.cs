/*
 * Predicts tides or currents for one station at one UTC moment, using a SQLite database built from
 * a SQL script beside the program. Main parses the optional arguments and builds the database. It
 * then installs the console host with CoreApi.Initialize before it creates the library's api, and
 * lists every tide and current station. The station name is looked up among current stations first
 * and tide stations second, and PrintCurrent or PrintTide writes the prediction. Line formats
 * messages with the invariant culture. The exit code is 0 after a prediction and 1 when the tide
 * lookup yields the library's no-result item.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Core;
using BradeZo.Tide.BusinessObjects;
using BradeZo.TideCurrent;
using SQLite.Net.Interop;
using SQLitePCL;

namespace BradeZo.Tide.Example
{
    /// <summary>
    /// Predicts tides and currents for a station and a date from the tide database beside it:
    /// TideExample [station [yyyy-MM-dd [HH:mm]]], times in UTC. The station may be a tide or a
    /// current station.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // With no arguments the station is BREST, the day is today in UTC and the time is
            // noon.
            string station = args.Length > 0 ? args[0] : "BREST";
            // AssumeUniversal with AdjustToUniversal reads the text as a UTC midnight and keeps
            // Kind as Utc, so the local offset never shifts the day.
            DateTime day = args.Length > 1 ? DateTime.ParseExact(args[1], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal) : DateTime.UtcNow.Date;
            // The hh\:mm pattern needs two-digit hours, so "07:30" parses and "7:30" throws
            // FormatException.
            TimeSpan time = args.Length > 2 ? TimeSpan.ParseExact(args[2], @"hh\:mm", CultureInfo.InvariantCulture) : new TimeSpan(12, 0, 0);
            Date at = Date.FromDateTime(DateTime.SpecifyKind(day + time, DateTimeKind.Utc));

            // Returns the database path, rebuilding the file only when the script is newer than
            // it.
            string database = BuildDatabase(Path.Combine(AppContext.BaseDirectory, "tides.sql"), Path.Combine(AppContext.BaseDirectory, "tides.db"));
            CoreApi.Initialize(ConsoleCoreApi.Create());
            using (TideAndCurrentApi api = new TideAndCurrentApi(new SQLitePlatformPCLRaw(), new TideDatabaseCharts(database)))
            {
                Console.WriteLine("Tide stations:");
                foreach (CartoTideItem item in api.Tides)
                {
                    Console.WriteLine(Line("  {0,6} {1,-24} {2}", item.Id, item.Name, item.IsPrimary ? "primary" : "secondary"));
                }
                Console.WriteLine("Current stations:");
                foreach (CartoCurrentItem item in api.Currents)
                {
                    Console.WriteLine(Line("  {0,6} {1,-24} {2}", item.Id, item.Name, item.IsPrimary ? "primary" : "secondary"));
                }
                Console.WriteLine();

                // A current station whose name matches exactly, ignoring case, wins, so a tide
                // station of the same name is never reached.
                CartoCurrentItem current = api.Currents.FirstOrDefault(item => string.Equals(item.Name, station, StringComparison.OrdinalIgnoreCase));
                if (current != null)
                {
                    PrintCurrent(api, current, database, day, at);
                }
                else
                {
                    IList<CartoTideItem> found = api.GetTideStations(station);
                    // An exact name match is preferred, else the first search result; First throws
                    // when the search returns an empty list.
                    CartoTideItem tide = found.FirstOrDefault(item => string.Equals(item.Name, station, StringComparison.OrdinalIgnoreCase)) ?? found.First();
                    if (tide.Position.IsEmpty)
                    {
                        // The library's own "no result" item.
                        Console.WriteLine(Line("{0}: {1}", station, tide.Name));
                        return 1;
                    }
                    PrintTide(api, tide, day, at);
                }
                // Runs for both tide and current stations, once for each value of the flag.
                Console.WriteLine(Line("Brest coefficient at {0:HH:mm}: {1:0} at the nearest high water, {2:0} between the high waters around", at.ToDateTime(), api.Coefficient(at, true), api.Coefficient(at, false)));
                return 0;
            }
        }

        private static void PrintTide(TideAndCurrentApi api, CartoTideItem tide, DateTime day, Date at)
        {
            TideData data = api.GetTideData(tide, at);
            Console.WriteLine(Line("{0} on {1:yyyy-MM-dd} (UTC), high and low waters around {2:HH:mm}:", tide.Name, day, at.ToDateTime()));
            foreach (LowHighWaters water in data.GetLowHighWaters(at))
            {
                Console.WriteLine(Line("  {0,-10} {1:yyyy-MM-dd HH:mm}  {2,5:0.00} m  coefficient {3:0}",
                    water.LowHighType == LowHighType.High ? "High water" : "Low water", water.Date.ToDateTime(), water.Height.ConvertToSpecifiedUnit(DistanceUnit.Meter), water.TidalCoefficient));
            }
            Console.WriteLine(Line("  Height at {0:HH:mm}: {1:0.00} m ({2})", at.ToDateTime(), data.GetHeight(at).ConvertToSpecifiedUnit(DistanceUnit.Meter), api.GetNearestTideHeightAndStatus(tide, at)));
        }

        private static void PrintCurrent(TideAndCurrentApi api, CartoCurrentItem current, string database, DateTime day, Date at)
        {
            Console.WriteLine(Line("{0} on {1:yyyy-MM-dd} (UTC), flood, ebb and slack waters:", current.Name, day));
            // The library shows the speed but not the events, which come from its prediction server.
            // That server shares the library's connection, which the library closes: it is not disposed here.
            BradeZoTideServer server = new BradeZoTideServer(database, new SQLitePlatformPCLRaw());
            Prediction24HCurrent prediction = current.IsPrimary
                ? server.GetPrediction24HPrimaryCurrentStation(current.Id, day, current.IsAdmiralty)
                : server.GetPrediction24HSecondaryCurrentStation(current.Id, day, current.IsAdmiralty);
            // Only events whose UTC time falls on the requested day are printed.
            foreach (CurrentEvent currentEvent in prediction.Events.Where(item => item.UtcEventTime.Date == day))
            {
                Console.WriteLine("  " + currentEvent);
            }
            // Called before current.Direction is read on the next line.
            api.FillCurrentItem(current, at);
            Console.WriteLine(Line("  Speed at {0:HH:mm}: {1:0.00} kn ({2})", at.ToDateTime(), api.GetCurrentData(current, at).GetSpeedForDate(at).ConvertToSpecifiedUnit(SpeedUnit.Knot), current.Direction));
        }

        private static string Line(string format, params object[] args)
        {
            return string.Format(CultureInfo.InvariantCulture, format, args);
        }

        /// <summary>
        /// Builds the SQLite file from the SQL script unless it is already newer than the script.
        /// </summary>
        public static string BuildDatabase(string script, string database)
        {
            // The database counts as up to date when its last write is at or after the script's.
            if (File.Exists(database) && File.GetLastWriteTimeUtc(database) >= File.GetLastWriteTimeUtc(script))
            {
                return database;
            }
            // File.Delete does nothing when the file is missing, so a first run reaches this line
            // safely.
            File.Delete(database);
            new SQLitePlatformPCLRaw().Initialize();
            raw.sqlite3_open(database, out sqlite3 handle);
            int result = raw.sqlite3_exec(handle, File.ReadAllText(script), null, null, out string error);
            // The handle is closed before the result is checked, so the file can be deleted when
            // the script fails.
            raw.sqlite3_close_v2(handle);
            if (result != raw.SQLITE_OK)
            {
                // Removing the partly built file stops the next run from passing the up-to-date
                // check with it.
                File.Delete(database);
                throw new InvalidDataException(script + ": " + error);
            }
            return database;
        }
    }
}
