/*
 * Holds one colour for each of the day, dusk and night display modes; the colours are set once by
 * a constructor and are read-only afterwards. Constructors given only a day colour derive dusk and
 * night with QuadriColorServer.Attenuate, and the uint overloads convert through MxColor.FromArgb.
 * GetColor picks the colour for a requested mode.
 */
using System.Diagnostics;
using BradeZo.Core.Drawing;

namespace BradeZo.Framework
{
    /// <summary>
    /// Structure représentant une couleur N3 (Day/Dusk/Night)
    /// </summary>
    internal struct QuadriColor
    {
        public QuadriColor(MxColor day, MxColor dusk, MxColor night)
        {
            _Day = day;
            this._Dusk = dusk;
            this._Night = night;
        }
        /// <summary>
        /// Dusk and night are computed from the day colour, so they are whatever Attenuate returns
        /// for each mode.
        /// </summary>
        public QuadriColor(MxColor day) : this(day, QuadriColorServer.Attenuate(day, DayDuskNight.Dusk), QuadriColorServer.Attenuate(day, DayDuskNight.Night)) { }
        /// <summary>
        /// Casting uint to int keeps the bit pattern in the default unchecked context, so values
        /// with the top bit set become negative ints.
        /// </summary>
        public QuadriColor(uint dayHtml, uint duskHtml, uint nightHtml) : this(MxColor.FromArgb((int)dayHtml), MxColor.FromArgb((int)duskHtml), MxColor.FromArgb((int)nightHtml)) { }
        /// <summary>
        /// dayHtml is converted three times because a chained constructor call cannot hold a local
        /// variable.
        /// </summary>
        public QuadriColor(uint dayHtml) : this(MxColor.FromArgb((int)dayHtml), QuadriColorServer.Attenuate(MxColor.FromArgb((int)dayHtml), DayDuskNight.Dusk), QuadriColorServer.Attenuate(MxColor.FromArgb((int)dayHtml), DayDuskNight.Night)) { }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private MxColor _Day;
        /// <summary>
        /// Couleur pour la belle journée
        /// </summary>
        public MxColor Day { get { return this._Day; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private MxColor _Dusk;
        /// <summary>
        /// Couleur pour le crépuscule
        /// </summary>
        public MxColor Dusk { get { return this._Dusk; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private MxColor _Night;
        /// <summary>
        /// Couleur pour la nuit
        /// </summary>
        public MxColor Night { get { return this._Night; } }

        /// <summary>
        /// Récupérer la valeur associée à un mode jour/crépuscule/nuit.
        /// </summary>
        public MxColor GetColor(DayDuskNight ddn) {
            switch (ddn) {
                case DayDuskNight.Day:
                    return this._Day;
                case DayDuskNight.Dusk:
                    return this._Dusk;
                case DayDuskNight.Night:
                    return this._Night;
                default:
                    // Any value outside the three named modes gets the dusk colour rather than an
                    // exception.
                    return this._Dusk;
            }
        }
    }
}
