using System.Net.Http;

namespace BradeZo.Core.Web
{
	/// <summary>
	/// Http request message fluent extensions.
	/// </summary>
	internal static class HttpMessageFluentExtensions
	{
		/// <summary>
		/// Gets the property.
		/// </summary>
		/// <returns>The property.</returns>
		/// <param name="requestMessage">Request message.</param>
		/// <param name="key">Key.</param>
		/// <typeparam name="TProp">The 1st type parameter.</typeparam>
		public static TProp GetProperty<TProp>(
			this HttpRequestMessage requestMessage,
			string key)
		{
			// A missing key returns default(TProp), which cannot be told apart from a stored
			// default; TryGetProperty can.
			if (!requestMessage.Properties.TryGetValue(key, out object obj))
			{
				return default;
			}

			// A direct cast: a value of another type throws InvalidCastException. A stored null
			// with a value-type TProp throws NullReferenceException.
			return (TProp)obj;
		}

		/// <summary>
		/// Tries the get property.
		/// </summary>
		/// <returns><c>true</c>, if get property was tryed, <c>false</c> otherwise.</returns>
		/// <param name="requestMessage">Request message.</param>
		/// <param name="key">Key.</param>
		/// <param name="prop">Property.</param>
		/// <typeparam name="TProp">The 1st type parameter.</typeparam>
		public static bool TryGetProperty<TProp>(
			this HttpRequestMessage requestMessage,
			string key,
			out TProp prop)
		{
			if(requestMessage.Properties.TryGetValue(key, out object obj))
			{
				// Same cast as GetProperty, so a value of the wrong type throws rather than
				// returning false.
				prop = (TProp)obj;
				return true;
			}
			prop = default;
			return false;
		}

		/// <summary>
		/// Determines whether this instance is property set the specified requestMessage key.
		/// </summary>
		/// <returns><c>true</c> if this instance is property set the specified requestMessage key; otherwise, <c>false</c>.</returns>
		/// <param name="requestMessage">Request message.</param>
		/// <param name="key">Key.</param>
		public static bool IsPropertySet(
			this HttpRequestMessage requestMessage,
			string key)
		{
			// True even when the stored value is null.
			return requestMessage.Properties.ContainsKey(key);
		}
	}
}
