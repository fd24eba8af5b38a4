using System;

using BradeZo.AtomicTypes.Data;

namespace BradeZo.Framework
{
    /// <summary>
    /// Receives an incoming sentence together with the name of the host that sent it.
    /// </summary>
    public delegate void CommandReceivedHandler(NetworkSentence networkSentence, string hostName);

    /// <summary>
    /// Network synchronisation between stations; the acknowledged send methods return a success
    /// flag, while the WithoutAck variants return nothing and give no delivery result.
    /// </summary>
    public interface ISynchroApi
    {
        event CommandReceivedHandler CommandReceivedEvent;
        event EventHandler<NetworkFileEventArgs> FileReceivedEvent;

        /// <summary>
        /// Send a sentence to ALL hosts in Local Area Network
        /// </summary>
        /// <param name="networkSentence">sentence to send in the network</param>
        /// <param name="checkIsNotOnIdleThread">by default, we make a check to ensure that the synchronization is not triggered
        /// from a idlewatchdog thread (i.e. UI thread)
        /// sometimes, this can be wanted to guarantee that the UI is unlock: particular case of endbooting all hosts
        /// before all, initializing the controls manager.</param>
        bool BroadcastCommand(NetworkSentence networkSentence, bool checkIsNotOnIdleThread = true);

        /// <summary>
        /// Broadcast without acknowledgement, so nothing reports whether any host received it.
        /// </summary>
        void BroadcastCommandWithoutAck(NetworkSentence networkSentence);


        /// <summary>
        /// Send a sentence to a given host, represented by its name
        /// use the BroadCast system if one host delivery fail
        /// </summary>
        /// <param name="networkSentence">sentence to send in the network</param>
        /// <param name="receiver">hostName to deliver to</param>
        /// <param name="checkIsNotOnIdleThread">by default, we make a check to ensure that the synchronization is not triggered
        /// from a idlewatchdog thread (i.e. UI thread)
        /// sometimes, this can be wanted to guarantee that the UI is unlock: particular case of endbooting all hosts
        /// before all, initializing the controls manager.</param>
        /// <returns>true if the command has been sent, false if an error occured</returns>
        bool SendCommand(NetworkSentence networkSentence, string receiver, bool checkIsNotOnIdleThread = true);

        /// <summary>
        /// Send a sentence to a given host, represented by its name.
        /// Doesn't manage acknowledgement, and doesn't use the broadcast system in case of network error. Useful to propagate commands
        /// for which acknowledgement would lead to performance decrease (for exemple MxTrack commands)
        /// </summary>
        /// <param name="networkSentence">sentence to send in the network</param>
        /// <param name="receiver">hostName to deliver to</param>
        void SendCommandWithoutAck(NetworkSentence networkSentence, string receiver);

        /// <summary>
        /// Sends a file to one recipient under a service kind; returns whether the send succeeded.
        /// </summary>
        bool SendFile(SynchroServiceKind service, string filePath, string recipient);
    }
}
