/*
 * Event arguments that carry one DeviceInfo, fixed at construction because its setter is private.
 */
using System;

using BradeZo.Poco;

namespace BradeZo.Model
{
    public class DeviceConnectivityArgs : EventArgs
    {
        public DeviceInfo DeviceInfo { get; private set; }

        public DeviceConnectivityArgs(DeviceInfo deviceInfo)
        {
            DeviceInfo = deviceInfo;
        }
    }
}
