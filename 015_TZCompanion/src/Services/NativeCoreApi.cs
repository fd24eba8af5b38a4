/*
 * Implements the core library's platform interface for the mobile app. It fixes a root folder at
 * construction and hands out named subfolders under it. It reports the platform from Xamarin.Forms
 * and forwards idle-thread and looping-task calls to SuperTasker. Image scaling goes to an
 * IImageScaler taken from the app's root services, and error messages become alerts on the UI
 * thread. The root path is kept in a static field, so building a second instance with another path
 * changes the paths that every instance returns.
 */
using BradeZo.Core;
using static BradeZo.Core.CoreApi;
using BradeZo.Framework;
using System;
using System.Drawing;
using System.IO;
using Xamarin.Forms;

namespace TZCompanion.Services
{
    public class NativeCoreApi : INativeCoreApi
    {
        /// <summary>
        /// Shared by every instance; the constructor sets it and GetPath reads it for all path
        /// properties.
        /// </summary>
        private static String _RootPath;

        public NativeCoreApi(String rootPath)
        {
            InitializeRoot(rootPath);
        }

        private void InitializeRoot(String rootPath)
        {
            // Assigned before the directory check, so if creating the folder throws, the
            // constructor fails but later path lookups still use this root.
            _RootPath = rootPath;
            try
            {
                if (!Directory.Exists(_RootPath))
                    Directory.CreateDirectory(_RootPath);
            }
            catch (System.Exception ex) { throw ex; } 
        }

        /// <summary>
        /// Only the exact string "iOS" maps to TouchOs; Android and any other platform that
        /// Xamarin.Forms reports map to AndroidOs.
        /// </summary>
        public PlatformAlternatives Platform
        {
            get
            {
                if (Device.RuntimePlatform == "iOS")
                    return PlatformAlternatives.TouchOs;


                return PlatformAlternatives.AndroidOs;
            }
        }

        /// <summary>
        /// Each getter creates its folder when it is read; with root "/data/app",
        /// PathManagerTempPath gives "/data/app/Temp" and makes sure it exists.
        /// </summary>
        public string PathManagerCurrentPath { get { return GetPath(); } }
        public string PathManagerTempPath { get { return GetPath("Temp"); } }
        public string PathManagerDataPath { get { return GetPath("Data"); } }
        public string PathManagerWeatherPath { get { return GetPath("Weather"); } }
        public string PathManagerBackupPath { get { return GetPath("Backup"); } }

        /// <summary>
        /// A null or empty name selects the root itself; any other name is combined under the root.
        /// The folder is created on every call if it is missing, so callers get a directory that
        /// exists, and a creation failure is rethrown.
        /// </summary>
        private string GetPath(string path = null)
        {
            String localPath = String.IsNullOrEmpty(path) ? _RootPath : Path.Combine(_RootPath, path);

            try
            {
                if (!Directory.Exists(localPath))
                    Directory.CreateDirectory(localPath);
            }
            catch (System.Exception ex) { throw ex; }

            return localPath;
        }

        public void AskYesNo(String message, Action refuseAction, Action okAction)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Empty body: no thread check is made, and the call always returns at once.
        /// </summary>
        public void EnsureIsOnIdleThread()
        {
        }

        public Boolean FileCopy(String sourceFileName, String destFileName)
        {
            throw new NotSupportedException();
        }

        public Stream FileCreate(String filePath)
        {
            throw new NotSupportedException();
        }

        public void FileDelete(String filePath)
        {
            throw new NotSupportedException();
        }

        public Boolean FileExists(String filePath)
        {
            throw new NotSupportedException();
        }

        public Boolean FileExistsEmbedded(String filePath)
        {
            throw new NotSupportedException();
        }

        public Stream FileOpenRead(String filePath)
        {
            throw new NotSupportedException();
        }

        public Stream FileOpenReadEmbedded(String fileName)
        {
            throw new NotSupportedException();
        }

        public Object FromString(String s, Type type)
        {
            throw new NotSupportedException();
        }

        public Stream GetImageData(String imagePath, System.Drawing.Size imageSize, CoreImageFormat imageFormat, Boolean keepAspectRatio = true)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The byte-array overload passes only the size and the aspect-ratio flag to the scaler;
        /// imageFormat is not used.
        /// </summary>
        public Stream GetImageData(byte[] imageArray, System.Drawing.Size imageSize, CoreImageFormat imageFormat, Boolean keepAspectRatio = true)
        {
            return TZCompanion.Instance.RootWorkItem.Services.Get<IImageScaler>().CreateStreamFromImage(imageArray, imageSize, keepAspectRatio);
        }

        public void PostOnIdleThread(Action action)
        {
            // Queues on the idle service given to SuperTasker.Initialize, which must have run
            // first.
            SuperTasker.PostOnIdleThread(action);
        }

        public void PostOnIdleThreadAndWait(Action action)
        {
            throw new NotSupportedException();
        }

        public void ShowDialog(String title, String message, Boolean withCancel, Action okAction, Action cancelAction = null, String okTitle = null, String cancelTitle = null)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Shown as an alert on the current page, from the UI thread, since callers post it from
        /// the idle thread (BradeZo.UserObject does when the cloud turns sync off).
        /// </summary>
        public void ShowErrorBox(String message)
        {
            // The alert is posted to the UI thread, so this returns before it is shown; the
            // null-conditional chain skips it when there is no application or main page yet.
            SuperTasker.PostOnUIThread(() => Application.Current?.MainPage?.DisplayAlert(ResourceStrings.Error, message, ResourceStrings.Ok));
        }

        public void ShowProgressDialog(Boolean allowAbort, String title, String message, String cancelButtonName, Action onCancelAction, out Action close, out Action<BradeZo.AtomicTypes.Data.Percentage> setProgress)
        {
            throw new NotSupportedException();
        }

        public void ShowWaiter(String message, Action toDo)
        {
            throw new NotSupportedException();
        }

        public void StartOneShotTask(String name, Action action)
        {
            throw new NotSupportedException();
        }

        public void StartWhileTrueTask(String name, Action action, int sleepDuration)
        {
            SuperTasker.StartWhileTrueTask(name, action, sleepDuration);
        }

        /// <summary>
        /// The priority argument is dropped, so both overloads start the same loop.
        /// </summary>
        public void StartWhileTrueTask(String name, Action action, TaskPriority priority, int sleepDuration)
        {
            SuperTasker.StartWhileTrueTask(name, action, sleepDuration);
        }

        public void StopTask(String name)
        {
            SuperTasker.StopTask(name);
        }

        public String ToString(Object o)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns a fixed model name, whatever the device.
        /// </summary>
        public String GetModelName()
        {
            return "TZ First Mate";
        }
    }
}
