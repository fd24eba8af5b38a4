/*
 * A single shared instance holds a fixed catalogue of 43 fish species, ids 0 through 42. Each
 * species pairs a localized name from Resources with an icon kind, and several ids share one kind:
 * ids 29, 34, 36, 38 and 40 all use Tuna. Lookups by id fall back to the id 0 "Other" entry when
 * the id is unknown. The ordered list sorts by name but always puts entry 0 last. Icon kinds map
 * to embedded byte arrays through a switch with a generic fallback, and the constructor runs that
 * switch once for every enum value after the dictionary is built.
 */
using System.Collections.Generic;
using System.Linq;

namespace BradeZo.UserObject
{
    public class FishSpeciesHelper
    {
        /// <summary>
        /// Created by the static initializer the first time the type's statics are used. Because
        /// the constructor is private, this is the only instance. An exception thrown during
        /// construction reaches callers as a TypeInitializationException when they access Instance.
        /// </summary>
        public static FishSpeciesHelper Instance { get; } = new FishSpeciesHelper();

        /// <summary>
        /// Keyed by FishSpecies.Id and assigned only in the constructor. Entry 0 must stay in the
        /// table: GetFishSpecies and GetFishSpeciesListOrdered index it directly and would throw
        /// KeyNotFoundException without it.
        /// </summary>
        private Dictionary<int, Model.UserObject.FishSpecies> _FishSpecies;

        private FishSpeciesHelper()
        {
            // Ids must be unique, because ToDictionary throws ArgumentException on a duplicate
            // key. Names and icon kinds are independent, so a new species can reuse an existing
            // icon, as Bigeye, Bluefin and Skipjack reuse Tuna and Lingcod reuses Cod.
            var fishSpecies =
                new List<Model.UserObject.FishSpecies>
                {
                    new Model.UserObject.FishSpecies(0, Resources.Other, Model.UserObject.FishSpeciesIcon.Generic),
                    new Model.UserObject.FishSpecies(1, Resources.Wahoo, Model.UserObject.FishSpeciesIcon.Wahoo),
                    new Model.UserObject.FishSpecies(2, Resources.Swordfish, Model.UserObject.FishSpeciesIcon.Swordfish),
                    new Model.UserObject.FishSpecies(3, Resources.Striper, Model.UserObject.FishSpeciesIcon.Striper),
                    new Model.UserObject.FishSpecies(4, Resources.Sole, Model.UserObject.FishSpeciesIcon.Sole),
                    new Model.UserObject.FishSpecies(5, Resources.Snapper, Model.UserObject.FishSpeciesIcon.Snapper),
                    new Model.UserObject.FishSpecies(6, Resources.Shark, Model.UserObject.FishSpeciesIcon.Shark),
                    new Model.UserObject.FishSpecies(7, Resources.SeaBass, Model.UserObject.FishSpeciesIcon.SeaBass),
                    new Model.UserObject.FishSpecies(8, Resources.SeaTrout, Model.UserObject.FishSpeciesIcon.SeaTrout),
                    new Model.UserObject.FishSpecies(9, Resources.Scup, Model.UserObject.FishSpeciesIcon.Scup),
                    new Model.UserObject.FishSpecies(10, Resources.Sailfish, Model.UserObject.FishSpeciesIcon.Sailfish),
                    new Model.UserObject.FishSpecies(11, Resources.Rockfish, Model.UserObject.FishSpeciesIcon.Rockfish),
                    new Model.UserObject.FishSpecies(12, Resources.RedFish, Model.UserObject.FishSpeciesIcon.RedFish),
                    new Model.UserObject.FishSpecies(13, Resources.Pollock, Model.UserObject.FishSpeciesIcon.Pollock),
                    new Model.UserObject.FishSpecies(14, Resources.Marlin, Model.UserObject.FishSpeciesIcon.Marlin),
                    new Model.UserObject.FishSpecies(15, Resources.Mackerel, Model.UserObject.FishSpeciesIcon.Mackerel),
                    new Model.UserObject.FishSpecies(16, Resources.KingFish, Model.UserObject.FishSpeciesIcon.KingFish),
                    new Model.UserObject.FishSpecies(17, Resources.Jack, Model.UserObject.FishSpeciesIcon.Jack),
                    new Model.UserObject.FishSpecies(18, Resources.Herring, Model.UserObject.FishSpeciesIcon.Herring),
                    new Model.UserObject.FishSpecies(19, Resources.Halibut, Model.UserObject.FishSpeciesIcon.Halibut),
                    new Model.UserObject.FishSpecies(20, Resources.Haddock, Model.UserObject.FishSpeciesIcon.Haddock),
                    new Model.UserObject.FishSpecies(21, Resources.Grouper, Model.UserObject.FishSpeciesIcon.Grouper),
                    new Model.UserObject.FishSpecies(22, Resources.Flounder, Model.UserObject.FishSpeciesIcon.Flounder),
                    new Model.UserObject.FishSpecies(23, Resources.DolphinFish, Model.UserObject.FishSpeciesIcon.DolphinFish),
                    new Model.UserObject.FishSpecies(24, Resources.Catfish, Model.UserObject.FishSpeciesIcon.Catfish),
                    new Model.UserObject.FishSpecies(25, Resources.Bonito, Model.UserObject.FishSpeciesIcon.Bonito),
                    new Model.UserObject.FishSpecies(26, Resources.Bluefish, Model.UserObject.FishSpeciesIcon.Bluefish),
                    new Model.UserObject.FishSpecies(27, Resources.Blackfish, Model.UserObject.FishSpeciesIcon.Blackfish),
                    new Model.UserObject.FishSpecies(28, Resources.Cod, Model.UserObject.FishSpeciesIcon.Cod),
                    new Model.UserObject.FishSpecies(29, Resources.Tuna, Model.UserObject.FishSpeciesIcon.Tuna),
                    new Model.UserObject.FishSpecies(30, Resources.Barracuda, Model.UserObject.FishSpeciesIcon.Barracuda),
                    new Model.UserObject.FishSpecies(31, Resources.Bass, Model.UserObject.FishSpeciesIcon.Bass),
                    new Model.UserObject.FishSpecies(32, Resources.Amberjack, Model.UserObject.FishSpeciesIcon.Amberjack),
                    new Model.UserObject.FishSpecies(33, Resources.Albacore, Model.UserObject.FishSpeciesIcon.Albacore),
                    new Model.UserObject.FishSpecies(34, Resources.Bigeye, Model.UserObject.FishSpeciesIcon.Tuna),
                    new Model.UserObject.FishSpecies(35, Resources.BlackCod, Model.UserObject.FishSpeciesIcon.Cod),
                    new Model.UserObject.FishSpecies(36, Resources.Bluefin, Model.UserObject.FishSpeciesIcon.Tuna),
                    new Model.UserObject.FishSpecies(37, Resources.MahiMahi, Model.UserObject.FishSpeciesIcon.DolphinFish),
                    new Model.UserObject.FishSpecies(38, Resources.Skipjack, Model.UserObject.FishSpeciesIcon.Tuna),
                    new Model.UserObject.FishSpecies(39, Resources.WhiteSeabass, Model.UserObject.FishSpeciesIcon.SeaBass),
                    new Model.UserObject.FishSpecies(40, Resources.YellowfinTuna, Model.UserObject.FishSpeciesIcon.Tuna),
                    new Model.UserObject.FishSpecies(41, Resources.Salmon, Model.UserObject.FishSpeciesIcon.Salmon),
                    new Model.UserObject.FishSpecies(42, Resources.Lingcod, Model.UserObject.FishSpeciesIcon.Cod),
                };
            _FishSpecies = fishSpecies.ToDictionary(f => f.Id);

            // Enum.GetValues yields every declared FishSpeciesIcon value. Each one goes through
            // the switch and the returned bytes are discarded, so every icon resource is read once
            // while the singleton is being built.
            foreach (Model.UserObject.FishSpeciesIcon icon in System.Enum.GetValues(typeof(Model.UserObject.FishSpeciesIcon)))
            {
                GetResourceIcon(icon);
            }
        }

        /// <summary>
        /// Makes a single hash lookup and never returns null. An unknown id such as 99 or -1 fails
        /// TryGetValue, and the call returns the id 0 entry instead of throwing.
        /// </summary>
        public Model.UserObject.FishSpecies GetFishSpecies(int id)
        {
            Model.UserObject.FishSpecies fish;
            // TryGetValue avoids the exception that the indexer throws for a missing key.
            if (_FishSpecies.TryGetValue(id, out fish))
                return fish;
            return _FishSpecies[0];
        }

        /// <summary>
        /// Use this to tell a real match from the fallback in GetFishSpecies. Id 0 counts as known
        /// here, so it returns true for every id from 0 to 42 and false for anything else.
        /// </summary>
        public bool IsKnownFishSpecies(int id)
        {
            return _FishSpecies.ContainsKey(id);
        }

        /// <summary>
        /// Exposes the dictionary's value collection directly rather than copying it. Dictionary
        /// does not guarantee enumeration order, so callers that need a stable order should use
        /// GetFishSpeciesListOrdered.
        /// </summary>
        public IEnumerable<Model.UserObject.FishSpecies> FishSpecies => _FishSpecies.Values;

        /// <summary>
        /// Builds a new list on each call, so callers can change it without affecting the
        /// catalogue. With the current 43 entries it returns 42 species sorted by name, followed by
        /// Other.
        /// </summary>
        public List<Model.UserObject.FishSpecies> GetFishSpeciesListOrdered()
        {
            // Id 0 is filtered out before sorting, so its localized name never decides its
            // position. OrderBy on a string key uses the default comparer, which is
            // culture-sensitive, so the order can differ between UI cultures.
            var fishSpecies = _FishSpecies.Values.Where(f => f.Id != 0).OrderBy(f => f.Name).ToList();
            // Entry 0 is added after the sort, which keeps the catch-all choice at the end of the
            // list.
            fishSpecies.Add(_FishSpecies[0]);
            return fishSpecies;
        }

        /// <summary>
        /// Maps an icon kind to its embedded image bytes. Several fish species reach the same case
        /// through their shared icon kind. The Generic case and the default branch return the same
        /// resource, so an enum value with no case of its own gets the generic icon. The same
        /// applies to an integer cast to the enum that is outside its declared values. A new icon
        /// kind needs its own case here, or it will quietly show the generic image.
        /// </summary>
        public byte[] GetResourceIcon(Model.UserObject.FishSpeciesIcon icon)
        {
            switch (icon)
            {
                // Each case names its resource explicitly because the resource property names do
                // not follow the enum's casing. For example, SeaBass maps to Seabass_Icon and
                // KingFish maps to Kingfish_Icon, so the resource name cannot be built from the
                // enum name.
                case Model.UserObject.FishSpeciesIcon.Wahoo:
                    return Resources.Wahoo_Icon;
                case Model.UserObject.FishSpeciesIcon.Swordfish:
                    return Resources.Swordfish_Icon;
                case Model.UserObject.FishSpeciesIcon.Striper:
                    return Resources.Striper_Icon;
                case Model.UserObject.FishSpeciesIcon.Sole:
                    return Resources.Sole_Icon;
                case Model.UserObject.FishSpeciesIcon.Snapper:
                    return Resources.Snapper_Icon;
                case Model.UserObject.FishSpeciesIcon.Shark:
                    return Resources.Shark_Icon;
                case Model.UserObject.FishSpeciesIcon.SeaBass:
                    return Resources.Seabass_Icon;
                case Model.UserObject.FishSpeciesIcon.SeaTrout:
                    return Resources.Seatrout_Icon;
                case Model.UserObject.FishSpeciesIcon.Scup:
                    return Resources.Scup_Icon;
                case Model.UserObject.FishSpeciesIcon.Sailfish:
                    return Resources.Sailfish_Icon;
                case Model.UserObject.FishSpeciesIcon.Rockfish:
                    return Resources.Rockfish_Icon;
                case Model.UserObject.FishSpeciesIcon.RedFish:
                    return Resources.Redfish_Icon;
                case Model.UserObject.FishSpeciesIcon.Pollock:
                    return Resources.Pollock_Icon;
                case Model.UserObject.FishSpeciesIcon.Marlin:
                    return Resources.Marlin_Icon;
                case Model.UserObject.FishSpeciesIcon.Mackerel:
                    return Resources.Mackerel_Icon;
                case Model.UserObject.FishSpeciesIcon.KingFish:
                    return Resources.Kingfish_Icon;
                case Model.UserObject.FishSpeciesIcon.Jack:
                    return Resources.Jack_Icon;
                case Model.UserObject.FishSpeciesIcon.Herring:
                    return Resources.Herring_Icon;
                case Model.UserObject.FishSpeciesIcon.Halibut:
                    return Resources.Halibut_Icon;
                case Model.UserObject.FishSpeciesIcon.Haddock:
                    return Resources.Haddock_Icon;
                case Model.UserObject.FishSpeciesIcon.Grouper:
                    return Resources.Grouper_Icon;
                case Model.UserObject.FishSpeciesIcon.Flounder:
                    return Resources.Flounder_Icon;
                case Model.UserObject.FishSpeciesIcon.DolphinFish:
                    return Resources.Dolphinfish_Icon;
                case Model.UserObject.FishSpeciesIcon.Catfish:
                    return Resources.Catfish_Icon;
                case Model.UserObject.FishSpeciesIcon.Bonito:
                    return Resources.Bonito_Icon;
                case Model.UserObject.FishSpeciesIcon.Bluefish:
                    return Resources.Bluefish_Icon;
                case Model.UserObject.FishSpeciesIcon.Blackfish:
                    return Resources.Blackfish_Icon;
                case Model.UserObject.FishSpeciesIcon.Cod:
                    return Resources.Cod_Icon;
                case Model.UserObject.FishSpeciesIcon.Tuna:
                    return Resources.Tuna_Icon;
                case Model.UserObject.FishSpeciesIcon.Barracuda:
                    return Resources.Barracuda_Icon;
                case Model.UserObject.FishSpeciesIcon.Bass:
                    return Resources.Bass_Icon;
                case Model.UserObject.FishSpeciesIcon.Amberjack:
                    return Resources.Amberjack_Icon;
                case Model.UserObject.FishSpeciesIcon.Albacore:
                    return Resources.Albacore_Icon;
                case Model.UserObject.FishSpeciesIcon.Salmon:
                    return Resources.Salmon_Icon;
                case Model.UserObject.FishSpeciesIcon.Generic:
                    return Resources.Generic_Icon;
                // The default branch catches any value the cases above do not list, so the switch
                // always returns a resource instead of throwing.
                default:
                    return Resources.Generic_Icon;
            }
        }
    }
}
