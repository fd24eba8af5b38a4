/*
 * Builds smart routes as user-object Routes in a chosen color and reports a
 * SmartRouteComputingResult, with progress and cancellation. Obstructions can be computed for a
 * route, attached to it and read back. The routing databases are listed by path and deleted by
 * full path.
 */
using System.Collections.Generic;
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;
using BradeZo.Model.UserObject;

namespace BradeZo.Model.SmartRouting
{
    public interface ISmartRoutingApi
    {
        event System.EventHandler ListOfSmartRoutingDatabaseChanged;
        event System.EventHandler ObstructionChanged;

        bool IsSmartRoutingFunctionAvailable { get; }

        List<string> SmartRoutingDatabasePathes { get; }

        string TargetChart { get; set; }

        Distance ShipHeight { get; set; }

        Distance MinimalDepth { get; set; }

        Distance MinimalLandDistance { get; set; }

        Model.UserObject.Route ComputeSmartRoute(Position startPosition, Position endPosition, BasicColors routeColor, out SmartRouteComputingResult result);

        void CancelSmartRouteComputing();

        Percentage GetSmartRouteComputingProgress();

        Obstructions ComputeObstructions(Model.UserObject.Route route);

        void AddObstructions(Model.UserObject.Route route, Obstructions obstructions);

        /// <summary>
        /// Returns a bool alongside the out Obstructions, in the Try pattern.
        /// </summary>
        bool GetObstructions(Model.UserObject.Route route, out Obstructions obstructions);

        bool DeleteDataBase(string fullFilePath);
    }
}
