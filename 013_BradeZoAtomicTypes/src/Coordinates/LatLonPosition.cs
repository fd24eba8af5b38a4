using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Internal;
using BradeZo.AtomicTypes.Unit;

using DataContractAttribute=System.Runtime.Serialization.DataContractAttribute;
using DataMemberAttribute=System.Runtime.Serialization.DataMemberAttribute;

namespace BradeZo.AtomicTypes.Coordinates
{
	/// <summary>
	/// Represents a couple of latitude and longitude, in some standard geodetic reference system (such as WGS84).
	/// </summary>
	[DataContract]
	public struct LatLonPosition : System.IEquatable<LatLonPosition>, IXmlSerializable, IAtomicSerializable
	{
		[DataMember( Name = "Latitude", Order = 0 )]
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private readonly double _Latitude;

		[DataMember( Name = "Longitude", Order = 1 )]
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private readonly double _Longitude;

		[DataMember( Name = "Unit", Order = 2 )]
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private readonly AngleUnit _Unit;

		[DataMember( Name = "GeodeticDatum", Order = 3 )]
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private readonly GeodeticDatum _GeodeticDatum;

		/// <summary>
		/// Represents an empty <see cref="LatLonPosition"/> struct.
		/// </summary>
		internal static readonly LatLonPosition Empty = new LatLonPosition( double.NaN, double.NaN, AngleUnit.Minute, unchecked( (GeodeticDatum)(-1) ) );


		// We don't want to check the validity of lat/lon values here, because this constructor is also used
		// for representing the LatLonPosition.Empty value, which contains NaN.
		internal LatLonPosition( double lat, double lon, AngleUnit unit, GeodeticDatum geodeticDatum )
		{
			_Latitude = lat;
			_Longitude = lon;
			_Unit = unit;
			_GeodeticDatum = geodeticDatum;
		}

		/// <summary>
		/// The datum defaults to Wgs1984.
		/// </summary>
		internal LatLonPosition( double lat, double lon, AngleUnit unit )
			: this( lat, lon, unit, GeodeticDatum.Wgs1984 )
		{
		}


		/// <summary>
		/// Gets the latitude value, expressed in the specified <see cref="Unit"/> property.
		/// </summary>
		/// <value>The latitude value. Positive values are North, negative values are South.</value>
		public double Latitude { get { return _Latitude; } }

		/// <summary>
		/// Gets the longitude value, expressed in the specified <see cref="Unit"/> property.
		/// </summary>
		/// <value>The longitude value. Positive values are East, negative values are West.</value>
		public double Longitude { get { return _Longitude; } }

		/// <summary>
		/// Gets a value indicating whether the current instance is empty (signifying that the
		/// value is invalid or unavailable).
		/// </summary>
		internal bool IsEmpty { get { return Equals( Empty ); } }
		
		/// <summary>
		/// Gets the unit of measurement that applies for <see cref="Latitude"/> and <see cref="Longitude"/> values.
		/// </summary>
		/// <value>An <see cref="AngleUnit"/> value that indicates which unit corresponds to <see cref="Latitude"/>
		/// and <see cref="Longitude"/> values.</value>
		internal AngleUnit Unit { get { return _Unit; } }

		/// <summary>
		/// Gets the geodetic datum that corresponds to the <see cref="Latitude"/> and <see cref="Longitude"/> values.
		/// </summary>
		/// <value>A <see cref="GeodeticDatum"/> value that indicates which reference spheroid and datum corresponds
		/// to the <see cref="Latitude"/> and <see cref="Longitude"/> values.</value>
		internal GeodeticDatum GeodeticDatum { get { return _GeodeticDatum; } }

		public override bool Equals( object obj )
		{
			if( !(obj is LatLonPosition) )
				return false;

			// Unboxes and compares with the typed Equals, so a boxed Empty still matches Empty.
			return Equals( (LatLonPosition)obj );
		}

		/// <summary>
		/// GeodeticDatum is not compared, so positions that differ only by datum are equal, and
		/// IsEmpty holds for any NaN/NaN pair in minutes whatever its datum. double.Equals treats
		/// NaN as equal to NaN, which is what lets Empty match itself; the == operator on doubles
		/// would not.
		/// </summary>
		public bool Equals( LatLonPosition other )
		{
			if( (Unit == other.Unit) && Latitude.Equals( other.Latitude ) && Longitude.Equals( other.Longitude ) )
				return true;

			return false;
		}

		public override unsafe int GetHashCode()
		{
			int latHash = 0, lonHash = 0;
			double lat = _Latitude, lon = _Longitude;
			// Zero is skipped so that 0.0 and -0.0, which double.Equals treats as equal but whose
			// bits differ, both hash to 0. The 64 bits are folded by XOR of the high and low
			// halves, so equal latitude and longitude cancel to a hash of 0.
			if( lat != 0.0 )
			{
				long temp = *(long*)&lat;
				latHash = (int)temp ^ (int)(temp >> 32);
			}
			if( lon != 0.0 )
			{
				long temp = *(long*)&lon;
				lonHash = (int)temp ^ (int)(temp >> 32);
			}

			return latHash ^ lonHash;
		}

		public override string ToString()
		{
			return DebugHelper.GetDebugString( this );
		}


		public static bool operator ==( LatLonPosition first, LatLonPosition second )
		{
			return first.Equals( second );
		}

		public static bool operator !=( LatLonPosition first, LatLonPosition second )
		{
			return !first.Equals( second );
		}


		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml( System.Xml.XmlReader reader )
		{
			double lat, lon;
			AngleUnit angleUnit;
			GeodeticDatum datum;
			XmlToolBox.ReadElements( reader, out lat, out lon, out angleUnit, out datum );
			// Assigning this is the only way to set the readonly fields. The values are stored
			// without checks, like any value given to the internal constructor.
			this = new LatLonPosition( lat, lon, angleUnit, datum );
		}

		public void WriteXml( System.Xml.XmlWriter writer )
		{
			// Element order is latitude, longitude, unit, datum, and it must stay the same as in
			// ReadXml and FromSerializedData.
			XmlToolBox.WriteElements( writer, _Latitude, _Longitude, _Unit, _GeodeticDatum );
		}

		string IAtomicSerializable.GetSerializationData()
		{
			return XmlToolBox.ElementsToSerializableString( _Latitude, _Longitude, _Unit, _GeodeticDatum );
		}

		void IAtomicSerializable.FromSerializedData( string serializedData )
		{
			double lat, lon;
			AngleUnit angleUnit;
			GeodeticDatum datum;
			XmlToolBox.SerializableStringToElements( serializedData, out lat, out lon, out angleUnit, out datum );
			this = new LatLonPosition( lat, lon, angleUnit, datum );
		}
	}
}
