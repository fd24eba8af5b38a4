using System;
using System.Collections.Generic;

namespace BradeZo.Model.UserObject
{
    /// <summary>
    /// The event for UserLayersChanged event.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class UserLayersChangedEventArgs<T> : EventArgs
    {
        /// <summary>
        /// The objects being changed.
        /// </summary>
        public IList<T> Items { get; private set; }

        /// <summary>
        /// The type of the change.
        /// </summary>
        public UserLayersChangedType DataChangedType { get; private set; }

        /// <summary>
        /// Creates a new UserLayersChangedEventArgs instance.
        /// </summary>
        /// <param name="items"></param>
        /// <param name="dataChangedType"></param>
        public UserLayersChangedEventArgs(IList<T> items, UserLayersChangedType dataChangedType)
        {
            // The list is stored as given, not copied, so later changes by the sender show up in
            // the event.
            Items = items;
            // Receivers should use this to tell what kind of change happened to Items.
            DataChangedType = dataChangedType;
        }
    }
}
