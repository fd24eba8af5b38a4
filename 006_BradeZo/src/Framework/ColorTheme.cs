using System;
using System.Reflection;
using BradeZo.Core;
using BradeZo.Core.Drawing;

namespace BradeZo.Framework
{
    /// <summary>
    /// Structure représentant une couleur N3 (couleur d’usine + couleur utilisateur) associée à
    /// une couleur d’identification.<br/>
    /// Rq:<ul>
    /// <li>Cette structure est vouée à être sérialisée; cela explique pourquoi les valeurs sont des <see cref="BasicColors"/>.</li>
    /// </ul>
    /// </summary>
    [Obfuscation]
    public struct ColorTheme
    {
        /// <summary>
        /// Créer une nouvelle couleur à partir d’une couleur N3 d’usine, sans couleur utilisateur.
        /// </summary>
        public ColorTheme(string Id, NN3Color factoryColor) {
            // A zero factory colour is rejected, so every theme built this way has a real factory
            // colour; the other factory field is set to its empty value.
            if (factoryColor == 0)
                throw new ArgumentOutOfRangeException("factoryColor");
            _FactoryColor = factoryColor;
            // Brightness starts at 1 whichever constructor is used.
            _Brillance = 1;
            _FactoryBasicColor = BasicColors.None;
            // No user override at creation; BasicColors.None is the value ResetDefault writes back
            // to mean "no override".
            _UserColor = BasicColors.None;
            _Id = Id;
        }

        /// <summary>
        /// Second form of theme, built from a basic colour instead; FactoryColor is then set to
        /// NN3Color.NODTA so only one factory source is filled.
        /// </summary>
        public ColorTheme(string Id, BasicColors factoryBasicColor) {
            if (factoryBasicColor == 0)
                throw new ArgumentOutOfRangeException("factoryBasicColor");
            _FactoryBasicColor = factoryBasicColor;
            _Brillance = 1;
            _FactoryColor = NN3Color.NODTA;
            _UserColor = BasicColors.None;
            _Id = Id;
        }
        private string _Id;
        /// <summary>
        /// Identifiant unique de fonction d’une couleur N3.
        /// </summary>
        public string Id {
            get { return _Id; }
            set { _Id = value; }
        }
        private NN3Color _FactoryColor;
        /// <summary>
        /// Couleur N3 de base. Si l’utilisateur n’a pas affecté de couleur, alors cette couleur sera utilisée.
        /// </summary>
        public NN3Color FactoryColor {
            get { return _FactoryColor; }
            set { _FactoryColor = value; }
        }

        private BasicColors _FactoryBasicColor;
        /// <summary>
        /// Couleur N3 de base. Si l’utilisateur n’a pas affecté de couleur, alors cette couleur sera utilisée.
        /// </summary>
        public BasicColors FactoryBasicColor {
            get { return _FactoryBasicColor; }
            set { _FactoryBasicColor = value; }
        }

        /// <summary>
        /// Stored as BasicColors rather than NN3Color so the theme can be serialized.
        /// </summary>
        private BasicColors _UserColor;
        /// <summary>
        /// Couleur N3 affectée par l’utilisateur
        /// </summary>
        public BasicColors UserColor {
            get { return _UserColor; }
            set { _UserColor = value; }
        }

        private float _Brillance;
        /// <summary>
        /// Brillance associée à la couleur
        /// </summary>
        public float Brillance {
            get { return _Brillance; }
            set { _Brillance = value; }
        }
    }
}
