/*
 * Holds a named set of weather layer names grouped by display kind, with an id and an edit flag;
 * the constructor starts every group empty and the flag false.
 */
using System.Collections.Generic;
using System.Reflection;

namespace BradeZo.Model.Weather
{
    [Obfuscation]
    public class WeatherPreset
    {
        public bool IsEditable { get; set; }

        public int Id { get; set; }

        public string PresetName { get; set; }

        public List<string> IsolineLayers { get; set; }

        public List<string> SurfacicLayers { get; set; }

        public List<string> SymbolLayers { get; set; }

        public List<string> ParticleLayers { get; set; }

        public WeatherPreset()
        {
            IsolineLayers = new List<string>();
            SurfacicLayers = new List<string>();
            SymbolLayers = new List<string>();
            ParticleLayers = new List<string>();
            IsEditable = false;
        }

        /// <summary>
        /// Returns a new list on each call, with isoline, surfacic, symbol and then particle names
        /// in that order, keeping duplicates; a group set to null makes AddRange throw
        /// ArgumentNullException.
        /// </summary>
        public List<string> GetAllPresetLayers()
        {
            var allLayers = new List<string>();
            allLayers.AddRange(IsolineLayers);
            allLayers.AddRange(SurfacicLayers);
            allLayers.AddRange(SymbolLayers);
            allLayers.AddRange(ParticleLayers);
            return allLayers;
        }
    }
}
