using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Core.Drawing;

namespace BradeZo.Model.Weather
{
    /// <summary>
    /// Matrix Data and its min and max value
    /// </summary>
    public class MatrixData
    {
        private float[] _Matrix;
        private MxRectangle _Rectangle;
        private int _Stride;

        private float _MatrixMinValue;
        private float _MatrixMaxValue;
        private bool _MinMaxDirty;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="matrix">Matrix data</param>
        /// <param name="minValue">Matrix min value</param>
        /// <param name="maxValue">Matrix max value</param>
        /// <param name="width">Width of the bounding box</param>
        /// <param name="height">Height of the bounding box</param>
        public MatrixData(float[] matrix, float minValue, float maxValue, int width, int height)
            :this(matrix, minValue, maxValue, new MxRectangle(0, 0, width, height), width)
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="matrix">Matrix data</param>
        /// <param name="minValue">Matrix min value</param>
        /// <param name="maxValue">Matrix max value</param>
        /// <param name="rectangle">Rectangle of the matrix</param> 
        /// <param name="stride">Stride between each line</param>
        public MatrixData(float[] matrix, float minValue, float maxValue, MxRectangle rectangle, int stride)
        {
            _Matrix = matrix;
            _Rectangle = rectangle;
            _Stride = stride;

            _MatrixMinValue = minValue;
            _MatrixMaxValue = maxValue;

            // float.MinValue for both bounds is the marker for "not known yet"; the bounds are
            // then computed on first read of MinValue or MaxValue.
            if(_MatrixMinValue == float.MinValue && _MatrixMaxValue == float.MinValue)
            {
                _MinMaxDirty = true;
            }
            else
            {
                _MinMaxDirty = false;
            }
        }

        /// <summary>
        /// Marks the cached bounds stale so the next read of MinValue or MaxValue rescans the
        /// rectangle; call after changing cells.
        /// </summary>
        internal void SetDirty()
        {
            this._MinMaxDirty = true;
        }

        /// <summary>
        /// Get if this matrix refers to the same data cell as other
        /// (rectangle data and stride are the same)
        /// </summary>
        /// <param name="other">Other matrix to test</param>
        /// <returns>True if both matrix refer to similar data</returns>
        public bool AreaAreEqual(MatrixData other)
        {
            // Compares layout only, not cell values, so two matrices over different arrays can
            // still match.
            return this._Rectangle.Equals(other.Rectangle) && this._Stride == other.Stride;
        }

        /// <summary>
        /// Matrix
        /// </summary>
        public float[] Matrix
        {
            get
            {
                return _Matrix;
            }
        }

        /// <summary>
        /// Rectangle
        /// </summary>
        public MxRectangle Rectangle
        {
            get
            {
                return _Rectangle;
            }
        }

        /// <summary>
        /// Stride between two lines
        /// </summary>
        public int Stride
        {
            get
            {
                return _Stride;
            }
        }

        /// <summary>
        /// Number of element in matrix
        /// </summary>
        public int Length
        {
            get
            {
                // Counts every row in full stride from index 0, not just the rectangle, so it is
                // the span of Height rows and ignores the Top offset.
                return _Stride * _Rectangle.Height;
            }
        }

        /// <summary>
        /// Get Matrix min value
        /// </summary>
        public float MinValue
        {
            get
            {
                EnsureMinMaxComputed();
                return _MatrixMinValue;
            }
        }

        /// <summary>
        /// Get matrix max value
        /// </summary>
        public float MaxValue
        {
            get
            {
                EnsureMinMaxComputed();
                return _MatrixMaxValue;
            }
        }

        /// <summary>
        /// Compute a position in matrix data
        /// </summary>
        /// <param name="indexX">Index x in matrix</param>
        /// <param name="indexY">Index y in matrix</param>
        /// <returns>Position in tab</returns>
        public int ComputeIndexInGrid(int indexX, int indexY)
        {
            // Row-major layout: with Top 2, Left 3, stride 10, cell (1,1) is (2+1)*10+3+1 = 34.
            return ((_Rectangle.Top + indexY) * _Stride) + _Rectangle.Left + indexX;
        }

        private unsafe void EnsureMinMaxComputed()
        {
            if (_MinMaxDirty)
            {
                // The flag is cleared before scanning, so a concurrent reader may see the old
                // bounds while the scan runs.
                _MinMaxDirty = false;

                float minValue = float.MaxValue;
                float maxValue = float.MinValue;

                var right = _Rectangle.Right;
                var bottom = _Rectangle.Bottom;
                var left = _Rectangle.Left;
                var top = _Rectangle.Top;

                // Taking the address of element 0 throws on an empty array, even when the
                // rectangle is empty.
                fixed (float* ptr = &_Matrix[0])
                {
                    for (int j = top; j < bottom; j++)
                    {
                        var offsetJ = j * _Stride;
                        var ptrJ = ptr + offsetJ;
                        for (int i = left; i < right; i++)
                        {
                            var ptrI = ptrJ + i;
                            float value = *ptrI;
                            // float.MinValue marks a missing cell and is left out of both bounds.
                            if (value != float.MinValue)
                            {
                                if (value > maxValue)
                                {
                                    maxValue = value;
                                }
                                if (value < minValue)
                                {
                                    minValue = value;
                                }
                            }
                        }
                    }
                }

                // If no valid cell was found, both bounds fall back to float.MinValue, the same
                // value that means "unknown" in the constructor.
                if (minValue == float.MaxValue)
                {
                    minValue = float.MinValue;
                    maxValue = float.MinValue;
                }

                _MatrixMinValue = minValue;
                _MatrixMaxValue = maxValue;
            }
        }
    }
}
