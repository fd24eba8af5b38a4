using System.Text.RegularExpressions;

namespace TZCompanion
{
    /// <summary>
    /// Limits and input patterns shared by the app's edit screens and its report upload.
    /// </summary>
    public class TZCompanionApplicationData
    {
        private static TZCompanionApplicationData _Instance = null;

        /// <summary>
        /// Lazily created on first access.
        /// </summary>
        public static TZCompanionApplicationData Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new TZCompanionApplicationData();
                }
                return _Instance;
            }
        }

        /// <summary>
        /// Longest user object name the UserObject API stores without shortening it.
        /// </summary>
        public int MaxNameLength { get; } = 32;

        /// <summary>
        /// Longest user object comment the UserObject API stores without shortening it.
        /// </summary>
        public int MaxCommentLength { get; } = 64;

        /// <summary>
        /// Matches text holding any character that cannot be part of a number (digits, a decimal
        /// separator or a sign).
        /// </summary>
        public Regex NonNumericRegex { get; } = new Regex(@"[^0-9\.,\-]");

        /// <summary>
        /// Matches a whole e-mail address: a local part, '@' and a dotted domain.
        /// </summary>
        public Regex EmailRegex { get; } = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");
    }
}
