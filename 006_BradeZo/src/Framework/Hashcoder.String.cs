namespace BradeZo.Framework
{
    /// <summary>
    /// Tools for generating HashCodes based on value
    /// </summary>
    public static partial class HashCoder
    {
        /// <summary>
        /// Generate a HashCode for the given string, from its characters only, so that it is the
        /// same in every process (string.GetHashCode is not).
        /// </summary>
        /// <param name="s">String to generate the hashcode from</param>
        /// <returns>Int corresponding to hashCode</returns>
        public static int Generate(string s)
        {
            if (s == null)
            {
                return 0;
            }

            int hash = 17;
            unchecked
            {
                foreach (char c in s)
                {
                    hash = hash * 31 + c;
                }
            }

            return hash;
        }
    }
}
