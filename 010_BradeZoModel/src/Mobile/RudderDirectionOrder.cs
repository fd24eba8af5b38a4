/*
 * Rudder orders; NoOrder is 0, so an unset field means no order.
 */
namespace BradeZo.Model.Mobile
{
    public enum RudderDirectionOrder
    {
        NoOrder,
        MoveToStarboard,
        MoveToPort
    }
}
