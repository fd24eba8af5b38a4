/*
 * Flags for an engine's running state; each member after None is a distinct power of two, so
 * several can be combined with bitwise OR and tested with HasFlag.
 */
using System;

namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// Engine status based on NMEA message type 15.
    /// </summary>
    [Flags]
    public enum EngineStatus : long
    {
        None = 0,
        ImmobilizerLock = 1,
        Warmup = 2,
        Synchronized = 4,
        LowerLimitRev = 8,
        UpperLimitRev = 16,
        IdleControl = 32,
        IdleFeedback = 64,
        ImmediatelyAfterStartingControl = 128,
        EngineTemp1 = 256,
        EngineTemp2 = 512
    }
}
