/*
 * Defines the fields shared by user objects (Guid, dates, name, color, chart level, comment,
 * attached large data, lock state and layer) plus cloning and copying.
 */
using System;
using BradeZo.AtomicTypes.Data;
using BradeZo.Core;
using BradeZo.Framework;

namespace BradeZo.Model.UserObject
{
    public interface IUserObject : IGeometryChanged
    {
        Guid Guid { get; }
        Date CreationDate { get; set; }
        Date LastModificationDate { get; set; }
        string Name { get; set; }
        BasicColors Color { get; set; }
        byte ChartLevel { get; set; }
        string Comment { get; set; }
        LargeDataId LargeDataId { get; set; }
        bool IsLocked { get; set; }
        /// <summary>
        /// Read-only here; IBoundaryUserObject declares it again with a setter.
        /// </summary>
        UserLayer UserLayer { get; }

        IUserObject Clone();
        void CopyFrom(IUserObject source, bool copyGuid);
        /// <summary>
        /// Returns a 64-bit value that is separate from object.GetHashCode.
        /// </summary>
        long GetGeometryHashCode();
    }
}
