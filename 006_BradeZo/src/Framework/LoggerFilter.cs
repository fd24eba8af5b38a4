/*
 * Bit flags held in a long that tag log messages by subsystem; values combine with |, and None
 * clears every bit.
 */
using System;

namespace BradeZo.Framework
{
    /// <summary>
    /// Flags makes ToString list combined names, e.g. Web | IO is 8 | 524288 = 524296 and prints as
    /// "Web, IO".
    /// </summary>
    [Flags]
    public enum LoggerFilter : long
    {
        None = 0,
        E3DBag = 1 << 0,
        EvtaDor = 1 << 1,
        Marpa = 1 << 2,
        Web = 1 << 3,
        RecorderPlayer = 1 << 4,
        FleetTracking = 1 << 5,
        TargetPublisher = 1 << 6,
        DalmeLin = 1 << 7,
        BradaZo = 1 << 8,
        Synchronization = 1 << 9,
        Charts = 1 << 10,
        GalteDex = 1 << 11,
        DormeVia = 1 << 12,
        ZalvoTec = 1 << 13,
        MineRo = 1 << 14,
        BrabeRix = 1 << 15,
        LanneTix = 1 << 16,
        ElvaLor = 1 << 17,
        ActiveCaptain = 1 << 18,
        IO = 1 << 19,
        Radar = 1 << 20,
        Database = 1 << 21,
        Gesture = 1 << 22,
        TalvoRo = 1 << 23,
        CloudFile = 1 << 24,
        Azure = 1 << 25,
        Security = 1 << 26
    }
}
