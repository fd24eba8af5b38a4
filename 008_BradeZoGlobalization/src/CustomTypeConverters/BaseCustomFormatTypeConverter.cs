/*
 * Base for converters whose output follows a caller-supplied format string: it stores that string,
 * which can be changed after construction, and requires each subclass to name a DefaultFormat used
 * when the custom one cannot be applied.
 */
namespace BradeZo.Globalization.CustomTypeConverters
{
    internal abstract class BaseCustomFormatTypeConverter : BaseTypeConverter, ICustomizableFormat, ICustomizedFormat
    {
        protected BaseCustomFormatTypeConverter()
        {
        }

        protected BaseCustomFormatTypeConverter(string customFormat) : this()
        {
            CustomFormat = customFormat;
        }

        #region Overridden members

        protected abstract string DefaultFormat { get; }

        #endregion

        #region Members

        private string _CustomFormat;

        #endregion

        #region ICustomizedFormat Members

        public string CustomFormat
        {
            get { return _CustomFormat; }
            set { _CustomFormat = value; }
        }
        #endregion
    }
}
