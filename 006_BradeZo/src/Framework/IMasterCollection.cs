using System;
using System.Collections.Generic;

namespace BradeZo.Framework
{
    /// <summary>
    ///  Represents a fast and easy to use collection, which is notifying when something is added or removed and that avoid anti-pattern of override methods, that
    ///  force devellopers to make a specific class for each collection
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface IMasterCollection<T> : ICollection<T>, IEnumerable<T>
    {
        /// <summary>
        /// Called when the collection changes.
        /// </summary>
        event EventHandler<MasterCollectionEventArgs<T>> Changed;

        /// <summary>
        /// Retrieve an element from its collection index.
        /// </summary>
        /// <param name="index">The element index.</param>
        /// <returns>The element.</returns>
        T GetItemByIndex(int index);

        /// <summary>
        /// Bulk add; together with PauseEvents it lets many items be inserted before listeners are
        /// told.
        /// </summary>
        void AddRange(IEnumerable<T> collection);

        /// <summary>
        /// Bulk removal counterpart of AddRange.
        /// </summary>
        void RemoveRange(IEnumerable<T> collection);

        /// <summary>
        /// Pause events.
        /// This can be useful to add/remove items in bulk then call ResumeEvents().
        /// </summary>
        void PauseEvents();

        /// <summary>
        /// Resume the collection events.
        /// </summary>
        void ResumeEvents();
    }
}
