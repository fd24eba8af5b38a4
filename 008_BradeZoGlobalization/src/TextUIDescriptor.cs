/*
 * Ties a property name to its display text, an abbreviation and an ITypeConverter. The constructor
 * fixes all four values and checks none of them for null.
 */
namespace BradeZo.Globalization
{
    public class TextUIDescriptor
    {
        #region  REGION Instance Properties 
        public string PropertyName
        {
            get;
            private set;
        }

        public string Text
        {
            get;
            private set;
        }

        public string Abbreviation
        {
            get;
            private set;
        }

        public ITypeConverter TypeConverter
        {
            get;
            private set;
        }
        #endregion

        #region  REGION Constructor 
        /// <summary>
        /// When no abbreviation is given, the full text also serves as the abbreviation.
        /// </summary>
        public TextUIDescriptor(string propertyName, string text, ITypeConverter typeConverter) : this(propertyName, text, text, typeConverter)
        {
        }

        public TextUIDescriptor(string propertyName, string text, string abbreviation, ITypeConverter typeConverter)
        {
            Text = text;
            PropertyName = propertyName;
            TypeConverter = typeConverter;
            Abbreviation = abbreviation;
        }
        #endregion
    }
}
