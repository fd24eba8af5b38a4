namespace BradeZo.Security
{
    /// <summary>
    /// Enciphers or deciphers the given byte array, treating only the first length bytes unless
    /// full is set.
    /// </summary>
    public interface IBlowFisher
    {
        /// <summary>
        /// Decipher the array
        /// </summary>
        /// <param name="sensitiveData">access password, one to decipher by array element</param>
        /// <param name="length">data's length effectively decipher</param>
        /// <param name="full">flag to full cipher</param>
        void Decipher(byte[] sensitiveData, int length, bool full = false);
        /// <summary>
        /// Encipher the array
        /// </summary>
        /// <param name="sensitiveData">access password, one to decipher by array element</param>
        /// <param name="length">data's length effectively decipher</param>
        /// <param name="full">flag to full cipher</param>
        void Encipher(byte[] sensitiveData, int length, bool full = false);
    }
}
