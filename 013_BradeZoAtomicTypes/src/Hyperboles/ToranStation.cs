/*
 * A station of a chain: its id, its slot type and an ED50 latitude and longitude in radians, or
 * the Empty sentinel that fills unset slots. The internal constructor validates the coordinates
 * and delegates the id and type checks to the private one. The private constructor also builds
 * Empty from sentinel values. Equality and hashing use the id alone.
 */
using System;
using System.Diagnostics;
using BradeZo.AtomicTypes;
using BradeZo.AtomicTypes.Coordinates;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Hyperboles
{
	[DebuggerDisplay("{Id.ToString()}")]
	struct ToranStation : IEquatable<ToranStation>
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		const ToranStationId _EmptyId = (ToranStationId) (-777);

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		const ToranStationType _InvalidToranStationType = (ToranStationType) (-777);

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		readonly ToranStationId _Id;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		readonly ToranStationType _Type;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		readonly LatLonPosition _Ed50PositionRadian;

		internal ToranStation(ToranStationId id, ToranStationType stationType, Double ed50LatRadian, Double ed50LonRadian)
		:this(id, stationType, false)
		{
			if(Double.IsNaN(ed50LatRadian) || Double.IsNaN(ed50LonRadian))
				throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);

			// Latitude must lie strictly between -π/2 and π/2, so the poles are refused, while
			// longitude may reach ±π inclusive. For example, 0.894 and 0.058 radians both pass.
			if(Math.Abs(ed50LatRadian) >= Math.PI / 2 || Math.Abs(ed50LonRadian) > Math.PI)
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

			_Ed50PositionRadian = new LatLonPosition(ed50LatRadian, ed50LonRadian, AngleUnit.Radian, GeodeticDatum.European1950MeanForAustriaBelgiumDenmarkFinlandFranceWesternGermanyGibralterGreeceItalyLuxembourgNetherlandsNorwayPortugalSpainSwedenSwitzerland);
		}

		ToranStation(ToranStationId id, ToranStationType type, Boolean isEmpty)
		:this()
		{
			// Comparing IsDefined with isEmpty enforces both directions: a real station needs a
			// defined id and type, and the empty one needs undefined ones. For Empty, with an
			// undefined sentinel, IsDefined gives false while isEmpty is true, so they differ and
			// nothing throws.
			if(Enum.IsDefined(typeof(ToranStationId), id) == isEmpty)
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

			if(Enum.IsDefined(typeof(ToranStationType), type) == isEmpty)
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

			_Id = id;
			_Type = type;
			// This placeholder position stays in Empty. The internal constructor overwrites it
			// once the coordinates pass validation.
			_Ed50PositionRadian = LatLonPosition.Empty;
		}

		internal static readonly ToranStation Empty = new ToranStation(_EmptyId, _InvalidToranStationType, true);

		internal Boolean IsEmpty
		{
			// The sentinel is recognized by id alone, so a station is empty exactly when its id
			// equals the sentinel id.
			get{ return Id.Equals(ToranStation.Empty.Id); }
		}

		internal ToranStationId Id
		{
			get{ return _Id; }
		}

		internal ToranStationType StationType
		{
			get{ return _Type; }
		}

		internal LatLonPosition Ed50PositionRadian
		{
			get{ return _Ed50PositionRadian; }
		}

		internal Position Position
		{
			get
			{
				// An empty station yields Position.Empty rather than converting its placeholder
				// coordinates.
				if(!IsEmpty)
				return Position.FromLatLon(Ed50PositionRadian.Latitude, Ed50PositionRadian.Longitude, Ed50PositionRadian.Unit, Ed50PositionRadian.GeodeticDatum);
			
				return Position.Empty;
			}
		}

		public override Boolean Equals(Object obj)
		{
			if(!(obj is ToranStation))
				return false;

			return Equals((ToranStation) obj);
		}

		/// <summary>
		/// Only ids are compared. So the Moerkerke entry typed A2 in Escaut's pair A equals the one
		/// typed B2 in pair B, despite their different types.
		/// </summary>
		public Boolean Equals(ToranStation other)
		{
			return Id == other.Id;
		}

		public override Int32 GetHashCode()
		{
			return (Int32) Id;
		}

		public static Boolean operator == (ToranStation first, ToranStation second)
		{
			return first.Equals(second);
		}

		public static Boolean operator != (ToranStation first, ToranStation second)
		{
			return !first.Equals(second);
		}
	}
}
