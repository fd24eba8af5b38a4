/*
 * TextUIMetadata is a base for classes that register TextUIDescriptor entries keyed by property
 * name and then answer lookups for text, abbreviation or type converter. Subclasses fill the table
 * through Add and may prune it with RemoveTextUIDescriptors. Lookups for an unregistered name
 * return an empty string or null instead of throwing. EnsurePropertiesMatch compares the table
 * with the properties of a given type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BradeZo.Globalization
{
    public abstract class TextUIMetadata
    {
        #region  REGION Instance Properties 
        private Dictionary<string, TextUIDescriptor> TextUIDescriptors
        {
            get;
            set;
        }
        #endregion

        #region  REGION Constructor 
        public TextUIMetadata()
        {
            TextUIDescriptors = new Dictionary<string, TextUIDescriptor>();
        }
        #endregion

        #region  REGION Textual resources API 
        /// <summary>
        /// Entries are keyed by the descriptor's PropertyName. Adding a second descriptor for the
        /// same property throws ArgumentException, and a null name throws ArgumentNullException.
        /// </summary>
        protected void Add(TextUIDescriptor description)
        {
            TextUIDescriptors.Add(description.PropertyName, description);
        }

        /// <summary>
        /// Names that are not registered are skipped without error.
        /// </summary>
        protected internal void RemoveTextUIDescriptors(params string[] properties)
        {
            foreach (var p in properties)
            {
                TextUIDescriptor description;
                if (TextUIDescriptors.TryGetValue(p, out description))
                {
                    TextUIDescriptors.Remove(p);
                }
            }
        }

        /// <summary>
        /// Returns an empty string, not null, for an unregistered property. A null propertyName
        /// makes the dictionary lookup throw ArgumentNullException.
        /// </summary>
        public virtual string GetText(string propertyName)
        {
            String description = String.Empty;
            TextUIDescriptor textUIDescriptor;
            if (TextUIDescriptors.TryGetValue(propertyName, out textUIDescriptor))
            {
                description = textUIDescriptor.Text;
            }
            return description;
        }

        public string GetAbbreviation(string propertyName)
        {
            String abbreviation = String.Empty;
            TextUIDescriptor textUIDescriptor;
            if (TextUIDescriptors.TryGetValue(propertyName, out textUIDescriptor))
            {
                abbreviation = textUIDescriptor.Abbreviation;
            }
            return abbreviation;
        }

        /// <summary>
        /// Returns null for an unregistered property, so callers must handle a missing converter.
        /// </summary>
        public virtual ITypeConverter GetTypeConverter(string propertyName)
        {
            ITypeConverter typeConverter = null;
            TextUIDescriptor textUIDescriptor;
            if (TextUIDescriptors.TryGetValue(propertyName, out textUIDescriptor))
            {
                typeConverter = textUIDescriptor.TypeConverter;
            }
            return typeConverter;
        }

        /// <summary>
        /// Returns the live key collection, so later additions and removals show through it.
        /// Changing the table while enumerating it throws.
        /// </summary>
        public IEnumerable<string> GetPropertyNames()
        {
            return TextUIDescriptors.Keys;
        }
        #endregion

        #region  REGION Diagnostic 
        /// <summary>
        /// Collects descriptor names that the given type has no property for. If there are any, it
        /// throws InvalidOperationException with the names in the message, each followed by three
        /// spaces. For example, descriptors for A and B on a type with only A yield "B   ". Extra
        /// properties on the type are not reported.
        /// </summary>
        public void EnsurePropertiesMatch(System.Type typeOfObject)
        {
            var properties = typeOfObject.GetTypeInfo().GetAllProperties().Select(p => p.Name);
            var missingProperties = TextUIDescriptors.Values.Select(p => p.PropertyName).Except(properties).ToList();
            if (missingProperties.Count != 0)
            {
                string concat = string.Empty;
                foreach (var mp in missingProperties)
                {
                    concat += mp + "   ";
                }
                throw new InvalidOperationException(concat);
            }
        }
        #endregion
    }
}
