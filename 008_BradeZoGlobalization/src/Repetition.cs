/*
 * Repetition is an immutable range of counts, each bound from 0 to 99, with the sentinel 999
 * standing for an unbounded maximum. Every public constructor routes into one private constructor,
 * which turns a RepetitionLimit into a concrete range and rejects out-of-range bounds with
 * ArgumentOutOfRangeException. Equality compares both bounds, so ranges built in different ways
 * but with equal bounds are equal. default(Repetition) has both bounds at 0 and therefore equals
 * Zero.
 */
using System;
using System.Globalization;

namespace BradeZo.Globalization
{
    public struct Repetition : IEquatable<Repetition>
    {
        #region  REGION Constants 
        private const int _MaxRepetitionValue = 99;
        private const int _InfinityValue = 999;
        #endregion

        #region  REGION Fields 
        /// <summary>
        /// Ready-made ranges: Zero is [0; 0], ZeroOrOne is [0; 1], ZeroOrMore is [0; Infinity], One
        /// is [1; 1] and OneOrMore is [1; Infinity].
        /// </summary>
        public static readonly Repetition Zero        = new Repetition(0);
        public static readonly Repetition ZeroOrOne   = new Repetition(0, 1);
        public static readonly Repetition ZeroOrMore  = new Repetition(0, _InfinityValue);
        public static readonly Repetition One         = new Repetition(1);
        public static readonly Repetition OneOrMore   = new Repetition(1, _InfinityValue);

        private readonly int _MinimalQuantity;
        private readonly int _MaximalQuantity;
        #endregion

        #region  REGION Private constructor 
        /// <summary>
        /// Either limit or maximalQuantity must be given, and a present limit overrides
        /// maximalQuantity. For example, Exactly 4 gives [4; 4], AtLeast 3 gives [3; 999] and
        /// NoMoreThan 5 gives [0; 5]. Bounds are checked only after this conversion, so NoMoreThan
        /// 100 fails on maximalQuantity.
        /// </summary>
        private Repetition(RepetitionLimit? limit, int minimalQuantity, int? maximalQuantity)
        {
            if ((!limit.HasValue) && (!maximalQuantity.HasValue))
            {
                throw new ArgumentOutOfRangeException("limit");
            }

            if (limit.HasValue)
            {
                switch (limit.Value)
                {
                    case RepetitionLimit.Exactly:
                        maximalQuantity = minimalQuantity;
                        break;

                    case RepetitionLimit.AtLeast:
                        maximalQuantity = _InfinityValue;
                        break;

                    case RepetitionLimit.NoMoreThan:
                        maximalQuantity = minimalQuantity;
                        minimalQuantity = 0;
                        break;

                    default:
                        throw new ArgumentOutOfRangeException("limit");
                }
            }

            if ((minimalQuantity < 0) || (minimalQuantity > _MaxRepetitionValue))
            {
                throw new ArgumentOutOfRangeException("minimalQuantity");
            }

            // The sentinel skips the range checks, so new Repetition(5, 999) means five or more.
            // Any other maximum must lie in 0..99 and not below the minimum, so (3, 2) throws.
            if (maximalQuantity.Value != _InfinityValue)
            {
                if ((maximalQuantity.Value < 0) || (maximalQuantity.Value > _MaxRepetitionValue) || (maximalQuantity.Value < minimalQuantity))
                {
                    throw new ArgumentOutOfRangeException("maximalQuantity");
                }
            }

            _MinimalQuantity = minimalQuantity;
            _MaximalQuantity = maximalQuantity.Value;
        }
        #endregion

        #region  REGION Public constructor 
        public Repetition(int minimalQuantity, int maximalQuantity) : this(null, minimalQuantity, maximalQuantity)
        {
        }

        public Repetition(int quantity) : this(RepetitionLimit.Exactly, quantity, null)
        {
        }

        public Repetition(RepetitionLimit limit, int value) : this(limit, value, null)
        {
        }
        #endregion

        #region  REGION Internal instance properties 
        internal int MinimalQuantity
        {
            get
            {
                return (_MinimalQuantity);
            }
        }

        internal int MaximalQuantity
        {
            get
            {
                return (_MaximalQuantity);
            }
        }

        /// <summary>
        /// False only for the unbounded sentinel; check this before treating MaximalQuantity as a
        /// real count.
        /// </summary>
        internal bool HasMaximalQuantity
        {
            get
            {
                return (MaximalQuantity != _InfinityValue);
            }
        }
        #endregion

        #region  REGION Cast operators 
        /// <summary>
        /// Casting an int means exactly that count, so (Repetition)2 is [2; 2]. A count outside
        /// 0..99 surfaces as InvalidCastException, with the ArgumentOutOfRangeException as its
        /// inner exception.
        /// </summary>
        public static explicit operator Repetition(int repetition)
        {
            try
            {
                return new Repetition(repetition);
            }
            catch (ArgumentException e)
            {
                throw new InvalidCastException(null, e);
            }
        }
        #endregion

        #region  REGION Instance methods 
        public override int GetHashCode()
        {
            return (MinimalQuantity.GetHashCode() + MaximalQuantity.GetHashCode());
        }

        public override string ToString()
        {
            // Uses the invariant culture, giving output such as [0; 1] or [1; Infinity].
            return (string.Format(CultureInfo.InvariantCulture, "[{0}; {1}]", MinimalQuantity, (MaximalQuantity != _InfinityValue) ? MaximalQuantity.ToString(CultureInfo.InvariantCulture) : "Infinity"));
        }
        #endregion

        #region  REGION Equality members 
        /// <summary>
        /// Any object that is not a Repetition, including null, compares unequal.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (!(obj is Repetition))
            {
                return false;
            }

            return Equals((Repetition) obj);
        }

        public bool Equals(Repetition other)
        {
            return ((MinimalQuantity == other.MinimalQuantity) && (MaximalQuantity == other.MaximalQuantity));
        }

        public static bool operator == (Repetition first, Repetition second)
        {
            return first.Equals(second);
        }

        public static bool operator != (Repetition first, Repetition second)
        {
            return !(first.Equals(second));
        }
        #endregion
    }
}
