/*
 * Value type that pairs a wave height with a wave period. WaveItem uses it as the norm of its
 * direction vector. Emptiness covers both unset and zero values.
 */
using BradeZo.AtomicTypes.Data;
using System;

namespace BradeZo.Race.Polar.Business
{
    public struct WaveCaracteristic
    {
        public Distance Height
        {
            get
            {
                return this._Height;
            }
            set
            {
                this._Height = value;
            }
        }
        public Duration Period
        {
            get
            {
                return this._Period;
            }
            set
            {
                this._Period = value;
            }
        }

        public WaveCaracteristic(Distance height, Duration period)
        {
            this._Height = height;
            this._Period = period;
        }
        /// <summary>
        /// True when height or period is empty or equal to zero; for example, a 2 m height with a
        /// zero period counts as empty. False is returned only when all four checks fail, through
        /// the innermost return.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                bool flag = this.Height.IsEmpty;
                if (!flag)
                {
                    flag = this.Height.Equals(Distance.Zero);
                    if (!flag)
                    {
                        flag = this.Period.IsEmpty;
                        if (!flag)
                        {
                            flag = this.Period.Equals(Duration.Zero);
                            return flag;
                        }
                    }
                }
                return true;
            }
        }
        private Distance _Height;
        private Duration _Period;
    }
}
