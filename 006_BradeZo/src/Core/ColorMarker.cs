using System.ComponentModel;
using System.Reflection;
using System.Xml.Serialization;
using BradeZo.Framework;

namespace BradeZo.Core
{
    /// <summary>
    /// A colour used from a value upwards in a <see cref="VariableColorsDefinition"/>.
    /// </summary>
    [Obfuscation]
    public class ColorMarker : INotifyPropertyChanged
    {
        private float _Value;

        private BasicColors _Color;

        /// <summary>
        /// Occurs when Value or Color changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Initializes a new instance of the <see cref="ColorMarker"/> class (for XmlSerializer).
        /// </summary>
        public ColorMarker()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ColorMarker"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="color">The color.</param>
        public ColorMarker(float value, BasicColors color)
        {
            _Value = value;
            _Color = color;
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        [XmlElement(ElementName = "V")]
        public float Value
        {
            get { return _Value; }
            set
            {
                _Value = value;
                OnPropertyChanged(nameof(Value));
            }
        }

        /// <summary>
        /// Gets or sets the color.
        /// </summary>
        [XmlElement(ElementName = "C")]
        public BasicColors Color
        {
            get { return _Color; }
            set
            {
                _Color = value;
                OnPropertyChanged(nameof(Color));
            }
        }

        public override bool Equals(object obj)
        {
            var other = obj as ColorMarker;
            return other != null && other._Value == _Value && other._Color == _Color;
        }

        public override int GetHashCode()
        {
            return _Value.GetHashCode() ^ _Color.GetHashCode();
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
