using System;

namespace BradeZo.Security
{
    /// <summary>
    /// Chart cipher named by the charts. Deciphering protected charts needs the maker's key and
    /// cipher, which this build does not have: both methods refuse.
    /// </summary>
    public class BlowFisher : IBlowFisher
    {
        public void Decipher(byte[] sensitiveData, int length, bool full = false)
        {
            throw new NotSupportedException("Chart cipher not available");
        }

        public void Encipher(byte[] sensitiveData, int length, bool full = false)
        {
            throw new NotSupportedException("Chart cipher not available");
        }
    }
}
