/*
 * Declares control of a satellite terminal's internet link: detection, connecting and
 * disconnecting as tasks, setting and testing credentials, idle mode, a firewall exception for one
 * address, and signal strength. State is read through query methods, and IridiumStatusChanged is
 * the only event. The two enums give the connection stage and the reason a connection ended.
 */
using System;
using System.Net;
using System.Threading.Tasks;

namespace BradeZo.Model.Weather
{
    /// <summary>
    /// Numbered in declaration order, from Unknown = 0 to Terminated = 6.
    /// </summary>
    public enum IridiumInternetConnectionStatus
    {
        Unknown,
        Dialing,
        Negotiating ,
        Authenticated,
        Connected ,
        Terminating,
        Terminated 
    }

    /// <summary>
    /// Only UnknownReason is pinned; the other members count up from it, so the trailing numeric
    /// comments hold only while no member is inserted or moved.
    /// </summary>
    public enum IridiumInternetTerminationReason 
    {
        UnknownReason = 0,
        PPPDLaunchError , // 1
        PeerRequest,  // 2
        SystemError ,  // 3

        OptionsError,   // 4
        UserRootError,  // 5
        kernelPPPError,  // 6
        TerminateBySignal,  // 7
        SerialPortLockError,  // 8
        SerialPortOpenError,  // 9
        ConnectScriptFailed,  // 10
        PTYCommandError,  // 11
        PPPNegotiationFailed,  // 12
        PPPAuthenticationFailed,  // 13
        TerminateLikeIdle,  // 14
        TerminateLikeTimeout,  // 15
        Callback,  // 16
        NoEcho,  // 17
        ModemHangUp,  // 18
        LoopbackDetected,  // 19
        InitScriptFailed,  // 20
        AuthenticationFailed, // 21
    }

    public interface IIridiumGoApi
    {
        event EventHandler IridiumStatusChanged;
        bool IsDetected();
        bool IsConnectedToInternet();        

        bool IsConnectingToInternet();        
        IridiumInternetConnectionStatus GetInternetConnectionStatus();
        bool HasInternetConnectionBeenRequested();
        bool HasInternetDeconnectionBeenRequested();
        ConnectionTestResult ConnectionTestResult();
        Task ConnectToInternet();
        /// <summary>
        /// The test's state is exposed separately by IsCredentialsTestRunning and
        /// ConnectionTestResult.
        /// </summary>
        Task TestCredentialsValidityAsync();
        bool IsCredentialsTestRunning();
        void SetCredentials(string userName,string password);
        Task DisconnectFromInternet();
        void StartIridiumGoIdle();
        void StopIridiumGoIdle();
        /// <summary>
        /// Takes a single IPAddress, while DisableFirewallException takes none.
        /// </summary>
        void EnableFirewallException(IPAddress iPAddress);
        void DisableFirewallException();
        void ForceConnectionOrDeconnectionStatus(bool forceStatusAsConnected);
        
        /// <summary>
        /// Returned as a plain int whose scale this contract does not fix.
        /// </summary>
        int SignalStrength();
    }
}
