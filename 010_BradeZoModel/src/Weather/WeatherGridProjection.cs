using System;
using System.Diagnostics;
using BradeZo.AtomicTypes.Data;
using BradeZo.Core.Drawing;

namespace BradeZo.Model.Weather
{
    /// <summary>
    ///     Représente les coordonnées contenu dans une grille météo, dont une projection.
    ///     Méthodes utiles pour convertir une position lat/lon en index.
    /// </summary>
    [DebuggerDisplay("Box:{_LatLonBoundingBox} - With:{_Width} - Height:{_Height} - IsWorld:{_IsWorld}")]
    public class WeatherGridProjection : IEquatable<WeatherGridProjection>, ICloneable
    {
        /// <summary>
        /// Empty WeatherGridProjection.
        /// </summary>
        public static readonly WeatherGridProjection Empty = CreateProjection(0, 0, 0, 0, 1, 1);

        /// <summary>
        /// Nombre de cellules horizontales de la grille.
        /// </summary>
        private short _Width;

        /// <summary>
        /// Nombre de cellules verticales de la grille.
        /// </summary>
        private short _Height;

        /// <summary>
        /// Boite englobante en latitude longitude décrite par la grille.
        /// </summary>
        private LatLonBoundingBox _LatLonBoundingBox;

        /// <summary>
        /// Le nombre de degrée par cellule.
        /// </summary>
        private double _StepLongitudeDegree;

        /// <summary>
        /// Le nombre de degrée par cellule.
        /// </summary>
        private double _StepLatitudeDegree;

        /// <summary>
        /// Indique que la grille fait le tour de le terre.
        /// </summary>
        private bool _IsWorld;

        /// <summary>
        /// Le nombre de coordonnées mercator par cellule.
        /// </summary>
        private double _StepXMercator;

        /// <summary>
        /// Projers d'une grille.
        /// </summary>
        /// <param name="topLeft"></param>
        /// <param name="deltaX">Le nombre de degrée par cellule.</param>
        /// <param name="deltaY">Le nombre de degrée par cellule.</param>
        /// <param name="width">Nombre de cellules horizontales de la grille.</param>
        /// <param name="height">Nombre de cellules verticales de la grille.</param>
        /// <returns></returns>
        public static WeatherGridProjection CreateProjection(LatLonDegree topLeft, double deltaX, double deltaY, short width, short height)
        {
            // An empty top-left or a zero dimension is rejected here only; the other overload
            // accepts any values.
            if (topLeft.IsEmpty || width == 0 || height == 0)
                throw new ArgumentOutOfRangeException();
            return new WeatherGridProjection(topLeft.Latitude, topLeft.Longitude, deltaX, deltaY, width, height);
        }

        /// <summary>
        /// Projers d'une grille.
        /// </summary>
        /// <param name="north">Latitude du bord nord de la grille.</param>
        /// <param name="west">Longitude du bord ouest de la grille.</param>
        /// <param name="deltaX">Le nombre de degrée par cellule.</param>
        /// <param name="deltaY">Le nombre de degrée par cellule.</param>
        /// <param name="width">Nombre de cellules horizontales de la grille.</param>
        /// <param name="height">Nombre de cellules verticales de la grille.</param>
        /// <returns></returns>
        public static WeatherGridProjection CreateProjection(double north, double west, double deltaX, double deltaY, short width, short height)
        {
            return new WeatherGridProjection(north, west, deltaX, deltaY, width, height);
        }

        public WeatherGridProjection() { }

        private WeatherGridProjection(double north, double west, double deltaX, double deltaY, short width, short height)
        {
            _Width = width;
            _Height = height;
            // Grids of one cell or less in either direction keep a default bounding box and zero
            // steps, which is how Empty (1 by 1) is represented.
            if (_Width > 1 && _Height > 1)
            {
                BuilProjectionStuff(north, west, deltaX, deltaY, width, height);
            }
        }

        private void BuilProjectionStuff(double north, double west, double deltaX, double deltaY, short width, short height)
        {
            _Width = width;
            _Height = height;
            _StepLatitudeDegree = deltaY;
            _StepLongitudeDegree = deltaX;
            _StepXMercator = 1;
            if (_Width > 1 && _Height > 1)
            {
                var topleft = new LatLonDegree(north, west);
                // The corners are cell centres, so the span is (n - 1) steps. Example: north 50,
                // deltaY 0.5, height 21 gives a south edge of 40.
                var bottomRight = new LatLonDegree(north - (height - 1) * deltaY, west + (width - 1) * deltaX); 
                _LatLonBoundingBox = new LatLonBoundingBox(topleft, bottomRight);

                // One extra step closes the gap between the last and first column. Example: west
                // 0, deltaX 0.25, width 1440 gives 359.75 + 0.25 = 360, a world grid.
                _IsWorld = bottomRight.Longitude - topleft.Longitude + _StepLongitudeDegree >= 360;

                // The horizontal Mercator step is taken at a fixed latitude of 45; in Mercator x
                // depends only on longitude, so this latitude does not change the result.
                var mercator1 = Position.FromWgs84LatLonDegree(45, topleft.Longitude);
                var mercator2 = Position.FromWgs84LatLonDegree(45, bottomRight.Longitude);

                // The divisor is width - 1 for the same reason as the corner span above.
                _StepXMercator = (mercator2.X - mercator1.X) / (_Width - 1);
            }
        }

        public double StepLongitudeDegree
        {
            get { return _StepLongitudeDegree; }
        }

        public double StepLatitudeDegree
        {
            get { return _StepLatitudeDegree; }
        }

        public double StepXMercator
        {
            get { return _StepXMercator; }
        }

        public LatLonBoundingBox LatLonBoundingBox
        {
            get { return _LatLonBoundingBox; }
        }

        private bool IsEmpty
        {
            // A width or height of exactly 1 marks the default state; a width of 0 is not treated
            // as empty by this property.
            get { return _Width == 1 || _Height == 1 /*Default Value*/; }
        }

        public bool IsWorld
        {
            get { return _IsWorld; }
        }

        public short Width
        {
            get { return _Width; }
        }

        public short Height
        {
            get { return _Height; }
        }

        /// <summary>
        /// Convertit le bord west pour avoir une grille de la formet [BordWestDeltaYPile180; BordsEastDeltaY[
        /// </summary>
        public void Set0To360()
        {
            // Rebuilds only when the normalised top-left differs, so the steps and dimensions are
            // kept and only the origin moves.
            var dix = _LatLonBoundingBox.GetZero_360World(false);
            if (!_LatLonBoundingBox.TopLeft.Equals(dix.TopLeft))
                BuilProjectionStuff(dix.TopLeft.Latitude, dix.TopLeft.Longitude, _StepLongitudeDegree, _StepLatitudeDegree, _Width, _Height);
        }

        /// <summary>
        /// Retourne la boite en pixel dans la grille correspondant à latLonBox.
        /// </summary>
        /// <param name="latLonBox"></param>
        /// <param name="topLeftIndex"></param>
        /// <param name="bottomRight"></param>
        public bool BoundingBoxToPixel(LatLonBoundingBox latLonBox, out MxPointF topLeftIndex, out MxPointF bottomRight)
        {
            bool intersect;
            var topLeft = latLonBox.TopLeft;
            var bottomR = latLonBox.BottomRight;

            var value = 360.0;
            double translate;
            // When the requested box lies wholly west of the grid, shift it east by whole turns of
            // 360 until it passes the grid's west edge. Example: grid west -10, box east -380
            // gives nb = 1 + 370/360 truncated = 2, a shift of +720.
            if (bottomR.Longitude <= _LatLonBoundingBox.TopLeft.Longitude)
            {
                var nb = 1 + (int)((_LatLonBoundingBox.TopLeft.Longitude - bottomR.Longitude) / value);
                translate = value * nb;
            }
            else if (topLeft.Longitude >= _LatLonBoundingBox.BottomRight.Longitude)
            {
                // The box lies wholly east of the grid. The integer cast truncates toward zero, so
                // the turn count is computed the same way as in the west case.
                var nb = 1 + (int)((topLeft.Longitude - _LatLonBoundingBox.BottomRight.Longitude) / value);
                translate = -value * nb;
            }
            else
            {
                translate = 0;
            }
            if (translate != 0)
            {
                topLeft = new LatLonDegree(topLeft.Latitude, topLeft.Longitude + translate);
                bottomR = new LatLonDegree(bottomR.Latitude, bottomR.Longitude + translate);
                latLonBox = new LatLonBoundingBox(topLeft, bottomR);
            }

            // Boxes that straddle the grid's edge are left untranslated and rely on IntersectsWith
            // alone.
            intersect = _LatLonBoundingBox.IntersectsWith(latLonBox);

            if (intersect)
            {
                var (item1, box2) = BradeZo.Model.Weather.LatLonBoundingBox.GetBoxesOnContinuousWorld(latLonBox, _LatLonBoundingBox);
                // Both corners are measured from the continuous-world grid origin, not from
                // _LatLonBoundingBox, so indices stay consistent across the antimeridian.
                topLeftIndex = PositionToPixel(box2.TopLeft, _StepLongitudeDegree, _StepLatitudeDegree, item1.TopLeft);
                bottomRight = PositionToPixel(box2.TopLeft, _StepLongitudeDegree, _StepLatitudeDegree, item1.BottomRight);
            }
            else
            {
                topLeftIndex = MxPointF.Empty;
                bottomRight = MxPointF.Empty;
            }
            return intersect;
        }

        /// <summary>
        /// Convertit un index en pixel en position géographique.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public LatLonDegree PixelToPosition(float x, float y)
        {
            // Returns fractional cell indices without clamping; positions outside the grid give
            // negative indices or indices at or above width or height.
            var lat = _LatLonBoundingBox.TopLeft.Latitude - (y * _StepLatitudeDegree);
            var lon = _LatLonBoundingBox.TopLeft.Longitude + (x * _StepLongitudeDegree);
            var coordinates = new LatLonDegree(lat, lon);
            return coordinates;
        }

        /// <summary>
        /// Convertit une position géographique en position dans la grille.
        /// </summary>
        /// <param name="position"></param>
        /// <returns></returns>
        public MxPointF PositionToPixel(LatLonDegree position)
        {
            // Cas : position est à l'ouest du méridien d'antimidi.
            if (_LatLonBoundingBox.IsAntiMeridian && position.Longitude < 0)
            {
                // Cas : position est à l'est des enregistrements
                if (position.Longitude < _LatLonBoundingBox.TopLeft.Longitude)
                {
                    // On a grid crossing the antimeridian, western longitudes before the grid
                    // origin are moved by +360 onto the same continuous axis as the grid.
                    position = position.Translate(360);
                }
            }
            // topleft est à l'est de bottomRith et y a pas la discontinuité à l'anti-méridien
            var pixelPosition = PositionToPixel(_LatLonBoundingBox.TopLeft, _StepLongitudeDegree, _StepLatitudeDegree, position);
            return pixelPosition;
        }

        /// <summary>
        /// Convertit une position géographique en position dans une grille.
        /// </summary>
        /// <param name="referenceTopLeft"></param>
        /// <param name="stepX"></param>
        /// <param name="stepY"></param>
        /// <param name="position"></param>
        /// <returns></returns>
        private static MxPointF PositionToPixel(LatLonDegree referenceTopLeft, double stepX, double stepY, LatLonDegree position)
        {
            var lon = position.Longitude - referenceTopLeft.Longitude;
            // Latitude grows downward in the grid, hence top minus position. A zero step, as in a
            // 1-cell grid, divides to infinity or NaN.
            var x = (float)(lon / stepX);
            var lat = referenceTopLeft.Latitude - position.Latitude;
            var y = (float)(lat / stepY);
            var pixelPosition = new MxPointF(x, y);
            return pixelPosition;
        }

        #region IEquatable

        public bool Equals(WeatherGridProjection other)
        {
            // IsWorld and StepXMercator are left out of equality because they are derived from the
            // compared fields.
            if (_Width != other._Width || _Height != other._Height || _StepLatitudeDegree != other._StepLatitudeDegree
                || _StepLongitudeDegree != other._StepLongitudeDegree || !_LatLonBoundingBox.Equals(other._LatLonBoundingBox))
                return false;

            return true;
        }

        public override bool Equals(object obj)
        {
            return obj is WeatherGridProjection && Equals((WeatherGridProjection)obj);
        }

        public override int GetHashCode()
        {
            // Because + binds tighter than <<, this shifts the top-left hash by 16 + Width rather
            // than adding Width to it. Equal objects still hash alike.
            return _LatLonBoundingBox.TopLeft.GetHashCode() << 16 + Width.GetHashCode();
        }

        #endregion

        #region ICloneable

        /// <summary>
        /// Copies every field directly instead of recomputing, so a clone of a grid normalised by
        /// Set0To360 keeps its shifted origin.
        /// </summary>
        public object Clone()
        {
            WeatherGridProjection clone = new WeatherGridProjection();
            clone._Width = _Width;
            clone._Height = _Height;
            clone._LatLonBoundingBox = _LatLonBoundingBox;
            clone._StepLongitudeDegree = _StepLongitudeDegree;
            clone._StepLatitudeDegree = _StepLatitudeDegree;
            clone._IsWorld = _IsWorld;
            clone._StepXMercator = _StepXMercator;

            return clone;
        }

        #endregion
    }
}
