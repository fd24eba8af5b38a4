/*
 * None is -1, so the default value 0 is _1st, not None.
 */
namespace BradeZo.Model.Suzuki
{
    public enum SuzukiStationSettingAlternative
    {
        None = -1,
        _1st = 0,
        _2nd
    }
}
