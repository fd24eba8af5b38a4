using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using BradeZo.AtomicTypes.Internal;

namespace BradeZo.AtomicTypes.Data
{
    public partial struct AngularSpeed
    {
        #region Data Members
        /// <summary>
        /// The length value expressed in <see cref="AngularSpeed.InternalUnit"/>
        /// </summary>
        [DataMember(Name = "Value")]
        internal readonly double _Value;
        #endregion

        #region Constructors And Destructors
        /// <summary>
        /// Initializes a new <see cref="AngularSpeed"/>
        /// </summary>
        /// <param name="value">The value to assign to this new <see cref="AngularSpeed"/></param>
        private AngularSpeed(double value)
        { 
            // No check is made here, so NaN is accepted and is how Empty is represented.
            this._Value = value;
        }
        #endregion 

        #region IsEmpty Property

        public bool IsEmpty
        {
            get
            {
                // Any NaN, not only the Empty field, makes the instance empty.
                return Double.IsNaN(this._Value);
            }
        }

        #endregion

        #region Public Functions Members

        public override bool Equals(object obj)
        {
            // No need to check null this is a structure
            if (!(obj is AngularSpeed)) return false;

            // return a value indicating if both instances are equal 
            return this == (AngularSpeed)obj;
        }

        public bool Equals(AngularSpeed other)
        {
            // return a value indicating if both instances are equal 
            return this == other;
        }

        /// <summary>
        /// Throws for null or another type rather than ordering it, unlike the IComparable
        /// convention of sorting null first.
        /// </summary>
        public int CompareTo(object obj)
        {
            // Attention this CompareTo(object) implementation does not make the difference
            // between same unit comparison and not same unit one, therefor,  because is difference
            // cannot be made, comparison may act in a wrong way, it's up to the user to manage
            // units coherency, this CompareTo implementation keeps using of value without
            // unit conversion, it's designed so for performance reasons

            // argument can't be null and have to be a measure
            if (!(obj is AngularSpeed)) throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);

            // return a value indicating if the first instance is before or the same of the second
            return CompareTo((AngularSpeed)obj);
        }

        public int CompareTo(AngularSpeed other)
        {
            // Attention this CompareTo implementation does not make the difference
            // between same unit comparison and not same unit one, therefor,  because is difference 
            // cannot be made, comparison may act in a wrong way, it's up to the user to manage 
            // units coherency, this CompareTo implementation keeps using of value without
            // unit conversion, it's designed so for performance reasons

            // Double.Equals(Double) is generally more efficient than Double.CompareTo(Double)
            double first = _Value;
            double second = other._Value;

            // Double.Equals makes two NaN values return 0, so empties are equal to each other.
            if (first.Equals(second)) return 0;

            // Empty sorts before every number; callers must only test the sign, since the
            // magnitudes 9 and 5 carry no meaning.
            if (double.IsNaN(first)) return -9;
            if (double.IsNaN(second)) return 9;

            // return a value indicating if the first instance is before or the same of the second
            if (first < second) return -5;

            // Reached only when first is greater, since equality and NaN were handled above.
            return 5;
        }

        /// <summary>
        /// Returns the sum of two <see cref="AngularSpeed"/> values
        /// </summary>
        /// <param name="value">The instance to add to sum</param>
        /// <returns>A <see cref="AngularSpeed"/> representing the sum of the two <see cref="AngularSpeed"/></returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="AngularSpeed"/>
        /// </exception>
        public AngularSpeed Add(AngularSpeed value)
        {
            // unit coherency is checked directly by the + operator implementation
            return this + value;
        }

        /// <summary>
        /// Returns the difference between two <see cref="AngularSpeed"/> values
        /// </summary>
        /// <param name="value">The instance to subtract to value</param>
        /// <returns>A <see cref="AngularSpeed"/> representing the difference of the two <see cref="AngularSpeed"/> instances</returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="AngularSpeed"/>
        /// </exception>
        public AngularSpeed Subtract(AngularSpeed value)
        {
            // unit coherency is checked directly by the - operator implementation
            return this - value;
        }

        /// <summary>
        /// Negates the given <see cref="AngularSpeed"/> 
        /// </summary>
        /// <returns>An <see cref="AngularSpeed"/> representing the negation value</returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="AngularSpeed"/>
        /// </exception>
        public AngularSpeed Negate()
        {
            return -this;
        }

        /// <summary>
        /// Multiply this <see cref="AngularSpeed"/> instance by a given number
        /// </summary>
        /// <param name="value">The number to multiply with </param>
        /// <returns>A <see cref="AngularSpeed"/> representing the instance multiplied by a value</returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="AngularSpeed"/>
        /// </exception>
        public AngularSpeed Multiply(double value)
        {
            return this * value;
        }

        /// <summary>
        /// Returns the angle traveled with the given speed during the period specified
        /// </summary>
        /// <param name="value">An <see cref="Duration"/></param>
        /// <returns>An <see cref="Angle"/></returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="AngularSpeed"/>
        /// </exception>
        public Angle Multiply(Duration value)
        {
            return this * value;
        }

        /// <summary>
        /// Divides this <see cref="AngularSpeed"/> instance by a given number
        /// </summary>
        /// <param name="value">The number to divide with </param>
        /// <returns>A <see cref="AngularSpeed"/> representing the instance divided by a value</returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="AngularSpeed"/>
        /// </exception>
        public AngularSpeed Divide(double value)
        {
            return this / value;
        }

        /// <summary>
        /// Multiply this <see cref="AngularSpeed"/> instance by a given number
        /// </summary>
        /// <param name="value">The number to multiply with </param>
        /// <returns>A <see cref="AngularSpeed"/> representing the instance multiplied by a such percentage value</returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="AngularSpeed"/>
        /// </exception>
        public AngularSpeed Multiply(Percentage value)
        {
            return this * value;
        }

        /// <summary>
        /// Divides this <see cref="AngularSpeed"/> instance by an other <see cref="AngularSpeed"/> instance
        /// </summary>
        /// <param name="value">The <see cref="AngularSpeed"/> instance divisor </param>
        /// <returns>
        /// A 'double' representing the instance divided by an other instance
        /// </returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="AngularSpeed"/>
        /// </exception>
        public double Divide(AngularSpeed value)
        {
            return this / value;
        }
        #endregion

        #region Public Equality Members

        public override int GetHashCode()
        {
            unsafe
            {
                double value = this._Value;

                // avoid problems with +0 and -0 (both are equal but don't have
                // the same binary representation)
                if (value == 0.0) return 0;
                // The hash folds the 64 bits of the double into 32 by XOR of the high and low
                // halves; all NaN values with the same bits hash alike.
                long bits = *(long*)&value;
                return ((int)bits) ^ ((int)(bits >> 32));
            }
        }

        public override string ToString()
        {
            return DebugHelper.GetDebugString(this);
        }
        #endregion

        #region XML Serialization Members
        /// <summary>
        /// Gets the XSD schema associated to the <see cref="AngularSpeed"/>
        /// (for a <see cref="IXmlSerializable"/> implementation usage)
        /// </summary>
        /// <returns>Provides an <see cref="XmlSchema"/></returns>
        public XmlSchema GetSchema()
        {
            // Should be kept empty
            return null;
        }

        /// <summary>
        /// Generates a value from its XML representation
        /// (for a <see cref="IXmlSerializable"/> implementation usage)
        /// </summary>
        /// <param name="reader">A <see cref="XmlReader"/> stream from which the object is deserialized</param>
        public void ReadXml(XmlReader reader)
        {
            // ReadXml replaces the whole struct, so the read value is taken as radian per second
            // with no unit recorded in the XML.
            this = new AngularSpeed(XmlToolBox.ReadElement<double>(reader));
        }

        /// <summary>
        /// Converts a value into its XML representation
        /// (for a <see cref="IXmlSerializable"/> implementation usage)
        /// </summary>
        /// <param name="writer">A <see cref="XmlWriter"/> stream to which the object is serialized</param>
        public void WriteXml(XmlWriter writer)
        {
            // Writes the raw internal value; an empty speed is written as NaN.
            XmlToolBox.WriteElement(writer, this._Value);
        }
        #endregion 

        #region IAtomicSerializable Members

        /// <summary>
        /// Generates a serialized string that correspond to the inner structure and value of a <see cref="AngularSpeed"/>
        /// </summary>
        /// <returns>The serialized data as a string</returns>
        string IAtomicSerializable.GetSerializationData()
        {
            // The string holds only the radian per second value, so readers must assume the
            // internal unit.
            return XmlToolBox.ElementToSerializableString(this._Value);
        }

        /// <summary>
        /// Generates a <see cref="AngularSpeed"/> expressed in the internal unit (see <see cref="AngularSpeed.InternalUnit"/>) 
        /// from a string generated by <see cref="IAtomicSerializable.GetSerializationData()"/> method.
        /// </summary>
        /// <param name="serializedData">The string generated by <see cref="IAtomicSerializable.GetSerializationData()"/> method.</param>
        void IAtomicSerializable.FromSerializedData(string serializedData)
        {
            // Value expressed in the internal unit
            this = new AngularSpeed(XmlToolBox.SerializableStringToElement<double>(serializedData));
        }
        #endregion
        
    }
}
