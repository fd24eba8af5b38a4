using System;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Tide.BusinessObjects
{
	/// <summary>
	/// GraphTidePoint
	/// </summary>
	public class GraphTidePoint
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GraphTidePoint"/> class.
		/// </summary>
		/// <param name="date">The date.</param>
		/// <param name="height">The height.</param>
		public GraphTidePoint( Date date, Distance height )
		{
			this.Date = date;
			this.Height = height;
		}

		/// <summary>
		/// Gets or sets the date.
		/// </summary>
		/// <value>The date.</value>
		public Date Date { get; set; }

		/// <summary>
		/// Gets or sets the height.
		/// </summary>
		/// <value>The height.</value>
		public Distance Height { get; set; }

		/// <summary>
		/// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
		/// </summary>
		/// <returns>
		/// A <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
		/// </returns>
		public override string ToString()
		{
			// Formats as height followed by the date in brackets, using the current culture.
			return string.Format( System.Globalization.CultureInfo.CurrentCulture, "{0} [{1}]", this.Height, this.Date );
		}
	}
}
