using BradeZo.Globalization.CustomTypeConverters;
using System;


namespace BradeZo.Globalization.Internal
{
    /// <summary>
    /// Keeps one converter per position system and replaces it only when the format string built
    /// from the settings changes.
    /// </summary>
    internal sealed class CustomConvertersManager
    {
        private LatLonCustomFormatTypeConverter _LatLonCustomTypeConverter;
        private MgrsCustomFormatTypeConverter _MgrsCustomTypeConverter;
        private UtmCustomFormatTypeConverter _UtmCustomTypeConverter;
        private LoranCCustomFormatTypeConverter _LoranCCustomTypeConverter;
        private DeccaCustomFormatTypeConverter _DeccaCustomTypeConverter;
        private LoranACustomFormatTypeConverter _LoranACustomFormatTypeConverter;
        private ToranCustomFormatTypeConverter _ToranCustomFormatTypeConverter;
        private GyokuCustomFormatTypeConverter _GyokuCustomTypeConverter;

        internal CustomConvertersManager()
        {
        }

        /// <summary>
        /// Only the settings that belong to unit are read; the rest are passed through unused.
        /// </summary>
        internal BaseTypeConverter GetTypeConverterToUse(
            PositionUnit unit,
            ILatLonPositionFormatSettings latLonSettings,
            IMgrsPositionFormatSettings mgrsSettings,
            ILoranCPositionFormatSettings loranCSettings,
            IDeccaPositionFormatSettings deccaSettings,
            ILoranAPositionFormatSettings loranASettings,
            IToranPositionFormatSettings toranSettings,
            IGyokuPositionFormatSettings gyokuSettings,
            IUtmPositionFormatSettings utmSettings
            )
        {
            switch (unit)
            {
                case PositionUnit.LatLon:
                    return GetLatLonTypeConverter(latLonSettings);

                case PositionUnit.LoranC:
                    return GetLoranCTypeConverter(loranCSettings);

                case PositionUnit.Decca:
                    return GetDeccaTypeConverter(deccaSettings);

                case PositionUnit.LoranA:
                    return GetLoranATypeConverter(loranASettings);

                case PositionUnit.Mgrs:
                    return GetMgrsTypeConverter(mgrsSettings);

                case PositionUnit.Toran:
                    return GetToranTypeConverter(toranSettings);

                case PositionUnit.Gyoku:
                    return GetGyokuTypeConverter(gyokuSettings);

                case PositionUnit.Utm:
                    return GetUtmTypeConverter(utmSettings);

                default:
                    // Any unit without a case here is rejected rather than falling back to a
                    // default converter.
                    throw new ArgumentOutOfRangeException("unit");
            }
        }


        /// <summary>
        /// Uses a custom type converter for user settings handling.
        /// </summary>
        /// <param name="latLonSettings"></param>
        /// <returns></returns>
        private BaseTypeConverter GetLatLonTypeConverter(ILatLonPositionFormatSettings latLonSettings)
        {
            // Before the first call no converter exists, and an empty string stands in as its
            // format. So a settings-derived format that is itself empty keeps the null converter
            // and returns null.
            string currentCustomFormat = _LatLonCustomTypeConverter != null ? _LatLonCustomTypeConverter.CustomFormat : String.Empty;
            // The description is rebuilt on every call, so changes to the settings are picked up
            // without notifying the manager.
            string customFormat = LatLonFormatDescription.CreateNew(latLonSettings).ToString();

            // An ordinal comparison means any difference in characters, including case, creates a
            // new converter.
            if (String.Compare(customFormat, currentCustomFormat, StringComparison.Ordinal) != 0)
            {
                _LatLonCustomTypeConverter = new LatLonCustomFormatTypeConverter(customFormat);
            }

            return _LatLonCustomTypeConverter;
        }


        /// <summary>
        /// Gets the type converter to use by the MGRS position.
        /// </summary>
        /// <param name="mgrsSettings">The customization settings for the MGRS position.</param>
        /// <returns>The instance of the right type converter.</returns>
        private BaseTypeConverter GetMgrsTypeConverter(IMgrsPositionFormatSettings mgrsSettings)
        {
            // The same caching rule as the latitude/longitude converter applies here: a new
            // converter is created only when the format string changes.
            string currentCustomFormat = _MgrsCustomTypeConverter != null ? _MgrsCustomTypeConverter.CustomFormat : String.Empty;
            string customFormat = MgrsFormatDescription.CreateNew(mgrsSettings).ToString();

            if (String.Compare(customFormat, currentCustomFormat, StringComparison.Ordinal) != 0)
            {
                _MgrsCustomTypeConverter = new MgrsCustomFormatTypeConverter(customFormat);
            }

            return _MgrsCustomTypeConverter;
        }


        /// <summary>
        /// Gets the type converter to use by the UTM position.
        /// </summary>
        /// <param name="utmSettings">The customization settings for the UTM position.</param>
        /// <returns>The instance of the right type converter.</returns>
        private BaseTypeConverter GetUtmTypeConverter(IUtmPositionFormatSettings utmSettings)
        {
            string currentCustomFormat = _UtmCustomTypeConverter != null ? _UtmCustomTypeConverter.CustomFormat : String.Empty;
            string customFormat = UtmFormatDescription.CreateNew(utmSettings).ToString();

            if (String.Compare(customFormat, currentCustomFormat, StringComparison.Ordinal) != 0)
            {
                _UtmCustomTypeConverter = new UtmCustomFormatTypeConverter(customFormat);
            }

            return _UtmCustomTypeConverter;
        }


        /// <summary>
        /// Gets the type converter to use by the LoranC position.
        /// </summary>
        /// <param name="loranCSettings">The customization settings for the position.</param>
        /// <returns>The instance of the right type converter.</returns>
        private BaseTypeConverter GetLoranCTypeConverter(ILoranCPositionFormatSettings loranCSettings)
        {
            string currentCustomFormat = _LoranCCustomTypeConverter != null ? _LoranCCustomTypeConverter.CustomFormat : String.Empty;
            string customFormat = LoranCFormatDescription.CreateNew(loranCSettings).ToString();

            if (String.Compare(customFormat, currentCustomFormat, StringComparison.Ordinal) != 0)
            {
                _LoranCCustomTypeConverter = new LoranCCustomFormatTypeConverter(customFormat);
            }

            return _LoranCCustomTypeConverter;
        }


        /// <summary>
        /// Gets the type converter to use by the Decca position.
        /// </summary>
        /// <param name="deccaSettings">The customization settings for the position.</param>
        /// <returns>The instance of the right type converter.</returns>
        private BaseTypeConverter GetDeccaTypeConverter(IDeccaPositionFormatSettings deccaSettings)
        {
            string currentCustomFormat = _DeccaCustomTypeConverter != null ? _DeccaCustomTypeConverter.CustomFormat : String.Empty;
            string customFormat = DeccaFormatDescription.CreateNew(deccaSettings).ToString();

            if (String.Compare(customFormat, currentCustomFormat, StringComparison.Ordinal) != 0)
            {
                _DeccaCustomTypeConverter = new DeccaCustomFormatTypeConverter(customFormat);
            }

            return _DeccaCustomTypeConverter;
        }


        /// <summary>
        /// Gets the type converter to use by the LoranA position.
        /// </summary>
        /// <param name="loranASettings">The customization settings for the position.</param>
        /// <returns>The instance of the right type converter.</returns>
        private BaseTypeConverter GetLoranATypeConverter(ILoranAPositionFormatSettings loranASettings)
        {
            string currentCustomFormat = _LoranACustomFormatTypeConverter != null ? _LoranACustomFormatTypeConverter.CustomFormat : String.Empty;
            string customFormat = LoranAFormatDescription.CreateNew(loranASettings).ToString();

            if (String.Compare(customFormat, currentCustomFormat, StringComparison.Ordinal) != 0)
            {
                _LoranACustomFormatTypeConverter = new LoranACustomFormatTypeConverter(customFormat);
            }

            return _LoranACustomFormatTypeConverter;
        }


        /// <summary>
        /// Gets the type converter to use by the Toran position.
        /// </summary>
        /// <param name="toranSettings">The customization settings for the position.</param>
        /// <returns>The instance of the right type converter.</returns>
        private BaseTypeConverter GetToranTypeConverter(IToranPositionFormatSettings toranSettings)
        {
            string currentCustomFormat = _ToranCustomFormatTypeConverter != null ? _ToranCustomFormatTypeConverter.CustomFormat : String.Empty;
            string customFormat = ToranFormatDescription.CreateNew(toranSettings).ToString();

            if (String.Compare(customFormat, currentCustomFormat, StringComparison.Ordinal) != 0)
            {
                _ToranCustomFormatTypeConverter = new ToranCustomFormatTypeConverter(customFormat);
            }

            return _ToranCustomFormatTypeConverter;
        }


        /// <summary>
        /// Gets the type converter to use by the Gyoku position.
        /// </summary>
        /// <param name="gyokuSettings">The settings for the Gyoku position.</param>
        /// <returns>The type converter to use.</returns>
        private BaseTypeConverter GetGyokuTypeConverter(IGyokuPositionFormatSettings gyokuSettings)
        {
            string currentCustomFormat = _GyokuCustomTypeConverter != null ? _GyokuCustomTypeConverter.CustomFormat : String.Empty;
            string customFormat = GyokuFormatDescription.CreateNew(gyokuSettings).ToString();

            if (String.Compare(customFormat, currentCustomFormat, StringComparison.Ordinal) != 0)
            {
                // Replacing the field drops the earlier converter; callers that still hold it keep
                // using the old format.
                _GyokuCustomTypeConverter = new GyokuCustomFormatTypeConverter(customFormat);
            }

            return _GyokuCustomTypeConverter;
        }
    }
}
