/*
 * Identifies the provider and model behind a weather dataset;
 * IWeatherApi.GetLatestWeatherDataSource writes one through its out parameter.
 */
using System.Reflection;

namespace BradeZo.Model.Weather
{
    [Obfuscation]
    public enum WeatherDataSource
    {
        /// <summary>
        /// The only negative value, separate from the 0 to 18 range of the other sources.
        /// </summary>
        ObneNex_Sandbox = -1,

        /// <summary>
        /// Every member has an explicit value, so a new source must take an unused number rather
        /// than rely on its position.
        /// </summary>
        NationalOceanicAtmosphericAdministration_GlobalForecastSystem = 0,
        NationalOceanicAtmosphericAdministration_WavewatchIII = 1,

        MeteoFrance_Arome_Europe_HighResolution = 2,
        MeteoFrance_Arome_Europe_NormalResolution = 3,
        MeteoFrance_Arpege_Europe = 4,
        MeteoFrance_Arpege_World = 5,

        MeteoFrance_WAveModel_France_AromeForced = 6,
        MeteoFrance_WAveModel_Europe_ArpegeForced = 7,

        Copernicus_Marine_Physics = 8,

        Copernicus_Marine_Biogeochemistry = 9,

        ObneNex_Oceano = 10,
        NationalOceanicAtmosphericAdministration_GlobalForecastSystem_sflux = 11,

        Jpl_RegionalOceanModelingSystem = 12,
        Copernicus_Marine_Global_Chlorophyl_L4_Nrt_Observation = 13,
        NationalOceanicAtmosphericAdministration_NAM_Conus_HighResolution = 14,
        Copernicus_Marine_Global_Waves_Forecast = 15,
        DeutscherWetterdienst_Icon_Global = 16,
        DeutscherWetterdienst_Icon_Europe = 17,
        Copernicus_Marine_Arctic_Biogeochemistry_Forecast = 18,
        
    }
}
