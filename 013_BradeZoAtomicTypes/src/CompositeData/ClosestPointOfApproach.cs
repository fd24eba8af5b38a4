/*
 * Pairs a distance with the time needed to reach the closest point of approach, with value
 * equality and XML, data contract and string serialization. No check is made on either value.
 * Instances come from the internal FromSpecifiedValues factory or from deserialization. The
 * serialized form is the distance in radians plus a nullable TimeSpan. The time is written as null
 * only when the whole value equals Empty, and a null read back becomes Duration.Empty.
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
	public struct ClosestPointOfApproach : IEquatable<ClosestPointOfApproach>, IXmlSerializable, IAtomicSerializable
	{
		/// <summary>
		/// IsEmpty is true only when both the distance and the duration are their Empty values.
		/// </summary>
		public static readonly ClosestPointOfApproach Empty = new ClosestPointOfApproach(
			Distance.Empty, Duration.Empty);

		[DataMember(Name = "DistanceOf", Order = 0)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly Distance _DistanceOf;
		[DataMember(Name = "TimeTo", Order = 1)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly Duration _TimeTo;

		private ClosestPointOfApproach(Distance distanceOf, Duration timeTo)
		{
			_DistanceOf = distanceOf;
			_TimeTo = timeTo;
		}

		public bool IsEmpty { get { return Equals(Empty); } }
		public Distance DistanceOf { get { return _DistanceOf; } }
		/// <summary>
		/// Time to reach Closest Point Of Approach.
		/// </summary>
		public Duration TimeTo { get { return _TimeTo; } }

		public override bool Equals(object obj)
		{
			if (!(obj is ClosestPointOfApproach))
			{ return false; }
			return Equals((ClosestPointOfApproach)obj);
		}

		public bool Equals(ClosestPointOfApproach other)
		{
			return DistanceOf == other.DistanceOf && TimeTo == other.TimeTo;
		}

		public override int GetHashCode()
		{
			return DistanceOf.GetHashCode() ^ TimeTo.GetHashCode();
		}

		public override string ToString()
		{
			return DebugHelper.GetDebugString(this);
		}

		public static bool operator ==(ClosestPointOfApproach first, ClosestPointOfApproach second)
		{ return first.Equals(second); }

		public static bool operator !=(ClosestPointOfApproach first, ClosestPointOfApproach second)
		{ return !first.Equals(second); }

		public XmlSchema GetSchema()
		{ return null; }

		public void ReadXml(XmlReader reader)
		{
			double distanceOf;
			TimeSpan? timeTo;
			XmlToolBox.ReadElements(reader, out distanceOf, out timeTo);

			// The distance is rebuilt from radians, and a missing time maps to Duration.Empty.
			this = new ClosestPointOfApproach(
				Distance.FromRadian(distanceOf), timeTo.HasValue ? Duration.FromTimeSpan(timeTo.Value) : Duration.Empty);
		}

		public void WriteXml(XmlWriter writer)
		{
			double distanceOf = _DistanceOf.GetValueInUnit(DistanceUnit.Radian);
			// The time is null only when the whole value is Empty; otherwise _TimeTo goes through
			// Duration's explicit conversion to TimeSpan.
			TimeSpan? timeTo = IsEmpty ? (TimeSpan?)null : (TimeSpan)_TimeTo;

			XmlToolBox.WriteElements(writer, distanceOf, timeTo);
		}

		string IAtomicSerializable.GetSerializationData()
		{
			double distanceOf = _DistanceOf.GetValueInUnit(DistanceUnit.Radian);
			TimeSpan? timeTo = IsEmpty ? (TimeSpan?)null : (TimeSpan)_TimeTo;

			return XmlToolBox.ElementsToSerializableString(distanceOf, timeTo);
		}

		void IAtomicSerializable.FromSerializedData(string serializedData)
		{
			double distanceOf;
			TimeSpan? timeTo;
			XmlToolBox.SerializableStringToElements(serializedData, out distanceOf, out timeTo);

			this = new ClosestPointOfApproach(
				Distance.FromRadian(distanceOf), timeTo.HasValue ? Duration.FromTimeSpan(timeTo.Value) : Duration.Empty);
		}

		/// <summary>
		/// Wraps the private constructor so that code inside the assembly can build instances from
		/// already computed values.
		/// </summary>
		internal static ClosestPointOfApproach FromSpecifiedValues(Distance distanceOf, Duration timeTo)
		{
			return new ClosestPointOfApproach(distanceOf, timeTo);
		}
	}
}
