/*
 * Adapts the shared custom-format converter to angles, which are always shown in degrees. The
 * format string also controls range normalisation and how signs are displayed. It is parsed once
 * into an AngleFormatDescription that serves three roles: it selects the range applied before unit
 * conversion, it picks the culture modification used for signs, and it is returned as the
 * formatter itself. Each member that needs the format calls InitializeFormat first, so none relies
 * on another having run.
 */
using System;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
    [TypeConverterKind(CustomTypeConverterKind.Angle)]
    internal sealed class AngleCustomFormatTypeConverter : BaseAtomicDataCustomFormatTypeConverter<Angle, AngleUnit>
    {
        /// <summary>
        /// Created on first use and null until then.
        /// </summary>
        private AngleFormatDescription _Format;

        public AngleCustomFormatTypeConverter()
        {
        }

        public AngleCustomFormatTypeConverter(string customFormat) : base(customFormat)
        {
        }

        protected override string DefaultFormat => "+000.00";

	    protected override AngleUnit UserUnit => AngleUnit.Degree;

	    protected override string GetUnitString(AngleUnit unit)
        {
            return UnitStringsProvider.GetString(unit);
        }

        protected override double ConvertValueToSpecifiedUnit(Angle atomicData, AngleUnit userUnit)
        {
            InitializeFormat();
			if(_Format.IsInZeroTwoPi)
			{
				atomicData = atomicData.SetInRangeZeroToTwoPi();
			}
			else if(_Format.IsInMinusPiPlusPi)
			{
				atomicData = atomicData.SetInRangeMinusPiToPi();
			}

            double result = atomicData.ConvertToSpecifiedUnit(userUnit);
			// In zero-to-two-pi mode, a result that WillBeRounded flags against 360.0 is reported
			// as 0.0.
			if (_Format.IsInZeroTwoPi && _Format.WillBeRounded(result, 360.0))
			{
				result = 0.0;
			}
            return result;
        }

        protected override CultureModification? RequestedCultureModification
		{
			get
			{
				InitializeFormat();
				// The checks run in this order, so the first matching sign style wins; when none
				// matches, the base class decides.
				if (_Format.SignsAreStarboardAndPort)
				{
					return CultureModification.RelativeAngle;
                }
				if (_Format.SignsAreHidden)
				{
					return CultureModification.SignLessAngle;
                }
				if (_Format.SignsAreEastAndWest)
				{
					return CultureModification.NorthRelativeAngle;
				}
				return base.RequestedCultureModification;
			}
		}

		protected override IDoubleFormatter GetFormatter(AngleUnit userUnit)
		{
			InitializeFormat();
			return _Format;
		}

		private void InitializeFormat()
		{
			if (_Format == null)
			{
				try
				{
					// An invalid custom format falls back to the default "+000.00" without
					// reporting an error; exception types other than FormatException still
					// propagate.
					_Format = AngleFormatDescription.Parse(CustomFormat);
				}
				catch (FormatException)
				{
					_Format = AngleFormatDescription.Parse(DefaultFormat);
				}
			}
        }
    }
}
