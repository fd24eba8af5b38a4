/*
 * Holds S-57 attribute values keyed by S57AttributeType, storing each value as an untyped object.
 * The typed getters read a key and fall back to 0, 0.0 or an empty string when the key is absent
 * or maps to null. Add, SetField and the exposed dictionary all write into the same store. Compare
 * checks two sets for equal content, comparing string and int arrays element by element.
 */
using System.Collections.Generic;


namespace BradeZo.Model.NativeS57
{
    public class MxAttributes
    {
        /// <summary>
        /// Backing store shared by every member; it may be the caller's own dictionary rather than
        /// a copy.
        /// </summary>
        Dictionary<S57AttributeType, object> _Attributes;

        public MxAttributes()
        {
            _Attributes = new Dictionary<S57AttributeType, object>();
        }

        /// <summary>
        /// Keeps the given dictionary by reference, so later changes on either side are seen by
        /// both; a null argument makes the other members throw.
        /// </summary>
        public MxAttributes(Dictionary<S57AttributeType, object> attributes)
        {
            _Attributes = attributes;
        }

        /// <summary>
        /// Throws ArgumentException if the key already exists; SetField overwrites instead.
        /// </summary>
        public void Add(S57AttributeType key, object value)
        {
            _Attributes.Add(key, value);
        }

        public bool TryGetValue(S57AttributeType key, out object value)
        {
            return _Attributes.TryGetValue(key, out value);
        }

        public int GetFieldAsInteger(S57AttributeType attributeType)
        {
            object attributeIntValue;
            int value = 0;
            _Attributes.TryGetValue(attributeType, out attributeIntValue);
            if (attributeIntValue != null)
            {
                // Unboxing needs the exact stored type, so a boxed long or short throws
                // InvalidCastException instead of converting.
                value = (int)attributeIntValue;
            }

            return value;
        }

        public double GetFieldAsDouble(S57AttributeType attributeType)
        {
            object attributeDoubleValue;
            double value = 0.0;
            _Attributes.TryGetValue(attributeType, out attributeDoubleValue);
            if (attributeDoubleValue != null)
            {
                value = (double)attributeDoubleValue;
            }

            return value;
        }

        public string GetFieldAsString(S57AttributeType attributeType)
        {
            object attributeStringValue;
            string value = string.Empty;
            _Attributes.TryGetValue(attributeType, out attributeStringValue);
            if (attributeStringValue != null)
            {
                // Non-string values come back through ToString, so a stored int 5 yields "5".
                value = attributeStringValue.ToString();
            }

            return value;
        }

        public object GetValue(S57AttributeType attrType)
        {
            object val;
            _Attributes.TryGetValue(attrType, out val);
            return val;
        }

        /// <summary>
        /// True for a key mapped to null, even though the getters then return their defaults.
        /// </summary>
        public bool IsFieldSet(S57AttributeType attributeType)
        {
            bool set = _Attributes.ContainsKey(attributeType);
            return set;
        }

        public int GetFieldCount()
        {
            return _Attributes.Count;
        }

        public void SetField(S57AttributeType attributeType, object value)
        {
            _Attributes[attributeType] = value;
        }

        public static bool Compare(MxAttributes first, MxAttributes second)
        {
            // Reference check, so two nulls or the same instance count as equal without walking
            // the entries.
            if ((object)first == (object)second)
            {
                return true;
            }

            if (first == null || second == null)
            {
                return false;
            }

            // Equal counts, plus every key of first being found in second, mean the key sets
            // match.
            if (first._Attributes.Count != second._Attributes.Count)
            {
                return false;
            }

            // The default comparer calls Equals, so boxed numbers and strings compare by value,
            // while arrays of other element types compare by reference.
            var dictComparer = EqualityComparer<object>.Default;
            foreach (var kvFirst in first._Attributes)
            {
                object secondValue;

                if (!second._Attributes.TryGetValue(kvFirst.Key, out secondValue))
                {
                    return false;
                }

                // The branch follows the type of the second value; two separate arrays holding
                // "a","b" count as equal here.
                if (secondValue is string[])
                {
                    string[] tabFirst = (string[])kvFirst.Value;
                    string[] tabSecond = (string[])secondValue;
                    if (tabSecond.Length != tabFirst.Length)
                    {
                        return false;
                    }

                    for (int i = 0; i < tabSecond.Length; i++)
                    {
                        string initialValue = tabFirst[i];
                        string newValue = tabSecond[i];
                        if (initialValue != newValue)
                        {
                            return false;
                        }
                    }
                }
                else if (secondValue is int[])
                {
                    int[] tabFirst = (int[])kvFirst.Value;
                    int[] tabSecond = (int[])secondValue;
                    if (tabSecond.Length != tabFirst.Length)
                    {
                        return false;
                    }

                    for (int i = 0; i < tabSecond.Length; i++)
                    {
                        int initialValue = tabFirst[i];
                        int newValue = tabSecond[i];
                        if (initialValue != newValue)
                        {
                            return false;
                        }
                    }
                }
                else if (!dictComparer.Equals(kvFirst.Value, secondValue))
                {
                    return false;
                }
            }

            return true;
        }

        public Dictionary<S57AttributeType, object>.KeyCollection AttrList
        {
            get { return _Attributes.Keys; }
        }

        /// <summary>
        /// Exposes the live store; edits through it change this object and what Compare sees.
        /// </summary>
        public Dictionary<S57AttributeType, object> InternalDictionary
        {
            get { return _Attributes; }
        }
    }
}
