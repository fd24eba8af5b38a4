/*
 * Event data carrying an upload's destination file name and its whole-number completion percentage
 * for progress handlers.
 */
using System;

namespace BradeZo.Azure.Client
{
    public class UploadProgressChangedEventArgs : EventArgs
    {
        public UploadProgressChangedEventArgs(int percentage, string fileName)
        {
            Percentage = percentage;
            FileName = fileName;
        }

        public string FileName { get; }

        public int Percentage { get; }
    }
}
