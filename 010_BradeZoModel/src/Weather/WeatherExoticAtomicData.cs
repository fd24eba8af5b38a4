/*
 * Wraps one float as atomic data that can be ordered by its value, with float.MinValue used as the
 * empty marker and a shared Empty instance built from it.
 */
using BradeZo.AtomicTypes.Data;
using System;

namespace BradeZo.Model.Weather
{
    public class WeatherExoticAtomicData : IAtomicData, IComparable
    {
        public WeatherExoticAtomicData(float value)
        {
            _Value = value;
        }

        private float _Value;

        public float Value { get { return _Value; } }
        
        /// <summary>
        /// True for any instance holding float.MinValue, not only the Empty field.
        /// </summary>
        public bool IsEmpty { get { return Value == float.MinValue; } }

        /// <summary>
        /// Null sorts below every instance. If either value is NaN, both comparisons are false, so
        /// the result is 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null)
            {
                return 1;
            }

            WeatherExoticAtomicData wdata = obj as WeatherExoticAtomicData;

            if (wdata != null)
            {
                if (this.Value < wdata.Value)
                {
                    return -1;
                }
                else if (this.Value == wdata.Value)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                throw new ArgumentException("Object is not a WeatherExoticAtomicData");
            }
        }
        public static readonly WeatherExoticAtomicData Empty = new WeatherExoticAtomicData(float.MinValue);
    }
}
