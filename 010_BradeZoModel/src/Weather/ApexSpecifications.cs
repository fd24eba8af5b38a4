/*
 * Holds the value ranges and display flags for one apex parameter. The theoretical range is fixed
 * at construction and is the bound that IsInTheoricalRange checks. The default range falls back to
 * the theoretical one, and the current apex range starts from the default. The apex, user and
 * oceanic ranges can each be replaced later, while the flags are set once and read through query
 * methods. The setters store what they are given without checking it against the theoretical
 * range, so callers that need that check call IsInTheoricalRange themselves.
 */
using System;
using System.Collections.Generic;
using BradeZo.AtomicTypes.Services;

// ReSharper disable CheckNamespace
namespace BradeZo.Model.Weather
// ReSharper restore CheckNamespace
{
    public class ApexSpecifications
    {
        private Tuple<float, float> _MinMaxApexRanges;
        private Tuple<float, float> _MinMaxUserRanges;
        private Tuple<float, float> _MinMaxOceanoRanges;
        private Dictionary<double, double> _Steps;
        private bool _IsLinear;
        private bool _IsInverted;
        private bool _IsOceano;
        private bool _IsVectorNorm;
        private readonly bool _IsApexRangesEditable;

        public ApexSpecifications(Tuple<float, float> theoricalApexRanges, Tuple<float, float> minMaxUserRanges, 
            Tuple<float, float> minMaxOceanicRanges, Dictionary<double, double> steps, bool isLinear, bool isInverted,
            bool isOceano, bool isVectorNorm, bool isApexRangesEditable, Tuple<float,float> defaultApexRanges = null)
        {
            // Copied into a new tuple, so the stored range is a different instance from the
            // caller's. A null argument throws here when Item1 is read.
            this.TheoricalApexRanges = new Tuple<float, float>(theoricalApexRanges.Item1,theoricalApexRanges.Item2);
            this.DefaultApexRanges = defaultApexRanges??this.TheoricalApexRanges;
            this._MinMaxApexRanges = DefaultApexRanges;
            this._MinMaxUserRanges = minMaxUserRanges;
            this._MinMaxOceanoRanges = minMaxOceanicRanges;
            // Stored by reference and returned as is by Steps(), so changes made by the caller or
            // through Steps() are seen by both.
            this._Steps = steps;
            this._IsLinear = isLinear;
            this._IsInverted = isInverted;
            this._IsOceano = isOceano;
            this._IsVectorNorm = isVectorNorm;
            this._IsApexRangesEditable = isApexRangesEditable;

        }
        
        public Tuple<float, float> TheoricalApexRanges { get; }

        public Tuple<float, float> DefaultApexRanges { get; }

        public Tuple<float, float> MinMaxApexRanges()
        {
            return this._MinMaxApexRanges;
        }

        public void SetMinMaxApexRanges(Tuple<float, float> minMax)
        {
            this._MinMaxApexRanges = minMax;
        }

        public Tuple<float , float> MinMaxOceanoRanges()
        {
            return this._MinMaxOceanoRanges;
        }

        public void SetMinMaxOceanoRanges( Tuple<float , float> oceanoMinMax)
        {
            this._MinMaxOceanoRanges = oceanoMinMax;
        }



        public Tuple<float , float> MinMaxUserRanges()
        {
            return this._MinMaxUserRanges;
        }

        public void SetMinMaxUserRanges(Tuple<float , float> minMax)
        {
            this._MinMaxUserRanges = minMax;
        }

        public Dictionary<double , double> Steps()
        {
            return this._Steps;
        }

        public bool IsDecreasingSlider()
        {
            return this._IsInverted;
        }

        public bool IsOceanicData()
        {
            return this._IsOceano;
        }

        public bool CanDisplayDirection()
        {
            return this._IsVectorNorm;
        }

        public bool IsApexRangeEditable()
        {
            return this._IsApexRangesEditable;
        }

        /// <summary>
        /// Each end is checked on its own and the order of the pair is not checked. For example,
        /// (40, 10) passes when both ends lie inside the theoretical range.
        /// </summary>
        public bool IsInTheoricalRange(Tuple<float,float> range)
        {
            return IsInTheoricalRange(range.Item1) && IsInTheoricalRange(range.Item2);
        }

        /// <summary>
        /// Inclusive at both ends: with a theoretical range of (0, 50), 0 and 50 pass and 50.1
        /// fails. NaN fails both comparisons, so it returns false.
        /// </summary>
        public bool IsInTheoricalRange(float value)
        {
            return this.TheoricalApexRanges.Item1 <= value && value <= this.TheoricalApexRanges.Item2;
        }
    }
}
