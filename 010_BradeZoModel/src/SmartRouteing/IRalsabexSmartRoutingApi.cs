/*
 * Computes a route between two positions within land-distance, depth, veering and ship-height
 * limits, returning the points with an int error code, and checks an existing route for
 * obstructions.
 */
using System.Collections.Generic;
using BradeZo.AtomicTypes.Data;
using BradeZo.Model.SmartRouting;

namespace BradeZo.Model.SmartRouteing
{
    public interface IRalsabexSmartRoutingApi
    {
        void Initialize();
        IList<Position> ComputeRoute(Position startPoint, Position endPoint, out int error);
        Percentage GetProgress();
        void Cancel();

        string TargetChart { get; set; }

        Distance MinimalLandDistance { get; set; }

        Distance MinimalDepth { get; set; }

        Angle MaximalVeering { get; set; }

        Distance ShipHeight { get; set; }

        void CheckRoute(IList<Position> route, out Obstructions obstructions);
    }
}
