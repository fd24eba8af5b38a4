using System;

namespace BradeZo
{
	/// <summary>
	/// Exception thrown by BradeZo technology.
	/// </summary>
	public class BradeZoException : Exception
	{
		#region Constructors/destructor

		/// <summary>
		/// Initializes a new instance of the <see cref="BradeZoException"/> class.
		/// </summary>
		public BradeZoException()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BradeZoException"/> class.
		/// </summary>
		/// <param name="message">The message.</param>
		/// <param name="inner">The inner.</param>
		public BradeZoException(string message, Exception inner)
			: base(message, inner)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BradeZoException"/> class.
		/// </summary>
		/// <param name="message">The message.</param>
		public BradeZoException(string message)
			: base(message)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BradeZoException"/> class.
		/// </summary>
		/// <param name="message">The message.</param>
		/// <param name="inner">The inner.</param>
		public BradeZoException(ExceptionResource message)
			: base(GetResourceString(message))
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BradeZoException"/> class.
		/// </summary>
		/// <param name="message">The message.</param>
		/// <param name="inner">The inner.</param>
		public BradeZoException(ExceptionResource message, Exception inner)
			: base(GetResourceString(message), inner)
		{
		}

		#endregion

		/// <summary>
		/// Maps each ExceptionResource value to fixed English text for the base message. The texts
		/// are the same whatever the culture. A new enum member needs its own case here, or it
		/// falls through to null.
		/// </summary>
		private static string GetResourceString(ExceptionResource message)
		{
			switch (message)
			{
				case ExceptionResource.ArgumentIsEmpty:
					return "Argument is empty.";
				case ExceptionResource.ArgumentOfTypeEnumExpected:
					return "Argument must be an enum.";
				case ExceptionResource.ArgumentIndexOutOfArrayRange:
					return "Index out of array range.";
				case ExceptionResource.ArgumentIsInvalid:
					return "Argument is invalid.";
				case ExceptionResource.ArgumentIsNull:
					return "Argument is null.";
				case ExceptionResource.ArgumentIsOutOfRange:
					return "Argument is out of range.";
				case ExceptionResource.ClrCatchedRethrown:
					return "A CLR exception was caught and rethrown.";
				case ExceptionResource.SwitchCaseNotImplemented:
					return "A case is not implemented in a switch.";
				case ExceptionResource.ThisInstanceCouldNotPerformTask:
					return "This operation could not be completed.";
				case ExceptionResource.ThisInstanceHasEmptyProperty:
					return "The required property has invalid empty state.";
				case ExceptionResource.ThisInstanceCouldNotPerformAnIllegalOperation:
					return "This operation is not supported by this instance.";
				case ExceptionResource.ThisInstanceHasAnInvalidState:
					return "Object is in an invalid state. Operation could not be performed.";
				case ExceptionResource.ThisInstanceHasAnEmptyMember:
					return "The required member has invalid empty state.";
				case ExceptionResource.No1DParam:
					return "The requested string could not be found.";
				case ExceptionResource.V_Generic_IncorrectArgument:
					return "Incorrect argument.";
				case ExceptionResource.PARAMETER_FOR_TYPECONVERTERBUILDER_IS_NULL:
					return "The parameter for the type converter builder is null.";
			}
			// With a null message the base Exception supplies its own default text, so an unmapped
			// value still yields a usable exception.
			return null;
		}
	}
}
