/*
 * None is 0, so an unset model value reads as None.
 */
namespace BradeZo.Model.NavPilot
{
    public enum NavPilotModel
    {
        None,
        NavPilot700,
        NavPilot300
    }
}
