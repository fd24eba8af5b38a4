using System;
using BradeZo.Core;

namespace BradeZo.Model.UserObject
{
	/// <summary>
	/// Eventargs class sent to the UserObjectLimitExceeded event.
	/// </summary>
	public class UserObjectLimitExceededEventArgs : EventArgs
	{
		/// <summary>
		/// Reason for the event.
		/// This information may be useful for the receiver to adapt the message.
		/// </summary>
		public UserObjectLimitExceededReason Reason { get; private set; }

		/// <summary>
		/// True if this is the result of a user action (for example, creating a new grid and reaching the limit,
		/// adding a waypoint to an existing route, etc).
		/// False if this is the result of a server import.
		/// </summary>
		public bool IsUserAction { get; private set; }

		/// <summary>
		/// Create a new event args instance.
		/// </summary>
		public UserObjectLimitExceededEventArgs(UserObjectLimitExceededReason reason, bool isUserAction)
		{
			// Both values are fixed at construction; the receiver can use them to choose the
			// message it shows.
			Reason = reason;
			// False means the limit was reached during a server import rather than by a user
			// action.
			IsUserAction = isUserAction;
		}
	}
}
