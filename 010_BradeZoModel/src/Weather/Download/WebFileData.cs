/*
 * Declares the web file contract: a URL, a file-info query and a download that both report back
 * through callbacks, and progress and download-mode events. The info result carries a response
 * status and a size; the download result carries a success flag.
 */
using System;
using BradeZo.Core;
using BradeZo.AtomicTypes.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BradeZo.Model.Weather.Download
{
    public interface IWebFileData
    {
        String Url { get; set; }


        void GetFileInfo(Action<IWebFileInfo> callbackAction);

        void DownLoadFile(string targetPath, Action<IWebFileDownloadResult> callbackAction);

        event EventHandler<BradeZo.Core.ProgressEventArgs> Progression;

        event EventHandler GeoFileDownloadModeChanged;
    }

    public interface IWebFileInfo
    {
        ResponseStatus ResponseStatus { get; set; }
        Size Size { get; }
    }

    public interface IWebFileDownloadResult
    {
        bool bSucceded { get; }
    }
}
