using System;
using System.Diagnostics.CodeAnalysis;
using BradeZo.AtomicTypes.Coordinates;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Geo
{
    /// <summary>
    ///  RclWorld represents the Plan-Rcl that is split in such a way that the root Rcl (Level 0)
    /// is the Rcl the biggest Rcl on the world.
    /// </summary>
    public static class RclWorld
    {
        /// <summary>
        /// Tiles are 512 pixels on each side; every pixel scale divides by this value.
        /// </summary>
        private const int _PixelTileSize = 512;
        /// <summary>
        /// Zero marks the value as not yet computed; WorldSizeX fills it the first time it is read.
        /// </summary>
        private static double _WorldSizeX = 0;

        /// <summary>
        /// Gets the Rcl by the given position.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <param name="level">The level.</param>
        /// <returns></returns>
        public static Rcl GetRcl(Position position, int level)
        {
            // I can determine Rcl from position
            var positionXWithoutTranslation = position.X + (Position.MercatorEquatorialSizeInMeter * 0.5);
            // Translating by half the world puts the origin at the south-west corner, so indices
            // start at 0 there.
            var positionYWithoutTranslation = position.Y + (Position.MercatorEquatorialSizeInMeter * 0.5);

            int lvl2;
            // For a level above 0, 2 << (level - 1) equals 2^level; a level of 0 or below uses one
            // cell.
            if (level <= 0)
                lvl2 = 1;
            else
                lvl2 = 2 << (level - 1);

            var cellSize = Position.MercatorEquatorialSizeInMeter / lvl2;
            // The cast truncates toward zero; a position exactly on the east or north edge lands
            // on index 2^level, one past the last tile.
            var col = (int)(positionXWithoutTranslation / cellSize);
            var row = (int)(positionYWithoutTranslation / cellSize);
            return new Rcl(row, col, level);
        }

        /// <summary>
        /// Gets the Rcl by the given position.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <param name="pixelScaleMercator">The meters per pixel.</param>
        /// <returns></returns>
        public static Rcl GetRcl(Position position, PixelScaleMercator pixelScaleMercator)
        {
            // The level depends only on the scale ratio; the position matters only for the radian
            // overload.
            int lvlFromPixelScale = GetLevelFromPixelScaleMercator(position, pixelScaleMercator);
            return GetRcl(position, lvlFromPixelScale);
        }

        /// <summary>
        /// Gets the Rcl by the given position.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <param name="pixelScaleRadian">The meters per pixel.</param>
        /// <returns></returns>
        public static Rcl GetRcl(Position position, PixelScaleRadian pixelScaleRadian)
        {
            int lvlFromPixelScale = GetLevelFromPixelScaleRadian(position, pixelScaleRadian);
            return GetRcl(position, lvlFromPixelScale);
        }

        /// <summary>
        /// Gets the size of rectangle pixel.
        /// </summary>
        /// <value>
        /// The size of the rectangle.
        /// </value>
        public static int PixelTileSize
        {
            get
            {
                return _PixelTileSize;
            }
        }

        /// <summary>
        /// Gets the level from the pixel scale.
        /// The highest level is 20.
        /// The lowest level is 0.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <param name="pixelScaleRadian">The meters per pixel.</param>
        /// <returns></returns>
        public static int GetLevelFromPixelScaleRadian(Position position, PixelScaleRadian pixelScaleRadian)
        {
            if (pixelScaleRadian.IsEmpty)
                throw new BradeZoException();

            // Level 20 is the reference; each level up doubles the scale.
            var rclLevel20 = RclWorld.GetRcl(position, 20);
            PixelScaleRadian pixelScaleRadianLevel20 = rclLevel20.PixelScaleRadian;

            // Use of quotient derivation rule. The 'x' is not known, but two rules could be
            // known:
            //    - Ln[a * x] = Ln[a] + Ln[x] : used for the value A
            //    - Ln[x^n] = n * Ln[x] : used to determine 'n'
            int maxLevel = (int)(Math.Log10(pixelScaleRadian.Value / pixelScaleRadianLevel20.Value) / Math.Log10(2));
            // Scales finer than level 20 give a negative maxLevel; the level is kept within 0..20.
            int level = 20 - maxLevel;
            if (level < 0)
                level = 0;
            else if (level > 20)
                level = 20;

            return level;
        }   

        /// <summary>
        /// Gets the level from the pixel scale.
        /// The highest level is 20.
        /// The lowest level is 0.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <param name="pixelScaleMercator">The meters per pixel.</param>
        /// <returns></returns>
        public static int GetLevelFromPixelScaleMercator(Position position, PixelScaleMercator pixelScaleMercator)
        {
            if (pixelScaleMercator.IsEmpty)
                throw new BradeZoException();

            var rclLevel20 = RclWorld.GetRcl(position, 20);
            // For the Mercator scale the position does not change the result, because all tiles at
            // one level have the same width.
            PixelScaleMercator pixelScaleMercatorLevel20 = rclLevel20.PixelScaleMercator;

            // Use of quotient derivation rule. The 'x' is not known, but two rules could be
            // known:
            //    - Ln[a * x] = Ln[a] + Ln[x] : used for the value A
            //    - Ln[x^n] = n * Ln[x] : used to determine 'n'
            int maxLevel = (int)(Math.Log10(pixelScaleMercator.Value / pixelScaleMercatorLevel20.Value) / Math.Log10(2));
            int level = 20 - maxLevel;
            if (level < 0)
                level = 0;
            else if (level > 20)
                level = 20;

            return level;
        }

        /// <summary>
        /// Number column at level.
        /// Rule#8 :
        /// 2 est la base choissit pour le côte de l'arbre.
        /// g=1 lvl=0 : [0]
        /// g=2 lvl=1 : [0][1]
        /// g=4 lvl=2 : [0][1][2][3]
        /// g=8 lvl=3 : [0][1][2][3][4][5][6][7]
        /// Se calcul avec une puissance de 2 car, la fonction C ou LIN a pour coefficient 2
        /// c'est à dire pour déterminer un Rcl à un lvl fixé, on multiplie celui-ci à 2.
        /// </summary>
        /// <param name="level">The level.</param>
        /// <returns></returns>
        // Rule#8
        public static int GetNumberColumnsAtLevel(short level)
        {
            int numColumn;
            // The result is 2^level for levels 1..30; rows use the same count because the
            // projected world is square.
            if (level <= 0)
                numColumn = 1;
            else
                numColumn = 2 << (level - 1);

            return numColumn;
        }

        /// <summary>
        /// The size of the earth
        /// </summary>
        public static double WorldSizeX
        {
            get
            {
                // The cache is written without synchronization; concurrent first reads may compute
                // it twice, but always to the same value.
                if (_WorldSizeX == 0)
                {
                    Rcl rcl = new Rcl(0, 0, 0);
                    // This is the full projected width, equal to MercatorEquatorialSizeInMeter.
                    _WorldSizeX = rcl.PositionBottomRight.X - rcl.PositionTopLeft.X;
                }
                return _WorldSizeX;
            }
        }

        /// <summary>
        /// In the cases the camera is over the Anti-Meridian, the object to display by anti-meridian must have
        /// his space translated to the right or to the left ; this method provides this solution by checking where
        /// is the object relative to the camera
        /// </summary>
        /// <param name="pointOfView">Point of View of the user.</param>
        /// <param name="objectPosition">Position of the Object in the Mercator space.</param>
        /// <returns>if we must not compute anti-meridian, we return 0,
        /// otherwise we return WorldSizeX or -WorldSizeX in the cases the object is near the anti-meridian.</returns>
        public static double GetTranslationForAntiMeridian(Position pointOfView, Position objectPosition)
        {
            return GetTranslationForAntiMeridian(pointOfView.X, objectPosition.X);
        }

        /// <summary>
        /// Gets the translation to apply to an object so that it is displayed on the same side
        /// of the anti-meridian as the point of view.
        /// </summary>
        /// <param name="pointOfViewX">Mercator X of the point of view of the user.</param>
        /// <param name="objectX">Mercator X of the object.</param>
        /// <returns>0 if no translation is needed, otherwise WorldSizeX or -WorldSizeX.</returns>
        public static double GetTranslationForAntiMeridian(double pointOfViewX, double objectX)
        {
            var halfWorldSizeX = WorldSizeX / 2d;
            double translation = 0d;
            // An object more than half a world east or west of the view is shifted by one world
            // width so it appears beside the viewer. For example, a view at X = 19e6 and an object
            // at X = -19e6 differ by 38e6, which exceeds half the world width, so the object is
            // shifted by +WorldSizeX.
            if (pointOfViewX - objectX > halfWorldSizeX)
                translation = WorldSizeX;
            else if (pointOfViewX - objectX < -halfWorldSizeX)
                translation = -WorldSizeX;

            return translation;
        }
    }
}
