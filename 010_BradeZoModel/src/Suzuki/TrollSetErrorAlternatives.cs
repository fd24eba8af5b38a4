/*
 * None is 0, the default, and is listed before the error kinds.
 */
namespace BradeZo.Model.Suzuki
{
    public enum TrollSetErrorAlternatives
    {
        None,
        CurrentConditions,
        SystemError,
        PermissionError,
        Error
    }
}
