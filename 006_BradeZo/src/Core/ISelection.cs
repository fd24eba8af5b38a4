using System;
using System.Collections.Generic;

namespace BradeZo.Core
{
    /// <summary>
    /// Declares base method for a selection component
    /// </summary>
    public interface ISelection
    {
        /// <summary>
        /// SelectionChanged event
        /// </summary>
        event EventHandler SelectionChanged;

        /// <summary>
        /// Add an item to selection
        /// </summary>
        /// <param name="item">the item to add</param>
        void Add(object item);

        /// <summary>
        /// Remove an item from selection
        /// </summary>
        /// <param name="item">the item to remove</param>
        void Remove(object item);

        /// <summary>
        /// Return all selected item
        /// </summary>
        /// <returns>return selected item</returns>
        IEnumerable<object> GetSelectedItems();
    }
}
