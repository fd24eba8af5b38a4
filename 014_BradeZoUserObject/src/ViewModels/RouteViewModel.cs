namespace BradeZo.UserObject.ViewModels
{
    using System.Reflection;
    using Framework;
    using Model.UserObject;

    /// <summary>
    /// Definition of a <b>view model</b> dedicated to the representation of <see cref="Route"/>.
    /// </summary>
    /// <seealso cref="UserObjectViewModel"/>
    [Obfuscation]
    public class RouteViewModel : UserObjectViewModel
    {
        #region Constructors

        internal RouteViewModel(Route route, IUserObjectApi userObjectApi, ActionManager actionManager)
            : base(route, userObjectApi, actionManager)
        {
        }

        #endregion
    }
}
