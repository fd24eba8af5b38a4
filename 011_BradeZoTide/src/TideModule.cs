/*
 * Registers TideSettings and TideAndCurrentApi in the root work item's services, then adds the
 * tide settings to the setting manager under "Tide" for the current user. Initialize must run
 * first to store the work item, and BindServices must run before Load, which fetches TideSettings
 * from those services.
 */
using System;
using BradeZo.Core;
using BradeZo.Framework;
using BradeZo.IOC;

namespace BradeZo.Tide
{
    public class TideModule : IModule
    {
        private WorkItem _RootWorkItem;

        /// <summary>
        /// Initializes the specified work item.
        /// </summary>
        /// <param name="workItem">The work item.</param>
        [InjectionMethod]
        public void Initialize([ServiceDependency] WorkItem workItem)
        {
            _RootWorkItem = workItem;
        }

        /// <summary>
        /// Binds the services.
        /// </summary>
        public void BindServices()
        {
            try
            {
                _RootWorkItem.Services.Bind<TideSettings>();
                _RootWorkItem.Services.Bind<TideAndCurrentApi>();
            }
            catch (Exception ex)
            {
                // Binding errors are logged and not rethrown to the caller.
                Logger.Error("(2801) Failed to load Currents and Tides", ex);
            }
        }

        public void Load()
        {
            var settingManager = _RootWorkItem.Services.Get<ISettingManager>();
            var tideSettings  = _RootWorkItem.Services.Get<TideSettings>();
            settingManager.AddSetting(tideSettings, "Tide", StorageLocation.CurrentUser);
        }
    }
}
