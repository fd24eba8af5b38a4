/*
 * Describes the depth layers of multi-layered sea parameters as a value plus reference-level text,
 * and finds a layer from its display name. A static map, built once when the type is first used,
 * ties every parameter from GetMultiLayeredParameters to one list of thirty layers from
 * BuildCopernicusTemperatureLayer. GetLayers reads that map, and GetLayerFrom scans the list it
 * returns for a name. Name is fixed in the private constructor from the other two values, and
 * equality compares only ReferenceLevel and Value.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.Weather
{
    [System.Diagnostics.DebuggerDisplay("{Name}")]
    public struct WeatherGridLayer : IEquatable<WeatherGridLayer>
    {
        /// <summary>
        /// Surface d'indice.
        /// </summary>
        public string ReferenceLevel { get; private set; }

        /// <summary>
        /// Valeur qui permet d'identifier le layer associée à la surface d'indice.
        /// </summary>
        public float Value { get; private set; }

        /// <summary>
        /// Derived text: Value 11.405 with reference "m below sea surface" gives "11.405 m below
        /// sea surface". Empty has an empty Name and default(WeatherGridLayer) a null one.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// default(WeatherGridLayer) also counts as empty, because Equals ignores Name and both
        /// have a null ReferenceLevel and a zero Value.
        /// </summary>
        public bool IsEmpty { get { return Equals(Empty); } }

        public static readonly WeatherGridLayer Empty = new WeatherGridLayer(null, 0);

        /// <summary>
        /// Static initializers run in declaration order, so Empty exists before this map is built;
        /// BuildMap uses Add, so a parameter listed twice in GetMultiLayeredParameters makes type
        /// initialization throw.
        /// </summary>
        private static Dictionary<WeatherParameter, List<WeatherGridLayer>> _Map = BuildMap();

        #region IEquatable

        public override bool Equals(object obj)
        {
            return obj is WeatherGridLayer && Equals((WeatherGridLayer)obj);
        }

        #region IEquatable<WeatherGridLayer>

        public bool Equals(WeatherGridLayer other)
        {
            return ReferenceLevel == other.ReferenceLevel && Value == other.Value;
        }

        #endregion

        public override int GetHashCode()
        {
            // Equal layers share ReferenceLevel and Value, so mixing in the reference text only
            // when it is non-null keeps hashes consistent with Equals.
            int hashCode = Value.GetHashCode();
            if (ReferenceLevel != null)
                hashCode = (hashCode * 397) ^ ReferenceLevel.GetHashCode();
            return hashCode;
        }

        public static bool operator ==(WeatherGridLayer left, WeatherGridLayer right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(WeatherGridLayer left, WeatherGridLayer right)
        {
            return !left.Equals(right);
        }

        #endregion

        public static WeatherGridLayer GetLayerFrom(WeatherParameter weatherParameter, string layerName)
        {
            WeatherGridLayer layerFound = Empty;
            var layers = GetLayers(weatherParameter);
            if (layers != null)
            {
                foreach (var weatherGridLayer in layers)
                {
                    // Matching is ordinal, case-insensitive and on the whole formatted name, so
                    // "11.405 M BELOW SEA SURFACE" is found but "11.4050 m below sea surface" is
                    // not; a null layerName matches nothing.
                    if (string.Compare(weatherGridLayer.Name, layerName, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        layerFound = weatherGridLayer;
                        break;
                    }
                }
            }
            // Empty is returned both when the parameter has no layers and when no name matches, so
            // callers test IsEmpty rather than null.
            return layerFound;
        }

        private WeatherGridLayer(string referenceLevel, float value)
        {
            ReferenceLevel = referenceLevel;
            Value = value;
            Name = BuildLayerName(ReferenceLevel, Value);
        }

        private static string BuildLayerName(string referenceLevel, float value)
        {
            var newValue = string.Empty;
            // The invariant culture keeps a dot as the decimal separator, so the names are the
            // same whatever the regional settings.
            if (!string.IsNullOrEmpty(referenceLevel))
                newValue = value.ToString(CultureInfo.InvariantCulture) + " " + referenceLevel;
            return newValue;
        }

        /// <summary>
        /// Returns null for a parameter absent from the map; for mapped ones it returns the shared
        /// list, so a change made through it is seen for every multi-layered parameter.
        /// </summary>
        public static List<WeatherGridLayer> GetLayers(WeatherParameter weatherParameter)
        {
            if (!_Map.TryGetValue(weatherParameter, out var weatherGridLayers))
            {
                weatherGridLayers = null;
            }
            return weatherGridLayers;
        }

        private static Dictionary<WeatherParameter, List<WeatherGridLayer>> BuildMap()
        {
            var map = new Dictionary<WeatherParameter, List<WeatherGridLayer>>();
            // One list instance is added under every key; no copy is made per parameter.
            List<WeatherGridLayer> copernicusTemperatureLayer = BuildCopernicusTemperatureLayer();

            var multiLayeredParameters = GetMultiLayeredParameters();
            foreach (var parameter in multiLayeredParameters)
            {
                map.Add(parameter, copernicusTemperatureLayer);
            }
            return map;
        }

        public static List<WeatherParameter> GetMultiLayeredParameters()
        {
            List<WeatherParameter> multiLayeredParameters = new List<WeatherParameter>();
            multiLayeredParameters.Add(WeatherParameter.SeaWaterTemperature);
            multiLayeredParameters.Add(WeatherParameter.SeaWaterSalinity);
            multiLayeredParameters.Add(WeatherParameter.MoleConcentrationOfDissolvedMolecularOxygenInSeaWater);
            multiLayeredParameters.Add(WeatherParameter.SeaWaterPhReportedOnTotalScale);
            multiLayeredParameters.Add(WeatherParameter.EastwardSeaWaterVelocity);
            multiLayeredParameters.Add(WeatherParameter.NorthwardSeaWaterVelocity);
            multiLayeredParameters.Add(WeatherParameter.SurfaceCurrentForce);
            multiLayeredParameters.Add(WeatherParameter.SurfaceCurrentDirection);
            multiLayeredParameters.Add(WeatherParameter.DeltaSwt);
            multiLayeredParameters.Add(WeatherParameter.DeltaSalinity);
            multiLayeredParameters.Add(WeatherParameter.DeltaO2);
            multiLayeredParameters.Add(WeatherParameter.DeltaSeaWaterPhReportedOnTotalScale);
            return multiLayeredParameters;
        }

        /// <summary>
        /// Builds a new list on each call, separate from the one held in the map; the depths are
        /// ascending and become layers in that order, so index 0 is the shallowest.
        /// </summary>
        public static List<WeatherGridLayer> BuildCopernicusTemperatureLayer()
        {
            var depths = new[]
            {
                0.494025f,
                5.078224f,
                11.40500f,
                13.46714f,
                15.81007f,
                18.49556f,
                21.59882f,
                25.21141f,
                29.44473f,
                34.43415f,
                40.34405f,
                47.37369f,
                55.76429f,
                65.80727f,
                77.85385f,
                92.32607f,
                109.7293f,
                130.6660f,
                155.8507f,
                186.1256f,
                222.4752f,
                266.0403f,
                318.1274f,
                380.2130f,
                453.9377f,
                541.0889f,
                643.5668f,
                763.3331f,
                902.3393f,
                1062.440f
            };

            var list = new List<WeatherGridLayer>();
            string referenceLevel = "m below sea surface";
            for (var i = 0; i < depths.Length; i++)
            {
                var value = depths[i];
                var weatherGridLayer = new WeatherGridLayer(referenceLevel, value);
                list.Add(weatherGridLayer);
            }
            return list;
        }
    }
}
