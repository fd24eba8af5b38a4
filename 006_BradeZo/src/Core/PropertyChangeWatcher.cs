/*
 * Detects changes of a value read through a getter. The getter is called once at creation to
 * record a baseline, and each HasChanged read calls it again, compares with object.Equals and
 * stores any differing value. Reading HasChanged therefore consumes the change: it returns true
 * once per change and false until the value differs again.
 */
using System;

namespace BradeZo.Core
{
    public class PropertyChangeWatcher
    {
        IPropertyChangeWatch _Watch;

        public static PropertyChangeWatcher Watch<T>(Func<T> propertyGetter)
        {
            var property = new PropertyChangeWatcher();
            property._Watch = new PropertyChangeWatch<T>(propertyGetter);
            return property;
        }

        private class PropertyChangeWatch<T> : IPropertyChangeWatch
        {
            T _Previous;
            Func<T> _GetValue;

            public PropertyChangeWatch(Func<T> getValue)
            {
                _GetValue = getValue;
                _Previous = getValue();
            }

            public bool HasChanged
            {
                get 
                {
                    var newValue = _GetValue();
                    if (object.Equals(newValue,_Previous))
                    return false;
                    _Previous = newValue;
                    return true;
                }
   
            }
        }

        public bool HasChanged
        {
            get 
            {
                return _Watch.HasChanged;
            }
        }

        interface IPropertyChangeWatch
        {
            bool HasChanged { get; }
        }
    }
}
