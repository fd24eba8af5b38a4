namespace BradeZo.UserObject.ViewModels
{
    using System;
    using System.Globalization;
    using System.Linq;
    using Globalization;
    using IOC;
    using Model;
    using Model.UserObject;

    /// <summary>
    /// Converts user layers to and from their names.
    /// </summary>
    /// <seealso cref="BaseDynamicFormatTypeConverter"/>
    public class UserLayerTypeConverter : BaseDynamicFormatTypeConverter
    {
        #region Fields

        private IUserLayerApi _UserLayerApi;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the singleton instance; the module injects it with the user layer API.
        /// </summary>
        public static UserLayerTypeConverter Instance { get; } = new UserLayerTypeConverter();

        #endregion

        [InjectionMethod]
        public void Initialize([ServiceDependency] IUserLayerApi userLayerApi)
        {
            _UserLayerApi = userLayerApi;
        }

        #region Overrides

        /// <inheritdoc />
        public override bool CanConvertFrom(Type sourceType)
        {
            if (sourceType == typeof(string))
            {
                return true;
            }

            return base.CanConvertFrom(sourceType);
        }

        /// <inheritdoc />
        public override bool CanConvertTo(Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                return true;
            }

            return base.CanConvertTo(destinationType);
        }

        /// <inheritdoc />
        public override object ConvertFrom(CultureInfo culture, object value)
        {
            // A name that matches no layer gives null.
            var name = value as string;
            return _UserLayerApi.UserLayers.FirstOrDefault(l => l.Name == name);
        }

        /// <inheritdoc />
        public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
        {
            return (value as UserLayer)?.Name ?? string.Empty;
        }

        #endregion
    }
}
