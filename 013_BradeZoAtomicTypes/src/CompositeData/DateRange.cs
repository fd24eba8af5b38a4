using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Internal;

namespace BradeZo.AtomicTypes.CompositeData
{
    #region Admin

    /*--------------------------------Readme-------------------------------
	 * - This class implements the following design pattern (or similar): 
	 * http://blogs.msdn.com/ericlippert/archive/2008/06/13/whence-comparison-and-equality-part-seven.aspx 
	 * and its comments
	 *
	 * - This type has no incapacity of initialization no matter what we do
	 * http://msdn.microsoft.com/en-us/library/ms182132.aspx
	 */

    #endregion

    /// <summary>
    /// Represents the interval between two dates. 
    /// Immutable.
    /// </summary>
	[DataContract]
    public struct DateRange : IEquatable<DateRange>, IXmlSerializable, IAtomicSerializable
    {
		#region Static definitions

		/// <summary>
		/// The empty instance
		/// </summary>
		public static readonly DateRange Empty = new DateRange(Date.Empty, Date.Empty, false);

		#endregion

        /// <summary>
        /// If 'checkThatValuesAreValid' is true, then 'first' and 'second' must not be empty
        /// </summary>
		private DateRange(Date first, Date second, bool checkThatValuesAreValid)
        {
            // Factory paths pass true so a range built through FromDates or FromDateAndDuration
            // never holds an empty date; deserialization passes false so an empty stored range can
            // be rebuilt.
            if (checkThatValuesAreValid)
            {
				if (first._IsEmpty || second._IsEmpty)
                {
					throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);
                }
            }

            // No ordering is imposed here: First may be later than Second, and IsChronological or
            // IsNonChronological report which case holds.
            this._First = first;
            this._Second = second;
        }

		#region Public properties

		public bool IsEmpty
		{
			get
			{
				// Emptiness is equality with Empty, so a range with only one empty date is not
				// IsEmpty, yet it can still come back from deserialization.
				return this.Equals(Empty);
			}
		}

		/// <summary>
        /// This date comes first
        /// </summary>
        /// <remarks>For a chronological instance, this date must be the oldest</remarks>
		[DataMember(Name = "First", Order = 0)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly Date _First;
		public Date First
		{
			get
			{
				return this._First;
			}
		}

		/// <summary>
		/// This date comes second
		/// </summary>
		/// <remarks>For a chronological instance, this date must be the youngest</remarks>
		[DataMember(Name = "Second", Order = 1)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly Date _Second;
		public Date Second
		{
			get
			{
				return this._Second;
			}
		}

		/// <summary>
		/// When true, First is oldest than Second
		/// </summary>
		public bool IsChronological
		{
			get
			{
                // Equal dates are neither chronological nor non-chronological, so a zero-length
                // range answers false to both.
                return (!this.IsEmpty) && (this.First < this.Second);
			}
		}

		/// <summary>
		/// When true, First is youngest than Second
		/// </summary>
		public bool IsNonChronological
		{
			get
			{
                return (!this.IsEmpty) && (this.First > this.Second);
			}
		}

		/// <summary>
		/// The duration spanning from First to Second.
		/// Always positive.
		/// </summary>
		public Duration Duration
		{
			get
			{
				// The subtraction is taken in either order and made absolute, so a
				// non-chronological range reports the same duration as its reverse.
				return this.IsEmpty ? Duration.Empty : (this.First - this.Second).AbsoluteDuration;
			}
		}

		#endregion

		#region Creators

        /// <exception cref="BradeZoException">'first' and 'second' must not be empty</exception>
        public static DateRange FromDates(Date first, Date second)
        {
            return new DateRange(first, second, /*checkThatValuesAreValid*/ true);
        }

        /// <exception cref="BradeZoException">'date' must not be empty</exception>
		public static DateRange FromDateAndDuration(Date date, Duration duration)
		{
            // A negative duration gives a non-chronological range, because the end date comes
            // before the start.
            return new DateRange(date, date + duration, /*checkThatValuesAreValid*/ true);
		}

		#endregion

		#region Public methods

        /// <summary>
        /// IsChronological becomes true
        /// </summary>
        /// <exception cref="BradeZoException">'this' is empty</exception>
        public DateRange SetChronological()
		{
			return GetNewChronologicalOrNonChronological(this, /*wantChronological*/ true);
		}

        /// <summary>
        /// IsNonChronological becomes true
        /// </summary>
        /// <exception cref="BradeZoException">'this' is empty</exception>
		public DateRange SetNonChronological()
		{
            return GetNewChronologicalOrNonChronological(this, /*wantChronological*/ false);
		}

        /// <summary>
        /// If IsChronological is true, IsChronological will become false and vice-versa.
        /// </summary>
        /// <exception cref="BradeZoException">'this' is empty</exception>
		public DateRange Reverse()
		{
            // A zero-length range is not chronological, so it asks for the chronological form; the
            // dates already match, so the same instance is returned.
            return GetNewChronologicalOrNonChronological(this, /*wantChronological*/ this.IsChronological == false);
		}

        /// <summary>
        /// Determines whether this instance is in range.
        /// </summary>
        /// <param name="date">The date to compare to this instance.</param>
        /// <returns>
        /// 	<c>True</c> if this instance is in range; otherwise, <c>false</c>.
        /// </returns>
        /// <exception cref="BradeZoException">'this' and 'date' must not be empty</exception>
        public bool IsInRange(Date date)
        {
            if (this.IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ThisInstanceHasAnInvalidState);
            }

            if (date._IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

			// Bounds are inclusive in both orders, so a date equal to either end is in range.
			if (this.IsNonChronological)
			{
				return (this.Second <= date) && (date <= this.First);
			}

            return (this.First <= date) && (date <= this.Second);
        }

		/// <summary>
		/// Determines the intersection between this instance and the specified date range.
		/// </summary>
		/// <param name="dateRange">The date range to merge with this instance</param>
		/// <returns>
		/// The intersection of the 2 specified intervals. 
		/// The calculated intersection is always chronological
		/// </returns>
		public DateRange GetIntersection(DateRange dateRange)
		{
			DateRange intersection, union;
            GetIntersectionAndUnion(this, dateRange, out intersection, out union);
            return intersection;
		}

		/// <summary>
		/// Determines whether the specified date range intersects and this instance.
		/// </summary>
		/// <param name="dateRange">The date range to compare to this instance.</param>
		/// <returns>
		/// 	<c>True</c> if the specified date range intersects and this instance; otherwise, <c>false</c>.
		/// </returns>
		public bool Intersects(DateRange dateRange)
		{
			// A range that merely touches this one at a single date counts as intersecting, since
			// the intersection comes back as a zero-length range and not as Empty.
			return !this.GetIntersection(dateRange).IsEmpty;
		}

		/// <summary>
		/// Determines the union between this instance and the specified date range.
		/// </summary>
		/// <param name="dateRange">The date range to merge with this instance</param>
		/// <returns>
		/// The union of the 2 specified intervals.
		/// The calculated union is always chronological
		/// </returns>
		public DateRange GetUnion(DateRange dateRange)
		{
			DateRange intersection, union;
			GetIntersectionAndUnion(this, dateRange, out intersection, out union);
			return union;
		}

		/// <summary>
		/// Determines whether the specified instance is equal to this instance.
		/// </summary>
		/// <param name="obj">The object to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified instance is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
        public override bool Equals(object obj)
        {
            if (!(obj is DateRange))
            {
                return false;
            }

            return Equals((DateRange)obj);
        }

		/// <summary>
		/// Determines whether the specified instance is equal to this instance.
		/// </summary>
		/// <param name="other">The instance to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified instance is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public bool Equals(DateRange other)
		{
			return this.First == other.First && this.Second == other.Second;
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
		/// </returns>
		public override int GetHashCode()
        {
            return this._First.GetHashCode() ^ this._Second.GetHashCode();
        }

		/// <summary>
		/// Returns a <see cref="string"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="string"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			return DebugHelper.GetDebugString(this);
		}

		#endregion

		#region Operators

		/// <summary>
		/// Implements the operator ==.
		/// </summary>
		/// <remarks>
		/// Same as Equals
		/// </remarks>
		public static bool operator ==(DateRange first, DateRange second)
		{
			return first.Equals(second);
		}

		/// <summary>
		/// Implements the operator !=.
		/// </summary>
		/// <remarks>
		/// Same as Equals
		/// </remarks>
		public static bool operator !=(DateRange first, DateRange second)
		{
			return !first.Equals(second);
		}

		#endregion

        #region private methods

        private static DateRange GetNewChronologicalOrNonChronological(DateRange reference, bool wantChronological)
        {
            if (reference.IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            // The reversal is built with validation on, so both dates must still be non-empty.
            if (reference.IsChronological == wantChronological)
            {
                return reference;
            }

            return new DateRange(reference.Second, reference.First, /*checkThatValuesAreValid*/ true);
        }

        /// <summary>
        /// Determines the intersection and the union between the specified dates ranges
        /// </summary>
        private static void GetIntersectionAndUnion(DateRange first, DateRange second, out DateRange intersection, out DateRange union)
        {
            // An empty first operand gives an Empty intersection and the second as the union, even
            // when the second is also empty, so the empty case never reaches the ordering code below.
            if ((first.IsEmpty) ||
                (first.Equals(second)))
            {
                intersection = first.IsEmpty ? Empty : second;
                union = second;
                return;
            }

            if (second.IsEmpty)
            {
                intersection = Empty;
                union = first;
                return;
            }

            // The result is reversed only when both inputs run backwards; a mixed pair gives
            // chronological results.
            bool forceResultToNonChronological = (first.IsNonChronological && second.IsNonChronological);

            // Force the calculation to be chronological
            first = first.SetChronological();
            // Both inputs are made chronological so the comparisons below can treat First as the
            // start and Second as the end.
            second = second.SetChronological();

            // Making sure that 'first' is older than 'second'
            int dateComparison = first.First.CompareTo(second.First);
            bool exchange = false;

            // After the swap the range with the earlier start comes first, or the shorter one when
            // the starts are equal, so only three overlap cases remain.
            if (dateComparison > 0)
            {
                exchange = true;
            }
            else if (dateComparison == 0)
            {
                dateComparison = first.Second.CompareTo(second.Second);
                exchange = dateComparison > 0;
            }

            if (exchange)
            {
                DateRange temp = first;
                first = second;
                second = temp;
            }

            // Calculating intersection and union
            if (first.Second < second.First)
            {
                intersection = Empty;
                union = FromDates(first.First, second.Second);
            }
            else if (first.Second < second.Second)
            {
                intersection = FromDates(second.First, first.Second);
                union = FromDates(first.First, second.Second);
            }
            else
            {
                intersection = FromDates(second.First, second.Second);
                union = FromDates(first.First, first.Second);
            }

            // Applying originally non chronological
            if (forceResultToNonChronological)
            {
                // An empty intersection is left as it is, because Reverse throws on Empty.
                intersection = intersection.IsEmpty ? Empty : intersection.Reverse();
                union = union.Reverse();
            }
        }

        #endregion

        #region IXmlSerializable methods
        
		/// <exclude/>
		public XmlSchema GetSchema()
		{
			return null;
		}

		/// <exclude/>
		public void ReadXml(XmlReader reader)
		{
            // Deserializing
            DateTime? date1 = null;
            DateTime? date2 = null;
			XmlToolBox.ReadElements(reader, out date1, out date2);
			// Validation is off so that a missing date comes back as Date.Empty instead of
			// throwing; this mirrors WriteXml, which writes nulls for Empty.
			this = new DateRange(date1.HasValue ? Date.FromDateTime(date1.Value) : Date.Empty, date2.HasValue ? Date.FromDateTime(date2.Value) : Date.Empty, /*checkThatValuesAreValid*/ false);
		}

		/// <exclude/>
		public void WriteXml(XmlWriter writer)
		{
			// From domain objects to basic types
			DateTime? firstDate = this.IsEmpty ? null : (DateTime?)this._First;
			// Both dates are nulled only when the whole range is Empty; a range with one empty
			// date still goes through the DateTime conversion.
			DateTime? secondDate = this.IsEmpty ? null : (DateTime?)this._Second;

			// Serializing
			XmlToolBox.WriteElements(writer, firstDate, secondDate);
		}

        string IAtomicSerializable.GetSerializationData()
        {
            // From domain objects to basic types
            DateTime? firstDate = this.IsEmpty ? null : (DateTime?)this._First;
            DateTime? secondDate = this.IsEmpty ? null : (DateTime?)this._Second;

            // Serializing
            return XmlToolBox.ElementsToSerializableString(firstDate, secondDate);
        }

        void IAtomicSerializable.FromSerializedData(string serializedData)
        {
            // Deserializing
            DateTime? date1 = null;
            DateTime? date2 = null;
            XmlToolBox.SerializableStringToElements(serializedData, out date1, out date2);
            // Same rebuild as ReadXml, and for the same reason: an absent date becomes Date.Empty
            // without validation.
            this = new DateRange(date1.HasValue ? Date.FromDateTime(date1.Value) : Date.Empty, date2.HasValue ? Date.FromDateTime(date2.Value) : Date.Empty, /*checkThatValuesAreValid*/ false);
        }
		
        #endregion
    }
}
