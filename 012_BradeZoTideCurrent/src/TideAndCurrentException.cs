using System;

namespace BradeZo.TideCurrent
{
	/// <summary>
	/// The custom exception for use inTide and Current library.
	/// </summary>
	public class TideAndCurrentException : Exception
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TideAndCurrentException"/> class.
		/// </summary>
		public TideAndCurrentException()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TideAndCurrentException"/> class with a custom message.
		/// </summary>
		/// <param name="message">Explanations</param>
		/// <param name="inner">Base exception.</param>
		public TideAndCurrentException(string message, Exception inner)
			: base(message, inner)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TideAndCurrentException"/> class with a custom message.
		/// </summary>
		/// <param name="message">Explanations</param>
		public TideAndCurrentException(string message)
			: base(message)
		{
		}
		#endregion
	}
}
