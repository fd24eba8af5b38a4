/*
 * Licensing policy surface. It exposes the product definition and unlock code pools for features
 * and subscriptions, and answers whether a VirtualFeature is allowed. It raises FeatureActivated
 * with the feature concerned. Init and Synchronize are separate calls, and IsSynchronized can be
 * set from outside.
 */
using System;

namespace BradeZo.Security
{
    public interface IConfigurationPolicy
    {
        event Action<VirtualFeature> FeatureActivated;

        bool IsSynchronized { get; set; }
        ProductDefinition ProductDefinition { get; }

        IFeaturesUnlockCodePool Pool { get; }
        ISubscriptionsUnlockCodePool SubscriptionsUnlockCodePool { get; }

        bool IsModuleAllowed(VirtualFeature module);

        void Init();
        void Synchronize();

        string[] GetActivatedFeaturesStringArray();

        bool IsFeatureInputOutputAllowed();

        bool IsValidSubscriptionUnlockCode(string usCode);
    }

    /// <summary>
    /// No values are set, so members count from InputOutput at 0 to Catch at 58 in declaration
    /// order. Inserting or reordering a member renumbers every member after it.
    /// </summary>
    public enum VirtualFeature
    {
        InputOutput,
        MeteoOceano,
        VideoCamera,
        FishBuoys,
        PositionReport,
        Routing,
        LayLine,
        Polar,
        ControlShiftD,
        MapmediaDebugMode,
        AdvancedAis,
        AisOnline,
        TllxOutput,
        Pbg,
        AugmentedReality,
        RecreationalLogbook,
        KodenRadar,
        LorsatroSounder,
        LorsatroRadar,
        Sar,
        LayersManaging,
        FuelManaging,
        BradeZoIONetwork,
        MultiMonitor,
        ActiveCaptain,
        SqlServer,
        HeightField,
        Navigation,
        Route_Waypoints,
        MonitoringZone,
        RecordReplay,
        RecordReplayVoyageData,
        Chinese,
        Wassp,
        Dff3d,
        IbsTarget,
        DualRadar,
        Lrad,
        Pelco,
        DataPublishing,
        DataClient,
        Boundary3D,
        S63,
        S57,
        OEM,
        Core,
        Ais,
        Sonar,
        Suzuki,
        EcoRouting,
        BottomHardness,
        Marport,
        Weather,
        PremiumWeather,
        Oceano,
        PremiumOceano,
        OceanoGram,
        MeteoGram,
        Catch
    }
}
