/*
 * Builds an ISelector for each supported value kind by wrapping a creation delegate in a
 * SelectorManager, together with the caller's type converter, culture and initial value. The
 * factory builds no selector itself. Each delegate turns a format string and culture into either
 * one BaseSelector or an array of them, and the manager decides when to call it. Multi-part kinds
 * return one selector per component, in array order, and several adjust the culture with
 * ModifyCulture first.
 */
using System;
using System.Globalization;
using System.Linq;
using BradeZo.Globalization.AssistedEdition.Internal;

namespace BradeZo.Globalization.AssistedEdition
{
	/// <summary>
	/// Provides services to create <see cref="ISelector"/>.
	/// </summary>
	public static class SelectorFactory
	{
		public static ISelector CreateLatLonSelector(ITypeConverter typeConverter, CultureInfo cultureInfo, object initialValue)
		{
			// The latitude selector comes first, flagged true with the latitude-adjusted culture;
			// the longitude selector is flagged false with its own adjusted culture.
			Func<string, CultureInfo, BaseSelector[]> creationAction = delegate(string format, CultureInfo culture)
			{
				var cultureForLatitudes = culture.ModifyCulture(CultureModification.Latitude);
				var cultureForLongitudes = culture.ModifyCulture(CultureModification.Longitude);
				return new BaseSelector[]
				{
					new LatLonCoordinateSelector(format, true, cultureForLatitudes),
					new LatLonCoordinateSelector(format, false, cultureForLongitudes)
				};
			};

			// The manager gets the caller's culture unchanged; the adjusted cultures exist only
			// inside the delegate.
			return new SelectorManager(creationAction, typeConverter, cultureInfo, initialValue);
		}

		public static ISelector CreateMgrsSelector(ITypeConverter typeConverter, CultureInfo cultureInfo, object initialValue)
		{
			// One selector edits the whole MGRS format.
			Func<string, CultureInfo, BaseSelector> creationAction = delegate(string customFormat, CultureInfo culture)
			{
				return new MgrsSelector(customFormat, culture);
			};

			return new SelectorManager(creationAction, typeConverter, cultureInfo, initialValue);
		}

		public static ISelector CreateUtmSelector(ITypeConverter typeConverter, CultureInfo cultureInfo, object initialValue)
		{
			Func<string, CultureInfo, BaseSelector> creationAction = delegate(string format, CultureInfo culture)
			{
				// The single UTM selector uses the latitude-adjusted culture.
				var cultureForLatitudes = culture.ModifyCulture(CultureModification.Latitude);
				return new UtmSelector(format, cultureForLatitudes);
			};

			return new SelectorManager(creationAction, typeConverter, cultureInfo, initialValue);
		}

		public static ISelector CreateLoranCSelector(ITypeConverter typeConverter, CultureInfo cultureInfo, object initialValue)
		{
			// Two selectors are built from the same format and culture, one per array slot.
			Func<string, CultureInfo, BaseSelector[]> creationAction = delegate(string format, CultureInfo culture)
			{
				return new BaseSelector[]
				{
					new LoranCCoordinateSelector(format, culture),
					new LoranCCoordinateSelector(format, culture)
				};
			};

			return new SelectorManager(creationAction, typeConverter, cultureInfo, initialValue);
		}

		public static ISelector CreateLoranASelector(ITypeConverter typeConverter, CultureInfo cultureInfo, object initialValue)
		{
			// Same two-slot layout as the Loran-C selector.
			Func<string, CultureInfo, BaseSelector[]> creationAction = delegate(string format, CultureInfo culture)
			{
				return new BaseSelector[]
				{
					new LoranACoordinateSelector(format, culture),
					new LoranACoordinateSelector(format, culture)
				};
			};

			return new SelectorManager(creationAction, typeConverter, cultureInfo, initialValue);
		}

		public static ISelector CreateDeccaSelector(ITypeConverter typeConverter, CultureInfo cultureInfo, object initialValue)
		{
			// Same two-slot layout as the Loran-C selector.
			Func<string, CultureInfo, BaseSelector[]> creationAction = delegate(string format, CultureInfo culture)
			{
				return new BaseSelector[]
				{
					new DeccaCoordinateSelector(format, culture),
					new DeccaCoordinateSelector(format, culture)
				};
			};

			return new SelectorManager(creationAction, typeConverter, cultureInfo, initialValue);
		}

		public static ISelector CreateToranSelector(ITypeConverter typeConverter, CultureInfo cultureInfo, object initialValue)
		{
			// Same two-slot layout as the Loran-C selector.
			Func<string, CultureInfo, BaseSelector[]> creationAction = delegate(string format, CultureInfo culture)
			{
				return new BaseSelector[]
				{
					new ToranCoordinateSelector(format, culture),
					new ToranCoordinateSelector(format, culture)
				};
			};

			return new SelectorManager(creationAction, typeConverter, cultureInfo, initialValue);
		}

		public static ISelector CreateAtomicSelector(ITypeConverter typeConverter, CultureInfo cultureInfo, object initialValue)
		{
			// AtomicSelector's constructor throws ArgumentNullException for a null format and
			// ArgumentOutOfRangeException for an unreadable format or a lower limit not below the
			// upper one. These surface wherever the manager calls this delegate.
			Func<string, CultureInfo, BaseSelector> creationAction = delegate(string customFormat, CultureInfo culture)
			{
				return new AtomicSelector(customFormat, culture);
			};

			return new SelectorManager(creationAction, typeConverter, cultureInfo, initialValue);
		}

		public static ISelector CreateStringSelector(ITypeConverter typeConverter, CultureInfo cultureInfo, object initialValue)
		{
			// Single-selector kinds like this one pass the format and culture through unchanged.
			Func<string, CultureInfo, BaseSelector> creationAction = delegate(string format, CultureInfo culture)
			{
				return new StringSelector(format, culture);
			};

			return new SelectorManager(creationAction, typeConverter, cultureInfo, initialValue);
		}

		public static ISelector CreateIPAddressSelector(ITypeConverter typeConverter, CultureInfo cultureInfo, object initialValue)
		{
			Func<string, CultureInfo, BaseSelector> creationAction = delegate(string format, CultureInfo culture)
			{
				return new IPAddressSelector(format, culture);
			};

			return new SelectorManager(creationAction, typeConverter, cultureInfo, initialValue);
		}

		public static ISelector CreateDateTimeSelector(ITypeConverter typeConverter, CultureInfo cultureInfo, object initialValue)
		{
			Func<string, CultureInfo, BaseSelector[]> creationAction = delegate(string format, CultureInfo culture)
			{
				// Both date-time selectors use the culture with modified AM/PM designators. Only
				// those reporting IsUsefullToEditThisFormat are kept, sorted by Order, so the
				// array may hold zero, one or two selectors.
				cultureInfo = culture.ModifyCulture(CultureModification.AmPmDesignators);
				return new DateTimeSelector[]
				{
					new DateTimeSelector(format, true, cultureInfo),
					new DateTimeSelector(format, false, cultureInfo)
				}.Where(s => s.IsUsefullToEditThisFormat).OrderBy(s => s.Order).Cast<BaseSelector>().ToArray();
			};

			return new SelectorManager(creationAction, typeConverter, cultureInfo, initialValue);
		}

		public static ISelector CreateDurationSelector(ITypeConverter typeConverter, CultureInfo cultureInfo, object initialValue)
		{
			Func<string, CultureInfo, BaseSelector> creationAction = delegate(string format, CultureInfo culture)
			{
				return new DurationSelector(format, culture);
			};

			return new SelectorManager(creationAction, typeConverter, cultureInfo, initialValue);
		}

		public static ISelector CreateUnlockCodeSelector(ITypeConverter typeConverter, CultureInfo cultureInfo, object initialValue)
		{
			Func<string, CultureInfo, BaseSelector> creationAction = delegate(string format, CultureInfo culture)
			{
				return new UnlockCodeSelector(format, culture);
			};

			return new SelectorManager(creationAction, typeConverter, cultureInfo, initialValue);
		}

		public static ISelector CreateTimeZoneShiftSelector(ITypeConverter typeConverter, CultureInfo cultureInfo, object initialValue)
		{
			Func<string, CultureInfo, BaseSelector> creationAction = delegate(string format, CultureInfo culture)
			{
				// The format is ignored; this selector depends only on the culture.
				return new TimeZoneShiftSelector(culture);
			};

			return new SelectorManager(creationAction, typeConverter, cultureInfo, initialValue);
		}
	}
}
