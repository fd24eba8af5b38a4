/*
 * Holds an immutable pair of angles with value equality and three serialization routes: data
 * contract members, IXmlSerializable and the IAtomicSerializable string form. The internal
 * constructor rejects empty angles. The private constructor takes a flag that lets Empty and both
 * deserialization paths skip that check. Both written forms store each angle as a radian double.
 * Reading rebuilds each angle through Angle.FromRadian, so every round trip passes through
 * radians.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Internal;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.CompositeData
{
	[DataContract]
	public struct AzimuthAndElevation : IEquatable<AzimuthAndElevation>, IXmlSerializable, IAtomicSerializable
	{
		/// <summary>
		/// Empty must use the unchecked constructor, because the checking path throws on
		/// Angle.Empty.
		/// </summary>
		internal static readonly AzimuthAndElevation Empty = new AzimuthAndElevation(
			Angle.Empty, Angle.Empty, false);

		[DataMember(Name = "Azimuth")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly Angle _Azimuth;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[DataMember(Name = "Elevation")]
		private readonly Angle _Elevation;

		internal AzimuthAndElevation(Angle azimuth, Angle elevation)
			: this(azimuth, elevation, true)
		{ }

		/// <summary>
		/// When checkThatValuesAreValid is true, either angle being empty throws. When it is false,
		/// any angles are stored as given.
		/// </summary>
		private AzimuthAndElevation(Angle azimuth, Angle elevation, bool checkThatValuesAreValid)
		{
			if (checkThatValuesAreValid)
			{
				if (azimuth.IsEmpty || elevation.IsEmpty)
				{ throw new BradeZoException(ExceptionResource.ArgumentIsInvalid, null); }
			}

			_Azimuth = azimuth;
			_Elevation = elevation;
		}

		/// <summary>
		/// IsEmpty is true only when both angles equal Angle.Empty.
		/// </summary>
		public bool IsEmpty { get { return Equals(Empty); } }

		public Angle Azimuth { get { return _Azimuth; } }
		public Angle Elevation { get { return _Elevation; } }

		public override bool Equals(object obj)
		{
			if (!(obj is AzimuthAndElevation))
			{ return false; }
			return Equals((AzimuthAndElevation)obj);
		}

		public bool Equals(AzimuthAndElevation other)
		{
			return Azimuth == other.Azimuth && Elevation == other.Elevation;
		}

		public override int GetHashCode()
		{
			// The XOR hash keeps equal values hashing alike, but swapping azimuth and elevation
			// yields the same hash.
			return Azimuth.GetHashCode() ^ Elevation.GetHashCode();
		}

		public override string ToString()
		{
			return DebugHelper.GetDebugString(this);
		}

		public static bool operator ==(AzimuthAndElevation first, AzimuthAndElevation second)
		{ return first.Equals(second); }

		public static bool operator !=(AzimuthAndElevation first, AzimuthAndElevation second)
		{ return !first.Equals(second); }

		public XmlSchema GetSchema()
		{ return null; }

		public void ReadXml(XmlReader reader)
		{
			double azimuth, elevation;
			XmlToolBox.ReadElements(reader, out azimuth, out elevation);

			// Assigning to this replaces the whole struct despite the readonly fields. Validation
			// is off, so any values read are accepted.
			this = new AzimuthAndElevation(
				Angle.FromRadian(azimuth), Angle.FromRadian(elevation), false);
		}

		public void WriteXml(XmlWriter writer)
		{
			double azimuth = _Azimuth.GetValueInUnit(AngleUnit.Radian);
			double elevation = _Elevation.GetValueInUnit(AngleUnit.Radian);

			XmlToolBox.WriteElements(writer, azimuth, elevation);
		}

		/// <summary>
		/// Produces the same two radian doubles as WriteXml, packed into one string for
		/// FromSerializedData to split back.
		/// </summary>
		string IAtomicSerializable.GetSerializationData()
		{
			double azimuth = _Azimuth.GetValueInUnit(AngleUnit.Radian);
			double elevation = _Elevation.GetValueInUnit(AngleUnit.Radian);

			return XmlToolBox.ElementsToSerializableString(azimuth, elevation);
		}

		void IAtomicSerializable.FromSerializedData(string serializedData)
		{
			double azimuth, elevation;
			XmlToolBox.SerializableStringToElements(serializedData, out azimuth, out elevation);

			this = new AzimuthAndElevation(
				Angle.FromRadian(azimuth), Angle.FromRadian(elevation), false);
		}
	}
}
