using System;
using System.Collections.Generic;
using System.Reflection;

namespace BradeZo.Globalization
{
    /// <summary>
    /// Manage formats for a set of units.
    /// This class makes possible to share the display formats for more than once unit.
    /// </summary>
    /// <typeparam name="TUnitEnum">Unit enumeration.</typeparam>
    public sealed class FormatManagerHelper<TUnitEnum> where TUnitEnum : struct, IComparable, IFormattable
    {
        private Dictionary<TUnitEnum, FormatManager> Data
        {
            get;
            set;
        }

        /// <summary>
        /// Initializes a new instance of FormatManagerHelper.
        /// </summary>
        public FormatManagerHelper()
        {
            // The struct, IComparable and IFormattable constraints also admit non-enum types, so
            // the enum check happens at run time.
            if (!typeof(TUnitEnum).GetTypeInfo().IsEnum)
            {
                throw new InvalidOperationException();
            }

            Data = new Dictionary<TUnitEnum, FormatManager>();
        }

        /// <summary>
        /// Adds a list of units to use this format manager.
        /// </summary>
        /// <param name="formatManager">Format manager to add.</param>
        /// <param name="units">Units to use in the format manager.</param>
        /// <returns>If all units are not registered in this class yet, true; otherwise, false.</returns>
        public bool Add(FormatManager formatManager, params TUnitEnum[] units)
        {
            bool res = true;
            // A null units array registers nothing and returns true.
            foreach (TUnitEnum unit in units ?? new TUnitEnum[0])
            {
                if (!Data.ContainsKey(unit))
                {
                    // The first registration of a unit is kept. Later duplicates are skipped, and
                    // the result is false even if other units in the same call were added.
                    Data.Add(unit, formatManager);
                }
                else
                {
                    res = false;
                }
            }

            return res;
        }

        /// <summary>
        /// Gets the format manager corresponding to the unit.
        /// </summary>
        /// <param name="unit">Unit to get the format manager from.</param>
        /// <returns>FormatManager corresponding to the unit registered; otherwise, a null reference if not found.</returns>
        public FormatManager GetFormatManager(TUnitEnum unit)
        {
            if (Data.TryGetValue(unit, out FormatManager fm))
            {
                return fm;
            }

            // An unregistered unit returns null instead of throwing.
            return null;
        }
    }
}
