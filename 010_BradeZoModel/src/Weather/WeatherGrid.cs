/*
 * Holds one weather parameter sampled on a regular latitude/longitude grid. It pairs a
 * WeatherGridProjection, which maps pixel coordinates to WGS84 degrees, with a MatrixData of
 * floats in which NO_DATA_MAGIC_NUMBER marks missing cells. SetProjection and SetMatrix must both
 * be called before the pixel, clip, sample and merge methods, since those read both fields. Clip
 * and OverSample derive new grids that copy the metadata properties and get a fresh projection.
 * CreateFrom allocates an empty mosaic and fills it tile by tile through Add. The static methods
 * blend two grids of the same layout in time, picking an interpolator per parameter for
 * single-point queries.
 */
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Coordinates;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Core;
using BradeZo.Core.Drawing;
using BradeZo.Framework;
using BradeZo.Geo;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BradeZo.Model.Weather
{
    /// <summary>
    /// Grid instances are mutable, and some derived grids share the float array of their source
    /// (logical Clip and Clip by size), so values written through one MatrixData are visible
    /// through the other.
    /// </summary>
    public class WeatherGrid
    {
        /// <summary>
        /// Mercator in pixel on meter unit (is max height/width of a mercator)
        /// </summary>
        private static readonly float WORLD_MERCATOR_SIZE = (float)Rcl.Root.MercatorSize.Width;
        /// <summary>
        /// Half of the world mercator size
        /// </summary>
        private static readonly float WORLD_MERCATOR_HALF_SIZE = (float)Rcl.Root.MercatorSize.Width / 2;
        /// <summary>
        /// A number agreed to be used when data is missing
        /// </summary>
        public const float NO_DATA_MAGIC_NUMBER = float.MinValue;

        /// <summary>
        /// Metadata copied onto every grid produced by Clip and OverSample. CreateFrom requires
        /// consecutive tiles to agree on DataSource, Parameter, ReferenceDate and ForecastDate, but
        /// not on Forecast.
        /// </summary>
        public WeatherDataSource DataSource { get; set; }
        public WeatherParameter Parameter { get; set; }
        public Duration Forecast { get; set; }
        public Date ReferenceDate { get; set; }
        public Date ForecastDate { get; set; }

        private WeatherGridProjection _Projection;
        private MatrixData _MatrixData;

        /// <summary>
        /// In the non-world branch of Clip, chooses between sharing the source array through an
        /// offset rectangle (true) and building a compact copy (false).
        /// </summary>
        private static bool _UseLogicalClip = true;
        /// <summary>
        /// When true and CreateFrom receives a buffer, the mosaic is written into that reusable
        /// buffer instead of a new array.
        /// </summary>
        private static bool _UseAutoIncrementalFloatBuffer = true;

        public WeatherGridProjection Projection
        {
            get { return _Projection; }
        }

        public WeatherGrid()
        {
        }

        /// <summary>
        /// Builds a projection from the top-left corner (north latitude, west longitude), per-cell
        /// steps and cell counts. The short sizes limit a grid to 32767 cells per side.
        /// </summary>
        public void SetProjection(double north, double west, double deltaX, double deltaY, short xSize, short ySize)
        {
            _Projection = WeatherGridProjection.CreateProjection(north, west, deltaX, deltaY, xSize, ySize);
        }

        /// <summary>
        /// Stores the reference as given. CreateFrom uses this to put back the cloned projections
        /// after merging.
        /// </summary>
        public void SetProjection(WeatherGridProjection projection)
        {
            _Projection = projection;
        }

        /// <summary>
        /// Compares projections with WeatherGridProjection.Equals. CanBeInterpolated combines this
        /// with a check on matrix areas.
        /// </summary>
        public bool HasSameProjection(WeatherGrid other)
        {
            bool hasSameProjection = _Projection.Equals(other._Projection);
            return hasSameProjection;
        }

        /// <summary>
        /// Takes fractional pixel coordinates, asks the projection for WGS84 degrees and wraps them
        /// into a Position.
        /// </summary>
        public Position PixelToPosition(float x, float y)
        {
            LatLonDegree latLonDegree = _Projection.PixelToPosition(x, y);
            Position position = Position.FromWgs84LatLonDegree(latLonDegree.Latitude, latLonDegree.Longitude);
            return position;
        }

        /// <summary>
        /// Reverse of PixelToPosition. The Position is first converted to WGS84 latitude/longitude
        /// in degrees, so the returned pixel can be fractional and can lie outside the grid, which
        /// Add tests for.
        /// </summary>
        public MxPointF PositionToPixel(Position position)
        {
            LatLonPosition latLonPosition = PositionConverter.ConvertToLatLonWgs84(position, AngleUnit.Degree);
            LatLonDegree latLonDegree = new LatLonDegree(latLonPosition.Latitude, latLonPosition.Longitude);
            return _Projection.PositionToPixel(latLonDegree);
        }

        public BoundingBox GetBoundingBox()
        {
            BoundingBox box = _Projection.LatLonBoundingBox.ToBoundingBox();
            return box;
        }

        /// <summary>
        /// Only stores the reference; the matrix size is not compared with the projection here.
        /// </summary>
        public void SetMatrix(MatrixData matrixData)
        {
            _MatrixData = matrixData;
        }

        public MatrixData MatrixData
        {
            get { return _MatrixData; }
        }

        /// <summary>
        /// Converts the box to latitude/longitude and delegates. See the overload below for the
        /// null and same-instance results.
        /// </summary>
        public WeatherGrid Clip(BoundingBox box, int clippingStep = 1)
        {
            var latLonBoundingBox = LatLonBoundingBox.FromBoundingBox(box);
            var clippedGrid = this.Clip(latLonBoundingBox, clippingStep);
            return clippedGrid;
        }

        /// <summary>
        /// Returns null when the box cannot be projected or when the clipped area is one cell wide
        /// or high or less. Returns this same instance when the snapped box covers the whole
        /// matrix. Otherwise returns a new grid with copied metadata and a projection anchored at
        /// the clipped top-left cell. clippingStep snaps the edges outward to multiples of that
        /// step.
        /// </summary>
        public WeatherGrid Clip(LatLonBoundingBox latLonBoundingBox, int clippingStep = 1)
        {
            WeatherGrid clippedGrid = null;

            MxPointF topLeft, bottomRight;
            // BoundingBoxToPixel yields fractional pixel corners. A false return skips everything
            // and leaves the result null.
            bool validProjection = _Projection.BoundingBoxToPixel(latLonBoundingBox, out topLeft, out bottomRight);
            if (validProjection)
            {
                // With a step of 1 each edge moves outward to a whole pixel. A top-left of 3.4
                // becomes ceil(2.4) = 3 and an exact 3.0 becomes 2. A bottom-right of 7.6 becomes
                // floor(8.6) = 8 and an exact 7.0 also becomes 8. So an edge lying exactly on a
                // pixel gains one extra pixel, and a fractional edge takes the enclosing pixel.
                if (clippingStep == 1)
                {
                    // Clip pixels is float and therefore not exacly at round values
                    topLeft.Y = (float)Math.Ceiling(topLeft.Y - 1);
                    topLeft.X = (float)Math.Ceiling(topLeft.X - 1);

                    // Extended bounding box is used to generate a result a larger than initial clip
                    bottomRight.Y = (float)Math.Floor(bottomRight.Y + 1);
                    bottomRight.X = (float)Math.Floor(bottomRight.X + 1);
                }
                else
                {
                    // With a larger step each edge snaps outward to a multiple of clippingStep,
                    // moving a full step when it already lies on one. With step 4, a top-left X of
                    // 9.5 becomes floor(2.375) * 4 = 8 and 8 becomes 4. A bottom-right X of 13
                    // becomes ceil(3.25) * 4 = 16 and 12 becomes 16.
                    float topLeftX = topLeft.X;
                    float topLeftY = topLeft.Y;
                    float bottomRightX = bottomRight.X;
                    float bottomRightY = bottomRight.Y;
                    float newTopLeftX = (topLeftX % clippingStep == 0) ? topLeftX-clippingStep : (int)Math.Floor(topLeftX / clippingStep) * clippingStep;
                    float newTopLeftY = (topLeftY % clippingStep == 0) ? topLeftY-clippingStep : (int)Math.Floor(topLeftY / clippingStep) * clippingStep;
                    float newBottomRightX = (bottomRightX % clippingStep == 0) ? bottomRightX+clippingStep : (int)Math.Ceiling(bottomRightX / clippingStep) * clippingStep;
                    float newBottomRightY = (bottomRightY % clippingStep == 0) ? bottomRightY+clippingStep : (int)Math.Ceiling(bottomRightY / clippingStep) * clippingStep;
                    MxPointF newTopLeft = new MxPointF(newTopLeftX, newTopLeftY);
                    MxPointF newBottomRight = new MxPointF(newBottomRightX, newBottomRightY);
                    topLeft = newTopLeft;
                    bottomRight = newBottomRight;
                }

                // Only a world-wide projection lets a box crossing the left or right edge take
                // this branch, where columns wrap instead of being cut off.
                if (_Projection.IsWorld && (topLeft.X < 0 || bottomRight.X > _Projection.Width))
                {
                    // Only Y is clamped, X wraps around the world
                    MxPointF clampedTopLeft = ClampPoint(topLeft);
                    MxPointF clampedBottomRight = ClampPoint(bottomRight);
                    topLeft.Y = clampedTopLeft.Y;
                    bottomRight.Y = clampedBottomRight.Y;
                    // A box starting west of column 0 shifts both corners east by the grid width,
                    // so the start lies inside and the end may pass the last column. On a
                    // 360-column grid, -10..20 becomes 350..370.
                    if (topLeft.X < 0)
                    {
                        topLeft.X += _Projection.Width;
                        bottomRight.X += _Projection.Width;
                    }

                    // Inclusive extents: columns 350..370 give a width of 21.
                    float width = bottomRight.X - topLeft.X + 1;
                    float height = bottomRight.Y - topLeft.Y + 1;

                    // If cropping bounding box is identical to all the grid then there's no need to crop it
                    if (topLeft.X == 0 && topLeft.Y == 0 && width == _MatrixData.Rectangle.Width && height == _MatrixData.Rectangle.Height)
                    {
                        // Returns the source instance itself, not a copy, so later changes through
                        // either reference affect both.
                        clippedGrid = this;
                    }
                    else
                    {
                        // Boxes one cell wide or high, or less, skip this block and leave the
                        // result null.
                        if (width > 1 && height > 1)
                        {
                            LatLonDegree topLeftPos = _Projection.PixelToPosition(topLeft.X, topLeft.Y);
                            LatLonDegree bottomRightPos = _Projection.PixelToPosition(bottomRight.X, bottomRight.Y);
                            LatLonBoundingBox latLonBoundingBoxClipped = new LatLonBoundingBox(topLeftPos, bottomRightPos);

                            // Offsets and sizes truncate the snapped float corners to whole cells.
                            int offSetInGridX = (int)topLeft.X;
                            int offSetInGridY = (int)topLeft.Y;
                            int intWidth = (int)width;
                            int intHeight = (int)height;

                            clippedGrid = new WeatherGrid();

                            float[] newGridMatrix = new float[intWidth * intHeight];
                            int stride = _MatrixData.Stride;
                            int gridWidth = _MatrixData.Rectangle.Width;
                            int indexInNewGrid = 0;
                            // ComputeIndexInGrid gives the flat index of the first cell to copy.
                            // startRowInOldGrid is the stride row holding it, used below to find
                            // where each row's data ends.
                            int startIndexInOldGrid = _MatrixData.ComputeIndexInGrid(offSetInGridX, offSetInGridY);
                            int startRowInOldGrid = startIndexInOldGrid / stride;
                            for (int row = 0; row < intHeight; row++)
                            {
                                int indexInOldGrid = startIndexInOldGrid + row * stride;
                                // lastIndexOfRow is column gridWidth - 1 counted from the start of
                                // that stride row. Stepping past it subtracts gridWidth to
                                // continue at the row's first column. In the 350..370 example on a
                                // 360-wide grid, columns 350 to 359 are copied, then 0 to 10.
                                int lastIndexOfRow = (startRowInOldGrid + row) * stride + gridWidth - 1;
                                for (int column = 0; column < intWidth; column++)
                                {
                                    newGridMatrix[indexInNewGrid] = _MatrixData.Matrix[indexInOldGrid];
                                    indexInNewGrid++;
                                    indexInOldGrid++;
                                    if (indexInOldGrid > lastIndexOfRow)
                                    {
                                        // Wrap around to the beginning of the row
                                        indexInOldGrid -= gridWidth;
                                    }
                                }
                            }
                            // The copy is packed, so the new matrix starts at the origin with a
                            // stride equal to its width.
                            MxRectangle rectangle = new MxRectangle(0, 0, intWidth, intHeight);
                            MatrixData cropedMatrixData = new MatrixData(newGridMatrix, WeatherGrid.NO_DATA_MAGIC_NUMBER, WeatherGrid.NO_DATA_MAGIC_NUMBER, rectangle, intWidth);
                            clippedGrid.SetMatrix(cropedMatrixData);
                            clippedGrid.DataSource = this.DataSource;
                            clippedGrid.Forecast = this.Forecast;
                            clippedGrid.ForecastDate = this.ForecastDate;
                            clippedGrid.ReferenceDate = this.ReferenceDate;
                            clippedGrid.Parameter = this.Parameter;
                            // The new projection keeps the source cell steps and is anchored at
                            // the position of the clipped top-left pixel.
                            WeatherGridProjection newProjection = WeatherGridProjection.CreateProjection(latLonBoundingBoxClipped.TopLeft, this.Projection.StepLongitudeDegree, this.Projection.StepLatitudeDegree, (short)intWidth, (short)intHeight);
                            clippedGrid._Projection = newProjection;
                        }
                    }
                }
                else
                {
                    // Crop the grid by clamping X and Y within bounds
                    topLeft = ClampPoint(topLeft);
                    bottomRight = ClampPoint(bottomRight);

                    // Width and Height are float and never under 1

                    float width = bottomRight.X - topLeft.X + 1;
                    float height = bottomRight.Y - topLeft.Y + 1;

                    // If cropping bounding box is identical to all the grid then there's no need to crop it
                    if (topLeft.X == 0 && topLeft.Y == 0 && width == _MatrixData.Rectangle.Width && height == _MatrixData.Rectangle.Height)
                    {
                        // As in the world branch, the source instance is returned without copying.
                        clippedGrid = this;
                    }
                    else
                    {
                        if (width > 1 && height > 1)
                        {
                            LatLonDegree topLeftPos = _Projection.PixelToPosition(topLeft.X, topLeft.Y);
                            LatLonDegree bottomRightPos = _Projection.PixelToPosition(bottomRight.X, bottomRight.Y);
                            LatLonBoundingBox latLonBoundingBoxClipped2 = new LatLonBoundingBox(topLeftPos, bottomRightPos);

                            int offSetInGridX = (int)topLeft.X;
                            int offSetInGridY = (int)topLeft.Y;
                            int intWidth = (int)width;
                            int intHeight = (int)height;

                            clippedGrid = new WeatherGrid();

                            MatrixData cropedMatrixData;
                            // The logical clip shares the source float array. Its rectangle is
                            // offset by the source rectangle's origin plus the clip offset, and it
                            // keeps the source stride. No values are copied, and writes to either
                            // grid show in both.
                            if (_UseLogicalClip)
                            {
                                MxRectangle rectangle = new MxRectangle(_MatrixData.Rectangle.X + offSetInGridX, _MatrixData.Rectangle.Y + offSetInGridY, intWidth, intHeight);
                                int stride = _MatrixData.Stride;
                                cropedMatrixData = new MatrixData(_MatrixData.Matrix, WeatherGrid.NO_DATA_MAGIC_NUMBER, WeatherGrid.NO_DATA_MAGIC_NUMBER, rectangle, stride);
                            }
                            else
                            {
                                // Otherwise the cells are copied into a packed array with stride
                                // intWidth. The loops run column by column and read each source
                                // cell through ComputeIndexInGrid.
                                MxRectangle rectangle = new MxRectangle(0, 0, intWidth, intHeight);
                                int stride = intWidth;
                                float[] newGridMatrix = new float[intWidth * intHeight];
                                cropedMatrixData = new MatrixData(newGridMatrix, WeatherGrid.NO_DATA_MAGIC_NUMBER, WeatherGrid.NO_DATA_MAGIC_NUMBER, rectangle, stride);

                                int newGridX = 0;
                                for (int oldGridX = offSetInGridX; oldGridX < offSetInGridX + intWidth; oldGridX++)
                                {
                                    int newGridY = 0;
                                    for (int oldGridY = offSetInGridY; oldGridY < offSetInGridY + intHeight; oldGridY++)
                                    {
                                        int indexInOldGrid = _MatrixData.ComputeIndexInGrid(oldGridX, oldGridY);
                                        float dataValue = _MatrixData.Matrix[indexInOldGrid];
                                        int indexInNewGrid = newGridY * stride + newGridX;
                                        newGridMatrix[indexInNewGrid] = dataValue;
                                        newGridY++;
                                    }
                                    newGridX++;
                                }
                            }
                            clippedGrid.SetMatrix(cropedMatrixData);
                            clippedGrid.DataSource = this.DataSource;
                            clippedGrid.Forecast = this.Forecast;
                            clippedGrid.ForecastDate = this.ForecastDate;
                            clippedGrid.ReferenceDate = this.ReferenceDate;
                            clippedGrid.Parameter = this.Parameter;
                            WeatherGridProjection newProjection = WeatherGridProjection.CreateProjection(latLonBoundingBoxClipped2.TopLeft, this.Projection.StepLongitudeDegree, this.Projection.StepLatitudeDegree, (short)intWidth, (short)intHeight);
                            clippedGrid._Projection = newProjection;
                        }
                    }
                }
            }
            return clippedGrid;
        }

        /// <summary>
        /// Keeps the top-left corner and takes the first width by height cells from the source
        /// rectangle's origin. It shares the source array and stride without copying, and the
        /// projection keeps the source steps with the new sizes. Width and height must stay within
        /// the source rectangle, since the shared matrix is addressed with the source stride.
        /// </summary>
        public WeatherGrid Clip(int width, int height)
        {
            WeatherGrid clippedGrid = null;
            LatLonDegree topLeftPos = _Projection.LatLonBoundingBox.TopLeft;
            LatLonDegree bottomRightPos = _Projection.PixelToPosition(width - 1, height - 1);

            clippedGrid = new WeatherGrid();
            MxRectangle rectangle = new MxRectangle(_MatrixData.Rectangle.X, _MatrixData.Rectangle.Y, width, height);
            MatrixData clippedMatrixData = new MatrixData(_MatrixData.Matrix, WeatherGrid.NO_DATA_MAGIC_NUMBER, WeatherGrid.NO_DATA_MAGIC_NUMBER, rectangle, _MatrixData.Stride);
            clippedGrid.SetMatrix(clippedMatrixData);
            clippedGrid.DataSource = this.DataSource;
            clippedGrid.Forecast = this.Forecast;
            clippedGrid.ForecastDate = this.ForecastDate;
            clippedGrid.ReferenceDate = this.ReferenceDate;
            clippedGrid.Parameter = this.Parameter;
            WeatherGridProjection clippedGridProjection = WeatherGridProjection.CreateProjection(topLeftPos.Latitude, topLeftPos.Longitude, this.Projection.StepLongitudeDegree, this.Projection.StepLatitudeDegree, (short)width, (short)height);
            clippedGrid._Projection = clippedGridProjection;

            return clippedGrid;
        }

        /// <summary>
        /// Level 0 returns this same instance. Each level halves the cell spacing: the new size is
        /// (old - 1) * 2^level + 1, so 5 columns at level 2 become 4 * 4 + 1 = 17, with the
        /// original values landing on every fourth output column. The steps are divided by 2^level
        /// and the top-left anchor is kept.
        /// </summary>
        public WeatherGrid OverSample(int overSamplingLevel)
        {
            WeatherGrid overSampledGrid;
            if (overSamplingLevel == 0)
            {
                overSampledGrid = this;
            }
            else
            {
                // Compute new values for grid
                int oldWidth = _MatrixData.Rectangle.Width;
                int oldHeight = _MatrixData.Rectangle.Height;

                int newWidth = ((oldWidth - 1) * (int)Math.Pow(2, overSamplingLevel)) + 1;
                int newHeight = ((oldHeight - 1) * (int)Math.Pow(2, overSamplingLevel)) + 1;

                float[] overSampledMatrix = OversampleMatrixWithBiLinearInterpolation(_MatrixData.Matrix, oldWidth, oldHeight, _MatrixData.Stride, _MatrixData.Rectangle.Left, _MatrixData.Rectangle.Top, newWidth, newHeight);

                overSampledGrid = new WeatherGrid();
                MatrixData overSampledMatrixData = new MatrixData(overSampledMatrix, _MatrixData.MinValue, _MatrixData.MaxValue, newWidth, newHeight);
                overSampledGrid.SetMatrix(overSampledMatrixData);
                overSampledGrid.DataSource = this.DataSource;
                overSampledGrid.Forecast = this.Forecast;
                overSampledGrid.ForecastDate = this.ForecastDate;
                overSampledGrid.ReferenceDate = this.ReferenceDate;
                overSampledGrid.Parameter = this.Parameter;

                double value = Math.Pow(2, overSamplingLevel);
                double deltaX = this.Projection.StepLongitudeDegree / value;
                double deltaY = this.Projection.StepLatitudeDegree / value;
                WeatherGridProjection overSampledGridProjection = WeatherGridProjection.CreateProjection(_Projection.LatLonBoundingBox.TopLeft.Latitude, _Projection.LatLonBoundingBox.TopLeft.Longitude, deltaX, deltaY, (short)newWidth, (short)newHeight);
                overSampledGrid._Projection = overSampledGridProjection;
            }
            return overSampledGrid;
        }

        /// <summary>
        /// Merges tiles into one grid covering the union of their boxes. Returns null for an empty
        /// array or when neighbouring tiles differ in steps, DataSource, Parameter, ReferenceDate
        /// or ForecastDate. Exceptions are logged, and whatever result holds at that point,
        /// possibly null, is returned.
        /// </summary>
        public static WeatherGrid CreateFrom(WeatherGrid[] tileGrids, bool isAntimeridian, AutoIncrementalFloatBuffer2 autoIncrementalFloatBuffer)
        {
            WeatherGrid result = null;

            try
            {
                bool ok = true;
                // Check same tile size
                int nbGrids = tileGrids.Length;
                if (nbGrids > 0)
                {
                    if (nbGrids > 1)
                    {
                        // Only consecutive pairs are compared. Since each tile must match the one
                        // before, all tiles match the first on these fields.
                        for (int gridIndex = 1; gridIndex < nbGrids && ok; gridIndex++)
                        {
                            var grid1 = tileGrids[gridIndex - 1];
                            var grid2 = tileGrids[gridIndex];
                            if (grid1.Projection.StepLatitudeDegree != grid2.Projection.StepLatitudeDegree ||
                            grid1.Projection.StepLongitudeDegree != grid2.Projection.StepLongitudeDegree ||
                            grid1.DataSource != grid2.DataSource ||
                            grid1.Parameter != grid2.Parameter ||
                            grid1.ReferenceDate != grid2.ReferenceDate ||
                            grid1.ForecastDate != grid2.ForecastDate)
                            {
                                ok = false;
                            }
                        }
                    }
                    if (ok)
                    {
                        var firstTileGrid = tileGrids[0];
                        result = new WeatherGrid() { Parameter = firstTileGrid.Parameter, DataSource = firstTileGrid.DataSource, Forecast = firstTileGrid.Forecast, ReferenceDate = firstTileGrid.ReferenceDate, ForecastDate = firstTileGrid.ForecastDate };

                        List<(WeatherGrid, WeatherGridProjection)> originalEntries = new List<(WeatherGrid, WeatherGridProjection)>();
                        foreach (var tile in tileGrids)
                        {
                            // Each projection is cloned before Set0To360 is called on it, so the
                            // tiles can be given their original projections back once merging is
                            // done.
                            var originalProjection = (WeatherGridProjection)tile.Projection.Clone();
                            originalEntries.Add((tile, originalProjection));
                            // When isAntimeridian is set, every tile is switched with Set0To360
                            // before the bounds are taken. The union box, the mosaic projection
                            // and the Add placements then all use those longitudes.
                            if (isAntimeridian)
                            {
                                // for all grid set 0to360 projection
                                tile.Projection.Set0To360();
                            }
                        }

                        // compute boundingBox
                        double top = tileGrids.Select(delegate (WeatherGrid tile) { return tile.Projection.LatLonBoundingBox.TopLeft.Latitude; }).Max();
                        // Union box: largest top and smallest bottom latitude, smallest left and
                        // largest right longitude over all tiles.
                        double left = tileGrids.Select(delegate (WeatherGrid tile) { return tile.Projection.LatLonBoundingBox.TopLeft.Longitude; }).Min();
                        double bottom = tileGrids.Select(delegate (WeatherGrid tile) { return tile.Projection.LatLonBoundingBox.BottomRight.Latitude; }).Min();
                        double right = tileGrids.Select(delegate (WeatherGrid tile) { return tile.Projection.LatLonBoundingBox.BottomRight.Longitude; }).Max();

                        // compute delta for the desired out grid
                        double outDeltaX = firstTileGrid.Projection.StepLongitudeDegree;
                        double outDeltaY = firstTileGrid.Projection.StepLatitudeDegree;

                        // compute width and height of the result grid
                        int outWidth = (int)(Math.Round((right - left) / outDeltaX) + 1);
                        // Cells are counted inclusively from the union span and the first tile's
                        // steps. A span of 10 degrees at 0.5 degrees gives round(20) + 1 = 21;
                        // Math.Round absorbs small floating error in the span.
                        int outHeight = (int)(Math.Round((top - bottom) / outDeltaY) + 1);

                        // The mosaic is anchored at the union's top-left corner and uses the first
                        // tile's steps.
                        result.SetProjection(top, left, outDeltaX, outDeltaY, (short)outWidth, (short)outHeight);

                        // allocate out grid
                        float[] outGrid;
                        int stride;
                        int nbElement = outWidth * outHeight;
                        MxRectangle gridRect;
                        // A reused buffer supplies its own Width as the stride. Rows are addressed
                        // by that stride, while only the first outWidth columns of each row belong
                        // to the mosaic.
                        if (_UseAutoIncrementalFloatBuffer && autoIncrementalFloatBuffer != null)
                        {
                            outGrid = autoIncrementalFloatBuffer.GetBuffer(outWidth, outHeight);
                            stride = autoIncrementalFloatBuffer.Width;
                            gridRect = new MxRectangle(0, 0, outWidth, outHeight);
                        }
                        else
                        {
                            // Without a buffer, a packed array of outWidth * outHeight floats with
                            // stride outWidth is allocated.
                            outGrid = new float[nbElement];
                            stride = outWidth;
                            gridRect = new MxRectangle(0, 0, outWidth, outHeight);
                        }

                        // Init grid with no data value
                        for (int row = 0; row < outHeight; row++)
                        {
                            // Only the outWidth columns of each row are set to
                            // NO_DATA_MAGIC_NUMBER, so cells no tile covers read as missing. With
                            // a reused buffer this also replaces whatever those cells held.
                            for (int column = 0; column < outWidth; column++)
                            {
                                outGrid[row * stride + column] = NO_DATA_MAGIC_NUMBER;
                            }
                        }
                        MatrixData outMatrix = new MatrixData(outGrid, NO_DATA_MAGIC_NUMBER, NO_DATA_MAGIC_NUMBER, gridRect, stride);
                        result.SetMatrix(outMatrix);
                        // Tiles are pasted in array order, so where tiles overlap the later tile's
                        // values win.
                        foreach (var tile in tileGrids)
                        {
                            result.Add(tile);
                        }

                        // Restore original projections
                        foreach (var entry in originalEntries)
                        {
                            // Puts the cloned projections back, so the tiles reach the caller with
                            // their original projections.
                            entry.Item1.SetProjection(entry.Item2);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                Logger.Error("WeatherGrid.CreateFrom Failed", exception);
            }

            return result;
        }

        /// <summary>
        /// Give interpolated float value at a given position
        /// </summary>
        /// <param name="request"> Position on which to interpolate</param>
        /// <param name="interpolator">function to interpolate</param>
        public float GetInterpolatedData(DatedPosition request, Func<float, float, float, float, float> interpolator, out bool isInBoundingBox)
        {
            // interpolator receives two values, a fraction in 0..1 and the missing-value marker.
            // It is applied twice along X and once along Y. Outside the projection box the result
            // stays NO_DATA_MAGIC_NUMBER and isInBoundingBox is false.
            float interpolatedData = NO_DATA_MAGIC_NUMBER;
            LatLonPosition converted = PositionConverter.ConvertToLatLonWgs84(request.Position, AngleUnit.Degree);
            LatLonDegree clampedPosition = new LatLonDegree(converted.Latitude, converted.Longitude);
            isInBoundingBox = _Projection.LatLonBoundingBox.Contains(clampedPosition);
            if (isInBoundingBox)
            {
                // Convert x, y position with double precision
                MxPointF positionPixel = _Projection.PositionToPixel(clampedPosition);

                // Position and convert pixel from double to float
                MxPointF pixel1 = new MxPointF((float)Math.Floor(positionPixel.X), (float)Math.Floor(positionPixel.Y));
                // pixel1 is the cell at or before the point. pixel2 is the next cell, capped at
                // the last column and row, so on the right or bottom edge both samples come from
                // the same cell. A point at pixel (2.25, 3.5) uses cells (2,3) and (3,4) with
                // fractions 0.25 and 0.5.
                MxPointF pixel2 = new MxPointF(Math.Min(_MatrixData.Rectangle.Width - 1, pixel1.X + 1), Math.Min(_MatrixData.Rectangle.Height - 1, pixel1.Y + 1));

                // Interpolation on float
                float offsetXf = (float)(positionPixel.X - pixel1.X);
                float offsetYf = (float)(positionPixel.Y - pixel1.Y);
                // get 4 closest grid values
                float x0y0Value, x1y0Value, x0y1Value, x1y1Value;
                // The flat index adds the rectangle's left and top to the cell coordinates and
                // multiplies the row by the stride, so clips sharing a larger array are read in
                // place. Math.Round turns the float sum into an integer index.
                int offsetX = _MatrixData.Rectangle.Left;
                int offsetY = _MatrixData.Rectangle.Top;
                int stride = _MatrixData.Stride;
                float[] matrix = _MatrixData.Matrix;
                x0y0Value = matrix[(int)Math.Round(pixel1.X + offsetX + (pixel1.Y + offsetY) * stride)];
                x1y0Value = matrix[(int)Math.Round(pixel2.X + offsetX + (pixel1.Y + offsetY) * stride)];
                x0y1Value = matrix[(int)Math.Round(pixel1.X + offsetX + (pixel2.Y + offsetY) * stride)];
                x1y1Value = matrix[(int)Math.Round(pixel2.X + offsetX + (pixel2.Y + offsetY) * stride)];
                // compute interpolation x axis
                float yx0Value, yx1Value;
                // The two rows are first blended along X with offsetXf, then the two results along
                // Y with offsetYf. How a missing corner is treated is up to the interpolator,
                // which receives NO_DATA_MAGIC_NUMBER.
                yx0Value = interpolator(x0y0Value, x1y0Value, offsetXf, NO_DATA_MAGIC_NUMBER);
                yx1Value = interpolator(x0y1Value, x1y1Value, offsetXf, NO_DATA_MAGIC_NUMBER);
                // compute interpolation y axis
                interpolatedData = interpolator(yx0Value, yx1Value, offsetYf, NO_DATA_MAGIC_NUMBER);
            }
            return interpolatedData;
        }

        private static float DeltaX(Position left, Position right)
        {
            float dX = (float)(right.X - left.X);
            if (Math.Abs(dX) > WORLD_MERCATOR_HALF_SIZE)
            {
                dX -= WORLD_MERCATOR_SIZE;
            }
            return Math.Abs(dX);
        }

        /// <summary>
        /// Two grids can be blended cell by cell only when their projections are equal and their
        /// matrices cover equal areas. That is the layout ComputeInterpolatedData uses to index
        /// both.
        /// </summary>
        public static bool CanBeInterpolated(WeatherGrid previous, WeatherGrid next)
        {
            bool canBeInterpolated = previous.HasSameProjection(next);
            canBeInterpolated &= previous.MatrixData.AreaAreEqual(next.MatrixData);

            return canBeInterpolated;
        }

        /// <summary>
        /// Picks the grid whose ForecastDate is nearer to date. Previous wins only when date -
        /// previous is strictly smaller than next - date, so an exact midpoint returns next.
        /// </summary>
        public static WeatherGrid GetNearest(WeatherGrid previous, WeatherGrid next, Date date)
        {
            Date referenceDateNext = next.ForecastDate;
            Date referenceDatePrevious = previous.ForecastDate;
            Duration deltaNextReferenceForecast = referenceDateNext - date;
            Duration deltaDateNextForecast = date - referenceDatePrevious;
            WeatherGrid bestGrid = deltaDateNextForecast < deltaNextReferenceForecast ? previous : next;
            return bestGrid;
        }

        /// <summary>
        /// Blends two grids over the previous grid's rectangle, writing results packed row by row
        /// into result, which must hold at least width times height floats. Both matrices are
        /// indexed with the previous grid's rectangle and stride, so they must share that layout,
        /// as CanBeInterpolated checks. interpolator receives previous value, next value and
        /// weight.
        /// </summary>
        public static unsafe void ComputeInterpolatedData(WeatherGrid gridPrevious, WeatherGrid gridNext, Date requestedDate, Func<float, float, float, float> interpolator, ref float[] result, out float minValue, out float maxValue)
        {
            float weightPrevious = 0;
            // weightPrevious is the fraction of time elapsed since the previous forecast.
            // Forecasts 6 hours apart with a request 3 hours after the previous one give 0.5.
            // Equal forecast dates leave it 0.
            if (gridPrevious.ForecastDate != gridNext.ForecastDate)
            {
                // Interpolation is called only when data will be interpolated (grids are different)
                // wind, currents, wave interpolation on time is (gridNext - gridPrevious) * weightPrevious + gridPrevious;
                weightPrevious = (float)((requestedDate - gridPrevious.ForecastDate) / (gridNext.ForecastDate - gridPrevious.ForecastDate));
            }
            // Minimum starts at float.MaxValue and maximum at float.MinValue, so the first valid
            // value sets both.
            float minimum = float.MaxValue;
            float maximum = WeatherGrid.NO_DATA_MAGIC_NUMBER;
            int top = gridPrevious.MatrixData.Rectangle.Top;
            int left = gridPrevious.MatrixData.Rectangle.Left;
            int bottom = gridPrevious.MatrixData.Rectangle.Bottom;
            int right = gridPrevious.MatrixData.Rectangle.Right;
            int stride = gridPrevious.MatrixData.Stride;
            float[] previousMatrix = gridPrevious.MatrixData.Matrix;
            float[] nextMatrix = gridNext.MatrixData.Matrix;
            // The three arrays are pinned for the pointer walk. itOut advances one float per cell,
            // while the inputs are addressed by row * stride + column.
            fixed (float* resultAsPtr = &result[0])
            {
                fixed (float* previousAsPtr = &(previousMatrix[0]))
                {
                    fixed (float* nextAsPtr = &(nextMatrix[0]))
                    {
                        float* itOut = resultAsPtr;
                        for (int gridRowIt = top; gridRowIt < bottom; gridRowIt++)
                        {
                            int rowAddition = gridRowIt * stride;
                            float* itIn1 = previousAsPtr + rowAddition;
                            float* itIn2 = nextAsPtr + rowAddition;
                            for (int gridColumnIt = left; gridColumnIt < right; gridColumnIt++)
                            {
                                float* itcIn1 = itIn1 + gridColumnIt;
                                float* itcIn2 = itIn2 + gridColumnIt;
                                float sample1Value = *itcIn1;
                                float sample2Value = *itcIn2;
                                float value;
                                // A cell missing in either grid stays missing and is left out of
                                // the minimum and maximum.
                                if (sample1Value != WeatherGrid.NO_DATA_MAGIC_NUMBER && sample2Value != WeatherGrid.NO_DATA_MAGIC_NUMBER)
                                {
                                    value = interpolator(sample1Value, sample2Value, weightPrevious);
                                    if (value > maximum)
                                    {
                                        maximum = value;
                                    }
                                    if (value < minimum)
                                    {
                                        minimum = value;
                                    }
                                }
                                else
                                {
                                    value = WeatherGrid.NO_DATA_MAGIC_NUMBER;
                                }
                                *itOut = value;
                                itOut++;
                            }
                        }
                        // If no valid cell was seen, both limits are reported as
                        // NO_DATA_MAGIC_NUMBER instead of the starting seeds.
                        if (minimum == float.MaxValue)
                        {
                            minimum = WeatherGrid.NO_DATA_MAGIC_NUMBER;
                            maximum = WeatherGrid.NO_DATA_MAGIC_NUMBER;
                        }
                        minValue = minimum;
                        maxValue = maximum;
                    }
                }
            }
        }

        /// <summary>
        /// Resamples the originWidth by originHeight window at (offsetX, offsetY) of a strided
        /// array onto a packed array with stride newWidth, so the first and last samples land on
        /// the window's corners. The window must be at least 2 by 2, since each sample reads a cell
        /// with its right and lower neighbours. newWidth and newHeight above 1 keep the scale
        /// factors finite.
        /// </summary>
        public static float[] OversampleMatrixWithBiLinearInterpolation(float[] originData, int originWidth, int originHeight, int stride, int offsetX, int offsetY, int newWidth, int newHeight)
        {
            float[] newGrid = new float[newWidth * newHeight];

            // a and b are source cells per output step. Mapping 3 source columns onto 5 output
            // columns gives a = 2 / 4 = 0.5.
            float a = (float)(originWidth - 1) / (float)(newWidth - 1);
            float b = (float)(originHeight - 1) / (float)(newHeight - 1);

            // oldX and oldY run over the output columns and rows. xOrig and yOrig are the matching
            // fractional source coordinates, split into a cell and a fraction.
            for (int oldX = 0; oldX < newWidth; oldX++)
            {
                float xOrig = oldX * a;
                int x = (int)xOrig;
                float alpha = xOrig - x;
                // The last source column has no right neighbour, so it is reached from the column
                // before with alpha 1. In the 3-to-5 example, output column 4 maps to 2.0 and is
                // read as x = 1, alpha = 1. Rows are treated the same way with beta.
                if (x == originWidth - 1)
                {
                    x = originWidth - 2;
                    alpha = 1;
                }
                for (int oldY = 0; oldY < (newHeight); oldY++)
                {
                    float yOrig = oldY * b;
                    int y = (int)yOrig;
                    float beta = yOrig - y;
                    if (y == originHeight - 1)
                    {
                        y = originHeight - 2;
                        beta = 1;
                    }
                    int x0y0Index = (offsetY + y) * stride + offsetX + x;
                    int x0y1Index = (offsetY + (y + 1)) * stride + offsetX + x;

                    float x0y0Value = originData[x0y0Index];
                    float x1y0Value = originData[x0y0Index + 1];
                    float x0y1Value = originData[x0y1Index];
                    float x1y1Value = originData[x0y1Index + 1];
                    // A missing corner only makes the result missing when its weight is nonzero.
                    // x0y0 weighs (1-alpha)(1-beta) and is ignored when alpha or beta is 1. x1y1
                    // weighs alpha*beta and is ignored when either is 0. The other two corners
                    // follow the same pattern.
                    bool isValid1 = x0y0Value != NO_DATA_MAGIC_NUMBER || alpha == 1 || beta == 1;
                    bool isValid2 = x1y0Value != NO_DATA_MAGIC_NUMBER || alpha == 0 || beta == 1;
                    bool isValid3 = x0y1Value != NO_DATA_MAGIC_NUMBER || beta == 0 || alpha == 1;
                    bool isValid4 = x1y1Value != NO_DATA_MAGIC_NUMBER || alpha == 0 || beta == 0;
                    bool isValid = isValid1 && isValid2 && isValid3 && isValid4;
                    float value = isValid ? ((1 - alpha) * (1 - beta) * x0y0Value + alpha * (1 - beta) * x1y0Value + (1 - alpha) * beta * x0y1Value + alpha * beta * x1y1Value) : NO_DATA_MAGIC_NUMBER;
                    newGrid[oldX + oldY * newWidth] = value;
                }
            }
            return newGrid;
        }

        /// <summary>
        /// Pins each coordinate into 0..Width-1 and 0..Height-1 of the projection. Fractional
        /// values inside that range pass unchanged.
        /// </summary>
        private MxPointF ClampPoint(MxPointF point)
        {
            MxPointF result = point;
            if (result.X < 0)
            {
                result.X = 0;
            }
            if (result.Y < 0)
            {
                result.Y = 0;
            }
            if (result.X >= _Projection.Width)
            {
                result.X = _Projection.Width - 1;
            }
            if (result.Y >= _Projection.Height)
            {
                result.Y = _Projection.Height - 1;
            }
            return result;
        }

        /// <summary>
        /// Insert a tile grid within this grid
        /// </summary>
        public void Add(WeatherGrid weatherGrid)
        {
            // Both tile corners are placed in this grid's pixel space. The tile is skipped in the
            // out-of-range cases tested below, such as ending left of column 0 or starting at or
            // past the last row or column.
            var tileTopLeftInWorld = _Projection.PositionToPixel(weatherGrid.Projection.LatLonBoundingBox.TopLeft);
            var tileBottomRightInWorld = _Projection.PositionToPixel(weatherGrid.Projection.LatLonBoundingBox.BottomRight);
            if (tileBottomRightInWorld.Y == -1 || tileBottomRightInWorld.X < 0 || tileTopLeftInWorld.Y >= _Projection.Height || tileTopLeftInWorld.X >= _Projection.Width)
            {
                return;
            }

            MxPointF sourceGridTopLeft = new MxPointF(0, 0);
            MxPointF sourceGridBottomRight = new MxPointF(weatherGrid.MatrixData.Rectangle.Width - 1, weatherGrid.MatrixData.Rectangle.Height - 1);

            // A tile reaching above this grid starts at the source row on this grid's top edge,
            // found by projecting this grid's top-left corner into the tile.
            if (tileTopLeftInWorld.Y < 0)
            {
                MxPointF tileTopLeftInSource = weatherGrid.Projection.PositionToPixel(this.Projection.LatLonBoundingBox.TopLeft);
                sourceGridTopLeft = new MxPointF(sourceGridTopLeft.X, tileTopLeftInSource.Y);
                tileTopLeftInWorld = new MxPointF(tileTopLeftInWorld.X, 0);
            }

            // A tile starting left of column 0 drops that many source columns. A left edge at -3
            // starts the copy at source column 3 and destination column 0.
            if (tileTopLeftInWorld.X < 0)
            {
                sourceGridTopLeft = new MxPointF(-tileTopLeftInWorld.X, sourceGridTopLeft.Y);
                tileTopLeftInWorld = new MxPointF(0, tileTopLeftInWorld.Y);
            }

            // Overflow past the last column is trimmed from the tile's right edge. An end at
            // column 102 of a 100-wide grid gives 102 - 100 + 1 = 3 dropped source columns.
            if (tileBottomRightInWorld.X > (_MatrixData.Rectangle.Width - 1))
            {
                int deltaSourceRight = (int)tileBottomRightInWorld.X - _MatrixData.Rectangle.Width + 1;
                sourceGridBottomRight = new MxPointF(sourceGridBottomRight.X - deltaSourceRight, sourceGridBottomRight.Y);
                tileBottomRightInWorld = new MxPointF(_MatrixData.Rectangle.Width - 1, tileBottomRightInWorld.Y);
            }

            // Overflow below is handled like the top: the tile's last row becomes the one under
            // this grid's bottom-right corner.
            if (tileBottomRightInWorld.Y >= _Projection.Height)
            {
                MxPointF tileBottomRightInSource = weatherGrid.Projection.PositionToPixel(this.Projection.LatLonBoundingBox.BottomRight);
                sourceGridBottomRight = new MxPointF(sourceGridBottomRight.X, tileBottomRightInSource.Y);
                tileBottomRightInWorld = new MxPointF(tileBottomRightInWorld.X, this.MatrixData.Rectangle.Height - 1);
            }

            // The copied size is the smaller of the rounded destination and source extents, so the
            // copy fits both trimmed ranges.
            float widthInDestinationGrid = tileBottomRightInWorld.X - tileTopLeftInWorld.X + 1;
            float widthInSourceGrid = sourceGridBottomRight.X - sourceGridTopLeft.X + 1;
            int width = (int)Math.Min(Math.Round(widthInDestinationGrid), Math.Round(widthInSourceGrid));

            float heightInDestinationGrid = tileBottomRightInWorld.Y - tileTopLeftInWorld.Y + 1;
            float heightInSourceGrid = sourceGridBottomRight.Y - sourceGridTopLeft.Y + 1;
            int heigth = (int)Math.Min(Math.Round(heightInDestinationGrid), Math.Round(heightInSourceGrid));

            MatrixData matrixDataToAdd = weatherGrid.MatrixData;
            float[] sourceGrid = matrixDataToAdd.Matrix;
            float[] destinationGrid = _MatrixData.Matrix;

            int destinationStartX = (int)Math.Round(tileTopLeftInWorld.X);
            int sourceStartX = (int)Math.Round(sourceGridTopLeft.X);
            int destinationStartY = (int)Math.Round(tileTopLeftInWorld.Y);
            int sourceStartY = (int)Math.Round(sourceGridTopLeft.Y);

            // Columns are copied in parallel, and each iteration writes only its own destination
            // column. Both grids are addressed through their own ComputeIndexInGrid.
            Parallel.For(0, width, offsetX =>
            {

                int sourceX = sourceStartX + offsetX;
                int destX = destinationStartX + offsetX;
                for (int offsetY = 0; offsetY < heigth; offsetY++)
                {
                    int sourceY = sourceStartY + offsetY;
                    int destY = destinationStartY + offsetY;
                    var sourceIndex = matrixDataToAdd.ComputeIndexInGrid(sourceX, sourceY);
                    var destIndex = _MatrixData.ComputeIndexInGrid(destX, destY);
                    float value = sourceGrid[sourceIndex];
                    destinationGrid[destIndex] = value;
                }
            });
            // Marks the matrix as changed after its values were written in place.
            _MatrixData.SetDirty();
        }

        /// <summary>
        /// Overload that discards the bounding-box flag.
        /// </summary>
        public static float GetInterpolatedData(DatedPosition positionDate, WeatherGrid nextGrid, WeatherGrid previousGrid)
        {
            bool isInBoundingBox = false;
            return GetInterpolatedData(positionDate, nextGrid, previousGrid, out isInBoundingBox);
        }

        /// <summary>
        /// Samples both grids at the position and blends them in time. percentInterpolation is the
        /// weight of the next grid: forecasts 6 hours apart with a date 2 hours after the previous
        /// one give 1/3. At 0 only the previous grid is sampled, and at exactly 1 only the next;
        /// otherwise both values must be valid. isInBoundingBox reports the last grid sampled, and
        /// a null grid gives NO_DATA_MAGIC_NUMBER with false.
        /// </summary>
        public static float GetInterpolatedData(DatedPosition positionDate, WeatherGrid nextGrid, WeatherGrid previousGrid, out bool isInBoundingBox)
        {
            float interpolatedData = WeatherGrid.NO_DATA_MAGIC_NUMBER;
            isInBoundingBox = false;
            if (nextGrid != null && previousGrid != null)
            {
                // The interpolator is chosen from the next grid's Parameter and used for both the
                // spatial sampling and the time blend.
                var interpolator = GetInterpolator(nextGrid.Parameter);
                Duration diff = nextGrid.ForecastDate - previousGrid.ForecastDate;

                Duration dateDiff = positionDate.Date - previousGrid.ForecastDate;
                float percentInterpolation = diff == Duration.Zero ? 0 : (float)dateDiff.Divide(diff); // weight of next grid
                float nextValue = 0;
                float prevValue = previousGrid.GetInterpolatedData(positionDate, interpolator, out isInBoundingBox);
                bool prevValueIsValid = !(prevValue == WeatherGrid.NO_DATA_MAGIC_NUMBER);
                if (percentInterpolation == 0)
                {
                    interpolatedData = prevValue;
                }
                else
                {
                    nextValue = nextGrid.GetInterpolatedData(positionDate, interpolator, out isInBoundingBox);
                    bool nextValueIsValid = !(nextValue == WeatherGrid.NO_DATA_MAGIC_NUMBER);
                    if (percentInterpolation == 1)
                    {
                        interpolatedData = nextValue;
                    }
                    else
                    {
                        if (prevValueIsValid && nextValueIsValid)
                        {
                            interpolatedData = interpolator(prevValue, nextValue, percentInterpolation, NO_DATA_MAGIC_NUMBER);
                        }
                        else
                        {
                            interpolatedData = WeatherGrid.NO_DATA_MAGIC_NUMBER;
                        }
                    }

                }

            }
            return interpolatedData;
        }
        /// <summary>
        /// Wind and surface current directions use InterpoleAngleInRadian, the four wave direction
        /// parameters use InterpoleAngleInDegrees, and every other parameter uses InterpoleFloat.
        /// </summary>
        private static Func<float, float, float, float, float> GetInterpolator(WeatherParameter weatherParameter)
        {
            switch (weatherParameter)
            {
                case WeatherParameter.WindDirection:
                case WeatherParameter.SurfaceCurrentDirection:
                    {
                        return InterpolationTool.InterpoleAngleInRadian;
                    }
                case WeatherParameter.PrimaryWaveDirection:
                case WeatherParameter.SecondaryWaveDirection:
                case WeatherParameter.SwellWaveDirection:
                case WeatherParameter.WindWaveDirection:
                    {
                        return InterpolationTool.InterpoleAngleInDegrees;
                    }
                default:
                    {
                        return InterpolationTool.InterpoleFloat;
                    }
            }
        }
    }

}
