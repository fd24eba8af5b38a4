namespace BradeZo
{
    /// <summary>
    /// Enumerates the exception resources keys.
    /// </summary>
    public enum ExceptionResource
    {
        #region General

        /// <summary>
        /// The argument is empty.
        /// </summary>
        ArgumentIsEmpty,
        /// <summary>
        /// Argument must be a type A enum.
        /// </summary>
        ArgumentOfTypeEnumExpected,
        /// <summary>
        /// Argument is index out of the array range.
        /// </summary>
        ArgumentIndexOutOfArrayRange,
        /// <summary>
        /// Argument is invalid.
        /// </summary>
        ArgumentIsInvalid,
        /// <summary>
        /// Argument is null.
        /// </summary>
        ArgumentIsNull,
        /// <summary>
        /// Argument is out of range.
        /// </summary>
        ArgumentIsOutOfRange,
        /// <summary>
        /// The exception has been catched and re-thrown.
        /// </summary>
        ClrCatchedRethrown,
        /// <summary>
        /// The specified case was not implemented yet.
        /// </summary>
        SwitchCaseNotImplemented,
        /// <summary>
        /// The instance is unable to perform an user's task.
        /// </summary>
        ThisInstanceCouldNotPerformTask,
        /// <summary>
        /// The instance has not a value to assign a property.
        /// </summary>
        ThisInstanceHasEmptyProperty,

        /// <summary>
        /// The instance could not perform an illegal operation
        /// </summary>
        ThisInstanceCouldNotPerformAnIllegalOperation,

        /// <summary>
        /// Represents a state of the instance that is invalid.
        /// </summary>
        ThisInstanceHasAnInvalidState,

        /// <summary>
        /// Represents a state where this instance has a member to work with that is empty.
        /// </summary>
        ThisInstanceHasAnEmptyMember,

        /// <summary>
        /// A unit string could not be read from its resources.
        /// </summary>
        No1DParam,

        /// <summary>
        /// An argument is incorrect.
        /// </summary>
        V_Generic_IncorrectArgument,

        /// <summary>
        /// The parameter given to a type converter builder is null.
        /// </summary>
        PARAMETER_FOR_TYPECONVERTERBUILDER_IS_NULL

        #endregion
    }
}
