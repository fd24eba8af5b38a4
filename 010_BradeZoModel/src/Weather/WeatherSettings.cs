using System;
using System.Collections.Generic;
using BradeZo.AtomicTypes.Data;
using System.Drawing;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Reflection;
using BradeZo.AtomicTypes.Unit;


namespace BradeZo.Model.Weather
{
    /// <summary>
    /// Store general tid parameters
    /// </summary>
    [Obfuscation(Exclude = true)]
    public class WeatherSettings : INotifyPropertyChanged
    {
        #region Fields
        Position _LastClickedPosition;

        /// <summary>
        /// List with all the tid Presets
        /// </summary>
        List<WeatherPreset> _WeatherPresets = new List<WeatherPreset>();

        /// <summary>
        /// Search and View tid parameters
        /// </summary>
        WeatherSliderPreset _CurrentWeatherSliderConfiguration;

        /// <summary>
        /// List of WeatherParameter that are displayed in legend
        /// </summary>
        List<WeatherParameter> _AutoLegendWeatherParameterList = new List<WeatherParameter>();

        #region Meteorogram

        int _NbSliderMaxByOceanoArea = 150;

        /// <summary>
        /// Id of the Weather Parameter Select in the List of WeatherParameter in ListOceanoWeatherParameter
        /// </summary>
        int _WeatherParameterInOceanoPlotIndex = 0;

        /// <summary>
        /// Determine if the OceanoPlot is shown in deep or shallow
        /// </summary>
        bool _IsShallowDepth = true;

        /// <summary>
        /// Define the max depth show in Oceanoplot
        /// </summary>
        double _MaxDepth = 150;
        #endregion

        #region PinPoint
        /// <summary>
        /// WeatherParameter Default Selected in Quick weather report opened with Ctrl+f
        /// </summary>
        WeatherParameter _WeatherParameterDefaultInOceanoPlotForm = WeatherParameter.SeaWaterTemperature;

        #region dynamic arrows
        double _PourcentageWindSpeed = 0;
        Speed _ValueWindSpeed = Speed.FromKnot(0);
        Duration _ChangeWeatherFileInTime = Duration.FromHourMinuteSecond(0, 0, 0);
        Angle _ChangeInWindDirection = Angle.FromDegree(0);
        double _PourcentageWaves = 0;
        double _PourcentageCurrent = 0; 
        #endregion

        /// <summary>
        /// Terrasses density for surfacic Display (threshold nb min and max for each grid
        /// </summary>
        ColorShadingContoursDensity _TerrassesDensityForSurfacicDisplay = ColorShadingContoursDensity.High;

        /// <summary>
        /// Transparency when the user choose plain color in bathymetry form
        /// </summary>
        double _PlainColorTransparency = 10;
        #endregion

        /// <summary>
        /// List of Default and Searched WeatherParameter display in Meteogram
        /// </summary>
        List<WeatherParameter> _MeteogramWeatherParameters = new List<WeatherParameter>
        {
            WeatherParameter.WindSpeed,
            WeatherParameter.CloudCover
        };

        /// <summary>
        /// List of Default and Searched WeatherParameter display in Meteogram
        /// </summary>
        List<WeatherParameter> _DockedMeteogramWeatherParameters = new List<WeatherParameter>
        {
            WeatherParameter.WindSpeed,
            WeatherParameter.CloudCover
        }; 

        /// <summary>
        /// List of Default and Searched WeatherParameter display in Oceanogram
        /// </summary>
        List<WeatherParameter> _OceanogramWeatherParameters = new List<WeatherParameter>
        {
            WeatherParameter.SeaWaterTemperature,
        };

        /// <summary>
        /// Zoom Projection factor
        /// </summary>
        float _MeteogramZoomProjection = 1f;

        /// <summary>
        /// Zoom Projection factor for oceanogram
        /// </summary>
        float _OceanogramZoomProjection = 1f;

        /// <summary>
        /// Define the level of oceano to show
        /// </summary>
        int _OceanoLevel = 0;

        /// <summary>
        /// Id of the oceanoPlot window bounds
        /// </summary>
        Rectangle _MeteogramWindowBounds = Rectangle.Empty;

        /// <summary>
        /// Id of the oceanoPlot window bounds
        /// </summary>
        Rectangle _OceanogramWindowBounds = Rectangle.Empty;

        /// <summary>
        /// Get or Sets if tid should be synchronized with internet
        /// </summary>
        bool _IsOnline = false;

        /// <summary>
        /// Should be WeatherDataSource.NationalOceanicAtmosphericAdministration_GlobalForecastSystem;
        /// </summary>
        WeatherDataSource _OnlineAirModel = WeatherDataSource.NationalOceanicAtmosphericAdministration_GlobalForecastSystem;

        /// <summary>
        /// Should be WeatherDataSource.NationalOceanicAtmosphericAdministration_WavewatchIII;
        /// </summary>
        WeatherDataSource _OnlineWaveModel = WeatherDataSource.NationalOceanicAtmosphericAdministration_WavewatchIII; 
        #endregion

        #region Constructor
        /// <summary>
        /// Create the settings with the default slider preset
        /// </summary>
        public WeatherSettings()
        {
            // The default preset must exist before the four subscriptions below, because the field
            // is null until this call assigns it.
            CreateDefaultOceanoWeatherParameters();
            _LastClickedPosition = Position.Empty;
            // All four preset events are reported under the single name
            // "CurrentWeatherSliderPreset", so a listener cannot tell a reset from an add, remove
            // or update.
            _CurrentWeatherSliderConfiguration.Reseted += CurrentWeatherSliderConfigurationChanged;
            _CurrentWeatherSliderConfiguration.Updated += CurrentWeatherSliderConfigurationChanged;
            _CurrentWeatherSliderConfiguration.Added += CurrentWeatherSliderConfigurationChanged;
            _CurrentWeatherSliderConfiguration.Removed += CurrentWeatherSliderConfigurationChanged;
        }

        /// <summary>
        /// Turns any change inside the current preset into a PropertyChanged for
        /// CurrentWeatherSliderPreset on this object.
        /// </summary>
        private void CurrentWeatherSliderConfigurationChanged(object sender, EventArgs e)
        {
            OnPropertyChanged("CurrentWeatherSliderPreset");
        }

        /// <summary>
        /// Replaces the slider preset object, which drops the handlers hooked to the previous one.
        /// Calling this after construction needs the subscriptions redone.
        /// </summary>
        protected void CreateDefaultOceanoWeatherParameters()
        {
            _CurrentWeatherSliderConfiguration = WeatherSliderPreset.CreateDefaultWeatherSliderPreset();
        }
        #endregion

        #region Properties

        #region meteorogram
        /// <summary>
        /// Meteorogram (if you open it) will show these Parameters
        /// </summary>
        public WeatherParameter[] MeteogramWeatherParametersArrayList
        {
            // Returns a fresh copy, so changing the returned array leaves the settings unchanged.
            get
            {
                WeatherParameter[] items = new WeatherParameter[MeteogramWeatherParameters.Count];
                int i = 0;
                foreach (WeatherParameter wp in MeteogramWeatherParameters)
                {
                    items[i] = wp;
                    i++;
                }
                return items;
            }
            // Refills the existing list rather than replacing it, so other holders of
            // MeteogramWeatherParameters see the new content. It always raises, even when the
            // content is the same. An empty array clears the list, and a null one throws.
            set
            {
                MeteogramWeatherParameters.Clear();
                foreach (WeatherParameter wp in value)
                {
                    MeteogramWeatherParameters.Add(wp);
                }
                OnPropertyChanged("MeteogramWeatherParametersArrayList");
            }
        }

        /// <summary>
        /// Meteorogram (if you open it) will show these Parameters
        /// </summary>
        public WeatherParameter[] DockedMeteogramWeatherParametersArrayList
        {
            // Returns a fresh copy of the docked meteogram list, as for the undocked one.
            get
            {
                WeatherParameter[] items = new WeatherParameter[DockedMeteogramWeatherParameters.Count];
                int i = 0;
                foreach (WeatherParameter wp in DockedMeteogramWeatherParameters)
                {
                    items[i] = wp;
                    i++;
                }
                return items;
            }
            // Refills the same list instance, with the same rules as
            // MeteogramWeatherParametersArrayList.
            set
            {
                DockedMeteogramWeatherParameters.Clear();
                foreach (WeatherParameter wp in value)
                {
                    DockedMeteogramWeatherParameters.Add(wp);
                }
                OnPropertyChanged("DockedMeteogramWeatherParametersArrayList");
            }
        }
        #endregion
        /// <summary>
        /// List with all the WeatherPresets
        /// </summary>
        public List<WeatherPreset> WeatherPresets
        {
            get => _WeatherPresets;
            set
            {
                // This is a reference comparison, so assigning the same list after editing it
                // raises nothing.
                if (_WeatherPresets != value)
                {
                    _WeatherPresets = value;
                    OnPropertyChanged("WeatherPresets");
                }
            }
        }

        #region Search and view tid parameters

        /// <summary>
        /// Get or sets position for Miscellanous action,
        /// for instance the click on OceanoWeather puts the mouse at the right of the click position
        /// </summary>
        public Position LastClickedPosition
        {
            get => _LastClickedPosition;
            set
            {
                if (_LastClickedPosition != value)
                {
                    _LastClickedPosition = value;
                    OnPropertyChanged("LastClickedPosition");
                }
            }
        }

        #region Meteorogram

        /// <summary>
        /// Get or sets the Id of the Default Weather Parameter in the WeatherParameterPanelFrom
        /// </summary>
        public int WeatherParameterInOceanoPlotIndex
        {
            get => _WeatherParameterInOceanoPlotIndex;
            set
            {
                if (_WeatherParameterInOceanoPlotIndex != value)
                {
                    _WeatherParameterInOceanoPlotIndex = value;
                    OnPropertyChanged("WeatherParameterInOceanoPlotIndex");
                }
            }
        }

        /// <summary>
        /// Get or set bool value to determine if the OceanoPlot is shown in deep or shallow
        /// </summary>
        public bool IsShallowDepth
        {
            get => _IsShallowDepth;
            set
            {
                if (_IsShallowDepth != value)
                {
                    _IsShallowDepth = value;
                    OnPropertyChanged("IsShallowDepth");
                }
            }
        }

        /// <summary>
        /// Get or set the max depth show in Oceanoplot
        /// </summary>
        public double MaxDepth
        {
            get => _MaxDepth;
            set
            {
                if (_MaxDepth != value)
                {
                    _MaxDepth = value;
                    OnPropertyChanged("MaxDepth");
                }
            }
        } 
        #endregion
        #region PinPoint
        /// <summary>
        /// Get or sets the default weather parameter selected in quick weather report (Ctrl+F)
        /// </summary>
        public WeatherParameter WeatherParameterDefaultInOceanoPlotForm
        {
            get => _WeatherParameterDefaultInOceanoPlotForm;
            set
            {
                if (_WeatherParameterDefaultInOceanoPlotForm != value)
                {
                    _WeatherParameterDefaultInOceanoPlotForm = value;
                    OnPropertyChanged("WeatherParameterDefaultInOceanoPlotForm");
                }
            }
        }

        #endregion

        #region Manage Weather Preset

        /// <summary>
        /// Add a wp in the list of weather preset
        /// </summary>
        /// <param name="wp"></param>
        public void AddWeatherPreset(WeatherPreset wp)
        {
            // Duplicates are allowed. Only WeatherPresetAddedOrRemoved is raised, not
            // PropertyChanged.
            WeatherPresets.Add(wp);
            OnWeatherPresetAddedOrRemoved(new WeatherPresetEventArgs(wp, true));
        }

        /// <summary>
        /// Remove a wp in the list of weather preset
        /// </summary>
        /// <param name="wp"></param>
        public void RemoveWeatherPreset(WeatherPreset wp)
        {
            // The event is raised even when the preset was not in the list and nothing was
            // removed.
            WeatherPresets.Remove(wp);
            OnWeatherPresetAddedOrRemoved(new WeatherPresetEventArgs(wp, false));
        }

        /// <summary>
        /// Declared as a plain EventHandler, so handlers must cast the arguments to
        /// WeatherPresetEventArgs to read the preset and AddStatus.
        /// </summary>
        public event EventHandler WeatherPresetAddedOrRemoved;

        protected virtual void OnWeatherPresetAddedOrRemoved(WeatherPresetEventArgs e)
        {
            WeatherPresetAddedOrRemoved?.Invoke(this, e);
        }
        #endregion

        #region Online

        /// <summary>
        /// Set or get if weatherAPI should be synchronized with the internet
        /// </summary>

        public bool IsOnline
        {
            get => _IsOnline;
            set
            {
                if (_IsOnline != value)
                {
                    _IsOnline = value;
                    OnPropertyChanged("IsOnline");
                }
            }
        }

        /// <summary>
        /// Set or get the id of the online weatherAPI model used for Air parameter should be synchronized with the internet
        /// </summary>

        public WeatherDataSource OnlineAirModel
        {
            get => _OnlineAirModel;
            set
            {
                if (_OnlineAirModel != value)
                {
                    _OnlineAirModel = value;
                    OnPropertyChanged("OnlineAirModel");
                }
            }
        }

        /// <summary>
        /// Set or get the id of the online weatherAPI model used for sea parameter should be synchronized with the internet
        /// </summary>
        public WeatherDataSource OnlineWaveModel
        {
            get => _OnlineWaveModel;
            set
            {
                if (_OnlineWaveModel != value)
                {
                    _OnlineWaveModel = value;
                    OnPropertyChanged("OnlineWaveModel");
                }
            }
        } 
        #endregion

        #endregion

        #region AreaSlider

        public int NbSliderMaxByOceanoArea
        {
            get => _NbSliderMaxByOceanoArea;
            set
            {
                if (_NbSliderMaxByOceanoArea != value)
                {
                    _NbSliderMaxByOceanoArea = value;
                    OnPropertyChanged("NbSliderMaxByOceanoArea");
                }
            }
        }

        /// <summary>
        /// Search and View tid parameters
        /// </summary>
        public WeatherSliderPreset CurrentWeatherSliderPreset
        {
            // The same instance is always returned, and the setter never replaces it, so event
            // subscriptions made in the constructor stay attached.
            get => _CurrentWeatherSliderConfiguration;
            set
            {
                // Copies the content into the existing preset instead of swapping references.
                // CopyFrom raises Reseted, so listeners get a second notification from the line
                // below.
                _CurrentWeatherSliderConfiguration.CopyFrom(value);
                OnPropertyChanged("CurrentWeatherSliderPreset");
            }
        }

        /// <summary>
        /// List of weather parameter used in legend
        /// </summary>
        public List<WeatherParameter> AutoLegendWeatherParameterList
        {
            get => _AutoLegendWeatherParameterList;
            set
            {
                // This is a reference comparison, as for the other list setters.
                if (_AutoLegendWeatherParameterList != value)
                {
                    _AutoLegendWeatherParameterList = value;
                    OnPropertyChanged("AutoLegendWeatherParameterList");
                }
            }
        }

        /// <summary>
        /// Edits the list in place and reports it under the same name as the setter, so bindings on
        /// AutoLegendWeatherParameterList refresh.
        /// </summary>
        public void AutoLegendWeatherParameterListAdd(WeatherParameter wp)
        {
            AutoLegendWeatherParameterList.Add(wp);
            OnPropertyChanged("AutoLegendWeatherParameterList");
        }
        public void AutoLegendWeatherParameterListRemove(WeatherParameter wp)
        {
            // The notification is raised even when the parameter was not present.
            AutoLegendWeatherParameterList.Remove(wp);
            OnPropertyChanged("AutoLegendWeatherParameterList");
        }
        #endregion


        /// <summary>
        /// Meteogram (if you open it) will show these Parameters
        /// </summary>
        [XmlIgnore]
        public List<WeatherParameter> MeteogramWeatherParameters
        {
            // Left out of XML serialization; MeteogramWeatherParametersArrayList carries this
            // content instead.
            get => _MeteogramWeatherParameters;
            set
            {
                if (_MeteogramWeatherParameters != value)
                {
                    _MeteogramWeatherParameters = value;
                    OnPropertyChanged("MeteogramWeatherParameters");
                }
            }
        }

        /// <summary>
        /// Meteogram (if you open it) will show these Parameters
        /// </summary>
        [XmlIgnore]
        public List<WeatherParameter> DockedMeteogramWeatherParameters
        {
            // Left out of XML serialization; DockedMeteogramWeatherParametersArrayList carries
            // this content instead.
            get => _DockedMeteogramWeatherParameters;
            set
            {
                if (_DockedMeteogramWeatherParameters != value)
                {
                    _DockedMeteogramWeatherParameters = value;
                    OnPropertyChanged("DockedMeteogramWeatherParameters");
                }
            }
        }

        /// <summary>
        /// Oceanogram (if you open it) will show these Parameters
        /// </summary>
        public List<WeatherParameter> OceanogramWeatherParameters
        {
            get => _OceanogramWeatherParameters;
            set
            {
                if (_OceanogramWeatherParameters != value)
                {
                    _OceanogramWeatherParameters = value;
                    OnPropertyChanged("OceanogramWeatherParameters");
                }
            }
        }

        /// <summary>
        /// Oceanogram (if you open it) will show these Parameters
        /// </summary>
        public WeatherParameter[] OceanogramWeatherParametersArrayList
        {
            get
            {
                // Returns a fresh copy, so changes to the array do not reach the settings.
                WeatherParameter[] items = new WeatherParameter[OceanogramWeatherParameters.Count];
                int i = 0;
                foreach (WeatherParameter wp in OceanogramWeatherParameters)
                {
                    items[i] = wp;
                    i++;
                }
                return items;

            }
            set
            {
                // Refills the same list instance, so anything bound to OceanogramWeatherParameters
                // keeps seeing current content. A null value throws.
                OceanogramWeatherParameters.Clear();
                foreach (WeatherParameter wp in value)
                {
                    OceanogramWeatherParameters.Add(wp);
                }
                OnPropertyChanged("OceanogramWeatherParametersArrayList");
            }
        }

        /// <summary>
        /// Set inheritance, the level of oceanoFile used in the oceano plot 
        /// </summary>
        public int OceanoLevel
        {
            get => _OceanoLevel;
            set
            {
                if (_OceanoLevel != value)
                {
                    _OceanoLevel = value;
                    OnPropertyChanged("OceanoLevel");
                }
            }
        }
        #region Animation (dynamic Parameters)
        /// <summary>
        /// Weather file in directory is changed regarding
        /// </summary>
        public Duration ChangeWeatherFileInTime
        {
            get => _ChangeWeatherFileInTime;
            set
            {
                // Duration, Speed and Angle are compared with their own != operator, so an equal
                // value raises nothing.
                if (value != _ChangeWeatherFileInTime)
                {
                    _ChangeWeatherFileInTime = value;
                    OnPropertyChanged("ChangeWeatherFileInTime");
                }
            }
        }

        /// <summary>
        /// Speed max value reached
        /// </summary>
        public Speed ValueWindSpeed
        {
            get => _ValueWindSpeed;
            set
            {
                if (value != _ValueWindSpeed)
                {
                    _ValueWindSpeed = value;
                    OnPropertyChanged("ValueWindSpeed");
                }
            }
        }
        /// <summary>
        /// Pourcentage of the speed
        /// </summary>
        public double PourcentageWindSpeed
        {
            get => _PourcentageWindSpeed;
            set
            {
                if (value != _PourcentageWindSpeed)
                {
                    _PourcentageWindSpeed = value;
                    OnPropertyChanged("PourcentageWindSpeed");
                }
            }
        }

        /// <summary>
        /// Wind direction : angle between north (oldValue) and the new one
        /// </summary>
        public Angle ChangeInWindDirection
        {
            get => _ChangeInWindDirection;
            set
            {
                if (value != _ChangeInWindDirection)
                {
                    _ChangeInWindDirection = value;
                    OnPropertyChanged("ChangeInWindDirection");
                }
            }
        }

        /// <summary>
        ///  Pourcentage of waves
        /// </summary>
        public double PourcentageWaves
        {
            get => _PourcentageWaves;
            set
            {
                if (value != _PourcentageWaves)
                {
                    _PourcentageWaves = value;
                    OnPropertyChanged("PourcentageWaves");
                }
            }
        }
        ///<summary>
        ///  Pourcentage of currents
        ///</summary>
        public double PourcentageCurrent
        {
            get => _PourcentageCurrent;
            set
            {
                if (value != _PourcentageCurrent)
                {
                    _PourcentageCurrent = value;
                    OnPropertyChanged("PourcentageCurrent");
                }
            }
        }


        #endregion

        /// <summary>
        /// Get or sets the transparency when the user choose plain color in bathymetry form
        /// </summary>
        public double PlainColorTransparency
        {
            get => _PlainColorTransparency;
            set
            {
                if (_PlainColorTransparency != value)
                {
                    _PlainColorTransparency = value;
                    OnPropertyChanged("PlainColorTransparency");
                }
            }
        }

        /// <summary>
        /// Change zoom projection factor
        /// </summary>
        public float MeteogramZoomProjection
        {
            get => _MeteogramZoomProjection;
            set
            {
                if (_MeteogramZoomProjection != value)
                {
                    _MeteogramZoomProjection = value;
                    OnPropertyChanged("MeteogramZoomProjection");
                }
            }
        }

        /// <summary>
        /// Change zoom projection factor
        /// </summary>
        public float OceanogramZoomProjection
        {
            get => _OceanogramZoomProjection;
            set
            {
                if (_OceanogramZoomProjection != value)
                {
                    _OceanogramZoomProjection = value;
                    OnPropertyChanged("OceanogramZoomProjection");
                }
            }
        }

        /// <summary>
        /// Get or sets the OceanoPlot window bounds
        /// </summary>
        public Rectangle MeteogramWindowBounds
        {
            get => _MeteogramWindowBounds;
            set
            {
                // Rectangle compares by value; Rectangle.Empty is the initial value for both
                // window bounds.
                if (_MeteogramWindowBounds != value)
                {
                    _MeteogramWindowBounds = value;
                    OnPropertyChanged("MeteogramWindowBounds");
                }
            }
        }

        /// <summary>
        /// Get or sets the OceanoPlot window bounds
        /// </summary>
        public Rectangle OceanogramWindowBounds
        {
            get => _OceanogramWindowBounds;
            set
            {
                if (_OceanogramWindowBounds != value)
                {
                    _OceanogramWindowBounds = value;
                    OnPropertyChanged("OceanogramWindowBounds");
                }
            }
        }

        /// <summary>
        /// Get or sets the Terrasses density for surfacic Display (threshold nb min and max for each grid)
        /// </summary>
        public ColorShadingContoursDensity TerrassesDensityForSurfacicDisplay
        {
            get => _TerrassesDensityForSurfacicDisplay;
            set
            {
                if (_TerrassesDensityForSurfacicDisplay != value)
                {
                    _TerrassesDensityForSurfacicDisplay = value;
                    OnPropertyChanged("TerrassesDensityForSurfacicDisplay");
                }
            }
        }

        #endregion

        #region WeatherPresetEventArgs
        /// <summary>
        /// AddStatus is true when the preset was added and false when it was removed.
        /// </summary>
        public class WeatherPresetEventArgs : EventArgs
        {
            private WeatherPreset _WeatherPreset;

            public WeatherPreset WeatherPreset
            {
                get => _WeatherPreset;
            }

            private bool _AddStatus;

            public bool AddStatus
            {
                get => _AddStatus;
            }

            /// <param name="wp"></param>
            /// <param name="addStatus"></param>
            public WeatherPresetEventArgs(WeatherPreset wp, bool addStatus)
            {
                this._WeatherPreset = wp;
                this._AddStatus = addStatus;
            }
        }
        #endregion

        /// <summary>
        /// It allow you to notify automatically the GUI about any change.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raise the PropertyChanged event
        /// </summary>
        /// <param name="propertyName"></param>
        public void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
