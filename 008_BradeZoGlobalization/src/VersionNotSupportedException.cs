/*
 * A NotSupportedException that carries the actual version plus the lowest and highest supported
 * versions, with a message naming all three. BuildFullMessage composes the message once, before
 * the base constructor runs. It formats the versions with VersionDynamicFormatTypeConverter and a
 * format string from Internal.StringTable.
 */
using System;
using System.Globalization;
using System.Text;

namespace BradeZo.Globalization
{
    public class VersionNotSupportedException : NotSupportedException
    {
        #region REGION Constructor 
        /// <summary>
        /// BuildFullMessage must be static because it runs inside the base constructor call, before
        /// this instance exists. The three properties are set only afterwards.
        /// </summary>
        public VersionNotSupportedException(Version actualVersion, Version lowestSupportedVersion, Version highestSupportedVersion) : base(BuildFullMessage(actualVersion, lowestSupportedVersion, highestSupportedVersion))
        {
            ActualVersion = actualVersion;
            LowestSupportedVersion = lowestSupportedVersion;
            HighestSupportedVersion = highestSupportedVersion;
        }
        #endregion

        #region  REGION Instance Properties 
        public Version ActualVersion
        {
            get;
            private set;
        }

        public Version LowestSupportedVersion
        {
            get;
            private set;
        }

        public Version HighestSupportedVersion
        {
            get;
            private set;
        }
        #endregion

        #region  REGION Support methods 
        /// <summary>
        /// Starts from the default NotSupportedException message, then tries to add a second line
        /// with the three formatted versions; AppendLine ends each line with a newline. Any
        /// exception thrown while converting or formatting is swallowed and the default message
        /// alone is returned. This way a failure in building the detailed text never escapes the
        /// constructor.
        /// </summary>
        private static string BuildFullMessage(Version actualVersion, Version lowestSupportedVersion, Version highestSupportedVersion)
        {
            String message = (new NotSupportedException()).Message;
            String detailedMessage = null;
            try
            {
                String actualVersionString = VersionDynamicFormatTypeConverter.Instance.ConvertToString(actualVersion);
                String lowestSupportedVersionString = VersionDynamicFormatTypeConverter.Instance.ConvertToString(lowestSupportedVersion);
                String highestSupportedVersionString = VersionDynamicFormatTypeConverter.Instance.ConvertToString(highestSupportedVersion);

                String durtherMessage = String.Format(CultureInfo.InvariantCulture, Internal.StringTable.VersionNotSupportedDetailed, actualVersionString, lowestSupportedVersionString, highestSupportedVersionString);
                StringBuilder concatenatedMessage = new StringBuilder();
                concatenatedMessage.AppendLine(message);
                concatenatedMessage.AppendLine(durtherMessage);
                detailedMessage = concatenatedMessage.ToString();
            }
            catch
            {
                // Silently discard any exception as we already have a full message with 'message'
            }

            // If an exception occured during the building of 'detailedMessage', we have to
            // return 'message', otherwise we have to return 'detailedMessage'
            return (detailedMessage ?? message);
        }
        #endregion
    }
}
