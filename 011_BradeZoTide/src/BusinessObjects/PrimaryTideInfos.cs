using BradeZo.AtomicTypes.Data;

namespace BradeZo.Tide.BusinessObjects
{
	/// <summary>
	/// PrimaryTideInfos
	/// </summary>
	public class PrimaryTideInfos
	{
		#region Fields
		private string _Country;
		private string _DatumKind;
		private Distance _Datum;
		private Duration _Timezone;
		#endregion

		#region Properties
		/// <summary>
		/// Gets the country.
		/// </summary>
		public string Country
		{
			get { return this._Country; }
		}

		/// <summary>
		/// Gets the datum kind.
		/// </summary>
		public string DatumKind
		{
			get { return this._DatumKind; }
		}

		/// <summary>
		/// Gets the datum.
		/// </summary>
		public Distance Datum
		{
			get { return this._Datum; }
		}

		/// <summary>
		/// Gets the timezone.
		/// </summary>
		public Duration Timezone
		{
			get { return this._Timezone; }
		} 
		#endregion

		#region Constructor
		/// <summary>
		/// Holds a primary station's country, datum kind, datum height and time zone, all fixed at
		/// construction.
		/// </summary>
		public PrimaryTideInfos( string country , string datumKind , Distance datum , Duration timezone )
		{
			this._Country = country;
			this._DatumKind = datumKind;
			this._Datum = datum;
			this._Timezone = timezone;
		} 
		#endregion
	}
}
