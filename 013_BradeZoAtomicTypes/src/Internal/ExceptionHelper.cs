/*
 * Builds the BradeZoException to throw when an enum value reaches a case the caller does not
 * handle. A value the enum defines gets the SwitchCaseNotImplemented resource wrapping a new
 * NotImplementedException. An undefined value gets ArgumentIsInvalid, carrying the supplied inner
 * exception where an overload accepts one.
 */
using System;
namespace BradeZo.AtomicTypes.Internal
{
    /// <summary>Some tools to be shared among BradeZo types.</summary>
    internal static class ExceptionHelper
    {
        internal static Exception BuildExceptionToThrow<Tenum>(int enumValue) where Tenum : struct, IComparable, IFormattable
        {
            return (IsWellKnown<Tenum>(enumValue)) ?
                PrivateBuildException(true, null) :
                PrivateBuildException(false, null);
        } // BuildExceptionToThrow
        internal static Exception BuildExceptionToThrow<Tenum>(Tenum enumValue) where Tenum : struct, IComparable, IFormattable, IConvertible
        {
            // ToInt32 with no format provider yields the enum's numeric value, so the int overload
            // performs the check.
            return BuildExceptionToThrow<Tenum>(enumValue.ToInt32(null));
        } // BuildExceptionToThrow
        internal static Exception BuildExceptionToThrow<Tenum>(int first, int second, Exception inner)
            where Tenum : struct, IComparable, IFormattable
        {
            var firstwellKnown = IsWellKnown<Tenum>(first);
            var secondWellKnown = IsWellKnown<Tenum>(second);
            // A missing case is reported only when both values are defined, and then the supplied
            // inner exception is dropped. If either value is undefined, the result is
            // ArgumentIsInvalid with the inner exception attached.
            if (firstwellKnown)
            {
                if (secondWellKnown)
                    return PrivateBuildException(true, null);
            }
            return PrivateBuildException(false, inner);
        } // BuildExceptionToThrow
        private static bool IsWellKnown<Tenum>(int enumValue) where Tenum : struct, IComparable, IFormattable
        {
            // Enum.IsDefined is true only for declared member values, so combined flag values
            // count as undefined. It throws ArgumentException when Tenum's underlying type is not
            // int.
            return Enum.IsDefined(typeof(Tenum), enumValue);
        } // IsWellKnown
        private static Exception PrivateBuildException(bool notImplemented, Exception innerArgumentException)
        {
            ExceptionResource error = ExceptionResource.ArgumentIsInvalid;
            Exception inner = innerArgumentException;
            if (notImplemented)
            {
                error = ExceptionResource.SwitchCaseNotImplemented;
                inner = new NotImplementedException();
            }
            return new BradeZoException(error, inner);
        } // PrivateBuildException
    } // ExceptionHelper
}
