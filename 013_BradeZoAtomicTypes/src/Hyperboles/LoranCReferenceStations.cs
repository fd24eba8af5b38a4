namespace BradeZo.AtomicTypes.Hyperboles
{
	using System;
	using System.Diagnostics;
	using System.Diagnostics.CodeAnalysis;
	using SCG = System.Collections.Generic;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using BradeZo.AtomicTypes.Internal;
	using BradeZo.AtomicTypes.Data;

	/// <summary>
	/// Encapsulates a structure that carries reference Stations used for LoranC position conversion. Using this structure, two slave stations are selected for the conversion to and from LoranC position.
	/// </summary>
	/// <remarks>
	/// Example:
	/// <para>
	/// At first a new receiver is initialized with respective LoranC chain. Afterwards a LoranC of the same chain at the receiver's location is to be measured.
	/// Although the two selected reference stations are usually the ones having the best SNRs, several other factors are to be considered, proposed by this <see cref="BradeZo.AtomicTypes.Hyperboles.LoranCChainId" /> structure.
	/// </para>
	/// </remarks>
	[DataContractAttribute]
	public struct LoranCReferenceStations : IEquatable<LoranCReferenceStations>, IXmlSerializable, IAtomicSerializable
	{
		/// <summary>
		/// DataContract order 0-4 must match the order in which the XML and atomic-string helpers
		/// read and write the same five values.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		#region struct members
		[DataMemberAttribute(Name = "Id", Order = 0)]
		private readonly LoranCChainId _ChainId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[DataMemberAttribute(Name = "1stSlave", Order = 1)]
		private readonly LoranCStationType _FirstSlave;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[DataMemberAttribute(Name = "2ndSlave", Order = 2)]
		private readonly LoranCStationType _SecondSlave;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[DataMemberAttribute(Name = "1stCorrection", Order = 3)]
		private readonly double _FirstCorrection;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[DataMemberAttribute(Name = "2ndCorrection", Order = 4)]
		private readonly double _SecondCorrection;
		#endregion

		#region construction
		/// <summary>
		/// Constructs a new reference by setting the selected reference slave stations.
		/// </summary>
		/// <param name="id"><see cref="BradeZo.AtomicTypes.Hyperboles.LoranCChainId"/> to create a reference for.</param>
		/// <param name="firstSlave"><see cref="BradeZo.AtomicTypes.Hyperboles.LoranCStationType"/> of selected first slave station.</param>
		/// <param name="secondSlave"><see cref="BradeZo.AtomicTypes.Hyperboles.LoranCStationType"/> of selected second slave station.</param>
		/// <exception cref="BradeZo.BradeZoException">If LoranCChainId is not defined.</exception>
		/// <exception cref="BradeZo.BradeZoException">If LoranCStationType isn't defined.</exception>
		/// <exception cref="BradeZo.BradeZoException">When <paramref name="firstSlave"/> equals <paramref name="secondSlave"/>attempted slave is selected more than once.</exception>
		/// <exception cref="BradeZo.BradeZoException">When <paramref name="firstSlave"/> or <paramref name="secondSlave"/> equals master.</exception>
		public LoranCReferenceStations(LoranCChainId id, LoranCStationType firstSlave, LoranCStationType secondSlave)
		{
			// Checked first, because HasStation below is only asked about a chain id that is
			// defined.
			if (!Enum.IsDefined(typeof(LoranCChainId), id)) { throw new BradeZoException(ExceptionResource.ArgumentIsEmpty); }
			// Both slaves must belong to the chosen chain; a station type the chain lacks is
			// rejected here.
			if (!id.HasStation(firstSlave) || !id.HasStation(secondSlave)) { throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange); }
			// The master is the common partner of every pair, so it can never be chosen as a
			// slave.
			if (LoranCStationType.Master == firstSlave || LoranCStationType.Master == secondSlave) { throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange); }
			// Two equal slaves would give the same reading twice, leaving the position
			// undetermined.
			if (firstSlave == secondSlave) { throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange); }
			this._ChainId = id;
			this._FirstSlave = firstSlave;
			this._SecondSlave = secondSlave;
			// With no corrections given, both slaves start uncorrected at 0.0.
			this._FirstCorrection = 0.0;
			this._SecondCorrection = 0.0;
		}

		/// <summary>
		/// Constructs a reference for the given chain by setting the selected reference slave stations and their corrections.
		/// </summary>
		/// <param name="id"><see cref="BradeZo.AtomicTypes.Hyperboles.LoranCChainId"/> to create a reference for.</param>
		/// <param name="firstSlave"><see cref="BradeZo.AtomicTypes.Hyperboles.LoranCStationType"/> of selected first slave station.</param>
		/// <param name="secondSlave"><see cref="BradeZo.AtomicTypes.Hyperboles.LoranCStationType"/> of selected second slave station.</param>
		/// <param name="firstCorrection">double corrction value of first slave station.</param>
		/// <param name="secondCorrection">double corrction value of second slave station.</param>
		/// <exception cref="BradeZo.BradeZoException">If LoranCChainId is not defined.</exception>
		/// <exception cref="BradeZo.BradeZoException">If LoranCStationType isn't defined.</exception>
		/// <exception cref="BradeZo.BradeZoException">If a correction is double.NaN.</exception>
		/// <exception cref="BradeZo.BradeZoException">If first and second slaves are the same.</exception>
		/// <exception cref="BradeZo.BradeZoException">If first or second slave is the master.</exception>
		public LoranCReferenceStations(LoranCChainId id, LoranCStationType firstSlave, LoranCStationType secondSlave, double firstCorrection, double secondCorrection)
			: this(id, firstSlave, secondSlave)
		{
			// NaN is rejected because it never equals itself and would break Equals. Infinities
			// pass this check.
			if (Double.IsNaN(firstCorrection) || Double.IsNaN(secondCorrection)) { throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange); }
			this._FirstCorrection = firstCorrection;
			this._SecondCorrection = secondCorrection;
		}

		/// <summary>
		/// Constructs a new reference by setting the selected reference slave stations to their defaults, defined by the chain.
		/// </summary>
		/// <param name="id">The chain id to create a reference for.</param>
		/// <exception cref="BradeZo.BradeZoException">If LoranC chain ID is empty or not defined.</exception>
		public LoranCReferenceStations(LoranCChainId id)
			: this(id, LoranCChainManager.GetChain(id).SlaveStations[0].StationType, LoranCChainManager.GetChain(id).SlaveStations[1].StationType)
		{
		}
		#endregion

		#region properties
		/// <summary>
		/// The selected chain
		/// </summary>
		public LoranCChainId ChainId
		{
			get { return this._ChainId; }
		}

		/// <summary>
		/// Gets the LoranC Id of selected the first slave station.
		/// </summary>
		public LoranCStationType FirstSlave
		{
			get { return this._FirstSlave; }
		}

		/// <summary>
		/// Gets the LoranC Id of selected the second slave station.
		/// </summary>
		public LoranCStationType SecondSlave
		{
			get { return this._SecondSlave; }
		}

		/// <summary>
		/// Gets the correction value of the first slave stations
		/// </summary>
		public double FirstCorrection
		{
			get { return this._FirstCorrection; }
		}

		/// <summary>
		/// Gets the correction value of the second slave stations
		/// </summary>
		public double SecondCorrection
		{
			get { return this._SecondCorrection; }
		}
		#endregion

		#region public methods
		/// <summary>
		/// Checks this structure against another structure for equality.
		/// </summary>
		/// <param name="other">The object to test.</param>
		/// <returns>true if the provided object is an <see cref="BradeZo.AtomicTypes.Hyperboles.LoranCReferenceStations"/> a.a.equal to this one, false otherwise.</returns>
		public bool Equals(LoranCReferenceStations other)
		{
			// Corrections are compared with ==, so 0.0 and -0.0 count as equal and no tolerance is
			// used.
			return this.ChainId == other.ChainId && this.FirstSlave == other.FirstSlave && this.SecondSlave == other.SecondSlave && this.FirstCorrection == other.FirstCorrection && this.SecondCorrection == other.SecondCorrection;
		}

		/// <summary>
		/// Checks this structure against another object for equality.
		/// </summary>
		/// <param name="obj">The object to test.</param>
		/// <returns>true if the provided object is an LoranCReferenceStations equal to this one, false otherwise.</returns>
		public override bool Equals(object obj)
		{
			if (!(obj is LoranCReferenceStations)) { return false; }
			return this.Equals((LoranCReferenceStations)obj);
		}

		/// <summary>
		/// Gets the hash code for this reference based on its values.
		/// </summary>
		/// <remarks>The hash code has no particular properties.</remarks>
		/// <returns>The hash code.</returns>
		public override int GetHashCode()
		{
			// Only the chain id is hashed. This is enough because equal references always share a
			// chain, but references of one chain all collide.
			return (int)this.ChainId;
		}

		/// <summary>
		/// Gets a string representation of this reference using the invariant culture.
		/// </summary>
		/// <returns>The string representation.</returns>
		public override string ToString()
		{
			return DebugHelper.GetDebugString(this);
		}

		/// <summary>
		/// Defines the equals operator for comparing two references.
		/// </summary>
		/// <param name="first">The first reference.</param>
		/// <param name="second">The second reference.</param>
		/// <returns>True if the references are equal, false otherwise.</returns>
		public static bool operator ==(LoranCReferenceStations first, LoranCReferenceStations second)
		{
			return first.Equals(second);
		}

		/// <summary>
		/// Defines the not equals operator for comparing two references.
		/// </summary>
		/// <param name="first">The first reference.</param>
		/// <param name="second">The second reference.</param>
		/// <returns>True if the references are not equal, false otherwise.</returns>
		public static bool operator !=(LoranCReferenceStations first, LoranCReferenceStations second)
		{
			return !first.Equals(second);
		}

		/// <summary>
		/// Sets the first slave reference station and returns a new reference with all other set data.
		/// </summary>
		/// <remarks>If the selected station already is the second slave station, the two slave stations and their corrections are swapped.</remarks>
		/// <param name="firstSlave">The chosen slave station.</param>
		/// <returns>The new reference.</returns>
		/// <exception cref="BradeZo.BradeZoException">When <paramref name="firstSlave"/> is master.</exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Returns exception if type isn't defined")]
		public LoranCReferenceStations SelectFirstSlave(LoranCStationType firstSlave)
		{
			// The struct is immutable; this and the other Select and Set methods return a new,
			// fully validated instance.
			LoranCChainId id = this.ChainId;
			double firstCorrection = this.FirstCorrection;
			LoranCStationType secondSlave = this.SecondSlave;
			double secondCorrection = this.SecondCorrection;
			// Picking the current second slave as first would duplicate it. The two slaves trade
			// places and each keeps its own correction. Example: (X, 1.5 | Y, -0.2) with Y
			// selected gives (Y, -0.2 | X, 1.5).
			if (firstSlave == secondSlave)
			{
				secondSlave = this.FirstSlave;
				secondCorrection = this.FirstCorrection;
				firstCorrection = this.SecondCorrection;
			}
			// The five-argument constructor checks again, so a master or foreign station still
			// throws here.
			return new LoranCReferenceStations(id, firstSlave, secondSlave, firstCorrection, secondCorrection);
		}

		/// <summary>
		/// Sets the second reference slave station and returns a new reference with all other set data.
		/// </summary>
		/// <remarks>If the selected station already is the first slave station, the two slave stations and their corrections are swapped.</remarks>
		/// <param name="secondSlave">The chosen slave station.</param>
		/// <returns>The new reference.</returns>
		/// <exception cref="BradeZo.BradeZoException">When <paramref name="secondSlave"/> is master.</exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Returns exception if type isn't defined")]
		public LoranCReferenceStations SelectSecondSlave(LoranCStationType secondSlave)
		{
			LoranCChainId id = this.ChainId;
			double secondCorrection = this.SecondCorrection;
			LoranCStationType firstSlave = this.FirstSlave;
			double firstCorrection = this.FirstCorrection;
			// Mirror of SelectFirstSlave: choosing the current first slave as second swaps the
			// slaves together with their corrections.
			if (secondSlave == firstSlave)
			{
				firstSlave = this.SecondSlave;
				firstCorrection = this.SecondCorrection;
				secondCorrection = this.FirstCorrection;
			}
			return new LoranCReferenceStations(id, firstSlave, secondSlave, firstCorrection, secondCorrection);
		}

		/// <summary>
		/// Sets the correction value of the first station and returns a new reference with all other set data.
		/// </summary>
		/// <param name="correction">The correction value; must not be double.NaN.</param>
		/// <returns>The new reference.</returns>
		public LoranCReferenceStations SetFirstCorrection(double correction)
		{
			// Goes through the checking constructor, so a NaN correction throws here as well.
			return new LoranCReferenceStations(this.ChainId, this.FirstSlave, this.SecondSlave, correction, this.SecondCorrection);
		}

		/// <summary>
		/// Sets the correction value of the second station and returns a new reference with all other set data.
		/// </summary>
		/// <param name="correction">The correction value; must not be double.NaN.</param>
		/// <returns>The new reference.</returns>
		public LoranCReferenceStations SetSecondCorrection(double correction)
		{
			return new LoranCReferenceStations(this.ChainId, this.FirstSlave, this.SecondSlave, this.FirstCorrection, correction);
		}

		[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "This implements a standard interface")]
		public XmlSchema GetSchema()
		{
			// IXmlSerializable expects null from GetSchema; the schema is not described.
			return null;
		}

		/// <summary>
		/// Reads potentially multiple elements from the passed XMLReader.
		/// </summary>
		/// <remarks>The reader must be positioned on the XmlNode of the structure opening element.</remarks>
		/// <param name="reader">The XMLReader stream from which the structure is de-serialized.</param>
		public void ReadXml(XmlReader reader)
		{
			LoranCChainId chainId;
			LoranCStationType firstSlave;
			LoranCStationType secondSlave;
			double firstCorrection;
			double secondCorrection;
			// The values are read in the same order WriteXml writes them.
			XmlToolBox.ReadElements(reader, out chainId, out firstSlave, out secondSlave, out firstCorrection, out secondCorrection);
			// Rebuilding through the constructor validates the read values, so malformed input
			// throws instead of giving an invalid struct.
			this = new LoranCReferenceStations(chainId, firstSlave, secondSlave, firstCorrection, secondCorrection);
		}

		/// <summary>
		/// Converts the structure to its XML representation and stream it out to the passed XMLWriter.
		/// </summary>
		/// <param name="writer">The XMLwriter stream to which the object is serialized.</param>
		public void WriteXml(XmlWriter writer)
		{
			XmlToolBox.WriteElements(writer, this.ChainId, this.FirstSlave, this.SecondSlave, this.FirstCorrection, this.SecondCorrection);
		}

		string IAtomicSerializable.GetSerializationData()
		{
			// Same field order as WriteXml, so both forms carry the same five values.
			return XmlToolBox.ElementsToSerializableString(this.ChainId, this.FirstSlave, this.SecondSlave, this.FirstCorrection, this.SecondCorrection);
		}

		void IAtomicSerializable.FromSerializedData(string serializedData)
		{
			LoranCChainId chainId;
			LoranCStationType firstSlave;
			LoranCStationType secondSlave;
			double firstCorrection;
			double secondCorrection;
			XmlToolBox.SerializableStringToElements(serializedData, out chainId, out firstSlave, out secondSlave, out firstCorrection, out secondCorrection);
			// Assigning to this replaces the whole struct. A failed validation throws before
			// anything is assigned, so the old values stay.
			this = new LoranCReferenceStations(chainId, firstSlave, secondSlave, firstCorrection, secondCorrection);
		}
		#endregion
	}
}
