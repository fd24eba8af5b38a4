using System;
using System.Diagnostics;
using BradeZo.AtomicTypes.Data;
using BradeZo.Geometries;

namespace BradeZo.Model.FishFinder
{
    /// <summary>
    /// Représente un point de détection du fond (pour le calcul du Z Multifaisceau)
    /// </summary>
    [DebuggerDisplay("{BeamAngleInDegree.ToString(\"0.0\")}° - {AltitudeInMeter.ToString(\"0.0\")}m - {DetectionQuality}%")]
    public class BottomDetectionPoint
    {
        /// <summary>
        /// Quality values start as Empty, so an unset quality can be told apart from 0%.
        /// </summary>
        public BottomDetectionPoint()
        {
            DetectionQuality = Percentage.Empty;
            BackscatterQuality = Percentage.Empty;
        }

        /// <summary>
        /// Distance du point de détection au point de mesure source, exprimée selon l'axe avant arrière bateau dans le
        /// repère local du bateau avece le point de mesure source comme origine.
        /// <para>Nulllable</para>
        /// </summary>
        public Single DistanceFromSourcePositionAlongForewardAfterwardBoatAxisInMeter { get; set; }

        /// <summary>
        /// Altitude du point de détection (<see cref="Altitude"/>)
        /// </summary>
        public Single AltitudeInMeter { get; set; }

        /// <summary>
        /// Distance du point de détection au point de mesure source, exprimée selon l'axe bâbord tribord bateau dans le
        /// repère local du bateau avece le point de mesure source comme origine.
        /// <para>Nulllable</para>
        /// </summary>
        public Single DistanceFromSourcePositionAlongPortboardStarboardBoatAxisInMeter { get; set; }

        /// <summary>
        /// Angle d'inclinaison du faisceau sur l'axie bâbord tribord du navire.
        /// </summary>
        public Single BeamAngleInDegree { get; set; }

        /// <summary>
        /// Valeur de l'echo renvoyé par le fond.
        /// <para>Représentant la quantité d'énergie restituée au transducteur (utilisée pour certaines sondeuse du rétrodiffusé).</para>
        /// </summary>
        public Single BackscatterStrength { get; set; }

        /// <summary>
        /// Pourcentage de confiance dans la profondeur déterminée
        /// </summary>
        public Percentage DetectionQuality { get; set; }

        /// <summary>
        /// Indice de confiance pour la détermination de la valeur du rétrodiffusé (niveau de signal rendu par le fond)
        /// </summary>
        public Percentage BackscatterQuality { get; set; }
    }
}
