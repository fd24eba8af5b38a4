using System;

namespace BradeZo.Core
{
    /// <summary>
    /// Thrown when adding or changing user objects would go over a limit.
    /// </summary>
    public class UserObjectLimitExceededException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UserObjectLimitExceededException"/> class.
        /// </summary>
        /// <param name="reason">The limit that was exceeded.</param>
        public UserObjectLimitExceededException(UserObjectLimitExceededReason reason)
            : base("User object limit exceeded: " + reason)
        {
            Reason = reason;
        }

        /// <summary>
        /// Gets the limit that was exceeded.
        /// </summary>
        public UserObjectLimitExceededReason Reason { get; private set; }
    }
}
