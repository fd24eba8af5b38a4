/*
 * Holds a UTM coordinate: easting, northing, zone and hemisphere. The internal constructor
 * enforces easting 100000 to 900000, northing 0 to 10000000, zone 1 to 60, and hemisphere North or
 * South. The private flag-taking constructor skips those checks for the Empty sentinel and for
 * both deserialization paths. Equality compares zone and hemisphere, then easting and northing
 * with double.Equals, so NaN equals NaN, which lets IsEmpty recognise the NaN-filled Empty. XML
 * and string forms write the four fields in the same order.
 */
using System;
using System.Diagnostics;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Internal;
using System.Runtime.Serialization;

namespace BradeZo.AtomicTypes.Coordinates
{
	[DataContract]
	public struct UtmPosition : IEquatable<UtmPosition>, IXmlSerializable, IAtomicSerializable
	{
		private const double _MinEasting = 100000;
		private const double _MaxEasting = 900000;
		private const double _MinNorthing = 0;
		private const double _MaxNorthing = 10000000;

		[DataMember(Name = "Easting", Order = 0)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly double _Easting;
		[DataMember(Name = "Northing", Order = 1)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly double _Northing;
		[DataMember(Name = "Zone", Order = 2)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly short _Zone;
		[DataMember(Name = "Hemisphere", Order = 3)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly Hemisphere _Hemisphere;

		/// <summary>
		/// Empty uses NaN coordinates, short.MinValue as the zone and an undefined hemisphere
		/// value. None of these pass validation, so Empty can never equal a checked position.
		/// </summary>
		internal static readonly UtmPosition Empty = new UtmPosition(
			double.NaN, double.NaN, short.MinValue, (Hemisphere)(-666), false);

		internal UtmPosition(double easting, double northing, short zone, Hemisphere hemisphere)
			: this(easting, northing, zone, hemisphere, true)
		{
		}

		private UtmPosition(double easting, double northing, short zone, Hemisphere hemisphere, bool checkThatValuesAreValid)
		{
			if (checkThatValuesAreValid)
			{
				// NaN is rejected explicitly because every comparison with NaN is false, so the
				// range checks below would let it through.
				if (double.IsNaN(easting) || double.IsNaN(northing))
				{ throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null); }
				if (easting < _MinEasting || easting > _MaxEasting)
				{ throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null); }
				if (northing < _MinNorthing || northing > _MaxNorthing)
				{ throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null); }
				if (!IsValidZone(zone))
				{ throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null); }
				if (hemisphere != Hemisphere.North && hemisphere != Hemisphere.South)
				{ throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null); }
			}

			_Easting = easting;
			_Northing = northing;
			_Zone = zone;
			_Hemisphere = hemisphere;
		}

		public double Easting
		{
			get { return _Easting; }
		}

		public double Northing
		{
			get { return _Northing; }
		}

		public short Zone
		{
			get { return _Zone; }
		}

		public Hemisphere Hemisphere
		{
			get { return _Hemisphere; }
		}

		internal bool IsEmpty
		{
			get { return Equals(Empty); }
		}

		public override bool Equals(object obj)
		{
			if (!(obj is UtmPosition))
			{ return false; }
			return Equals((UtmPosition)obj);
		}

		public bool Equals(UtmPosition other)
		{
			// Delegates to the == operator, which holds the actual comparison.
			return this == other;
		}

		/// <summary>
		/// The zone fills the low 16 bits and is copied into the high 16. Each coordinate's 64-bit
		/// pattern is folded to 32 bits by XOR. Zero is skipped, so +0.0 and -0.0, which
		/// double.Equals treats as equal, both contribute 0. Any hemisphere other than North
		/// negates the result.
		/// </summary>
		public override unsafe int GetHashCode()
		{
			// 16 bits suffice to hold zone -> 16 bits left
			Int32 subHashCode0 = ((UInt16)Zone | (Zone << 16));
			Int32 subHashCode1 = 0, subHashCode2 = 0;
			Int32 dir = Hemisphere == Hemisphere.North ? 1 : -1;

			double e = _Easting;
			double n = _Northing;

			if (e != 0)
			{
				var easting = *(Int64*)&e;
				subHashCode1 = (Int32)easting ^ (Int32)(easting >> 32);
			}

			if (n != 0)
			{
				var northing = *(Int64*)&n;
				subHashCode2 = (Int32)northing ^ (Int32)(northing >> 32);
			}

			return (subHashCode0 ^ subHashCode1 ^ subHashCode2) * dir;
		}

		public override string ToString()
		{
			return DebugHelper.GetDebugString(this);
		}

		/// <summary>
		/// Zone and hemisphere are compared before the coordinates. Using double.Equals instead of
		/// == makes NaN equal NaN, so Empty == Empty is true; != mirrors this exactly.
		/// </summary>
		public static bool operator ==(UtmPosition first, UtmPosition second)
		{
			if (first.Zone == second.Zone && first.Hemisphere == second.Hemisphere)
			{
				if (first.Easting.Equals(second.Easting))
				{ return first.Northing.Equals(second.Northing); }
			}
			return false;
		}

		public static bool operator !=(UtmPosition first, UtmPosition second)
		{
			if (first.Zone == second.Zone && first.Hemisphere == second.Hemisphere)
			{
				if (first.Easting.Equals(second.Easting))
				{ return !first.Northing.Equals(second.Northing); }
			}
			return true;
		}

		public XmlSchema GetSchema()
		{ return null; }

		public void ReadXml(XmlReader reader)
		{
			double easting, northing;
			short zone;
			Hemisphere hemisphere;

			XmlToolBox.ReadElements(reader, out easting, out northing, out zone, out hemisphere);

			// Deserialized values are stored unchecked, so out-of-range or Empty data is kept as
			// read.
			this = new UtmPosition(easting, northing, zone, hemisphere, false);
		}

		public void WriteXml(XmlWriter writer)
		{
			XmlToolBox.WriteElements(writer,
				Easting, Northing, Zone, Hemisphere);
		}

		string IAtomicSerializable.GetSerializationData()
		{
			return XmlToolBox.ElementsToSerializableString(Easting, Northing, Zone, Hemisphere);
		}

		void IAtomicSerializable.FromSerializedData(string serializedData)
		{
			double easting, northing;
			short zone;
			Hemisphere hemisphere;

			XmlToolBox.SerializableStringToElements(serializedData, out easting, out northing, out zone, out hemisphere);

			this = new UtmPosition(easting, northing, zone, hemisphere, false);
		}

		/// <summary>
		/// Zones 1 to 60 inclusive are accepted; for example, 0 and 61 are rejected.
		/// </summary>
		internal static bool IsValidZone(short zone)
		{
			return zone >= 1 && zone <= 60;
		}
	}
}
