/*
 * Records which of the heave, tide and draft corrections were applied to a sounder ping, with the
 * distance of each correction. The constructor rejects a flagged correction whose distance is
 * empty. IsCorrectedBy tests the flags, and GetCorrectionAltitude adds up the distances of the
 * requested corrections.
 */
using System;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.FishFinder
{
    /// <summary>
    /// Apporte les informations concernant le ping sondeur.
    /// <para>
    /// contient les données de correction apporté à la sonde.
    /// </para>
    /// </summary>
    public struct CorrectionMetadata
    {
        /// <summary>
        /// Each value is a distinct bit, so several corrections combine in one value, e.g. Heave |
        /// Tide = 3.
        /// </summary>
        [Flags]
        public enum Level
        {
            Empty = 0,
            Heave = 1,
            Tide = 2,
            Draft = 4
        }

        /// <summary>
        /// No flag set and every distance empty, so none of the constructor checks can throw.
        /// </summary>
        public static readonly CorrectionMetadata Empty = new CorrectionMetadata(Level.Empty, Distance.Empty, Distance.Empty, Distance.Empty);

        private Distance _Tide;
        private Distance _Draft;
        private Distance _Heave;
        private Level _Correction;

        public CorrectionMetadata(Level level, Distance tide, Distance draft, Distance heave)
        {
            // Each flag that is set must come with a non-empty distance; a distance whose flag is
            // not set may be empty or not and is stored as given.
            if ((level & Level.Tide) == Level.Tide && tide.IsEmpty)
            {
                throw new ArgumentOutOfRangeException("tide");
            }

            if ((level & Level.Draft) == Level.Draft && draft.IsEmpty)
            {
                throw new ArgumentOutOfRangeException("draft");
            }

            if ((level & Level.Heave) == Level.Heave && heave.IsEmpty)
            {
                throw new ArgumentOutOfRangeException("heave");
            }

            _Tide = tide;
            _Draft = draft;
            _Heave = heave;
            _Correction = level;
        }

        public bool IsCorrectedBy(Level level)
        {
            // True only when every bit of level is also set in _Correction; asking for Level.Empty
            // always gives true.
            var isCorrectedBy = (_Correction & level) == level;

            return isCorrectedBy;
        }

        public Distance GetCorrectionAltitude(Level level)
        {
            // Starts empty so the first non-empty requested distance replaces it instead of being
            // added to an empty value; empty distances of requested parts are skipped. Example:
            // Heave | Tide with heave 0.3 m and tide 1.2 m gives 1.5 m; if no requested distance
            // is present the result stays empty. The stored distances are read without consulting
            // _Correction.
            var correctionAltitude = Distance.Empty;

            if ((level & Level.Heave) == Level.Heave)
            {
                correctionAltitude = _Heave;
            }
            if ((level & Level.Tide) == Level.Tide)
            {
                if (correctionAltitude.IsEmpty)
                {
                    correctionAltitude = _Tide;
                }
                else if (!_Tide.IsEmpty)
                {
                    correctionAltitude = correctionAltitude + _Tide;
                }
            }
            if ((level & Level.Draft) == Level.Draft)
            {
                if (correctionAltitude.IsEmpty)
                {
                    correctionAltitude = _Draft;
                }
                else if (!_Draft.IsEmpty)
                {
                    correctionAltitude = correctionAltitude + _Draft;
                }
            }

            return correctionAltitude;
        }
    }
}
