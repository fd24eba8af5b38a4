namespace BradeZo.Globalization {
    #region Usings

    using System;

    #endregion

    /// <summary>
    /// PositionEditionTypeConverterProvider allows to create a position type converter from a position unit to another.
    /// </summary>
    /// <remarks>PositionEditionTypeConverter use case is:
    /// Editing a position enables a textbox. This textbox is for the Geographical position edition, so the TypeConverter must deals with leading zeros. So we must set all *HoursDisplayLeadingZeros entry of the unit settings to true.</remarks>
    public sealed class PositionEditionTypeConverterProvider {
        /// <summary>
        /// Instance of PositionEditionTypeConverter.
        /// </summary>
        /// <returns>Instance to PositionEditionTypeConverter.</returns>
        private static readonly PositionEditionTypeConverterProvider _Instance =
            new PositionEditionTypeConverterProvider();

        private PositionEditionTypeConverterProvider() { }

        /// <summary>
        /// Gets PositionEditionTypeConverter singleton.
        /// </summary>
        public static PositionEditionTypeConverterProvider Instance {
            get {
                return _Instance;
            }
        }

        /// <summary>
        /// Builds a TypeConverter.
        /// </summary>
        /// <returns>A typeconverter, or null when ServicesContainer.UnitSettings is null.</returns>
        public ITypeConverter BuildTypeConverter() {
            // This returns null rather than throwing when no unit settings are registered.
            ITypeConverter result = null;

            if (ServicesContainer.UnitSettings != null) {
                result = BuildTypeConverter(ServicesContainer.UnitSettings);
            }

            return result;
        }

        /// <summary>
        /// convenient method to retrieve CurrentPosUnit.
        /// </summary>
        public PositionUnit CurrentPosUnit {
            // There is no null check here, unlike BuildTypeConverter().
            get {
                return
                    ServicesContainer.UnitSettings.PositionUnit;
            }
        }

        /// <summary>
        /// Builds a TypeConverter.
        /// </summary>
        /// <param name="unitSettings">An UnitSettings.</param>
        /// <returns>A typeconverter.</returns>
        /// <exception cref="BradeZoException">In case of unitSettings is null.</exception>
        public ITypeConverter BuildTypeConverter(UnitSettings unitSettings) {
            if (unitSettings == null) {
                throw new BradeZoException(ExceptionResource.PARAMETER_FOR_TYPECONVERTERBUILDER_IS_NULL);
            }

            // The settings are cloned so that forcing leading zeros for editing does not change
            // the shared display settings.
            UnitSettings UnitSettingsForEdition = unitSettings.Clone();
            UnitSettingsForEdition.LatLonPositionDisplayLeadingZeros = true;
            UnitSettingsForEdition.LoranAPositionDisplayLeadingZeros = true;
            UnitSettingsForEdition.LoranCPositionDisplayLeadingZeros = true;
            UnitSettingsForEdition.DeccaPositionDisplayLeadingZeros = true;
            UnitSettingsForEdition.ToranPositionDisplayLeadingZeros = true;

            ITypeConverter result = null;

            // The switch reads the original settings. The clone has the same PositionUnit, and
            // only its leading-zero flags differ.
            switch (unitSettings.PositionUnit) {
                case PositionUnit.LatLon:
                    result =
                        CustomTypeConverterFactory.Create(CustomTypeConverterKind.LatLon,
                                                          UnitSettingsForEdition.GetLatLonFormat());
                    break;
                case PositionUnit.LoranC:
                    result =
                        CustomTypeConverterFactory.Create(CustomTypeConverterKind.LoranC,
                                                          UnitSettingsForEdition.GetLoranCFormat());
                    break;
                case PositionUnit.Mgrs:
                    // Mgrs and Utm have no leading-zero flag set above, so their formats come from
                    // the clone unchanged.
                    result =
                        CustomTypeConverterFactory.Create(CustomTypeConverterKind.Mgrs,
                                                          UnitSettingsForEdition.GetMgrsFormat());
                    break;
                case PositionUnit.Decca:
                    result =
                        CustomTypeConverterFactory.Create(CustomTypeConverterKind.Decca,
                                                          UnitSettingsForEdition.GetDeccaFormat());
                    break;
                case PositionUnit.LoranA:
                    result =
                        CustomTypeConverterFactory.Create(CustomTypeConverterKind.LoranA,
                                                          UnitSettingsForEdition.GetLoranAFormat());
                    break;
                case PositionUnit.Toran:
                    result =
                        CustomTypeConverterFactory.Create(CustomTypeConverterKind.Toran,
                                                          UnitSettingsForEdition.GetToranFormat());
                    break;
                case PositionUnit.Utm:
                    result =
                        CustomTypeConverterFactory.Create(CustomTypeConverterKind.Utm,
                                                          UnitSettingsForEdition.GetUtmFormat());
                    break;
                default:
                    // Any PositionUnit not listed has no edit converter and throws here.
                    throw new InvalidOperationException("No typeConverter defined for this unit");
            }

            return result;
        }
    }
}
