using BradeZo.AtomicTypes.Data;

namespace BradeZo.Tide.BusinessObjects
{
	/// <summary>
	/// PrimaryCurrentInfos.
	/// </summary>
	class PrimaryCurrentInfos
	{
		#region Fields
		private string _Country;
		private string _DatumKind;
		private double _Datum;
		private string _Unit;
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
		public double Datum
		{
			get { return this._Datum; }
		}

		/// <summary>
		/// Gets the unit.
		/// </summary>
		public string Unit
		{
			get { return this._Unit; }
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
		/// Stores station settings read elsewhere; none of the values is checked or converted here.
		/// </summary>
		public PrimaryCurrentInfos( string country , string datumKind , double datum , string unit , Duration timezone )
		{
			this._Country = country;
			this._DatumKind = datumKind;
			this._Datum = datum;
			this._Unit = unit;
			this._Timezone = timezone;
		} 
		#endregion
	}
}
