using System;
using System.Xml;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Diagnostics;

using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Internal;

namespace BradeZo.AtomicTypes.Hyperboles
{
    /// <summary>
    /// Represents the association of 2 <see cref="LoranAPairId"/>s allowing to choose the 2 Loran-C <see cref="LoranAPair"/>s
    /// to be considered as the the reference ones for a given position.
    /// </summary>
    [DataContract]
    public struct LoranAReferenceStations : IEquatable<LoranAReferenceStations>, IXmlSerializable, IAtomicSerializable
    {
        /// <summary>
        /// The DataMember names and orders make up the data-contract format; renaming or reordering
        /// them breaks data already serialized.
        /// </summary>
        [DataMember(Name = "1stPair", Order = 0)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly LoranAPairId _FirstPair;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DataMember(Name = "2ndPair", Order = 1)]
        private readonly LoranAPairId _SecondPair;

        [DataMember(Name = "1stCorrection", Order = 2)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly double _FirstCorrection;

        [DataMember(Name = "2ndCorrection", Order = 3)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly double _SecondCorrection;

        /// <summary>
        /// Initializes a new <see cref="LoranAReferenceStations"/>.
        /// </summary>
        /// <param name="firstPairId">The first <see cref="LoranAPairId"/> composing the 
        /// <see cref="LoranAReferenceStations"/>.</param>
        /// <param name="secondPairId">The second <see cref="LoranAPairId"/> composing the 
        /// <see cref="LoranAReferenceStations"/>.</param>
        /// <exception cref="BradeZoException">
        /// <para>The parameter <paramref name="firstPairId"/> is erroneous.</para>
        /// <para>Or..</para>
        /// <para>The parameter <paramref name="secondPairId"/> is erroneous.</para>
        /// <para>Or..</para>
        /// <para>The Loran-C identifier <paramref name="firstPairId"/> is the same than 
        /// the one of <paramref name="secondPairId"/>.</para>
        /// </exception>
        public LoranAReferenceStations(LoranAPairId firstPairId, LoranAPairId secondPairId)
        {
            // Checking the enum is needed because a cast integer value passes the compiler but
            // matches no pair.
            if (!Enum.IsDefined(typeof(LoranAPairId), firstPairId))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            if (!Enum.IsDefined(typeof(LoranAPairId), secondPairId))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            // Both pairs must differ, since two readings from the same pair give only one line of
            // position.
            if (firstPairId == secondPairId)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            // The corrections start at 0.0; the four-argument constructor then overwrites them.
            _FirstPair = firstPairId;
            _SecondPair = secondPairId;
            _FirstCorrection = 0.0;
            _SecondCorrection = 0.0;
        }

        /// <summary>
        /// Initializes a new <see cref="LoranAReferenceStations"/> from the given 
        /// <paramref name="firstCorrection"/> and <paramref name="secondCorrection"/> values.
        /// </summary>
        /// <param name="firstPairId">The first <see cref="LoranAPairId"/> composing the 
        /// <see cref="LoranAReferenceStations"/>.</param>
        /// <param name="secondPairId">The second <see cref="LoranAPairId"/> composing the 
        /// <see cref="LoranAReferenceStations"/>.</param>
        /// <param name="firstCorrection">The correction provided according to the 
        /// <see cref="LoranAPairId"/> defined by <paramref name="firstPairId"/>.</param>
        /// <param name="secondCorrection">The correction provided according to the 
        /// <see cref="LoranAPairId"/> defined by <paramref name="secondPairId"/>.</param>
        /// <exception cref="BradeZoException">
        /// <para>The parameter <paramref name="firstPairId"/> is erroneous.</para>
        /// <para>Or..</para>
        /// <para>The parameter <paramref name="secondPairId"/> is erroneous.</para>
        /// <para>Or..</para>
        /// <para>The Loran-C identifier <paramref name="firstPairId"/> is the same than 
        /// the one of <paramref name="secondPairId"/>.</para>
        /// <para>Or..</para>
        /// <para>The parameter <paramref name="firstCorrection"/> is erroneous.</para>
        /// <para>Or..</para>
        /// <para>The parameter <paramref name="secondCorrection"/> is erroneous.</para>
        /// </exception>
        public LoranAReferenceStations(LoranAPairId firstPairId, LoranAPairId secondPairId,
            double firstCorrection, double secondCorrection)
            : this(firstPairId, secondPairId)
        {
            // Infinite values are accepted; only NaN is rejected, since NaN would never compare
            // equal and would break Equals.
            if (Double.IsNaN(firstCorrection) || (Double.IsNaN(secondCorrection)))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            // These assignments run after this(...) has checked both ids, so an invalid pair id
            // throws before the corrections are looked at.
            _FirstCorrection = firstCorrection;
            _SecondCorrection = secondCorrection;
        }

        /// <summary>
        /// Gets the first <see cref="LoranAPairId"/> composing the current 
        /// <see cref="LoranAReferenceStations"/>.
        /// </summary>
        public LoranAPairId FirstPair
        {
            get { return _FirstPair; }
        }

        /// <summary>
        /// Gets the second <see cref="LoranAPairId"/> composing the current 
        /// <see cref="LoranAReferenceStations"/>.
        /// </summary>
        public LoranAPairId SecondPair
        {
            get { return _SecondPair; }
        }

        /// <summary>
        /// Gets the correction provided according to the <see cref="LoranAPairId"/> defined by the 
        /// <see cref="FirstPair"/> property.
        /// </summary>
        public double FirstCorrection
        {
            get { return _FirstCorrection; }
        }

        /// <summary>
        /// Gets the correction provided according to the <see cref="LoranAPairId"/> defined by the 
        /// <see cref="SecondPair"/> property.
        /// </summary>
        public double SecondCorrection
        {
            get { return _SecondCorrection; }
        }

        #region Overrides
        /// <summary>
        /// Returns a value indicating whether the current <see cref="LoranAReferenceStations"/> object 
        /// is equal to another object.
        /// </summary>
        /// <param name="other">A <see cref="LoranAReferenceStations"/> to compare with the current object.</param>
        /// <returns>true if the specified <see cref="LoranAReferenceStations"/> is equal to the current object; 
        /// otherwise, false.</returns>
        public bool Equals(LoranAReferenceStations other)
        {
            // Exact double comparison: corrections that differ only by rounding make two instances
            // unequal.
            return (FirstPair == other.FirstPair) && (SecondPair == other.SecondPair)
                && (FirstCorrection == other.FirstCorrection) && (SecondCorrection == other.SecondCorrection);
        }

        /// <summary>
        /// Returns a value indicating whether the current instance of <see cref="LoranAReferenceStations"/> 
        /// is equal to another object.
        /// </summary>
        /// <remarks>
        /// Derived classes should override Equals for value type semantics.
        /// </remarks>
        /// <param name="obj">An object to compare with the current <see cref="LoranAReferenceStations"/> object.</param> 
        /// <returns>true if the specified <see cref="LoranAReferenceStations"/> is equal to the current object; 
        /// otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            if (!(obj is LoranAReferenceStations))
            {
                return false;
            }

            return Equals((LoranAReferenceStations)obj);
        }

        /// <summary>
        /// Returns the hash code of the current <see cref="LoranAReferenceStations"/> object.
        /// </summary>
        /// <returns>A 32-bit signed integer that is the hash code for the current <see cref="LoranAReferenceStations"/> object.</returns>
        public override int GetHashCode()
        {
            // The corrections are left out of the hash, which is allowed because equal values
            // always have equal pairs. Example: pair ids 2 and 5 give (2 << 16) | 5 = 131077.
            return (int)FirstPair << 16 | (int)SecondPair;
        }

        /// <summary>
        /// Returns the fully qualified type name of the current instance.
        /// </summary>
        /// <returns>A string that contains the fully qualified name of the type of the instance.</returns>
        public override string ToString()
        {
            return DebugHelper.GetDebugString(this);
        }
        #endregion

        #region Static operators
        /// <summary>
        /// Indicates whether the values of two specified <see cref="LoranAReferenceStations"/> object are equal.
        /// </summary>
        /// <param name="first">The first <see cref="LoranAReferenceStations"/> to compare.</param>
        /// <param name="second">The second <see cref="LoranAReferenceStations"/> to compare.</param>
        /// <returns>true if <paramref name="first"/> and <paramref name="second"/> are equal; 
        /// otherwise, false.</returns>
        public static bool operator ==(LoranAReferenceStations first, LoranAReferenceStations second)
        {
            return first.Equals(second);
        }

        /// <summary>
        /// Indicates whether two <see cref="LoranAReferenceStations"/> objects are different.
        /// </summary>
        /// <param name="first">The first <see cref="LoranAReferenceStations"/> to compare.</param>
        /// <param name="second">The second <see cref="LoranAReferenceStations"/> to compare.</param>
        /// <returns>true if <paramref name="first"/> and <paramref name="second"/> are different; 
        /// otherwise, false.</returns>
        public static bool operator !=(LoranAReferenceStations first, LoranAReferenceStations second)
        {
            return !first.Equals(second);
        }
        #endregion

        /// <summary>
        /// Creates a new instance of <see cref="LoranAReferenceStations"/> copying all its properties but this one
        /// corresponding to the <see cref="FirstPair"/>. This one will receive the received 
        /// <paramref name="firstPair"/> value.
        /// </summary>
        /// <param name="firstPair">Specifies the new value of the <see cref="FirstPair"/> property.</param>
        /// <returns>A new instance of <see cref="LoranAReferenceStations"/> with the new 
        /// <see cref="FirstPair"/>.</returns>
        /// <exception cref="BradeZoException">
        /// <para>The new <see cref="FirstPair"/> was erroneous.</para>
        /// </exception>
        public LoranAReferenceStations SelectFirstPair(LoranAPairId firstPair)
        {
            // the underlying ctor will perform valid check on firstPair.
            // a new LoranAReferenceStations with default corrections is returned.
            LoranAPairId pair = SecondPair;

            // Choosing the current second pair as first would make both pairs the same, so the two
            // are swapped instead of throwing.
            if (firstPair == pair)
            {
                pair = FirstPair;
            }

            // The two-argument constructor resets both corrections to 0.0, because a correction
            // belongs to the pair it was entered for.
            return new LoranAReferenceStations(firstPair, pair);
        }

        /// <summary>
        /// Creates a new instance of <see cref="LoranAReferenceStations"/> copying all its properties but this one
        /// corresponding to the <see cref="SecondPair"/>. This one will receive the received 
        /// <paramref name="secondPair"/> value.
        /// </summary>
        /// <param name="secondPair">Specifies the new value of the <see cref="SecondPair"/> property.</param>
        /// <returns>A new instance of <see cref="LoranAReferenceStations"/> with the new 
        /// <see cref="SecondPair"/>.</returns>
        /// <exception cref="BradeZoException">
        /// <para>The new <see cref="SecondPair"/> was erroneous.</para>
        /// </exception>
        public LoranAReferenceStations SelectSecondPair(LoranAPairId secondPair)
        {
            // the underlying ctor will perform valid check on secondPair.
            // a new LoranAReferenceStations with default corrections is returned.
            LoranAPairId pair = FirstPair;

            // Mirrors SelectFirstPair: the pairs are swapped when the new second pair equals the
            // current first.
            if (secondPair == pair)
            {
                pair = SecondPair;
            }

            return new LoranAReferenceStations(pair, secondPair);
        }

        /// <summary>
        /// Creates a new instance of <see cref="LoranAReferenceStations"/> copying all its properties but this one
        /// corresponding to the <see cref="FirstCorrection"/>. This one will receive the 
        /// received <paramref name="correction"/> value.
        /// </summary>
        /// <param name="correction">Specifies the new value of the <see cref="FirstCorrection"/> property.</param>
        /// <returns>A new instance of <see cref="LoranAReferenceStations"/> with the new 
        /// <see cref="FirstCorrection"/>.</returns>
        /// <exception cref="BradeZoException">
        /// <para>The new <see cref="FirstCorrection"/> was erroneous.</para>
        /// </exception>
        public LoranAReferenceStations SetFirstCorrection(double correction)
        {
            // the underlying ctor will perform valid check on correction.
            return new LoranAReferenceStations(FirstPair, SecondPair, correction, SecondCorrection);
        }

        /// <summary>
        /// Creates a new instance of <see cref="LoranAReferenceStations"/> copying all its properties but this one
        /// corresponding to the <see cref="SecondCorrection"/>. This one will receive the 
        /// received <paramref name="correction"/> value.
        /// </summary>
        /// <param name="correction">Specifies the new value of the <see cref="SecondCorrection"/> property.</param>
        /// <returns>A new instance of <see cref="LoranAReferenceStations"/> with the new 
        /// <see cref="SecondCorrection"/>.</returns>
        /// <exception cref="BradeZoException">
        /// <para>The new <see cref="SecondCorrection"/> was erroneous.</para>
        /// </exception>
        public LoranAReferenceStations SetSecondCorrection(double correction)
        {
            // the underlying ctor will perform valid check on correction.
            return new LoranAReferenceStations(FirstPair, SecondPair, FirstCorrection, correction);
        }

        #region IXmlSerializable
        /// <summary>
        /// Returning null from GetSchema is the usual IXmlSerializable choice.
        /// </summary>
        public XmlSchema GetSchema() { return null; }
        /// <summary>
        /// The elements are read in the same order WriteXml writes them: both pair ids, then both
        /// corrections.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            LoranAPairId pair1;
            LoranAPairId pair2;
            Double correction1;
            Double correction2;

            XmlToolBox.ReadElements<LoranAPairId, LoranAPairId, Double, Double>(
                reader, out pair1, out pair2, out correction1, out correction2);

            // Assigning to this replaces the whole struct through the validating constructor, so
            // invalid XML throws instead of leaving a half-set value.
            this = new LoranAReferenceStations(pair1, pair2,
                correction1, correction2);
        }
        public void WriteXml(XmlWriter writer)
        {
            XmlToolBox.WriteElements<LoranAPairId, LoranAPairId, Double, Double>(writer,
                FirstPair, SecondPair, FirstCorrection, SecondCorrection);
        }
        #endregion

        /// <summary>
        /// Uses the same four values and order as WriteXml; the two formats must change together.
        /// </summary>
        String IAtomicSerializable.GetSerializationData()
        {
            return XmlToolBox.ElementsToSerializableString<LoranAPairId, LoranAPairId, Double, Double>(
                FirstPair, SecondPair, FirstCorrection, SecondCorrection);
        }
        void IAtomicSerializable.FromSerializedData(String serializedData)
        {
            LoranAPairId pair1;
            LoranAPairId pair2;
            Double correction1;
            Double correction2;

            XmlToolBox.SerializableStringToElements<LoranAPairId, LoranAPairId, Double, Double>(
                serializedData, out pair1, out pair2, out correction1, out correction2);

            // Runs the same checks as ReadXml, so duplicate pairs or NaN corrections in the stored
            // data throw.
            this = new LoranAReferenceStations(pair1, pair2,
                correction1, correction2);
        }
    }
}
