namespace BradeZo.UserObject.ViewModels
{
    using System.ComponentModel;
    using System.Reflection;
    using Framework;
    using Model.UserObject;

    /// <summary>
    /// Definition of a <b>view model</b> dedicated to the representation of one <see cref="RoutePoint"/>
    /// of a route.
    /// </summary>
    [Obfuscation]
    public class RoutePointViewModel : INotifyPropertyChanged
    {
        #region Fields

        private RoutePoint _RoutePoint;
        private int _IndexInRoute;
        private IUserObjectApi _UserObjectApi;
        private IRouteApi _RouteApi;
        private ActionManager _ActionManager;

        #endregion

        #region Constructors

        /// <summary>
        /// An index of -1 marks a point whose place in its route is not known.
        /// </summary>
        internal RoutePointViewModel(RoutePoint routePoint, int indexInRoute, IUserObjectApi userObjectApi, IRouteApi routeApi, ActionManager actionManager)
        {
            _RoutePoint = routePoint;
            _IndexInRoute = indexInRoute;
            _UserObjectApi = userObjectApi;
            _RouteApi = routeApi;
            _ActionManager = actionManager;
        }

        #endregion

        #region Events

        /// <inheritdoc />
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
