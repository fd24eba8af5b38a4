using BradeZo.AtomicTypes.Data;
using System.ComponentModel;
using System.Reflection;

namespace BradeZo.Model.Tablet
{
    /// <summary>
    /// Defines Ship size.
    /// </summary>
    [Obfuscation]
    public class ShipSize : INotifyPropertyChanged
    {
        #region Members

        /// <summary>
        /// The width member.
        /// </summary>
        private Distance _ShipWidth;
        /// <summary>
        /// The ship's length member.
        /// </summary>
        private Distance _ShipLength;
        #endregion

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        /// <summary>
        /// Gets or sets the width of the ship.
        /// </summary>
        /// <value>The width of the ship.</value>
        public virtual Distance ShipWidth
        {
            get { return _ShipWidth; }
            set
            {
                // The event is raised only when the value really changes, so setting the same
                // Distance again notifies no listener.
                if (value != _ShipWidth)
                {
                    _ShipWidth = value;
                    OnPropertyChanged("ShipWidth");
                }
            }
        }

        /// <summary>
        /// Gets or sets the ship's length.
        /// </summary>
        /// <value>The ship's length.</value>
        public Distance ShipLength
        {
            get { return _ShipLength; }
            set
            {
                if (value != _ShipLength)
                {
                    _ShipLength = value;
                    OnPropertyChanged("ShipLength");
                }
            }
        }
        #endregion

        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event.
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        protected void OnPropertyChanged(string propName)
        {
            // The handler is read twice here, so a listener removed on another thread between the
            // check and the call could cause a null reference.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
        }
    }

    /// <summary>
    /// Defines Ipad Ship size.
    /// </summary>
    public class IpadCcrp : ShipSize
    {
        /// <summary>
        /// Only the length is preset, to 10 m; ShipWidth keeps the default value of Distance.
        /// </summary>
        public IpadCcrp()
        {
            this.ShipLength = Distance.FromMeter(10);
        }
    }
}
