/*
 * Builds and parses the string names of weather map layers and defines fixed layer identifiers.
 * Generated names join the "Weather" header, a WeatherParameter name and a kind suffix with
 * underscores. TryGetWeatherParameterFromLayer reverses this by splitting on the underscore and
 * parsing the second piece. Preset layer names join the WeatherPreset_ prefix to a numeric id,
 * which GetPresetIdFromLayerName reads back. The identifier fields hold names without underscores,
 * so the parser rejects them.
 */
using System;
using System.Globalization;

namespace BradeZo.Model.Weather
{
    public static class WeatherLayer
    {
        /// <summary>
        /// The parser requires the first piece to equal this header exactly, with the same case.
        /// </summary>
        private const string WeatherLayerHeader = "Weather";
        private const string Symbole = "Symbole";
        private const string Surfacic = "_Surfacic";
        private const string Isoline = "Isoline";
        private const string Particle = "Particle";

        /// <summary>
        /// Public constants are copied into calling assemblies at compile time, so changing these
        /// values means rebuilding those callers.
        /// </summary>
        public const string WeatherDataMastoLayer = "WxData";
        public const string WeatherxAdvancedDataMastoLayer = "AdvancedWxData";
        public const string WeatherPresetPrefix = "WeatherPreset_";
        
        /// <summary>
        /// Retourne le nom du layer associé à un preset (permet de compter les calques de type WeatherPreset_XXX)
        /// </summary>
        /// <param name="presetId"></param>
        /// <returns></returns>
        public static string GetLayerNameFromPresetId(int presetId)
        {
            // Example: id 12 gives "WeatherPreset_12", which GetPresetIdFromLayerName turns back
            // into 12. Split on '_' it gives only two pieces, so the weather parameter parser
            // returns false for it.
            return string.Format("{0}{1}", WeatherPresetPrefix, presetId);
        }

        /// <summary>
        /// Retounre l'id du preset associé à un layer
        /// </summary>
        /// <param name="layerName"></param>
        /// <returns></returns>
        public static int GetPresetIdFromLayerName(string layerName)
        {
            // Only the prefix length is skipped, not checked, so any name whose tail parses is
            // accepted. A null name throws NullReferenceException, a name shorter than the prefix
            // throws ArgumentOutOfRangeException and a non-numeric tail throws FormatException.
            return int.Parse(layerName.Substring(WeatherPresetPrefix.Length), CultureInfo.InvariantCulture);
        }

        #region Public common Layers

        /// <summary>
        /// Recomputed on each read, giving "Weather_PressureReducedToMeanSeaLevel_Isoline".
        /// </summary>
        public static string PressureIsoline => GetIsolineLayerName(WeatherParameter.PressureReducedToMeanSeaLevel);

        public static string GeoPotentialHeightIsoline => GetIsolineLayerName(WeatherParameter.GeopotentialHeight);

        #endregion

        public static string GetSymboleLayerName(WeatherParameter parameter1, WeatherParameter parameter2)
        {
            // Example: parameters A and B give "Weather_A_B_Symbole"; the parser reads back only
            // A. The outer Format gets text with no braces from these parts and returns it
            // unchanged.
            var newLayerName = string.Format(string.Format("{0}_{1}_{2}_{3}", WeatherLayerHeader, parameter1, parameter2, Symbole));
            return newLayerName;
        }

        public static string GetSymboleLayerName(WeatherParameter parameter)
        {
            var newLayerName = string.Format(string.Format("{0}_{1}_{2}", WeatherLayerHeader, parameter, Symbole));
            return newLayerName;
        }

        public static string GetSurfacicLayerName(WeatherParameter parameter)
        {
            // Surfacic already starts with an underscore, so the name has two underscores before
            // the suffix, as in "Weather_SeaWaterSalinity__Surfacic"; it still splits into more
            // than two pieces, so it parses.
            var newLayerName = string.Format(string.Format("{0}_{1}_{2}", WeatherLayerHeader, parameter, Surfacic));
            return newLayerName;
        }

        public static string GetIsolineLayerName(WeatherParameter parameter)
        {
            var newLayerName = string.Format(string.Format("{0}_{1}_{2}", WeatherLayerHeader, parameter, Isoline));
            return newLayerName;
        }

        public static string GetParticleLayerName(WeatherParameter parameter)
        {
            var newLayerName = string.Format(string.Format("{0}_{1}_{2}", WeatherLayerHeader, parameter, Particle));
            return newLayerName;
        }

        #region Parsing

        public static WeatherParameter GetWeatherParameterFromLayer(string layerName)
        {
            // Use this form only where the name is known to be a generated weather layer; any
            // other name is logged and ends in InvalidOperationException.
            if (TryGetWeatherParameterFromLayer(layerName, out var weatherParameter))
            {
                return weatherParameter;
            }

            // This error must be thrown in the same thread
            InvalidOperationException exception = new InvalidOperationException($"GetWeatherParameterFromLayer - LayerName {layerName} is not handled, erase you preference because it is abnormal");
            Framework.Logger.Error(exception);
            throw exception;
        }

        public static bool TryGetWeatherParameterFromLayer(string layerName, out WeatherParameter weatherParameter)
        {
            bool parsed;
            // A null layerName throws here, before the try. Piece 1 must be the whole parameter
            // name, so the parse relies on WeatherParameter names having no underscore.
            string[] items = layerName.Split('_');
            // At least three pieces are needed, so "Weather_X" alone is rejected, as are preset
            // names and the identifier fields below.
            if (items.Length > 2 && items[0] == WeatherLayerHeader)
            {
                try
                {
                    // Enum.Parse is case-sensitive here and also accepts a numeric string such as
                    // "3".
                    weatherParameter = (WeatherParameter)Enum.Parse(typeof(WeatherParameter), items[1]);
                    parsed = true;
                }
                catch (Exception exception)
                {
                    Framework.Logger.Error("WeatherTols.TryGetWeatherParameterFromLayer", exception);
                    parsed = false;
                    // On failure the out value is AirTemperature, which cannot be told apart from
                    // a real AirTemperature match without the returned bool.
                    weatherParameter = WeatherParameter.AirTemperature;
                }
            }
            else
            {
                parsed = false;
                weatherParameter = WeatherParameter.AirTemperature;
            }
            return parsed;
        }

        #endregion

        #region Identifier Layers

        /// <summary>
        /// Layer containing downloaded layers
        /// </summary>
        public static string WeatherDownload = nameof(WeatherDownload);

        /// <summary>
        /// Layer containing updated layers
        /// </summary>
        public static string UpdateZone = nameof(UpdateZone);

        /// <summary>
        /// Layer containing the downloader providers.
        /// </summary>
        public static string UpdateZoneProviders = nameof(UpdateZoneProviders);

        /// <summary>
        /// These are static fields, not readonly, so an assignment anywhere changes the name every
        /// reader sees; each one holds its own field name through nameof.
        /// </summary>
        public static string WeatherDataBoundaries = nameof(WeatherDataBoundaries);

        public static string AllWeather = nameof(AllWeather);
        public static string WindParticle = nameof(WindParticle);
        public static string WindSurfacic = nameof(WindSurfacic);
        public static string WindFeather = nameof(WindFeather);

        public static string WindGustParticle = nameof(WindGustParticle);
        public static string WindGustSurfacic = nameof(WindGustSurfacic);
        public static string WindGustFeather = nameof(WindGustFeather);

        public static string WaveParticle = nameof(WaveParticle);
        public static string WaveSurfacic = nameof(WaveSurfacic);
        public static string WavePeriodSurfacic = nameof(WavePeriodSurfacic);
        public static string WaveArrow = nameof(WaveArrow);
        public static string WaveText = nameof(WaveText);
        public static string WaveSecondaryArrow = nameof(WaveSecondaryArrow);
        public static string CloudSurfacic = nameof(CloudSurfacic);
        public static string RainSnowSurfacic = nameof(RainSnowSurfacic);
        public static string AirTemperatureSurfacic = nameof(AirTemperatureSurfacic);
        public static string SstSurfacic = nameof(SstSurfacic);
        public static string SeaWaterTemperatureSurfacic = nameof(SeaWaterTemperatureSurfacic);
        public static string SstDeltaSurfacic = nameof(SstDeltaSurfacic);
        public static string SwtDeltaSurfacic = nameof(SwtDeltaSurfacic);
        public static string SeaIceThicknessDeltaSurfacic = nameof(SeaIceThicknessDeltaSurfacic);
        public static string SeaIceConcentrationDeltaSurfacic = nameof(SeaIceConcentrationDeltaSurfacic);
        public static string PressureSurfacic = nameof(PressureSurfacic);
        public static string AltimetrySurfacic = nameof(AltimetrySurfacic);
        public static string AltimetryDeltaSurfacic = nameof(AltimetryDeltaSurfacic);
        public static string ChlorophyllSurfacic = nameof(ChlorophyllSurfacic);
        public static string ChlorophyllDeltaSurfacic = nameof(ChlorophyllDeltaSurfacic);
        public static string GeoPotentialHeightSurfacic = nameof(GeoPotentialHeightSurfacic);
        public static string WeatherInterpretationSurfacic = nameof(WeatherInterpretationSurfacic);
        public static string SalinitySurfacic = nameof(SalinitySurfacic);
        public static string SalinityDeltaSurfacic = nameof(SalinityDeltaSurfacic);
        public static string PhytoplanktonSurfacic = nameof(PhytoplanktonSurfacic);
        public static string DissolvedOxygenSurfacic = nameof(DissolvedOxygenSurfacic);
        public static string DioxideCarbonInSeaWaterSurfacic = nameof(DioxideCarbonInSeaWaterSurfacic);
        public static string SeaWaterPhSurfacic = nameof(SeaWaterPhSurfacic);
        public static string DioxideCarbonInSeaWaterDeltaSurfacic = nameof(DioxideCarbonInSeaWaterDeltaSurfacic);
        public static string SeaWaterPhDeltaSurfacic = nameof(SeaWaterPhDeltaSurfacic);
        public static string O2DeltaSurfacic = nameof(O2DeltaSurfacic);
        public static string NitrateSurfacic = nameof(NitrateSurfacic);
        public static string PhosphateSurfacic = nameof(PhosphateSurfacic);
        public static string SilicateSurfacic = nameof(SilicateSurfacic);
        public static string IronSurfacic = nameof(IronSurfacic);
        public static string PrimaryProductionSurfacic = nameof(PrimaryProductionSurfacic);
        /// <summary>
        /// Unlike the fields around them, these two hold text that differs from the field name:
        /// "Humidity" and "AveragePrecipitationRate".
        /// </summary>
        public static string HumiditySurfacic = "Humidity";
        public static string AveragePrecipitationRateSurfacic = "AveragePrecipitationRate";
        public static string TopOfTheThermoclineDepthSurfacic = nameof(TopOfTheThermoclineDepthSurfacic);
        public static string ThermoclineStrengthSurfacic = nameof(ThermoclineStrengthSurfacic);
        public static string WaterCurrentMaximumShearSurfacic = nameof(WaterCurrentMaximumShearSurfacic);
        public static string WaterCurrentMaximumShearDepthSurfacic = nameof(WaterCurrentMaximumShearDepthSurfacic);
        public static string IsothermalLayerDepthSurfacic = nameof(IsothermalLayerDepthSurfacic);
        public static string MixedLayerDepthSurfacic = nameof(MixedLayerDepthSurfacic);
        public static string BarrierLayerThicknessSurfacic = nameof(BarrierLayerThicknessSurfacic);
        public static string SeaIceConcentrationSurfacic = nameof(SeaIceConcentrationSurfacic);
        public static string SeaIceThicknessSurfacic = nameof(SeaIceThicknessSurfacic);
        public static string SeaIceCurrentSurfacic = nameof(SeaIceCurrentSurfacic);
        public static string SeaIceCurrentSymbol = nameof(SeaIceCurrentSymbol);
        public static string SeaIceCurrentParticle = nameof(SeaIceCurrentParticle);

        public static string WxRadar = nameof(WxRadar);
        public static string Current = nameof(Current);
        public static string Buoys = nameof(Buoys);
        public static string City = nameof(City);
        public static string Storm = nameof(Storm);
        public static string Lightning = nameof(Lightning);
        public static string StormTrack = nameof(StormTrack);
        public static string MarineZone = nameof(MarineZone);

        public static string OceanicCurrentSurfacic = nameof(OceanicCurrentSurfacic);
        public static string OceanicCurrentSymbol = nameof(OceanicCurrentSymbol);
        public static string OceanicCurrentParticle = nameof(OceanicCurrentParticle);

        #endregion
    }
}
