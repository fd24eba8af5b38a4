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
	/// Represents a couple of MGRS coordinates, in a coordinate system basd on
	/// the Universal Transverse Mercator (UTM) and Universal Polar Stereographic (UPS) grid systems.
	/// </summary>
	[DataContract]
	public struct MgrsPosition : System.IEquatable<MgrsPosition>, IXmlSerializable, IAtomicSerializable
	{
		[DataMember( Name = "UtmZone", Order = 0 )]
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private readonly short _UtmZone;

		[DataMember( Name = "LatitudeBand", Order = 1 )]
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private readonly char _LatitudeBand;

		[DataMember( Name = "GridSquare", Order = 2 )]
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private readonly string _GridSquare;

		[DataMember( Name = "Easting", Order = 3 )]
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private readonly int _Easting;

		[DataMember( Name = "Northing", Order = 4 )]
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private readonly int _Northing;


		/// <summary>
		/// Represents an empty <see cref="MgrsPosition"/> struct.
		/// </summary>
		internal static readonly MgrsPosition Empty = new MgrsPosition( short.MinValue, '\0', "@@", -1, -1, false );


		/// <summary>
		/// Minimum valid easting or northing value.
		/// </summary>
		private const int _MinEastingNorthing = 0;

		/// <summary>
		/// Maximum valid easting or northing value.
		/// </summary>
		private const int _MaxEastingNorthing = 900000;



		internal MgrsPosition( short utmZone, char latitudeBand, string gridSquare, int easting, int northing )
			: this( utmZone, latitudeBand, gridSquare, easting, northing, true )
		{
		}

		/// <summary>
		/// Builds a polar-area position, using MgrsCalculator.NoUtmZone in place of a zone number.
		/// </summary>
		internal MgrsPosition( char polarLatitudeBand, string gridSquare, int easting, int northing )
			: this( MgrsCalculator.NoUtmZone, polarLatitudeBand, gridSquare, easting, northing, true )
		{
		}

		private MgrsPosition( short utmZone, char latitudeBand, string gridSquare, int easting, int northing, bool checkThatValuesAreValid )
		{
			if( checkThatValuesAreValid )
			{
				// What is stored is what these checks return, not necessarily the band and grid
				// square that were passed in.
				latitudeBand = MgrsCalculator.CheckZoneAndLatitudeBand( utmZone, latitudeBand ); ;
				gridSquare = MgrsCalculator.CheckGridSquare( utmZone, gridSquare );
				// Bounds are inclusive: 0 and 900000 pass and -1 fails, so Empty's -1 easting
				// cannot come from the checked constructor.
				if( easting < _MinEastingNorthing || easting > _MaxEastingNorthing )
					throw new BradeZoException( ExceptionResource.ArgumentIsOutOfRange );
				if( northing < _MinEastingNorthing || northing > _MaxEastingNorthing )
					throw new BradeZoException( ExceptionResource.ArgumentIsOutOfRange );
			}
			_UtmZone = utmZone;
			_LatitudeBand = latitudeBand;
			_GridSquare = gridSquare;
			_Easting = easting;
			_Northing = northing;
		}



		/// <summary>
		/// Gets a value indicating whether the specified position is in the Universal Transverse Mercator area,
		///	as opposed to Universal Polar Stereographic area.
		/// </summary>
		public bool IsInUtmArea { get { return UtmZone != 0; } }
		
		/// <summary>
		/// Gets a value indicating whether the specified position is in the Universal Polar Stereographic area,
		///	as opposed to Universal Transverse Mercator area.
		/// </summary>
		public bool IsInUpsArea { get { return !IsInUtmArea; } }

		/// <summary>
		/// Gets the number of the UTM zone in which the position is located, or 0 if the position
		///	is in the Universal Polar Stereographic area, as opposed to Universal Transverse Mercator area.
		/// </summary>
		public short UtmZone { get { return _UtmZone; } }

		/// <summary>
		/// Gets the latitude band in which the position is located.
		/// </summary>
		/// <remarks>
		/// In the Universal Transverse Mercator area, the are A, B, Y and Z are not used.
		/// </remarks>		
		public char LatitudeBand { get { return _LatitudeBand; } }

		/// <summary>
		/// Gets the Grid-Square (formerly 100 000-meter square identification) in which the position is located.
		/// </summary>
		public string GridSquare { get { return _GridSquare; } }

		/// <summary>
		/// Gets the Easting (formerly X value) of the position.
		/// </summary>
		/// <value>An integer value representing the Easting (formerly X value) of the position.</value>
		public int Easting { get { return _Easting; } }

		/// <summary>
		/// Gets the Northing (formerly Y value) of the position.
		/// </summary>
		/// <value>An integer value representing the Northing (formerly Y value) of the position.</value>
		public int Northing { get { return _Northing; } }

		/// <summary>
		/// Gets a value indicating whether the current instance is empty (signifying that the
		/// value is invalid or unavailable).
		/// </summary>
		internal bool IsEmpty { get { return Equals( Empty ); } }



		public override bool Equals( object obj )
		{
			if( !(obj is MgrsPosition) )
				return false;
			return Equals( (MgrsPosition)obj );
		}

		public bool Equals( MgrsPosition other )
		{
			// String == compares by value and accepts null on either side.
			return (UtmZone == other.UtmZone
				&& LatitudeBand == other.LatitudeBand
				&& GridSquare == other.GridSquare
				&& Easting == other.Easting
				&& Northing == other.Northing);
		}

		public override int GetHashCode()
		{
			// unchecked keeps the ushort cast from throwing for a negative zone such as Empty's
			// short.MinValue. For example, zone 31 gives 0x001F001F, and band 'T' then XORs in
			// 0x00540054.
			unchecked
			{
				int hashCode = _UtmZone << 16 | (ushort)_UtmZone;
				hashCode ^= _LatitudeBand << 16 | _LatitudeBand;
				// A non-null grid square must have at least two characters, or indexing throws
				// IndexOutOfRangeException. Easting and northing are not hashed, so positions in
				// the same square collide.
				if( _GridSquare != null )
					hashCode ^= _GridSquare[0] ^ _GridSquare[1];

				return hashCode;
			}
		}

		public override string ToString()
		{
			return DebugHelper.GetDebugString( this );
		}



		public static bool operator ==( MgrsPosition first, MgrsPosition second )
		{
			return first.Equals( second );
		}

		public static bool operator !=( MgrsPosition first, MgrsPosition second )
		{
			return !first.Equals( second );
		}


		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml( System.Xml.XmlReader reader )
		{
			short utm;
			char band;
			string grid;
			int east, north;
			XmlToolBox.ReadElements( reader, out utm, out band, out grid, out east, out north );
			// Values are stored unvalidated, so Empty's out-of-range fields survive a round trip.
			this = new MgrsPosition( utm, band, grid, east, north, false );
		}

		public void WriteXml( System.Xml.XmlWriter writer )
		{
			// Element order is zone, band, grid square, easting, northing, and it must match
			// ReadXml and FromSerializedData.
			XmlToolBox.WriteElements( writer, UtmZone, LatitudeBand, GridSquare, Easting, Northing );
		}

		string IAtomicSerializable.GetSerializationData()
		{
			return XmlToolBox.ElementsToSerializableString( UtmZone, LatitudeBand, GridSquare, Easting, Northing );
		}

		void IAtomicSerializable.FromSerializedData( string serializedData )
		{
			short utm;
			char band;
			string grid;
			int east, north;
			XmlToolBox.SerializableStringToElements( serializedData, out utm, out band, out grid, out east, out north );
			this = new MgrsPosition( utm, band, grid, east, north, false );
		}
	}
}
