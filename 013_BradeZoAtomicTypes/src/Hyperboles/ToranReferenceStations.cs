/*
 * An immutable value pairing a chain id with two numeric corrections. It compares by value and can
 * be serialized through data contracts, IXmlSerializable and IAtomicSerializable. Every path that
 * builds an instance goes through the validating constructor, including XML and string
 * deserialization, so an undefined chain id or a NaN correction is rejected. Changing a correction
 * produces a new instance and leaves the existing one as it was.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Internal;

namespace BradeZo.AtomicTypes.Hyperboles
{
	[DataContract]
	public struct ToranReferenceStations : IEquatable<ToranReferenceStations>, IXmlSerializable, IAtomicSerializable
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[DataMember(Name = "Id", Order = 0)]
		readonly ToranChainId _ChainId;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[DataMember(Name = "1stCorrection", Order = 1)]
		readonly Double _FirstCorrection;

		/// <summary>
		/// Data contract members are written in ascending Order, so the gap between 1 and 4 still
		/// puts the second correction after the first.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[DataMember(Name = "2ndCorrection", Order = 4)]
		readonly Double _SecondCorrection;


		public ToranReferenceStations(ToranChainId id)
		{
			// An undefined chain id is reported as ArgumentIsEmpty here, and not as out of range.
			if(!Enum.IsDefined(typeof(ToranChainId), id))
				throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);

			_ChainId = id;
			_FirstCorrection = 0;
			_SecondCorrection = 0;
		}

		public ToranReferenceStations(ToranChainId id, Double firstCorrection, Double secondCorrection)
		:this(id)
		{
			// Only NaN is rejected; infinities and negative values pass. For example, (id, 1.5,
			// -2) is accepted.
			if(Double.IsNaN(firstCorrection) || Double.IsNaN(secondCorrection))
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

			_FirstCorrection	= firstCorrection;
			_SecondCorrection	= secondCorrection;
		}

		public ToranChainId ChainId
		{
			get{ return _ChainId; }
		}

		public Double FirstCorrection
		{
			get{ return _FirstCorrection; }
		}

		public Double SecondCorrection
		{
			get{ return _SecondCorrection; }
		}

		public bool Equals(ToranReferenceStations other)
		{
			// Uses exact floating-point comparison, so 0.1 + 0.2 and 0.3 count as different
			// corrections. The constructors exclude NaN, so every constructed value equals itself.
			return	ChainId == other.ChainId
				&&	FirstCorrection == other.FirstCorrection
				&&	SecondCorrection == other.SecondCorrection;
		}

		public override bool Equals(Object obj)
		{
			if(!(obj is ToranReferenceStations))
				return false;

			return Equals((ToranReferenceStations) obj);
		}

		public override int GetHashCode()
		{
			// Only the chain id feeds the hash. Equal values always share an id and therefore a
			// hash, while instances that differ only in their corrections collide.
			return (Int32) ChainId;
		}

		public override String ToString()
		{
			return DebugHelper.GetDebugString(this);
		}

		public static bool operator == (ToranReferenceStations first, ToranReferenceStations second)
		{
			return first.Equals(second);
		}

		public static bool operator != (ToranReferenceStations first, ToranReferenceStations second)
		{
			return !first.Equals(second);
		}

		/// <summary>
		/// Builds a new instance through the validating constructor, so passing NaN throws and the
		/// original value stays unchanged.
		/// </summary>
		public ToranReferenceStations SetFirstCorrection(Double correction)
		{
			return new ToranReferenceStations(ChainId, correction, SecondCorrection);
		}

		public ToranReferenceStations SetSecondCorrection(Double correction)
		{
			return new ToranReferenceStations(ChainId, FirstCorrection, correction);
		}


		#region IXmlSerializable Members

		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ToranChainId chainId;
			Double firstCorrection, secondCorrection;

			XmlToolBox.ReadElements(reader, out chainId, out firstCorrection, out secondCorrection);

			// Assigning to this replaces the whole struct, which only a struct method can do.
			// Invalid data read from XML throws in the constructor before anything is assigned.
			this = new ToranReferenceStations(chainId, firstCorrection, secondCorrection);
		}

		public void WriteXml(XmlWriter writer)
		{
			XmlToolBox.WriteElements(writer, ChainId, FirstCorrection, SecondCorrection);
		}

		#endregion

		#region IAtomicSerializable Members

		String IAtomicSerializable.GetSerializationData()
		{
			return XmlToolBox.ElementsToSerializableString(ChainId, FirstCorrection, SecondCorrection);
		}

		void IAtomicSerializable.FromSerializedData(String serializedData)
		{
			ToranChainId chainId;
			Double firstCorrection, secondCorrection;

			XmlToolBox.SerializableStringToElements(serializedData, out chainId, out firstCorrection, out secondCorrection);

			this = new ToranReferenceStations(chainId, firstCorrection, secondCorrection);
		}

		#endregion
	}
}
