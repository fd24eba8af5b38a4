namespace BradeZo.Globalization
{
	using System.Globalization;
	using BradeZo.AtomicTypes.Data;
	using BradeZo.AtomicTypes.Unit;

    /// <summary>
    /// <see cref="ITypeConverter"/> that provides display formatting for Position information classified as Gyokuha data.
    /// </summary>
	public sealed class GyokuPositionFormatTypeConverter : BaseTypeConverter
	{
		#region Private Fields

		/// <summary>
		/// Built once when the class is first used; its constructor leaves the display mode at
		/// Level4. Because Instance hands out this shared object, changing GyokuPositionDisplayMode
		/// through it affects every caller.
		/// </summary>
		private static readonly GyokuPositionFormatTypeConverter _Instance = new GyokuPositionFormatTypeConverter();

        #endregion Private Fields

        #region ITypeConverter Members

        /// <summary>
        /// Gets the singleton instance of this <see cref="ITypeConverter"/>.
        /// </summary>
        /// <value>The singleton instance of this <see cref="ITypeConverter"/>.</value>
        public static GyokuPositionFormatTypeConverter Instance
		{
			get { return _Instance; }
		}

        /// <summary>
        /// Gets or sets the display mode for the position.
        /// </summary>
		public GyokuPositionDisplayMode GyokuPositionDisplayMode { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="GyokuPositionFormatTypeConverter"/> class.
		/// </summary>
		public GyokuPositionFormatTypeConverter()
		{
			// Level4 is the finest grid level, so a fresh converter shows the full grid value
			// unless the mode is changed.
			GyokuPositionDisplayMode = GyokuPositionDisplayMode.Level4;
		}

		/// <summary>
		/// Converts the given value object to the specified destination type.
		/// </summary>
		/// <param name="culture">The culture to use as the current culture.</param>
		/// <param name="value">The object to convert.</param>
		/// <param name="destinationType">The type to convert the value parameter to. 
		/// Possible values are string and <see cref="System.ComponentModel.Design.Serialization.InstanceDescriptor"/>.</param>
		/// <returns>An object that represents the converted value.</returns>
		/// <exception cref="System.ArgumentNullException">
		/// The <paramref name="destinationType"/> parameter is <see langword="null"/>.
		/// </exception>
		public override object ConvertTo(CultureInfo culture, object value, System.Type destinationType)
		{
			if (destinationType == null) {
				throw new System.ArgumentNullException("destinationType");
			}

			if (value != null) {
				culture = EnsureNonNull(culture);
				try {
					// Only an exact Position matches here; a derived type falls through to the
					// base converter.
					if (value.GetType() == typeof(Position)) {
						try
						{
							string gyokuString;
							var valueAsPosition = (Position) value;
							var gyokuType = GyokuConverter.GetGyokuAreaType(valueAsPosition);
							// An empty position or one outside every grid area shows the
							// not-available text twice, joined by " - ", in place of a number.
							if ((valueAsPosition.IsEmpty) || (gyokuType == GyokuAreaTypes.Undefined))
							{
								gyokuString = string.Format(CultureInfo.CurrentCulture, "{0} - {0}", NotAvailable);
							}
							else
							{
								long gyokuValue = GyokuConverter.ConvertPositionToGyoku(valueAsPosition);

								// Each coarser level drops one more trailing digit by integer
								// division. For example, 123456 shows as "123" at Level1, "123 -
								// 4" at Level2, "123 - 45" at Level3 and "123 - 456" at Level4.
								switch (GyokuPositionDisplayMode)
								{
									case GyokuPositionDisplayMode.Level0:
										// Level0 keeps only what remains after dividing by 100000,
										// so 123456 shows as "1".
										gyokuString = string.Format(CultureInfo.CurrentCulture, "{0:0}", (gyokuValue / 100000));
										break;
									case GyokuPositionDisplayMode.Level1:
										gyokuString = string.Format(CultureInfo.CurrentCulture, "{0:000}", (gyokuValue / 1000));
										break;
									case GyokuPositionDisplayMode.Level2:
										gyokuString = string.Format(CultureInfo.CurrentCulture, "{0:000 - 0}", (gyokuValue / 100));
										break;
									case GyokuPositionDisplayMode.Level3:
										gyokuString = string.Format(CultureInfo.CurrentCulture, "{0:000 - 00}", (gyokuValue / 10));
										break;
									case GyokuPositionDisplayMode.Level4:
									// Any unrecognised mode falls back to the full Level4 display.
									default:
										gyokuString = string.Format(CultureInfo.CurrentCulture, "{0:000 - 000}", (gyokuValue / 1));
										break;
								}
							}

							return gyokuString;
						}
						catch { ;}
					}
				}
				catch (System.NotSupportedException) { throw; }
				catch (System.Exception){ throw GetConvertToException(value, destinationType); }
			}

			// Reached for a null value, for any type other than Position, and when the inner catch
			// swallows a formatting failure.
			return base.ConvertTo(culture, value, destinationType);
		}

		#endregion ITypeConverter Members
	}
}
