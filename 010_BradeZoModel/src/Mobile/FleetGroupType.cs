/*
 * Two kinds of fleet group: a friends group or an ordinary fleet.
 */
namespace BradeZo.Model.Mobile
{
    public enum FleetGroupType
    {
        Friends,
        Fleet
    }
}
