/*
 * Holds an X, Y pair in the Mercator system as an immutable value, with a NaN pair as its empty
 * marker, value equality, and XML and string serialization handed to XmlToolBox. Unlike the LORAN
 * and TORAN structs it has no checking constructor: any pair, NaN included, is stored as given.
 */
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
	/// Represents a couple of X, Y values, in the Mercator coordinate system.
	/// </summary>
	[DataContract]
	public struct MercatorPosition : System.IEquatable<MercatorPosition>, IXmlSerializable, IAtomicSerializable
	{
		[DataMember( Name = "X", Order = 0 )]
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private readonly double _X;

		[DataMember( Name = "Y", Order = 1 )]
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private readonly double _Y;

		/// <summary>
		/// Represents an empty <see cref="MercatorPosition"/> struct.
		/// </summary>
		internal static readonly MercatorPosition Empty = new MercatorPosition( double.NaN, double.NaN );

		/// <summary>
		/// Stores both values unchecked, so Empty and deserialized NaN or negative values pass
		/// through unchanged.
		/// </summary>
		internal MercatorPosition( double first, double second )
		{
			_X = first;
			_Y = second;
		}


		/// <summary>
		/// Get the 'X' Mercator value.
		/// </summary>
		public double X { get { return _X; } }

		/// <summary>
		/// Gets the 'Y' Mercator value.
		/// </summary>
		public double Y { get { return _Y; } }

		/// <summary>
		/// Gets a value indicating whether the current instance is empty (signifying that the
		/// value is invalid or unavailable).
		/// </summary>
		internal bool IsEmpty { get { return Equals( Empty ); } }

		public override bool Equals( object obj )
		{
			if( !(obj is MercatorPosition) )
				return false;

			return Equals( (MercatorPosition)obj );
		}

		/// <summary>
		/// Delegates to ==, which compares the fields itself, so the two do not call each other in
		/// a loop.
		/// </summary>
		public bool Equals( MercatorPosition other )
		{
			return this == other;
		}

		public override unsafe int GetHashCode()
		{
			int first = 0, second = 0;
			double x = _X, y = _Y;
			// Zero is skipped so 0.0 and -0.0, equal under double.Equals but with different bits,
			// hash alike.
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


		public static bool operator ==( MercatorPosition first, MercatorPosition second )
		{
			// double.Equals treats NaN as equal to NaN, which is what lets IsEmpty recognize
			// Empty; plain == on the doubles would not.
			if( first.X.Equals( second.X ) && first.Y.Equals( second.Y ) )
				return true;
			return false;
		}

		public static bool operator !=( MercatorPosition first, MercatorPosition second )
		{
			// Repeats the comparison made by == instead of negating it, so any change to equality
			// must be made in both operators.
			if( first.X.Equals( second.X ) && first.Y.Equals( second.Y ) )
				return false;
			return true;
		}


		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml( System.Xml.XmlReader reader )
		{
			double x, y;
			XmlToolBox.ReadElements( reader, out x, out y );
			// No check is made here, so a written Empty reads back as Empty.
			this = new MercatorPosition( x, y );
		}

		public void WriteXml( System.Xml.XmlWriter writer )
		{
			XmlToolBox.WriteElements( writer, X, Y );
		}

		string IAtomicSerializable.GetSerializationData()
		{
			return XmlToolBox.ElementsToSerializableString( X, Y );
		}

		void IAtomicSerializable.FromSerializedData( string serializedData )
		{
			double x, y;
			XmlToolBox.SerializableStringToElements( serializedData, out x, out y );
			this = new MercatorPosition( x, y );
		}

	}
}
