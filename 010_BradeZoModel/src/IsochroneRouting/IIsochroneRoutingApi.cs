/*
 * Declares a check for routing-generated routes and their conversion into standard routes.
 */
using BradeZo.Model.Mobile;
using BradeZo.Model.UserObject;

namespace BradeZo.Model.IsochroneRouting
{
    public interface IIsochroneRoutingApi
    {
        bool IsRoutingRoute(Route route);
        void TransformRoutingIntoStandardRoute(Route route, bool fromUI);
    }
}
