using BradeZo.Globalization.Internal;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;

namespace BradeZo.Globalization
{
    /// <summary>
    /// Represents a read/write collection of <see cref="FormatExtender"/>.
    /// </summary>
    [DebuggerDisplay("Count = {Data.Count}")]
    public sealed class FormatExtenderCollection : ICollection<FormatExtender>
    {
        /// <summary>
        /// Each "key=value" pair is one capture of the repeated "extensions" group, so several
        /// pairs come out of one match. A value cannot hold '=', so the lazy value stops where the
        /// next key begins and a key may start with ';'. Separators are stripped per capture before
        /// each pair is parsed.
        /// </summary>
        private const string EXTENSION_PATTERN = @"^(?:\ ?;?\ ?)" +
                                                 @"(?<extensions>(?<key>[^;=]+)=" +
                                                 @"(?<value>[^=\x00]+?))+" +
                                                 @"(?(?=;);" +
                                                 @"\ ?$|$)";

        /// <summary>
        /// This compiled instance is never used; parsing calls the static Regex methods with a
        /// three-second timeout instead.
        /// </summary>
        private static readonly Regex _FormatRegex = new Regex(EXTENSION_PATTERN);

        /// <summary>
        /// Gets the list that contains elements of this collection.
        /// </summary>
        private List<FormatExtender> Data { get; set; }

        /// <summary>
        /// Gets if this collection is read only.
        /// </summary>
        private bool ReadOnly { get; set; }


        /// <summary>
        /// Initialize a new instance of <see cref="FormatExtenderCollection"/> class.
        /// </summary>
        public FormatExtenderCollection()
        {
            Data = new List<FormatExtender>();
        }


        /// <summary>
        /// Gets the <see cref="FormatExtender"/> with the given key, contained in this collection. Returns null if there is no <see cref="FormatExtender"/> with the given key.
        /// </summary>
        public FormatExtender Get(string key)
        {
            FormatExtender result;
            TryGet(key, out result);
            return result;
        }

        /// <summary>
        /// Returns true if this collection contains an item with given key, and false if not.
        /// When the function returns true the value of the result parameter is the first <see cref="FormatExtender"/> with given key found in the collection.
        /// </summary>
        public bool TryGet(string key, out FormatExtender result)
        {
            // Only the first item with a matching key is returned; Add refuses a duplicate key, so
            // normally there is at most one.
            result = Data.FirstOrDefault(item => item.IsKeyEqualTo(key));
            return result != null;
        }

        /// <summary>
        /// Gets the value of the <see cref="FormatExtender"/> with the given key, contained in this collection. Returns null if there is no <see cref="FormatExtender"/> with the given key.
        /// </summary>
        public string GetValue(string key)
        {
            string result;
            TryGetValue(key, out result);
            return result;
        }

        /// <summary>
        /// Returns true if this collection contains an item with given key, and false if not.
        /// When the function returns true the value of the result parameter is the value of the first <see cref="FormatExtender"/> with given key found in the collection.
        /// </summary>
        public bool TryGetValue(string key, out string result)
        {
            result = null;
            FormatExtender extender;
            if (TryGet(key, out extender))
            {
                result = extender.Value;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true if this collection contains an item with given key, and false if not.
        /// When the function returns true the value of the result parameter is the value of <see cref="FormatExtender"/>, which have a value(witch can be converted to T), with given key found in the collection.
        /// </summary>
        public bool TryGetValueAs<T>(string key, out T result) where T : struct
        {
            result = default(T);
            FormatExtender extender;
            // Returns false both when the key is missing and when the value cannot be converted to
            // T; in both cases result stays default(T).
            return TryGet(key, out extender) && extender.TryGetValueAs<T>(out result);
        }


        /// <summary>
        /// Gets whether the collection contains a <see cref="FormatExtender"/> with the given key.
        /// </summary>
        public bool Contains(string key)
        {
            // Goes through Get, so the match uses IsKeyEqualTo rather than reference equality.
            return Get(key) != null;
        }

        /// <summary>
        /// Gets whether the collection contains the given <see cref="FormatExtender"/>.
        /// </summary>
        public bool Contains(FormatExtender item)
        {
            // Unlike Contains(string), this compares item references through List.Contains and not
            // by key.
            return Data.Contains(item);
        }


        /// <summary>
        /// Converts the specified string representation of one or more name/value pairs
        /// to its <see cref="FormatExtenderCollection"/> equivalent. A thrown exception indicates failure to convert.
        /// </summary>
        /// <param name="value">Specify an exact format, but value can has trailing space(s).</param>
        /// <exception cref="System.FormatException">value is does not represent an exact format.</exception>
        public static FormatExtenderCollection Parse(string value)
        {
            FormatExtenderCollection result;
            Exception exception;
            // PrivateTryParse always sets an exception on failure, so this throw never receives
            // null.
            if (!PrivateTryParse(value, out result, out exception))
                throw exception;

            return result;
        }

        /// <summary>
        /// Tries to convert the specified string representation of one or more name/value pairs to its
        /// <see cref="FormatExtenderCollection"/> equivalent and returns a value that indicates whether the conversion succeeded.
        /// </summary>
        /// <param name="value">Specify an exact format, but value can has trailing space(s).</param>
        public static bool TryParse(string value, out FormatExtenderCollection result)
        {
            Exception exception;
            return PrivateTryParse(value, out result, out exception);
        }


        /// <summary>
        /// Add an key/value pair in the collection.
        /// </summary>
        public void Add(FormatExtender item)
        {
            if (IsReadOnly)
                throw new NotSupportedException();
            // A null item and an item with an empty key are both reported as
            // ArgumentNullException.
            if (item == null || string.IsNullOrEmpty(item.Key))
                throw new ArgumentNullException("item");
            // A duplicate key, matched through IsKeyEqualTo, is rejected so that lookups by key
            // stay unambiguous.
            if (Contains(item.Key))
                throw new ArgumentOutOfRangeException("item");

            Data.Add(item);
        }

        /// <summary>
        /// Add a key with its value.
        /// </summary>
        public void Add(string key, string value)
        {
            if (IsReadOnly)
                throw new NotSupportedException();

            FormatExtender item = new FormatExtender(key, value);
            Add(item);
        }

        /// <summary>
        /// Adds multiple items to the collection.
        /// </summary>
        public void AddRange(IEnumerable<FormatExtender> collection)
        {
            if (IsReadOnly)
                throw new NotSupportedException();
            if (collection == null)
                throw new ArgumentNullException("collection");

            // Items are added one by one; if one fails, the earlier ones stay in the collection.
            foreach (var item in collection)
            {
                Add(item);
            }
        }

        /// <summary>
        /// Removes all items from the collection.
        /// </summary>
        public void Clear()
        {
            if (IsReadOnly)
                throw new NotSupportedException();

            Data.Clear();
        }


        /// <summary>
        /// Removes the item with the (first) given key from the collection.
        /// Returns true if the item was successfully removed and false if it was not found in the collection.
        /// </summary>
        public bool Remove(string key)
        {
            if (IsReadOnly)
                throw new NotSupportedException();

            // A missing key makes Get return null, and Remove(null) returns false instead of
            // throwing.
            return Remove(Get(key));
        }

        /// <summary>
        /// Removes the given <see cref="FormatExtender"/> from the collection.
        /// Returns true if the item was successfully removed and false if it was not found in the collection.
        /// </summary>
        public bool Remove(FormatExtender item)
        {
            if (IsReadOnly)
                throw new NotSupportedException();

            return item != null && Data.Remove(item);
        }


        /// <summary>
        /// Gets the number of items in the collection.
        /// </summary>
        public int Count { get { return Data.Count; } }

        /// <summary>
        /// Returns a <see cref="System.Collections.Generic.IEnumerator{T}"/>.
        /// </summary>
        public IEnumerator<FormatExtender> GetEnumerator()
        {
            return Data.GetEnumerator();
        }

        /// <summary>
        /// Returns a <see cref="System.Collections.IEnumerator"/>.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return Data.GetEnumerator();
        }


        /// <summary>
        /// Gets whether the collection is marked as read only. When this is true Add, AddRange, Clear
        /// and Remove will raise an exception.
        /// </summary>
        public bool IsReadOnly
        {
            get { return ReadOnly; }
        }

        /// <summary>
        /// Mark the collection as read only. Then Add, AddRange, Clear and Remove will raise an exception.
        /// </summary>
        public void SetReadOnly()
        {
            // One-way switch: nothing shown sets ReadOnly back to false.
            ReadOnly = true;
        }


        /// <summary>
        /// Copies the elements of the collection to an array, starting at a particular index.
        /// </summary>
        public void CopyTo(FormatExtender[] array, int arrayIndex)
        {
            Data.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Provides a read-only, indexed version of this collection.
        /// </summary>
        public ReadOnlyCollection<FormatExtender> AsReadOnly()
        {
            // The wrapper is a live view of Data, so later changes to a writable collection show
            // through it.
            return new ReadOnlyCollection<FormatExtender>(Data);
        }


        public override string ToString()
        {
            // Joins with "; ", which the pattern accepts again, so the output of ToString can be
            // parsed back.
            return string.Join("; ", Data.Select(item => item.ToString()));
        }

        private static bool PrivateTryParse(string value, out FormatExtenderCollection result, out Exception exception)
        {
            result = null;
            exception = null;

            try
            {
                // The three-second timeout bounds matching time; a RegexMatchTimeoutException
                // lands in the general catch and is turned into a FormatException.
                if (Regex.IsMatch(value, EXTENSION_PATTERN, RegexOptions.None, TimeSpan.FromSeconds(3)))
                {
                    FormatExtenderCollection resultAll = new FormatExtenderCollection();
                    Match match = Regex.Match(value, EXTENSION_PATTERN, RegexOptions.None, TimeSpan.FromSeconds(3));
                    Group extender = match.Groups["extensions"];
                    if (extender != null && extender.Success && extender.Captures.Count >= 1)
                    {
                        bool parseSuccessful = true;

                        for (int i = 0; i < extender.Captures.Count; i++)
                        {
                            // Each capture can carry a leading ';' or space taken from the
                            // separator, so both are removed before parsing the pair.
                            string formatExtender = extender.Captures[i].Value.Trim(' ', ';');

                            FormatExtender item;
                            if (FormatExtender.TryParse(formatExtender, out item))
                            {
                                // Add throws on a duplicate key; that exception is caught below
                                // and turns the whole parse into a failure.
                                resultAll.Add(item);
                            }
                            else
                            {
                                // The loop keeps going, but a single bad pair leaves result null,
                                // so no partial collection is ever returned.
                                parseSuccessful = false;
                            }
                        }

                        if (parseSuccessful)
                        {
                            result = resultAll;
                        }
                    }
                }
            }
            catch (FormatException fe)
            {
                exception = fe;
            }
            catch (Exception ex)
            {
                exception = new FormatException(ExceptionStrings.InvalidFormat, ex);
            }

            // Covers every silent failure: no match, no captures, or a pair that would not parse.
            if (result == null)
            {
                exception = new FormatException(ExceptionStrings.InvalidFormat);
            }

            return exception == null;
        }
    }
}
