/*
 * Keeps a named list of slider configurations, each tied to an oceano area position, and raises
 * Added, Removed, Updated and Reseted as that list changes; WeatherSettings forwards all four as a
 * change of its current preset. Callers edit configurations directly, then report the edit through
 * Update, which clears IsMain on other entries at the same position when one becomes main.
 * CreateDefaultWeatherSliderPreset builds the starting list, and Clone and CopyFrom duplicate a
 * preset by cloning each configuration. GetDepthShadingIconName supplies the gradient name every
 * new configuration receives.
 */
using System;
using System.Collections.Generic;
using BradeZo.Core.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;

namespace BradeZo.Model.Weather
{
    public class WeatherSliderPreset : ICloneable
    {
        #region Events
        /// <summary>
        /// Raised by CopyFrom once every field has been replaced, signalling that the whole list
        /// may differ rather than a single entry.
        /// </summary>
        public event EventHandler Reseted;
        public event EventHandler<AddedEventArgs> Added;
        public event EventHandler<RemovedEventArgs> Removed;
        public event EventHandler<UpdatedEventArgs> Updated;
        #endregion


        #region properties

        #region identity
        public string Id { get; set; }
        public string Name { get; set; }
        #endregion
        /// <summary>
        /// Most methods here use this list without a null check; among the members shown, only the
        /// default factory, Clone and CopyFrom assign it.
        /// </summary>
        public List<WeatherSliderConfiguration> WeatherSliderConfigurationTab { get; set; }
        public List<RangesForSerialization> RangesList { get; set; }
        public int OceanoLevel { get; set; }
        #endregion
        #region Public methods
        /// <summary>
        /// Scans in list order and returns the first configuration flagged main at the given
        /// position, or null if there is none.
        /// </summary>
        public WeatherSliderConfiguration GetMainWeatherSliderConfiguration(OceanoAreaPosition oceanoAreaPosition)
        {
            for (int i = 0; i < WeatherSliderConfigurationTab.Count(); i++)
            {
                WeatherSliderConfiguration wsc = WeatherSliderConfigurationTab[i];
                if(wsc.IsMain && wsc.OceanoAreaPosition == oceanoAreaPosition)
                {
                    return wsc;
                }
            }
            return null;

        }
        /// <summary>
        /// Make the updatedWsc unique in First column
        /// </summary>
        /// <param name="updatedWsc"></param>
        private void AfterUpdateIsMain(WeatherSliderConfiguration updatedWsc)
        {
            // Only a configuration that has just become main triggers the sweep; clearing IsMain
            // touches no other entry, so a position can end up with no main entry.
            if (updatedWsc.IsMain)
            {
                foreach (WeatherSliderConfiguration wsc in WeatherSliderConfigurationTab)
                {
                    if (wsc != updatedWsc && wsc.OceanoAreaPosition == updatedWsc.OceanoAreaPosition)
                    {
                        // The flag is cleared directly, so no Updated event is raised for these
                        // entries.
                        wsc.IsMain = false;
                    }
                }
            }
        }
        public int GetNbSliderFromOceanoAreaPosition(OceanoAreaPosition oceanoAreaPosition)
        {
            return WeatherSliderConfigurationTab.Where(o => o.OceanoAreaPosition == oceanoAreaPosition).Count();
        }


        public void RemoveOceanoWeatherParameters(WeatherSliderConfiguration wscToRemove)
        {
            WeatherSliderConfigurationTab.Remove(wscToRemove);
            // Raised even when the configuration was not in the list, because the result of Remove
            // is ignored.
            Removed?.Invoke(this, new RemovedEventArgs(wscToRemove));

        }
        public List<WeatherSliderConfiguration> GetAllWeatherSliderConfigurations()
        {
            // Returns a new list that holds the same configuration objects. Adding to it or
            // removing from it leaves the preset unchanged, but editing an item edits the preset's
            // own entry.
            return WeatherSliderConfigurationTab.ToList();
        }
        public List<WeatherSliderConfiguration> GetWeatherSliderConfigurations(OceanoAreaPosition oceanoAreaPosition)
        {
            return WeatherSliderConfigurationTab.Where(o => o.OceanoAreaPosition == oceanoAreaPosition).ToList();
        }

        public bool IsDataExist(IWeatherApi weatherApi)
        {
            bool found = false;
            int size = WeatherSliderConfigurationTab.Count();
            // With the 1-based counter reading index i - 1, entries 0 through Count - 1 are each
            // checked. The loop stops at the first parameter the API reports data for, and an
            // empty list returns false.
            for (int i = 1; i <= size; i++)
            {
                found = weatherApi.IsDataExist(WeatherSliderConfigurationTab[i - 1].WeatherParameter);
                if (found)
                {
                    break;
                }
            }
            return found;
        }
        #endregion
        #region oceanoWeatherParameters management
        public static WeatherSliderPreset CreateDefaultWeatherSliderPreset()
        {
            WeatherSliderPreset wsp = new WeatherSliderPreset();
            wsp.WeatherSliderConfigurationTab = new List<WeatherSliderConfiguration>();
            // All three defaults keep the constructor's Right position and none is main, so
            // GetMainWeatherSliderConfiguration returns null until one is promoted. Only the
            // colored surfacic entry is automatic, which matches what
            // AddWeatherSliderConfiguration does for that panel type.
            wsp.WeatherSliderConfigurationTab.Add(new WeatherSliderConfiguration(WeatherParameter.SeaSurfaceTemperature) { PanelType = OceanoAreaPanelType.ColoredSurfacic, IsMain = false, IsAuto=true });

            wsp.WeatherSliderConfigurationTab.Add(new WeatherSliderConfiguration(WeatherParameter.SeaSurfaceHeightAboveGeoid) { PanelType = OceanoAreaPanelType.Isolines, IsMain = false, Color = KnownColor.RedIso });

            wsp.WeatherSliderConfigurationTab.Add(new WeatherSliderConfiguration(WeatherParameter.SurfaceCurrentForce) { PanelType = OceanoAreaPanelType.Arrows, IsMain = false, Color = KnownColor.RainbowShadeColor });


            // RangesList is not set here and stays null, a case that Clone and CopyFrom both
            // handle.
            wsp.Id = "default";
            wsp.Name = "default";
            wsp.OceanoLevel = 6;

            return wsp;
        }

        public void Update(WeatherSliderConfiguration wsc, string propertyName)
        {
            // The name is compared as a plain string, so only the exact text IsMain starts the
            // sweep. The sweep runs before Updated, so listeners see the list already corrected.
            if (propertyName == "IsMain")
            {
                AfterUpdateIsMain(wsc);
            }
            Updated?.Invoke(this, new UpdatedEventArgs(wsc, propertyName));
        }

        public WeatherSliderConfiguration AddWeatherSliderConfiguration(OceanoAreaPosition position, OceanoAreaPanelType selectedPanelType, WeatherParameter selectedWeatherParameter)
        {
            WeatherSliderConfiguration wsc = new WeatherSliderConfiguration(selectedWeatherParameter)
            {
                OceanoAreaPosition = position,
                PanelType = selectedPanelType
            };
            // Colored surfacic panels start automatic, and other panel types keep IsAuto false
            // from the constructor. For example, adding SeaSurfaceTemperature as ColoredSurfacic
            // gives IsAuto true and the gradient NasaJplShading.
            if (selectedPanelType == OceanoAreaPanelType.ColoredSurfacic)
            {
                wsc.IsAuto = true;
            }
            WeatherSliderConfigurationTab.Add(wsc);
            Added?.Invoke(this, new AddedEventArgs(wsc));
            return wsc;
        }
        public object Clone()
        {
            WeatherSliderPreset wsp = new WeatherSliderPreset();
            // Each configuration is cloned, so editing an entry in the copy does not alter this
            // preset.
            wsp.WeatherSliderConfigurationTab = WeatherSliderConfigurationTab.Select(o => (WeatherSliderConfiguration)o.Clone()).ToList();
            wsp.Id = Id;
            wsp.Name = Name;
            wsp.OceanoLevel = OceanoLevel;
            // A new list is created, but it holds the same RangesForSerialization elements as the
            // source.
            wsp.RangesList = this.RangesList != null? new List<RangesForSerialization>(this.RangesList):null;
            // Handlers attached to this preset are not carried over to the copy, which starts with
            // no subscribers.
            wsp.Reseted?.Invoke(wsp, EventArgs.Empty);
            return wsp;
        }


        /// <summary>
        /// Make this preset a deep copy of the given one
        /// </summary>
        /// <param name="weatherSliderPreset"></param>
        public void CopyFrom(WeatherSliderPreset weatherSliderPreset)
        {
            // The list object is replaced, so a list obtained earlier through
            // WeatherSliderConfigurationTab keeps the old entries. Because the WeatherSettings
            // setter uses this method, the same preset instance and its subscribed handlers remain
            // current, and Reseted fires only after every field is copied.
            WeatherSliderConfigurationTab = weatherSliderPreset.WeatherSliderConfigurationTab.Select(o => (WeatherSliderConfiguration)o.Clone()).ToList();
            Id = weatherSliderPreset.Id;
            Name = weatherSliderPreset.Name;

            OceanoLevel = weatherSliderPreset.OceanoLevel;
            RangesList = weatherSliderPreset.RangesList != null ? new List<RangesForSerialization>(weatherSliderPreset.RangesList) : null;
            Reseted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Parameters not listed fall back to the default name. Several parameters share one name;
        /// for example, every Delta parameter maps to DeltaBlueShading.
        /// </summary>
        public static string GetDepthShadingIconName(WeatherParameter weatherParameter)
        {
            switch (weatherParameter)
            {
                case WeatherParameter.TopOfTheThermoclineDepth:
                    return "DepthShadingMultiColorInverted";
                case WeatherParameter.ThermoclineStrength:
                    return "DepthShadingRed";
                case WeatherParameter.WaterCurrentMaximumShearDepth:
                    return "DepthShadingMultiColor";
                case WeatherParameter.WaterCurrentMaximumShear:
                    return "DepthShadingMultiColor";
                case WeatherParameter.CloudCover:
                    return "DepthShadingCloud";
                case WeatherParameter.AveragePrecipitationRate:
                    return "RainShadingLog";
                case WeatherParameter.RelativeHumidity:
                    return "DepthShadingMultiColorInverted";
                case WeatherParameter.AirTemperature:
                case WeatherParameter.SeaWaterTemperature:
                case WeatherParameter.SeaSurfaceTemperature:
                case WeatherParameter.PrimaryWaveMeanPeriod:
                    return "NasaJplShading";
                case WeatherParameter.SeaWaterSalinity:
                    return "DepthShadingMultiColor";
                case WeatherParameter.MassConcentrationOfChlorophyllInSeaWater:
                    return "DepthShadingMultiColor";
                case WeatherParameter.DeltaSsh:
                case WeatherParameter.DeltaSst:
                case WeatherParameter.DeltaChlorophyl:
                case WeatherParameter.DeltaSwt:
                case WeatherParameter.DeltaSalinity:
                case WeatherParameter.DeltaO2:
                case WeatherParameter.DeltaSeaIceThickness:
                case WeatherParameter.DeltaSeaIceConcentration:
                case WeatherParameter.DeltaSeaWaterPhReportedOnTotalScale:
                case WeatherParameter.DeltaSurfacePartialPressureOfCarbonDioxideInSeaWater:
                    return "DeltaBlueShading";
                case WeatherParameter.WindSpeed:
                    return "DepthShadingRainbowLoggyOptional";
                case WeatherParameter.SeaIceDriftVelocity:
                case WeatherParameter.SurfaceCurrentForce:
                    return "DepthShadingRainbowLoggy";
                case WeatherParameter.WindAndSwellWaveSignificantHeight:
                    return "NasaLoggyShading";
                case WeatherParameter.SeaIceConcentration:
                    return "DepthShadingSeaIce";
                case WeatherParameter.WeatherInterpretation:
                    return "RainShadingLog";
                case WeatherParameter.SeaWaterPhReportedOnTotalScale:
                    return "DepthShadingMultiColorInverted";
                default:
                    return "DepthShadingMultiColor";
            }
        }
    }


    #endregion

    #region eventArgs

    /// <summary>
    /// Carries the configuration that AddWeatherSliderConfiguration has just appended to the list.
    /// </summary>
    public class AddedEventArgs : EventArgs
    {
        public AddedEventArgs(WeatherSliderConfiguration wsc)
        {
            WeatherSliderConfiguration = wsc;
        }
        public WeatherSliderConfiguration WeatherSliderConfiguration { get; set; }

    }
    #endregion

}
