using System;
using System.Reflection;

namespace BradeZo.Model.Weather
{
    /// <summary>
    /// Public property names are kept as written because they match the PropertyChanged strings
    /// raised below.
    /// </summary>
    [Obfuscation]
    // ReSharper disable once InconsistentNaming
    public class WeatherParticleSettings : System.ComponentModel.INotifyPropertyChanged
    {
        public enum ParticleColorAlternatives
        {
            Default,
            MonoColor,
            Automatic,
            White
        }

        private float _Fade;
        private double _Transparency;
        private float _Speed;
        private float _Opacity;
        private float _Life;
        private float _Size;
        private int _Particles;
        private ParticleColorAlternatives _ParticleColorAlternatives;

        public float FadeMin { get; set; }

        public float FadeMax { get; set; }

        public WeatherParticleSettings()
        {
           // Defaults sit inside each setter's limits; Fade 0.95 lies between FadeMin and FadeMax.
           _Fade = 0.95f;
           _Speed = 0.69f;
           _Opacity= 0.9f;
           _Life = 2.0f;
           _Size = 2.0f;
           _Transparency = 255;
           FadeMin = 0.9f;
           FadeMax = 0.999f;
           _Particles = 10000;
           _ParticleColorAlternatives = ParticleColorAlternatives.Automatic;
        }

        /// <summary>
        /// Vitesse d'evanouissement. Un plus grand chiffre accélère le temps de disparition et provoque une demi-longueur plus courte.
        /// </summary>
        public float Fade
        {
            get { return _Fade; }
            set
            { 
                // Checked against the current FadeMin and FadeMax, so lowering FadeMax below the
                // current Fade is allowed but later sets must fit the new range.
                if (value < FadeMin) { throw new Exception(); }
                if (value > FadeMax) { throw new Exception(); }
                if (_Fade != value)
                {
                    _Fade = value;
                    OnPropertyChanged(nameof(Fade));
                }
            }
        }

        public float Speed
        {
            get { return _Speed; }
            set
            {
                if (_Speed != value)
                {
                    _Speed = value;
                    OnPropertyChanged(nameof(Speed));
                }
            }
        }

        /// <summary>
        /// Opacité. Défini l'opacité de chaque particule.
        /// Des valeurs plus grandes produisent moins de différence entre les couleurs les plus élevées et les plus faibles.
        /// </summary>
        public float Opacity
        {
            get { return _Opacity; }
            set
            {
                if (_Opacity != value)
                {
                    _Opacity = value;
                    OnPropertyChanged(nameof(Opacity));
                }
            }
        }

        /// <summary>
        /// Life. 
        /// 0.5 = Moins d'espace avec des échantillons plus sales.
        /// 3.00 = Zone la plus détaillée avec des échantillons plus spécifiques.
        /// </summary>
        public float Life
        {
            get { return _Life; }
            set
            {
                // Accepted range is 0.5 to 3 inclusive; anything outside throws before the stored
                // value is changed.
                if (value < 0.5f) { throw new Exception(); }
                if (value > 3) { throw new Exception(); }
                if (_Life != value)
                {
                    _Life = value;
                    OnPropertyChanged(nameof(Life));
                }
            }
        }

        /// <summary>
        /// Size. La taille de chaque particule.
        /// </summary>
        public float Size
        { 
            get { return _Size; }
            set 
            {
                // Only an upper limit is enforced; zero and negative sizes are accepted.
                if (value > 10) { throw new Exception(); }
                if (_Size != value)
                {
                    _Size = value;
                    OnPropertyChanged(nameof(Size));
                }
            }
        }

        /// <summary>
        /// Transparency (should'nt be greater than fromColor). Défini l'opacité de chaque particule relative à l'arrière-plan.
        /// Des valeurs plus petites sont plus transparentes, permettant plus d'arrière-plan à voir à travers.
        /// des valeurs plus grandes sont plus toxiques, avec moins de transparence.
        /// </summary>
        public double Transparency
        {
            get { return _Transparency; }
            set
            {
                // Upper bound 255 matches an 8-bit alpha channel; there is no lower bound.
                if (value > 255) { throw new Exception(); }
                if (_Transparency != value)
                {
                    _Transparency = value;
                    OnPropertyChanged(nameof(Transparency));
                }
            }
        }

        /// <summary>
        /// Particules
        /// </summary>
        public int Particles
        {
            get { return _Particles; }
            set 
            {
                // Caps the particle count at 230000; zero and negative counts pass.
                if (value > 230000)
                {
                    throw new Exception();
                }
                if (_Particles != value)
                {
                    _Particles = value;
                    OnPropertyChanged(nameof(Particles));
                }
            }
        }

        /// <summary>
        /// Couleur des particules
        /// </summary>
        public ParticleColorAlternatives ParticleColor
        {
            get { return _ParticleColorAlternatives; }
            set 
            {
                if (_ParticleColorAlternatives != value)
                {
                    _ParticleColorAlternatives = value;
                    // The raised name matches the property name ParticleColor, so bindings
                    // listening for "ParticleColor" are notified.
                    OnPropertyChanged(nameof(ParticleColor));
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        internal void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
               // Raised only when the value actually changes, so assigning the same value sends no
               // notification.
               PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
