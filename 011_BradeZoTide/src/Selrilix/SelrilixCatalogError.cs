using System.Collections.Generic;
using BradeZo.Core;
using BradeZo.Globalization;
using BradeZo.Framework;

namespace BradeZo.Tide.Selrilix
{
    /// <summary>
    /// Holds messages about charts that could not be matched to a harbour; the list is static,
    /// shared and never cleared here.
    /// </summary>
    public class SelrilixCatalogError
    {


        /// <summary>
        /// List of internal error messages generated during the initialization of the cartocatalog
        /// </summary>
        public static List<string> ErrorsWhenLoaded = new List<string>();
    }
}
