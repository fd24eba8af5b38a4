/*
 * Registers setting objects under a name, loads each one's saved values when it is added, and
 * writes it back once it has gone a while without changes. A PropertyChanged handler restarts a
 * stopwatch for the changed object in _SettingToSerialize. OnIdle, registered with the idle
 * service, saves each object whose stopwatch has passed five seconds and drops it from that map.
 * Settings maps each object to its file name, and Dispose saves what is still pending, leaves the
 * idle service and unhooks the handlers.
 */
using BradeZo.Core.Threading;
using BradeZo.Framework;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading.Tasks;

namespace TZCompanion.Services
{
    public class SettingsManagerService : ISettingManager, IDisposable
    {
        /// <summary>
        /// Quiet time before a save: an object changed once at t=0 is saved at the first idle call
        /// after t=5000 ms.
        /// </summary>
        const int SETTING_CHANGED_DELAY_IN_MS = 5000;

        /// <summary>
        /// Name is the base of the file name passed to SettingSerializer.
        /// </summary>
        private class SettingsStorageData
        {
            public SettingsStorageData()
            {

            }

            public String Name { get; set; }
            public StorageLocation Location { get; set; }
        }

        IIdleService _IdleService;

        private Dictionary<Object, SettingsStorageData> Settings { get; set; }

        /// <summary>
        /// Each property change replaces the stopwatch, so a run of changes keeps pushing the save
        /// back until the changes stop.
        /// </summary>
        private Dictionary<Object, Stopwatch> _SettingToSerialize;

        public SettingsManagerService(IIdleService idleService)
        {
            _IdleService = idleService;
            _IdleService.AddTimeStampedIdleAsyncClient(OnIdle, 1000, "SettingsManagerService");

            this.Settings = new Dictionary<object, SettingsStorageData>();

            _SettingToSerialize = new Dictionary<object, Stopwatch>();
        }

        private async Task OnIdle()
        {
            try
            {
                // Saved entries are collected and removed after the loop, because a dictionary
                // cannot be changed while it is being enumerated.
                List<Object> settingSerializedToRemove = new List<object>();

                foreach (var settingEntry in _SettingToSerialize)
                {
                    var setting = settingEntry.Key;
                    if (settingEntry.Value.ElapsedMilliseconds > SETTING_CHANGED_DELAY_IN_MS)
                    {
                        // Each save runs on a pool thread and is awaited before the next entry is
                        // checked.
                        await Task.Run(() => 
                        {
                            Serialize(setting);
                        });
                        settingSerializedToRemove.Add(setting);

                    }
                }

                if (settingSerializedToRemove.Count > 0)
                {
                    foreach (var settingToRemove in settingSerializedToRemove)
                    {
                        // A failed removal is only logged; the entry would then be saved again on
                        // a later idle call.
                        if (!_SettingToSerialize.Remove(settingToRemove))
                        {
                            Logger.Information("SettingManagerService - REMOVED FROM _SettingToSerialize Failed");
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }

        private void Serialize(object setting)
        {
            // Lookups happen under a lock on Settings, because saves run from pool threads and
            // from Dispose.
            lock (Settings)
            {
                SettingsStorageData tmpSettingsStorageData;
                if (Settings.TryGetValue(setting, out tmpSettingsStorageData))
                {
                    SettingSerializer.Serialize(setting, tmpSettingsStorageData.Name);
                }
            }
        }

        public void AddBusinessObject(INotifyPropertyChanged businessObject, String businessObjectId, StorageLocation location)
        {
            AddSetting(businessObject, businessObjectId, location);
        }

        public void AddSetting(INotifyPropertyChanged setting, String name, StorageLocation location)
        {
            if (setting == null)
            {
                throw new ArgumentNullException("setting");
            }

            if (name == null)
            {
                throw new ArgumentNullException("name");
            }
            if (name.Length == 0)
            {
                throw new ArgumentOutOfRangeException("name");
            }

            SettingsStorageData storageData = new SettingsStorageData() { Name = name, Location = location };
            // Dictionary.Add throws if the object is already registered, before anything is loaded
            // or subscribed.
            this.Settings.Add(setting, storageData);

            // The result is ignored, so a missing or unreadable file leaves the object's current
            // values.
            SettingSerializer.Deserialize(setting, storageData.Name);

            setting.PropertyChanged += Setting_PropertyChanged;
        }

        private void Setting_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The indexer adds or replaces, so an object appears at most once in the pending map.
            _SettingToSerialize[sender] = Stopwatch.StartNew();
        }

        public void AddSetting(INotifyPropertyChanged setting, String oldSettingName, String newSettingName, StorageLocation location)
        {
            if (setting == null)
            {
                throw new ArgumentNullException("setting");
            }

            if (oldSettingName == null)
            {
                throw new ArgumentNullException("oldSettingName");
            }

            if (oldSettingName.Length == 0)
            {
                throw new ArgumentOutOfRangeException("oldSettingName");
            }

            if (newSettingName == null)
            {
                throw new ArgumentNullException("newSettingName");
            }

            if (newSettingName.Length == 0)
            {
                throw new ArgumentOutOfRangeException("newSettingName");
            }

            // The old name is only validated; the object is registered and loaded under the new
            // name.
            AddSetting(setting, newSettingName, location);
        }

        public void AddSettingRecoveryHelper(Type settingType, object settingRecoveryHelper)
        {
            throw new NotSupportedException();
        }

        public void ReloadSetting(INotifyPropertyChanged setting)
        {
            throw new NotSupportedException();
        }

        public void Dispose()
        {
            // Pending objects are saved at once, whatever their elapsed time.
            foreach (var settingEntry in _SettingToSerialize)
            {
                Serialize(settingEntry.Key);
            }

            _IdleService.RemoveTimeStampedIdleAsyncClient(OnIdle);

            // Detaches the handler from every registered object, so later changes are not tracked.
            foreach (var setting in Settings)
            {
                (setting.Key as INotifyPropertyChanged).PropertyChanged -= this.Setting_PropertyChanged;
            }
        }
    }
}
