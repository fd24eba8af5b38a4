/*
 * Lists the weather models as a short-backed enum: ECMWF_GLOBAL_10 (0), ECMWF_REGION_EUROPE (1)
 * and ECMWF_REGION_CHINA (2).
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Core;
using BradeZo.Geo;
using BradeZo.Model.Weather.Data;
using BradeZo.Framework;
using Newtonsoft.Json;

namespace BradeZo.Model.Weather.Software
{
    /// <summary>
    /// List of available weather models
    /// </summary>
    public enum MxModel : short
    {
        /// <summary>
        /// Being 0, this is also the default value of MxModel.
        /// </summary>
        ECMWF_GLOBAL_10,
        ECMWF_REGION_EUROPE,
        ECMWF_REGION_CHINA,
    }
}
