namespace BradeZo.UserObject.ViewModels
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using Framework;
    using Model.UserObject;

    /// <summary>
    /// Base of the <b>view models</b> of user objects: it holds the object, and applies every edit
    /// as an undoable modify action.
    /// </summary>
    [Obfuscation]
    public abstract class UserObjectViewModel : INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// The user object shown.
        /// </summary>
        protected IUserObject _UserObject;

        #endregion

        #region Constructors

        internal UserObjectViewModel(IUserObject userObject, IUserObjectApi userObjectApi, ActionManager actionManager)
        {
            _UserObject = userObject;
            UserObjectApi = userObjectApi;
            ActionManager = actionManager;
        }

        #endregion

        #region Events

        /// <inheritdoc />
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the user object API the edits go through.
        /// </summary>
        protected IUserObjectApi UserObjectApi { get; private set; }

        /// <summary>
        /// Gets the action manager that records the edits.
        /// </summary>
        protected ActionManager ActionManager { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Tells the view model that the user object API changed objects, so every property is
        /// read again.
        /// </summary>
        internal void NotifyMarkApiChanged(ChangedEventSource changedEventSource)
        {
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Edits the user object through a modify action, so the edit can be undone, then notifies
        /// the property.
        /// </summary>
        protected void ApplyChange<T>(T userObject, Action<T> change, [CallerMemberName] string propertyName = null)
            where T : IUserObject
        {
            // The action keeps the state before the edit, so it is created first.
            IAction action = UserObjectApi.CreateModifyUserObjectAction(userObject);
            change(userObject);
            ActionManager.ExecuteAction(action);
            OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Raises <see cref="PropertyChanged"/>.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
