/*
 * One leg of a route between two RoutePoints. The constructor subscribes to PropertyChanged on
 * both points and re-raises each change as RoutePointPropertyChanged, naming the point and the
 * property. Dispose removes both subscriptions and must be called when the leg is dropped, or the
 * points keep calling into it.
 */
using System;
using System.ComponentModel;

namespace BradeZo.Model.UserObject
{
    public sealed class Leg2 : IDisposable
    {
        public event EventHandler<RoutePointChangedEventArgs> RoutePointPropertyChanged;
		public RoutePoint Origin { get; private set; }
        public RoutePoint Destination { get; private set; }

		public int LegIndex { get; private set; }
        public int PreviousLegIndex { get; set; }

        /// <summary>
        /// Both points must be non-null; the indexes are stored as given, without checks. If origin
        /// and destination are the same object, each change to it is reported twice.
        /// </summary>
        public Leg2(RoutePoint origin, RoutePoint destination, int legIndex, int previousLegIndex)
        {
            if (origin == null)
                throw new ArgumentNullException("origin");

            if (destination == null)
                throw new ArgumentNullException("destination");

            this.Origin = origin;
            Origin.PropertyChanged += Origin_PropertyChanged;

            this.Destination = destination;
            Destination.PropertyChanged += Destination_PropertyChanged;

            this.LegIndex = legIndex;
            this.PreviousLegIndex = previousLegIndex;
        }

        /// <summary>
        /// Compares with ==, and a null point is never contained.
        /// </summary>
        public bool Contains(RoutePoint point)
        {
            if (point == null)
                return false;

            return ((Origin == point) || (Destination == point));
        }

        /// <summary>
        /// The reported point is the stored Destination, not the event's sender.
        /// </summary>
        void Destination_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnRoutePointPropertyChanged(Destination, e.PropertyName);
        }

        void Origin_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnRoutePointPropertyChanged(Origin, e.PropertyName);
        }

        private void OnRoutePointPropertyChanged(RoutePoint routePoint, string propertyName)
        {
            if (RoutePointPropertyChanged != null)
                RoutePointPropertyChanged(this, new RoutePointChangedEventArgs(routePoint, propertyName));
        }

        public void Dispose()
        {
            Origin.PropertyChanged -= Origin_PropertyChanged;
            Destination.PropertyChanged -= Destination_PropertyChanged;
        }
	}
}
