using System;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Hyperboles;
using BradeZo.AtomicTypes.Internal;

using DataContractAttribute=System.Runtime.Serialization.DataContractAttribute;
using DataMemberAttribute=System.Runtime.Serialization.DataMemberAttribute;

namespace BradeZo.AtomicTypes.Coordinates
{
	/// <summary>
	/// Represents a couple of time-difference coordinates, in the LORAN-C coordinate system.
	/// </summary>
	[DataContract]
	public struct LoranCPosition : System.IEquatable<LoranCPosition>, IXmlSerializable, IAtomicSerializable
	{
		/// <summary>
		/// Orders 0 to 3 interleave slaves and values (slave, value, slave, value), the same order
		/// used by WriteXml and ReadXml.
		/// </summary>
		[DataMember( Name = "1stValue", Order = 1 )]
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private readonly double _FirstValue;

		[DataMember( Name = "2ndValue", Order = 3 )]
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private readonly double _SecondValue;

		[DataMember( Name = "1stSlave", Order = 0 )]
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private readonly LoranCStationType _FirstSlave;

		[DataMember( Name = "2ndSlave", Order = 2 )]
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private readonly LoranCStationType _SecondSlave;


		/// <summary>
		/// Represents an empty <see cref="LoranCPosition"/> struct.
		/// </summary>
		internal static readonly LoranCPosition Empty = new LoranCPosition( LoranCStationType.Master, double.NaN, LoranCStationType.Master, double.NaN, false );



		internal LoranCPosition( LoranCStationType firstSlave, double firstValue, LoranCStationType secondSlave, double secondValue )
			: this( firstSlave, firstValue, secondSlave, secondValue, true )
		{
		}

		/// <summary>
		/// Master is rejected for either slave, and both slaves must differ. Empty, built with
		/// Master twice, can therefore never come from the checked constructor. Every check runs
		/// before any field is set.
		/// </summary>
		private LoranCPosition( LoranCStationType firstSlave, double firstValue, LoranCStationType secondSlave, double secondValue, bool checkThatValuesAreValid )
		{
			if( checkThatValuesAreValid )
			{
				if( firstSlave == LoranCStationType.Master )
					throw new BradeZoException( ExceptionResource.ArgumentIsOutOfRange );
				if( !IsValidValue( firstValue ) )
					throw new BradeZoException( ExceptionResource.ArgumentIsOutOfRange );
				if( secondSlave == LoranCStationType.Master )
					throw new BradeZoException( ExceptionResource.ArgumentIsOutOfRange );
				if( !IsValidValue( secondValue ) )
					throw new BradeZoException( ExceptionResource.ArgumentIsOutOfRange );
				if( firstSlave == secondSlave )
					throw new BradeZoException( ExceptionResource.ArgumentIsOutOfRange );
			}
			_FirstValue = firstValue;
			_FirstSlave = firstSlave;
			_SecondValue = secondValue;
			_SecondSlave = secondSlave;
		}


		/// <summary>
		/// Gets the first LORAN-C coordinate value.
		/// </summary>
		public double FirstValue { get { return _FirstValue; } }

		/// <summary>
		/// Gets the second LORAN-C coordinate value.
		/// </summary>
		public double SecondValue { get { return _SecondValue; } }

		/// <summary>
		/// Gets the identity of the first slave station that is involved.
		/// </summary>
		/// <value>A <see cref="LoranCStationType"/> value that corresponds to the <see cref="FirstValue"/> measurement.</value>
		public LoranCStationType FirstSlave { get { return _FirstSlave; } }

		/// <summary>
		/// Gets the identity of the second slave station that is involved.
		/// </summary>
		/// <value>A <see cref="LoranCStationType"/> value that corresponds to the <see cref="SecondValue"/> measurement.</value>
		public LoranCStationType SecondSlave { get { return _SecondSlave; } }

		/// <summary>
		/// Gets a value indicating whether the current instance is empty (signifying that the
		/// value is invalid or unavailable).
		/// </summary>
		internal bool IsEmpty { get { return Equals( Empty ); } }

		public override bool Equals( object obj )
		{
			if( !(obj is LoranCPosition) )
				return false;
			// The == operator calls Equals(LoranCPosition), so this does not recurse.
			return ( this == (LoranCPosition)obj );
		}

		public bool Equals( LoranCPosition other )
		{
			if( FirstValue.Equals( other.FirstValue ) && SecondValue.Equals( other.SecondValue )
				&& FirstSlave.Equals( other.FirstSlave ) && SecondSlave.Equals( other.SecondSlave ) )
				return true;
			return false;
		}

		public override unsafe int GetHashCode()
		{
			// Slaves are not hashed. Positions that differ only by slave collide, which still
			// agrees with Equals. Zero is skipped so that 0.0 and -0.0 hash alike.
			int first = 0, second = 0;
			double x = _FirstValue, y = _SecondValue;
			if( x != 0.0 )
			{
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


		public static bool operator ==( LoranCPosition first, LoranCPosition second )
		{
			return first.Equals( second );
		}

		public static bool operator !=( LoranCPosition first, LoranCPosition second )
		{
			return !first.Equals( second );
		}


		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml( System.Xml.XmlReader reader )
		{
			LoranCStationType firstType, secondType;
			double first, second;
			XmlToolBox.ReadElements( reader, out firstType, out first, out secondType, out second );
			// Values are stored unvalidated, so a stored Empty, with Master as both slaves, comes
			// back intact.
			this = new LoranCPosition( firstType, first, secondType, second, false );
		}

		public void WriteXml( System.Xml.XmlWriter writer )
		{
			// The order is slave, value, slave, value, and it must match ReadXml and
			// FromSerializedData.
			XmlToolBox.WriteElements( writer, _FirstSlave, _FirstValue, _SecondSlave, _SecondValue );
		}

		string IAtomicSerializable.GetSerializationData()
		{
			return XmlToolBox.ElementsToSerializableString( _FirstSlave, _FirstValue, _SecondSlave, _SecondValue );
		}

		void IAtomicSerializable.FromSerializedData( string serializedData )
		{
			LoranCStationType firstType, secondType;
			double x, y;
			XmlToolBox.SerializableStringToElements( serializedData, out firstType, out x, out secondType, out y );
			this = new LoranCPosition( firstType, x, secondType, y, false );
		}


		// Same criteria for first and second
		private static bool IsValidValue( double value )
		{
			// Zero, positive values and positive infinity pass. NaN and negative values fail.
			return (!double.IsNaN( value ) && value >= 0.0);
		}
	}
}
