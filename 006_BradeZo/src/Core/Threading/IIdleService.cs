using System;
using BradeZo.Framework;

namespace BradeZo.Core.Threading
{
    /// <summary>
    /// Defines methods available for threading service
    /// </summary>
    public interface IIdleService
    {
        /// <summary>
        /// Adds the specified handler.
        /// </summary>
        /// <param name="handler">The handler.</param>
        /// <param name="id">The name of the handler</param>
        void AddTimeStampedClient(EventHandler<TimeStampedEventEventArgs> handler, string id);

        /// <summary>
        /// Removes the specified handler.
        /// </summary>
        /// <param name="handler">The handler.</param>
        void RemoveTimeStampedClient(EventHandler<TimeStampedEventEventArgs> handler);

        /// <summary>
        /// Adds the specified handler.
        /// </summary>
        /// <param name="handler">The handler.</param>
        /// <param name="id">The name of the handler</param>
        void AddSuperIdleClient(EventHandler<EventArgs> handler, string id);

        /// <summary>
        /// Removes the specified handler.
        /// </summary>
        /// <param name="handler">The handler.</param>
        void RemoveSuperIdleClient(EventHandler<EventArgs> handler);

        /// <summary>
        /// Adds the specified handler to the service at background pririoty.
        /// </summary>
        /// <param name="handler">The handler.</param>
        /// <param name="id">The name of the handler</param>
        void AddBackGroundIdleClient(EventHandler<TimeStampedEventEventArgs> handler, string id);
    }
}
