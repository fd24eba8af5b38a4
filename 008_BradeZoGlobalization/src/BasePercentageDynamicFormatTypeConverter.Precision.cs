namespace BradeZo.Globalization
{
	public abstract partial class BasePercentageDynamicFormatTypeConverter
	{
		#region Nested types

		/// <summary>
		/// Precision of the displayed percentage.
		/// </summary>
		protected enum PrecisionMode
		{
			/// <summary>The percentage is rounded to a whole number.</summary>
			Normal,
			/// <summary>The percentage is kept as computed.</summary>
			High
		}

		#endregion

		/// <summary>
		/// Scales a ratio given between 0 and 1 to a percentage between 0 and 100.
		/// </summary>
		/// <param name="value">The ratio.</param>
		/// <returns>The percentage.</returns>
		protected override double SetValueInRange0To100(double value)
		{
			double percentage = value * 100.0;
			if (_PrecisionMode == PrecisionMode.Normal)
			{
				percentage = System.Math.Round(percentage);
			}
			return percentage;
		}
	}
}
