/*
 * Groups a list of WmmData items under a 16-bit StartDate; DataList stays null until a caller
 * assigns it.
 */
using System;
using System.Collections.Generic;

namespace BradeZo.AtomicTypes.Internal
{
    sealed class WmmEpoch
    {
        #region Constructor
        internal WmmEpoch() { }

        #endregion

        #region Properties

        internal Int16 StartDate { get; set; }

        internal List<WmmData> DataList { get; set; }

        #endregion
    }
}
