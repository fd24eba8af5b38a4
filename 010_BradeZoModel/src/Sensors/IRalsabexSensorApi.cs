/*
 * Declares two interfaces over IfNmeaFISensor, along with its category enum. IRalsabexSensorApi
 * looks a sensor up by device info, updates, resets or self-tests it, and raises a changed event
 * with typed arguments. IIfNmeaFISensorApi keeps a list of available sources and a settable
 * current one, signals source updates with a plain event, and takes part in IEndBoot.
 */
using System;
using System.Collections.Generic;
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;

namespace BradeZo.Model.Sensors
{
    public interface IRalsabexSensorApi
    {
        event EventHandler<IfNmeaFISensorEventArgs> IfNmeaFISensorChanged;
        IfNmeaFISensor GetIfNmeaFISensor(BradeZo.Poco.DeviceInfo info);
        void UpdateIfNmeaFISensor(IfNmeaFISensor sensor);
        void ResetDefaultIfNmeaFISensor(IfNmeaFISensor sensor);
        List<SelfTestItem> GetSelfTestResult(IfNmeaFISensor sensor);
    }

    public interface IIfNmeaFISensorApi : IEndBoot
    {
        event EventHandler CurrentSourceUpdated;

        List<IfNmeaFISensor> AvailableSources { get; }
        IfNmeaFISensor CurrentSource { get; set; }
        void UpdateSensor(IfNmeaFISensor sensor);
        void ResetSensorDefault(IfNmeaFISensor sensor);
        List<SelfTestItem> GetSelfTestResult(IfNmeaFISensor sensor);
        void OnImport();
    }

    [System.Reflection.Obfuscation]
    public enum IfNmeaFiCategory
    {
        None = 0,
        Wind,
        ST800_850,
        Fuel,
        FreshWater,
        WasteWater,
        LiveWell,
        Oil,
        BlackWater
    }

}
