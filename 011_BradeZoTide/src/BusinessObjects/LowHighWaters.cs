using BradeZo.AtomicTypes.Data;

namespace BradeZo.Tide.BusinessObjects
{
	/// <summary>
	/// LowHighWaters
	/// </summary>
	public class LowHighWaters
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="LowHighWaters"/> class.
		/// </summary>
		/// <param name="date">The date.</param>
		/// <param name="lowHighType">The type.</param>
		/// <param name="tidalCoefficient">The tidal coefficient.</param>
		/// <param name="height">The height.</param>
		public LowHighWaters( Date date, LowHighType lowHighType, double tidalCoefficient, Distance height )
		{
			// Every property has a private setter, so an instance cannot change after
			// construction.
			this.Date = date;
			this.LowHighType = lowHighType;
			this.TidalCoefficient = tidalCoefficient;
			this.Height = height;
		}

		/// <summary>
		/// Gets or sets the date.
		/// </summary>
		/// <value>The date.</value>
		public Date Date { get; private set; }

		/// <summary>
		/// Gets or sets the type.
		/// </summary>
		/// <value>The type.</value>
		public LowHighType LowHighType{ get; private set; }

		/// <summary>
		/// Gets or sets the tidal coefficient.
		/// </summary>
		/// <value>The tidal coefficient.</value>
		public double TidalCoefficient { get; private set; }

		/// <summary>
		/// Gets or sets the height.
		/// </summary>
		/// <value>The height.</value>
		public Distance Height { get; private set; }
	}
}
