using System;

namespace BradeZo.Core.Web
{
	/// <summary>
	/// Base64 URL encoder.
	/// </summary>
	public static class Base64Url
	{
		/// <summary>
		/// Decodes the toDecode.
		/// </summary>
		/// <returns>The decode.</returns>
		/// <param name="toDecode">To decode.</param>
		public static byte[] Decode(string toDecode)
		{
			string output = toDecode;
			output = output.Replace('-', '+'); // 62nd char of encoding
			output = output.Replace('_', '/'); // 63rd char of encoding
			// Base64 maps every three bytes to four characters. A remainder of 1 cannot come from
			// any byte count, so it is rejected. A length of 6 is padded with "==" to 8.
			switch (output.Length % 4) // Pad with trailing '='s
			{
				case 0: break; // No pad chars in this case
				case 2: output += "=="; break; // Two pad chars
				case 3: output += "="; break; // One pad char
				default: throw new ArgumentOutOfRangeException("toDecode", "Illegal base64url string!");
			}
			return Convert.FromBase64String(output); // Standard base64 decoder
		}

		/// <summary>
		/// Encode the specified toEncode.
		/// </summary>
		/// <param name="toEncode">To encode.</param>
		public static string Encode(byte[] toEncode)
		{
			string output = Convert.ToBase64String(toEncode); // Regular base64 encoder
			// '=' appears only at the end, so the text before the first '=' is the unpadded body.
			// Empty input gives an empty string.
			output = output.Split('=')[0]; // Remove any trailing '='s
			output = output.Replace('+', '-'); // 62nd char of encoding
			output = output.Replace('/', '_'); // 63rd char of encoding
			return output;
		}
	}
}
