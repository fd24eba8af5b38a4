using System;
using System.Collections.Generic;
using System.Linq;

namespace BradeZo.Model.UserObject
{
    /// <summary>
    /// Class used by the engine to keep track of selected route in the planning module
    /// </summary>
    public class PlanningRoute
    {
        /// <summary>
        /// Raised when the selected route has been set
        /// </summary>
        /// <remarks>Subscriber should query <see cref="Route"/> to discover the selected route</remarks>
        public event EventHandler RoutePlanned;

        /// <summary>
        /// Raised when the selected route has been modified while in planning mode
        /// </summary>
        /// <remarks>Subscriber should query <see cref="Route"/> to discover the selected route</remarks>
        public event EventHandler PlanningRouteGeometryChanged;

        public event EventHandler<RoutePointChangedEventArgs> RoutePointPropertyChanged;
        public event EventHandler<RoutePointListChangedEventArgs> RoutePointListChanged;


        /// <summary>
        /// Selected route for planning
        /// </summary>
        public Route Route { get; private set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public PlanningRoute()
        {
        }

        /// <summary>
        /// Check if there is a planned route
        /// </summary>
        public bool IsEmpty { get { return Route == null; } }

        public bool IsInConstruction { get; set; }

        #region Points
        
        public IReadOnlyList<RoutePoint> Points
        {
            get { return Route?.Points; }
        }

        #endregion




        /// <summary>
        /// Does nothing when the same route is passed again, so RoutePlanned is not raised twice.
        /// The old route's handlers are detached and its point data cleared before the new one is
        /// attached, so forwarded events only ever come from the current Route.
        /// </summary>
        public void SetPlanning(Route routeToPlan)
        {
            if(Route != routeToPlan)
            {
                if(Route != null)
                {
                    Route.ClearRoutePointsData();
                    Route.RoutePointPropertyChanged -= PlanningRoute_RoutePointPropertyChanged;
                    Route.GeometryChanged -= PlanningRoute_GeometryChanged;
                    Route.RoutePointListChanged -= PlanningRoute_RoutePointListChanged;
                }

                if(routeToPlan != null)
                {
                    routeToPlan.LoadRoutePointsData();
                    routeToPlan.RoutePointPropertyChanged += PlanningRoute_RoutePointPropertyChanged;
                    routeToPlan.GeometryChanged += PlanningRoute_GeometryChanged;
                    routeToPlan.RoutePointListChanged += PlanningRoute_RoutePointListChanged;
                }

                Route = routeToPlan;
                if(routeToPlan != null)
                {
                    // If no point carries an ETA constraint, the first point is set to the current
                    // UTC time so the route always has a time anchor. A route with no points is
                    // left without an anchor.
                    var constrainedEtaPointsCount = routeToPlan.Points.Count(point => !point.EtaConstraint.IsEmpty);
                    if(constrainedEtaPointsCount == 0 && routeToPlan.Points.Any())
                    {
                        routeToPlan.Points[0].EtaConstraint = BradeZo.AtomicTypes.Data.Date.UtcNow;
                    }
                }
                // Raised also when the route is cleared with null; subscribers must check IsEmpty.
                OnRoutePlanned();
            }      
        }

        /// <summary>
        /// Clears every constraint first so the departure becomes the only anchor. Throws when
        /// there is no route (Points is null) or it has no points.
        /// </summary>
        public void SetDepartureDate(BradeZo.AtomicTypes.Data.Date departureDate)
        {
            foreach (var point in Points)
            {
                point.EtaConstraint = BradeZo.AtomicTypes.Data.Date.Empty;
            }

            Points.First().EtaConstraint = departureDate;
        }

        /// <summary>
        /// Same rule as SetDepartureDate, with the arrival anchored on the last point.
        /// </summary>
        public void SetArrivalDate(BradeZo.AtomicTypes.Data.Date arrivalDate)
        {
            foreach (var point in Points)
            {
                point.EtaConstraint = BradeZo.AtomicTypes.Data.Date.Empty;
            }
            Points.Last().EtaConstraint = arrivalDate;
        }

        /// <summary>
        /// Re-raised with this object as sender, so subscribers never see the underlying Route as
        /// sender.
        /// </summary>
        private void PlanningRoute_RoutePointPropertyChanged(object sender, RoutePointChangedEventArgs e)
        {
            if(RoutePointPropertyChanged != null)
            {
                RoutePointPropertyChanged(this, e);
            }
        }

        private void PlanningRoute_GeometryChanged(object sender, EventArgs e)
        {
            if(PlanningRouteGeometryChanged != null)
            {
                PlanningRouteGeometryChanged(this, e);
            }
        }
        
        private void OnRoutePlanned()
        {
            if (RoutePlanned != null)
            {
                RoutePlanned(this, EventArgs.Empty);
            }
        }

        private void PlanningRoute_RoutePointListChanged(object sender, RoutePointListChangedEventArgs e)
        {
            if (RoutePointListChanged != null)
            {
                RoutePointListChanged(this, e);
            }
        }
    }
}
