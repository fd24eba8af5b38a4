/*
 * Wraps a Guid as a value-type key with value equality; Empty holds Guid.Empty, so
 * default(LargeDataId) is empty as well.
 */
using System;

namespace BradeZo.Model.UserObject
{
    public struct LargeDataId : IEquatable<LargeDataId>
    {
        public static LargeDataId Empty { get; } = new LargeDataId(Guid.Empty);

        public Guid Guid { get; private set; }

        public LargeDataId(Guid guid)
        {
            Guid = guid;
        }

        public bool IsEmpty => Equals(Empty);

        #region Equality comparer

        public bool Equals(LargeDataId other)
        {
            return Guid == other.Guid;
        }

        public static bool operator ==(LargeDataId first, LargeDataId second)
        {
            return first.Equals(second);
        }

        public static bool operator !=(LargeDataId first, LargeDataId second)
        {
            return !first.Equals(second);
        }

        public override int GetHashCode()
        {
            // Hashes the same Guid that Equals compares, so equal ids land in the same dictionary
            // bucket.
            return Guid.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // Boxed values of any other type, including a bare Guid with the same value, compare
            // unequal.
            if (!(obj is LargeDataId)) return false;
            return Equals((LargeDataId)obj);
        }

        #endregion
    }
}
