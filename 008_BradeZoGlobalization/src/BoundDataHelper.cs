using System;
using System.Reflection;

namespace BradeZo.Globalization
{
    /// <summary>
    /// Helper containing static methods.
    /// </summary>
    public static class BoundDataHelper
    {
        /// <summary>
        /// Returns the PropertyInfo object for the PropertyDescriptor corresponding to a specified property name on the specified object.
        /// </summary>
        /// <param name="dataSource">Object to search into.</param>
        /// <param name="dataMember">Name of the searched property.</param>
        /// <returns>Associated PropertyInfo if the data member is accessible; otherwise, null.</returns>
        public static PropertyInfo GetBoundProperty(object dataSource, string dataMember)
        {
            if (dataSource == null)
            {
                throw new ArgumentNullException(nameof(dataSource));
            }

            if (dataMember == null)
            {
                throw new ArgumentNullException(nameof(dataMember));
            }

            if (dataMember.Length == 0)
            {
                throw new ArgumentOutOfRangeException(nameof(dataMember));
            }

            // Reflection failures are swallowed, so callers see null for both "not found" and
            // "lookup failed".
            try
            {

                return dataSource.GetType().GetRuntimeProperty(dataMember);
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// Returns the PropertyInfo object for the PropertyDescriptor corresponding to a specified property name on the specified nested object.
        /// </summary>
        /// <param name="dataSource">Object to search into.</param>
        /// <param name="dataMember">Name of the first property to reach the desired object.</param>
        /// <param name="nestedProperty">Name of the property to search inside the object reached through the parameter dataMember.</param>
        /// <returns>Associated PropertyInfo if the data member is accessible; otherwise, null.</returns>
        public static PropertyInfo GetBoundProperty(object dataSource, string dataMember, string nestedProperty)
        {
            if (dataSource == null)
            {
                throw new ArgumentNullException(nameof(dataSource));
            }

            if (dataMember == null)
            {
                throw new ArgumentNullException(nameof(dataMember));
            }

            if (dataMember.Length == 0)
            {
                throw new ArgumentOutOfRangeException(nameof(dataMember));
            }

            // A missing nested name is treated as "not found" rather than as an argument error.
            if (string.IsNullOrEmpty(nestedProperty))
            {
                return null;
            }

            try
            {
                // If the intermediate object is null, GetType throws. That is caught below and
                // yields null. Only properties declared directly on the nested type are found.
                return GetNestedDataSourceObject(dataSource, dataMember).GetType().GetTypeInfo().GetDeclaredProperty(nestedProperty);
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// Returns the Event object for the Event corresponding to a specified event name on the specified object.
        /// </summary>
        /// <param name="instance">Object to search into.</param>
        /// <param name="eventName">Event to search.</param>
        /// <returns>Associated Event if is a valid event; otherwise, null if not found or the event is static memory.</returns>
        public static EventInfo GetEventInfo(object instance, string eventName)
        {
            if (instance == null)
            {
                throw new ArgumentNullException(nameof(instance));
            }

            Type type = instance.GetType();
            // As described @ http://msdn.microsoft.com/en-us/library/system.type.getevents.aspx
            // "It is possible that this method will return more than one event with the same name,
            // but differing in local implementation. For example, if two interfaces are inherited by
            // the current Type, and each has a method with the same name, both will be returned."
            EventInfo result = null;
            EventInfo eqEvent = type.GetRuntimeEvent(eventName);

            // Don't bind to static events
            if (eqEvent != null && !eqEvent.AddMethod.IsStatic && !eqEvent.RemoveMethod.IsStatic)
            {
                result = eqEvent;
            }

            return result;
        }

        /// <summary>
        /// Returns null when the member is missing, its getter throws, or the inputs are empty.
        /// </summary>
        private static object GetNestedDataSourceObject(object dataSource, string dataMember)
        {
            if (dataSource != null && !string.IsNullOrEmpty(dataMember))
            {
                PropertyInfo propertyInfo = GetBoundProperty(dataSource, dataMember);

                if (propertyInfo != null)
                {
                    try
                    {
                        return propertyInfo.GetValue(dataSource, null);
                    }
                    catch
                    {
                    }
                }
            }

            return null;
        }
    }
}
