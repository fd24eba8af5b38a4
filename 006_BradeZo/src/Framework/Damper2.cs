using System;
using System.Collections.Generic;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Framework
{
    /// <summary>
    /// Utility class for damping numerical values or strings
    /// </summary>
    public sealed class Damper2
    {
        /// <summary>
        /// Data dampers collection, key is the name of the data
        /// </summary>
        private Dictionary<string, IDataDamper> DataDampers { get; set; }

        public Damper2() => DataDampers = new Dictionary<string, IDataDamper>();

        /// <summary>
        /// Damp data
        /// </summary>
        /// <typeparam name="T">Type of data (must be a class or a primitive type)</typeparam>
        /// <param name="id">Unique string ID (to discriminate a List<T> for example)</param>
        /// <param name="value">Value to filter</param>
        /// <param name="utcReception">Date of reception as UTC date time</param>
        /// <param name="dampingDuration">Duration of damping</param>
        /// <param name="defaultValue">Default value</param>
        /// <returns>Damping value flitered</returns>
        public T DampIt<T>(string id, T value, Date utcReception, Duration dampingDuration, T defaultValue)
            where T : struct
        {
            return PrivateDampIt(id, value, utcReception, Date.UtcNow, dampingDuration, defaultValue);
        }

        /// <summary>
        /// Damp data with a specific quality rate.
        /// </summary>
        /// <typeparam name="T">Type of data (must be a class or a primitive type)</typeparam>
        /// <param name="id">Unique string ID (to discriminate a List<T> for example)</param>
        /// <param name="value">Value to filter</param>
        /// <param name="utcReception">Date of reception as UTC date time</param>
        /// <param name="referenceDate">The date of reference used to compute the delta with the utc reception date.</param>
        /// <param name="dampingDuration">Duration of damping</param>
        /// <param name="defaultValue">Default value</param>
        /// <returns>Damping value flitered</returns>
        public T DampIt<T>(string id, T value, Date utcReception, Date referenceDate, Duration dampingDuration, T defaultValue)
            where T : struct
        {
            return PrivateDampIt(id, value, utcReception, referenceDate, dampingDuration, defaultValue);
        }

        private T PrivateDampIt<T>(string id, T value, Date utcReception, Date referenceDate, Duration dampingDuration, T defaultValue)
            where T : struct
        {
            if (id is null)
                throw new ArgumentNullException(nameof(id));
            if (id.Length == 0)
                throw new ArgumentOutOfRangeException(nameof(id));

            if (!DataDampers.TryGetValue(id, out var dataDamper))
            {
                // The first call for an id fixes the damper's type and default value; later calls
                // with another T or default for the same id reuse the first damper.
                dataDamper = new DataDamper<T>(id, dampingDuration, new DataValidator<T>(defaultValue));
                DataDampers[id] = dataDamper;
            }
            else
                dataDamper.SetDampingDuration(dampingDuration);

            // The cast throws if this id was first created with a different T.
            return (T)dataDamper.DampIt(value, utcReception, referenceDate);
        }

        /// <summary>
        /// Reset a specific data damper
        /// </summary>
        /// <param name="id">Id of data to reset</param>
        public void ResetDamper(string id)
        {
            if (id is null)
                throw new ArgumentNullException(nameof(id));

            // Unknown ids are ignored; the next DampIt for that id starts a fresh damper.
            if (DataDampers.TryGetValue(id, out IDataDamper _))
                DataDampers.Remove(id);
        }

        /// <summary>
        /// Reset all dampers
        /// </summary>
        public void ResetAllDampers() => DataDampers.Clear();
    }
}
