/*
 * Read-only facts about the device and operating system; DeviceName supplies the configuration's
 * default device name.
 */
namespace BradeZo.Azure.Client
{
    internal interface IPlatformInformation
    {
        string DeviceName { get; }
        bool IsEmulator { get; }

        string OperatingSystemName { get; }
        string OperatingSystemVersion { get; }
        string OperatingSystemArchitecture { get; }

        string OperatingSystemUserName { get; }
        string OperatingSystemDomainName { get; }
    }
}
