/*
 * Carries a file name and an integer percentage for download progress events; both are fixed when
 * constructed.
 */
namespace BradeZo.Azure.Client
{
	using System;

	public class DownloadProgressChangedEventArgs : EventArgs
	{
		public DownloadProgressChangedEventArgs(string fileName, int percentage)
		{
			this.FileName = fileName;
			this.Percentage = percentage;
		}

		public string FileName { get; }
		public int Percentage { get; }
	}
}
