/*
 * Serves tide and tidal-current station data from lists built in code, so the rest of the program
 * can work against a fixed station set through IStationDatabase. The constructor fills five static
 * lists: tide station records, current station records, harmonic arrays keyed by station id,
 * monthly seasonal adjustments and one fortnightly correction table. Every lookup then scans one
 * of these lists linearly by id. Records and harmonic arrays are joined only through matching Id
 * values, and entries with offsets point to another station through ReferenceStation, so resolving
 * them takes a second lookup under that id. Because the lists are static and refilled by each
 * constructor call, all instances share the most recently built set, and an instance must exist
 * before any lookup runs, including the static one.
 */
using System.Collections.Generic;
using BradeZo.TideCurrent.Data;

namespace BradeZo.TideCurrent
{
    /// <summary>
    /// Keeps all its data in the static lists below and has no instance fields, so any number of
    /// instances read the same records. Lookups never change the lists; they only read them and
    /// build new result objects.
    /// </summary>
    internal sealed class MemoryDatabase : IStationDatabase
    {
        /// <summary>
        /// The station information
        /// </summary>
        static List<StationInformations> _StationInformations;

        /// <summary>
        /// The station harmonics
        /// </summary>
        static List<StationHarmonics> _StationHarmonics;

        /// <summary>
        /// The current stations information
        /// </summary>
        static List<CurrentStationInformations> _CurrentStationsInformations;

        /// <summary>
        /// The seasonal changes
        /// </summary>
        static List<SeasonalChangeData> _SeasonalChanges;

        /// <summary>
        /// The fortnightly shallow water corrections
        /// </summary>
        static List<FortnightlyShallowWaterCorrection> _FortnightlyShallowWaterCorrections;

        /// <summary>
        /// Initializes a new instance of the <see cref="MemoryDatabase"/> class.
        /// </summary>
        public MemoryDatabase()
        {
            // Each call reassigns the static list with new objects, so constructing a second
            // instance replaces the records that earlier instances return from then on. Objects
            // already handed out by earlier lookups stay with their callers and are not refreshed.
            CreateStationsInformations();
            // None of the five builders reads another list, so their order does not change the
            // result. What matters is that all five run before the first lookup, since every
            // lookup method iterates one of these static fields.
            CreateCurrentStationsInformations();
            // Harmonic arrays are keyed by the same ids as both tide and current station records.
            // Ids 600, 620, 623, 631 and 581 in this list belong to current stations, so the tide
            // and current harmonic lookups search one shared list, and a new id must not collide
            // across the two kinds of station.
            CreateStationHarmonics();
            // The seasonal records reuse ids 100001 to 100003, which also appear as station
            // records and harmonic entries, so a station record lookup, a harmonics lookup and a
            // seasonal lookup all succeed for those three ids.
            CreateSeasonalChanges();
            // Only station 4326 receives a fortnightly correction, so
            // GetFortnightlyShallowWaterCorrectionOfOneAdmiraltyStation returns null for every
            // other id.
            CreateFortnightlyShallowWaterCorrections();
        }
    
        /// <summary>
        /// Creates the station informations.
        /// </summary>
        private static void CreateStationsInformations()
        {
            // Entries with a DataMeanLevel and a matching harmonics entry are looked up directly,
            // while ids 1 to 5 and 1628 carry offsets and a ReferenceStation instead. Ids must
            // stay unique: GetPrimaryStationTideInformations keeps the last match and
            // GetSecondaryStationTideInformations keeps the first, so a duplicate id would make
            // the two methods return different records for the same argument.
            _StationInformations = new List<StationInformations>
            {
                new StationInformations
                {
                    // Id is the only key that links this record to its harmonics, here the entry
                    // built by PortlandHarmonics. BACKCOVE (id 1) names 42765 as its
                    // ReferenceStation, so its data is resolved against this station.
                    Id = 42765,
                    DataName = "PORTLAND",
                    DataLatitude = 5,
                    DataLongitude = 10,
                    DataMeanLevel = 1.496,
                    DataTimezone = 0,
                    Country = "USA"
                },
                new StationInformations
                {
                    Id = 42757,
                    DataName = "EASTPORT",
                    DataLatitude = 15,
                    DataLongitude = 20,
                    DataMeanLevel = 2.933,
                    DataTimezone = 0,
                    Country = "USA"
                },
                new StationInformations
                {
                    Id = 43037,
                    DataName = "ALITAK",
                    DataLatitude = 25,
                    DataLongitude = 30,
                    DataMeanLevel = 1.895,
                    DataTimezone = 0,
                    Country = "USA"
                },
                new StationInformations
                {
                    Id = 42938,
                    DataName = "PENSACOLA",
                    DataLatitude = 35,
                    DataLongitude = 40,
                    DataMeanLevel = 0.191,
                    DataTimezone = 0,
                    Country = "USA"
                },
                new StationInformations
                {
                    Id = 42962,
                    DataName = "FREEPORT",
                    DataLatitude = 45,
                    DataLongitude = 50,
                    DataMeanLevel = 0.291,
                    DataTimezone = 0,
                    Country = "USA"
                },
                new StationInformations
                {
                    Id = 43035,
                    DataName = "ANCHORAGE",
                    DataLatitude = 55,
                    DataLongitude = 60,
                    DataMeanLevel = 4.676,
                    DataTimezone = 0,
                    Country = "USA"
                },
                new StationInformations
                {
                    Id = 42953,
                    DataName = "GALVESTON",
                    DataLatitude = 65,
                    DataLongitude = 70,
                    DataMeanLevel = 0.248,
                    DataTimezone = 0,
                    Country = "USA"
                },
                new StationInformations
                {
                    Id = 43057,
                    DataName = "HONOLULU",
                    DataLatitude = 75,
                    DataLongitude = 80,
                    DataMeanLevel = 0.245,
                    DataTimezone = 0,
                    Country = "USA"
                },
                new StationInformations
                {
                    Id = 34901,
                    DataName = "BREST",
                    DataLatitude = 85,
                    DataLongitude = 90,
                    DataMeanLevel = 4.130,
                    DataTimezone = 0,
                    Country = "FRANCE"
                },
                new StationInformations
                {
                    Id = 34836,
                    DataName = "CHERBOURG",
                    DataLatitude = 95,
                    DataLongitude = 100,
                    DataMeanLevel = 3.87,
                    DataTimezone = 0,
                    Country = "FRANCE"
                },
                new StationInformations
                {
                    Id = 34876,
                    DataName = "LAROCHELLE",
                    DataLatitude = 105,
                    DataLongitude = 110,
                    DataMeanLevel = 3.8337,
                    DataTimezone = 0,
                    Country = "FRANCE"
                },
                new StationInformations
                {
                    Id = 1638,
                    DataName = "BREST_UKHO",
                    DataLatitude = 105,
                    DataLongitude = 110,
                    DataMeanLevel = 4.13,
                    DataTimezone = 1,
                    Country = "FRANCE",
                    IsAdmiralty = true,
                    F4Amplitude = 0.0100f,
                    F4Phase = 253f,
                    F6Amplitude = 0.0020f,
                    F6Phase = 30,
                    MeanHighWaterSprings = 7,
                    MeanHighWaterNeaps = 5.5f,
                    MeanLowWaterNeaps = 2.7f,
                    MeanLowWaterSprings = 1.100f
                },
                new StationInformations
                {
                    Id = 11,
                    DataName = "LAROCHELLE_UKHO",
                    DataLatitude = 105,
                    DataLongitude = 110,
                    DataMeanLevel = 3.8337,
                    DataTimezone = 0,
                    Country = "FRANCE"
                },
                new StationInformations
                {
                    Id = 1,
                    DataName = "BACKCOVE",
                    DataLatitude = 115,
                    DataLongitude = 120,
                    DataTimezone = 0,
                    OffsetsNoaa = new OffsetsNoaa
                    {
                        TimeOffsetHighHours =  0.03333333333333333,
                        TimeOffsetLowHours = 0.1,
                        HeightMultiplyOffsetHigh = 0.97,
                        HeightMultiplyOffsetLow = 0.97,
                    },
                    ReferenceStation = 42765,
                    Country = "USA"
                },
                new StationInformations
                {
                    Id = 2,
                    DataName = "ALABAMAPOINT",
                    DataLatitude = 125,
                    DataLongitude = 130,
                    DataTimezone = 0,
                    OffsetsNoaa = new OffsetsNoaa
                    {
                        TimeOffsetHighHours = -1.4333333333333333,
                        TimeOffsetLowHours = -1.4,
                        HeightMultiplyOffsetHigh = 0.67,
                        HeightMultiplyOffsetLow = 0.67
                    },
                    ReferenceStation = 42938,
                    Country = "USA"
                },
                new StationInformations
                {
                    Id = 3,
                    DataName = "SANTODOMINGO",
                    DataLatitude = 135,
                    DataLongitude = 140,
                    DataTimezone = 0,
                    OffsetsNoaa = new OffsetsNoaa
                    {
                        TimeOffsetHighHours = -6.466666666666667,
                        TimeOffsetLowHours = -11.016666666666667,
                        HeightMultiplyOffsetHigh = 0.57,
                        HeightMultiplyOffsetLow = 0.57
                    },
                    ReferenceStation = 42953,
                    Country = "USA"
                },
                new StationInformations
                {
                    Id = 4,
                    DataName = "HOWLANDISLAND",
                    DataLatitude = 145,
                    DataLongitude = 150,
                    DataTimezone = 0,
                    OffsetsNoaa = new OffsetsNoaa
                    {
                        TimeOffsetHighHours = 3.8,
                        TimeOffsetLowHours = 3.7666666666666666,
                        HeightMultiplyOffsetHigh = 1,
                        HeightMultiplyOffsetLow = 1,
                        HeightAddOffsetHigh = 1.280175566934894,
                        HeightAddOffsetLow = 0.12192148256522799,
                    },
                    ReferenceStation = 43057,
                    Country = "USA"
                },
                new StationInformations
                {
                    Id = 5,
                    DataName = "BENODET_UKHO",
                    DataLatitude = 145,
                    DataLongitude = 150,
                    DataTimezone = 0,
                    OffsetsUkho = new OffsetsUkho
                    {
                        TimeDifferencesAndIntervalsOfSecondaryStation = new TimeDifferencesAndIntervalsOfSecondaryStation
                        {
                            FirstHWTimeDifferenceHours = -0.16666666666666666,
                            SecondHWTimeDifferenceHours = -0.4166666666666667,
                            FirstLWTimeDifferenceHours = -0.5,
                            SecondLWTimeDifferenceHours = -0.3333333333333333,
                            FirstIntervalTimeOfHW = new IntervalTimesTuple(0, 12),
                            SecondIntervalTimeOfHW = new IntervalTimesTuple(6, 18),
                            FirstIntervalTimeOfLW = new IntervalTimesTuple(0, 12),
                            SecondIntervalTimeOfLW = new IntervalTimesTuple(6, 18),
                        },
                        HeightDifferencesOfSecondaryStation = new HeightDifferences
                        {
                            MeanHwSpringsMetres = -1.7,
                            MeanHwNeapsMetres = -1.4,
                            MeanLwNeapsMetres = -0.6,
                            MeanLwSpringsMetres = -0.1
                        },
                        HeightDifferencesOfPrimaryStation = new HeightDifferences
                        {
                            MeanHwSpringsMetres = 7,
                            MeanHwNeapsMetres = 5.5,
                            MeanLwNeapsMetres = 2.7,
                            MeanLwSpringsMetres = 1.1
                        }
                    },
                    ReferenceStation = 403,
                    Country = "England"
                },
                new StationInformations
                {
                    Id = 1628,
                    DataName = "LOCQUIREC_UKHO",
                    DataLatitude = 45f,
                    DataLongitude = 150f,
                    DataTimezone = 1,
                    OffsetsUkho = new OffsetsUkho
                    {
                        TimeDifferencesAndIntervalsOfSecondaryStation = new TimeDifferencesAndIntervalsOfSecondaryStation
                        {
                            FirstHWTimeDifferenceHours = 1.0,
                            SecondHWTimeDifferenceHours = 1.1666666666666667,
                            FirstLWTimeDifferenceHours = 1.4166666666666667,
                            SecondLWTimeDifferenceHours = 1.0,
                            FirstIntervalTimeOfHW = new IntervalTimesTuple(0, 12),
                            SecondIntervalTimeOfHW = new IntervalTimesTuple(6, 18),
                            FirstIntervalTimeOfLW = new IntervalTimesTuple(0, 12),
                            SecondIntervalTimeOfLW = new IntervalTimesTuple(6, 18),
                        },
                        HeightDifferencesOfPrimaryStation = new HeightDifferences
                        {
                            MeanHwSpringsMetres = 7.0,
                            MeanHwNeapsMetres = 5.5,
                            MeanLwNeapsMetres = 2.7f,
                            MeanLwSpringsMetres = 1.1f
                        },
                        HeightDifferencesOfSecondaryStation = new HeightDifferences
                        {
                            MeanHwSpringsMetres = 2.2,
                            MeanHwNeapsMetres = 1.8,
                            MeanLwNeapsMetres = 0.8,
                            MeanLwSpringsMetres = (int)1.1f * 0.4
                        }
                    },
                    ReferenceStation = 1638,
                    Country = "FRANCE",
                    IsAdmiralty = true
                },
                new StationInformations
                {
                    Id = 100000,
                    DataName = "SeasonalChangeReference",
                },
                new StationInformations
                {
                    Id = 100001,
                    DataName = "SeasonalChangeMeanLevel",
                },
                new StationInformations
                {
                    Id = 100002,
                    DataName = "SeasonalChangeAmplitude",
                },
                new StationInformations
                {
                    Id = 100003,
                    DataName = "SeasonalChangePhase",
                },
                new StationInformations
                {
                    Id = 4326,
                    DataName = "Lakhpat",
                    DataMeanLevel = 2.53
                },
            };
        }

        /// <summary>
        /// Creates the current stations informations.
        /// </summary>
        private static void CreateCurrentStationsInformations()
        {
            // Holds the current station records. The first five have harmonics under the same id,
            // while 15955 has none of its own and instead carries ebb and flood time and amplitude
            // offsets against ReferenceStation 623. In each entry the ebb and flood angles lie
            // roughly opposite, differing by 179 to 186 degrees: 113 and 292 differ by 179, 127
            // and 313 by 186, and 262 and 82 by exactly 180.
            _CurrentStationsInformations = new List<CurrentStationInformations>
            {
                new CurrentStationInformations
                {
                    // Current ids share the numeric space of _StationHarmonics with tide ids, so a
                    // new current id that matched a tide id would make the harmonics lookup return
                    // another station's array. Only 581 sets IsAdmiralty and the F4 and F6 values
                    // here, all four of them 0.
                    Id = 600,
                    DataName = "BUCKSPORT",
                    DataLatitude = 44.57,
                    DataLongitude = -68.8,
                    EbbDirectionAngleDegree = 113,
                    FloodDirectionAngleDegree = 292,
                    DataMeanLevel = -0.115,
                    DataTimezone = -5,
                    Country = "USA"
                },
                new CurrentStationInformations
                {
                  
                    Id = 623,
                    DataName = "Grays Harbor Entrance",
                    DataLatitude = 46.916698,
                    DataLongitude = -124.125,
                    EbbDirectionAngleDegree = 242,
                    FloodDirectionAngleDegree = 61,
                    DataMeanLevel = -0.3,
                    DataTimezone = -8,
                    Country = "USA"
                },
                new CurrentStationInformations
                {
                    Id = 620,
                    DataName = "GALVESTON BAY",
                    DataLatitude = 29.34,
                    DataLongitude = -94.7,
                    EbbDirectionAngleDegree = 127,
                    FloodDirectionAngleDegree = 313,
                    DataMeanLevel = 0.016,
                    DataTimezone = -6,
                    Country = "USA"
                },
                new CurrentStationInformations
                {
                    Id = 631,
                    DataName = "KODIAK",
                    DataLatitude = 57.79,
                    DataLongitude = -152.39,
                    EbbDirectionAngleDegree = 228,
                    FloodDirectionAngleDegree = 44,
                    DataMeanLevel = 0.135,
                    DataTimezone = -9,
                    Country = "USA"
                },
                new CurrentStationInformations
                {
                    Id = 581,
                    DataName = "CurrentStation",
                    DataLatitude = 10.3,
                    DataLongitude = 142.15,
                    EbbDirectionAngleDegree = 262,
                    FloodDirectionAngleDegree = 82,
                    DataMeanLevel = 0,
                    DataTimezone = 10,
                    Country = "AUSTRALIA",
                    IsAdmiralty = true,
                    F4Amplitude = 0f,
                    F4Phase = 0f,
                    F6Amplitude = 0f,
                    F6Phase = 0f
                },
                new CurrentStationInformations
                {
                    Id = 15955,
                    DataName = "Clifton Channel",
                    DataLatitude = 46.2178,
                    DataLongitude = 123.4653,
                    EbbDirectionAngleDegree = 301,
                    FloodDirectionAngleDegree = 118,
                    DataTimezone = -8,
                    Country = "USA",
                    IsAdmiralty = false,
                    EbbTimeOffset = 2.28333333333333,
                    FloodTimeOffset = 2.45,
                    FloodAmplitudeMultiplyOffset = 0.3,
                    EbbAmplitudeMultiplyOffset = 0.4,
                    ReferenceStation = 623,
                    TimeOffsetBeforeEbb = 1.35,
                    TimeOffsetBeforeFlood = 3.683333333333333
                }
            };
        }

        /// <summary>
        /// Creates the station harmonics.
        /// </summary>
        private static void CreateStationHarmonics()
        {
            // The initial capacity of 20 is only a sizing hint; the list grows to hold the 24
            // entries that follow. Each entry calls its builder method once, and each builder
            // allocates a new array, so no two entries share an array even when they hold equal
            // values.
            _StationHarmonics = new List<StationHarmonics>(20)
            {
                new StationHarmonics
                {
                    // Entries are matched only by Id; DataName in the station list plays no part
                    // in the join, so LAROCHELLE (34876) and LAROCHELLE_UKHO (11) receive
                    // different arrays through their ids alone.
                    Id = 42765,
                    Harmonics = PortlandHarmonics()
                },
                new StationHarmonics
                {
                    Id = 42757,
                    Harmonics = EastportHarmonics()
                },
                new StationHarmonics
                {
                    Id = 43037,
                    Harmonics = AlitakHarmonics()
                },
                new StationHarmonics
                {
                    Id = 42938,
                    Harmonics = PensacolaHarmonics()
                },
                new StationHarmonics
                {
                    Id = 42962,
                    Harmonics = FreeportHarmonics()
                },
                new StationHarmonics
                {
                    Id = 43035,
                    Harmonics = AnchorageHarmonics()
                },
                new StationHarmonics
                {
                    Id = 42953,
                    Harmonics = GalvestonHarmonics()
                },
                new StationHarmonics
                {
                    Id = 43057,
                    Harmonics = HonoluluHarmonics()
                },
                new StationHarmonics
                {
                    Id = 34901,
                    Harmonics = BrestHarmonics()
                },
                new StationHarmonics
                {
                    Id = 34836,
                    Harmonics = CherbourgHarmonics()
                },
                new StationHarmonics
                {
                    Id = 34876,
                    Harmonics = LaRochelleHarmonics()
                },
                new StationHarmonics
                {
                    Id = 600,
                    Harmonics = BucksportHarmonics()
                },
                new StationHarmonics
                {
                    Id = 620,
                    Harmonics = GalvestonBayHarmonics()
                },
                new StationHarmonics
                {
                    Id = 623,
                    Harmonics = GraysHarborEntranceHarmonics()
                },
                new StationHarmonics
                {
                    Id = 631,
                    Harmonics = KodiakHarmonics()
                },
                new StationHarmonics
                {
                    Id = 1638,
                    Harmonics = BrestUkhoHarmonics()
                },
                new StationHarmonics
                {
                    Id = 11,
                    Harmonics = LaRochelleUkhoHarmonics()
                },
                new StationHarmonics
                {
                    Id = 5,
                    Harmonics = BenodetUkhoHarmonics()
                },
                new StationHarmonics
                {
                    Id = 581,
                    Harmonics = StationAustraliaUkhoHarmonics()
                },
                new StationHarmonics
                {
                    Id = 100000,
                    Harmonics = NullUkhoHarmonics()
                },
                new StationHarmonics
                {
                    Id = 100001,
                    Harmonics = NullUkhoHarmonics()
                },
                new StationHarmonics
                {
                    Id = 100002,
                    Harmonics = NullUkhoHarmonics()
                },
                new StationHarmonics
                {
                    Id = 100003,
                    Harmonics = NullUkhoHarmonics()
                },
                new StationHarmonics
                {
                    Id = 4326,
                     Harmonics = Harmonics4326()
                },
            };
        }

        /// <summary>
        /// Creates the seasonal changes.
        /// </summary>
        private static void CreateSeasonalChanges()
        {
            // Holds one seasonal record per id, each with twelve monthly adjustments. The ids pair
            // with the station names given earlier: 100001 (SeasonalChangeMeanLevel) holds
            // TypeChange "ml", 100002 (SeasonalChangeAmplitude) holds "a", and 100003
            // (SeasonalChangePhase) holds "p". Id 100000 (SeasonalChangeReference) has no record
            // here, so a seasonal lookup for it finds nothing.
            _SeasonalChanges = new List<SeasonalChangeData>
            {
                new SeasonalChangeData
                {
                    // In the Z0 record and the first M2 record the monthly values rise by one from
                    // 1 in January to 12 in December, so the adjustment read for any month shows
                    // which month was used. The phase record instead holds 15 in every month.
                    Id = 100001,
                    TypeOnde = "Z0",
                    TypeChange = "ml",
                    AdjustmentJanuary = 1,
                    AdjustmentFebruary = 2,
                    AdjustmentMarch = 3,
                    AdjustmentApril = 4,
                    AdjustmentMay = 5,
                    AdjustmentJune = 6,
                    AdjustmentJuly = 7,
                    AdjustmentAugust = 8,
                    AdjustmentSeptember = 9,
                    AdjustmentOctober = 10,
                    AdjustmentNovember = 11,
                    AdjustmentDecember = 12,
                },
                new SeasonalChangeData
                {
                    Id = 100002,
                    TypeOnde = "M2",
                    TypeChange = "a",
                    AdjustmentJanuary = 1,
                    AdjustmentFebruary = 2,
                    AdjustmentMarch = 3,
                    AdjustmentApril = 4,
                    AdjustmentMay = 5,
                    AdjustmentJune = 6,
                    AdjustmentJuly = 7,
                    AdjustmentAugust = 8,
                    AdjustmentSeptember = 9,
                    AdjustmentOctober = 10,
                    AdjustmentNovember = 11,
                    AdjustmentDecember = 12,
                },
                new SeasonalChangeData
                {
                    Id = 100003,
                    TypeOnde = "M2",
                    TypeChange = "p",
                    AdjustmentJanuary = 15,
                    AdjustmentFebruary = 15,
                    AdjustmentMarch = 15,
                    AdjustmentApril = 15,
                    AdjustmentMay = 15,
                    AdjustmentJune = 15,
                    AdjustmentJuly = 15,
                    AdjustmentAugust = 15,
                    AdjustmentSeptember = 15,
                    AdjustmentOctober = 15,
                    AdjustmentNovember = 15,
                    AdjustmentDecember = 15,
                },
            };
        }

        /// <summary>
        /// Creates the fortnightly shallow water corrections.
        /// </summary>
        private static void CreateFortnightlyShallowWaterCorrections()
        {
            // Holds a single correction, for station 4326 (Lakhpat), whose harmonics come from
            // Harmonics4326 and whose station record carries DataMeanLevel 2.53.
            _FortnightlyShallowWaterCorrections = new List<FortnightlyShallowWaterCorrection>
            {
                new FortnightlyShallowWaterCorrection
                {
                    // The mean levels fall by 10 per day away from springs, from 85 at springs
                    // down to 15 seven days away, and MeanLevelAverage 2.53 equals the
                    // DataMeanLevel of station 4326 in the station list.
                    Id = 4326,
                    DaysAfterFullOrNewMoon = 2,
                    MeanLevelAtSprings = 85,
                    MeanLevelOneDayBeforeOrAfterSprings = 75,
                    MeanLevelTwoDaysBeforeOrAfterSprings = 65,
                    MeanLevelThreeDaysBeforeOrAfterSprings = 55,
                    MeanLevelFourDaysBeforeOrAfterSprings = 45,
                    MeanLevelFiveDaysBeforeOrAfterSprings = 35,
                    MeanLevelSixDaysBeforeOrAfterSprings = 25,
                    MeanLevelSevenDaysBeforeOrAfterSprings = 15,
                    MeanLevelAverage = 2.53,
                }
            };
        }
        #region IStationDatabase implementations

        /// <summary>
        /// Builds a PrimaryStationData from the tide station record with the given id, or returns
        /// null when no record has that id. The isAdmiralty argument, not the stored IsAdmiralty
        /// flag, decides whether shallow-water corrections are attached, so the same station can be
        /// read either way.
        /// </summary>
        public PrimaryStationData GetPrimaryStationTideInformations(int stationId, bool isAdmiralty)
        {
            // Stays null unless the scan finds the id; the null check after the loop relies on
            // this to detect an unknown station.
            StationInformations primaryInformation = null;

            // Scans the whole list without breaking, so with duplicate ids the last record wins.
            // With the unique ids above the result is the same as stopping at the first hit, only
            // slower for ids near the start.
            foreach (StationInformations all in _StationInformations)
            {
                if (stationId == all.Id) primaryInformation = all;
            }

            // An unknown id returns null instead of throwing, so callers must check the result
            // before reading its fields.
            if (primaryInformation == null) return null;

            // Copies the common fields and the four mean high and low water levels. Only
            // BREST_UKHO (1638) sets those levels, 7, 5.5, 2.7 and 1.1, so for every other station
            // they come through with the default that StationInformations gives them.
            var result = new PrimaryStationData()
            {
                Id = primaryInformation.Id,
                DataName = primaryInformation.DataName,
                DataLatitude = primaryInformation.DataLatitude,
                DataLongitude = primaryInformation.DataLongitude,
                DataTimezone = primaryInformation.DataTimezone,
                DataMeanLevel = primaryInformation.DataMeanLevel,
                Country = primaryInformation.Country,
                IsAdmiralty = primaryInformation.IsAdmiralty,
                MeanHighWaterSprings = primaryInformation.MeanHighWaterSprings,
                MeanHighWaterNeaps = primaryInformation.MeanHighWaterNeaps,
                MeanLowWaterNeaps = primaryInformation.MeanLowWaterNeaps,
                MeanLowWaterSprings = primaryInformation.MeanLowWaterSprings
            };



            // When the caller asks for admiralty data, the four F4 and F6 values are packed into
            // SwCorrections. Otherwise ShallowWaterCorrections stays unset and IsAdmiralty keeps
            // the stored value copied above.
            if (isAdmiralty)
            {
                // Arguments go in the order F4 amplitude, F4 phase, F6 amplitude, F6 phase; for
                // 1638 that is 0.01, 253, 0.002 and 30. A station that sets none of these, such as
                // 34901, still gets a SwCorrections built from the record's defaults when
                // isAdmiralty is true.
                var shallowWaterCorrections = new SwCorrections(primaryInformation.F4Amplitude,
                    primaryInformation.F4Phase,
                    primaryInformation.F6Amplitude,
                    primaryInformation.F6Phase);

                result.ShallowWaterCorrections = shallowWaterCorrections;
                // Overrides the copied flag: asking for 34901 with isAdmiralty true returns
                // IsAdmiralty true even though that record never sets the flag.
                result.IsAdmiralty = true;
            }

            // Each call builds a new PrimaryStationData, so changing the fields of the result does
            // not alter the stored record's own fields.
            return result;
        }

        /// <summary>
        /// Returns the seasonal record with the given id, or an empty SeasonalChangeData when none
        /// matches, so this method does not return null. For 100000, which has no seasonal record,
        /// the caller receives that empty object and has to recognise it by its unset fields.
        /// </summary>
        public SeasonalChangeData GetMeanLevelSeasonalChangesAdmiraltyStation(int stationId)
        {
            // Starting from a new instance rather than null is what makes the no-match case return
            // an object.
            SeasonalChangeData result = new SeasonalChangeData();
            // No break, so with duplicate ids the last record wins, whereas
            // GetHarmonicSeasonalChangesAdmiraltyStation returns every match.
            foreach (SeasonalChangeData all in _SeasonalChanges)
            {
                if (stationId == all.Id) result = all;
            }

            return result;
        }

        /// <summary>
        /// Collects every seasonal record with the given id into a new list. An unknown id yields
        /// an empty list, not null. With the data above each id has one record, so 100002 returns a
        /// one-item list holding the M2 amplitude record.
        /// </summary>
        public ICollection<SeasonalChangeData> GetHarmonicSeasonalChangesAdmiraltyStation(int stationId)
        {
            // A fresh list per call, so callers may add to or remove from it without changing
            // _SeasonalChanges.
            var result = new List<SeasonalChangeData>();
            foreach (SeasonalChangeData all in _SeasonalChanges)
            {
                if (stationId == all.Id) result.Add(all);
            }

            return result;
        }

        /// <summary>
        /// Returns the harmonics of the first entry whose id matches. When nothing matches, it
        /// returns the Harmonics of a freshly made StationHarmonics, whatever that type's default
        /// is, where GetPrimaryStationCurrentHarmonics returns null in the same case.
        /// </summary>
        public IEnumerable<Harmonic> GetPrimaryStationTideHarmonics(int stationId)
        {
            // Serves as the result when no entry matches.
            var result = new StationHarmonics();
            foreach (StationHarmonics all in _StationHarmonics)
            {
                if (stationId == all.Id)
                {
                    result = all;
                    // Stops at the first match, so with duplicate ids the earliest entry wins, the
                    // opposite of GetPrimaryStationCurrentHarmonics.
                    break;
                }
            }

            return result.Harmonics;
        }

        /// <summary>
        /// Builds a SecondaryStationData from the tide station record with the given id and
        /// attaches either the UKHO or the NOAA offsets, chosen by isAdmiralty; returns null for an
        /// unknown id. The result carries ReferenceStation, so the base station's data and
        /// harmonics need a second lookup under that id; for BACKCOVE (1) that id is 42765,
        /// PORTLAND.
        /// </summary>
        public SecondaryStationData GetSecondaryStationTideInformations(int stationId, bool isAdmiralty)
        {
            StationInformations primaryInformation = null;
            foreach (StationInformations all in _StationInformations)
            {
                if (stationId == all.Id)
                {
                    primaryInformation = all;
                    // Stops at the first match, unlike GetPrimaryStationTideInformations, which
                    // keeps the last.
                    break;
                }
            }

            // Unknown ids return null, the same contract as the primary tide lookup.
            if (primaryInformation == null) return null;

            // Copies the shared fields and ReferenceStation. The offset entries 1 to 5 and 1628 do
            // not set DataMeanLevel, so it comes through with the type's default for them.
            var result = new SecondaryStationData()
            {
                Id = primaryInformation.Id,
                DataName = primaryInformation.DataName,
                DataLatitude = primaryInformation.DataLatitude,
                DataLongitude = primaryInformation.DataLongitude,
                DataTimezone = primaryInformation.DataTimezone,
                DataMeanLevel = primaryInformation.DataMeanLevel,
                Country = primaryInformation.Country,
                IsAdmiralty =  primaryInformation.IsAdmiralty,
                ReferenceStation = primaryInformation.ReferenceStation
            };

            // Exactly one of the two offset sets is assigned, chosen by the argument rather than
            // by the record, and the other property stays unset. The record has to hold the set
            // that is asked for: 1628 only has OffsetsUkho, BACKCOVE only OffsetsNoaa.
            if (isAdmiralty)
            {
                // For BENODET_UKHO (5) the first high-water difference of -0.16667 h is -10
                // minutes and the first low-water difference of -0.5 h is -30 minutes. Its primary
                // height differences 7, 5.5, 2.7 and 1.1 repeat the spring and neap levels stored
                // on 1638. For LOCQUIREC_UKHO (1628) the differences 1.0, 1.16667 and 1.41667 h
                // are 60, 70 and 85 minutes.
                result.OffsetsUkho = primaryInformation.OffsetsUkho;
                // Forced to true, as in the primary tide lookup, whatever the stored flag says.
                result.IsAdmiralty = true;
            }
            else
            {
                // For BACKCOVE, TimeOffsetHighHours 0.03333 is 2 minutes and TimeOffsetLowHours
                // 0.1 is 6 minutes, with both height multipliers 0.97. ALABAMAPOINT shifts by
                // -1.4333 h (-1 h 26 min) and -1.4 h (-1 h 24 min). HOWLANDISLAND uses multipliers
                // of 1, so only its additive height offsets change the heights.
                result.OffsetsNoaa = primaryInformation.OffsetsNoaa;
            }
            
            return result;
        }

        /// <summary>
        /// Builds a PrimaryCurrentStationData for a current station id, or returns null for an
        /// unknown id. With isAdmiralty false it returns before any shallow-water corrections are
        /// attached.
        /// </summary>
        public PrimaryCurrentStationData GetPrimaryStationCurrentInformations(int stationId, bool isAdmiralty)
        {
            CurrentStationInformations primaryCurrentInformation = null;
            foreach(CurrentStationInformations all in _CurrentStationsInformations)
            {
                // No break, so with duplicate ids the last record wins.
                if (stationId == all.Id) primaryCurrentInformation = all;
            }

            // Unknown ids return null, so callers must check before use.
            if (primaryCurrentInformation == null) return null;

            // Copies the ebb and flood direction angles and keeps the stored IsAdmiralty flag.
            // Unlike the tide lookup, this method leaves the flag as stored when isAdmiralty is
            // passed as true.
            var result = new PrimaryCurrentStationData()
            {
                Id = primaryCurrentInformation.Id,
                DataName = primaryCurrentInformation.DataName,
                DataLatitude = primaryCurrentInformation.DataLatitude,
                DataLongitude  = primaryCurrentInformation.DataLongitude,
                 DataTimezone = primaryCurrentInformation.DataTimezone,
                 DataMeanLevel = primaryCurrentInformation.DataMeanLevel,
                IsAdmiralty = primaryCurrentInformation.IsAdmiralty,                    
                FloodDirectionAngleDegree = primaryCurrentInformation.FloodDirectionAngleDegree,
                EbbDirectionAngleDegree = primaryCurrentInformation.EbbDirectionAngleDegree,
             };

            // The early return leaves ShallowWaterCorrections at its default for non-admiralty
            // requests.
            if (!isAdmiralty) return result;

            // Same argument order as the tide version: F4 amplitude, F4 phase, F6 amplitude, F6
            // phase. For 581 all four values are 0, so the corrections are built from zeros.
            var shallowWaterCorrections = new SwCorrections(primaryCurrentInformation.F4Amplitude,
            primaryCurrentInformation.F4Phase,
            primaryCurrentInformation.F6Amplitude,
            primaryCurrentInformation.F6Phase);

            result.ShallowWaterCorrections = shallowWaterCorrections;

            return result;
        }

        /// <summary>
        /// Static, but it reads _CurrentStationsInformations, which only the constructor fills, so
        /// a MemoryDatabase must have been created first; before that the list is null and the
        /// foreach throws a NullReferenceException. Returns null for an unknown id, otherwise a
        /// record carrying the ebb and flood offsets relative to its reference station.
        /// </summary>
        public static SecondaryCurrentStationData GetSecondaryStationCurrentInformations(int stationId)
        {
            CurrentStationInformations primaryCurrentInformation = null;            
            foreach (CurrentStationInformations all in _CurrentStationsInformations)
            {
                // Last match wins, as in GetPrimaryStationCurrentInformations.
                if (stationId == all.Id) primaryCurrentInformation = all;                
            }

            if (primaryCurrentInformation == null) return null;

            // For Clifton Channel (15955) this yields ReferenceStation 623, ebb multiplier 0.4,
            // flood multiplier 0.3, EbbTimeOffset 2.28333 and FloodTimeOffset 2.45.
            // DirectionBeforeEbb, DirectionBeforeFlood and the two additional amplitude offsets
            // are not set on that record and come through as the type's defaults.
            var result = new SecondaryCurrentStationData()
            {
                Id = primaryCurrentInformation.Id,
                DataName = primaryCurrentInformation.DataName,
                DataLatitude = primaryCurrentInformation.DataLatitude,
                DataLongitude = primaryCurrentInformation.DataLongitude,
                DataMeanLevel = primaryCurrentInformation.DataMeanLevel,
                DataTimezone = primaryCurrentInformation.DataTimezone,
                EbbDirectionAngleDegree = primaryCurrentInformation.EbbDirectionAngleDegree,
                FloodDirectionAngleDegree = primaryCurrentInformation.FloodDirectionAngleDegree,
                ReferenceStation = primaryCurrentInformation.ReferenceStation,
                DirectionBeforeEbb = primaryCurrentInformation.DirectionBeforeEbb,
                DirectionBeforeFlood = primaryCurrentInformation.DirectionBeforeFlood,
                EbbAmplitudeAdditionalOffset = primaryCurrentInformation.EbbAmplitudeAdditionalOffset,
                EbbAmplitudeMultiplyOffset = primaryCurrentInformation.EbbAmplitudeMultiplyOffset,
                EbbTimeOffset = primaryCurrentInformation.EbbTimeOffset,
                FloodAmplitudeAdditionalOffset = primaryCurrentInformation.FloodAmplitudeAdditionalOffset,
                FloodAmplitudeMultiplyOffset = primaryCurrentInformation.FloodAmplitudeMultiplyOffset,
                FloodTimeOffset = primaryCurrentInformation.FloodTimeOffset,
                TimeOffsetBeforeEbb = primaryCurrentInformation.TimeOffsetBeforeEbb,
                TimeOffsetBeforeFlood = primaryCurrentInformation.TimeOffsetBeforeFlood,
            };
            
            // This method takes no isAdmiralty argument, so no shallow-water corrections are
            // attached here.
            return result;
        }

        /// <summary>
        /// Returns the harmonics of the last entry with the given id, or null when none matches. It
        /// searches the same list as GetPrimaryStationTideHarmonics, so a tide id such as 42765
        /// also returns an array here.
        /// </summary>
        public IEnumerable<Harmonic> GetPrimaryStationCurrentHarmonics(int stationId)
        {
            StationHarmonics primaryStationHarmonics = null;
            foreach (StationHarmonics all in _StationHarmonics)
            {
                // No break, so a later duplicate would win, unlike the tide harmonics lookup.
                if (stationId == all.Id) primaryStationHarmonics = all;
            }

            // The null-conditional access turns a missed lookup into a null result instead of a
            // NullReferenceException.
            return primaryStationHarmonics?.Harmonics;
        }

        /// <summary>
        /// Returns the fortnightly correction for a station id, or null when none exists; with the
        /// data above only 4326 yields a record.
        /// </summary>
        public FortnightlyShallowWaterCorrection GetFortnightlyShallowWaterCorrectionOfOneAdmiraltyStation(int stationId)
        {
            FortnightlyShallowWaterCorrection result = null;

            foreach (FortnightlyShallowWaterCorrection all in _FortnightlyShallowWaterCorrections)
            {
                // Last match wins when ids repeat.
                if (all.Id == stationId) result = all;
            }
            return result;
        }

        /// <summary>
        /// Returns null rather than an empty collection, so callers that iterate the result must
        /// check for null first.
        /// </summary>
        public ICollection<ICurrentCatalogFid> GetStationCurrentCatalog()
        {
            return null;
        }

        /// <summary>
        /// Null, not an empty collection, like the current catalog.
        /// </summary>
        public ICollection<ITideCatalogFid> GetStationTideCatalog()
        {
            return null;
        }

        /// <summary>
        /// Null; callers iterating the control values have to guard against it.
        /// </summary>
        public ICollection<ControlValuesOfPrimaryStationTides> GetReferenceControlValuesPrimaryTides()
        {
            return null;
        }

        /// <summary>
        /// Null, matching the other control-value getters.
        /// </summary>
        public ICollection<ControlValuesOfSecondaryStationTides> GetReferenceControlValuesSecondaryTides()
        {
            return null;
        }

        /// <summary>
        /// Null, matching the other control-value getters.
        /// </summary>
        public ICollection<ControlValuesOfPrimaryStationCurrents> GetReferenceControlValuesPrimaryCurrents()
        {
            return null;
        }

        /// <summary>
        /// Null, matching the other control-value getters.
        /// </summary>
        public ICollection<ControlValuesOfSecondaryStationCurrents> GetReferenceControlValuesOfSecondaryStationCurrents()
        {
            return null;
        }

        #endregion  




        #region static Harmonics

        /// <summary>
        /// Returns the harmonic set for PORTLAND (42765). Each entry passes two numbers and a
        /// seven-letter code to the Harmonic constructor, and in every entry in this file the
        /// second number lies between 0 and 360.
        /// </summary>
        public static Harmonic[] PortlandHarmonics()
        {
            // Its 37 entries use the same codes in the same order as the Eastport, Alitak,
            // Pensacola, Freeport, Galveston and Honolulu sets and as the first 37 rows of
            // Anchorage. Rows with 0.000 and 0.0 stay in place rather than being dropped, which
            // keeps positions aligned across these sets.
            Harmonic[] list = new Harmonic[]
            {
                new Harmonic(1.365, 102.5, "BZZZZZZ" ), 
                new Harmonic(0.206, 138.5, "BBXZZZZ" ), 
                new Harmonic(0.306, 72.0, "BYZAZZZ" ), 
                new Harmonic(0.141, 202.2, "AAZZZZA" ), 
                new Harmonic(0.011, 359.1, "DZZZZZZ" ), 
                new Harmonic(0.112, 182.4, "AYZZZZY" ), 
                new Harmonic(0.014, 130.4, "FZZZZZZ" ), 
                new Harmonic(0.004, 236.5, "CAZZZZZ" ), 
                new Harmonic(0.000, 0.0, "DDVZZZZ" ), 
                new Harmonic(0.006, 343.1, "DYZAZZZ" ), 
                new Harmonic(0.065, 79.5, "BYBYZZZ" ), 
                new Harmonic(0.000, 0.0, "FFTZZZZ" ), 
                new Harmonic(0.010, 43.6, "BXBZZZZ" ), 
                new Harmonic(0.040, 49.6, "BXZBZZZ" ), 
                new Harmonic(0.005, 244.7, "ACZZZZA" ), 
                new Harmonic(0.022, 139.4, "BAXAZZB" ), 
                new Harmonic(0.008, 216.8, "AAYZZZZ" ), 
                new Harmonic(0.006, 219.2, "AZZAZZA" ), 
                new Harmonic(0.009, 210.7, "ABZYZZA" ), 
                new Harmonic(0.000, 0.0, "ZAZYZZZ" ), 
                new Harmonic(0.020, 105.8, "ZZBZZZZ" ), 
                new Harmonic(0.032, 128.3, "ZZAZZYZ" ), 
                new Harmonic(0.000, 0.0, "ZBXZZZZ" ), 
                new Harmonic(0.000, 0.0, "ZBZZZZZ" ), 
                new Harmonic(0.003, 158.3, "AXBYZZY" ), 
                new Harmonic(0.019, 164.2, "AXZAZZY" ), 
                new Harmonic(0.019, 110.7, "BBWZZAZ" ), 
                new Harmonic(0.005, 333.5, "BBYZZYB" ), 
                new Harmonic(0.003, 162.8, "AWZBZZY" ), 
                new Harmonic(0.048, 201.3, "AAXZZZY" ), 
                new Harmonic(0.004, 96.9, "BDVZZZZ" ), 
                new Harmonic(0.000, 0.0, "CZZZZZB" ), 
                new Harmonic(0.059, 147.1, "BAZYZZB" ), 
                new Harmonic(0.005, 221.2, "CYZZZZY" ), 
                new Harmonic(0.056, 137.3, "BBZZZZZ" ), 
                new Harmonic(0.000, 0.0, "HZZZZZZ" ), 
                new Harmonic(0.004, 37.0, "DBXZZZZ" ), 
             };

            // A new array is built on each call, so the array held by the harmonics entry is not
            // shared with any other caller of this method.
            return list;
        }


        /// <summary>
        /// Returns the EASTPORT (42757) set, in Portland's code order with mostly larger first
        /// numbers, for example 2.687 against 1.365 on BZZZZZZ and 0.420 against 0.206 on BBXZZZZ.
        /// </summary>
        public static Harmonic[] EastportHarmonics()
        {
            Harmonic[] list = new Harmonic[]
            {                
                new Harmonic(2.687, 98.7, "BZZZZZZ" ), 
                new Harmonic(0.420, 139.3, "BBXZZZZ" ), 
                new Harmonic(0.543, 69.4, "BYZAZZZ" ), 
                new Harmonic(0.156, 196.4, "AAZZZZA" ), 
                new Harmonic(0.060, 86.5, "DZZZZZZ" ), 
                new Harmonic(0.119, 176.9, "AYZZZZY" ), 
                new Harmonic(0.051, 277.2, "FZZZZZZ" ), 
                new Harmonic(0.000, 0.0, "CAZZZZZ" ), 
                new Harmonic(0.000, 0.0, "DDVZZZZ" ), 
                new Harmonic(0.023, 55.8, "DYZAZZZ" ), 
                new Harmonic(0.126, 73.5, "BYBYZZZ" ), 
                new Harmonic(0.000, 0.0, "FFTZZZZ" ), 
                new Harmonic(0.020, 163.9, "BXBZZZZ" ), 
                new Harmonic(0.065, 46.5, "BXZBZZZ" ), 
                new Harmonic(0.005, 230.6, "ACZZZZA" ), 
                new Harmonic(0.053, 122.8, "BAXAZZB" ), 
                new Harmonic(0.010, 110.2, "AAYZZZZ" ), 
                new Harmonic(0.006, 206.8, "AZZAZZA" ), 
                new Harmonic(0.009, 208.6, "ABZYZZA" ), 
                new Harmonic(0.000, 0.0, "ZAZYZZZ" ), 
                new Harmonic(0.016, 127.6, "ZZBZZZZ" ), 
                new Harmonic(0.000, 0.0, "ZZAZZYZ" ), 
                new Harmonic(0.000, 0.0, "ZBXZZZZ" ), 
                new Harmonic(0.000, 0.0, "ZBZZZZZ" ), 
                new Harmonic(0.003, 154.0, "AXBYZZY" ), 
                new Harmonic(0.020, 163.0, "AXZAZZY" ), 
                new Harmonic(0.037, 115.8, "BBWZZAZ" ), 
                new Harmonic(0.009, 356.5, "BBYZZYB" ), 
                new Harmonic(0.003, 157.5, "AWZBZZY" ), 
                new Harmonic(0.052, 195.5, "AAXZZZY" ), 
                new Harmonic(0.005, 83.9, "BDVZZZZ" ), 
                new Harmonic(0.000, 0.0, "CZZZZZB" ), 
                new Harmonic(0.135, 134.5, "BAZYZZB" ), 
                new Harmonic(0.005, 331.6, "CYZZZZY" ), 
                new Harmonic(0.116, 138.3, "BBZZZZZ" ), 
                new Harmonic(0.005, 253.7, "HZZZZZZ" ), 
                new Harmonic(0.018, 131.9, "DBXZZZZ" ), 
            };

           return list;
        }

        /// <summary>
        /// Returns the ALITAK (43037) set in Portland's code order; unlike Portland and Eastport,
        /// every row here has a nonzero first number, the smallest being 0.001.
        /// </summary>
        public static Harmonic[] AlitakHarmonics()
        {
            Harmonic[] list = new Harmonic[]
            {
                new Harmonic(1.351, 314.1, "BZZZZZZ" ), 
                new Harmonic(0.487, 347.7, "BBXZZZZ" ), 
                new Harmonic(0.277, 291.1, "BYZAZZZ" ), 
                new Harmonic(0.495, 280.4, "AAZZZZA" ), 
                new Harmonic(0.033, 210.7, "DZZZZZZ" ), 
                new Harmonic(0.310, 265.5, "AYZZZZY" ), 
                new Harmonic(0.013, 85.1, "FZZZZZZ" ), 
                new Harmonic(0.017, 98.7, "CAZZZZZ" ), 
                new Harmonic(0.005, 303.4, "DDVZZZZ" ), 
                new Harmonic(0.012, 171.0, "DYZAZZZ" ), 
                new Harmonic(0.055, 292.7, "BYBYZZZ" ), 
                new Harmonic(0.001, 94.4, "FFTZZZZ" ), 
                new Harmonic(0.049, 296.6, "BXBZZZZ" ), 
                new Harmonic(0.028, 269.0, "BXZBZZZ" ), 
                new Harmonic(0.018, 320.0, "ACZZZZA" ), 
                new Harmonic(0.006, 248.0, "BAXAZZB" ), 
                new Harmonic(0.014, 48.2, "AAYZZZZ" ), 
                new Harmonic(0.020, 291.5, "AZZAZZA" ), 
                new Harmonic(0.031, 296.1, "ABZYZZA" ), 
                new Harmonic(0.028, 259.0, "ZAZYZZZ" ), 
                new Harmonic(0.015, 54.2, "ZZBZZZZ" ), 
                new Harmonic(0.055, 267.8, "ZZAZZYZ" ), 
                new Harmonic(0.007, 106.0, "ZBXZZZZ" ), 
                new Harmonic(0.031, 144.3, "ZBZZZZZ" ), 
                new Harmonic(0.009, 259.2, "AXBYZZY" ), 
                new Harmonic(0.058, 258.4, "AXZAZZY" ), 
                new Harmonic(0.028, 336.5, "BBWZZAZ" ), 
                new Harmonic(0.001, 322.5, "BBYZZYB" ), 
                new Harmonic(0.006, 252.1, "AWZBZZY" ), 
                new Harmonic(0.155, 279.1, "AAXZZZY" ), 
                new Harmonic(0.008, 99.5, "BDVZZZZ" ), 
                new Harmonic(0.002, 147.3, "CZZZZZB" ), 
                new Harmonic(0.027, 314.9, "BAZYZZB" ), 
                new Harmonic(0.014, 64.0, "CYZZZZY" ), 
                new Harmonic(0.131, 338.6, "BBZZZZZ" ), 
                new Harmonic(0.003, 311.6, "HZZZZZZ" ), 
                new Harmonic(0.020, 257.7, "DBXZZZZ" ), 
            };

           return list;
        }

        /// <summary>
        /// Returns the ANCHORAGE (43035) set, the longest list in this file at 121 rows: the 37
        /// codes common to the Portland-ordered sets followed by many more, several of them with
        /// zero values.
        /// </summary>
        public static Harmonic[] AnchorageHarmonics()
        {
            // Rows are kept in the order written, so the first 37 line up with Portland's list
            // position by position.
            Harmonic[] list = new Harmonic[]
            {
                new Harmonic(3.531, 107.8, "BZZZZZZ" ), 
                new Harmonic(1.000, 150.4, "BBXZZZZ" ), 
                new Harmonic(0.604, 82.0, "BYZAZZZ" ), 
                new Harmonic(0.689, 341.8, "AAZZZZA" ), 
                new Harmonic(0.289, 84.9, "DZZZZZZ" ), 
                new Harmonic(0.385, 322.2, "AYZZZZY" ), 
                new Harmonic(0.152, 26.8, "FZZZZZZ" ), 
                new Harmonic(0.079, 10.9, "CAZZZZZ" ), 
                new Harmonic(0.021, 215.0, "DDVZZZZ" ), 
                new Harmonic(0.105, 65.7, "DYZAZZZ" ), 
                new Harmonic(0.185, 83.0, "BYBYZZZ" ), 
                new Harmonic(0.000, 0.0, "FFTZZZZ" ), 
                new Harmonic(0.233, 242.3, "BXBZZZZ" ), 
                new Harmonic(0.144, 40.7, "BXZBZZZ" ), 
                new Harmonic(0.020, 69.1, "ACZZZZA" ), 
                new Harmonic(0.095, 114.9, "BAXAZZB" ), 
                new Harmonic(0.000, 0.0, "AAYZZZZ" ), 
                new Harmonic(0.050, 57.6, "AZZAZZA" ), 
                new Harmonic(0.032, 57.4, "ABZYZZA" ), 
                new Harmonic(0.062, 39.7, "ZAZYZZZ" ), 
                new Harmonic(0.072, 45.6, "ZZBZZZZ" ), 
                new Harmonic(0.054, 230.2, "ZZAZZYZ" ), 
                new Harmonic(0.143, 50.4, "ZBXZZZZ" ), 
                new Harmonic(0.032, 116.3, "ZBZZZZZ" ), 
                new Harmonic(0.015, 313.8, "AXBYZZY" ), 
                new Harmonic(0.063, 331.2, "AXZAZZY" ), 
                new Harmonic(0.059, 150.4, "BBWZZAZ" ), 
                new Harmonic(0.008, 150.3, "BBYZZYB" ), 
                new Harmonic(0.010, 302.6, "AWZBZZY" ), 
                new Harmonic(0.162, 347.2, "AAXZZZY" ), 
                new Harmonic(0.064, 350.3, "BDVZZZZ" ), 
                new Harmonic(0.000, 0.0, "CZZZZZB" ), 
                new Harmonic(0.162, 122.5, "BAZYZZB" ), 
                new Harmonic(0.018, 22.4, "CYZZZZY" ), 
                new Harmonic(0.269, 142.3, "BBZZZZZ" ), 
                new Harmonic(0.043, 358.2, "HZZZZZZ" ), 
                new Harmonic(0.184, 133.3, "DBXZZZZ" ), 
                new Harmonic(0.038, 30.9, "AWBZZZY" ), 
                new Harmonic(0.088, 72.9, "AYBZZZZ" ), 
                new Harmonic(0.012, 299.2, "AZBYZZA" ), 
                new Harmonic(0.013, 144.3, "ACVZZZY" ), 
                new Harmonic(0.073, 146.6, "ACXZZZZ" ), 
                new Harmonic(0.064, 328.6, "BCXYZZZ" ), 
                new Harmonic(0.061, 194.6, "BWBAZZZ" ), 
                new Harmonic(0.000, 0.0, "BZXZZZZ" ), 
                new Harmonic(0.000, 0.0, "BZBZZZZ" ), 
                new Harmonic(0.036, 182.9, "BVBBZZZ" ), 
                new Harmonic(0.041, 202.2, "BAZYZZB" ), 
                new Harmonic(0.023, 48.3, "BWDYZZB" ), 
                new Harmonic(0.028, 342.1, "BDXZZZZ" ), 
                new Harmonic(0.028, 342.1, "BXXZZZZ" ), 
                new Harmonic(0.000, 0.0, "BZDZZZZ" ), 
                new Harmonic(0.000, 0.0, "BAVAZZZ" ), 
                new Harmonic(0.000, 0.0, "BCBYZZB" ), 
                new Harmonic(0.050, 44.1, "CAXZZZY" ), 
                new Harmonic(0.043, 77.4, "CCXZZZZ" ), 
                new Harmonic(0.040, 355.3, "CXZAZZZ" ), 
                new Harmonic(0.047, 124.8, "DBZZZZZ" ), 
                new Harmonic(0.022, 147.0, "DAXAZZZ" ), 
                new Harmonic(0.028, 214.8, "DYBYZZB" ), 
                new Harmonic(0.042, 180.7, "DXBZZZZ" ), 
                new Harmonic(0.030, 88.0, "DAZYZZZ" ), 
                new Harmonic(0.034, 18.9, "DXZBZZZ" ), 
                new Harmonic(0.016, 119.0, "DCXYZZB" ), 
                new Harmonic(0.014, 260.9, "EXZAZZY" ), 
                new Harmonic(0.037, 270.8, "EYZZZZY" ), 
                new Harmonic(0.059, 258.3, "EAZZZZA" ), 
                new Harmonic(0.027, 327.7, "ECXZZZZ" ), 
                new Harmonic(0.011, 315.0, "ECZZZZY" ), 
                new Harmonic(0.035, 299.2, "EAXZZZY" ), 
                new Harmonic(0.026, 13.7, "EYBZZZA" ), 
                new Harmonic(0.014, 253.9, "EZZAZZA" ), 
                new Harmonic(0.028, 119.9, "FDVZZZZ" ), 
                new Harmonic(0.081, 3.4, "FYZAZZZ" ), 
                new Harmonic(0.029, 46.2, "FAXAZZZ" ), 
                new Harmonic(0.152, 68.2, "FBXZZZZ" ), 
                new Harmonic(0.017, 298.5, "FWBAZZB" ), 
                new Harmonic(0.034, 327.3, "FXZBZZZ" ), 
                new Harmonic(0.026, 74.7, "FCXYZZB" ), 
                new Harmonic(0.031, 49.0, "FAZYZZB" ), 
                new Harmonic(0.016, 106.3, "FDXZZZZ" ), 
                new Harmonic(0.032, 170.3, "AYBYZZB" ), 
                new Harmonic(0.038, 61.3, "FBZZZZZ" ), 
                new Harmonic(0.014, 260.8, "GXZAZZY" ), 
                new Harmonic(0.022, 237.1, "GZZAZZA" ), 
                new Harmonic(0.023, 313.4, "GAXZZZY" ), 
                new Harmonic(0.013, 132.9, "GCXZZZY" ), 
                new Harmonic(0.024, 24.0, "HAXAZZZ" ), 
                new Harmonic(0.067, 40.2, "HBXZZZZ" ), 
                new Harmonic(0.026, 94.9, "HDVZZZZ" ), 
                new Harmonic(0.016, 303.7, "HXZBZZZ" ), 
                new Harmonic(0.033, 336.9, "HYZAZZZ" ), 
                new Harmonic(0.017, 49.4, "HCXYZZB" ), 
                new Harmonic(0.016, 137.6, "HYBYZZB" ), 
                new Harmonic(0.012, 28.3, "HAZYZZZ" ), 
                new Harmonic(0.015, 36.7, "HBZZZZZ" ), 
                new Harmonic(0.012, 83.8, "HDXZZZZ" ), 
                new Harmonic(0.010, 184.2, "IYZBZZA" ), 
                new Harmonic(0.000, 0.0, "IZZAZZA" ), 
                new Harmonic(0.000, 0.0, "IAZZZZA" ), 
                new Harmonic(0.000, 0.0, "ICXZZZA" ), 
                new Harmonic(0.013, 280.9, "JYZAZZZ" ), 
                new Harmonic(0.013, 316.0, "JZZZZZZ" ), 
                new Harmonic(0.017, 321.0, "JAXAZZZ" ), 
                new Harmonic(0.032, 344.8, "JBXZZZZ" ), 
                new Harmonic(0.013, 354.5, "JCXYZZB" ), 
                new Harmonic(0.020, 32.4, "JDVZZZZ" ), 
                new Harmonic(0.000, 0.0, "KCXZZZA" ), 
                new Harmonic(0.012, 293.6, "LWBAZZZ" ), 
                new Harmonic(0.016, 313.5, "LBXZZZZ" ), 
                new Harmonic(0.000, 0.0, "LCXYZZB" ), 
                new Harmonic(0.014, 356.6, "LDVZZZZ" ), 
                new Harmonic(0.000, 0.0, "AAWZZAY" ), 
                new Harmonic(0.000, 0.0, "AAAZZYY" ), 
                new Harmonic(0.000, 0.0, "AABZZZA" ), 
                new Harmonic(0.000, 0.0, "ABXAZZA" ), 
                new Harmonic(0.000, 0.0, "BCZYZZB" ), 
                new Harmonic(0.000, 0.0, "BWZAZZZ" ), 
                new Harmonic(0.000, 0.0, "CYZZZZZ" ), 
                new Harmonic(0.000, 0.0, "DDXZZZZ" ), 
                new Harmonic(0.000, 0.0, "ACZZZZA" ), 
            };

           return list;
        }

        /// <summary>
        /// Returns the PENSACOLA (42938) set. Most rows are zero, and the largest first numbers sit
        /// on AAZZZZA and AYZZZZY (0.154 and 0.151) rather than on BZZZZZZ (0.025). PENSACOLA is
        /// the reference for ALABAMAPOINT (2), whose heights are scaled by 0.67.
        /// </summary>
        public static Harmonic[] PensacolaHarmonics()
        {
            Harmonic[] list = new Harmonic[]
            {
                new Harmonic(0.025, 170.3, "BZZZZZZ" ), 
                new Harmonic(0.009, 163.7, "BBXZZZZ" ), 
                new Harmonic(0.005, 184.1, "BYZAZZZ" ), 
                new Harmonic(0.154, 52.2, "AAZZZZA" ), 
                new Harmonic(0.000, 0.0, "DZZZZZZ" ), 
                new Harmonic(0.151, 42.3, "AYZZZZY" ), 
                new Harmonic(0.000, 0.0, "FZZZZZZ" ), 
                new Harmonic(0.000, 0.0, "CAZZZZZ" ), 
                new Harmonic(0.000, 0.0, "DDVZZZZ" ), 
                new Harmonic(0.000, 0.0, "DYZAZZZ" ), 
                new Harmonic(0.001, 182.3, "BYBYZZZ" ), 
                new Harmonic(0.000, 0.0, "FFTZZZZ" ), 
                new Harmonic(0.000, 0.0, "BXBZZZZ" ), 
                new Harmonic(0.001, 197.9, "BXZBZZZ" ), 
                new Harmonic(0.016, 29.6, "ACZZZZA" ), 
                new Harmonic(0.000, 167.2, "BAXAZZB" ), 
                new Harmonic(0.003, 93.7, "AAYZZZZ" ), 
                new Harmonic(0.003, 103.2, "AZZAZZA" ), 
                new Harmonic(0.007, 78.3, "ABZYZZA" ), 
                new Harmonic(0.000, 0.0, "ZAZYZZZ" ), 
                new Harmonic(0.048, 43.2, "ZZBZZZZ" ), 
                new Harmonic(0.087, 148.3, "ZZAZZYZ" ), 
                new Harmonic(0.000, 0.0, "ZBXZZZZ" ), 
                new Harmonic(0.000, 0.0, "ZBZZZZZ" ), 
                new Harmonic(0.006, 22.5, "AXBYZZY" ), 
                new Harmonic(0.033, 30.1, "AXZAZZY" ), 
                new Harmonic(0.001, 164.0, "BBWZZAZ" ), 
                new Harmonic(0.000, 0.0, "BBYZZYB" ), 
                new Harmonic(0.003, 11.6, "AWZBZZY" ), 
                new Harmonic(0.046, 54.9, "AAXZZZY" ), 
                new Harmonic(0.000, 0.0, "BDVZZZZ" ), 
                new Harmonic(0.000, 0.0, "CZZZZZB" ), 
                new Harmonic(0.001, 156.5, "BAZYZZB" ), 
                new Harmonic(0.000, 0.0, "CYZZZZY" ), 
                new Harmonic(0.009, 188.0, "BBZZZZZ" ), 
                new Harmonic(0.000, 0.0, "HZZZZZZ" ), 
                new Harmonic(0.000, 0.0, "DBXZZZZ" ), 
            };

            return list;
        }

        /// <summary>
        /// Returns the FREEPORT (42962) set in Portland's code order. No record in the station list
        /// names 42962 as its ReferenceStation.
        /// </summary>
        public static Harmonic[] FreeportHarmonics()
        {
            Harmonic[] list = new Harmonic[]
            {
                new Harmonic(0.095, 275.3, "BZZZZZZ" ), 
                new Harmonic(0.027, 276.0, "BBXZZZZ" ), 
                new Harmonic(0.025, 252.1, "BYZAZZZ" ), 
                new Harmonic(0.153, 26.5, "AAZZZZA" ), 
                new Harmonic(0.004, 162.4, "DZZZZZZ" ), 
                new Harmonic(0.145, 18.1, "AYZZZZY" ), 
                new Harmonic(0.001, 257.3, "FZZZZZZ" ), 
                new Harmonic(0.001, 7.7, "CAZZZZZ" ), 
                new Harmonic(0.001, 277.7, "DDVZZZZ" ), 
                new Harmonic(0.002, 137.3, "DYZAZZZ" ), 
                new Harmonic(0.005, 238.1, "BYBYZZZ" ), 
                new Harmonic(0.000, 0.0, "FFTZZZZ" ), 
                new Harmonic(0.003, 180.1, "BXBZZZZ" ), 
                new Harmonic(0.004, 194.1, "BXZBZZZ" ), 
                new Harmonic(0.005, 41.9, "ACZZZZA" ), 
                new Harmonic(0.001, 358.6, "BAXAZZB" ), 
                new Harmonic(0.010, 309.2, "AAYZZZZ" ), 
                new Harmonic(0.005, 42.8, "AZZAZZA" ), 
                new Harmonic(0.007, 46.3, "ABZYZZA" ), 
                new Harmonic(0.000, 0.0, "ZAZYZZZ" ), 
                new Harmonic(0.057, 64.3, "ZZBZZZZ" ), 
                new Harmonic(0.057, 173.5, "ZZAZZYZ" ), 
                new Harmonic(0.000, 0.0, "ZBXZZZZ" ), 
                new Harmonic(0.000, 0.0, "ZBZZZZZ" ), 
                new Harmonic(0.006, 355.6, "AXBYZZY" ), 
                new Harmonic(0.036, 2.2, "AXZAZZY" ), 
                new Harmonic(0.001, 309.0, "BBWZZAZ" ), 
                new Harmonic(0.002, 271.9, "BBYZZYB" ), 
                new Harmonic(0.007, 339.9, "AWZBZZY" ), 
                new Harmonic(0.046, 25.9, "AAXZZZY" ), 
                new Harmonic(0.002, 341.6, "BDVZZZZ" ), 
                new Harmonic(0.003, 38.0, "CZZZZZB" ), 
                new Harmonic(0.005, 326.9, "BAZYZZB" ), 
                new Harmonic(0.002, 359.2, "CYZZZZY" ), 
                new Harmonic(0.006, 276.8, "BBZZZZZ" ), 
                new Harmonic(0.001, 12.5, "HZZZZZZ" ), 
                new Harmonic(0.003, 152.0, "DBXZZZZ" ), 
            };

            return list;
        }

        /// <summary>
        /// Returns the GALVESTON (42953) set, reference for SANTODOMINGO (3), whose offsets scale
        /// heights by 0.57 and shift high times by -6.4667 h (-6 h 28 min) and low times by
        /// -11.0167 h (-11 h 1 min).
        /// </summary>
        public static Harmonic[] GalvestonHarmonics()
        {
            Harmonic[] list = new Harmonic[]
            {
                new Harmonic(0.089, 295.7, "BZZZZZZ" ), 
                new Harmonic(0.028, 293.1, "BBXZZZZ" ), 
                new Harmonic(0.024, 274.0, "BYZAZZZ" ), 
                new Harmonic(0.132, 53.3, "AAZZZZA" ), 
                new Harmonic(0.005, 255.4, "DZZZZZZ" ), 
                new Harmonic(0.126, 45.5, "AYZZZZY" ), 
                new Harmonic(0.000, 0.0, "FZZZZZZ" ), 
                new Harmonic(0.000, 0.0, "CAZZZZZ" ), 
                new Harmonic(0.000, 0.0, "DDVZZZZ" ), 
                new Harmonic(0.000, 0.0, "DYZAZZZ" ), 
                new Harmonic(0.005, 292.1, "BYBYZZZ" ), 
                new Harmonic(0.000, 0.0, "FFTZZZZ" ), 
                new Harmonic(0.004, 227.7, "BXBZZZZ" ), 
                new Harmonic(0.005, 239.3, "BXZBZZZ" ), 
                new Harmonic(0.008, 82.3, "ACZZZZA" ), 
                new Harmonic(0.001, 294.5, "BAXAZZB" ), 
                new Harmonic(0.009, 352.2, "AAYZZZZ" ), 
                new Harmonic(0.005, 44.4, "AZZAZZA" ), 
                new Harmonic(0.007, 51.0, "ABZYZZA" ), 
                new Harmonic(0.000, 0.0, "ZAZYZZZ" ), 
                new Harmonic(0.086, 55.6, "ZZBZZZZ" ), 
                new Harmonic(0.066, 155.7, "ZZAZZYZ" ), 
                new Harmonic(0.000, 0.0, "ZBXZZZZ" ), 
                new Harmonic(0.000, 0.0, "ZBZZZZZ" ), 
                new Harmonic(0.007, 30.5, "AXBYZZY" ), 
                new Harmonic(0.027, 29.4, "AXZAZZY" ), 
                new Harmonic(0.002, 293.2, "BBWZZAZ" ), 
                new Harmonic(0.000, 293.0, "BBYZZYB" ), 
                new Harmonic(0.003, 37.9, "AWZBZZY" ), 
                new Harmonic(0.039, 46.6, "AAXZZZY" ), 
                new Harmonic(0.000, 0.0, "BDVZZZZ" ), 
                new Harmonic(0.000, 0.0, "CZZZZZB" ), 
                new Harmonic(0.004, 317.2, "BAZYZZB" ), 
                new Harmonic(0.000, 0.0, "CYZZZZY" ), 
                new Harmonic(0.004, 19.3, "BBZZZZZ" ), 
                new Harmonic(0.000, 0.0, "HZZZZZZ" ), 
                new Harmonic(0.000, 0.0, "DBXZZZZ" ), 
            };

            return list;
        }

        /// <summary>
        /// Returns the HONOLULU (43057) set, reference for HOWLANDISLAND (4), whose offsets shift
        /// high times by 3.8 h (3 h 48 min) and low times by 3.7667 h (3 h 46 min).
        /// </summary>
        public static Harmonic[] HonoluluHarmonics()
        {
            Harmonic[] list = new Harmonic[]
            {
                new Harmonic(0.178, 59.5, "BZZZZZZ" ), 
                new Harmonic(0.057, 53.8, "BBXZZZZ" ), 
                new Harmonic(0.034, 49.5, "BYZAZZZ" ), 
                new Harmonic(0.158, 227.0, "AAZZZZA" ), 
                new Harmonic(0.000, 0.0, "DZZZZZZ" ), 
                new Harmonic(0.087, 215.7, "AYZZZZY" ), 
                new Harmonic(0.000, 0.0, "FZZZZZZ" ), 
                new Harmonic(0.000, 0.0, "CAZZZZZ" ), 
                new Harmonic(0.000, 0.0, "DDVZZZZ" ), 
                new Harmonic(0.000, 0.0, "DYZAZZZ" ), 
                new Harmonic(0.006, 60.8, "BYBYZZZ" ), 
                new Harmonic(0.000, 0.0, "FFTZZZZ" ), 
                new Harmonic(0.005, 8.8, "BXBZZZZ" ), 
                new Harmonic(0.004, 37.6, "BXZBZZZ" ), 
                new Harmonic(0.006, 252.8, "ACZZZZA" ), 
                new Harmonic(0.001, 56.9, "BAXAZZB" ), 
                new Harmonic(0.000, 0.0, "AAYZZZZ" ), 
                new Harmonic(0.005, 240.3, "AZZAZZA" ), 
                new Harmonic(0.010, 239.5, "ABZYZZA" ), 
                new Harmonic(0.000, 0.0, "ZAZYZZZ" ), 
                new Harmonic(0.000, 0.0, "ZZBZZZZ" ), 
                new Harmonic(0.040, 191.5, "ZZAZZYZ" ), 
                new Harmonic(0.000, 0.0, "ZBXZZZZ" ), 
                new Harmonic(0.007, 48.2, "ZBZZZZZ" ), 
                new Harmonic(0.003, 211.0, "AXBYZZY" ), 
                new Harmonic(0.014, 208.3, "AXZAZZY" ), 
                new Harmonic(0.003, 53.9, "BBWZZAZ" ), 
                new Harmonic(0.000, 53.6, "BBYZZYB" ), 
                new Harmonic(0.002, 204.6, "AWZBZZY" ), 
                new Harmonic(0.048, 226.2, "AAXZZZY" ), 
                new Harmonic(0.000, 0.0, "BDVZZZZ" ), 
                new Harmonic(0.000, 0.0, "CZZZZZB" ), 
                new Harmonic(0.005, 69.3, "BAZYZZB" ), 
                new Harmonic(0.000, 0.0, "CYZZZZY" ), 
                new Harmonic(0.016, 47.9, "BBZZZZZ" ), 
                new Harmonic(0.000, 0.0, "HZZZZZZ" ), 
                new Harmonic(0.000, 0.0, "DBXZZZZ" ), 
            };

            return list;
        }

        /// <summary>
        /// Returns the BREST (34901) set, which runs in a different order from Portland's and
        /// covers many more codes. BREST_UKHO (1638) has its own four-row set, whose values
        /// 2.05/138 and 0.75/178 are close to this list's 2.0404/137.86 and 0.7461/177.63.
        /// </summary>
        public static Harmonic[] BrestHarmonics()
        {
            // This list has no fixed length or order shared with other sets, so code that reads
            // these arrays cannot rely on a row's position to find a code.
            Harmonic[] list = new Harmonic[]
            {
                new Harmonic(2.0404,137.86,"BZZZZZZ"),
                new Harmonic(0.7461,177.63,"BBXZZZZ"),
                new Harmonic(0.4146,118.79,"BYZAZZZ"),
                new Harmonic(0.0650,89.42,"AAZZZZA"),
                new Harmonic(0.0538,163.85,"DZZZZZZ"),
                new Harmonic(0.0668,341.54,"AYZZZZY"),
                new Harmonic(0.0311,79.55,"FZZZZZZ"),
				new Harmonic(0.0022,336.55,"CAZZZZZ"),
				new Harmonic(0.0030,6.38,"CYZZZZY"),
				new Harmonic(0.0050,117.84,"CCXZZZZ"),
				new Harmonic(0.0040,264.35,"AWBZZZY"),
				new Harmonic(0.0021,64.42,"AAWZZAY"),
				new Harmonic(0.0019,57.55,"AAAZZYY"),
				new Harmonic(0.0012,106.42,"AABZZZA"),
				new Harmonic(0.0017,354.8,"DDVZZZZ"),
				new Harmonic(0.0194,116.95,"DYZAZZZ"),
				new Harmonic(0.0011,43.74,"DVDZZZZ"),
				new Harmonic(0.0024,203.58,"DAZAZZZ"),
				new Harmonic(0.0044,199.67,"DAXAZZZ"),
				new Harmonic(0.0043,2.54,"DAZYZZZ"),
				new Harmonic(0.0051,116.82,"DYBYZZZ"),
				new Harmonic(0.0026,247.96,"DXBZZZZ"),
				new Harmonic(0.0097,240.19,"DBZZZZZ"),
				new Harmonic(0.0011,92.06,"DCVAZZZ"),
				new Harmonic(0.0035,94.13,"DCXYZZZ"),
				new Harmonic(0.0019,171.91,"FWZAZZZ"),
				new Harmonic(0.0054,168.99,"FWBAZZZ"),
				new Harmonic(0.0014,163.26,"FWDYZZZ"),
				new Harmonic(0.0026,192.05,"FXZZZZZ"),
				new Harmonic(0.0064,23.96,"FXZBZZZ"),
				new Harmonic(0.0060,194.24,"FXBZZZZ"),
				new Harmonic(0.0198,51.21,"FYZAZZZ"),
				new Harmonic(0.0069,47.78,"FYBYZZZ"),
				new Harmonic(0.0023,285.57,"FZXZZZZ"),
				new Harmonic(0.0024,258.63,"FZBZZZZ"),
				new Harmonic(0.0041,113.82,"FAXAZZZ"),
				new Harmonic(0.0052,274.60,"FAZYZZZ"),
				new Harmonic(0.0021,114.61,"FAZAZZZ"),
				new Harmonic(0.0017,133.33,"FBWZZAZ"),
				new Harmonic(0.0173,135.97,"FBXZZZZ"),
				new Harmonic(0.0042,138.85,"FBZZZZZ"),
				new Harmonic(0.0012,358.24,"FCVAZZZ"),
				new Harmonic(0.0041,354.31,"FCXYZZZ"),
				new Harmonic(0.0070,3.79,"FCZYZZZ"),
				new Harmonic(0.0030,81.28,"FDVZZZZ"),
				new Harmonic(0.0016,66.77,"FDXZZZZ"),
				new Harmonic(0.0017,304.79,"HYZAZZZ"),
				new Harmonic(0.0008,327.16,"HYBYZZZ"),
				new Harmonic(0.0022,344.24,"HZZZZZZ"),
				new Harmonic(0.0012,14.21,"HAXAZZZ"),
				new Harmonic(0.0034,68.75,"HBXZZZZ"),
				new Harmonic(0.0012,286.40,"HCXYZZB"),
				new Harmonic(0.0011,153.37,"HDVZZZZ"),
				new Harmonic(0.0014,335.78,"JYZAZZZ"),
				new Harmonic(0.0016,356.82,"JZZZZZZ"),
				new Harmonic(0.0017,14.99,"JAXAZZZ"),
				new Harmonic(0.0028,44.84,"JBXZZZZ"),
				new Harmonic(0.0010,259.28,"JCXYZZB"),
				new Harmonic(0.0014,80.85,"JDVZZZZ"),
				new Harmonic(0.0018,224.36,"DBWZZAZ"),
				new Harmonic(0.0030,66.92,"DXZBZZZ"),
				new Harmonic(0.0017,354.58,"DDXZZZZ"),
				new Harmonic(0.0016,206.18,"DWBAZZZ"),
				new Harmonic(0.0772,115.2,"BYBYZZZ"),  
				new Harmonic(0.0000,0.0,"FFTZZZZ"),  
				new Harmonic(0.0844,133.59,"BXBZZZZ"),   
				new Harmonic(0.0558,98.83,"BXZBZZZ"),  
				new Harmonic(0.0071,81.49,"BWZAZZZ"),  
				new Harmonic(0.0010,233.84,"ACZZZZA"),  
				new Harmonic(0.0021,288.70,"BUDAZZZ"),  
				new Harmonic(0.0197,116.99,"BWBAZZZ"),  
				new Harmonic(0.0056,134.25,"BWDYZZZ"),  
				new Harmonic(0.0250,102.18,"BAXAZZB"),  
				new Harmonic(0.0033,114.83,"BVBBZZZ"),  
				new Harmonic(0.0109,194.31,"BXZZZZZ"),  
				new Harmonic(0.0047,320.34,"BVDZZZZ"),  
				new Harmonic(0.0035,127.90,"BXBZZZZ"),  
				new Harmonic(0.0088,202.96,"BZXZZZZ"),  
				new Harmonic(0.0074,301.32,"BZXBZZB"),  
				new Harmonic(0.0102,355.88,"BZYZZAB"),  
				new Harmonic(0.0105,202.72,"BZAZZYZ"),  
				new Harmonic(0.0080,217.42,"BZBZZZZ"),  
				new Harmonic(0.0136,178.26,"BAZAZZZ"),  
				new Harmonic(0.0148,320.64,"BCXYZZZ"),  
				new Harmonic(0.0107,218.83,"BCZYZZB"),  
				new Harmonic(0.0066,30.55,"AAYZZZZ"),  
				new Harmonic(0.0028,50.90,"AZZAZZA"),  
				new Harmonic(0.0028,121.98,"ABZYZZA"),  
				new Harmonic(0.0000,202.77,"ZAZYZZZ"),  
				new Harmonic(0.0195,84.48,"ZZBZZZZ"),  
				new Harmonic(0.0466,243.44,"ZZAZZYZ"),  
				new Harmonic(0.0000,216.85,"ZBXZZZZ"),  
				new Harmonic(0.0093,172.20,"ZBZZZZZ"),  
				new Harmonic(0.0032,300.03,"AXBYZZY"),  
				new Harmonic(0.0202,294.03,"AXZAZZY"),  
				new Harmonic(0.0425,167.13,"BBWZZAZ"),  
				new Harmonic(0.0064,183.65,"BBYZZYB"),  
				new Harmonic(0.0042,261.60,"AWZBZZY"),  
				new Harmonic(0.0221,77.98,"AAXZZZY"),  
				new Harmonic(0.0172,342.92,"BDVZZZZ"),  
				new Harmonic(0.0087,321.60,"BDXZZZZ"),  
				new Harmonic(0.0199,59.38,"CZZZZZB"),  
				new Harmonic(0.0650,130.79,"BAZYZZB"),  
				new Harmonic(0.0022,64.66,"CAYZZZB"),  
				new Harmonic(0.0000,0.0,"CYZZZZY"),  
				new Harmonic(0.2138,175.43,"BBZZZZZ"),  
				new Harmonic(0.0339,238.71,"DBXZZZZ")
            };

            return list;
        }

        /// <summary>
        /// Returns the CHERBOURG (34836) set, built like Brest's with its own order and with codes
        /// that do not occur in the Brest list, such as CBZYZZA and CCVZZZZ.
        /// </summary>
        public static Harmonic[] CherbourgHarmonics()
        {
            Harmonic[] list = new Harmonic[]
            {
                new Harmonic(1.8621,257.01,"BZZZZZZ"),
			    new Harmonic(0.6970,301.44,"BBXZZZZ"),
			    new Harmonic(0.3678,236.62,"BYZAZZZ"),
			    new Harmonic(0.0913,120.98,"AAZZZZA"),
			    new Harmonic(0.1405,51.19,"DZZZZZZ"),
			    new Harmonic(0.0624,9.81,"AYZZZZY"),
			    new Harmonic(0.0250,173.74,"FZZZZZZ"),
			    new Harmonic(0.0021,183.81,"CAZZZZZ"),
			    new Harmonic(0.0021,226.42,"CBZYZZA"),
			    new Harmonic(0.0024,307.67,"CCVZZZZ"),
			    new Harmonic(0.0021,333.92,"CCWZZZB"),
			    new Harmonic(0.0013,111.09,"DVBBZZZ"),
			    new Harmonic(0.0020,209.72,"CXZAZZZ"),
			    new Harmonic(0.0038,272.10,"CYZZZZY"),
			    new Harmonic(0.0034,302.18,"CCXZZZZ"),
			    new Harmonic(0.0041,306.77,"AWBZZZY"),
			    new Harmonic(0.0024,85.06,"AAWZZAY"),
			    new Harmonic(0.0058,151.35,"DDVZZZZ"),
			    new Harmonic(0.0028,118.67,"DWDYZZZ"),
			    new Harmonic(0.0493,23.77,"DYZAZZZ"),
			    new Harmonic(0.0044,171.18,"DXZZZZZ"),
			    new Harmonic(0.0042,219.26,"DZXZZZZ"),
			    new Harmonic(0.0028,230.00,"DZBZZZZ"),
			    new Harmonic(0.0018,296.21,"DCZYZZZ"),
			    new Harmonic(0.0035,271.48,"DVDZZZZ"),
			    new Harmonic(0.0040,77.48,"DAZAZZZ"),
			    new Harmonic(0.0047,99.70,"DAXAZZZ"),
			    new Harmonic(0.0137,251.08,"DAZYZZZ"),
			    new Harmonic(0.0153,15.76,"DYBYZZZ"),
			    new Harmonic(0.0113,145.65,"DXBZZZZ"),
			    new Harmonic(0.0247,103.84,"DBZZZZZ"),
			    new Harmonic(0.0032,315.07,"DCVAZZZ"),
			    new Harmonic(0.0104,310.13,"DCXYZZZ"),
			    new Harmonic(0.0040,133.70,"FXZBZZZ"),
			    new Harmonic(0.0012,109.76,"FXBZZZZ"),
			    new Harmonic(0.0137,152.50,"FYZAZZZ"),
			    new Harmonic(0.0028,155.03,"FYBYZZZ"),
			    new Harmonic(0.0078,196.40,"FAXAZZZ"),
			    new Harmonic(0.0020,1.55,"FAZYZZZ"),
			    new Harmonic(0.0027,197.29,"FAZAZZZ"),
			    new Harmonic(0.0017,191.26,"FBWZZAZ"),
			    new Harmonic(0.0275,217.59,"FBXZZZZ"),
			    new Harmonic(0.0080,216.57,"FBZZZZZ"),
			    new Harmonic(0.0036,58.04,"FCXYZZZ"),
			    new Harmonic(0.0089,265.17,"FDVZZZZ"),
			    new Harmonic(0.0052,265.45,"FDXZZZZ"),
			    new Harmonic(0.0044,3.66,"HYZAZZZ"),
			    new Harmonic(0.0014,12.05,"HYBYZZZ"),
			    new Harmonic(0.0064,33.34,"HZZZZZZ"),
			    new Harmonic(0.0036,59.66,"HAXAZZZ"),
			    new Harmonic(0.0091,83.03,"HBXZZZZ"),
			    new Harmonic(0.0027,293.23,"HCXYZZB"),
			    new Harmonic(0.0034,117.18,"HDVZZZZ"),
			    new Harmonic(0.0013,157.57,"HWBAZZZ"),
			    new Harmonic(0.0022,344.29,"HXZBZZZ"),
			    new Harmonic(0.0014,60.85,"HAZAZZZ"),
			    new Harmonic(0.0024,80.52,"HBZZZZZ"),
			    new Harmonic(0.0019,123.66,"HDXZZZZ"),
			    new Harmonic(0.0072,76.96,"DBWZZAZ"),
			    new Harmonic(0.0101,1.76,"DXZBZZZ"),
			    new Harmonic(0.0034,153.38,"DDXZZZZ"),
			    new Harmonic(0.0058,130.91,"DWBAZZZ"),
			    new Harmonic(0.0719,228.23,"BYBYZZZ"),
			    new Harmonic(0.0000,0.0,"FFTZZZZ"),
			    new Harmonic(0.0730,251.81,"BXBZZZZ"),
			    new Harmonic(0.0494,216.35,"BXZBZZZ"),
			    new Harmonic(0.0016,282.18,"BWZAZZZ"),
			    new Harmonic(0.0044,250.18,"ACZZZZA"),
			    new Harmonic(0.0032,359.36,"BUDAZZZ"),
			    new Harmonic(0.0146,221.71,"BWBAZZZ"),
			    new Harmonic(0.0058,231.32,"BWDYZZZ"),
			    new Harmonic(0.0268,245.52,"BAXAZZB"),
			    new Harmonic(0.0019,193.10,"BVBBZZZ"),
			    new Harmonic(0.0089,309.07,"BXZZZZZ"),
			    new Harmonic(0.0085,35.90,"BVDZZZZ"),
			    new Harmonic(0.0051,235.40,"BXBZZZZ"),
			    new Harmonic(0.0094,8.81,"BZXZZZZ"),
			    new Harmonic(0.0101,72.61,"BZXBZZB"),
			    new Harmonic(0.0221,141.09,"BZYZZAB"),
			    new Harmonic(0.0041,197.91,"BZAZZYZ"),
			    new Harmonic(0.0040,331.55,"BZBZZZZ"),
			    new Harmonic(0.0093,295.73,"BAZAZZZ"),
			    new Harmonic(0.0145,114.76,"BCXYZZZ"),
			    new Harmonic(0.0086,355.17,"BCZYZZB"),
			    new Harmonic(0.0075,107.69,"AAYZZZZ"),
			    new Harmonic(0.0057,283.95,"ACXZZZZ"),
			    new Harmonic(0.0010,1.90,"ADZYZZA"),
			    new Harmonic(0.0013,350.84,"AYBZZZZ"),
			    new Harmonic(0.0013,9.40,"AZBYZZA"),
			    new Harmonic(0.0018,112.89,"ABXAZZA"),
			    new Harmonic(0.0027,145.64,"AZZAZZA"),
			    new Harmonic(0.0052,187.96,"ABZYZZA"),
			    new Harmonic(0.0154,117.47,"ZAZYZZZ"),
			    new Harmonic(0.0159,115.31,"ZZBZZZZ"),
			    new Harmonic(0.0649,229.30,"ZZAZZYZ"),
			    new Harmonic(0.0096,331.74,"ZBXZZZZ"),
			    new Harmonic(0.0111,206.29,"ZBZZZZZ"),
			    new Harmonic(0.0019,76.40,"ZAXAZZZ"),
			    new Harmonic(0.0012,322.95,"AXBYZZY"),
			    new Harmonic(0.0169,324.19,"AXZAZZY"),
			    new Harmonic(0.0398,285.96,"BBWZZAZ"),
			    new Harmonic(0.0105,349.09,"BBYZZYB"),
			    new Harmonic(0.0035,281.08,"AWZBZZY"),
			    new Harmonic(0.0317,112.06,"AAXZZZY"),
			    new Harmonic(0.0213,129.28,"BDVZZZZ"),
			    new Harmonic(0.0120,120.49,"BDXZZZZ"),
			    new Harmonic(0.0120,247.13,"CZZZZZB"),
			    new Harmonic(0.0625,258.68,"BAZYZZB"),
			    new Harmonic(0.0035,314.71,"CAYZZZB"),
			    new Harmonic(0.0021,226.42,"CYZZZZY"),
			    new Harmonic(0.1988,300.17,"BBZZZZZ"),
			    new Harmonic(0.0856,102.99,"DBXZZZZ")
            };

            return list;
        }

        /// <summary>
        /// Returns the LAROCHELLE (34876) set, ordered by leading letter: Z first, then A, B, C, D,
        /// F and H. Its values 1.7385/128.95, 0.6309/162.22, 0.0637/89.72 and 0.0741/341.27
        /// reappear in LaRochelleUkhoHarmonics.
        /// </summary>
        public static Harmonic[] LaRochelleHarmonics()
        {
            Harmonic[] list = new Harmonic[]
            {
                new Harmonic(0.0072,185.40,"ZAZYZZZ"),
                new Harmonic(0.0099,294.44,"ZZBZZZZ"),
                new Harmonic(0.0369,274.68,"ZZAZZYZ"),
                new Harmonic(0.0132,239.67,"ZBXZZZZ"),
                new Harmonic(0.0217,152.29,"ZBZZZZZ"),
                new Harmonic(0.0049,323.54,"AXBYZZY"),
                new Harmonic(0.0741,341.27,"AYZZZZY"),
                new Harmonic(0.0637,89.72,"AAZZZZA"),
                new Harmonic(0.0224,295.77,"AXZAZZY"),
                new Harmonic(0.0040,264.35,"AWBZZZY"),
                new Harmonic(0.0021,64.42,"AAWZZAY"),
                new Harmonic(0.0127,47.96,"AAYZZZZ"),
                new Harmonic(0.0031,41.45,"AZZAZZA"),
                new Harmonic(0.0034,132.06,"ABZYZZA"),
                new Harmonic(0.0029,253.14,"AWZBZZY"),
                new Harmonic(0.0242,76.87,"AAXZZZY"),
                new Harmonic(0.0019,57.55,"AAAZZYY"),
                new Harmonic(0.0012,106.42,"AABZZZA"),
                new Harmonic(1.7385,128.95,"BZZZZZZ"),
                new Harmonic(0.6309,162.22,"BBXZZZZ"),
                new Harmonic(0.0484,125.95,"BAZYZZB"),
                new Harmonic(0.3612,110.05,"BYZAZZZ"),
                new Harmonic(0.1788,160.61,"BBZZZZZ"),
                new Harmonic(0.0316,156.59,"BBWZZAZ"),
                new Harmonic(0.0041,228.49,"BBYZZYB"),
                new Harmonic(0.0034,345.29,"BDVZZZZ"),
                new Harmonic(0.0026,221.27,"BDXZZZZ"),
                new Harmonic(0.0701,116.26,"BYBYZZZ"),
                new Harmonic(0.0587,96.26,"BXBZZZZ"),
                new Harmonic(0.0468,90.36,"BXZBZZZ"),
                new Harmonic(0.0038,96.55,"BWZAZZZ"),
                new Harmonic(0.0110,81.42,"BWBAZZZ"),
                new Harmonic(0.0034,109.14,"BWDYZZZ"),
                new Harmonic(0.0154,110.58,"BAXAZZB"),
                new Harmonic(0.0048,152.36,"BXZZZZZ"),
                new Harmonic(0.0026,13.88,"BVDZZZZ"),
                new Harmonic(0.0058,115.78,"BXBZZZZ"),
                new Harmonic(0.0189,170.00,"BZXZZZZ"),
                new Harmonic(0.0160,272.02,"BZXBZZB"),
                new Harmonic(0.0071,32.51,"BZYZZAB"),
                new Harmonic(0.0046,125.32,"BZAZZYZ"),
                new Harmonic(0.0059,275.99,"BZBZZZZ"),
                new Harmonic(0.0106,145.95,"BAZAZZZ"),
                new Harmonic(0.0034,295.42,"BCXYZZZ"),
                new Harmonic(0.0051,174.85,"BCZYZZB"),
                new Harmonic(0.0027,49.78,"CAZZZZZ"),
                new Harmonic(0.0111,97.43,"CCXZZZZ"),
                new Harmonic(0.0315,23.31,"CZZZZZB"),
                new Harmonic(0.0011,110.97,"CAYZZZB"),
                new Harmonic(0.0037,346.57,"CYZZZZY"),
                new Harmonic(0.2396,72.59,"DZZZZZZ"),
                new Harmonic(0.0066,182.40,"DBWZZAZ"),
                new Harmonic(0.0232,326.30,"DXZBZZZ"),
                new Harmonic(0.0037,346.76,"DDXZZZZ"),
                new Harmonic(0.0103,128.52,"DWBAZZZ"),
                new Harmonic(0.0981,159.77,"DBXZZZZ"),
                new Harmonic(0.0070,313.31,"DDVZZZZ"),
                new Harmonic(0.1035,24.51,"DYZAZZZ"),
                new Harmonic(0.0023,267.36,"DVDZZZZ"),
                new Harmonic(0.0079,129.56,"DAZAZZZ"),
                new Harmonic(0.0134,156.72,"DAXAZZZ"),
                new Harmonic(0.0257,276.62,"DAZYZZZ"),
                new Harmonic(0.0271,30.47,"DYBYZZZ"),
                new Harmonic(0.0120,161.79,"DXBZZZZ"),
                new Harmonic(0.0257,163.78,"DBZZZZZ"),
                new Harmonic(0.0032,357.41,"DCVAZZZ"),
                new Harmonic(0.0108,6.34,"DCXYZZZ"),
                new Harmonic(0.0365,42.75,"FZZZZZZ"),
                new Harmonic(0.0025,149.78,"FWZAZZZ"),
                new Harmonic(0.0056,146.18,"FWBAZZZ"),
                new Harmonic(0.0021,155.00,"FWDYZZZ"),
                new Harmonic(0.0026,179.48,"FXZZZZZ"),
                new Harmonic(0.0074,356.94,"FXZBZZZ"),
                new Harmonic(0.0065,167.92,"FXBZZZZ"),
                new Harmonic(0.0222,21.29,"FYZAZZZ"),
                new Harmonic(0.0078,28.51,"FYBYZZZ"),
                new Harmonic(0.0028,214.24,"FZXZZZZ"),
                new Harmonic(0.0028,205.74,"FZBZZZZ"),
                new Harmonic(0.0063,55.55,"FAXAZZZ"),
                new Harmonic(0.0060,233.12,"FAZYZZZ"),
                new Harmonic(0.0028,64.67,"FAZAZZZ"),
                new Harmonic(0.0310,83.12,"FBXZZZZ"),
                new Harmonic(0.0068,86.24,"FBZZZZZ"),
                new Harmonic(0.0026,303.14,"FCVAZZZ"),
                new Harmonic(0.0077,291.02,"FCXYZZZ"),
                new Harmonic(0.0012,282.87,"FCZYZZZ"),
                new Harmonic(0.0055,122.77,"FDVZZZZ"),
                new Harmonic(0.0032,134.50,"FDXZZZZ"),
                new Harmonic(0.0035,320.08,"HYZAZZZ"),
                new Harmonic(0.0016,337.44,"HYBYZZZ"),
                new Harmonic(0.0036,357.50,"HZZZZZZ"),
                new Harmonic(0.0011,42.77,"HAXAZZZ"),
                new Harmonic(0.0043,64.07,"HBXZZZZ"),
                new Harmonic(0.0019,272.26,"HCXYZZB"),
                new Harmonic(0.0014,128.97,"HDVZZZZ")
            };

            return list;
        }

        /// <summary>
        /// Returns the set for current station BUCKSPORT (600); current harmonics share the list
        /// and the Harmonic format of tide harmonics.
        /// </summary>
        public static Harmonic[] BucksportHarmonics()
        {
            Harmonic[] list = new Harmonic[]
            {
                new Harmonic(1.989,238.5,"BZZZZZZ"),
                new Harmonic(0.262,268.0,"BBXZZZZ"),
                new Harmonic(0.409,203.7,"BYZAZZZ"),
                new Harmonic(0.086,42.7,"AAZZZZA"),
                new Harmonic(0.199,104.9,"DZZZZZZ"),
                new Harmonic(0.063,31.1,"AYZZZZY"),
                new Harmonic(0.359,48.1,"FZZZZZZ"),
                new Harmonic(0.015,103.7,"DDVZZZZ"),
                new Harmonic(0.079,208.4,"BYBYZZZ"),
                new Harmonic(0.013,6.0,"FFTZZZZ"),
                new Harmonic(0.054,168.8,"BXZBZZZ"),
                new Harmonic(0.003,54.3,"ACZZZZA"),
                new Harmonic(0.014,252.2,"BAXAZZB"),
                new Harmonic(0.004,36.9,"AZZAZZA"),
                new Harmonic(0.005,48.4,"ABZYZZA"),
                new Harmonic(0.002,26.1,"AXBYZZY"),
                new Harmonic(0.012,25.3,"AXZAZZY"),
                new Harmonic(0.015,266.8,"BBWZZAZ"),
                new Harmonic(0.002,269.2,"BBYZZYB"),
                new Harmonic(0.002,19.6,"AWZBZZY"),
                new Harmonic(0.028,41.8,"AAXZZZY"),
                new Harmonic(0.058,198.2,"BAZYZZB"),
                new Harmonic(0.071,270.4,"BBZZZZZ"),
                new Harmonic(0.071,337.5,"HZZZZZZ")
            };

            return list;
        }

        /// <summary>
        /// Returns the set for current station GALVESTON BAY (620); its largest first numbers are
        /// 0.883 and 0.853 on AAZZZZA and AYZZZZY, ahead of 0.607 on BZZZZZZ.
        /// </summary>
        public static Harmonic[] GalvestonBayHarmonics()
        {
            Harmonic[] list = new Harmonic[]
            {
                new Harmonic(0.607,128.8,"BZZZZZZ"),
                new Harmonic(0.171,104.0,"BBXZZZZ"),
                new Harmonic(0.134,102.0,"BYZAZZZ"),
                new Harmonic(0.883,286.1,"AAZZZZA"),
                new Harmonic(0.077,236.8,"DZZZZZZ"),
                new Harmonic(0.853,282.8,"AYZZZZY"),
                new Harmonic(0.012,276.0,"FZZZZZZ"),
                new Harmonic(0.017,303.8,"DDVZZZZ"),
                new Harmonic(0.070,17.2,"CYZZZZY"),
                new Harmonic(0.028,198.8,"BDVZZZZ"),
                new Harmonic(0.007,0.7,"FFTZZZZ"),
                new Harmonic(0.024,166.9,"CZZZZZB"),
                new Harmonic(0.035,6.3,"CAZZZZZ"),
                new Harmonic(0.116,101.0,"BXZBZZZ"),
                new Harmonic(0.064,286.3,"ACZZZZA"),
                new Harmonic(0.050,330.9,"AZZAZZA"),
                new Harmonic(0.037,205.5,"DYZAZZZ"),
                new Harmonic(0.033,217.0,"DBXZZZZ"),
                new Harmonic(0.068,208.7,"ABZYZZA"),
                new Harmonic(0.198,259.8,"AXZAZZY"),
                new Harmonic(0.061,223.9,"AWZBZZY"),
                new Harmonic(0.153,296.2,"AAXZZZY"),
                new Harmonic(0.053,174.3,"BAZYZZB"),
                new Harmonic(0.138,143.6,"BBZZZZZ"),
                new Harmonic(0.014,48.6,"HZZZZZZ")
            };

            return list;
        }

        /// <summary>
        /// Returns the set for current station KODIAK (631), 23 rows in its own order.
        /// </summary>
        public static Harmonic[] KodiakHarmonics()
        {
            Harmonic[] list = new Harmonic[]
            {
                new Harmonic(0.812,326.6,"BZZZZZZ"),
                new Harmonic(0.287,352.2,"BBXZZZZ"),
                new Harmonic(0.189,306.8,"BYZAZZZ"),
                new Harmonic(0.351,11.0,"AAZZZZA"),
                new Harmonic(0.021,332.2,"DZZZZZZ"),
                new Harmonic(0.007,333.2,"CZZZZZB"),
                new Harmonic(0.021,134.0,"CYZZZZY"),
                new Harmonic(0.011,281.8,"BDVZZZZ"),
                new Harmonic(0.011,136.1,"CAZZZZZ"),
                new Harmonic(0.193,348.3,"AYZZZZY"),
                new Harmonic(0.006,115.9,"FZZZZZZ"),
                new Harmonic(0.002,87.6,"FFTZZZZ"),
                new Harmonic(0.004,331.2,"DYZAZZZ"),
                new Harmonic(0.009,35.3,"DBXZZZZ"),
                new Harmonic(0.056,251.2,"BXZBZZZ"),
                new Harmonic(0.027,110.9,"ACZZZZA"),
                new Harmonic(0.017,251.7,"AZZAZZA"),
                new Harmonic(0.012,328.7,"ABZYZZA"),
                new Harmonic(0.026,352.4,"AXZAZZY"),
                new Harmonic(0.011,47.9,"AWZBZZY"),
                new Harmonic(0.076,20.6,"AAXZZZY"),
                new Harmonic(0.034,338.5,"BAZYZZB"),
                new Harmonic(0.076,357.6,"BBZZZZZ")
            };

            return list;
        }

        /// <summary>
        /// Returns the set for current station Grays Harbor Entrance (623), the reference for
        /// Clifton Channel (15955), whose ebb and flood multipliers of 0.4 and 0.3 apply to
        /// amplitudes derived from this set.
        /// </summary>
        public static Harmonic[] GraysHarborEntranceHarmonics()
        {
            Harmonic[] list = new Harmonic[]
            {
                new Harmonic(2.265,301.8,"BZZZZZZ"),
                new Harmonic(0.592,324.5,"BBXZZZZ"),
                new Harmonic(0.457,289.0,"BYZAZZZ"),
                new Harmonic(0.569,48.2,"AAZZZZA"),
                new Harmonic(0.154,57.9,"DZZZZZZ"),
                new Harmonic(0.296,47.3,"AYZZZZY"),
                new Harmonic(0.079,344.5,"FZZZZZZ"),
                new Harmonic(0.031,49.9,"HZZZZZZ"),
                new Harmonic(0.061,276.3,"BXZBZZZ"),
                new Harmonic(0.016,312.3,"BAXAZZB"),
                new Harmonic(0.013,49.1,"ACZZZZA"),
                new Harmonic(0.011,46.9,"AXBYZZY"),
                new Harmonic(0.021,47.8,"AZZAZZA"),
                new Harmonic(0.023,48.6,"ABZYZZA"),
                new Harmonic(0.058,46.7,"AXZAZZY"),
                new Harmonic(0.188,48.8,"AAXZZZY"),
                new Harmonic(0.064,314.5,"BAZYZZB"),
                new Harmonic(0.035,324.9,"BBWZZAZ"),
                new Harmonic(0.161,323.9,"BBZZZZZ"),
                new Harmonic(0.089,290.7,"BYBYZZZ")
            };

            return list;
        }

        /// <summary>
        /// Four-row set for BREST_UKHO (1638) with values given to two decimals and whole degrees;
        /// LOCQUIREC_UKHO (1628) names this station as its reference.
        /// </summary>
        public static Harmonic[] BrestUkhoHarmonics()
        {
            Harmonic[] list = new Harmonic[]
            {
                new Harmonic(2.05,138.0,"BZZZZZZ"),
                new Harmonic(0.75,178.0,"BBXZZZZ"),
                new Harmonic(0.06,90.0,"AAZZZZA"),
                new Harmonic(0.07,342.0,"AYZZZZY")
            };

            return list;
        }

        /// <summary>
        /// Holds the same four number pairs as the first main rows of LaRochelleHarmonics, served
        /// under station id 11.
        /// </summary>
        public static Harmonic[] LaRochelleUkhoHarmonics()
        {
            Harmonic[] list = new Harmonic[]
            {
                new Harmonic(1.7385,128.95,"BZZZZZZ"),
                new Harmonic(0.6309,162.22,"BBXZZZZ"),
                new Harmonic(0.0637,89.72,"AAZZZZZ"),
                new Harmonic(0.0741,341.27,"AYZZZZY")
            };


            return list;
        }

        /// <summary>
        /// Four-row set for BENODET_UKHO (5), the one offset entry that also has harmonics under
        /// its own id.
        /// </summary>
        public static Harmonic[] BenodetUkhoHarmonics()
        {
            Harmonic[] list = new Harmonic[]
            {
                new Harmonic(1.5,131,"BZZZZZZ"),
                new Harmonic(0.55,164,"BBXZZZZ"),
                new Harmonic(0.06,96,"AAZZZZZ"),
                new Harmonic(0.06,346,"AYZZZZY")
            };

            return list;
        }

        /// <summary>
        /// Used for ids 100000 to 100003. Each call builds a new array, so the four entries hold
        /// separate but equal arrays. The first code gets 0.001 and the others 0.0000000000001, and
        /// every second number is 0.000001.
        /// </summary>
        public static Harmonic[] NullUkhoHarmonics()
        {
            Harmonic[] list = new Harmonic[]
            {
                new Harmonic(0.001,0.000001,"BZZZZZZ"),
                new Harmonic(0.0000000000001,0.000001,"BBXZZZZ"),
                new Harmonic(0.0000000000001,0.000001,"AAZZZZZ"),
                new Harmonic(0.0000000000001,0.000001,"AYZZZZY")
            };

            return list;
        }

        /// <summary>
        /// Four-row set for station 4326 (Lakhpat), the only station that also has a fortnightly
        /// correction record.
        /// </summary>
        public static Harmonic[] Harmonics4326()
        {
            Harmonic[] list = new Harmonic[]
            {
                new Harmonic(1.3, 53, "BZZZZZZ"),
                new Harmonic(0.46, 102, "BBXZZZZ"),
                new Harmonic(0.42, 94, "AAZZZZZ"),
                new Harmonic(0.17, 94, "AYZZZZY")
            };

            return list;
        }

        /// <summary>
        /// Four-row set for current station 581, the only current record with IsAdmiralty true.
        /// </summary>
        public static Harmonic[] StationAustraliaUkhoHarmonics()
        {
            Harmonic[] list = new Harmonic[]
            {
                new Harmonic(1.8, 194, "BZZZZZZ"),
                new Harmonic(0.73, 209, "BBXZZZZ"),
                new Harmonic(0.41, 178, "AAZZZZA"),
                new Harmonic(0.38, 116, "AYZZZZY")
            };

            return list;
        }

        #endregion
    }
}
