/*
 * Class-level attribute, allowed at most once per class, that holds a Type; the type is stored
 * unchecked and is read-only after construction.
 */
using System;
using System.Reflection;

namespace BradeZo.Globalization
{
    [Obfuscation]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class UIMetadataAttribute : Attribute
    {
        public Type MetadataType
        {
            get;
            private set;
        }


        public UIMetadataAttribute(Type metadataType)
        {
            MetadataType = metadataType;
        }
    }
}
