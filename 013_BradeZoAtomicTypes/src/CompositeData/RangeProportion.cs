/*
 * Pairs a RangeRelation with a Percentage to say where a value sits against a range: strictly
 * inside it, on a bound, or beyond one. The internal factories check that the relation and the
 * proportion fit together before calling the private constructor. The XML and IAtomicSerializable
 * paths write the proportion, expressed against PercentageReference.One, and then the relation, in
 * that order. They read the two values back and rebuild the whole struct through the same
 * constructor. Equality and hashing use both fields.
 */
using System;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Internal;

namespace BradeZo.AtomicTypes.CompositeData
{
    /// <summary>
    /// The DataMember orders on the fields put Relation first and Proportion second in the data
    /// contract.
    /// </summary>
    [DataContract()]
    public struct RangeProportion : IEquatable<RangeProportion>, IXmlSerializable, IAtomicSerializable
    {
        #region Methods

        /// <summary>
        /// This is the only constructor. The factories check their arguments before calling it,
        /// while ReadXml and FromSerializedData call it directly with whatever was read.
        /// </summary>
        private RangeProportion(Percentage proportion, RangeRelation relation)
            : this()
        {
            this._Relation = relation;
            this._Proportion = proportion;
        }

        /// <summary>
        /// Indicates whether this instance is empty.
        /// </summary>
        /// <value>
        /// <see cref="IsEmpty"/> is <c>true</c> if this instance is empty, otherwise <c>false</c>.
        /// </value>
        public bool IsEmpty
        {
            get
            {
                // Any instance whose relation and proportion both match those of Empty counts as
                // empty, however it was built.
                return Equals(RangeProportion.Empty);
            }
        }

        public RangeRelation Relation
        {
            get
            {
                return _Relation;
            }
        }

        public Percentage Proportion
        {
            get
            {
                return _Proportion;
            }
        }


        public override bool Equals(object obj)
        {
            if (!(obj is RangeProportion))
            {
                return false;
            }

            return Equals((RangeProportion)obj);
        }

        public bool Equals(RangeProportion other)
        {
            // Both fields must match. For example, a lower-bound value (0%) and an in-range value
            // differ even when their proportions are close.
            return Relation.Equals(other.Relation) && Proportion == other.Proportion;
        }

        public override int GetHashCode()
        {
            // XOR combines the hashes of the two fields that Equals compares.
            return _Relation.GetHashCode() ^ _Proportion.GetHashCode();
        }

        public override string ToString()
        {
            return DebugHelper.GetDebugString(this);
        }

        public static bool operator ==(RangeProportion first, RangeProportion second)
        {
            return first.Equals(second);
        }

        public static bool operator !=(RangeProportion first, RangeProportion second)
        {
            return !first.Equals(second);
        }

        #region Private methods

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            double proportionXml;
            RangeRelation relationXml;
            // Reads the elements in the same order as WriteXml writes them: proportion first, then
            // relation.
            XmlToolBox.ReadElements(reader, out proportionXml, out relationXml);

            // Assigning to this replaces the struct in place, because its fields are readonly.
            this = new RangeProportion(Percentage.FromSpecifiedReference(proportionXml, PercentageReference.One),
                                       relationXml);
        }

        public void WriteXml(XmlWriter writer)
        {
            // The same reference is used by FromSpecifiedReference when reading, so the value
            // round-trips.
            double proportionXml = this.Proportion.GetValueInReference(PercentageReference.One);
            RangeRelation relationXml = _Relation;

            XmlToolBox.WriteElements(writer, proportionXml, relationXml);
        }

        string IAtomicSerializable.GetSerializationData()
        {
            double proportionXml = this.Proportion.GetValueInReference(PercentageReference.One);
            RangeRelation relationXml = _Relation;

            return XmlToolBox.ElementsToSerializableString(proportionXml, relationXml);
        }

        void IAtomicSerializable.FromSerializedData(string serializedData)
        {
            double proportionXml;
            RangeRelation relationXml;
            // Element order matches GetSerializationData, so the string must come from that
            // method.
            XmlToolBox.SerializableStringToElements(serializedData, out proportionXml, out relationXml);

            this = new RangeProportion(Percentage.FromSpecifiedReference(proportionXml, PercentageReference.One),
                                       relationXml);
        }

        #endregion Private methods

        #endregion Methods

        #region Factory methods


        internal static RangeProportion FromInRangeValue(Percentage proportion)
        {
            // Both bounds are excluded. For example, 40% gives InRange with 40%, while 0% or 100%
            // throws, since exact bounds are built by FromRangeBoundValue instead.
            if (proportion <= Percentage.Zero || proportion >= Percentage.OneHundred)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            return new RangeProportion(proportion, RangeRelation.InRange);
        }

        internal static RangeProportion FromOutOfRangeValue(RangeRelation relation)
        {
            switch (relation)
            {
                case RangeRelation.UnderLowerBound:
                case RangeRelation.OverUpperBound:
                    // A value beyond a bound has no meaningful proportion, so Percentage.Empty is
                    // stored.
                    return new RangeProportion(Percentage.Empty, relation);

                default:
                    throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }
        }

        internal static RangeProportion FromRangeBoundValue(RangeRelation relation)
        {
            switch (relation)
            {
                case RangeRelation.EqualToLowerBound:
                case RangeRelation.EqualToUpperBound:
                    // EqualToLowerBound maps to 0% and EqualToUpperBound to 100%, so Proportion
                    // stays continuous with in-range values.
                    return new RangeProportion(relation == RangeRelation.EqualToLowerBound ? Percentage.Zero : Percentage.OneHundred, relation);
                default:
                    throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }
        }

        #endregion Factory methods

        #region Fields (read-only)

        [DataMember(Name = "Relation", Order = 0)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly RangeRelation _Relation;
        [DataMember(Name = "Proportion", Order = 1)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly Percentage _Proportion;

        /// <summary>
        /// No factory method produces RangeRelation.Invalid, so Empty cannot be returned by any of
        /// them.
        /// </summary>
        public static readonly RangeProportion Empty = new RangeProportion(Percentage.Empty, RangeRelation.Invalid);


        #endregion Fields (read-only)
    }
}
