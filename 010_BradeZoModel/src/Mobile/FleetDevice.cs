/*
 * Describes one device used by a fleet member: a Guid, platform, app, version, host name and
 * EvbeNexSerialNumber. The constructor stores each argument as given without checks, and private
 * setters keep the values fixed afterwards.
 */
using System;

namespace BradeZo.Model.Mobile

{

public class FleetDevice
{
    public Guid DeviceId { get; private set; }

    public string Platform { get; private set; }

    public string App { get; private set; }

    public string Version { get; private set; }

    public string Hostname { get; private set; }

    public string EvbeNexSerialNumber { get; private set; }


    public FleetDevice(Guid deviceId, string platform, string app, string version, string hostname, string evbeNexSerialNumber)
    {
        DeviceId = deviceId;
        Platform = platform;
        App = app;
        Version = version;
        Hostname = hostname;
        EvbeNexSerialNumber = evbeNexSerialNumber;
    }
}

}
