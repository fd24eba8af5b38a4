using System;
using System.IO;

namespace BradeZo.Core
{
    /// <summary>
    /// Platform services behind <see cref="CoreApi"/>: folders, files, idle thread, background tasks,
    /// dialogs and image scaling. The application hands one in through <see cref="CoreApi.Initialize"/>.
    /// </summary>
    public interface INativeCoreApi
    {
        CoreApi.PlatformAlternatives Platform { get; }

        string PathManagerCurrentPath { get; }

        string PathManagerTempPath { get; }

        string PathManagerDataPath { get; }

        string PathManagerWeatherPath { get; }

        string PathManagerBackupPath { get; }

        void AskYesNo(string message, Action refuseAction, Action okAction);

        void EnsureIsOnIdleThread();

        bool FileCopy(string sourceFileName, string destFileName);

        Stream FileCreate(string filePath);

        void FileDelete(string filePath);

        bool FileExists(string filePath);

        bool FileExistsEmbedded(string filePath);

        Stream FileOpenRead(string filePath);

        Stream FileOpenReadEmbedded(string fileName);

        object FromString(string s, Type type);

        string ToString(object o);

        /// <summary>
        /// Scales the image file to fit in imageSize and encodes it in imageFormat.
        /// </summary>
        Stream GetImageData(string imagePath, System.Drawing.Size imageSize, CoreImageFormat imageFormat, bool keepAspectRatio = true);

        /// <summary>
        /// Scales the encoded image to fit in imageSize and encodes it in imageFormat.
        /// </summary>
        Stream GetImageData(byte[] imageArray, System.Drawing.Size imageSize, CoreImageFormat imageFormat, bool keepAspectRatio = true);

        void PostOnIdleThread(Action action);

        void PostOnIdleThreadAndWait(Action action);

        void ShowDialog(string title, string message, bool withCancel, Action okAction, Action cancelAction = null, string okTitle = null, string cancelTitle = null);

        void ShowErrorBox(string message);

        void ShowProgressDialog(bool allowAbort, string title, string message, string cancelButtonName, Action onCancelAction, out Action close, out Action<BradeZo.AtomicTypes.Data.Percentage> setProgress);

        void ShowWaiter(string message, Action toDo);

        void StartOneShotTask(string name, Action action);

        void StartWhileTrueTask(string name, Action action, int sleepDuration);

        void StartWhileTrueTask(string name, Action action, CoreApi.TaskPriority priority, int sleepDuration);

        void StopTask(string name);

        string GetModelName();
    }
}
