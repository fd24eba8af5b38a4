/*
 * Holds a pair of non-negative LORAN-A readings as an immutable value with a NaN pair as its empty
 * marker, value equality, and two serialization paths (XML through IXmlSerializable and a string
 * form through IAtomicSerializable), both handed to XmlToolBox. The internal two-argument
 * constructor checks its input, while Empty and both deserializers use the private constructor
 * with checks off, so a NaN pair can exist and round-trip. Equality, hashing and IsEmpty all rest
 * on double.Equals and on the raw bits of each value.
 */
using System;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Internal;

using DataContractAttribute=System.Runtime.Serialization.DataContractAttribute;
using DataMemberAttribute=System.Runtime.Serialization.DataMemberAttribute;

namespace BradeZo.AtomicTypes.Coordinates
{
	/// <summary>
	/// Represents a couple of time of arrival coordinates, in the LORAN-A coordinate system.
	/// </summary>
	[DataContract]
	public struct LoranAPosition : System.IEquatable<LoranAPosition>, IXmlSerializable, IAtomicSerializable
	{
		[DataMember( Name = "1stValue", Order = 0 )]
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private readonly double _FirstValue;

		[DataMember( Name = "2ndValue", Order = 1 )]
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private readonly double _SecondValue;

		/// <summary>
		/// Represents an empty <see cref="LoranAPosition"/> struct.
		/// </summary>
		internal static readonly LoranAPosition Empty = new LoranAPosition( double.NaN, double.NaN, false );



		internal LoranAPosition( double firstValue, double secondValue )
			: this( firstValue, secondValue, true )
		{
		}

		/// <summary>
		/// When checkThatValuesAreValid is false nothing is tested, which is how Empty can hold
		/// NaN; the two-argument constructor always passes true.
		/// </summary>
		private LoranAPosition( double firstValue, double secondValue, bool checkThatValuesAreValid )
		{
			if( checkThatValuesAreValid )
			{
				if( !IsValidValue( firstValue ) )
					throw new BradeZoException( ExceptionResource.ArgumentIsOutOfRange );
				if( !IsValidValue( secondValue ) )
					throw new BradeZoException( ExceptionResource.ArgumentIsOutOfRange );
			}

			_FirstValue = firstValue;
			_SecondValue = secondValue;
		}


		/// <summary>
		/// Gets the first LORAN-A value.
		/// </summary>
		public double FirstValue { get { return _FirstValue; } }

		/// <summary>
		/// Gets the second LORAN-A value.
		/// </summary>
		public double SecondValue { get { return _SecondValue; } }

		/// <summary>
		/// Gets a value indicating whether the current instance is empty (signifying that the
		/// value is invalid or unavailable).
		/// </summary>
		internal bool IsEmpty { get { return Equals( Empty ); } }

		public override bool Equals( object obj )
		{
			if( !(obj is LoranAPosition) )
				return false;
			return ( this == (LoranAPosition)obj );
		}

		/// <summary>
		/// double.Equals is used rather than == on the doubles, because it treats NaN as equal to
		/// NaN; with == Empty would never equal itself and IsEmpty would always be false.
		/// </summary>
		public bool Equals( LoranAPosition other )
		{
			if( FirstValue.Equals( other.FirstValue ) && SecondValue.Equals( other.SecondValue ) )
				return true;
			return false;
		}

		public override unsafe int GetHashCode()
		{
			int first = 0, second = 0;
			double x = _FirstValue, y = _SecondValue;
			// Zero is skipped so 0.0 and -0.0, which Equals treats as equal but whose bits differ,
			// both hash to 0.
			if( x != 0.0 )
			{
				// Reinterprets the 64 IEEE 754 bits and XORs the high half into the low half; 1.0
				// has bits 0x3FF0000000000000 and hashes to 0x3FF00000.
				long temp = *(long*)&x;
				first = (int)temp ^ (int)(temp >> 32);
			}
			if( y != 0.0 )
			{
				long temp = *(long*)&y;
				second = (int)temp ^ (int)(temp >> 32);
			}

			return first ^ second;
		}

		public override string ToString()
		{
			return DebugHelper.GetDebugString( this );
		}


		public static bool operator ==( LoranAPosition first, LoranAPosition second )
		{
			return first.Equals( second );
		}

		public static bool operator !=( LoranAPosition first, LoranAPosition second )
		{
			return !first.Equals( second );
		}


		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml( System.Xml.XmlReader reader )
		{
			double x, y;
			XmlToolBox.ReadElements( reader, out x, out y );
			// Checks are off so a written Empty (NaN, NaN) reads back instead of throwing.
			this = new LoranAPosition( x, y, false );
		}

		public void WriteXml( System.Xml.XmlWriter writer )
		{
			XmlToolBox.WriteElements( writer, _FirstValue, _SecondValue );
		}

		string IAtomicSerializable.GetSerializationData()
		{
			return XmlToolBox.ElementsToSerializableString( _FirstValue, _SecondValue );
		}

		void IAtomicSerializable.FromSerializedData( string serializedData )
		{
			double x, y;
			XmlToolBox.SerializableStringToElements( serializedData, out x, out y );
			this = new LoranAPosition( x, y, false );
		}


		// Same criteria for first and second
		private static bool IsValidValue( double value )
		{
			// Accepts zero and any positive value, positive infinity included; NaN and negatives
			// are rejected.
			return (!double.IsNaN( value ) && value >= 0.0);
		}
	}
}
