using System.Diagnostics;
using BradeZo.Framework;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Tide.BusinessObjects
{
	/// <summary>
	/// Represents a tide item.
	/// </summary>
	public sealed class CartoTideItem : IPositioned
	{
		#region Fields
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private readonly Position _Position;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private TideDirection _Direction;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private byte _Percent;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private Distance _TideHeight;
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private Date _LastUpdate;
		#endregion

		/// <summary>
		/// Harbor number sub type (national, gov).
		/// </summary>
		public readonly int Id;

		/// <summary>
		/// If the tide is computed on Admiralty or on Chrono basis.
		/// </summary>
		public readonly bool IsAdmiralty;

		/// <summary>
		/// Primary or secondary port,
		/// </summary>
		public readonly bool IsPrimary;

		/// <summary>
		/// The name of the port,
		/// </summary>
		public readonly string Name;
		/// <summary>
		/// Number and Country are stored as read from the catalogue and not used elsewhere in this
		/// class.
		/// </summary>
		public readonly string Number;
		public readonly string Country;

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="CartoTideItem"/> class.
		/// </summary>
		/// <param name="position">The position.</param>
		internal CartoTideItem( int id, Position position, 
            bool isPrimary, bool isAdmiralty,
			string name, string number, string country)
		{
			this._Position = position;
			this.Id = id;
			this.IsPrimary = isPrimary;
			this.IsAdmiralty = isAdmiralty;
			this.Name = name;
			// An empty date marks the item as not yet computed, which IsComputed reports.
			Date = Date.Empty;
			TideHeight = Distance.Empty;
			Number = number;
			Country = country;
		} 
		#endregion

		#region Properties
		/// <summary>
		/// Gets the position.
		/// </summary>
		public Position Position
		{
			get { return this._Position; }
		}
		
		/// <summary>
		/// Gets the direction.
		/// </summary>
		public TideDirection Direction
		{
			get { return this._Direction; }
			internal set { this._Direction = value; }
		}
		
		/// <summary>
		/// Gets the percent value.
		/// </summary>
		public int Percent
		{
			get { return this._Percent; }
			// The value is stored in a byte, so anything outside 0 to 255 wraps; for example 300
			// is stored as 44.
			internal set { this._Percent = (byte)value; }
		} 
		#endregion

		/// <summary>
		/// Above 90 percent counts as slack high water, below 10 as slack low; 10 and 90 themselves
		/// are not slack.
		/// </summary>
		public static SlackState GetSlackState(int percent)
		{
			if (percent > 90) return SlackState.SlackHigh;
			if (percent < 10) return SlackState.SlackLow;
			return SlackState.NotSlack;
		}

		/// <summary>
		/// Gets the height of the tide.
		/// </summary>
		/// <value>The height of the tide.</value>
		public Distance TideHeight
		{
			get { return this._TideHeight; }
			internal set { this._TideHeight = value; }
		}

		 /// <summary>
		/// Gets the last update date.
		/// </summary>
        public Date Date
		{
			get { return this._LastUpdate; }
			internal set { this._LastUpdate = value; }
		}

		/// <summary>
		/// Gets a value indicating whether this tide has been computed.
		/// </summary>
		/// <value><c>true</c> if this instance is computed; otherwise, <c>false</c>.</value>
        public bool IsComputed
		{
			get { return !this._LastUpdate.IsEmpty; }
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
		/// </returns>
		public override int GetHashCode()
		{
			// Equality and hashing rest on Id alone, so two items with the same Id but different
			// names are treated as the same station.
			return this.Id;
		}

		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <param name="obj">The object to compare with the current object.</param>
		/// <returns>
		///     <c>true</c> if the specified object  is equal to the current object; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object obj)
		{
			CartoTideItem other = obj as CartoTideItem;

			return (other != null) && (this.Id == other.Id);
		}

		/// <summary>
		/// Builds the no result tide item.
		/// </summary>
		/// <param name="noResultText">The no result text.</param>
		/// <returns>A stub tide item</returns>
		internal static CartoTideItem BuildNoResultTideItem( string noResultText )
		{
			// The stub has id 0, an empty position and the given text as its name, so it compares
			// equal to any real station whose id is 0.
			return new CartoTideItem( 0, Position.Empty, false, false, noResultText, string.Empty, string.Empty );
		}
	}
}
