/*
 * Declares the marine device registry: device types, user-reference modes, and a view that stores
 * devices by string id, optionally with smoothed counterparts, and tracks one user reference. The
 * reference is set from a position, a positioned object or a mobile, and can be reset.
 * UserReferenceMode reports which kind is in use, and property changes are raised through
 * INotifyPropertyChanged.
 */
using System;
using System.Collections.Generic;
using BradeZo.Geo;
using BradeZo.AtomicTypes.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DeviceId = System.String;
using BradeZo.Core;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using BradeZo.Framework;
using BradeZo.Geometries;
using GeoAPI.Geometries;
using BradeZo.Model.Mobile;

namespace BradeZo.Model.MarineDevices
{
    /// <summary>
    /// Other is 0 and so the default device type.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, Feature = VisualStudioConstants.EnumExclude)]
    public enum MarineDeviceType
    {
        Other,
        Gps,
        Conning,
        RadarSlot,
        RadarAntenna,
        Camera,
        UserReference,
        Sonar,
    }

    /// <summary>
    /// The three SetUserReference overloads take a Position, an IPositioned or an IMobile; none
    /// takes a device id.
    /// </summary>
    public enum UserReferenceModeEnum
    {
        Device,
        Fixed,
        Mobile,
        Waypoint
    }

    public interface IMarineDeviceView : INotifyPropertyChanged
    {
        bool DynamicPositioning { get; }
        string RadarSlotAHostName { get; set; }
        string RadarSlotBHostName { get; set; }
        IList<MarineDevice> Devices { get; }
        IList<MarineDevice> SmoothedDevices { get; }
        /// <summary>
        /// The askForSmooth flag is shared with the GPS and user-reference lookups below.
        /// </summary>
        MarineDevice GetDevice(DeviceId deviceId, bool askForSmooth);
        MarineDevice GetDevice(IMobile mobile,DeviceId deviceId);
        MarineDevice GetGPSDevice(bool askForSmooth);
        void SetDevicesValuesByDefault();
        /// <summary>
        /// The two overloads differ in taking a ready MarineDevice or an id plus settings; both
        /// carry the addSmooth flag and device type.
        /// </summary>
        void AddDevice(MarineDevice md, bool addSmooth, MarineDeviceType deviceType);
        void AddDevice(DeviceId deviceId, MarineDeviceSettings ds, bool addSmooth, MarineDeviceType deviceType);
        void RemoveDevice(DeviceId deviceId);
        UserReferenceModeEnum UserReferenceMode { get; }
        IMobile UserReferenceOnMobile { get; }
        Position UserReferenceOnFixedPosition { get; }
        IPositioned UserReferenceOnWaypoint { get; }
        DeviceId UserReferenceOnDevice { get; }

        MarineDevice GetUserReferenceDevice(bool askForSmooth);

        void SetUserReference(Position position);

        void SetUserReference(IPositioned positioned);

        void SetUserReference(IMobile mobile);

        void ResetUserReference();
    }
    
}
