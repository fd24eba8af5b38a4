namespace BradeZo.Framework
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Keeps one offsetter per id across calls; the first call for an id fixes its data types and
    /// default value.
    /// </summary>
    public sealed class Offsetter2
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Offsetter2()
        {
            // Ids are compared ordinally and are case sensitive.
            this.DataOffsetters = new Dictionary<String, IDataOffsetter>();
        }

        /// <summary>
        /// The data offsetters by id
        /// </summary>
        private Dictionary<string, IDataOffsetter> DataOffsetters { get; set; }

        /// <summary>
        /// Offsetting the data
        /// </summary>
        /// <param name="id">The Offsetter2 id</param>
        /// <param name="value">the current value to offset</param>
        /// <param name="offset">the value to offset with</param>
        /// <param name="defaultValue">the default value in case offsetter creation fails</param>
        /// <returns>TData</returns>
        public TData OffsetIt<TData, TOffsetData>(string id, TData value, TOffsetData offset, TData defaultValue)
            where TData : struct
            where TOffsetData : struct
        {
            if (id == null)
            {
                throw new ArgumentNullException("id");
            }

            if (id.Length == 0)
            {
                throw new ArgumentOutOfRangeException("id");
            }

            IDataOffsetter theOffsetter;
            // The offsetter is created once per id; defaultValue and the type arguments of later
            // calls with the same id are not used to rebuild it.
            if (this.DataOffsetters.TryGetValue(id, out theOffsetter) == false)
            {
                theOffsetter = new DataOffsetter<TData, TOffsetData>(id, offset, new DataValidator<TData>(defaultValue));
                // The indexer is used rather than Add, so an existing entry would be overwritten
                // instead of throwing.
                this.DataOffsetters[id] = theOffsetter;
            }

            // Update the value to use as an offset
            theOffsetter.UpdateOffsetValue(offset);

            // Launch the offetting
            return (TData)theOffsetter.OffsetIt(value);
        }

        /// <summary>
        /// To reinitialize the offset, for next time calling
        /// </summary>
        /// <param name="id"></param>
        public void ResetOffsetter(string id)
        {
            if (id == null)
            {
                throw new ArgumentNullException("id");
            }

            IDataOffsetter theOffsetter;
            // Removing an unknown id does nothing; the next OffsetIt for the id builds a fresh
            // offsetter.
            if (this.DataOffsetters.TryGetValue(id, out theOffsetter))
            {
                this.DataOffsetters.Remove(id);
            }
        }
    }
}
