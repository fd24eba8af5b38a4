/*
 * Reads tide and current station data from a SQLite file through one static connection that every
 * instance shares, and can also rewrite a few reference tables. A constructor with a path opens
 * the file and then probes which optional tables and "number" columns exist. Those flags decide
 * which catalogs are read, which SQL the catalog commands are built with, and how harmonic names
 * are resolved. Each query runs through a SQLiteCommand that a property builds on first use and
 * keeps in a static field; most callers bind parameters and execute it while holding a lock on the
 * connection. Regular tables with French names and Admiralty tables are read side by side, and
 * Dispose clears the connection and all cached commands so that a later constructor rebuilds them
 * against its own file.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using BradeZo.TideCurrent.Data;
using SQLite.Net;
using SQLite.Net.Interop;
using SQLite.Net.Attributes;

namespace BradeZo.TideCurrent
{
    /// <summary>
    /// The connection, the availability flags and the cached commands are all static, so they
    /// belong to the type rather than to an instance. Constructing a second instance replaces the
    /// connection used by the first, and every static method reads whichever file was opened last.
    /// The parameterless constructor opens nothing, so a constructor with a path must run before
    /// any query; until then _Connection is null and the first lock on it throws.
    /// </summary>
    class SqLiteDatabase : IStationDatabase, IDisposable
    {
        /// <summary>
        /// This is the only connection, and it is also the object every locked section locks on, so
        /// all locked queries run one at a time through it. Dispose sets it back to null.
        /// </summary>
        private static SQLiteConnection _Connection;

        /// <summary>
        /// Holds the result of the sqlite_master check for the DoodsonAlphabeticNames table. When
        /// it is true, the harmonic queries join that table so SQL returns alphabetic names. When
        /// it is false, raw name_onde values are read and translated in code through
        /// NameOndeToAlphabeticName.
        /// </summary>
        private static bool isDoodsonAlphabeticNamesTableAvailable;
        /// <summary>
        /// Set when the Admiralty PrimaryStationsTides table exists. It gates both the Admiralty
        /// primary tide catalog and the Admiralty secondary tide catalog.
        /// </summary>
        private static bool isAdmiraltyPrimaryStationsTidesAvailable;
        /// <summary>
        /// Set when PrimaryStationsCurrents exists. It gates only the Admiralty primary current
        /// catalog, because no Admiralty secondary current catalog is read.
        /// </summary>
        private static bool isAdmiraltyPrimaryStationsCurrentsAvailable;
        /// <summary>
        /// Tells whether StationsPrimairesTides has a Number column. The three flags below do the
        /// same for the secondary tide table and the two regular current tables, and each one
        /// chooses between two SELECT texts in the matching catalog command property.
        /// </summary>
        private static bool isNumberColumnPresent;
        private static bool isNumberColumnPresentInSecondaryTides;
        private static bool isNumberColumnPresentInPrimaryCurrents;
        private static bool isNumberColumnPresentInSecondaryCurrents;

        /// <summary>
        /// Opens no connection and changes no static state, so a query made through it uses
        /// whatever connection a previous constructor left open.
        /// </summary>
        public SqLiteDatabase() { }

        /// <summary>
        /// Opens the file at path through the given SQLite.Net platform, read-only unless readOnly
        /// is false; the insert methods need a read-write connection. The table checks and the
        /// column checks all query the connection just assigned, so they must come after it.
        /// </summary>
        public SqLiteDatabase(string path, ISQLitePlatform platform, bool readOnly = true)
        {
            // A connection left by an earlier instance is closed first, and with it every cached
            // command, so that no command keeps reading the earlier file.
            if (_Connection != null)
            {
                Dispose();
            }

            // Connexion Sqlite
            var flags =  readOnly ? SQLiteOpenFlags.ReadOnly : SQLiteOpenFlags.ReadWrite;
            // The new connection is assigned before the probes below, because each probe locks on
            // this field and builds its check command on it.
            _Connection = new SQLiteConnection(platform, path, flags);

            // Dispose has cleared the earlier check commands, so each of these probes builds a new
            // command on the new connection and caches it.
            isDoodsonAlphabeticNamesTableAvailable = IsDoodsonAlphabeticNamesTableAvailable();
            isAdmiraltyPrimaryStationsTidesAvailable = IsAdmiraltyPrimaryStationsTidesAvailable();
            isAdmiraltyPrimaryStationsCurrentsAvailable = IsAdmiraltyPrimaryStationsCurrentsAvailable();
            // These flags must be set before the first station catalog is read. The catalog commands
            // pick their SQL from them only when they are first built, and the cached command keeps
            // that choice afterwards.
            isNumberColumnPresent = IsNumberColumnPresent("StationsPrimairesTides");
            isNumberColumnPresentInSecondaryTides = IsNumberColumnPresent("StationsSecondairesTides");
            isNumberColumnPresentInPrimaryCurrents = IsNumberColumnPresent("StationsPrimairesCurrents");
            isNumberColumnPresentInSecondaryCurrents = IsNumberColumnPresent("StationsSecondairesCurrents");
        }

        // La colonne "number" n'est pas toujours présente
        static bool IsNumberColumnPresent(string tableName)
        {
            // GetTableInfo lists the table's columns, and the name test ignores case, so "number",
            // "Number" and "NUMBER" all count. Any exception while reading the table info is
            // turned into false, so a failure reads the same as a missing column. The method runs
            // only from the constructor, before any other thread can use the new connection.
            try
            {
                var columns = _Connection.GetTableInfo(tableName);
                bool columnIsPresent = columns.Any(columnInfo => string.Compare(columnInfo.Name, "Number", StringComparison.OrdinalIgnoreCase) == 0);
                return columnIsPresent;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #region Service publics
        /// <summary>
        /// Counts the sqlite_master rows whose tbl_name is DoodsonAlphabeticNames. Index and
        /// trigger rows of a table carry that table's name in tbl_name too, so the count can be
        /// above one. Any positive count is therefore taken as "present".
        /// </summary>
        public static bool IsDoodsonAlphabeticNamesTableAvailable()
        {
            lock (_Connection)
            {
                var checkDoodsonAlphabeticNames = CommandToCheckDoodsonAlphabeticNames;
                var count = checkDoodsonAlphabeticNames.ExecuteScalar<int>();
                return count > 0;
            }
        }

        /// <summary>
        /// Uses the same sqlite_master count as the Doodson check, applied to PrimaryStationsTides.
        /// Any positive count means the Admiralty tide tables can be queried.
        /// </summary>
        public static bool IsAdmiraltyPrimaryStationsTidesAvailable()
        {
            lock (_Connection)
            {
                var commandToCheckAdmiraltyPrimaryStationsTidesPresent = CommandToCheckAdmiraltyPrimaryStationsTidesPresent;
                var count = commandToCheckAdmiraltyPrimaryStationsTidesPresent.ExecuteScalar<int>();
                return count > 0;
            }
        }

        /// <summary>
        /// Uses the same sqlite_master count, applied to PrimaryStationsCurrents, and feeds the
        /// flag that gates the Admiralty primary current catalog.
        /// </summary>
        public static bool IsAdmiraltyPrimaryStationsCurrentsAvailable()
        {
            lock (_Connection)
            {
                var commandToCheckAdmiraltyPrimaryStationsCurrentsPresent =
                    CommandToCheckAdmiraltyPrimaryStationsCurrentsPresent;
                var count = commandToCheckAdmiraltyPrimaryStationsCurrentsPresent.ExecuteScalar<int>();
                return count > 0;
            }
        }

        /// <summary>
        /// Builds one list in a fixed order: regular primaries, regular secondaries, then Admiralty
        /// primaries and Admiralty secondaries. The two groups sit in separate try blocks, so a
        /// failure in one group, such as a missing table, still lets the other group be read.
        /// Within a group both queries run before either AddRange. If the secondary query throws,
        /// the primaries already read are not added either. If both groups fail, the list comes
        /// back empty.
        /// </summary>
        public static ICollection<ITideCatalogFid> GetTideStationsCatalog()
        {
            List<ITideCatalogFid> catalog = new List<ITideCatalogFid>();
            try
            {
                ICollection<CatalogPrimaryStationTide> primaryStations = GetPrimaryStationsTidesCatalog();
                ICollection<CatalogSecondaryStationTide> secondaryStations = GetSecondaryStationsTidesCatalog();
                catalog.AddRange(primaryStations);
                catalog.AddRange(secondaryStations);
            }
            catch (Exception)
            {
            }

            try
            {
                ICollection<CatalogAdmiraltyPrimaryStationTide> primaryStationsAdmiralty =
                    GetAdmiraltyPrimaryStationsTidesCatalog();
                ICollection<CatalogAdmiraltySecondaryStationTide> secondaryStationsAdmiralty =
                    GetAdmiraltySecondaryStationsTidesCatalog();
                catalog.AddRange(primaryStationsAdmiralty);
                catalog.AddRange(secondaryStationsAdmiralty);
            }
            catch (Exception)
            {
            }

            return (catalog);
        }

        /// <summary>
        /// The current catalog has no try blocks, so a failure in any of the three reads is passed
        /// to the caller. The order is regular primaries, regular secondaries, then Admiralty
        /// primaries. The Admiralty part is an empty list when the table is absent, so it adds
        /// nothing.
        /// </summary>
        public ICollection<ICurrentCatalogFid> GetCurrentStationsCatalog()
        {
            ICollection<CatalogPrimaryStationCurrent> primaryStations = GetPrimaryStationsCurrentsCatalog();
            ICollection<CatalogSecondaryStationCurrent> secondaryStations = GetSecondaryStationsCurrentsCatalog();
            ICollection<CatalogAdmiraltyPrimaryStationCurrent> admiraltyPrimaryStations =
                GetAdmiraltyPrimaryStationsCurrentsCatalog();

            List<ICurrentCatalogFid> catalog = new List<ICurrentCatalogFid>(primaryStations);
            catalog.AddRange(secondaryStations);
            catalog.AddRange(admiraltyPrimaryStations);
            return (catalog);
        }

        public PrimaryStationData GetPrimaryStationTideInformations(int stationId, bool isAdmiralty)
        {
            // The lock covers getting the cached command, binding @stationId and executing. The
            // command object is shared, so without the lock another thread could rebind the
            // parameter between Bind and Execute and read a different station.
            lock (_Connection)
            {
                PrimaryStationData data;
                // Single() throws when the id matches no row or several rows, in both branches.
                if (isAdmiralty)
                {
                    var commandToGetInformations = CommandToGetInformationsAndHarmonicsOfOneAdmiraltyPrimaryStationTide;
                    commandToGetInformations.Bind("@stationId", stationId);
                    data = commandToGetInformations.ExecuteQuery<PrimaryStationData>().Single();
                    // The Admiralty row carries the f4 and f6 shallow-water amplitudes and phases.
                    // These are packed into one SwCorrections object for the prediction code.
                    data.IsAdmiralty = true;
                    data.ShallowWaterCorrections = new SwCorrections(data.F4Amplitude, data.F4Phase, data.F6Amplitude,
                        data.F6Phase);

                    var commandToGetMeanExtremeHeights = CommandToGetMeanExtremeHeighstOfOneAdmiraltyPrimaryStationTide;
                    commandToGetMeanExtremeHeights.Bind("@stationId", stationId);
                    var meanExtremeHeightsDatas = commandToGetMeanExtremeHeights.ExecuteQuery<MeanExtremeHeightsData>();
                    // The extremes query ends with LIMIT 1, so this list holds zero or one row.
                    // With zero rows the method returns early, and the four mean spring and neap
                    // heights are left at whatever the data object had.
                    if (meanExtremeHeightsDatas.Count == 0)
                    {
                        return (data);
                    }

                    // Single() is evaluated four times on the same one-row list, and each call
                    // returns that same row.
                    data.MeanHighWaterSprings = meanExtremeHeightsDatas.Single().MeanHWSpringsMetres;
                    data.MeanHighWaterNeaps = meanExtremeHeightsDatas.Single().MeanHWNeapsMetres;
                    data.MeanLowWaterNeaps = meanExtremeHeightsDatas.Single().MeanLWNeapsMetres;
                    data.MeanLowWaterSprings = meanExtremeHeightsDatas.Single().MeanLWSpringsMetres;
                }
                else
                {
                    // The regular branch reads no shallow-water terms and no mean extremes; it
                    // only marks the result as not Admiralty.
                    var commandToGetInformations = CommandToGetInformationsOfAPrimaryStationTide;
                    commandToGetInformations.Bind("@stationId", stationId);
                    data = commandToGetInformations.ExecuteQuery<PrimaryStationData>().Single();
                    data.IsAdmiralty = false;
                }

                return (data);
            }
        }

        public PrimaryCurrentStationData GetPrimaryStationCurrentInformations(int stationId, bool isAdmiralty)
        {
            // Same locking pattern as the tide version. Single() throws when the id is missing or
            // duplicated in the chosen table.
            lock (_Connection)
            {
                PrimaryCurrentStationData data;
                if (!isAdmiralty)
                {
                    // The regular current row brings ebb and flood directions and units. This
                    // branch does not assign IsAdmiralty.
                    var commandToGetInformations = CommandToGetInformationsOfAPrimaryStationCurrent;
                    commandToGetInformations.Bind("@stationId", stationId);
                    data = commandToGetInformations.ExecuteQuery<PrimaryCurrentStationData>().Single();
                }
                else
                {
                    // The Admiralty current row carries M2, S2, O1 and K1 amplitudes and phases,
                    // the f4 and f6 shallow-water terms, and the ebb and flood directions; the f4
                    // and f6 terms become SwCorrections.
                    var commandToGetInformations =
                        CommandToGetInformationsAndHarmonicsOfOneAdmiraltyPrimaryStationCurrent;
                    commandToGetInformations.Bind("@stationId", stationId);
                    data = commandToGetInformations.ExecuteQuery<PrimaryCurrentStationData>().Single();
                    data.IsAdmiralty = true;
                    var swCorrections = new SwCorrections(data.F4Amplitude, data.F4Phase, data.F6Amplitude, data.F6Phase);
                    data.ShallowWaterCorrections = swCorrections;
                }

                return (data);
            }
        }

        /// <summary>
        /// Which path runs is fixed by the flag set in the constructor. With the
        /// DoodsonAlphabeticNames table, the SQL inner join maps each constituent's name_onde to
        /// its alphabetic name, so constituents with no entry there are dropped. Without it, raw
        /// names are translated in code. Either way the result is a new list of Harmonic(amplitude,
        /// phase, name), which is empty when the station has no rows.
        /// </summary>
        public IEnumerable<Harmonic> GetPrimaryStationTideHarmonics(int stationId)
        {
            lock (_Connection)
            {
                if (isDoodsonAlphabeticNamesTableAvailable)
                {
                    {
                        var commandToGetHarmonics = CommandToGetHarmonicsOfAPrimaryStationTide;
                        commandToGetHarmonics.Bind("@stationId", stationId);
                        var resultsHarmonics = commandToGetHarmonics.ExecuteQuery<DataHarmonic>();
                        // The capacity is set to the row count. On the join path every row becomes
                        // one harmonic, so the list never grows.
                        List<Harmonic> harmonics = new List<Harmonic>(resultsHarmonics.Count);
                        foreach (var dataHarmonic in resultsHarmonics)
                        {
                            harmonics.Add(new Harmonic(dataHarmonic.DataAmplitudeMeter, dataHarmonic.DataPhaseDegree,
                                dataHarmonic.DataName));
                        }

                        return (harmonics);
                    }
                }
                else
                {
                    var commandToGetHarmonics = CommandToGetHarmonicsOfAPrimaryStationTideWithNameOnde;
                    commandToGetHarmonics.Bind("@stationId", stationId);
                    var resultsHarmonics = commandToGetHarmonics.ExecuteQuery<DataHarmonicWithNameOnde>();
                    // The capacity is the row count, but the list can end up shorter because rows
                    // with unknown names are skipped below.
                    List<Harmonic> harmonics = new List<Harmonic>(resultsHarmonics.Count);
                    foreach (var dataHarmonic in resultsHarmonics)
                    {
                        string alphabeticName;
                        // The empty check runs first, so TryGetAlphabeticName is never called with
                        // a null or empty name. A row whose name has no translation is silently
                        // left out; for example, three rows with one unknown name give two
                        // harmonics.
                        if (!string.IsNullOrEmpty(dataHarmonic.DataNameOnde) &&
                            NameOndeToAlphabeticName.TryGetAlphabeticName(dataHarmonic.DataNameOnde, out alphabeticName))
                        {
                            harmonics.Add(new Harmonic(dataHarmonic.DataAmplitudeMeter, dataHarmonic.DataPhaseDegree, alphabeticName));
                        }
                    }
                    return (harmonics);
                }
            }
        }


        /// <summary>
        /// Same two paths as the tide harmonics, but reading
        /// StationsPrimairesHarmonicsCurrentsConstituents keyed by FID_SPC. The join path likewise
        /// drops constituents that have no DoodsonAlphabeticNames entry.
        /// </summary>
        public IEnumerable<Harmonic> GetPrimaryStationCurrentHarmonics(int stationId)
        {
            lock (_Connection)
            {
                if (isDoodsonAlphabeticNamesTableAvailable)
                {
                    {
                        var commandToGetHarmonics = CommandToGetHarmonicsOfAPrimaryStationCurrent;
                        commandToGetHarmonics.Bind("@stationId", stationId);
                        var resultsHarmonics = commandToGetHarmonics.ExecuteQuery<DataHarmonic>();
                        List<Harmonic> harmonics = new List<Harmonic>(resultsHarmonics.Count);
                        foreach (var dataHarmonic in resultsHarmonics)
                        {
                            harmonics.Add(new Harmonic(dataHarmonic.DataAmplitudeMeter, dataHarmonic.DataPhaseDegree,
                                dataHarmonic.DataName));
                        }

                        return (harmonics);
                    }
                }
                else
                {
                    var commandToGetHarmonics = CommandToGetHarmonicsOfAPrimaryStationCurrentWithNameOnde;
                    commandToGetHarmonics.Bind("@stationId", stationId);
                    var resultsHarmonics = commandToGetHarmonics.ExecuteQuery<DataHarmonicWithNameOnde>();
                    List<Harmonic> harmonics = new List<Harmonic>(resultsHarmonics.Count);
                    // On this path only rows with a non-empty name that TryGetAlphabeticName
                    // recognises are kept.
                    foreach (var dataHarmonic in resultsHarmonics)
                    {
                        string alphabeticName;
                        if (!string.IsNullOrEmpty(dataHarmonic.DataNameOnde) &&
                            NameOndeToAlphabeticName.TryGetAlphabeticName(dataHarmonic.DataNameOnde, out alphabeticName))
                        {
                            harmonics.Add(new Harmonic(dataHarmonic.DataAmplitudeMeter, dataHarmonic.DataPhaseDegree, alphabeticName));
                        }
                    }

                    return (harmonics);
                }
            }
        }

        /// <summary>
        /// Reads one secondary station row and attaches the offsets that turn the reference
        /// station's predictions into this station's. The Admiralty branch reads a joined row and
        /// regroups its flat columns into OffsetsUkho. The regular branch builds OffsetsNoaa from
        /// six columns. Single() throws when the id matches no row or several rows.
        /// </summary>
        public static SecondaryStationData GetSecondaryStationTideInformations(int stationId, bool isAdmiralty)
        {
            lock (_Connection)
            {
                SecondaryStationData data;

                if (isAdmiralty)
                {
                    var commandToGetInformations = CommandToGetInformationOfOneAdmiraltySecondaryStationTide;
                    commandToGetInformations.Bind("@stationId", stationId);
                    data = commandToGetInformations.ExecuteQuery<SecondaryStationData>().Single();
                    // The min and max high-water and low-water time differences become the First
                    // and Second values. Each Min and Max interval-limit pair becomes an
                    // IntervalTimesTuple in that order, so the minimum is always the first
                    // argument.
                    var timeDifferencesAndIntervalsOfSecondaryStation = new TimeDifferencesAndIntervalsOfSecondaryStation
                    {
                        FirstHWTimeDifferenceHours = data.MinHWTimeDifferenceHours,
                        SecondHWTimeDifferenceHours = data.MaxHWTimeDifferenceHours,
                        FirstLWTimeDifferenceHours = data.MinLWTimeDifferenceHours,
                        SecondLWTimeDifferenceHours = data.MaxLWTimeDifferenceHours,
                        LWTimeDifferenceHours = data.LWTimeDifferenceHours,
                        HWTimeDifferenceHours = data.HWTimeDifferenceHours,
                        FirstIntervalTimeOfHW = new IntervalTimesTuple(data.MinLimitFirstIntervalTimeOfHW,
                            data.MaxLimitFirstIntervalTimeOfHW),
                        SecondIntervalTimeOfHW = new IntervalTimesTuple(data.MinLimitSecondIntervalTimeOfHW,
                            data.MaxLimitSecondIntervalTimeOfHW),
                        FirstIntervalTimeOfLW = new IntervalTimesTuple(data.MinLimitFirstIntervalTimeOfLW,
                            data.MaxLimitFirstIntervalTimeOfLW),
                        SecondIntervalTimeOfLW = new IntervalTimesTuple(data.MinLimitSecondIntervalTimeOfLW,
                            data.MaxLimitSecondIntervalTimeOfLW)
                    };

                    // The primary heights come from the reference station's offsets row and the
                    // secondary heights come from the secondary station row. Both sets hold mean
                    // high and low water at springs and at neaps, in metres.
                    var heightDifferencesOfPrimaryStation = new HeightDifferences
                    {
                        MeanHwSpringsMetres = data.MeanHWSpringsPrimaryMetres,
                        MeanHwNeapsMetres = data.MeanHWNeapsPrimaryMetres,
                        MeanLwNeapsMetres = data.MeanLWNeapsPrimaryMetres,
                        MeanLwSpringsMetres = data.MeanLWSpringsPrimaryMetres
                    };

                    var heightDifferencesOfSecondaryStation = new HeightDifferences
                    {
                        MeanHwSpringsMetres = data.MeanHWSpringsSecondaryMetres,
                        MeanHwNeapsMetres = data.MeanHWNeapsSecondaryMetres,
                        MeanLwNeapsMetres = data.MeanLWNeapsSecondaryMetres,
                        MeanLwSpringsMetres = data.MeanLWSpringsSecondaryMetres
                    };
                    var offsetsUkho = new OffsetsUkho
                    {
                        TimeDifferencesAndIntervalsOfSecondaryStation = timeDifferencesAndIntervalsOfSecondaryStation,
                        HeightDifferencesOfPrimaryStation = heightDifferencesOfPrimaryStation,
                        HeightDifferencesOfSecondaryStation = heightDifferencesOfSecondaryStation
                    };
                    data.OffsetsUkho = offsetsUkho;
                    data.IsAdmiralty = true;
                }
                else
                {
                    var commandToGetInformations = CommandToGetInformationsOfASecondaryStationTide;
                    commandToGetInformations.Bind("@stationId", stationId);
                    data = commandToGetInformations.ExecuteQuery<SecondaryStationData>().Single();
                    // min_* columns are the low-water offsets and max_* columns are the high-water
                    // offsets, as aliased in the SQL. Each side has a time offset in hours, an
                    // additive height offset and a multiplicative height offset.
                    var offsetsNoaa = new OffsetsNoaa
                    {
                        HeightAddOffsetHigh = data.HeightAddOffsetHigh,
                        HeightAddOffsetLow = data.HeightAddOffsetLow,
                        HeightMultiplyOffsetHigh = data.HeightMultiplyOffsetHigh,
                        HeightMultiplyOffsetLow = data.HeightMultiplyOffsetLow,
                        TimeOffsetHighHours = data.TimeOffsetHighHours,
                        TimeOffsetLowHours = data.TimeOffsetLowHours
                    };
                    data.OffsetsNoaa = offsetsNoaa;
                    data.IsAdmiralty = false;
                }

                return (data);
            }
        }

        /// <summary>
        /// Admiralty stations get null without any query. Regular stations get units and the six
        /// low-water and high-water offsets from StationsSecondairesTides, and Single() throws when
        /// the id is missing or duplicated.
        /// </summary>
        public static SecondaryTideInfo GetSecondaryTideInfos(int stationId, bool isAdmiralty)
        {
            lock (_Connection)
            {
                if (isAdmiralty)
                {
                    return (null);
                }
                else
                {
                    var commandToGetInformations = CommandToGetSecondaryTideInfos;
                    commandToGetInformations.Bind("@stationId", stationId);
                    var data = commandToGetInformations.ExecuteQuery<SecondaryTideInfo>().Single();
                    return (data);
                }
            }
        }

        /// <summary>
        /// Current stations have no Admiralty branch here. The row comes from
        /// StationsSecondairesCurrents only, and Single() throws when the id matches zero rows or
        /// more than one.
        /// </summary>
        public static SecondaryCurrentStationData GetSecondaryStationCurrentInformations(int stationId)
        {
            lock (_Connection)
            {
                var commandToGetInformations = CommandToGetInformationsOfASecondaryStationCurrent;
                commandToGetInformations.Bind("@stationId", stationId);
                var secondariesCollection = commandToGetInformations.ExecuteQuery<SecondaryCurrentStationData>();
                return (secondariesCollection.Single());
            }
        }

        public static ICollection<SeasonalChangeData> GetSeasonalChangesOfOneAdmiraltyStation(int stationId)
        {
            lock (_Connection)
            {
                var commandToGetSeasonalChanges = CommandToGetSeasonalChangesOfOneAdmiraltyStationTide;
                commandToGetSeasonalChanges.Bind("@fid", stationId);
                var seasonalChanges = commandToGetSeasonalChanges.ExecuteQuery<SeasonalChangeData>();
                return (seasonalChanges.Count == 0 ? SeasonalChangeData.Zero : seasonalChanges);
            }
        }

        /// <summary>
        /// Returns null when the station has no fortnightly correction row. Single() throws if the
        /// table holds more than one row for the same FID_SP.
        /// </summary>
        public static FortnightlyShallowWaterCorrection GetFortnightlyShallowWaterCorrectionOfOneAdmiraltyStation(
            int stationId)
        {
            lock (_Connection)
            {
                var commandToGetShallowWaterCorrection = CommandToGetFortnightlyShallowWaterCorrectionOfOneAdmiraltyStation;
                commandToGetShallowWaterCorrection.Bind("@fid", stationId);
                var shallowWaterCorrections = commandToGetShallowWaterCorrection.ExecuteQuery<FortnightlyShallowWaterCorrection>();
                return (shallowWaterCorrections.Count == 0 ? null : shallowWaterCorrections.Single());
            }
        }

        /// <summary>
        /// Reads every row that InsertReferenceControlValuesForTidesInDatabase wrote into
        /// ControlValuesOfPrimaryStationTides. The query fails if that table has never been created
        /// in the open file.
        /// </summary>
        public static ICollection<ControlValuesOfPrimaryStationTides> GetReferenceControlValuesOfPrimaryStationTides()
        {
            var command = CommandToGetReferenceControlValuesOfPrimaryStationTides;
            var controlValues = command.ExecuteQuery<ControlValuesOfPrimaryStationTides>();
            return (controlValues);
        }

        /// <summary>
        /// Reads every row of ControlValuesOfSecondaryStationTides; this table is rebuilt together
        /// with the primary tide table by the tide insert method.
        /// </summary>
        public static ICollection<ControlValuesOfSecondaryStationTides>
            GetReferenceControlValuesOfSecondaryStationTides()
        {
            lock (_Connection)
            {
                var command = CommandToGetReferenceControlValuesOfSecondaryStationTides;
                var controlValues = command.ExecuteQuery<ControlValuesOfSecondaryStationTides>();
                return (controlValues);
            }
        }

        /// <summary>
        /// Reads every row of ControlValuesOfPrimaryStationCurrents, which
        /// InsertReferenceControlValuesForCurrentsInDatabase drops and refills.
        /// </summary>
        public static ICollection<ControlValuesOfPrimaryStationCurrents>
            GetReferenceControlValuesOfPrimaryStationCurrents()
        {
            lock (_Connection)
            {
                var command = CommandToGetReferenceControlValuesOfPrimaryStationCurrents;
                var controlValues = command.ExecuteQuery<ControlValuesOfPrimaryStationCurrents>();
                return (controlValues);
            }
        }

        /// <summary>
        /// Reads every row of ControlValuesOfSecondaryStationCurrents, which is rebuilt together
        /// with the primary current table by the current insert method.
        /// </summary>
        public static ICollection<ControlValuesOfSecondaryStationCurrents>
            GetReferenceControlValuesOfSecondaryStationCurrents()
        {
            lock (_Connection)
            {
                var command = CommandToGetReferenceControlValuesOfSecondaryStationCurrents;
                var controlValues = command.ExecuteQuery<ControlValuesOfSecondaryStationCurrents>();
                return (controlValues);
            }
        }

        /// <summary>
        /// A station matches only when both the latitude and the longitude differ from the stored
        /// values by less than 0.00001 degrees. For example, 48.12345 matches a stored 48.123455
        /// (difference 0.000005) but not 48.12347 (difference 0.00002). Primaries are searched
        /// first and secondaries only when no primary matches. The first matching row's id is
        /// returned, or -1 when neither table matches.
        /// </summary>
        public static int GetFidFromTideStationCoordinates(double latitude, double longitude)
        {
            lock (_Connection)
            {
                {
                    List<DataFid> idsList;
                    var command = CommandToGetFidFromStationCoordinatesInPrimaryStationTides;
                    command.Bind("@latitude", latitude);
                    command.Bind("@longitude", longitude);
                    idsList = command.ExecuteQuery<DataFid>();
                    if (idsList.Count == 0)
                    {
                        var commandSecondary = CommandToGetFidFromStationCoordinatesInSecondaryStationTides;
                        commandSecondary.Bind("@latitude", latitude);
                        commandSecondary.Bind("@longitude", longitude);
                        idsList = commandSecondary.ExecuteQuery<DataFid>();
                    }

                    if (idsList.Count > 0)
                    {
                        var id = idsList.First();
                        return (id.Fid);
                    }

                    return (-1);
                }
            }
        }

        /// <summary>
        /// The matching window is lat - 0.001 &lt; stored lat &lt; lat + 0.001, and the same ±0.001
        /// range applies to longitude. For example, latitude 50.0 accepts stored values from just
        /// above 49.999 up to just below 50.001.
        /// </summary>
        public static int GetFidFromCurrentStationCoordinates(double latitude, double longitude)
        {
            lock (_Connection)
            {
                // Secondaries are searched only when no primary falls inside the window. Unlike
                // the tide lookup there is no -1 result. Single() throws when no secondary
                // matches, and also when two stations of the searched table both fall inside the
                // window.
                var command = CommandToGetFidFromStationCoordinatesInPrimaryStationCurrents;
                command.Bind("@latitude", latitude);
                command.Bind("@longitude", longitude);
                var idsList = command.ExecuteQuery<DataFid>();
                if (idsList.Count == 0)
                {
                    var commandSecondary = CommandToGetFidFromStationCoordinatesInSecondaryStationCurrents;
                    commandSecondary.Bind("@latitude", latitude);
                    commandSecondary.Bind("@longitude", longitude);
                    idsList = commandSecondary.ExecuteQuery<DataFid>();
                    var id = idsList.Single();
                    return (id.Fid);
                }
                else
                {
                    var id = idsList.Single();
                    return (id.Fid);
                }
            }
        }

        /// <summary>
        /// The id is tried in StationsPrimairesCurrents first (FID_SPC) and then in
        /// StationsSecondairesCurrents (FID_SSC). An id present in both tables always resolves to
        /// the primary station's name. Single() throws when neither table has the id.
        /// </summary>
        public static string GetCurrentStationName(int id)
        {
            lock (_Connection)
            {
                var commandPrimary = CommandToGetCurrentStationNameInPrimaryStationCurrents;
                commandPrimary.Bind("@stationId", id);
                var idsList = commandPrimary.ExecuteQuery<DataCurrentName>();
                if (idsList.Count == 0)
                {
                    {
                        var commandSecondary = CommandToGetCurrentStationNameInSecondaryStationCurrents;
                        commandSecondary.Bind("@stationId", id);
                        idsList = commandSecondary.ExecuteQuery<DataCurrentName>();
                    }
                    var dataCurrentName = idsList.Single();
                    return (dataCurrentName.Name);
                }
                else
                {
                    var dataCurrentName = idsList.Single();
                    return (dataCurrentName.Name);
                }
            }
        }

        /// <summary>
        /// Uses the same primary-then-secondary fallback as the name lookup. The inner lock
        /// re-enters the monitor already held by this thread, which Monitor allows, so it neither
        /// blocks nor deadlocks. The timezone is returned as a double.
        /// </summary>
        public static double GetTimeZoneOfCurrentStation(int id)
        {
            lock (_Connection)
            {
                var commandPrimary = CommandToGetTimeZoneOfPrimaryCurrentStation;
                commandPrimary.Bind("@stationId", id);
                var idsList = commandPrimary.ExecuteQuery<TimeZoneData>();
                if (idsList.Count == 0)
                {
                    var commandSecondary = CommandToGetTimeZoneOfSecondaryCurrentStation;
                    commandSecondary.Bind("@stationId", id);
                    lock (_Connection)
                    {
                        idsList = commandSecondary.ExecuteQuery<TimeZoneData>();
                    }
                    var timeZoneData = idsList.Single();
                    return (timeZoneData.TimeZone);
                }
                else
                {
                    var timeZoneData = idsList.Single();
                    return (timeZoneData.TimeZone);
                }
            }
        }

        /// <summary>
        /// Drops and recreates both tide control-value tables, so every earlier row is discarded
        /// before referenceValues is inserted with InsertAll. The current control tables are not
        /// touched. A read-only connection makes the first drop fail.
        /// </summary>
        public static void InsertReferenceControlValuesForTidesInDatabase(ICollection<IControlValues> referenceValues)
        {
            lock (_Connection)
            {
                _Connection.DropTable<ControlValuesOfPrimaryStationTides>();
                _Connection.CreateTable<ControlValuesOfPrimaryStationTides>();

                _Connection.DropTable<ControlValuesOfSecondaryStationTides>();
                _Connection.CreateTable<ControlValuesOfSecondaryStationTides>();

                _Connection.InsertAll(referenceValues);
            }
        }

        /// <summary>
        /// Does for the current control-value tables what the tide method does for the tide tables.
        /// The tide control tables are left as they are.
        /// </summary>
        public static void InsertReferenceControlValuesForCurrentsInDatabase(ICollection<IControlValues> referenceValues)
        {
            lock (_Connection)
            {
                _Connection.DropTable<ControlValuesOfPrimaryStationCurrents>();
                _Connection.CreateTable<ControlValuesOfPrimaryStationCurrents>();

                _Connection.DropTable<ControlValuesOfSecondaryStationCurrents>();
                _Connection.CreateTable<ControlValuesOfSecondaryStationCurrents>();
                _Connection.InsertAll(referenceValues);
            }
        }

        /// <summary>
        /// Returns the TableQuery itself rather than a list. SQLite.Net reads its rows only when
        /// the caller enumerates it.
        /// </summary>
        public static IEnumerable<DoodsonAlphabeticNames> GetDoodsonAlphabeticName()
        {
            lock (_Connection)
            {
                var command = _Connection.Table<DoodsonAlphabeticNames>();
                return (command);
            }
        }

        /// <summary>
        /// UpdateAll rewrites existing DoodsonAlphabeticNames rows, matched by primary key; it adds
        /// no new rows. The connection must be opened read-write.
        /// </summary>
        public static void InsertDoodsonAlphabeticNameInDatabase(
            ICollection<DoodsonAlphabeticNames> doodsonAlphabeticNumber)
        {
            lock (_Connection)
            {
                _Connection.UpdateAll(doodsonAlphabeticNumber);
            }
        }

        /// <summary>
        /// The whole loop runs under one lock while the shared command is rebound for each name. A
        /// name with no row or several rows makes Single() throw, and the catch skips that name.
        /// The result keeps input order and can be shorter than the input; for example, {"M2", "X"}
        /// where only M2 has exactly one row gives one entry.
        /// </summary>
        public static ICollection<DoodsonAlphabeticNames> GetAlphabeticNamesOfHarmonicsUsedByNoaaForControlOfAlphabeticName(
            ICollection<string> harmonicUsualNames)
        {
            lock (_Connection)
            {
                List<DoodsonAlphabeticNames> listOfAlphabeticNames = new List<DoodsonAlphabeticNames>();
                foreach (string usualName in harmonicUsualNames)
                {
                    try
                    {
                        var command = CommandToGetAlphabeticNameOfOneHarmonicUsedByNoaa;
                        command.Bind("@usualName", usualName);
                        var databaseNames = command.ExecuteQuery<DoodsonAlphabeticNames>();
                        listOfAlphabeticNames.Add(databaseNames.Single());
                    }
                    catch (Exception)
                    {
                    }
                }

                return (listOfAlphabeticNames);
            }
        }
        #endregion

        #region Implementation privee

        /// <summary>
        /// Closes and disposes the shared connection, which affects every instance, and then resets
        /// every cached command to null. A later constructor therefore builds new commands on its
        /// own connection. Until then any static query locks on a null object and throws, and that
        /// includes calling Dispose again.
        /// </summary>
        public void Dispose()
        {
            lock (_Connection)
            {
                _Connection.Close();
                _Connection.Dispose();
                _Connection = null;
                _CommandToGetPrimaryStationsTides = null;
                _CommandToGetSecondaryStationsTides = null;
                _CommandToGetInformationsOfAPrimaryStationTide = null;
                _CommandToGetHarmonicsOfAPrimaryStationTide = null;
                _CommandToGetHarmonicsOfAPrimaryStationTideWithNameOnde = null;
                _CommandToGetInformationsOfASecondaryStationTide = null;
                _CommandToGetReferenceControlValuesOfPrimaryStationTides = null;
                _CommandToGetReferenceControlValuesOfSecondaryStationTides = null;
                _CommandToGetFidFromStationCoordinatesInPrimaryStationTides = null;
                _CommandToGetFidFromStationCoordinatesInSecondaryStationTides = null;
                _CommandToGetSecondaryTideInfos = null;
                _CommandToGetAlphabeticNameOfOneHarmonicUsedByNoaa = null;
                _CommandToGetAdmiraltyPrimaryStationsTides = null;
                _CommandToGetInformationsAndHarmonicsOfOneAdmiraltyPrimaryStationTide = null;
                _CommandToGetAdmiraltySecondaryStationsTides = null;
                _CommandToGetMeanExtremeHeighstOfOneAdmiraltyPrimaryStationTide = null;
                _CommandToGetInformationOfOneAdmiraltySecondaryStationTide = null;
                _CommandToGetSeasonalChangesOfOneAdmiraltyStationTide = null;
                _CommandToGetHarmonicSeasonalChangesOfOneAdmiraltyStationTide = null;

                _CommandToGetPrimaryStationsCurrents = null;
                _CommandToGetSecondaryStationsCurrents = null;
                _CommandToGetInformationsOfAPrimaryStationCurrent = null;
                _CommandToGetHarmonicsOfAPrimaryStationCurrent = null;
                _CommandToGetHarmonicsOfAPrimaryStationCurrentWithNameOnde = null;
                _CommandToGetInformationsOfASecondaryStationCurrent = null;
                _CommandToGetReferenceControlValuesOfPrimaryStationCurrents = null;
                _CommandToGetReferenceControlValuesOfSecondaryStationCurrents = null;
                _CommandToGetFidFromStationCoordinatesInPrimaryStationCurrents = null;
                _CommandToGetFidFromStationCoordinatesInSecondaryStationCurrents = null;
                _CommandToGetCurrentStationNameInPrimaryStationCurrents = null;
                _CommandToGetCurrentStationNameInSecondaryStationCurrents = null;
                _CommandToGetTimeZoneOfPrimaryCurrentStation = null;
                _CommandToGetTimeZoneOfSecondaryCurrentStation = null;
                _CommandToGetAdmiraltyPrimaryStationsCurrents = null;
                _CommandToGetInformationsAndHarmonicsOfOneAdmiraltyPrimaryStationCurrent = null;
                _CommandToGetMeanLevelSeasonalChangesOfOneAdmiraltyStationCurrent = null;
                _CommandToGetFortnightlyShallowWaterCorrectionOfOneAdmiraltyStation = null;
                _CommandToCheckDoodsonAlphabeticNames = null;
                _CommandToCheckAdmiraltyPrimaryStationsCurrentsPresent = null;
                _CommandToCheckAdmiraltyPrimaryStationsTidesPresent = null;
            }
        }

        /// <summary>
        /// Runs the cached catalog command. It includes the Number column only if the flag was true
        /// when the command was first built.
        /// </summary>
        static ICollection<CatalogPrimaryStationTide> GetPrimaryStationsTidesCatalog()
        {
            lock (_Connection)
            {
                var command = CommandToGetPrimaryStationsTides;
                var primaryStations = command.ExecuteQuery<CatalogPrimaryStationTide>();
                return (primaryStations);
            }
        }

        /// <summary>
        /// When the table is absent, an empty list is returned and no SQL runs against the missing
        /// table.
        /// </summary>
        static ICollection<CatalogAdmiraltyPrimaryStationTide> GetAdmiraltyPrimaryStationsTidesCatalog()
        {
            lock (_Connection)
            {
                if (isAdmiraltyPrimaryStationsTidesAvailable)
                {
                    // La table n'est pas toujours présente
                    var command = CommandToGetAdmiraltyPrimaryStationsTides;
                    var primaryStations = command.ExecuteQuery<CatalogAdmiraltyPrimaryStationTide>();
                    return (primaryStations);
                }
                else
                {
                    return (new List<CatalogAdmiraltyPrimaryStationTide>());
                }
            }
        }

        static ICollection<CatalogSecondaryStationTide> GetSecondaryStationsTidesCatalog()
        {
            lock (_Connection)
            {
                var command = CommandToGetSecondaryStationsTides;
                var secondaryStations = command.ExecuteQuery<CatalogSecondaryStationTide>();
                return (secondaryStations);
            }
        }

        /// <summary>
        /// This catalog is gated on the PrimaryStationsTides flag, with no separate check for
        /// SecondaryStationsTides. The query is an inner join with
        /// PrimaryStationsTidesTimeHeightOffsets, so a secondary whose FID_SP has no offsets row is
        /// left out.
        /// </summary>
        static ICollection<CatalogAdmiraltySecondaryStationTide> GetAdmiraltySecondaryStationsTidesCatalog()
        {
            lock (_Connection)
            {
                if (isAdmiraltyPrimaryStationsTidesAvailable)
                {
                    // La table n'est pas toujours présente
                    var command = CommandToGetAdmiraltySecondaryStationsTides;
                    var secondaryStations = command.ExecuteQuery<CatalogAdmiraltySecondaryStationTide>();
                    return (secondaryStations);
                }
                else
                {
                    return (new List<CatalogAdmiraltySecondaryStationTide>());
                }
            }
        }

        /// <summary>
        /// Reads the regular primary current catalog, with Number only when
        /// isNumberColumnPresentInPrimaryCurrents was true at first build.
        /// </summary>
        static ICollection<CatalogPrimaryStationCurrent> GetPrimaryStationsCurrentsCatalog()
        {
            lock (_Connection)
            {
                var command = CommandToGetPrimaryStationsCurrents;
                var primaryStations = command.ExecuteQuery<CatalogPrimaryStationCurrent>();
                return (primaryStations);
            }
        }

        /// <summary>
        /// Returns an empty list instead of querying when PrimaryStationsCurrents is absent.
        /// </summary>
        static ICollection<CatalogAdmiraltyPrimaryStationCurrent> GetAdmiraltyPrimaryStationsCurrentsCatalog()
        {
            lock (_Connection)
            {
                if (isAdmiraltyPrimaryStationsCurrentsAvailable)
                {
                    // La table n'est pas toujours présente
                    var command = CommandToGetAdmiraltyPrimaryStationsCurrents;
                    var primaryStations = command.ExecuteQuery<CatalogAdmiraltyPrimaryStationCurrent>();
                    return (primaryStations);
                }
                else
                {
                    return (new List<CatalogAdmiraltyPrimaryStationCurrent>());
                }
            }
        }

        /// <summary>
        /// Reads the regular secondary current catalog; each row carries its reference primary's
        /// FID_SPC as ReferenceStation.
        /// </summary>
        static ICollection<CatalogSecondaryStationCurrent> GetSecondaryStationsCurrentsCatalog()
        {
            lock (_Connection)
            {
                var command = CommandToGetSecondaryStationsCurrents;
                var secondaryStations = command.ExecuteQuery<CatalogSecondaryStationCurrent>();
                return (secondaryStations);
            }
        }

        /// <summary>
        /// The two texts differ only by the number column. Aliases such as 'Fid' and 'Name' give
        /// the names that ExecuteQuery uses to fill the catalog objects. The text is rebuilt on
        /// every get, but it is used only when the cache is empty.
        /// </summary>
        static SQLiteCommand CommandToGetPrimaryStationsTides
        {
            get
            {
                string commandString = isNumberColumnPresent
                    ? "SELECT FID_SP as 'Fid', name AS 'Name', lat AS 'Latitude', lon AS 'Longitude', number as 'Number', country As 'Country' FROM StationsPrimairesTides"
                    : "SELECT FID_SP as 'Fid', name AS 'Name', lat AS 'Latitude', lon AS 'Longitude', country As 'Country' FROM StationsPrimairesTides";

                return (_CommandToGetPrimaryStationsTides ??
                        (_CommandToGetPrimaryStationsTides = _Connection.CreateCommand(commandString)));
            }
        }

        /// <summary>
        /// Stays null until the first catalog read after a constructor, and is set back to null by
        /// Dispose.
        /// </summary>
        private static SQLiteCommand _CommandToGetPrimaryStationsTides = null;

        /// <summary>
        /// ReferenceStation carries FID_SP, the id of the primary station whose predictions this
        /// secondary is derived from.
        /// </summary>
        static SQLiteCommand CommandToGetSecondaryStationsTides
        {
            get
            {
                string commandString = isNumberColumnPresentInSecondaryTides
                    ? "SELECT FID_SS as 'Fid', name AS 'Name', lat AS 'Latitude', lon AS 'Longitude', FID_SP AS 'ReferenceStation',country As 'Country', number as 'Number'FROM StationsSecondairesTides"
                    : "SELECT FID_SS as 'Fid', name AS 'Name', lat AS 'Latitude', lon AS 'Longitude', FID_SP AS 'ReferenceStation',country As 'Country' FROM StationsSecondairesTides";

                return (_CommandToGetSecondaryStationsTides ??
                        (_CommandToGetSecondaryStationsTides = _Connection.CreateCommand(commandString)));
            }
        }

        private static SQLiteCommand _CommandToGetSecondaryStationsTides = null;

        /// <summary>
        /// The datum column is read as DataMeanLevel, and FID_SP becomes Id.
        /// </summary>
        static SQLiteCommand CommandToGetInformationsOfAPrimaryStationTide
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToGetInformationsOfAPrimaryStationTide ??
                            (_CommandToGetInformationsOfAPrimaryStationTide =
                                _Connection.CreateCommand(
                                    "SELECT FID_SP AS 'Id', name AS 'DataName', lat AS 'DataLatitude', lon AS 'DataLongitude', timezone AS 'DataTimezone', datum AS 'DataMeanLevel', country AS 'Country' FROM StationsPrimairesTides WHERE FID_SP = @stationId ")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetInformationsOfAPrimaryStationTide = null;

        /// <summary>
        /// The join on name_onde turns each constituent's name into its alphabetic name. FID_SP is
        /// unqualified because only the constituents table has that column in this join.
        /// </summary>
        static SQLiteCommand CommandToGetHarmonicsOfAPrimaryStationTide
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToGetHarmonicsOfAPrimaryStationTide ??
                            (_CommandToGetHarmonicsOfAPrimaryStationTide = _Connection.CreateCommand(
                                "SELECT d.alphabeticName AS 'DataName', c.amplitude AS 'DataAmplitudeMeter', c.phase AS 'DataPhaseDegree' FROM DoodsonAlphabeticNames d JOIN StationsPrimairesHarmonicsTidesConstituents c ON d.name_onde = c.name_onde WHERE FID_SP = @stationId")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetHarmonicsOfAPrimaryStationTide = null;

        /// <summary>
        /// Returns raw name_onde values; the harmonic readers use this command only when
        /// DoodsonAlphabeticNames is absent.
        /// </summary>
        static SQLiteCommand CommandToGetHarmonicsOfAPrimaryStationTideWithNameOnde
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToGetHarmonicsOfAPrimaryStationTideWithNameOnde ??
                            (_CommandToGetHarmonicsOfAPrimaryStationTideWithNameOnde = _Connection.CreateCommand(
                                "SELECT c.name_onde AS 'DataNameOnde', c.amplitude AS 'DataAmplitudeMeter', c.phase AS 'DataPhaseDegree' FROM StationsPrimairesHarmonicsTidesConstituents c WHERE FID_SP = @stationId")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetHarmonicsOfAPrimaryStationTideWithNameOnde = null;


        /// <summary>
        /// min_* columns are read as the low-water offsets and max_* columns as the high-water
        /// offsets. GetSecondaryStationTideInformations copies them into OffsetsNoaa.
        /// </summary>
        static SQLiteCommand CommandToGetInformationsOfASecondaryStationTide
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToGetInformationsOfASecondaryStationTide ??
                            (_CommandToGetInformationsOfASecondaryStationTide = _Connection.CreateCommand(
                                "SELECT FID_SS AS Id, FID_SP AS 'ReferenceStation',name AS 'DataName', lat AS 'DataLatitude', lon AS 'DataLongitude', timezone AS 'DataTimezone', country AS 'Country', min_time_add AS 'TimeOffsetLowHours', min_level_add AS 'HeightAddOffsetLow', min_level_multiply AS 'HeightMultiplyOffsetLow', max_time_add AS 'TimeOffsetHighHours', max_level_add AS 'HeightAddOffsetHigh', max_level_multiply AS 'HeightMultiplyOffsetHigh' FROM StationsSecondairesTides WHERE FID_SS = @stationId ")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetInformationsOfASecondaryStationTide = null;

        /// <summary>
        /// Reads the five stored columns of each control-value row, without any filter.
        /// </summary>
        static SQLiteCommand CommandToGetReferenceControlValuesOfPrimaryStationTides
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToGetReferenceControlValuesOfPrimaryStationTides ??
                            (_CommandToGetReferenceControlValuesOfPrimaryStationTides = _Connection.CreateCommand(
                                "SELECT Name AS 'Name', Date AS 'Date', Amplitude AS 'Amplitude', Latitude AS 'Latitude', Longitude AS 'Longitude' FROM ControlValuesOfPrimaryStationTides")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetReferenceControlValuesOfPrimaryStationTides = null;

        static SQLiteCommand CommandToGetReferenceControlValuesOfSecondaryStationTides
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToGetReferenceControlValuesOfSecondaryStationTides ??
                            (_CommandToGetReferenceControlValuesOfSecondaryStationTides = _Connection.CreateCommand(
                                "SELECT Name AS 'Name', Date AS 'Date', Amplitude AS 'Amplitude', Latitude AS 'Latitude', Longitude AS 'Longitude' FROM ControlValuesOfSecondaryStationTides")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetReferenceControlValuesOfSecondaryStationTides = null;

        /// <summary>
        /// Abs() keeps both the latitude and the longitude difference under 0.00001 degrees, which
        /// is much tighter than the ±0.001 window used for current stations.
        /// </summary>
        static SQLiteCommand CommandToGetFidFromStationCoordinatesInPrimaryStationTides
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToGetFidFromStationCoordinatesInPrimaryStationTides ??
                            (_CommandToGetFidFromStationCoordinatesInPrimaryStationTides = _Connection.CreateCommand(
                                "SELECT FID_SP AS 'Fid' FROM StationsPrimairesTides WHERE Abs(@latitude - lat) < 0.00001 AND Abs(@longitude - lon) < 0.00001")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetFidFromStationCoordinatesInPrimaryStationTides = null;

        /// <summary>
        /// Uses the same 0.00001 tolerance against StationsSecondairesTides and returns FID_SS as
        /// Fid.
        /// </summary>
        static SQLiteCommand CommandToGetFidFromStationCoordinatesInSecondaryStationTides
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToGetFidFromStationCoordinatesInSecondaryStationTides ??
                            (_CommandToGetFidFromStationCoordinatesInSecondaryStationTides = _Connection
                                .CreateCommand(
                                    "SELECT FID_SS AS 'Fid' FROM StationsSecondairesTides WHERE Abs(@latitude - lat) < 0.00001 AND Abs(@longitude - lon) < 0.00001")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetFidFromStationCoordinatesInSecondaryStationTides = null;

        /// <summary>
        /// Reads the same six offset columns as the secondary information query plus units, without
        /// name or position.
        /// </summary>
        static SQLiteCommand CommandToGetSecondaryTideInfos
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToGetSecondaryTideInfos ??
                            (_CommandToGetSecondaryTideInfos = _Connection.CreateCommand(
                                "SELECT units AS 'Units', min_time_add AS 'TimeOffsetLowHours', min_level_add AS 'HeightAddOffsetLow', min_level_multiply AS 'HeightMultiplyOffsetLow', max_time_add AS 'TimeOffsetHighHours', max_level_add AS 'HeightAddOffsetHigh', max_level_multiply AS 'HeightMultiplyOffsetHigh' FROM StationsSecondairesTides WHERE FID_SS = @stationId")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetSecondaryTideInfos = null;

        /// <summary>
        /// The three columns are selected without aliases, so they fill the DoodsonAlphabeticNames
        /// members whose column names match.
        /// </summary>
        static SQLiteCommand CommandToGetAlphabeticNameOfOneHarmonicUsedByNoaa
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToGetAlphabeticNameOfOneHarmonicUsedByNoaa ??
                            (_CommandToGetAlphabeticNameOfOneHarmonicUsedByNoaa = _Connection.CreateCommand(
                                "SELECT name_onde, alphabeticName, doodson_name FROM DoodsonAlphabeticNames WHERE name_onde = @usualName")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetAlphabeticNameOfOneHarmonicUsedByNoaa = null;

        /// <summary>
        /// Always selects number, because no column probe exists for this Admiralty table.
        /// </summary>
        static SQLiteCommand CommandToGetAdmiraltyPrimaryStationsTides
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToGetAdmiraltyPrimaryStationsTides ??
                            (_CommandToGetAdmiraltyPrimaryStationsTides = _Connection.CreateCommand(
                                "SELECT FID as 'Fid', name AS 'Name', lat AS 'Latitude', lon AS 'Longitude', number as 'Number', country As 'Country' FROM PrimaryStationsTides")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetAdmiraltyPrimaryStationsTides = null;

        /// <summary>
        /// z0 is read as DataMeanLevel. The row also carries M2, S2, O1 and K1 amplitudes and
        /// phases and the f4 and f6 shallow-water terms.
        /// </summary>
        static SQLiteCommand CommandToGetInformationsAndHarmonicsOfOneAdmiraltyPrimaryStationTide
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToGetInformationsAndHarmonicsOfOneAdmiraltyPrimaryStationTide ??
                            (_CommandToGetInformationsAndHarmonicsOfOneAdmiraltyPrimaryStationTide =
                                _Connection.CreateCommand(
                                    "SELECT FID AS 'Id', name AS 'DataName', lat AS 'DataLatitude', lon AS 'DataLongitude', timezone AS 'DataTimezone', z0 AS 'DataMeanLevel', country AS 'Country', m2_amplitude AS 'M2Amplitude', m2_phase AS 'M2Phase', s2_amplitude AS 'S2Amplitude', s2_phase AS 'S2Phase', o1_amplitude AS 'O1Amplitude', o1_phase AS 'O1Phase', k1_amplitude AS 'K1Amplitude', k1_phase AS 'K1Phase', f4_amplitude AS 'f4Amplitude', f4_phase AS 'f4Phase', f6_amplitude AS 'f6Amplitude', f6_phase AS 'f6Phase' FROM PrimaryStationsTides WHERE FID = @stationId ")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetInformationsAndHarmonicsOfOneAdmiraltyPrimaryStationTide = null;

        /// <summary>
        /// ReferenceStation is taken from the offsets row's FID_SP, reached through s.FID_SP =
        /// p.FID, and not from the secondary row's own FID_SP column.
        /// </summary>
        static SQLiteCommand CommandToGetAdmiraltySecondaryStationsTides
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToGetAdmiraltySecondaryStationsTides ??
                            (_CommandToGetAdmiraltySecondaryStationsTides = _Connection.CreateCommand(
                                "SELECT s.FID as 'Fid', p.FID_SP as 'ReferenceStation', s.name AS 'Name', s.lat AS 'Latitude', s.lon AS 'Longitude', s.number as 'Number', s.country As 'Country' FROM SecondaryStationsTides as s JOIN PrimaryStationsTidesTimeHeightOffsets as p on s.FID_SP = p.FID")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetAdmiraltySecondaryStationsTides = null;

        /// <summary>
        /// Filters the offsets table by FID_SP, the primary station id. LIMIT 1 keeps at most one
        /// row even when several offsets rows point to the same primary.
        /// </summary>
        static SQLiteCommand CommandToGetMeanExtremeHeighstOfOneAdmiraltyPrimaryStationTide
        {
            get
            {
                {
                    lock (_Connection)
                    {
                        return (_CommandToGetMeanExtremeHeighstOfOneAdmiraltyPrimaryStationTide ??
                                (_CommandToGetMeanExtremeHeighstOfOneAdmiraltyPrimaryStationTide =
                                    _Connection.CreateCommand(
                                        "SELECT mhws AS 'MeanHWSprings', mhwn AS 'MeanHWNeaps', mlwn AS 'MeanLWNeaps', mlws AS 'MeanLWSprings' FROM PrimaryStationsTidesTimeHeightOffsets WHERE FID_SP = @stationId LIMIT 1")));
                    }
                }
            }
        }

        private static SQLiteCommand _CommandToGetMeanExtremeHeighstOfOneAdmiraltyPrimaryStationTide = null;

        /// <summary>
        /// The offsets row p supplies the interval limits, the primary mean heights and
        /// ReferenceStation. The secondary row s supplies identity, position, time differences and
        /// secondary heights. mean_min_time is read as LWTimeDifferenceHours and mean_max_time as
        /// HWTimeDifferenceHours.
        /// </summary>
        static SQLiteCommand CommandToGetInformationOfOneAdmiraltySecondaryStationTide
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToGetInformationOfOneAdmiraltySecondaryStationTide ??
                            (_CommandToGetInformationOfOneAdmiraltySecondaryStationTide =
                                _Connection.CreateCommand(
                                    "SELECT p.first_hw_min_time AS 'MinLimitFirstIntervalTimeOfHW', p.first_hw_max_time AS 'MaxLimitFirstIntervalTimeOfHW', p.second_hw_min_time AS 'MinLimitSecondIntervalTimeOfHW', p.second_hw_max_time AS 'MaxLimitSecondIntervalTimeOfHW', p.first_lw_min_time AS 'MinLimitFirstIntervalTimeOfLW', p.first_lw_max_time AS 'MaxLimitFirstIntervalTimeOfLW', p.second_lw_min_time AS 'MinLimitSecondIntervalTimeOfLW', p.second_lw_max_time AS 'MaxLimitSecondIntervalTimeOfLW', p.mhws AS 'MeanHWSpringsPrimaryMetres', p.mhwn AS 'MeanHWNeapsPrimaryMetres', p.mlwn AS 'MeanLWNeapsPrimaryMetres', p.mlws AS 'MeanLWSpringsPrimaryMetres', p.FID_SP AS 'ReferenceStation', s.FID AS 'Id', s.name AS 'DataName', s.lat AS 'DataLatitude', s.lon AS 'DataLongitude', s.timezone AS 'DataTimezone', s.hw_min_time AS 'MinHWTimeDifferenceHours', s.country AS 'Country', s.hw_max_time AS 'MaxHWTimeDifferenceHours', s.lw_min_time AS 'MinLWTimeDifferenceHours', s.lw_max_time AS 'MaxLWTimeDifferenceHours', s.mean_min_time AS 'LWTimeDifferenceHours', s.mean_max_time AS 'HWTimeDifferenceHours', s.mhws_height AS 'MeanHWSpringsSecondaryMetres', s.mhwn_height AS 'MeanHWNeapsSecondaryMetres', s.mlwn_height AS 'MeanLWNeapsSecondaryMetres', s.mlws_height AS 'MeanLWSpringsSecondaryMetres' FROM SecondaryStationsTides s JOIN PrimaryStationsTidesTimeHeightOffsets p ON s.FID_SP = p.FID WHERE s.FID = @stationId")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetInformationOfOneAdmiraltySecondaryStationTide = null;

        static SQLiteCommand CommandToGetSeasonalChangesOfOneAdmiraltyStationTide
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToGetSeasonalChangesOfOneAdmiraltyStationTide ??
                            (_CommandToGetSeasonalChangesOfOneAdmiraltyStationTide = _Connection.CreateCommand(
                                "SELECT type_onde AS 'TypeOnde', type_change AS 'TypeChange', january_change AS 'AdjustmentJanuary', february_change AS 'AdjustmentFebruary', march_change AS 'AdjustmentMarch', april_change AS 'AdjustmentApril', may_change AS 'AdjustmentMay', june_change AS 'AdjustmentJune', july_change AS 'AdjustmentJuly', august_change AS 'AdjustmentAugust', september_change AS 'AdjustmentSeptember', october_change AS 'AdjustmentOctober', november_change AS 'AdjustmentNovember', december_change AS 'AdjustmentDecember' FROM SeasonalChangeTides WHERE fid = @fid")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetSeasonalChangesOfOneAdmiraltyStationTide = null;

        /// <summary>
        /// Leaves out rows whose type_change is 'ml', and reads id_type as Kind.
        /// </summary>
        static SQLiteCommand CommandToGetHarmonicSeasonalChangesOfOneAdmiraltyStationTide
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToGetHarmonicSeasonalChangesOfOneAdmiraltyStationTide ??
                            (_CommandToGetHarmonicSeasonalChangesOfOneAdmiraltyStationTide = _Connection.CreateCommand(
                                "SELECT id_type AS 'Kind', january_change AS 'AdjustmentJanuary', february_change AS 'AdjustmentFebruary', march_change AS 'AdjustmentMarch', april_change AS 'AdjustmentApril', may_change AS 'AdjustmentMay', june_change AS 'AdjustmentJune', july_change AS 'AdjustmentJuly', august_change AS 'AdjustmentAugust', september_change AS 'AdjustmentSeptember', october_change AS 'AdjustmentOctober', november_change AS 'AdjustmentNovember', december_change AS 'AdjustmentDecember' FROM SeasonalChangeTides WHERE fid = @fid AND type_change != 'ml'")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetHarmonicSeasonalChangesOfOneAdmiraltyStationTide = null;

        /// <summary>
        /// The column spelled flodd is read as FloodInDegrees, and ebb as EbbInDegrees.
        /// </summary>
        static SQLiteCommand CommandToGetPrimaryStationsCurrents
        {
            get
            {
                string commandString = isNumberColumnPresentInPrimaryCurrents
                    ? "SELECT FID_SPC as 'Fid', name AS 'Name', lat AS 'Latitude', lon AS 'Longitude', flodd AS 'FloodInDegrees', ebb AS 'EbbInDegrees', country AS 'Country', number as 'Number' FROM StationsPrimairesCurrents"
                    : "SELECT FID_SPC as 'Fid', name AS 'Name', lat AS 'Latitude', lon AS 'Longitude', flodd AS 'FloodInDegrees', ebb AS 'EbbInDegrees', country AS 'Country' FROM StationsPrimairesCurrents";

                return (_CommandToGetPrimaryStationsCurrents ??
                        (_CommandToGetPrimaryStationsCurrents = _Connection.CreateCommand(commandString)));
            }
        }

        private static SQLiteCommand _CommandToGetPrimaryStationsCurrents = null;

        /// <summary>
        /// Same pattern as the primary current catalog, with FID_SPC added as ReferenceStation.
        /// </summary>
        static SQLiteCommand CommandToGetSecondaryStationsCurrents
        {
            get
            {
                string commandString = isNumberColumnPresentInSecondaryCurrents
                    ? "SELECT FID_SSC as 'Fid', name AS 'Name', lat AS 'Latitude', lon AS 'Longitude', flodd AS 'FloodInDegrees', ebb AS 'EbbInDegrees', FID_SPC AS 'ReferenceStation', country AS 'Country', number as 'Number'FROM StationsSecondairesCurrents"
                    : "SELECT FID_SSC as 'Fid', name AS 'Name', lat AS 'Latitude', lon AS 'Longitude', flodd AS 'FloodInDegrees', ebb AS 'EbbInDegrees', FID_SPC AS 'ReferenceStation', country AS 'Country' FROM StationsSecondairesCurrents";


                return (_CommandToGetSecondaryStationsCurrents ??
                        (_CommandToGetSecondaryStationsCurrents = _Connection.CreateCommand(commandString)));
            }
        }

        private static SQLiteCommand _CommandToGetSecondaryStationsCurrents = null;

        /// <summary>
        /// Besides position and timezone, this query reads ebb and flood direction angles, datum as
        /// DataMeanLevel, and units.
        /// </summary>
        static SQLiteCommand CommandToGetInformationsOfAPrimaryStationCurrent
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToGetInformationsOfAPrimaryStationCurrent ??
                            (_CommandToGetInformationsOfAPrimaryStationCurrent = _Connection.CreateCommand(
                                "SELECT FID_SPC AS 'Id', name AS 'DataName', lat AS 'DataLatitude', lon AS 'DataLongitude', ebb AS 'EbbDirectionAngleDegree', flodd AS 'FloodDirectionAngleDegree', timezone AS 'DataTimezone', datum AS 'DataMeanLevel', country AS 'Country', units AS 'Units' FROM StationsPrimairesCurrents WHERE FID_SPC = @stationId ")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetInformationsOfAPrimaryStationCurrent = null;

        /// <summary>
        /// Uses the same join as the tide version, but on the current constituents table keyed by
        /// FID_SPC.
        /// </summary>
        static SQLiteCommand CommandToGetHarmonicsOfAPrimaryStationCurrent
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToGetHarmonicsOfAPrimaryStationCurrent ??
                            (_CommandToGetHarmonicsOfAPrimaryStationCurrent = _Connection.CreateCommand(
                                "SELECT d.alphabeticName AS 'DataName', c.amplitude AS 'DataAmplitudeMeter', c.phase AS 'DataPhaseDegree' FROM DoodsonAlphabeticNames d JOIN StationsPrimairesHarmonicsCurrentsConstituents c ON d.name_onde = c.name_onde WHERE FID_SPC = @stationId")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetHarmonicsOfAPrimaryStationCurrent = null;

        /// <summary>
        /// Raw-name variant used when the lookup table is absent.
        /// </summary>
        static SQLiteCommand CommandToGetHarmonicsOfAPrimaryStationCurrentWithNameOnde
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToGetHarmonicsOfAPrimaryStationCurrentWithNameOnde ??
                            (_CommandToGetHarmonicsOfAPrimaryStationCurrentWithNameOnde = _Connection.CreateCommand(
                                "SELECT c.name_onde AS 'DataNameOnde', c.amplitude AS 'DataAmplitudeMeter', c.phase AS 'DataPhaseDegree' FROM StationsPrimairesHarmonicsCurrentsConstituents c WHERE FID_SPC = @stationId")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetHarmonicsOfAPrimaryStationCurrentWithNameOnde = null;

        /// <summary>
        /// min_* columns become the ebb offsets and max_* columns the flood offsets. The
        /// min_before_* columns give the time and direction used before flood and before ebb.
        /// </summary>
        static SQLiteCommand CommandToGetInformationsOfASecondaryStationCurrent
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToGetInformationsOfASecondaryStationCurrent ??
                            (_CommandToGetInformationsOfASecondaryStationCurrent = _Connection.CreateCommand(
                                "SELECT FID_SSC AS Id, FID_SPC AS 'ReferenceStation', name AS 'DataName', lat AS 'DataLatitude', lon AS 'DataLongitude', timezone AS 'DataTimezone', country AS 'Country', min_time_add AS 'EbbTimeOffset', min_level_add AS 'EbbAmplitudeAdditionalOffset', min_level_multiply AS 'EbbAmplitudeMultiplyOffset', max_time_add AS 'FloodTimeOffset', max_level_add AS 'FloodAmplitudeAdditionalOffset', max_level_multiply AS 'FloodAmplitudeMultiplyOffset', flodd AS 'FloodDirectionAngleDegree', ebb AS 'EbbDirectionAngleDegree', min_before_flood_time_add AS 'TimeOffsetBeforeFlood', min_before_ebb_time_add AS 'TimeOffsetBeforeEbb', min_before_flood_direction AS 'DirectionBeforeFlood', min_before_ebb_direction AS 'DirectionBeforeEbb' FROM StationsSecondairesCurrents WHERE FID_SSC = @stationId ")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetInformationsOfASecondaryStationCurrent = null;

        static SQLiteCommand CommandToGetReferenceControlValuesOfPrimaryStationCurrents
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToGetReferenceControlValuesOfPrimaryStationCurrents ??
                            (_CommandToGetReferenceControlValuesOfPrimaryStationCurrents = _Connection.CreateCommand(
                                "SELECT Name AS 'Name', Date AS 'Date', Amplitude AS 'Amplitude', Latitude AS 'Latitude', Longitude AS 'Longitude' FROM ControlValuesOfPrimaryStationCurrents")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetReferenceControlValuesOfPrimaryStationCurrents = null;

        static SQLiteCommand CommandToGetReferenceControlValuesOfSecondaryStationCurrents
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToGetReferenceControlValuesOfSecondaryStationCurrents ??
                            (_CommandToGetReferenceControlValuesOfSecondaryStationCurrents = _Connection.CreateCommand(
                                "SELECT Name AS 'Name', Date AS 'Date', Amplitude AS 'Amplitude', Latitude AS 'Latitude', Longitude AS 'Longitude' FROM ControlValuesOfSecondaryStationCurrents")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetReferenceControlValuesOfSecondaryStationCurrents = null;

        static SQLiteCommand CommandToGetFidFromStationCoordinatesInPrimaryStationCurrents
        {
            get
            {
                lock (_Connection)
                {
                    // The window is ±0.001 on latitude and on longitude.
                    return (_CommandToGetFidFromStationCoordinatesInPrimaryStationCurrents ??
                            (_CommandToGetFidFromStationCoordinatesInPrimaryStationCurrents = _Connection.CreateCommand(
                                "SELECT FID_SPC AS 'Fid' FROM StationsPrimairesCurrents WHERE lat < (@latitude + 0.001) AND lat > (@latitude - 0.001) AND lon < (@longitude + 0.001) AND lon > (@longitude - 0.001)")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetFidFromStationCoordinatesInPrimaryStationCurrents = null;

        /// <summary>
        /// Lat and Lon are written capitalised here. SQLite column names ignore case, so they are
        /// the same lat and lon columns, with the same strict ±0.001 window.
        /// </summary>
        static SQLiteCommand CommandToGetFidFromStationCoordinatesInSecondaryStationCurrents
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToGetFidFromStationCoordinatesInSecondaryStationCurrents ??
                            (_CommandToGetFidFromStationCoordinatesInSecondaryStationCurrents = _Connection
                                .CreateCommand(
                                    "SELECT FID_SSC AS 'Fid' FROM StationsSecondairesCurrents WHERE Lat < (@latitude + 0.001) AND Lat > (@latitude - 0.001) AND Lon < (@longitude + 0.001) AND Lon > (@longitude - 0.001)")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetFidFromStationCoordinatesInSecondaryStationCurrents = null;

        /// <summary>
        /// Used first by GetCurrentStationName; an empty result sends the lookup on to the
        /// secondary table.
        /// </summary>
        static SQLiteCommand CommandToGetCurrentStationNameInPrimaryStationCurrents
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToGetCurrentStationNameInPrimaryStationCurrents ??
                            (_CommandToGetCurrentStationNameInPrimaryStationCurrents = _Connection.CreateCommand(
                                "SELECT name AS 'Name' FROM StationsPrimairesCurrents WHERE FID_SPC = @stationId")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetCurrentStationNameInPrimaryStationCurrents = null;

        static SQLiteCommand CommandToGetCurrentStationNameInSecondaryStationCurrents
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToGetCurrentStationNameInSecondaryStationCurrents ??
                            (_CommandToGetCurrentStationNameInSecondaryStationCurrents = _Connection.CreateCommand(
                                "SELECT name AS 'Name' FROM StationsSecondairesCurrents WHERE FID_SSC = @stationId")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetCurrentStationNameInSecondaryStationCurrents = null;

        /// <summary>
        /// Used first by GetTimeZoneOfCurrentStation; the timezone column fills TimeZone.
        /// </summary>
        static SQLiteCommand CommandToGetTimeZoneOfPrimaryCurrentStation
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToGetTimeZoneOfPrimaryCurrentStation ??
                            (_CommandToGetTimeZoneOfPrimaryCurrentStation = _Connection.CreateCommand(
                                "SELECT timezone AS 'TimeZone' FROM StationsPrimairesCurrents WHERE FID_SPC = @stationId")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetTimeZoneOfPrimaryCurrentStation = null;

        static SQLiteCommand CommandToGetTimeZoneOfSecondaryCurrentStation
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToGetTimeZoneOfSecondaryCurrentStation ??
                            (_CommandToGetTimeZoneOfSecondaryCurrentStation = _Connection.CreateCommand(
                                "SELECT timezone AS 'TimeZone' FROM StationsSecondairesCurrents WHERE FID_SSC = @stationId")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetTimeZoneOfSecondaryCurrentStation = null;

        /// <summary>
        /// Always selects number, because this Admiralty table has no column probe. ebb_direction
        /// and flood_direction fill the catalog's degree properties.
        /// </summary>
        static SQLiteCommand CommandToGetAdmiraltyPrimaryStationsCurrents
        {
            get
            {
                return (_CommandToGetAdmiraltyPrimaryStationsCurrents ??
                        (_CommandToGetAdmiraltyPrimaryStationsCurrents = _Connection.CreateCommand(
                            "SELECT FID as 'Fid', name AS 'Name', lat AS 'Latitude', lon AS 'Longitude', number as Number, country AS 'Country', ebb_direction as 'EbbInDegrees', flood_direction as 'FloodInDegrees'  FROM PrimaryStationsCurrents")));
            }
        }

        private static SQLiteCommand _CommandToGetAdmiraltyPrimaryStationsCurrents = null;

        /// <summary>
        /// Same columns as the Admiralty tide query, plus ebb_direction and flood_direction read as
        /// direction angles.
        /// </summary>
        static SQLiteCommand CommandToGetInformationsAndHarmonicsOfOneAdmiraltyPrimaryStationCurrent
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToGetInformationsAndHarmonicsOfOneAdmiraltyPrimaryStationCurrent ??
                            (_CommandToGetInformationsAndHarmonicsOfOneAdmiraltyPrimaryStationCurrent =
                                _Connection.CreateCommand(
                                    "SELECT FID AS 'Id', name AS 'DataName', lat AS 'DataLatitude', lon AS 'DataLongitude', timezone AS 'DataTimezone', z0 AS 'DataMeanLevel', country AS 'Country', m2_amplitude AS 'M2Amplitude', m2_phase AS 'M2Phase', s2_amplitude AS 'S2Amplitude', s2_phase AS 'S2Phase', o1_amplitude AS 'O1Amplitude', o1_phase AS 'O1Phase', k1_amplitude AS 'K1Amplitude', k1_phase AS 'K1Phase', f4_amplitude AS 'f4Amplitude', f4_phase AS 'f4Phase', f6_amplitude AS 'f6Amplitude', f6_phase AS 'f6Phase', ebb_direction AS 'EbbDirectionAngleDegree', flood_direction AS 'FloodDirectionAngleDegree' FROM PrimaryStationsCurrents WHERE FID = @stationId ")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetInformationsAndHarmonicsOfOneAdmiraltyPrimaryStationCurrent = null;

        /// <summary>
        /// Keeps only rows whose id_type is 'Z0', and returns just the twelve monthly adjustments.
        /// </summary>
        static SQLiteCommand CommandToGetMeanLevelSeasonalChangesOfOneAdmiraltyStationCurrent
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToGetMeanLevelSeasonalChangesOfOneAdmiraltyStationCurrent ??
                            (_CommandToGetMeanLevelSeasonalChangesOfOneAdmiraltyStationCurrent = _Connection
                                .CreateCommand(
                                    "SELECT january_change AS 'AdjustmentJanuary', february_change AS 'AdjustmentFebruary', march_change AS 'AdjustmentMarch', april_change AS 'AdjustmentApril', may_change AS 'AdjustmentMay', june_change AS 'AdjustmentJune', july_change AS 'AdjustmentJuly', august_change AS 'AdjustmentAugust', september_change AS 'AdjustmentSeptember', october_change AS 'AdjustmentOctober', november_change AS 'AdjustmentNovember', december_change AS 'AdjustmentDecember' FROM SeasonalChangeCurrents WHERE fid = @fid AND id_type = 'Z0'")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetMeanLevelSeasonalChangesOfOneAdmiraltyStationCurrent = null;

        static SQLiteCommand CommandToGetFortnightlyShallowWaterCorrectionOfOneAdmiraltyStation
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToGetFortnightlyShallowWaterCorrectionOfOneAdmiraltyStation ??
                            (_CommandToGetFortnightlyShallowWaterCorrectionOfOneAdmiraltyStation = _Connection
                                .CreateCommand(
                                    "SELECT FID_SP AS 'Id', day_after_moon AS 'DaysAfterFullOrNewMoon', ml_springs AS 'MeanLevelAtSprings', ml_day1 AS 'MeanLevelOneDayBeforeOrAfterSprings', ml_day2 AS 'MeanLevelTwoDaysBeforeOrAfterSprings', ml_day3 AS 'MeanLevelThreeDaysBeforeOrAfterSprings', ml_day4 AS 'MeanLevelFourDaysBeforeOrAfterSprings', ml_day5 AS 'MeanLevelFiveDaysBeforeOrAfterSprings', ml_day6 AS 'MeanLevelSixDaysBeforeOrAfterSprings', ml_day7 AS 'MeanLevelSevenDaysBeforeOrAfterSprings', ml_average AS 'MeanLevelAverage' FROM FortnightlyShallowWaterCorrection WHERE FID_SP = @fid ")));
                }
            }
        }

        private static SQLiteCommand _CommandToGetFortnightlyShallowWaterCorrectionOfOneAdmiraltyStation = null;

        /// <summary>
        /// Returns a single count used only by the constructor's table probe.
        /// </summary>
        static SQLiteCommand CommandToCheckDoodsonAlphabeticNames
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToCheckDoodsonAlphabeticNames ??
                            (_CommandToCheckDoodsonAlphabeticNames =
                                _Connection.CreateCommand(
                                    "SELECT count(*) FROM sqlite_master WHERE tbl_name = 'DoodsonAlphabeticNames'")));
                }
            }
        }

        private static SQLiteCommand _CommandToCheckDoodsonAlphabeticNames = null;

        /// <summary>
        /// Count used only by the probe behind isAdmiraltyPrimaryStationsTidesAvailable.
        /// </summary>
        static SQLiteCommand CommandToCheckAdmiraltyPrimaryStationsTidesPresent
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToCheckAdmiraltyPrimaryStationsTidesPresent ??
                            (_CommandToCheckAdmiraltyPrimaryStationsTidesPresent =
                                _Connection.CreateCommand(
                                    "SELECT count(*) FROM sqlite_master WHERE tbl_name = 'PrimaryStationsTides'")));
                }
            }
        }

        private static SQLiteCommand _CommandToCheckAdmiraltyPrimaryStationsTidesPresent = null;

        /// <summary>
        /// Count used only by the probe behind isAdmiraltyPrimaryStationsCurrentsAvailable.
        /// </summary>
        static SQLiteCommand CommandToCheckAdmiraltyPrimaryStationsCurrentsPresent
        {
            get
            {
                lock (_Connection)
                {
                    return (_CommandToCheckAdmiraltyPrimaryStationsCurrentsPresent ??
                            (_CommandToCheckAdmiraltyPrimaryStationsCurrentsPresent =
                                _Connection.CreateCommand(
                                    "SELECT count(*) FROM sqlite_master WHERE tbl_name = 'PrimaryStationsCurrents'")));
                }
            }
        }

        private static SQLiteCommand _CommandToCheckAdmiraltyPrimaryStationsCurrentsPresent = null;
        #endregion
    }
}
