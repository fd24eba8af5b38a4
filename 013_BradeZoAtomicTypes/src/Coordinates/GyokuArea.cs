using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using BradeZo.AtomicTypes;
using BradeZo.AtomicTypes.Internal;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.AtomicTypes.Coordinates
{
    /// <summary>
    /// Represents a Gyoku area.
    /// </summary>
    [DataContract]
    public struct GyokuArea
        : IEquatable<GyokuArea>, IXmlSerializable, IAtomicSerializable
    {
        /// <summary>
        /// Marks an area part that could not be split from the number; Empty is built with this
        /// value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private const sbyte _InvalidArea = -1;

        [DataMember(Name = "Major", Order = 1)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly sbyte _MajorArea;

        [DataMember(Name = "Intermediate", Order = 2)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly sbyte _IntermediateArea;

        [DataMember(Name = "Small", Order = 3)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly sbyte _SmallArea;

        [DataMember(Name = "Minute", Order = 4)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly sbyte _MinuteArea;

        [DataMember(Name = "Spot", Order = 5)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly sbyte _SpotArea;

        [DataMember(Name = "IsSpecial", Order = 6)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly bool _IsSpecial;

        /// <summary>
        /// Built without validation, because -1 would fail the range checks; it is the only
        /// instance with isSpecial set here and every part at -1.
        /// </summary>
        internal static readonly GyokuArea Empty = new GyokuArea(_InvalidArea, true, false);

        internal GyokuArea(int areaNumber, bool isSpecial)
            : this(areaNumber, isSpecial, true)
        {
        }

        /// <summary>
        /// The unchecked path is for Empty and deserialization, which store whatever parts they
        /// receive.
        /// </summary>
        private GyokuArea(int areaNumber, bool isSpecial, bool checkThatValuesAreValid)
        {
            sbyte majorArea, intermediateArea, smallArea, minuteArea, spotArea;
            // Numbers outside 0 to 999999 give -1 for every part, which the checks below reject.
            SplitValue(areaNumber, out majorArea, out intermediateArea, out smallArea, out minuteArea, out spotArea);

            if (checkThatValuesAreValid)
            {
                if ((majorArea < 0) || (majorArea > 9))
                {
                    throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
                }

                // The intermediate part is two digits, so it gets a wider range than the other
                // single-digit parts.
                if ((intermediateArea < 0) || (intermediateArea > 99))
                {
                    throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
                }

                if ((smallArea < 0) || (smallArea > 9))
                {
                    throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
                }

                if ((minuteArea < 0) || (minuteArea > 9))
                {
                    throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
                }

                if ((spotArea < 0) || (spotArea > 9))
                {
                    throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
                }
            }

            _MajorArea = majorArea;
            _IntermediateArea = intermediateArea;
            _SmallArea = smallArea;
            _MinuteArea = minuteArea;
            _SpotArea = spotArea;
            _IsSpecial = isSpecial;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is empty.
        /// </summary>
        public bool IsEmpty {
            // Relies on Equals, which compares the packed number and the rectangle flag.
            get { return Equals(Empty); }
        }

        /// <summary>
        /// Gets the major area.
        /// </summary>
        public Int32 MajorArea {
            get { return _MajorArea; }
        }

        /// <summary>
        /// Gets the intermediate area.
        /// </summary>
        public Int32 IntermediateArea {
            get { return _IntermediateArea; }
        }

        /// <summary>
        /// Gets the small area.
        /// </summary>
        public Int32 SmallArea {
            get { return _SmallArea; }
        }

        /// <summary>
        /// Gets the minute area.
        /// </summary>
        public Int32 MinuteArea {
            get { return _MinuteArea; }
        }

        /// <summary>
        /// Gets the spot area.
        /// </summary>
        public Int32 SpotArea {
            get { return _SpotArea; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance contains rectangular values.
        /// </summary>
        public bool IsRectangle {
            get { return !_IsSpecial; }
        }

        /// <summary>
        /// Indicates whether this instance and a specified object are equal.
        /// </summary>
        /// <param name="obj">Another object to compare to.</param>
        /// <returns><b>true</b> if <paramref name="obj"/> and this instance are the same type and represent the same value; otherwise, <b>false</b>.</returns>
        public override bool Equals(object obj)
        {
            if (!(obj is GyokuArea))
            {
                return false;
            }

            return this == (GyokuArea)obj;
        }

        /// <summary>
        /// Returns a value indicating whether the value of this instance is equal to the value of the specified <see cref="GyokuArea"/> instance.
        /// </summary>
        /// <param name="other">A <see cref="GyokuArea"/> object to compare to this instance.</param>
        /// <returns><b>true</b> if <paramref name="other"/> and this instance represent the same value; otherwise, <b>false</b>.</returns>
        public bool Equals(GyokuArea other)
        {
            // The hash is the packed area number, which is unique for in-range parts, so comparing
            // hashes plus the special flag compares every field.
            return (this.GetHashCode() == other.GetHashCode()) && (this.IsRectangle == other.IsRectangle);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            // Example: parts 1, 23, 4, 5, 6 pack to 100000 + 23000 + 400 + 50 + 6 = 123456.
            return ConcatenateValues(_MajorArea, _IntermediateArea, _SmallArea, _MinuteArea, _SpotArea);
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
        public static bool operator ==(GyokuArea first, GyokuArea second)
        {
            return first.Equals(second);
        }

        /// <summary>
        /// Gives a value indicating whether two instances are not equal.
        /// </summary>
        /// <param name="first">First instance.</param>
        /// <param name="second">Second instance.</param>
        /// <returns><b>true</b> if <paramref name="first"/> does not represent the same value as <paramref name="second"/>; otherwise, <b>false</b>.</returns>
        public static bool operator !=(GyokuArea first, GyokuArea second)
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
            sbyte majorArea, intermediateArea, smallArea, minuteArea, spotArea;
            bool isSpecial;

            XmlToolBox.ReadElements(reader, out majorArea, out intermediateArea, out smallArea, out minuteArea, out spotArea, out isSpecial);
            // Parts are packed into a number and split again by the constructor; any part at -1
            // makes the number -1, so the whole area then splits to -1 parts.
            this = new GyokuArea(
                GyokuArea.ConcatenateValues(majorArea, intermediateArea, smallArea, minuteArea, spotArea), isSpecial, false);
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            XmlToolBox.WriteElements(writer, _MajorArea, _IntermediateArea, _SmallArea, _MinuteArea, _SpotArea, _IsSpecial);
        }
        #endregion

        #region IAtomicSerializable
        string IAtomicSerializable.GetSerializationData()
        {
            return XmlToolBox.ElementsToSerializableString(_MajorArea, _IntermediateArea, _SmallArea, _MinuteArea, _SpotArea, _IsSpecial);
        }

        void IAtomicSerializable.FromSerializedData(string serializedData)
        {
            sbyte majorArea, intermediateArea, smallArea, minuteArea, spotArea;
            bool isSpecial;

            XmlToolBox.SerializableStringToElements(serializedData, out majorArea, out intermediateArea, out smallArea, out minuteArea, out spotArea, out isSpecial);
            // Same round trip as ReadXml, without range validation.
            this = new GyokuArea(ConcatenateValues(majorArea, intermediateArea, smallArea, minuteArea, spotArea), isSpecial, false);
        }
        #endregion

        #region Utilities
        private static void SplitValue(int area, out sbyte majorArea, out sbyte intermediateArea, out sbyte smallArea,
                                            out sbyte minuteArea, out sbyte spotArea)
        {
            // Every part starts invalid so out-of-range input leaves all five at -1.
            majorArea = GyokuArea._InvalidArea;
            intermediateArea = GyokuArea._InvalidArea;
            smallArea = GyokuArea._InvalidArea;
            minuteArea = GyokuArea._InvalidArea;
            spotArea = GyokuArea._InvalidArea;

            if ((area >= 0) && (area <= 999999))
            {
                // The layout is one major digit, two intermediate digits, then single small,
                // minute and spot digits; 123456 splits to 1, 23, 4, 5, 6.
                majorArea = (sbyte)(area / 100000);
                // long keeps the subtraction wide while the remainder is reduced step by step.
                long area1 = area - (majorArea * 100000);

                intermediateArea = (sbyte)(area1 / 1000);
                area1 -= intermediateArea * 1000;

                smallArea = (sbyte)(area1 / 100);
                area1 -= smallArea * 100;

                minuteArea = (sbyte)(area1 / 10);
                area1 -= minuteArea * 10;

                spotArea = (sbyte)area1;
            }
        }

        private static int ConcatenateValues(sbyte majorArea, sbyte intermediateArea, sbyte smallArea, sbyte minuteArea, 
                                                sbyte spotArea)
        {
            if ((majorArea == GyokuArea._InvalidArea) || (intermediateArea == GyokuArea._InvalidArea) ||
                (smallArea == GyokuArea._InvalidArea) || (minuteArea == GyokuArea._InvalidArea) ||
                (spotArea == GyokuArea._InvalidArea))
            {
                // Any missing part makes the whole number -1, which SplitValue maps back to all
                // parts -1.
                return _InvalidArea;
            }

            return 100000 * majorArea + 1000 * intermediateArea + 100 * smallArea + 10 * minuteArea + spotArea;
        }
        #endregion
    }
}
