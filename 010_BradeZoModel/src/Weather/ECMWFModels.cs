using System;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Core;
using BradeZo.Geo;
using BradeZo.Model.Weather.Data;
using BradeZo.Model.Weather.Software;

namespace BradeZo.Model.Weather
{
	/// <summary>
	/// Members map to world models in EcmwfModels.GetWorldModel.
	/// </summary>
	public enum ECMWF_REGION
	{
		Global,
		Europe,
		Tropical,
        Regional_China
	}

    /// <summary>
    /// ECMWF field keys (see http://apps.ecmwf.int/codes/grib/param-db)
    /// </summary>
    public enum ECMWFParameter
    {
		// http://apps.ecmwf.int/codes/grib/param-db?id=165
		TEN_METER_ELEVATION_WIND_SPEED_U = 165,

		// http://apps.ecmwf.int/codes/grib/param-db?id=166
		TEN_METER_ELEVATION_WIND_SPEED_V = 166,

		// http://apps.ecmwf.int/codes/grib/param-db?id=141
		ACCUMULATED_SNOW_DEPTH = 141,

		// http://apps.ecmwf.int/codes/grib/param-db?id=164
		TOTAL_CLOUD_COVER_PERCENTAGE = 164,

		// http://apps.ecmwf.int/codes/grib/param-db?id=167
		TWO_METER_ELEVATION_TEMPERATURE = 167,

		// http://apps.ecmwf.int/codes/grib/param-db?id=228
		TOTAL_PRECIPITATION = 228,

		// http://apps.ecmwf.int/codes/grib/param-db?id=151
		SEA_LEVEL_PRESSURE = 151,

		// http://apps.ecmwf.int/codes/grib/param-db?id=172
		LAND_SEA_MASK = 172,

		// http://apps.ecmwf.int/codes/grib/param-db?id=260074
		// See key 260074 : 'Maximum total precipitation rate since previous post processing' : POST_PROCESSING mean 'TIME_RANGE_POST_PROCESSING'
		// So value label of key is 'maximumTotalPrecipitationRateSincePreviousPostProcessing'
		MAXIMIM_TOTAL_PRECIPITATION_RATE = 260074,

		// https://software.ecmwf.int/wiki/display/CKB/What+is+the+sea+surface+temperature+parameter
		SEA_SURFACE_TEMPERATURE = 34,
    }

	/// <summary>
	/// Maps each ECMWF region to the world model that serves it.
	/// </summary>
	public static class EcmwfModels
    {
        /// <summary>
        /// Get the world model related to the specified <paramref name="regionModel"/>
        /// </summary>
        /// <param name="regionModel">Region for which to retreive the world model.</param>
        /// <returns></returns>
        internal static WorldModel GetWorldModel(ECMWF_REGION regionModel)
        {
            switch (regionModel)
            {
                // Tropical shares the global model below; it has no model of its own.
                case ECMWF_REGION.Global:
                    return new WorldModel(MxModel.ECMWF_GLOBAL_10);
                case ECMWF_REGION.Europe:
					return new WorldModel(MxModel.ECMWF_REGION_EUROPE);
                case ECMWF_REGION.Tropical:
                    return new WorldModel(MxModel.ECMWF_GLOBAL_10);
                case ECMWF_REGION.Regional_China:
                    return new WorldModel(MxModel.ECMWF_REGION_CHINA);
                // A region value added to the enum but not to this switch throws here.
                default:
                    throw new NotSupportedException();
            }
        }
	}
}
