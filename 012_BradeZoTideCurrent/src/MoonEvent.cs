/*
 * Orders and compares moon events by their Date alone, so two events at the same instant are equal
 * even when their EventType differs. CompareTo, Equals, GetHashCode and the ==, !=, < and >
 * operators all go through that one rule, which keeps them consistent with each other. Null sorts
 * below any event.
 */
using System;

namespace BradeZo.TideCurrent
{
    internal sealed class MoonEvent : IComparable<MoonEvent>
    {
        public MoonEventType EventType { get; private set; }

        public DateTime Date { get; private set; }

        public MoonEvent(MoonEventType eventType, DateTime date)
        {
            EventType = eventType;
            Date = date;
        }

        public int CompareTo(MoonEvent other)
        {
            // A null other ranks below this event, so sorting puts nulls first.
            if (( object ) other == null)
                return 1;

            return Date.CompareTo(other.Date);
        }

        public override int GetHashCode()
        {
            // Hashing only Date matches Equals, which also ignores EventType.
            return Date.GetHashCode();
        }

        public static bool operator ==(MoonEvent left, MoonEvent right)
        {
            // Two nulls are equal; a null and a non-null are not.
            if (( object ) left == null)
                return (( object ) right == null);

            return left.CompareTo(right) == 0;
        }
        public static bool operator !=(MoonEvent left, MoonEvent right)
        {
            return !(left == right);
        }

        public static bool operator >(MoonEvent left, MoonEvent right)
        {
            // A null left is never greater, and by the next operator never less either.
            if (( object ) left == null)
                return false;

            return left.CompareTo(right) > 0;
        }

        public static bool operator <(MoonEvent left, MoonEvent right)
        {
            if (( object ) left == null)
                return false;

            return left.CompareTo(right) < 0;
        }

        public override bool Equals(object obj)
        {
            MoonEvent other = obj as MoonEvent;
            if (( object ) other == null)
                return false;

            return CompareTo(other) == 0;
        }
    }
}
