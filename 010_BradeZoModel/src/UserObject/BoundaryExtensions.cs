/*
 * Adds bit-flag helpers to IBoundaryUserObject that read and write its Flags property, plus a
 * layer on top that maps a monitoring level from 0 to 9 onto one of ten MonitoringLevel flags.
 * SetMonitoring and GetMonitoring go through FlagSet and FlagGet, and FlagToggle combines the two,
 * so every change is a read-modify-write of the same Flags value. Level numbers outside 0 to 9 are
 * ignored when setting and read as false.
 */
using System;

namespace BradeZo.Model.UserObject
{
    public static class BoundaryExtensions
    {
        public static void FlagSet(this IBoundaryUserObject boundary, BoundaryFlags flag, bool value)
        {
            // True ORs the flag's bits in, and false ANDs with the complement so only those bits
            // are cleared and the others stay as they were; e.g. Flags 0b0110 with flag 0b0010 and
            // value false gives 0b0100.
            if (value)
            {
                boundary.Flags |= flag;
            }
            else
            {
                boundary.Flags &= ~flag;
            }
        }

        public static bool FlagGet(this IBoundaryUserObject boundary, BoundaryFlags flag)
        {
            // Every bit of the flag must be set, so a multi-bit flag with only some of its bits
            // present reads false, and a flag of zero always reads true.
            return (boundary.Flags & flag) == flag;
        }

        public static void FlagToggle(this IBoundaryUserObject boundary, BoundaryFlags flag)
        {
            // If a multi-bit flag is only partly set, FlagGet returns false, so the toggle sets
            // all of its bits instead of clearing them.
            var b = boundary.FlagGet(flag);
            boundary.FlagSet(flag, !b);
        }

        public static void SetMonitoring(this IBoundaryUserObject boundary, int level, bool value)
        {
            // A level outside 0 to 9 matches no case, so the call does nothing and reports no
            // error.
            switch (level)
            {
                case 0:
                    boundary.FlagSet(BoundaryFlags.MonitoringLevel0, value);
                    break;

                case 1:
                    boundary.FlagSet(BoundaryFlags.MonitoringLevel1, value);
                    break;

                case 2:
                    boundary.FlagSet(BoundaryFlags.MonitoringLevel2, value);
                    break;

                case 3:
                    boundary.FlagSet(BoundaryFlags.MonitoringLevel3, value);
                    break;

                case 4:
                    boundary.FlagSet(BoundaryFlags.MonitoringLevel4, value);
                    break;

                case 5:
                    boundary.FlagSet(BoundaryFlags.MonitoringLevel5, value);
                    break;

                case 6:
                    boundary.FlagSet(BoundaryFlags.MonitoringLevel6, value);
                    break;

                case 7:
                    boundary.FlagSet(BoundaryFlags.MonitoringLevel7, value);
                    break;

                case 8:
                    boundary.FlagSet(BoundaryFlags.MonitoringLevel8, value);
                    break;

                case 9:
                    boundary.FlagSet(BoundaryFlags.MonitoringLevel9, value);
                    break;
            }
        }

        public static bool GetMonitoring(this IBoundaryUserObject boundary, int level)
        {
            switch (level)
            {
                case 0:
                    return boundary.FlagGet(BoundaryFlags.MonitoringLevel0);
                case 1:
                    return boundary.FlagGet(BoundaryFlags.MonitoringLevel1);
                case 2:
                    return boundary.FlagGet(BoundaryFlags.MonitoringLevel2);
                case 3:
                    return boundary.FlagGet(BoundaryFlags.MonitoringLevel3);
                case 4:
                    return boundary.FlagGet(BoundaryFlags.MonitoringLevel4);
                case 5:
                    return boundary.FlagGet(BoundaryFlags.MonitoringLevel5);
                case 6:
                    return boundary.FlagGet(BoundaryFlags.MonitoringLevel6);
                case 7:
                    return boundary.FlagGet(BoundaryFlags.MonitoringLevel7);
                case 8:
                    return boundary.FlagGet(BoundaryFlags.MonitoringLevel8);
                case 9:
                    return boundary.FlagGet(BoundaryFlags.MonitoringLevel9);
                // Levels outside 0 to 9, including negative ones, read as not monitored, which
                // matches SetMonitoring ignoring them.
                default:
                    return false;
            }
        }
        
        public static bool IsAnyMonitoringSet(this IBoundaryUserObject boundary)
        {
            // Stops at the first level found set and returns true if at least one of the ten level
            // flags is set.
            return boundary.FlagGet(BoundaryFlags.MonitoringLevel0) ||
                   boundary.FlagGet(BoundaryFlags.MonitoringLevel1) ||
                   boundary.FlagGet(BoundaryFlags.MonitoringLevel2) ||
                   boundary.FlagGet(BoundaryFlags.MonitoringLevel3) ||
                   boundary.FlagGet(BoundaryFlags.MonitoringLevel4) ||
                   boundary.FlagGet(BoundaryFlags.MonitoringLevel5) ||
                   boundary.FlagGet(BoundaryFlags.MonitoringLevel6) ||
                   boundary.FlagGet(BoundaryFlags.MonitoringLevel7) ||
                   boundary.FlagGet(BoundaryFlags.MonitoringLevel8) ||
                   boundary.FlagGet(BoundaryFlags.MonitoringLevel9);
        }
    }
}
