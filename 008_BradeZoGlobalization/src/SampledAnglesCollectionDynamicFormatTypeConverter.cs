namespace BradeZo.Globalization
{
	using BradeZo.AtomicTypes.Data;
	using BradeZo.AtomicTypes.Unit;
	using BradeZo.Globalization.CustomTypeConverters;

    /// <summary>
    /// <see cref="BaseSampledDataDynamicFormatTypeConverter{Angle, AngleUnit}"/> that provides display formatting for Angle information depending on the user settings.
    /// </summary>
	public sealed class SampledAnglesCollectionDynamicFormatTypeConverter : BaseSampledDataDynamicFormatTypeConverter<Angle, AngleUnit>
    {
        #region Private fields

        /// <summary>
        /// The one shared instance, formatting unsigned angles from a sample collection.
        /// </summary>
        private static readonly ITypeConverter _Instance = new SampledAnglesCollectionDynamicFormatTypeConverter();

        #endregion Private fields

        #region Private Constructors

        /// <summary>
        /// "#.000;UpperLimit=2PI" gives three decimals with an upper limit of 2PI. NeverInclude
        /// leaves the unit symbol off, so each sample shows as a bare number.
        /// </summary>
        private SampledAnglesCollectionDynamicFormatTypeConverter()
			:base(new AngleCustomFormatTypeConverter("#.000;UpperLimit=2PI"), UnitBehavior.NeverInclude)
		{ ;}

		#endregion Private Constructors

		#region ITypeConverter Members

		/// <summary>
		/// Gets the singleton instance.
		/// </summary>
		/// <value>The singleton instance of this type converter.</value>
        /// <example>
        /// The following example shows how to get the singleton instance of this converter.
        /// <code>
        /// BradeZo.Globalization.ITypeConverter anglesConverter = BradeZo.Globalization.SampledAnglesCollectionDynamicFormatTypeConverter.Instance;
        /// </code>
        /// </example>
        public static ITypeConverter Instance
        {
			// Hands out the shared instance built when the class loads.
			get { return _Instance; }
        }

        #endregion ITypeConverter Members
    }

	/// <summary>
	/// <see cref="BaseSampledDataDynamicFormatTypeConverter{Angle, AngleUnit}"/> that provides display formatting for Signed Angle information depending on the user settings.
	/// </summary>
	public sealed class SampledSignedAnglesCollectionDynamicFormatTypeConverter : BaseSampledDataDynamicFormatTypeConverter<Angle, AngleUnit>
	{
		#region Private fields

		/// <summary>
		/// The one shared instance, formatting signed angles.
		/// </summary>
		private static readonly ITypeConverter _Instance = new SampledSignedAnglesCollectionDynamicFormatTypeConverter();

		#endregion Private fields

		#region Private Constructors

		/// <summary>
		/// The leading "+" in "+#.000" asks for an explicit sign, and UpperLimit=pi limits the
		/// range to pi instead of 2PI. The unit symbol is still left off.
		/// </summary>
		private SampledSignedAnglesCollectionDynamicFormatTypeConverter()
			: base(new AngleCustomFormatTypeConverter("+#.000;UpperLimit=pi"), UnitBehavior.NeverInclude)
		{ ;}

		#endregion Private Constructors

		#region ITypeConverter Members

		/// <summary>
		/// Gets the singleton instance.
		/// </summary>
		/// <value>The singleton instance of this type converter.</value>
		/// <example>
		/// The following example shows how to get the singleton instance of this converter.
		/// <code>
		/// BradeZo.Globalization.ITypeConverter anglesConverter = BradeZo.Globalization.SampledSignedAnglesCollectionDynamicFormatTypeConverter.Instance;
		/// </code>
		/// </example>
		public static ITypeConverter Instance
		{
			// Hands out the shared instance built when the class loads.
			get { return _Instance; }
		}

		#endregion ITypeConverter Members
	}
}
