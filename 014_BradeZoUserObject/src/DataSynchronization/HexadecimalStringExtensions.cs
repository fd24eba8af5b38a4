using System;

namespace BradeZo.UserObject.DataSynchronization
{
    /// <summary>
    /// Conversions between bytes and the hexadecimal text of SQLite blob literals (X'…').
    /// </summary>
    internal static class HexadecimalStringExtensions
    {
        /// <summary>
        /// Reads a hexadecimal text, two digits a byte.
        /// </summary>
        public static byte[] ToByteArray(this string hexadecimal)
        {
            return Convert.FromHexString(hexadecimal);
        }

        /// <summary>
        /// Writes the bytes as upper-case hexadecimal text, two digits a byte.
        /// </summary>
        public static string ToHexadecimalString(this byte[] bytes)
        {
            return Convert.ToHexString(bytes);
        }
    }
}
