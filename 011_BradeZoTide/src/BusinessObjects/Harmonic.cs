namespace BradeZo.Tide.BusinessObjects
{
	/// <summary>
	/// Represents a harmonic.
	/// </summary>
	class Harmonic
	{
		#region Fields
		/// <summary>
		/// Values are fixed at construction; phase and amplitude have no setters, while the Doodson
		/// number and corrections can be changed later.
		/// </summary>
		private double _Phase;
		private double _Amplitude;
		private int _Doodson;
		private int _Correction0;
		private int _Correction1;
		private int _Correction2;
		#endregion

		#region Properties
		/// <summary>
		/// Gets the phase.
		/// </summary>
		public double Phase
		{
			get { return this._Phase; }
		}

		/// <summary>
		/// Gets the amplitude.
		/// </summary>
		public double Amplitude
		{
			get { return this._Amplitude; }
		}

		/// <summary>
		/// Gets or sets the doodson.
		/// </summary>
		public int Doodson
		{
			get { return this._Doodson; }
			set { this._Doodson = value; }
		}

		/// <summary>
		/// Gets or sets the correction0.
		/// </summary>
		public int Correction0
		{
			get { return this._Correction0; }
			set { this._Correction0 = value; }
		}

		/// <summary>
		/// Gets or sets the correction1.
		/// </summary>
		public int Correction1
		{
			get { return this._Correction1; }
			set { this._Correction1 = value; }
		}

		/// <summary>
		/// Gets or sets the correction2.
		/// </summary>
		public int Correction2
		{
			get { return this._Correction2; }
			set { this._Correction2 = value; }
		} 
		#endregion

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="Harmonic"/> class.
		/// </summary>
		/// <param name="phase">The phase.</param>
		/// <param name="amplitude">The amplitude.</param>
		/// <param name="doodson">The doodson.</param>
		/// <param name="correction0">The correction0.</param>
		/// <param name="correction1">The correction1.</param>
		/// <param name="correction2">The correction2.</param>
		public Harmonic(double phase, double amplitude, int doodson, int correction0, int correction1, int correction2)
		{
			this._Phase = phase;
			this._Amplitude = amplitude;
			this._Doodson = doodson;
			this._Correction0 = correction0;
			this._Correction1 = correction1;
			this._Correction2 = correction2;
		}
		#endregion
	}
}
