using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using BradeZo.AtomicTypes.Internal;
using BradeZo.AtomicTypes.Hyperboles;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.AtomicTypes.Coordinates
{
    /// <summary>
    /// Represents a Decca position.
    /// </summary>
    [DataContract]
    public struct DeccaPosition
        : IEquatable<DeccaPosition>, IXmlSerializable, IAtomicSerializable
    {
        /// <summary>
        /// Placeholder zone used only by Empty; it fails IsValidZone, so Empty must be built
        /// without validation.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private const string _InvalidZone = "xx";

        [DataMember(Name = "1stSlave", Order = 0)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly DeccaStationType _FirstSlave;

        [DataMember(Name = "1stZone", Order = 1)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string _FirstZone;

        [DataMember(Name = "1stLane", Order = 2)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly double _FirstLane;

        [DataMember(Name = "2ndSlave", Order = 3)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly DeccaStationType _SecondSlave;

        [DataMember(Name = "2ndZone", Order = 4)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string _SecondZone;

        [DataMember(Name = "2ndLane", Order = 5)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly double _SecondLane;

        /// <summary>
        /// Built unchecked with Master slaves and NaN lanes, values the validating constructor
        /// rejects, so no valid position can equal Empty.
        /// </summary>
        internal static readonly DeccaPosition Empty 
            = new DeccaPosition(DeccaStationType.Master, _InvalidZone, Double.NaN, DeccaStationType.Master, _InvalidZone, Double.NaN, false);

        internal DeccaPosition(DeccaStationType firstSlave, string firstZone, double firstLane, DeccaStationType secondSlave, string secondZone, double secondLane)
            : this(firstSlave, firstZone, firstLane, secondSlave, secondZone, secondLane, true)
        {

        }

        /// <summary>
        /// Validation covers zone format, a non-master slave, the lane range for that slave's
        /// colour, and two distinct slaves.
        /// </summary>
        private DeccaPosition(DeccaStationType firstSlave, string firstZone, double firstLane, DeccaStationType secondSlave, string secondZone, double secondLane, bool checkThatValuesAreValid)
        {
            if (checkThatValuesAreValid)
            {
                if (!IsValidZone(firstZone))
                {
                    throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
                }

                if (firstSlave == DeccaStationType.Master)
                {
                    throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
                }

                if (!IsValidLane(firstLane, firstSlave))
                {
                    throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
                }

                if (!IsValidZone(secondZone))
                {
                    throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
                }

                if (secondSlave == DeccaStationType.Master)
                {
                    throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
                }

                if (!IsValidLane(secondLane, secondSlave))
                {
                    throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
                }

                // The two lines of position must come from different slave stations.
                if (firstSlave == secondSlave)
                {
                    throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
                }
            }

            _FirstSlave = firstSlave;
            // Zones are stored upper-case, so "1a" and "1A" give equal positions under the ordinal
            // comparison in Equals; a null zone on the unchecked path throws here.
            _FirstZone = firstZone.ToUpperInvariant();
            _FirstLane = firstLane;

            _SecondSlave = secondSlave;
            _SecondZone = secondZone.ToUpperInvariant();
            _SecondLane = secondLane;
        }

        /// <summary>
        /// Gets the first slave.
        /// </summary>
        public DeccaStationType FirstSlave {
            get { return _FirstSlave; }
        }

        /// <summary>
        /// Gets the first zone.
        /// </summary>
        public String FirstZone {
            get { return _FirstZone; }
        }

        /// <summary>
        /// Gets the first lane.
        /// </summary>
        public double FirstLane {
            get { return _FirstLane; }
        }

        /// <summary>
        /// Gets the second slave.
        /// </summary>
        public DeccaStationType SecondSlave {
            get { return _SecondSlave; }
        }


        /// <summary>
        /// Gets the second zone.
        /// </summary>
        public string SecondZone {
            get { return _SecondZone; }
        }

        /// <summary>
        /// Gets the second lane.
        /// </summary>
        public double SecondLane {
            get { return _SecondLane; }
        }

        internal bool IsEmpty {
            // Lane equality uses double.Equals, so Empty's NaN lanes still match Empty itself.
            get { return Equals(Empty); }
        }

        /// <summary>
        /// Indicates whether this instance and a specified object are equal.
        /// </summary>
        /// <param name="obj">Another object to compare to.</param>
        /// <returns><b>true</b> if <paramref name="obj"/> and this instance are the same type and represent the same value; otherwise, <b>false</b>.</returns>
        public override bool Equals(object obj)
        {
            if (!(obj is DeccaPosition))
            {
                return false;
            }

            return this == (DeccaPosition)obj;
        }

        /// <summary>
        /// Returns a value indicating whether the value of this instance is equal to the value of the specified <see cref="DeccaPosition"/> instance.
        /// </summary>
        /// <param name="other">A <see cref="DeccaPosition"/> object to compare to this instance.</param>
        /// <returns><b>true</b> if <paramref name="other"/> and this instance represent the same value; otherwise, <b>false</b>.</returns>
        public bool Equals(DeccaPosition other)
        {
            // Zones are compared ordinally, which is correct only because the constructor
            // upper-cases them.
            if (FirstSlave.Equals(other.FirstSlave) && (String.Compare(FirstZone, other.FirstZone, StringComparison.Ordinal) == 0))
            {
                if (FirstLane.Equals(other.FirstLane))
                {
                    if (SecondSlave.Equals(other.SecondSlave) && (String.Compare(SecondZone, other.SecondZone, StringComparison.Ordinal) == 0))
                    {
                        return (SecondLane.Equals(other.SecondLane));
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            // Only the lanes feed the hash; positions differing only in slave or zone collide but
            // stay consistent with Equals.
            return _FirstLane.GetHashCode() ^ _SecondLane.GetHashCode();
        }

        /// <summary>
        /// Returns a debug string representation of this instance.
        /// </summary>
        /// <returns>A debug string representation of this instance.</returns>
        public override string ToString()
        {
            return BradeZo.AtomicTypes.Internal.DebugHelper.GetDebugString(this);
        }

        #region Binary
        /// <summary>
        /// Gives a value indicating whether two instances are equal.
        /// </summary>
        /// <param name="first">First instance.</param>
        /// <param name="second">Second instance.</param>
        /// <returns><b>true</b> if <paramref name="first"/> represents the same value as <paramref name="second"/>; otherwise, <b>false</b>.</returns>
        public static bool operator ==(DeccaPosition first, DeccaPosition second)
        {
            return first.Equals(second);
        }

        /// <summary>
        /// Gives a value indicating whether two instances are not equal.
        /// </summary>
        /// <param name="first">First instance.</param>
        /// <param name="second">Second instance.</param>
        /// <returns><b>true</b> if <paramref name="first"/> does not represent the same value as <paramref name="second"/>; otherwise, <b>false</b>.</returns>
        public static bool operator !=(DeccaPosition first, DeccaPosition second)
        {
            return (!first.Equals(second));
        }
        #endregion
        #region IXmlSerializable
        /// <summary>
        /// This method is reserved and should not be used. When implementing the <see cref="IXmlSerializable" /> 
        /// interface, you should return <c>null</c> (Nothing in Visual Basic) from this method, and instead, 
        /// if specifying a custom schema is required, apply the <see cref="BradeZo.AtomicTypes.Internal.XmlSchemaProviderAttribute" /> to the class.
        /// </summary>
        /// <returns>This method returns <c>null</c>.</returns>
        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            DeccaStationType firstSlave;
            string firstZone;
            double firstLane;
            DeccaStationType secondSlave;
            string secondZone;
            double secondLane;
            
            XmlToolBox.ReadElements(reader, out firstSlave, out firstZone, out firstLane, out secondSlave, out secondZone, out secondLane);
            // Deserialized values are not validated, so stored data that would fail the checks
            // still loads.
            this = new DeccaPosition(firstSlave, firstZone, firstLane, secondSlave, secondZone, secondLane, false);
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            XmlToolBox.WriteElements(writer, _FirstSlave, _FirstZone, _FirstLane, _SecondSlave, _SecondZone, _SecondLane);
        }
        #endregion

        #region IAtomicSerializable
        string IAtomicSerializable.GetSerializationData()
        {
            return XmlToolBox.ElementsToSerializableString(_FirstSlave, _FirstZone, _FirstLane, _SecondSlave, _SecondZone, _SecondLane);
        }

        void IAtomicSerializable.FromSerializedData(string serializedData)
        {
            DeccaStationType firstSlave;
            string firstZone;
            double firstLane;
            DeccaStationType secondSlave;
            string secondZone;
            double secondLane;

            XmlToolBox.SerializableStringToElements(serializedData, out firstSlave, out firstZone, out firstLane, out secondSlave, out secondZone, out secondLane);
            // As in ReadXml, the data is trusted as read and only upper-cased.
            this = new DeccaPosition(firstSlave, firstZone, firstLane, secondSlave, secondZone, secondLane, false);
        }
        #endregion

        #region Utilities
        private static bool IsValidZone(string zone)
        {
            if (zone == null)
            {
                return (false);
            }

            if (zone.Length != 2)
            {
                return (false);
            }

            // A zone is a digit 1 to 3 followed by a letter A to J in either case, such as "2C".
            if ((zone[0] < '1') || (zone[0] > '3'))
            {
                return (false);
            }

            if (!(((zone[1] >= 'A') && (zone[1] <= 'J')) || ((zone[1] >= 'a') && (zone[1] <= 'j'))))
            {
                return (false);
            }

            return (true);
        }

        /// <summary>
        /// Each slave colour has its own lane limit, inclusive at both ends: red 0 to 24, green 0
        /// to 48, purple 0 to 80. NaN fails every range, and any other station type is rejected.
        /// </summary>
        private static bool IsValidLane(double lane, DeccaStationType type)
        {
            switch (type)
            {
                case DeccaStationType.Red:
                    {
                        return ((lane >= 0) && (lane <= 24));
                    }
                case DeccaStationType.Green:
                    {
                        return ((lane >= 0) && (lane <= 48));
                    }
                case DeccaStationType.Purple:
                    {
                        return ((lane >= 0) && (lane <= 80));
                    }
            }

            return (false);
        }
        #endregion
    }
}
