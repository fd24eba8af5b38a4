/*
 * Registers objects that raise property changes as settings or business objects, each under a name
 * or id and a StorageLocation, and lets a registered setting be reloaded.
 */
using System;
using System.ComponentModel;
using BradeZo.IOC;

namespace BradeZo.Framework
{
    public interface ISettingManager
    {
        void AddSetting(INotifyPropertyChanged setting, string name, StorageLocation location);
        /// <summary>
        /// This overload takes both an old and a new setting name.
        /// </summary>
        void AddSetting(INotifyPropertyChanged setting, string oldSettingName, string newSettingName, StorageLocation location);
        void AddBusinessObject(INotifyPropertyChanged businessObject, string businessObjectId, StorageLocation location);
        void AddSettingRecoveryHelper(Type settingType, object settingRecoveryHelper);
        void ReloadSetting(INotifyPropertyChanged setting);
    }
}
