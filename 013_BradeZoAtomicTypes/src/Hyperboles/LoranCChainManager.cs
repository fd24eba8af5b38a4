/*
 * Builds a fixed table of 24 chain objects keyed by chain id and answers lookups from it. Each
 * chain is made from a master station id with two coordinates, plus two to five secondary
 * stations. The static field initializer runs InitializeChainsList before _Chains is first read,
 * so GetChain only ever sees the finished table. GetCoverage works apart from that table: it
 * returns a newly built point list for one chain id and null for every other id. If building any
 * chain raises BradeZoException, the table is left empty and every GetChain call then throws.
 */
using System.Collections.Generic;

using BradeZo.AtomicTypes.Data;

namespace BradeZo.AtomicTypes.Hyperboles
{
    /// <summary>
    /// Being static, the class has no instances. Its only state is the _Chains table, which all
    /// callers share.
    /// </summary>
    internal static class LoranCChainManager
    {
        #region Internal members

        /// <summary>
        /// Looks the id up in the table filled once by InitializeChainsList. For example,
        /// GetChain(LoranCChainId.GreatLakes) yields the chain whose master is Dana and whose
        /// secondaries are Malone, Seneca, Baudette and BoiseCity.
        /// </summary>
        internal static LoranCChain GetChain(LoranCChainId id)
        {
            // Receives the default value when the lookup fails; it is only read on the success
            // path.
            LoranCChain chain;
            // TryGetValue avoids the KeyNotFoundException that the indexer would raise. Only
            // BradeZoException with the invalid-state message leaves this method for an unknown
            // id.
            if (_Chains.TryGetValue(id, out chain))
                return chain;

            // Reached for an id that has no entry, and also for every id when initialization
            // emptied the table. A caller cannot tell those two cases apart from the exception.
            throw new BradeZoException(ExceptionResource.ThisInstanceHasAnInvalidState);
        }

        /// <summary>
        /// Gives boundary points only for UnitedStatesWestCoast. Every other id gets null,
        /// including the 23 other ids that GetChain resolves, so callers must check before use.
        /// This method never reads _Chains, so it still answers when the table is empty.
        /// </summary>
        internal static IList<Position> GetCoverage(LoranCChainId id)
        {
            // Each matching call allocates a new array of 66 positions through
            // FromWgs84LatLonDegree, so changes a caller makes to one result never reach another.
            // Because the result is an array, the IList has a fixed size and Add or Remove throw
            // NotSupportedException.
            if (id == LoranCChainId.UnitedStatesWestCoast)
                return new Position[] { Position.FromWgs84LatLonDegree(47.27023368128596, -119.4383866922692), Position.FromWgs84LatLonDegree(48.15284273377533, -118.50385946022163), Position.FromWgs84LatLonDegree(48.620106349799116, -117.82892312596506),
                                        Position.FromWgs84LatLonDegree(48.8796972475901, -117.10206861215029), Position.FromWgs84LatLonDegree(49.139288145381094, -116.32329591877732), Position.FromWgs84LatLonDegree(49.243124504497494, -115.44068686628795),
                                        Position.FromWgs84LatLonDegree(49.34696086361389, -114.29848691600759), Position.FromWgs84LatLonDegree(49.29504268405569, -113.20820514528542), Position.FromWgs84LatLonDegree(49.0873699658229, -112.01408701544686),
                                        Position.FromWgs84LatLonDegree(48.77586088847371, -111.39106886074848), Position.FromWgs84LatLonDegree(48.516269990682716, -110.30078709002632), Position.FromWgs84LatLonDegree(47.789415476867944, -109.93735983311893),
                                        Position.FromWgs84LatLonDegree(47.062560963053166, -109.52201439665335), Position.FromWgs84LatLonDegree(46.335706449238394, -109.15858713974596), Position.FromWgs84LatLonDegree(45.764606474098215, -109.21050531930416),
                                        Position.FromWgs84LatLonDegree(44.67432470337605, -109.00283260107136), Position.FromWgs84LatLonDegree(43.89555201000307, -109.10666896018776), Position.FromWgs84LatLonDegree(42.857188418839115, -109.05475078062956),
                                        Position.FromWgs84LatLonDegree(41.922661186791544, -109.26242349886236), Position.FromWgs84LatLonDegree(41.19580667297677, -109.36625985797875), Position.FromWgs84LatLonDegree(40.209361261371, -109.52201439665335),
                                        Position.FromWgs84LatLonDegree(39.222915849765236, -109.98927801267713), Position.FromWgs84LatLonDegree(38.13263407904307, -110.6642143469337), Position.FromWgs84LatLonDegree(37.3538613856701, -111.23531432207389),
                                        Position.FromWgs84LatLonDegree(36.367415974064336, -112.11792337456326), Position.FromWgs84LatLonDegree(35.84823417848235, -113.05245060661082), Position.FromWgs84LatLonDegree(35.484806921574965, -113.6754687613092),
                                        Position.FromWgs84LatLonDegree(35.12137966466758, -114.60999599335678), Position.FromWgs84LatLonDegree(35.12137966466758, -114.60999599335678), Position.FromWgs84LatLonDegree(34.29068879173641, -114.66191417291498),
                                        Position.FromWgs84LatLonDegree(33.66767063703803, -114.92150507070596), Position.FromWgs84LatLonDegree(33.09657066189784, -115.23301414805516), Position.FromWgs84LatLonDegree(32.36971614808307, -116.11562320054452),
                                        Position.FromWgs84LatLonDegree(31.694779813826493, -117.67316858729046), Position.FromWgs84LatLonDegree(31.279434377360907, -119.90565030829299), Position.FromWgs84LatLonDegree(31.279434377360907, -121.82662295194632),
                                        Position.FromWgs84LatLonDegree(31.383270736477307, -123.95526831383245), Position.FromWgs84LatLonDegree(31.5909434547101, -125.3570591619038), Position.FromWgs84LatLonDegree(31.954370711617486, -125.87624095748579),
                                        Position.FromWgs84LatLonDegree(33.04465248233965, -127.12227726688255), Position.FromWgs84LatLonDegree(34.446443330411, -128.5240681149539), Position.FromWgs84LatLonDegree(36.315497794506136, -130.18544986081625),
                                        Position.FromWgs84LatLonDegree(37.50961592434469, -130.39312257904902), Position.FromWgs84LatLonDegree(38.23647043815947, -130.44504075860723), Position.FromWgs84LatLonDegree(39.32675220888163, -130.54887711772363),
                                        Position.FromWgs84LatLonDegree(40.1574430818128, -130.39312257904902), Position.FromWgs84LatLonDegree(40.93621577518578, -129.45859534700145), Position.FromWgs84LatLonDegree(41.61115210944236, -129.97777714258345),
                                        Position.FromWgs84LatLonDegree(42.701433880164515, -131.0680589133056), Position.FromWgs84LatLonDegree(43.99938836911947, -131.4834043497712), Position.FromWgs84LatLonDegree(45.19350649895803, -131.431486170213),
                                        Position.FromWgs84LatLonDegree(46.64721552658758, -131.3795679906548), Position.FromWgs84LatLonDegree(46.64721552658758, -131.3795679906548), Position.FromWgs84LatLonDegree(47.89325183598434, -130.80846801551462),
                                        Position.FromWgs84LatLonDegree(48.9835336067065, -129.56243170611788), Position.FromWgs84LatLonDegree(49.34696086361389, -128.4202317558375), Position.FromWgs84LatLonDegree(49.71038812052127, -126.96652272820795),
                                        Position.FromWgs84LatLonDegree(49.76230630007947, -125.2532228027874), Position.FromWgs84LatLonDegree(49.65846994096308, -124.37061375029805), Position.FromWgs84LatLonDegree(49.139288145381094, -122.2938865679701),
                                        Position.FromWgs84LatLonDegree(48.516269990682716, -121.20360479724795), Position.FromWgs84LatLonDegree(48.15284273377533, -120.73634118122416), Position.FromWgs84LatLonDegree(47.58174275863515, -120.06140484696759),
                                        Position.FromWgs84LatLonDegree(46.95872460393677, -119.5941412309438), Position.FromWgs84LatLonDegree(47.27023368128596, -119.38646851271102), Position.FromWgs84LatLonDegree(47.27023368128596, -119.38646851271102) };

            // Null, not an empty list, is the result when no coverage is listed. For example,
            // GetCoverage(LoranCChainId.GreatLakes) takes this path.
            return null;
        }

        #endregion

        #region Private/internal

        /// <summary>
        /// Assigned once by the static field initializer. No other member of this class adds or
        /// removes entries, so the contents stay as InitializeChainsList returned them: all 24
        /// chains or none.
        /// </summary>
        private static readonly Dictionary<LoranCChainId, LoranCChain> _Chains = InitializeChainsList();

        /// <summary>
        /// Builds each chain in three steps: the LoranCChain constructor gets the chain id, master
        /// station id and two master coordinates; SetStation attaches each secondary; Add stores
        /// the chain under chain.Id. A repeated chain id would make Dictionary.Add throw
        /// ArgumentException. The catch below does not handle that, so class initialization would
        /// fail with TypeInitializationException on every use.
        /// </summary>
        private static Dictionary<LoranCChainId, LoranCChain> InitializeChainsList()
        {
            // Filled locally and handed back only at the end, so _Chains is never seen partly
            // filled.
            Dictionary<LoranCChainId, LoranCChain> chains = new Dictionary<LoranCChainId, LoranCChain>();

            // The try spans all chains at once. An BradeZoException from any single constructor or
            // SetStation call empties the whole table, not just the chain being built.
            try
            {
                // Each secondary below is built from its station id, a one-letter designator, two
                // coordinates in the same form as the master's, and two further numbers. In every
                // chain listed, the fifth argument exceeds the sixth, and both grow from one
                // SetStation call to the next. Here that gives 15972.23/11000.0, then
                // 34253.18/29000.0.
                LoranCChain chain = new LoranCChain(LoranCChainId.CentralPacific,
                                                    LoranCStationId.Johnson, 0.292265530396796, 2.9584816581311);

                // Each SetStation call gets a freshly constructed LoranCStation. A site that
                // appears in several chains, such as CapeRace, FoxHarbor or Gesashi, is therefore
                // a separate object in each chain.
                chain.SetStation(new LoranCStation(LoranCStationId.UpoluPoint, 'X', 0.35337730331311, 2.72072175670977, 15972.23, 11000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.KureIsland, 'Y', 0.495585770834519, 3.11177489596113, 34253.18, 29000.0));

                // Keyed by chain.Id rather than by the enum literal, so the key is whatever the
                // chain reports about itself.
                chains.Add(chain.Id, chain);


                // The same chain variable is reassigned for each chain. Earlier chains stay
                // reachable only through the dictionary entries already added.
                chain = new LoranCChain(LoranCChainId.CanadianEastCoast,
                                        LoranCStationId.Caribou, 0.816946468308973, -1.18554960222858);

                chain.SetStation(new LoranCStation(LoranCStationId.Nantucket, 'X', 0.720006717103687, -1.22133552777885, 13131.88, 11000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.CapeRace, 'Y', 0.816388840461098, -0.928067223308459, 28755.02, 25000.0));
                // This chain has three secondaries, X, Y and Z. CapeRace and FoxHarbor also appear
                // in NewfoundlandEastCoast and LabradorSea.
                chain.SetStation(new LoranCStation(LoranCStationId.FoxHarbor, 'Z', 0.914141658146562, -0.972283472148672, 41594.59, 38000.0));

                chains.Add(chain.Id, chain);


                // Pohang is the master here and the Z secondary of NorthwestPacificNew, with
                // identical coordinates.
                chain = new LoranCChain(LoranCChainId.EastAsian,
                                        LoranCStationId.Pohang, 0.63154700683134, 2.25742743743786);

                chain.SetStation(new LoranCStation(LoranCStationId.Hokkaido, 'X', 0.746017800126609, 2.50837653021713, 15783.68, 11000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Hampyong, 'Y', 0.611563350506266, 2.20855561008442, 31947.02, 31000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Gesashi, 'Z', 0.464379317745818, 2.23662488717216, 45565.56, 42000.0));

                chains.Add(chain.Id, chain);


                // WilliamsLake is the master here and the Y secondary of NorthCentralUnitedStates.
                chain = new LoranCChain(LoranCChainId.CanadianWestCoast,
                                        LoranCStationId.WilliamsLake, 0.906983985313944, -2.13570940198239);

                chain.SetStation(new LoranCStation(LoranCStationId.ShoalCove, 'X', 0.967595702007014, -2.29083721356683, 13343.6, 11000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.George, 'Y', 0.821410589051399, -2.08992985203489, 28927.36, 27000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.PortHardy, 'Z', 0.883281221430206, -2.22281492098439, 42266.63, 41000.0));

                chains.Add(chain.Id, chain);


                // This chain has four secondaries lettered W to Z. The designator is only a char
                // argument, and this method does not check that letters are unique within a chain.
                chain = new LoranCChain(LoranCChainId.SouthSaudiArabiaOld,
                                        LoranCStationId.AlKhamasin, 0.357220561959233, 0.778091487928078);

                chain.SetStation(new LoranCStation(LoranCStationId.Salwa, 'W', 0.433431381856295, 0.882615766171515, 13612.55, 11000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Afif, 'X', 0.415567549111189, 0.747961723606796, 27371.23, 26000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.AlLith, 'Y', 0.353130770708129, 0.701775414980847, 40526.5, 39000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.AlMuwassam, 'Z', 0.286796526641261, 0.747024578761211, 53617.59, 52000.0));

                chains.Add(chain.Id, chain);


                // This chain carries only two secondaries, X and Y. The smallest chains in the
                // table have two and the largest have five.
                chain = new LoranCChain(LoranCChainId.NewfoundlandEastCoast,
                                        LoranCStationId.ComfortCove, 0.860997924130841, -0.957519479902938);

                chain.SetStation(new LoranCStation(LoranCStationId.CapeRace, 'X', 0.816388859853645, -0.928067242701006, 12037.49, 11000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.FoxHarbor, 'Y', 0.914141648450288, -0.972283462452399, 26148.01, 25000.0));

                chains.Add(chain.Id, chain);


                // FoxHarbor, a secondary in two other chains, is the master here, so one station
                // id can take either role depending on the chain.
                chain = new LoranCChain(LoranCChainId.LabradorSea,
                                        LoranCStationId.FoxHarbor, 0.914141658146562, -0.972283472148672);

                chain.SetStation(new LoranCStation(LoranCStationId.CapeRace, 'W', 0.816388840461098, -0.928067223308459, 13167.31, 11000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Angissoq, 'X', 1.04699076846533, -0.788437537934513, 29565.39, 26000.0));

                chains.Add(chain.Id, chain);


                // This chain has four secondaries. Tokachibuto also appears as the Y secondary of
                // NorthwestPacificNew with the same coordinates.
                chain = new LoranCChain(LoranCChainId.EasternRussia,
                                        LoranCStationId.Aleksandrovsk, 0.89148899584797, 2.4906088505694);

                chain.SetStation(new LoranCStation(LoranCStationId.Petropavlovsk, 'W', 0.927291414759674, 2.75230132725559, 14506.5, 11000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Ussuriysk, 'X', 0.777251848810038, 2.29754853298766, 33678.0, 30000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Tokachibuto, 'Y', 0.746017785582198, 2.50837632659538, 49104.15, 46000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Okhotsk, 'Z', 1.03702640257376, 2.49738637129838, 64102.5, 61000.0));

                chains.Add(chain.Id, chain);


                // ShoalCove and NarrowCape also serve other chains, CanadianWestCoast and
                // NorthPacific. PortClarence is shared with NorthPacific.
                chain = new LoranCChain(LoranCChainId.GulfOfAlaska,
                                        LoranCStationId.Tok, 1.10529221222008, -2.49248214154438);

                chain.SetStation(new LoranCStation(LoranCStationId.NarrowCape, 'X', 1.00249918908748, -2.659351917471, 13804.45, 11000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.ShoalCove, 'Y', 0.967595702007014, -2.29083721356683, 29651.14, 26000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.PortClarence, 'Z', 1.13873217769697, -2.91272179161906, 47932.52, 45000.0));

                chains.Add(chain.Id, chain);


                // Secondaries are added in the order X, W, Y, Z. The fifth and sixth numbers rise
                // in that call order, not in letter order.
                chain = new LoranCChain(LoranCChainId.NorwegianSea,
                                        LoranCStationId.Ejde, 1.0873387325772, -0.123462574461165);

                chain.SetStation(new LoranCStation(LoranCStationId.Bo, 'X', 1.19790773567063, 0.252430625211095, 15048.1, 11000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Sylt, 'W', 0.956585689968027, 0.144750171118541, 30065.64, 26000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Sandur, 'Y', 1.13284787284593, -0.417527340543158, 48944.53, 46000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.JanMayen, 'Z', 1.23769375224473, -0.152416384413822, 63216.3, 60000.0));

                chains.Add(chain.Id, chain);


                // Malone is the master here and the W secondary of GreatLakes. Grangeville and
                // Raymondville also appear in SouthCentralUnitedStates.
                chain = new LoranCChain(LoranCChainId.SoutheastUnitedStates,
                                        LoranCStationId.Malone, 0.540949626987424, -1.48648117232707);

                chain.SetStation(new LoranCStation(LoranCStationId.Grangeville, 'W', 0.536267679458076, -1.58525854191669, 12809.54, 11000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Raymondville, 'X', 0.463070471099064, -1.70751154987672, 27443.38, 23000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Jupiter, 'Y', 0.471813537998414, -1.39826507608134, 45201.88, 43000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.CarolinaBeach, 'Z', 0.594508633009836, -1.35983498641057, 61542.72, 59000.0));

                chains.Add(chain.Id, chain);


                // This chain has three secondaries, X, Y and Z. None of its station ids appears in
                // any other chain in the table.
                chain = new LoranCChain(LoranCChainId.MediterraneanSea,
                                        LoranCStationId.SelliaMarina, 0.67845169297741, 0.291793418834132);

                chain.SetStation(new LoranCStation(LoranCStationId.Lampedusa, 'X', 0.619984156903646, 0.218606362473602, 12755.98, 11000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Kargabarun, 'Y', 0.715105347750406, 0.486375139924833, 32273.29, 29000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Estartit, 'Z', 0.734088532866869, 0.055928426229826, 50999.71, 47000.0));

                chains.Add(chain.Id, chain);


                // The W secondary's sixth argument is 10000.0, below the 11000.0 used by most
                // first secondaries.
                chain = new LoranCChain(LoranCChainId.WesternUssr,
                                        LoranCStationId.Btyansk, 0.927306036740296, 0.609337105475158);

                chain.SetStation(new LoranCStation(LoranCStationId.Petrozavodsk, 'W', 1.07789789273918, 0.588080934440592, 13217.21, 10000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Solnim, 'X', 0.927328338169627, 0.443245756091204, 27125.0, 25000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Simferopol, 'Y', 0.783461817555097, 0.591240465200382, 53070.25, 50000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Syzran, 'Z', 0.930054930312187, 0.839762260714985, 67941.6, 65000.0));

                chains.Add(chain.Id, chain);


                // Havre is the master. Baudette is shared with GreatLakes, Gillette with
                // SouthCentralUnitedStates, and WilliamsLake with CanadianWestCoast.
                chain = new LoranCChain(LoranCChainId.NorthCentralUnitedStates,
                                        LoranCStationId.Havre, 0.850744206889973, -1.91954032393528);

                chain.SetStation(new LoranCStation(LoranCStationId.Baudette, 'W', 0.848472166358548, -1.65029566213161, 14786.56, 11000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Gillette, 'X', 0.767999679064154, -1.84347442454378, 29084.44, 27000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.WilliamsLake, 'Y', 0.906983985313944, -2.13570940198239, 45171.62, 42000.0));

                chains.Add(chain.Id, chain);


                // This chain has four secondaries, W to Z. Its master Niijima is used by no other
                // chain.
                chain = new LoranCChain(LoranCChainId.NorthwestPacificNew,
                                        LoranCStationId.Niijima, 0.600451163983984, 2.43075627937889);

                chain.SetStation(new LoranCStation(LoranCStationId.Gesashi, 'W', 0.464378968679968, 2.23662450416935, 15580.86, 11000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Minamitorishima, 'X', 0.423862939057403, 2.6874859996035, 36051.53, 30000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Tokachibuto, 'Y', 0.746017785582198, 2.50837632659538, 53349.53, 50000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Pohang, 'Z', 0.63154700683134, 2.25742743743786, 73085.61, 70000.0));

                chains.Add(chain.Id, chain);


                // This chain has only W and X secondaries. The first sixth argument is 12000.0
                // rather than 11000.0.
                chain = new LoranCChain(LoranCChainId.EnglandFrance,
                                        LoranCStationId.Lessay, 0.857806172653803, -0.026262497701671);

                chain.SetStation(new LoranCStation(LoranCStationId.Soustons, 'W', 0.763402646651053, -0.024093223126231, 14008.27, 12000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Sylt, 'X', 0.956585752993805, 0.144750122637173, 33072.46, 30000.0));

                chains.Add(chain.Id, chain);


                // Dana is the master here and the Z secondary of NortheastUnitedStates. BoiseCity,
                // the Z secondary here, is the master of SouthCentralUnitedStates.
                chain = new LoranCChain(LoranCChainId.GreatLakes,
                                        LoranCStationId.Dana, 0.69555083395144, -1.52692837779947);

                chain.SetStation(new LoranCStation(LoranCStationId.Malone, 'W', 0.540949626987424, -1.48648117232707, 14355.11, 11000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Seneca, 'X', 0.745498850714212, -1.34086523548121, 31162.06, 28000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Baudette, 'Y', 0.848472166358548, -1.65029566213161, 47753.74, 44000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.BoiseCity, 'Z', 0.637145935805275, -1.79594131320798, 63669.46, 59000.0));

                chains.Add(chain.Id, chain);


                // This chain has five secondaries, V to Z, the most any chain here carries. Afif,
                // the master, is the X secondary of SouthSaudiArabiaOld.
                chain = new LoranCChain(LoranCChainId.NorthSaudiArabiaOld,
                                        LoranCStationId.Afif, 0.415567549111189, 0.747961723606796);

                chain.SetStation(new LoranCStation(LoranCStationId.Salwa, 'V', 0.433431381856295, 0.882615766171515, 13641.09, 11000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.ArRuqi, 'W', 0.506459351455506, 0.813723402716273, 27298.51, 25000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.AshShaykhHumayd, 'X', 0.491387754625381, 0.606698458534351, 43145.53, 40000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.AlLith, 'Y', 0.353130770708129, 0.701775414980847, 57606.26, 56000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.AlMuwassam, 'Z', 0.286796526641261, 0.747024578761211, 71726.94, 69000.0));

                chains.Add(chain.Id, chain);


                // This chain also has five secondaries, V to Z. The last one's fifth argument
                // reaches 69304.0.
                chain = new LoranCChain(LoranCChainId.SouthCentralUnitedStates,
                                        LoranCStationId.BoiseCity, 0.637145935805275, -1.79594131320798);

                chain.SetStation(new LoranCStation(LoranCStationId.Gillette, 'V', 0.767999679064154, -1.84347442454378, 13884.48, 11000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Searchlight, 'W', 0.616480859306991, -1.99092074150571, 28611.81, 25000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.LasCruces, 'X', 0.559756810193234, -1.86519646758893, 42044.93, 40000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Raymondville, 'Y', 0.463070471099064, -1.70751154987672, 56024.8, 52000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Grangeville, 'Z', 0.536267679458076, -1.58525854191669, 69304.0, 65000.0));

                chains.Add(chain.Id, chain);


                // This is the only chain for which GetCoverage returns points. Its Searchlight
                // entry uses a second coordinate of -2.003719822687, while
                // SouthCentralUnitedStates passes -1.99092074150571 for the same id.
                chain = new LoranCChain(LoranCChainId.UnitedStatesWestCoast,
                                        LoranCStationId.Fallon, 0.690310395605864, -2.07401264318218);

                chain.SetStation(new LoranCStation(LoranCStationId.George, 'W', 0.821410589051399, -2.08992985203489, 13796.9, 11000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Middletown, 'X', 0.67688285044975, -2.13795064230066, 28094.5, 27000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Searchlight, 'Y', 0.616480859306991, -2.003719822687, 41967.3, 40000.0));

                chains.Add(chain.Id, chain);


                // Seneca is the master here and the X secondary of GreatLakes. Each use passes its
                // own coordinate values.
                chain = new LoranCChain(LoranCChainId.NortheastUnitedStates,
                                        LoranCStationId.Seneca, 0.74550146870809, -1.34086523548121);

                chain.SetStation(new LoranCStation(LoranCStationId.Caribou, 'W', 0.816946468308973, -1.18554960222858, 13797.2, 11000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Nantucket, 'X', 0.720006717103687, -1.22133552777885, 26969.93, 25000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.CarolinaBeach, 'Y', 0.594508633009836, -1.35983498641057, 42221.65, 39000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Dana, 'Z', 0.69555083395144, -1.52692837779947, 57162.06, 54000.0));

                chains.Add(chain.Id, chain);


                // This chain has four secondaries. The Z secondary has the largest fifth and sixth
                // arguments in the table, 85365.84 and 81000.0.
                chain = new LoranCChain(LoranCChainId.NorthwestPacific,
                                        LoranCStationId.IwoJima, 0.432859757437446, 2.46659072023423);

                chain.SetStation(new LoranCStation(LoranCStationId.MarcusIsland, 'W', 0.423863031172002, 2.68748603354046, 15283.94, 11000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Hokkaido, 'X', 0.746017800126609, 2.50837653021713, 36685.12, 30000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Gesashi, 'Y', 0.464379317745818, 2.23662488717216, 59463.18, 55000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Barrigada, 'Z', 0.234989637262379, 2.52768757058544, 85365.84, 81000.0));

                chains.Add(chain.Id, chain);


                // This chain has two secondaries, W and X. Sandur, the master, is the Y secondary
                // of NorwegianSea.
                chain = new LoranCChain(LoranCChainId.Icelandic,
                                        LoranCStationId.Sandur, 1.13284787284593, -0.417527340543158);

                chain.SetStation(new LoranCStation(LoranCStationId.Angissoq, 'W', 1.04699076846533, -0.788437537934513, 15068.03, 11000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.Ejde, 'X', 1.0873387325772, -0.123462574461165, 32944.54, 30000.0));

                chains.Add(chain.Id, chain);


                // The master's second coordinate is negative while AttuIsland's is positive, so
                // code that consumes these values meets both signs within one chain.
                chain = new LoranCChain(LoranCChainId.NorthPacific,
                                        LoranCStationId.SaintPaul, 0.997515542004376, -2.97145332813473);

                chain.SetStation(new LoranCStation(LoranCStationId.AttuIsland, 'X', 0.922038700931693, 3.02256860655683, 14875.25, 11000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.PortClarence, 'Y', 1.13873217769697, -2.91272179161906, 32068.95, 29000.0));
                chain.SetStation(new LoranCStation(LoranCStationId.NarrowCape, 'Z', 1.00249918908748, -2.659351917471, 46590.45, 43000.0));

                // After this Add the table holds all 24 chains.
                chains.Add(chain.Id, chain);
            }
            catch (BradeZoException) { chains.Clear(); }

            // Returns either all 24 chains or, after a BradeZoException, an empty dictionary.
            // Exceptions of other types are not caught and escape the static initializer.
            return chains;
        }

        #endregion
    }
}
