using System;

namespace BradeZo.Framework
{
    /// <summary>
    /// Informations about the request of a file by a network user.
    /// </summary>
    public class NetworkFileEventArgs : EventArgs
    {
        /// <summary>
        /// The path of the file on the remote Billfish station.
        /// </summary>
        public string RemoteBillfishPath { get; private set; }
        /// <summary>
        /// The destination path for the file to upload.
        /// </summary>
        public string DestinationPath { get; private set; }
        /// <summary>
        /// The name of the user that is requesting the file.
        /// </summary>
        public string SenderHostName { get; private set; }

        /// <summary>
        /// Create a way to transport information about a remote file request.
        /// </summary>
        /// <param name="remoteBillfishPath">The path of the remote file. The origin is the root path of BillFish and should looks like "Icons/800x480/ja-On.png".</param>
        /// <param name="destinationPath">The destination path of the file. It should look like "C:\\Program Files\\BradeZo\\Temp\\logo.png"</param>
        /// <param name="senderHostName">The host name of the requester.</param>
        public NetworkFileEventArgs(string remoteBillfishPath, string destinationPath, string senderHostName)
        {
            // Paths and host name are stored as given; no validation or normalisation is done
            // here.
            RemoteBillfishPath = remoteBillfishPath;
            // The example destination is a Windows path, so the string is in the local machine's
            // path format.
            DestinationPath = destinationPath;
            // Identifies the host that asked for the file, so a reply can be directed to it.
            SenderHostName = senderHostName;
        }
    }
}
