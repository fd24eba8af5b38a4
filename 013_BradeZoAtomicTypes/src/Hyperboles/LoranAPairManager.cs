/*
 * Builds a fixed table of Loran pairs keyed by pair id once, in the static initializer, and then
 * only reads it. GetPair returns the pair for an id or throws BradeZoException, which the
 * extension methods rethrow unchanged. GetCoverage returns null for every id, so the extension
 * GetCoverage always falls back to an approximated coverage built from the master and slave
 * positions. Only BradeZoException is caught while the table is filled. Any other exception
 * escapes the field initializer and surfaces as a TypeInitializationException on first use of the
 * class.
 */
using System.Collections.Generic;

using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Coordinates;

namespace BradeZo.AtomicTypes.Hyperboles
{
    internal static class LoranAPairManager
    {
        /// <summary>
        /// Filled by InitializePairsList when the class is first used, so every caller shares one
        /// table. No shown code adds to it or removes from it afterwards, which lets lookups skip
        /// any locking.
        /// </summary>
        static readonly Dictionary<LoranAPairId, LoranAPair> _Pairs = InitializePairsList();

        /// <summary>
        /// Gets the designated instance of <see cref="LoranAPair"/>.
        /// </summary>
        /// <param name="id">Specifies the identifier of the <see cref="LoranAPair"/> to get.</param>
        /// <returns>The designated <see cref="LoranAPair"/>.</returns>
        internal static LoranAPair GetPair(LoranAPairId id)
        {
            LoranAPair pair;

            // TryGetValue is used so an unknown id becomes a BradeZoException rather than a
            // KeyNotFoundException. The extension methods rely on that, because they catch
            // BradeZoException and wrap every other exception type. If initialization emptied the
            // table, every id fails here.
            if (!_Pairs.TryGetValue(id, out pair))
            {
                // The message reports an invalid instance state rather than a bad argument: the id
                // value exists but has no entry in the table.
                throw new BradeZoException(ExceptionResource.ThisInstanceHasAnInvalidState);
            }
            else
            {
                return pair;
            }
        }

        /// <summary>
        /// Gets the <see cref="LoranAPair"/> coverage designated by the current instance of <see cref="LoranAPairId"/>.
        /// </summary>
        /// <param name="id">Specifies the identifier of the <see cref="LoranAPair"/> to get.</param>
        /// <returns>A list of <see cref="Position"/> representing the coverage area covered by the
        /// <see cref="LoranAPair"/> designated by <paramref name="id"/>.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA1801:ReviewUnusedParameters", 
            MessageId = "id", Justification = "Will be used soon.")]
        internal static IList<Position> GetCoverage(LoranAPairId id)
        {
            // Callers must accept null. The extension GetCoverage treats null and an empty list
            // alike: it resolves the master and slave positions and calls
            // ComputeApproximatedCoverage. A non-empty list returned here would bypass that
            // computation.
            return null;
        }

        private static Dictionary<LoranAPairId, LoranAPair> InitializePairsList()
        {
            // Filled locally and returned only at the end, so the static field never sees a
            // half-built table.
            Dictionary<LoranAPairId, LoranAPair> pairs = new Dictionary<LoranAPairId, LoranAPair>();

            // h.c. : hard coded

            try
            {
                LoranAPair pair;

                // Each entry takes three steps: construct the pair with its master station, add
                // the slave with SetSlave, then store the pair under its own Id. A station may
                // appear in several entries, and as master in one and slave in another. For
                // example, Chengshantou is master in the first two entries and slave in the third,
                // and its coordinates are repeated in each one. Changing a station's position
                // therefore means editing every entry that names it.
                pair = new LoranAPair(LoranAPairId.ChengshantouZhuanghe, LoranAStationId.Chengshantou,
                    0.651179152, 2.141197124, "1L0", 1000, 834.3226);

                // SetSlave must run before Add, or the stored pair has no slave station. In that
                // case pair[LoranAStationType.Slave] would be expected to yield an empty station,
                // which GetStationId and GetStationPosition turn into ArgumentIsOutOfRange.
                pair.SetSlave(LoranAStationId.Zhuanghe, 0.690269094, 2.146153165);
                // Dictionary.Add throws ArgumentException if the same pair id is added twice. The
                // handler below catches only BradeZoException, so a duplicate id would abort type
                // initialization instead of emptying the table.
                pairs.Add(pair.Id, pair);

                pair = new LoranAPair(LoranAPairId.ChengshantouShanggulin, LoranAStationId.Chengshantou,
                    0.651179152, 2.141197124, "1L1", 1000, 1604.826);

                pair.SetSlave(LoranAStationId.Shanggulin, 0.67626316, 2.050879515);
                pairs.Add(pair.Id, pair);

                pair = new LoranAPair(LoranAPairId.SeyangheChengshantou, LoranAStationId.Seyanghe,
                    0.588446303, 2.101603383, "1L4", 3000, 1498.224);

                pair.SetSlave(LoranAStationId.Chengshantou, 0.651179152, 2.141197124);
                pairs.Add(pair.Id, pair);

                pair = new LoranAPair(LoranAPairId.SeyangheGouji, LoranAStationId.Seyanghe,
                    0.588446303, 2.101603383, "1L5", 3000, 1359.711);

                pair.SetSlave(LoranAStationId.Gouji, 0.534768255, 2.142785222);
                pairs.Add(pair.Id, pair);

                pair = new LoranAPair(LoranAPairId.NauloPointTalampulan, LoranAStationId.NauloPoint,
                    0.273337595, 2.09255778, "1L6", 1000, 1320.495);

                pair.SetSlave(LoranAStationId.Talampulan, 0.211094479, 2.091617973);
                pairs.Add(pair.Id, pair);

                pair = new LoranAPair(LoranAPairId.TarumpitaoTalampulan, LoranAStationId.Tarumpitao,
                    0.157515303, 2.052995453, "1L7", 1000, 1394.411);

                pair.SetSlave(LoranAStationId.Talampulan, 0.211096122, 2.091617973);
                pairs.Add(pair.Id, pair);

                pair = new LoranAPair(LoranAPairId.ShitangGouji, LoranAStationId.Shitang,
                    0.491960219, 2.122566162, "1S1", 1000, 982.9882);

                pair.SetSlave(LoranAStationId.Gouji, 0.534768255, 2.142785222);
                pairs.Add(pair.Id, pair);

                pair = new LoranAPair(LoranAPairId.ShitangTiandashan, LoranAStationId.Shitang,
                    0.491960219, 2.122566162, "1S2", 1000, 1211.558);

                pair.SetSlave(LoranAStationId.Tiandashan, 0.44327655, 2.089264449);
                pairs.Add(pair.Id, pair);

                pair = new LoranAPair(LoranAPairId.ShibeishamTiandashan, LoranAStationId.Shibeisham,
                    0.399290389, 2.033201528, "1S3", 1000, 1434.092);

                pair.SetSlave(LoranAStationId.Tiandashan, 0.44327655, 2.089264449);
                pairs.Add(pair.Id, pair);

                pair = new LoranAPair(LoranAPairId.SanzaoShibeisham, LoranAStationId.Sanzao,
                    0.383068152, 1.979285615, "1S4", 1000, 1115.204);

                pair.SetSlave(LoranAStationId.Shibeisham, 0.399290389, 2.033201528);
                pairs.Add(pair.Id, pair);

                pair = new LoranAPair(LoranAPairId.SanzaoLonggun, LoranAStationId.Sanzao,
                    0.383068152, 1.979285615, "1S6", 1000, 1473.706);

                pair.SetSlave(LoranAStationId.Longgun, 0.331534402, 1.929726875);
                pairs.Add(pair.Id, pair);

                pair = new LoranAPair(LoranAPairId.CantaduanesBatanIsland, LoranAStationId.Cantaduanes,
                    0.243268739, 2.169652091, "2H3", 1000, 2503.256);

                pair.SetSlave(LoranAStationId.BatanIsland, 0.354556413, 2.128726712);
                pairs.Add(pair.Id, pair);

                pair = new LoranAPair(LoranAPairId.MiyakojimaBatanIsland, LoranAStationId.Miyakojima,
                    0.430373724, 2.189279864, "2H4", 1000, 2001.237);

                pair.SetSlave(LoranAStationId.BatanIsland, 0.354556462, 2.128726518);
                pairs.Add(pair.Id, pair);

                pair = new LoranAPair(LoranAPairId.MiyakojimaGesashi, LoranAStationId.Miyakojima,
                    0.430335995, 2.189282288, "2H5", 1000, 1143.53);

                pair.SetSlave(LoranAStationId.Gesashi, 0.463002396, 2.236668515);
                pairs.Add(pair.Id, pair);

                pair = new LoranAPair(LoranAPairId.GesashiHachijoJima, LoranAStationId.Gesashi,
                    0.463002396, 2.236668515, "2H6", 500, 4456.16);

                pair.SetSlave(LoranAStationId.HachijoJima, 0.576038625, 2.44023798);
                pairs.Add(pair.Id, pair);

                pair = new LoranAPair(LoranAPairId.HasakiHachijoJima, LoranAStationId.Hasaki,
                    0.623444332, 2.457106419, "2S0", 1000, 1049.239);

                pair.SetSlave(LoranAStationId.HachijoJima, 0.576038479, 2.440237738);
                pairs.Add(pair.Id, pair);

                pair = new LoranAPair(LoranAPairId.OkamaSakiOttisi, LoranAStationId.OkamaSaki,
                    0.686527063, 2.478994092, "2S1", 1000, 1699.162);

                pair.SetSlave(LoranAStationId.Ottisi, 0.752121836, 2.539786399);
                pairs.Add(pair.Id, pair);

                pair = new LoranAPair(LoranAPairId.OkamaSakiHasaki, LoranAStationId.OkamaSaki,
                    0.686527063, 2.478994092, "2S2", 1000, 1389.594);

                pair.SetSlave(LoranAStationId.Hasaki, 0.623444332, 2.457106419);
                pairs.Add(pair.Id, pair);

                pair = new LoranAPair(LoranAPairId.NiigitaMatsumae, LoranAStationId.Niigita,
                    0.660059296, 2.426129708, "2S3", 1000, 1337.252);

                pair.SetSlave(LoranAStationId.Matsumae, 0.721350819, 2.444795891);
                pairs.Add(pair.Id, pair);

                pair = new LoranAPair(LoranAPairId.NiigitaMihoBay, LoranAStationId.Niigita,
                    0.660059296, 2.426129708, "2S4", 1000, 1917.629);

                pair.SetSlave(LoranAStationId.MihoBay, 0.617347534, 2.327209416);
                pairs.Add(pair.Id, pair);

                pair = new LoranAPair(LoranAPairId.TsushimaMihoBay, LoranAStationId.Tsushima,
                    0.603407342, 2.259849739, "2S5", 1000, 1211.284);

                pair.SetSlave(LoranAStationId.MihoBay, 0.617347534, 2.327209416);
                pairs.Add(pair.Id, pair);

                pair = new LoranAPair(LoranAPairId.NomaikeTsushima, LoranAStationId.Nomaike,
                    0.546873686, 2.271025673, "2S6", 1000, 1216.73);

                pair.SetSlave(LoranAStationId.Tsushima, 0.603407342, 2.259849739);
                pairs.Add(pair.Id, pair);

                pair = new LoranAPair(LoranAPairId.NomaikeGesashi, LoranAStationId.Nomaike,
                    0.546873686, 2.271025673, "2S7", 1000, 1890.708);

                pair.SetSlave(LoranAStationId.Gesashi, 0.463047389, 2.23667918);
                pairs.Add(pair.Id, pair);
            }
            catch (BradeZoException)
            {
                // taking care : an exception is raised thus no pairs should be initialized
                pairs.Clear();
            }

            // The result is either the full table or, after a BradeZoException, an empty one,
            // never a partial list. With an empty table, GetPair throws for every id, so all the
            // extension lookups fail instead of returning data for only some pairs.
            return pairs;
        }
    }
}
