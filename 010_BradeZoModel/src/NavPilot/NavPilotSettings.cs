/*
 * Holds two NavPilot settings, a large steering-angle step and a navigate-with-autopilot flag.
 * Each setter raises PropertyChanged with the property's name only when it stores a different
 * value. Both setters funnel through OnPropertyChanged, so a listener sees one event per real
 * change and none for repeated assignments of the same value.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;
using System;
using System.ComponentModel;
using System.Reflection;

namespace BradeZo.Model.NavPilot
{
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public class NavPilotSettings : INotifyPropertyChanged
    {
        #region Members
        private Boolean _NavigateWithAutopilot;
        private Angle _SteerAngleLargeIncrement;
        #endregion

        #region Constructor

        public NavPilotSettings()
        {
            // The large increment starts at 10 degrees; NavigateWithAutopilot keeps the bool
            // default of false.
            _SteerAngleLargeIncrement = Angle.FromDegree(10.0);
        }

        #endregion


        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
        #region NavPilotSettings

        #region Steering Angle Large increment
        [Network]
        public Angle SteerAngleLargeIncrement
        {
            get
            {
                return _SteerAngleLargeIncrement;
            }
            set
            {
                if (_SteerAngleLargeIncrement != value)
                {
                    _SteerAngleLargeIncrement = value;
                    // The name passed must match the property name exactly, because
                    // PropertyChangedEventArgs hands it to listeners unchanged.
                    OnPropertyChanged("SteerAngleLargeIncrement");
                }
            }
        }
        #endregion

        #region Navigation with autopilot mode
        public Boolean NavigateWithAutopilot
        {
            get
            {
                return this._NavigateWithAutopilot;
            }
            set
            {
                if (_NavigateWithAutopilot != value)
                {
                    this._NavigateWithAutopilot = value;
                    OnPropertyChanged("NavigateWithAutopilot");
                }
            }
        }
        #endregion

        #endregion

        #region Methodes

        private void OnPropertyChanged(String propertyName)
        {
            // Checks for subscribers first, since invoking an event with no handlers attached
            // would throw.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
