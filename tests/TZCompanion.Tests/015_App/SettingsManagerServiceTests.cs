using System.IO;
using BradeZo.Core;
using BradeZo.Framework;
using BradeZo.Model.UserObject;
using TZCompanion.Services;
using Xunit;

namespace TZCompanion.Tests
{
    /// <summary>
    /// 015: settings the UserObject module registers are written to the data folder and read back
    /// by the next run.
    /// </summary>
    [Collection("CoreApi")]
    public class SettingsManagerServiceTests
    {
        [Fact]
        public void ASettingChangedInOneRunIsLoadedByTheNext()
        {
            CoreApi.Initialize(new NativeCoreApi(Directory.CreateTempSubdirectory("tzapp").FullName));

            var manager = new SettingsManagerService(new IdleService());
            var settings = new UserObjectSettings();
            manager.AddSetting(settings, "UserObject", StorageLocation.CurrentUser);
            settings.EnableVerboseCloudAndLanSyncLogging = !settings.EnableVerboseCloudAndLanSyncLogging;
            settings.UpdateRecentSelectedFishSpecies(7);
            // Dispose saves the pending changes at once instead of after the 5 s quiet time.
            manager.Dispose();
            Assert.True(File.Exists(Path.Combine(CoreApi.PathManagerDataPath, "UserObject.setting.xml")));

            var nextRun = new UserObjectSettings();
            new SettingsManagerService(new IdleService()).AddSetting(nextRun, "UserObject", StorageLocation.CurrentUser);

            Assert.Equal(settings.EnableVerboseCloudAndLanSyncLogging, nextRun.EnableVerboseCloudAndLanSyncLogging);
            Assert.Equal(settings.RecentSelectedFishSpecies, nextRun.RecentSelectedFishSpecies);
        }
    }
}
