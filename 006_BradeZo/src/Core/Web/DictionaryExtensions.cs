using System;
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace BradeZo.Core.Web
{
#pragma warning disable 1591
	/// <summary>
	/// Extensions methods for common dictionary implementations.
	/// </summary>
	internal static class DictionaryExtensions
	{
		/// <summary>
		/// Removes a key from a <see cref="ConcurrentDictionary{TKey,TValue}"/>.
		/// </summary>
		/// <typeparam name="TKey">The key type.</typeparam>
		/// <typeparam name="TValue">The value type.</typeparam>
		/// <param name="dictionary">The dictionary.</param>
		/// <param name="key">The key.</param>
		/// <remarks>
		/// The <see cref="ConcurrentDictionary{TKey,TValue}"/> doesn't contain a <c>Remove</c> method,
		/// but instead only a conditional <c>TryRemove</c> method. This method makes it easier
		/// to not have to use <c>out parameters</c> for the value that <c>TryRemove</c> requests when removing
		/// the key.
		/// </remarks>
		public static void Remove<TKey, TValue>(
			this ConcurrentDictionary<TKey, TValue> dictionary, TKey key)
		{
			// The interface Remove works without an out parameter and reports whether the key was
			// present; that result is dropped. A missing key is not an error.
			if (key == null) throw new ArgumentNullException(nameof(key));

			((IDictionary<TKey, TValue>)dictionary).Remove(key);
		}

		/// <summary>
		/// Gets the value with the specified key from the <see cref="IDictionary{TKey,TValue}"/> if it is available.
		/// If the specified key is not found, a value is generated and added to the dictionary using the
		/// specified value factory function.
		/// </summary>
		/// <param name="dictionary">The dictionary.</param>
		/// <param name="key">The key.</param>
		/// <param name="valueFactory">The value factory function.</param>
		/// <returns>
		/// Either the existing value at the key to the dictionary or a newly generated key of type
		/// <typeparamref name="TValue"/>.
		/// </returns>
		/// <typeparam name="TKey">The key type.</typeparam>
		/// <typeparam name="TValue">The value type.</typeparam>
		public static TValue GetOrAdd<TKey, TValue>(this IDictionary<TKey, TValue> dictionary,
													TKey key, Func<TKey, TValue> valueFactory)
		{
			if (key == null) throw new ArgumentNullException(nameof(key));

			// ConcurrentDictionary's own GetOrAdd stores a single value per key. Under contention,
			// valueFactory may still run more than once, and the extra results are discarded.
			if (dictionary is ConcurrentDictionary<TKey, TValue> concurrent)
			{
				return concurrent.GetOrAdd(key, valueFactory);
			}

			TValue value;
			if (dictionary.TryGetValue(key, out value))
			{
				return value;
			}

			// If valueFactory throws, nothing is added. Lookup and add are two separate steps on a
			// plain dictionary.
			value = valueFactory(key);
			dictionary.Add(key, value);
			return value;
		}

		/// <summary>
		/// Tries to add the specified key and value to the dictionary.
		/// </summary>
		/// <param name="dictionary">The dictionary.</param>
		/// <param name="key">The key.</param>
		/// <param name="value">The value.</param>
		/// <typeparam name="TKey">The key type.</typeparam>
		/// <typeparam name="TValue">The value type.</typeparam>
		public static bool TryAdd<TKey, TValue>(this IDictionary<TKey, TValue> dictionary,
												TKey key, TValue value)
		{
			if (key == null) throw new ArgumentNullException(nameof(key));

			if (dictionary is ConcurrentDictionary<TKey, TValue> concurrent)
			{
				return concurrent.TryAdd(key, value);
			}

			// An existing key returns false here instead of Add throwing an ArgumentException.
			if (dictionary.ContainsKey(key))
			{
				return false;
			}
			dictionary.Add(key, value);
			return true;
		}

		/// <summary>
		/// Tries to remove the value with the given key from the dictionary.
		/// </summary>
		/// <param name="dictionary">The dictionary.</param>
		/// <param name="key">The key.</param>
		/// <param name="value">The value.</param>
		/// <typeparam name="TKey">The key type.</typeparam>
		/// <typeparam name="TValue">The value type.</typeparam>
		public static bool TryRemove<TKey, TValue>(this IDictionary<TKey, TValue> dictionary,
													TKey key, out TValue value)
		{
			if (key == null) throw new ArgumentNullException(nameof(key));

			if (dictionary is ConcurrentDictionary<TKey, TValue> concurrent)
			{
				return concurrent.TryRemove(key, out value);
			}

			// When found, value holds the stored value even though the removal happens afterwards.
			// When the key is missing, value is default.
			if (!dictionary.TryGetValue(key, out value))
			{
				return false;
			}
			return dictionary.Remove(key);
		}

		/// <summary>
		/// Tries to update the existing value with a new value.
		/// </summary>
		/// <param name="dictionary">The dictionary.</param>
		/// <param name="key">The key.</param>
		/// <param name="newValue">The new value.</param>
		/// <param name="comparisonValue">The comparison value.</param>
		/// <typeparam name="TKey">The key type.</typeparam>
		/// <typeparam name="TValue">The value type.</typeparam>
		public static bool TryUpdate<TKey, TValue>(this IDictionary<TKey, TValue> dictionary,
													TKey key, TValue newValue, TValue comparisonValue)
		{
			if (key == null) throw new ArgumentNullException(nameof(key));

			if (dictionary is ConcurrentDictionary<TKey, TValue> concurrent)
			{
				return concurrent.TryUpdate(key, newValue, comparisonValue);
			}

			TValue value;
			if (!dictionary.TryGetValue(key, out value))
			{
				return false;
			}
			// With Object.Equals, two nulls match; otherwise the stored value's Equals decides.
			if (!Object.Equals(value, comparisonValue))
			{
				return false;
			}
			dictionary[key] = newValue;
			return true;
		}

		/// <summary>
		/// Copies all key-value pairs from one dictionary to a different dictionary that doesn't
		/// already contain any of the keys of the source dictionary.
		/// </summary>
		/// <typeparam name="TKey">The key type.</typeparam>
		/// <typeparam name="TValue">The value type.</typeparam>
		/// <param name="source">The source dictionary.</param>
		/// <param name="target">The target dictionary.</param>
		public static void CopyTo<TKey, TValue>(
			this IDictionary<TKey, TValue> source,
			IDictionary<TKey, TValue> target)
		{
			// Add throws on the first key already in target. Pairs copied before that key stay in
			// target.
			foreach (var key in source.Keys)
			{
				target.Add(key, source[key]);
			}
		}
	}
}
