/*
 * Holds sonar settings made of a single heading-alignment angle and raises PropertyChanged only
 * when that angle actually changes. The file also defines event data wrapping an ISonar for
 * connection-status events.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.Sonar
{
    public class SonarConnectionStatusEventArgs : EventArgs
    {
        public ISonar Sonar {get; private set;}

        public SonarConnectionStatusEventArgs(ISonar sonar)
        {
            this.Sonar = sonar;
        }
    }
    
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public class SonarSettings : INotifyPropertyChanged
    {
        #region Members

        Angle _HeadingAlign;
        #endregion

        #region Constructor

        public SonarSettings()
        {
            // Heading alignment starts at Angle.Zero.
            _HeadingAlign = Angle.Zero;
        }

        #endregion


        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
        #region HeadingAlign

        public Angle HeadingAlign
        {
            get
            {
                return _HeadingAlign;
            }
            set
            {
                if (_HeadingAlign != value)
                {
                    _HeadingAlign = value;
                    // The name must match the property, so that listeners reading PropertyName
                    // find HeadingAlign.
                    OnPropertyChanged("HeadingAlign");                    
                }
            }
        }

        #endregion

        #region Methodes
        
        private void OnPropertyChanged(String propertyName)
        {
            // Raises nothing when no handler is attached.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
    
}
