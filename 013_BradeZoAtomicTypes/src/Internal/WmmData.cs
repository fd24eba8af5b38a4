/*
 * Holds two settable integers and four settable doubles, with a parameterless constructor so the
 * values are filled through the property setters.
 */
namespace BradeZo.AtomicTypes.Internal
{
    sealed class WmmData
    {
        #region Constructor

        internal WmmData() { }

        #endregion

        #region Properties

        internal int N { get; set; }

        internal int M { get; set; }

        internal double Gnm { get; set; }

        internal double Hnm { get; set; }

        internal double Dgnm { get; set; }

        internal double Dhnm { get; set; }

        #endregion
    }
}
