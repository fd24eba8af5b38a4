/*
 * Looks up a track spacing, in nautical miles, for a search target type under a given visibility.
 * A private static table keyed by visibility holds one instance of this class for each of 1, 3, 5,
 * 10, 15 and 20 nm, and each instance maps the same 24 target types to a spacing. GetTrackSpacing
 * first picks the table for the visibility through GetTrackSpacingDictinary, which rounds the
 * visibility down to the nearest listed value, and then indexes that table by target type.
 * MAXIMUM_TRACK_SPACING gives the largest spacing found in any table. The tables are built once,
 * when the type is first used, and the shown code only reads them afterwards.
 */
using BradeZo.AtomicTypes.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BradeZo.UserObject.SearchAndRescue
{
    /// <summary>
    /// Deriving from Dictionary lets each inner table be written as a collection initializer of
    /// target type to Distance pairs. An instance created elsewhere is an ordinary dictionary that
    /// starts empty and has no link to the static tables. Lookups through GetTrackSpacing never
    /// read from such an instance.
    /// </summary>
    public class SearchAndRescueTrackSpacingDictionary :
        Dictionary<SearchAndRescueVisualSweepWidthMobileType, Distance>
    {
        #region Private members

        /// <summary>
        /// Six visibility entries are added in ascending order: 1, 3, 5, 10, 15 and 20 nm. The
        /// rounding in GetTrackSpacingDictinary depends on that order, so a new visibility must go
        /// in its sorted place. Each inner table lists PIW, eight life raft sizes, five power boat
        /// and MFV length ranges, eight sailing vessel ranges and two ship ranges. Spacing rises
        /// with visibility for a given type, for example Ship151To300Feet goes from 1.4 to 2.6,
        /// 4.9, 10.3, 15.5 and 20.2, while PIW stays between 0.2 and 0.3. A duplicate key in any
        /// initializer makes Add throw while the type initializes, which surfaces as a
        /// TypeInitializationException.
        /// </summary>
        private static Dictionary<Distance, SearchAndRescueTrackSpacingDictionary>
            VisibilityTrackSpacingDictinary = new Dictionary<Distance, SearchAndRescueTrackSpacingDictionary>
            {
                // Visibility 1 nm
                {
                    Distance.FromNauticalMile(1),
                    new SearchAndRescueTrackSpacingDictionary
                    {
                        { SearchAndRescueVisualSweepWidthMobileType.PIW, Distance.FromNauticalMile(0.2) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts1Person, Distance.FromNauticalMile(0.7) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts4Person, Distance.FromNauticalMile(0.7) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts6Person, Distance.FromNauticalMile(0.8) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts8Person, Distance.FromNauticalMile(0.8) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts10Person, Distance.FromNauticalMile(0.8) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts15Person, Distance.FromNauticalMile(0.9) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts20Person, Distance.FromNauticalMile(0.9) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts25Person, Distance.FromNauticalMile(0.9) },

                        { SearchAndRescueVisualSweepWidthMobileType.PowerBoatAndMFV0To15Feet, Distance.FromNauticalMile(0.4) },
                        { SearchAndRescueVisualSweepWidthMobileType.PowerBoatAndMFV16To25Feet, Distance.FromNauticalMile(0.8) },
                        { SearchAndRescueVisualSweepWidthMobileType.PowerBoatAndMFV26To40Feet, Distance.FromNauticalMile(0.8) },
                        { SearchAndRescueVisualSweepWidthMobileType.PowerBoatAndMFV41To65Feet, Distance.FromNauticalMile(0.9) },
                        { SearchAndRescueVisualSweepWidthMobileType.PowerBoatAndMFV66To90Feet, Distance.FromNauticalMile(0.9) },

                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel0To15Feet, Distance.FromNauticalMile(0.8) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel16To20Feet, Distance.FromNauticalMile(0.8) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel21To25Feet, Distance.FromNauticalMile(0.9) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel26To30Feet, Distance.FromNauticalMile(0.9) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel31To40Feet, Distance.FromNauticalMile(0.9) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel41To50Feet, Distance.FromNauticalMile(0.9) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel51To75Feet, Distance.FromNauticalMile(0.9) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel76To90Feet, Distance.FromNauticalMile(0.9) },

                        { SearchAndRescueVisualSweepWidthMobileType.Ship90To150Feet, Distance.FromNauticalMile(1.4) },
                        { SearchAndRescueVisualSweepWidthMobileType.Ship151To300Feet, Distance.FromNauticalMile(1.4) },
                    }
                },
                // Visibility 3 nm
                {
                    Distance.FromNauticalMile(3),
                    new SearchAndRescueTrackSpacingDictionary
                    {
                        { SearchAndRescueVisualSweepWidthMobileType.PIW, Distance.FromNauticalMile(0.2) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts1Person, Distance.FromNauticalMile(1.3) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts4Person, Distance.FromNauticalMile(1.7) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts6Person, Distance.FromNauticalMile(1.9) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts8Person, Distance.FromNauticalMile(2) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts10Person, Distance.FromNauticalMile(2) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts15Person, Distance.FromNauticalMile(2.2) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts20Person, Distance.FromNauticalMile(2.3) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts25Person, Distance.FromNauticalMile(2.4) },

                        { SearchAndRescueVisualSweepWidthMobileType.PowerBoatAndMFV0To15Feet, Distance.FromNauticalMile(0.8) },
                        { SearchAndRescueVisualSweepWidthMobileType.PowerBoatAndMFV16To25Feet, Distance.FromNauticalMile(1.5) },
                        { SearchAndRescueVisualSweepWidthMobileType.PowerBoatAndMFV26To40Feet, Distance.FromNauticalMile(1.9) },
                        { SearchAndRescueVisualSweepWidthMobileType.PowerBoatAndMFV41To65Feet, Distance.FromNauticalMile(2.4) },
                        { SearchAndRescueVisualSweepWidthMobileType.PowerBoatAndMFV66To90Feet, Distance.FromNauticalMile(2.5) },

                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel0To15Feet, Distance.FromNauticalMile(1.5) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel16To20Feet, Distance.FromNauticalMile(1.7) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel21To25Feet, Distance.FromNauticalMile(1.9) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel26To30Feet, Distance.FromNauticalMile(2.1) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel31To40Feet, Distance.FromNauticalMile(2.3) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel41To50Feet, Distance.FromNauticalMile(2.4) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel51To75Feet, Distance.FromNauticalMile(2.5) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel76To90Feet, Distance.FromNauticalMile(2.5) },

                        { SearchAndRescueVisualSweepWidthMobileType.Ship90To150Feet, Distance.FromNauticalMile(2.5) },
                        { SearchAndRescueVisualSweepWidthMobileType.Ship151To300Feet, Distance.FromNauticalMile(2.6) },
                    }
                },
                // Visibility 5 nm
                {
                    Distance.FromNauticalMile(5),
                    new SearchAndRescueTrackSpacingDictionary
                    {
                        { SearchAndRescueVisualSweepWidthMobileType.PIW, Distance.FromNauticalMile(0.3) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts1Person, Distance.FromNauticalMile(1.7) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts4Person, Distance.FromNauticalMile(2.2) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts6Person, Distance.FromNauticalMile(2.6) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts8Person, Distance.FromNauticalMile(2.7) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts10Person, Distance.FromNauticalMile(2.8) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts15Person, Distance.FromNauticalMile(3) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts20Person, Distance.FromNauticalMile(3.3) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts25Person, Distance.FromNauticalMile(3.5) },

                        { SearchAndRescueVisualSweepWidthMobileType.PowerBoatAndMFV0To15Feet, Distance.FromNauticalMile(1.1) },
                        { SearchAndRescueVisualSweepWidthMobileType.PowerBoatAndMFV16To25Feet, Distance.FromNauticalMile(2.2) },
                        { SearchAndRescueVisualSweepWidthMobileType.PowerBoatAndMFV26To40Feet, Distance.FromNauticalMile(2.9) },
                        { SearchAndRescueVisualSweepWidthMobileType.PowerBoatAndMFV41To65Feet, Distance.FromNauticalMile(3.9) },
                        { SearchAndRescueVisualSweepWidthMobileType.PowerBoatAndMFV66To90Feet, Distance.FromNauticalMile(4.3) },

                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel0To15Feet, Distance.FromNauticalMile(2.1) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel16To20Feet, Distance.FromNauticalMile(2.5) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel21To25Feet, Distance.FromNauticalMile(2.8) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel26To30Feet, Distance.FromNauticalMile(3.2) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel31To40Feet, Distance.FromNauticalMile(3.8) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel41To50Feet, Distance.FromNauticalMile(4) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel51To75Feet, Distance.FromNauticalMile(4.2) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel76To90Feet, Distance.FromNauticalMile(4.4) },

                        { SearchAndRescueVisualSweepWidthMobileType.Ship90To150Feet, Distance.FromNauticalMile(4.6) },
                        { SearchAndRescueVisualSweepWidthMobileType.Ship151To300Feet, Distance.FromNauticalMile(4.9) },
                    }
                },
                // Visibility 10 nm
                {
                    Distance.FromNauticalMile(10),
                    new SearchAndRescueTrackSpacingDictionary
                    {
                        { SearchAndRescueVisualSweepWidthMobileType.PIW, Distance.FromNauticalMile(0.3) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts1Person, Distance.FromNauticalMile(2.3) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts4Person, Distance.FromNauticalMile(3.1) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts6Person, Distance.FromNauticalMile(3.6) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts8Person, Distance.FromNauticalMile(3.8) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts10Person, Distance.FromNauticalMile(4) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts15Person, Distance.FromNauticalMile(4.3) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts20Person, Distance.FromNauticalMile(4.9) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts25Person, Distance.FromNauticalMile(5.2) },

                        { SearchAndRescueVisualSweepWidthMobileType.PowerBoatAndMFV0To15Feet, Distance.FromNauticalMile(1.5) },
                        { SearchAndRescueVisualSweepWidthMobileType.PowerBoatAndMFV16To25Feet, Distance.FromNauticalMile(3.3) },
                        { SearchAndRescueVisualSweepWidthMobileType.PowerBoatAndMFV26To40Feet, Distance.FromNauticalMile(4.7) },
                        { SearchAndRescueVisualSweepWidthMobileType.PowerBoatAndMFV41To65Feet, Distance.FromNauticalMile(7) },
                        { SearchAndRescueVisualSweepWidthMobileType.PowerBoatAndMFV66To90Feet, Distance.FromNauticalMile(8.3) },

                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel0To15Feet, Distance.FromNauticalMile(3) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel16To20Feet, Distance.FromNauticalMile(3.7) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel21To25Feet, Distance.FromNauticalMile(4.4) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel26To30Feet, Distance.FromNauticalMile(5.3) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel31To40Feet, Distance.FromNauticalMile(6.6) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel41To50Feet, Distance.FromNauticalMile(7.3) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel51To75Feet, Distance.FromNauticalMile(7.9) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel76To90Feet, Distance.FromNauticalMile(8.3) },

                        { SearchAndRescueVisualSweepWidthMobileType.Ship90To150Feet, Distance.FromNauticalMile(9.3) },
                        { SearchAndRescueVisualSweepWidthMobileType.Ship151To300Feet, Distance.FromNauticalMile(10.3) },
                    }
                },
                // Visibility 15 nm
                {
                    Distance.FromNauticalMile(15),
                    new SearchAndRescueTrackSpacingDictionary
                    {
                        { SearchAndRescueVisualSweepWidthMobileType.PIW, Distance.FromNauticalMile(0.3) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts1Person, Distance.FromNauticalMile(2.6) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts4Person, Distance.FromNauticalMile(3.5) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts6Person, Distance.FromNauticalMile(4.3) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts8Person, Distance.FromNauticalMile(4.4) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts10Person, Distance.FromNauticalMile(4.8) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts15Person, Distance.FromNauticalMile(5.1) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts20Person, Distance.FromNauticalMile(5.8) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts25Person, Distance.FromNauticalMile(6.3) },

                        { SearchAndRescueVisualSweepWidthMobileType.PowerBoatAndMFV0To15Feet, Distance.FromNauticalMile(1.6) },
                        { SearchAndRescueVisualSweepWidthMobileType.PowerBoatAndMFV16To25Feet, Distance.FromNauticalMile(4) },
                        { SearchAndRescueVisualSweepWidthMobileType.PowerBoatAndMFV26To40Feet, Distance.FromNauticalMile(5.9) },
                        { SearchAndRescueVisualSweepWidthMobileType.PowerBoatAndMFV41To65Feet, Distance.FromNauticalMile(9.3) },
                        { SearchAndRescueVisualSweepWidthMobileType.PowerBoatAndMFV66To90Feet, Distance.FromNauticalMile(11.4) },

                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel0To15Feet, Distance.FromNauticalMile(3.6) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel16To20Feet, Distance.FromNauticalMile(4.6) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel21To25Feet, Distance.FromNauticalMile(5.4) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel26To30Feet, Distance.FromNauticalMile(6.6) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel31To40Feet, Distance.FromNauticalMile(8.6) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel41To50Feet, Distance.FromNauticalMile(9.7) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel51To75Feet, Distance.FromNauticalMile(10.7) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel76To90Feet, Distance.FromNauticalMile(11.6) },

                        { SearchAndRescueVisualSweepWidthMobileType.Ship90To150Feet, Distance.FromNauticalMile(13.2) },
                        { SearchAndRescueVisualSweepWidthMobileType.Ship151To300Feet, Distance.FromNauticalMile(15.5) },
                    }
                },
                // Visibility 20 nm
                {
                    Distance.FromNauticalMile(20),
                    new SearchAndRescueTrackSpacingDictionary
                    {
                        { SearchAndRescueVisualSweepWidthMobileType.PIW, Distance.FromNauticalMile(0.3) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts1Person, Distance.FromNauticalMile(2.7) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts4Person, Distance.FromNauticalMile(3.9) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts6Person, Distance.FromNauticalMile(4.7) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts8Person, Distance.FromNauticalMile(4.9) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts10Person, Distance.FromNauticalMile(5.3) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts15Person, Distance.FromNauticalMile(5.7) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts20Person, Distance.FromNauticalMile(6.5) },
                        { SearchAndRescueVisualSweepWidthMobileType.LifeRafts25Person, Distance.FromNauticalMile(7) },

                        { SearchAndRescueVisualSweepWidthMobileType.PowerBoatAndMFV0To15Feet, Distance.FromNauticalMile(1.8) },
                        { SearchAndRescueVisualSweepWidthMobileType.PowerBoatAndMFV16To25Feet, Distance.FromNauticalMile(4.5) },
                        { SearchAndRescueVisualSweepWidthMobileType.PowerBoatAndMFV26To40Feet, Distance.FromNauticalMile(6.8) },
                        { SearchAndRescueVisualSweepWidthMobileType.PowerBoatAndMFV41To65Feet, Distance.FromNauticalMile(11.1) },
                        { SearchAndRescueVisualSweepWidthMobileType.PowerBoatAndMFV66To90Feet, Distance.FromNauticalMile(14) },

                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel0To15Feet, Distance.FromNauticalMile(4) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel16To20Feet, Distance.FromNauticalMile(5.1) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel21To25Feet, Distance.FromNauticalMile(6.3) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel26To30Feet, Distance.FromNauticalMile(7.7) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel31To40Feet, Distance.FromNauticalMile(10.3) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel41To50Feet, Distance.FromNauticalMile(11.6) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel51To75Feet, Distance.FromNauticalMile(13.1) },
                        { SearchAndRescueVisualSweepWidthMobileType.SailingVessel76To90Feet, Distance.FromNauticalMile(14.2) },

                        { SearchAndRescueVisualSweepWidthMobileType.Ship90To150Feet, Distance.FromNauticalMile(16.6) },
                        { SearchAndRescueVisualSweepWidthMobileType.Ship151To300Feet, Distance.FromNauticalMile(20.2) },
                    }
                },
            };

        /// <summary>
        /// Returns the table for the largest listed visibility that does not exceed the given one,
        /// comparing with Distance.CompareTo. Traces: 7 nm qualifies 1, 3 and 5 nm but not 10 nm,
        /// so it gets the 5 nm table. Exactly 10 nm gets the 10 nm table. Anything above 20 nm,
        /// such as 25 nm, gets the 20 nm table, so spacing stops growing past that point. Below 1
        /// nm no entry qualifies, and Last throws InvalidOperationException, which passes straight
        /// through GetTrackSpacing to its caller.
        /// </summary>
        private static SearchAndRescueTrackSpacingDictionary GetTrackSpacingDictinary(Distance visibility)
        {
            // Last returns the final matching entry in enumeration order, not the largest matching
            // key. It yields the largest key only because the dictionary hands back the entries in
            // the ascending order in which they were added. Enumerable.Last with a predicate walks
            // all six entries on every call. The comparison runs from each key toward the
            // visibility, so a key equal to the visibility counts as a match.
            return VisibilityTrackSpacingDictinary.Last(e => e.Key.CompareTo(visibility) <= 0).Value;
        }
        #endregion Private members

        #region Public members

        /// <summary>
        /// 20.2 nm is the largest value in every table: Ship151To300Feet at 20 nm visibility. It is
        /// therefore an upper bound on anything GetTrackSpacing returns. The value is written as
        /// its own literal rather than computed from the tables. If a larger spacing is added to a
        /// table, or the top value is lowered, this constant must be changed to match.
        /// </summary>
        public static readonly Distance MAXIMUM_TRACK_SPACING = Distance.FromNauticalMile(20.2);

        /// <summary>
        /// Resolves a spacing in two steps: the visibility picks one of the six tables, then the
        /// target type picks the spacing inside it. Example: LifeRafts4Person at 12 nm rounds down
        /// to the 10 nm table and returns 3.1 nm. The same type at 4 nm uses the 3 nm table and
        /// returns 1.7 nm. PIW at 0.8 nm throws InvalidOperationException from the visibility step,
        /// before any target type is looked up.
        /// </summary>
        public static Distance GetTrackSpacing(SearchAndRescueVisualSweepWidthMobileType
            searchAndRescueVisualSweepWidthMobileType, Distance visibility)
        {
            // The table comes back as the Value of the matching KeyValuePair. It is the same
            // shared instance that is stored in the static table, not a copy. Any change a caller
            // makes to it would therefore alter the results of later lookups for every visibility
            // that rounds to the same entry.
            SearchAndRescueTrackSpacingDictionary dictionary = GetTrackSpacingDictinary(visibility);
            // The indexer returns the Distance stored for the target type. Unlike TryGetValue, it
            // throws KeyNotFoundException for a type that is absent from the chosen table. With
            // the tables as listed, that can only happen for a target type outside the 24 present
            // in every table. A type added to one table but not to the others would fail only
            // under some visibilities.
            if (dictionary != null)
                return dictionary[searchAndRescueVisualSweepWidthMobileType];

            throw new ArgumentOutOfRangeException(nameof(visibility));
        }
        #endregion
    }
}
