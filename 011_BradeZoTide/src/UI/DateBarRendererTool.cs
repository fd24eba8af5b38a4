/*
 * Converts Dates between UTC and local time through one shared instance. Each call reads the
 * machine's current UTC-to-local offset, turns it into a whole-second Duration, and adds it to or
 * subtracts it from the given date.
 */
using System;
using BradeZo.Core.Drawing;
using BradeZo.Framework;
using GpuEngine;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Tide.UI
{
    public class DateBarRendererTool
    {
        static readonly DateBarRendererTool _Instance = new DateBarRendererTool();
        public static DateBarRendererTool Instance { get { return _Instance; } }

        public Duration UtcToLocalShift
        {
            get
            {
                var utc = DateTime.UtcNow;
                var local = utc.ToLocalTime();
                var deltaSpan = local - utc;
                // The int cast drops fractional seconds. A UTC+2 offset gives 7200 seconds, and a
                // UTC-5 offset gives -18000.
                return Duration.FromDayHourMinuteSecond(0, 0, 0, (int)deltaSpan.TotalSeconds);
            }
        }

        public Date UtcToLocal(Date utcDate)
        {
            return utcDate.Add(UtcToLocalShift);
        }

        public Date LocalToUtc(Date localDate)
        {
            return localDate.Subtract(UtcToLocalShift);
        }
    }
}
