/*
 * Describes how one weather parameter is drawn in an oceano area: its position, panel type,
 * colour, density, text size and gradient name, and whether it is visible, automatic or the main
 * entry. The public constructor requires a parameter and picks the gradient through
 * WeatherSliderPreset.GetDepthShadingIconName. The private parameterless constructor only sets
 * defaults and is reused by Clone, which copies every property into a fresh instance.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using BradeZo.Core.Drawing;

namespace BradeZo.Model.Weather
{
    /// <summary>
    /// Each WeatherSliderConfiguration will be represented by a WeatherSlider
    /// </summary>
    [DebuggerDisplay("{WeatherParameter} - IsVisible:{IsVisible} - PanelType:{PanelType}")]
    public class WeatherSliderConfiguration : ICloneable
    {

        public WeatherParameter WeatherParameter { get; set; }

        public bool IsMain { get; set; }

        public OceanoAreaPosition OceanoAreaPosition { get; set; }
        public bool IsVisible { get; set; }
        public OceanoAreaPanelType PanelType { get; set; }
        public KnownColor Color { get; set; }
        public bool IsAuto { get; set; }

        public DataDensity Density { get; set; }
        public TextSize Size { get; set; }
        public string Gradient { get; set; }

        /// <summary>
        /// Defaults are visible, not main, placed on the right, not automatic, medium density and
        /// normal size. PanelType keeps its enum default and Gradient stays null until a caller
        /// sets it.
        /// </summary>
        private WeatherSliderConfiguration()
        {
            IsVisible = true;

            IsMain = false;

            OceanoAreaPosition = OceanoAreaPosition.Right;

            IsAuto = false;
            Color = KnownColor.RainbowShadeColor;
            Density = DataDensity.Medium;
            Size = TextSize.Normal;
        }
        public WeatherSliderConfiguration(WeatherParameter weatherParameter) : this()
        {
            WeatherParameter = weatherParameter;
            Gradient = WeatherSliderPreset.GetDepthShadingIconName(weatherParameter);
        }

        #region Deep copy implementation 
        /// <summary>
        /// Property values are copied one by one into a new instance, so setters called later on
        /// the copy leave this instance unchanged; WeatherSliderPreset clones its list through this
        /// method.
        /// </summary>
        public object Clone()
        {
            WeatherSliderConfiguration wsc = new WeatherSliderConfiguration();
            wsc.IsMain = IsMain;

            wsc.IsVisible = IsVisible;
            wsc.OceanoAreaPosition = OceanoAreaPosition;
            wsc.WeatherParameter = WeatherParameter;
            wsc.PanelType = PanelType;
            wsc.IsAuto = IsAuto;
            wsc.Color = Color;
            wsc.Density = Density;
            wsc.Size = Size;
            wsc.Gradient = Gradient;

            return wsc;
        }
        #endregion
        #region data binding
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
            // Fires only when a caller invokes OnPropertyChanged explicitly; none of the
            // auto-properties above call it.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

    }
}
