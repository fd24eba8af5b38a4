/*
 * Lets a dynamic-format converter hand Position values to a custom converter chosen from the
 * user's unit settings, and falls back to the base converter otherwise. Each conversion and each
 * CanConvert query first asks the custom converters manager for a converter that matches UserUnit
 * and the current UnitSettings. When one is found and supports the requested type, the call is
 * delegated to it. Failures in the delegated path other than NotSupportedException are reported as
 * this converter's own NotSupportedException.
 */
using BradeZo.AtomicTypes.Data;
using System;
using System.Globalization;

namespace BradeZo.Globalization
{
    public abstract class BasePositionDynamicFormatTypeConverter : BaseDynamicFormatTypeConverter
    {
        /// <summary>
        /// There is one manager per converter instance, and it is queried again on every conversion
        /// and capability check, so the choice follows UserUnit and UnitSettings as they are at the
        /// time of the call.
        /// </summary>
        private readonly Internal.CustomConvertersManager _CustomConvertersManager = new Internal.CustomConvertersManager();
        protected abstract PositionUnit UserUnit { get; }

        protected BasePositionDynamicFormatTypeConverter() { }

        public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == null) throw new ArgumentNullException("destinationType");
            if (value != null)
            {
                culture = EnsureNonNull(culture);
                try
                {
                    // Only a value whose runtime type is exactly Position is delegated; any other
                    // value, or a custom converter that cannot produce destinationType, falls
                    // through to the base conversion below.
                    if (value.GetType() == typeof(Position))
                    {
                        var customTypeConverter = this.GetCustomTypeConverterToUse();
                        if (customTypeConverter != null && customTypeConverter.CanConvertTo(destinationType))
                        {
                            return customTypeConverter.ConvertTo(culture, value, destinationType);
                        }
                    }
                }
                catch (NotSupportedException)
                {
                    throw;
                }
                catch (Exception)
                {
                    // GetConvertToException throws the NotSupportedException itself, so the caller
                    // sees that exception and not the original one.
                    throw this.GetConvertToException(value, destinationType);
                }
            }
            return base.ConvertTo(culture, value, destinationType);
        }

        public override bool CanConvertTo(Type destinationType)
        {
            var customTypeConverter = this.GetCustomTypeConverterToUse();
            if (customTypeConverter != null)
            {
                if (customTypeConverter.CanConvertTo(destinationType))
                {
                    return true;
                }
            }
            return base.CanConvertTo(destinationType);
        }

        public override object ConvertFrom(CultureInfo culture, object value)
        {
            if (value != null)
            {
                culture = EnsureNonNull(culture);
                try
                {
                    var customTypeConverter = this.GetCustomTypeConverterToUse();
                    // Unlike ConvertTo, this delegates any source type the custom converter
                    // accepts, not just Position.
                    if (customTypeConverter != null && customTypeConverter.CanConvertFrom(value.GetType()))
                    {
                        return customTypeConverter.ConvertFrom(culture, value);
                    }
                }
                catch (NotSupportedException)
                {
                    throw;
                }
                catch (Exception)
                {
                    throw this.GetConvertFromException(value);
                }
            }
            return base.ConvertFrom(culture, value);
        }

        public override bool CanConvertFrom(Type sourceType)
        {
            var customTypeConverter = this.GetCustomTypeConverterToUse();
            if (customTypeConverter != null)
            {
                if (customTypeConverter.CanConvertFrom(sourceType))
                {
                    return true;
                }
            }
            return base.CanConvertFrom(sourceType);
        }

        private BaseTypeConverter GetCustomTypeConverterToUse()
        {
            return this._CustomConvertersManager.GetTypeConverterToUse(this.UserUnit, UnitSettings, UnitSettings, UnitSettings, UnitSettings, UnitSettings, UnitSettings, UnitSettings, UnitSettings);
        }
    }
}
