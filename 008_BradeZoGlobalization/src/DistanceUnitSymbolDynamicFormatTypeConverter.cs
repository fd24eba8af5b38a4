/*
 * Exposes one shared DistanceUnit converter built on BaseAtomicUnitDynamicFormatTypeConverter. It
 * passes that base a DistanceUnitCustomFormatTypeConverter created with the format string "A".
 */
using DI = System.Diagnostics.DebuggerBrowsableAttribute;
using DS = System.Diagnostics.DebuggerStepThroughAttribute;

#pragma warning disable 1591    // Les commentaires de la documentation XML sont requis
namespace BradeZo.Globalization
{
    using BradeZo.AtomicTypes.Unit;
    using BradeZo.Globalization.CustomTypeConverters;

    public sealed class DistanceUnitSymbolDynamicFormatTypeConverter : BaseAtomicUnitDynamicFormatTypeConverter<DistanceUnit>
    {
        private static ITypeConverter _Instance = new DistanceUnitSymbolDynamicFormatTypeConverter();
        public static ITypeConverter Instance
        {
            [DS]
            get { return _Instance; }
        }


        /// <summary>
        /// Private, so Instance is the only way to get this converter. The inner converter is
        /// created once, here, when the static field is initialized, and it is not shared with any
        /// other converter instance.
        /// </summary>
        private DistanceUnitSymbolDynamicFormatTypeConverter() : base(new DistanceUnitCustomFormatTypeConverter("A")) { }
    }
}
#pragma warning restore 1591    // Les commentaires de la documentation XML sont requis
