using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Internal;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.CompositeData
{
    #region Admin

    /*--------------------------------Readme-------------------------------
	 * - This class is a helper to geographic/magnetic conversions
	 * - It could be overloaded but there is no real need for that right now
	 *
	 * - This class implements the following design pattern (or similar): 
	 * http://blogs.msdn.com/ericlippert/archive/2008/06/13/whence-comparison-and-equality-part-seven.aspx 
	 * and its comments
	 *
	 * - This type has no incapacity of initialization no matter what we do
	 * http://msdn.microsoft.com/en-us/library/ms182132.aspx
	 */

    #endregion

    /// <summary>
    /// This class permits hiding the geographic/magnetic distinction and converting 
    /// one type into another when possible.
    /// </summary>
    /// <remarks>
    /// In the declaration of an App domain object, GeographicHeading and MagneticHeading 
    /// should be considered equivalent and some kind of an interoperable.
    /// 
    /// The only compromise concerns the declaration/instanciation version that does permit any 
    /// of geographic and magnetic values to be empty. This version will make as much as possible 
    /// to process the empty value from the other value.  
    /// </remarks>
    [DataContract]
    public struct Heading : IEquatable<Heading>, IXmlSerializable, IAtomicSerializable
    {
        #region Static definitions

        /// <summary>
        /// The empty instance
        /// </summary>
        public static readonly Heading Empty = new Heading(Angle.Empty, Angle.Empty);

        #endregion

        private Heading(Angle geographicValue, Angle magneticValue): this()
        {
            this._GeographicValue = geographicValue;
            this._MagneticValue = magneticValue;
        }

        #region Public properties

        public bool IsEmpty
        {
            get
            {
                // An instance with one side empty is not IsEmpty; only the form where both sides
                // are empty is.
                return this.Equals(Empty);
            }
        }

        /// <summary>
        /// The value of a geographic heading
        /// </summary>
        [DataMember(Name = "GeographicValue", Order = 0)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly Angle _GeographicValue;
		public Angle GeographicValue
		{
			get
			{
				return this._GeographicValue;
			}
		}

        /// <summary>
        /// The value of a magnetic heading
        /// </summary>
        [DataMember(Name = "MagneticValue", Order = 1)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly Angle _MagneticValue;
		public Angle MagneticValue
		{
			get
			{
				return this._MagneticValue;
			}
		}

        #endregion

        #region Creators

        public static Heading FromSpecifiedValues(Angle geographicValue, Angle magneticValue, Position position, Distance altitude, Date utcDate)
        {
            // When one side is missing, it is derived from the other side; a derivation that fails
            // leaves that side empty rather than throwing.
            if (magneticValue.IsEmpty)
            {
                return Heading.FromGeographic(geographicValue, position, altitude, utcDate);
            }

            if (geographicValue.IsEmpty)
            {
                return Heading.FromMagnetic(magneticValue, position, altitude, utcDate);
            }

            // When both values are given they are stored as they are, and are not checked against
            // the declination.
            return Heading.FromSpecifiedValues(geographicValue, magneticValue);
        }

        /// <summary>
        /// No derivation and no validation here; either value may be empty.
        /// </summary>
        public static Heading FromSpecifiedValues(Angle geographicValue, Angle magneticValue)
        {
            return new Heading(geographicValue, magneticValue);
        }

        public static Heading FromGeographic(Angle geographicValue, Position position, Distance altitude, Date utcDate)
        {
            Angle magneticValue = Angle.Empty;

            // The magnetic value is estimated only when every input is present; otherwise it stays
            // empty.
            if ((!geographicValue.IsEmpty) &&
                (!position.IsEmpty) &&
                (!altitude.IsEmpty) &&
                (!utcDate._IsEmpty))
            {
                try
                {
                    MagneticData magneticData = MagneticDataCalculator.EstimateMagneticData(position, altitude, utcDate);

                    if (magneticData.Reliability != MagneticDataReliability.Null)
                    {
                        // The magnetic value is the true value minus the declination; FromMagnetic
                        // adds it back. For example true 90° with declination +5° gives magnetic
                        // 85°.
                        magneticValue = geographicValue - magneticData.Declination;
                    }
                }
                catch (BradeZoException)
                {
                    magneticValue = Angle.Empty;
                }
            }

            return new Heading(geographicValue, magneticValue);
        }

        public static Heading FromMagnetic(Angle magneticValue, Position position, Distance altitude, Date utcDate)
        {
            Angle geographicValue = Angle.Empty;

            if ((!magneticValue.IsEmpty) &&
                (!position.IsEmpty) &&
                (!altitude.IsEmpty) &&
                (!utcDate._IsEmpty))
            {
                try
                {
                    MagneticData magneticData = MagneticDataCalculator.EstimateMagneticData(position, altitude, utcDate);

                    if (magneticData.Reliability != MagneticDataReliability.Null)
                    {
                        // The inverse of FromGeographic: true = magnetic + declination.
                        geographicValue = magneticValue + magneticData.Declination;
                    }
                }
                catch (BradeZoException)
                {
                    geographicValue = Angle.Empty;
                }
            }

            return new Heading(geographicValue, magneticValue);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Determines whether the specified instance is equal to this instance.
        /// </summary>
        /// <param name="obj">The object to compare with this instance.</param>
        /// <returns>
        /// 	<c>true</c> if the specified instance is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (!(obj is Heading))
            {
                return false;
            }

            return this.Equals((Heading)obj);
        }

        public bool Equals(Heading other)
        {
            return (this.GeographicValue == other.GeographicValue) &&
                   (this.MagneticValue == other.MagneticValue);
        }

        public override int GetHashCode()
        {
            return this.MagneticValue.GetHashCode() ^ this.GeographicValue.GetHashCode();
        }

        public override string ToString()
        {
            return DebugHelper.GetDebugString(this);
        }

        #endregion

        #region Operators

        public static bool operator ==(Heading first, Heading second)
        {
            return first.Equals(second);
        }

        public static bool operator !=(Heading first, Heading second)
        {
            return !first.Equals(second);
        }

        #endregion

        /// <summary>
        /// Gets the dates ranges when computation of magnetic values is possible.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "The method has an observable side effect: initialization of WmmReader")]
        public static DateRange GetDatesOfComputability()
        {
            // Callers can check a date against this range before relying on FromGeographic or
            // FromMagnetic to fill the missing side.
            return WmmReader.GetBounds();
        }

        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "The method has an observable side effect: initialization of WmmReader")]
        public static DateRange GetExtendedDatesOfComputability()
        {
            return WmmReader.GetExtendedBounds();
        }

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
            double geographicValue = 0;
            double magneticValue = 0;
            XmlToolBox.ReadElements(reader, out geographicValue, out magneticValue);
            // Every component is read back in radians, the same unit WriteXml uses.
            this = new Heading(Angle.FromRadian(geographicValue), Angle.FromRadian(magneticValue));
        }

        /// <exclude/>
        public void WriteXml(XmlWriter writer)
        {
            // From domain objects to basic types
            double geographicValue = this._GeographicValue.GetValueInUnit(AngleUnit.Radian);
            double magneticValue = this._MagneticValue.GetValueInUnit(AngleUnit.Radian);

            // Serializing
            XmlToolBox.WriteElements(writer, geographicValue, magneticValue);
        }

        string IAtomicSerializable.GetSerializationData()
        {
            // From domain objects to basic types
            double geographicValue = this._GeographicValue.GetValueInUnit(AngleUnit.Radian);
            double magneticValue = this._MagneticValue.GetValueInUnit(AngleUnit.Radian);

            // Serializing
            return XmlToolBox.ElementsToSerializableString(geographicValue, magneticValue);
        }

        void IAtomicSerializable.FromSerializedData(string serializedData)
        {
            // Deserializing
            double geographicValue = 0;
            double magneticValue = 0;
            XmlToolBox.SerializableStringToElements(serializedData, out geographicValue, out magneticValue);
            this = new Heading(Angle.FromRadian(geographicValue), Angle.FromRadian(magneticValue));
        }

        #endregion
    }
}
