/*
 * Draws the timeline's bands into a GpuGraphics surface through a MultiDateProjector, which maps
 * dates to pixels for each TimeType band. DrawTimeLine is the main path and always runs in the
 * same order: the past and future background first, then the current-time indicator, then the tick
 * marks and labels for the Day band and then the Hour band. DrawText walks local-time boundaries,
 * converts each back to UTC before projecting it, and hands each interval to DrawLabel. The
 * coverage, event and indicator helpers draw over an existing surface. DrawWholeTimeLine renders
 * the whole result into a texture in one pass.
 */
using System;
using BradeZo.Core.Drawing;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes;
using BradeZo.Globalization;
using GpuEngine;


namespace BradeZo.Tide.UI
{
    public static class TimeLineFactory
    {
        /// <summary>
        /// Height in pixels of an ordinary tick mark; DrawText draws a tick at local hour 0 at the
        /// full client height instead.
        /// </summary>
        private static int _TickHourSizePixel = 6;

        private static MxColor _PinouilleColor = MxColor.FromArgb(255, 215, 58);
        /// <summary>
        /// Colour of every label drawn through TideGraphFactory.DrawLabels in this class.
        /// </summary>
        public static MxColor _TextColor = MxColor.FromArgb(11, 60, 108);
        /// <summary>
        /// The past colour fills from the left edge up to the current time and the future colour
        /// fills from there to the right edge, in DrawBackground.
        /// </summary>
        private static MxColor _BackgroundPastColor = MxColor.FromArgb(163, 181, 200);
        private static MxColor _BackgroundFuturColor = MxColor.FromArgb(255, 255, 255);

        static TimeLineFactory()
        {
        }

        public static void DrawVerticalLines(GpuGraphics gpuGraphics, MultiDateProjector projector, MxSizeF zoneSize, MxColor color)
        {
            // The window runs from one day before the current day to two days after it, so it
            // covers three days around the projector's date.
            Date start = projector.CurrentDate.DateOfDay;
            Date from = start.AddDays(-1);
            Date to = projector.CurrentDate.DateOfDay.AddDays(2);

            // The start is moved back by the UTC-to-local shift, so the 3-hour steps are offset
            // from the day's start by that shift; every step is projected, and only those that
            // land on screen are drawn.
            for (Date date = from - DateBarRendererTool.Instance.UtcToLocalShift; date <= to; date = date.AddHours(3))
            {
                float x = projector.DateToPoint(date, TimeType.Hour).X;
                if (x >= 0 && x <= zoneSize.Width)
                {
                    // A 1-pixel line is centred on x by starting half a pixel to its left, and it
                    // spans the full zone height.
                    MxRectangleF rect = new MxRectangleF(x - 0.5f, 0, 1, zoneSize.Height);
                    gpuGraphics.DrawRectangle(rect, color);
                }
            }
        }

        public static void DrawWholeTimeLine(IGenTexture texture, MultiDateProjector projector)
        {
            // The surface matches the texture size, so the pixels the projector produces map
            // directly onto texture pixels.
            GpuGraphics gpuGraphics = GpuGraphics.Create(texture.Width, texture.Height);

            MxSize realSize = new MxSize(gpuGraphics.Size.Width, gpuGraphics.Size.Height);
            MxColor color = _TextColor;
            var sw = System.Diagnostics.Stopwatch.StartNew();
            DrawTimeLine(gpuGraphics, projector);
            var drawTimeLine = 1000.0 * sw.ElapsedTicks / System.Diagnostics.Stopwatch.Frequency;
            sw = System.Diagnostics.Stopwatch.StartNew();

            // This indicator stays at the horizontal centre of the client area, pointing up from
            // the Day band, whatever the current time is.
            float center = projector.ClientSize.Width / 2.0f;
            DrawPinouille(gpuGraphics, center, projector, TimeType.Day, TimeType.Hour, false);


            var drawPinouille = 1000.0 * sw.ElapsedTicks / System.Diagnostics.Stopwatch.Frequency;
            sw = System.Diagnostics.Stopwatch.StartNew();
            gpuGraphics.Render(texture, MxColor.White, false);

            var render = 1000.0 * sw.ElapsedTicks / System.Diagnostics.Stopwatch.Frequency;
        }

        public static void DrawTimeLine(GpuGraphics gpuGraphics, MultiDateProjector projector)
        {
            Date dateNow = Date.UtcNow;

            // The background goes first because every later draw is painted over it.
            DrawBackground(gpuGraphics, dateNow, projector);

            float centerPoint = projector.DateToPoint(dateNow, TimeType.Hour).X;
            // The now indicator is drawn only when the current time projects inside [0,
            // ClientSize.Width]. A tile that does not contain now gets no indicator.
            if (centerPoint >= 0)
            {
                if (centerPoint <= projector.ClientSize.Width)
                {
                    DrawPinouille(gpuGraphics, centerPoint, projector, TimeType.Day, TimeType.Hour, true);
                }
            }
            // The Day band ticks once per day and the Hour band once per hour. Both use the same
            // projector, each for its own band.
            DrawText(gpuGraphics, projector, TimeType.Day, Duration.FromDayHourMinuteSecond(1, 0, 0, 0));
            DrawText(gpuGraphics, projector, TimeType.Hour, Duration.FromHourMinuteSecond(1, 0, 0));
        }

        private static void DrawText(GpuGraphics gpuGraphics, MultiDateProjector projector, TimeType type, Duration tick)
        {
            float typeTop = projector.GetTop(type);
            // A band whose top lies outside the client height is skipped whole, with no ticks or
            // labels.
            if (typeTop < 0 || typeTop >= projector.ClientSize.Height) return;
            float typeBottom = projector.GetBottom(type);

            Duration span = projector.GetSpan(type);
            // The visible range is CurrentDate ± the band's span, converted to local time so that
            // ticks fall on local day and hour boundaries.
            Date from = projector.CurrentDate - span;
            Date to = projector.CurrentDate + span;
            from = DateBarRendererTool.Instance.UtcToLocal(from);
            to = DateBarRendererTool.Instance.UtcToLocal(to);

            // The start is truncated to the band's unit, so the first tick sits on a whole local
            // month, day or hour at or before the left of the range.
            Date currentLocal = GetUtcDate(from, type);
            bool shouldStop = false;
            while (!shouldStop)
            {
                // The loop ends on the first boundary past the range end. Every boundary up to and
                // including `to` gets a tick.
                if (currentLocal > to)
                {
                    shouldStop = true;
                    continue;
                }

                // Boundaries are counted in local time but projected in UTC, because the projector
                // works with UTC dates.
                var currentUtcPoint = DateBarRendererTool.Instance.LocalToUtc(currentLocal);
                MxPointF currentPoint = projector.DateToPoint(currentUtcPoint, type);

                Date previousDate = currentLocal;
                if (type == TimeType.Month)
                {
                    // Months are stepped by their real length, e.g. 31 days from 1 January or 29
                    // days from 1 February 2024. The other bands use the fixed tick.
                    Duration delta = Duration.FromSpecifiedUnit(Date.DaysInMonth(currentLocal.Year, currentLocal.Month), BradeZo.AtomicTypes.Unit.DurationUnit.Day);
                    currentLocal += delta;
                }
                else
                {
                    currentLocal += tick;
                }

                // A tick at local hour 0 spans the whole client height and marks day changes; any
                // other tick is 6 px tall. Both hang upward from the projected point's Y.
                int height = previousDate.Hour == 0 ? projector.ClientSize.Height : _TickHourSizePixel;
                float width = 2.0f;

                // The 2-pixel tick is centred on the boundary by moving it half its width to the
                // left.
                float x = currentPoint.X - width / 2;
                float y = currentPoint.Y - height;
                float width_f32 = width;
                float height_f32 = height;

                // Only the left edge is tested, so a tick starting just inside the right edge is
                // still drawn.
                if (x >= 0)
                {
                    if (x <= projector.ClientSize.Width)
                    {
                        var rect = new MxRectangleF(x, y, width_f32, height_f32);
                        gpuGraphics.DrawRectangle(rect, MxColor.Black);
                    }
                }

                // In the Hour band a label is drawn only when the hour is a multiple of 3 (00, 03,
                // 06 …). currentLocal has already advanced, so `continue` goes straight on to the
                // next boundary.
                if (type == TimeType.Hour)
                {
                    if (previousDate.Hour % 3 != 0)
                        continue;
                }
                DrawLabel(gpuGraphics, projector, typeTop, typeBottom, previousDate, currentLocal, type, currentPoint);
            }
        }

        private static void DrawLabel(GpuGraphics gpuGraphics, MultiDateProjector projector, float typeTop, float typeBottom, Date datePrevious, Date dateNext, TimeType type, MxPointF currentPoint)
        {
            // Both boundaries are projected the same way DrawText does it, local to UTC, so the
            // label band lines up with the ticks.
            MxPointF previousPoint = projector.DateToPoint(DateBarRendererTool.Instance.LocalToUtc(datePrevious), type);
            MxPointF nextPoint = projector.DateToPoint(DateBarRendererTool.Instance.LocalToUtc(dateNext), type);

            MxPointF position = new MxPointF((previousPoint.X + nextPoint.X) / 2, previousPoint.Y);
            // For Month and Day the label box fills the band between two consecutive boundaries,
            // from the band's top to its bottom.
            MxRectangle bandRectangle = new MxRectangle((int)Math.Round(previousPoint.X), (int)Math.Round(typeTop), (int)Math.Round(nextPoint.X - previousPoint.X), (int)Math.Round(typeBottom - typeTop));

            switch (type)
            {
                case TimeType.Month:
                    {
                        // Adding 15 days lands inside the same month, since every month has at
                        // least 28 days, so the name belongs to the interval being labelled.
                        Date dateNextLocal = datePrevious.Add(Duration.FromDayHourMinuteSecond(15, 0, 0, 0));
                        var text = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(dateNextLocal.Month);
                        TideGraphFactory.DrawLabels(gpuGraphics, text, GpuGraphics.GpuFontType.Normal, bandRectangle, _TextColor, GpuGraphics.DrawTextJustification.Center, GpuGraphics.DrawTextJustification.Center);
                        DrawDebug(gpuGraphics, new MxPoint((int)(position.X), (int)(typeTop + (typeBottom - typeTop) / 2)));
                    }
                    break;

                case TimeType.Day:
                    {
                        // Full label DAY + days since today
                        var text = (string[])RelativeDateTimeDynamicFormatTypeConverter.Instance.ConvertTo(datePrevious, typeof(string[]));
                        // The converter returns an array; only its first entry is shown in the Day
                        // band.
                        TideGraphFactory.DrawLabels(gpuGraphics, text[0], GpuGraphics.GpuFontType.Normal, bandRectangle, _TextColor, GpuGraphics.DrawTextJustification.Center, GpuGraphics.DrawTextJustification.Center);
                        DrawDebug(gpuGraphics, new MxPoint((int)(position.X), (int)(typeTop + (typeBottom - typeTop) / 2)));
                    }
                    break;

                case TimeType.Hour:
                    {
                        // Two-digit hour, e.g. 9 becomes "09".
                        string text = string.Format("{0:00}", datePrevious.Hour);
                        int width = (int)(nextPoint.X - previousPoint.X);
                        // The hour box is one tick interval wide but centred on the tick, so the
                        // number sits on its tick mark and not between two ticks.
                        bandRectangle = new MxRectangle((int)(currentPoint.X - width / 2), (int)typeTop, width, (int)(typeBottom - typeTop));
                        TideGraphFactory.DrawLabels(gpuGraphics, text, GpuGraphics.GpuFontType.Small, bandRectangle, _TextColor, GpuGraphics.DrawTextJustification.Center, GpuGraphics.DrawTextJustification.Center);
                        DrawDebug(gpuGraphics, new MxPoint((int)currentPoint.X, (int)(typeTop + (typeBottom - typeTop) / 2)));
                    }
                    break;
            }
        }

        /// <summary>
        /// Truncates to the band's unit using the date's own fields, e.g. 5 March 14:37 becomes 1
        /// March (Month), 5 March 00:00 (Day) or 5 March 14:00 (Hour).
        /// </summary>
        private static Date GetUtcDate(Date date, TimeType type)
        {
            switch (type)
            {
                case TimeType.Month:
                    return Date.FromUtcValues(date.Year, date.Month, 1);

                case TimeType.Day:
                    return Date.FromUtcValues(date.Year, date.Month, date.Day);

                case TimeType.Hour:
                    return Date.FromUtcValues(date.Year, date.Month, date.Day, date.Hour, 0, 0);
            }
            // Any other TimeType gives Date.Empty.
            return Date.Empty;
        }

        public static void DrawDebug(GpuGraphics gpuGraphics, MxPoint point)
        {
        }

        public static void DrawEvent(GpuGraphics gpuGraphics, Date date, MultiDateProjector projector, TimeType topTimeType, TimeType bottomTimeLine, string image, MxColor eventColor)
        {
            float bottom = projector.GetBottom(bottomTimeLine);
            float barHeight = 70.0f;
            // The icon's top is placed 70 px above the bottom of the bottom band, at the x where
            // the date projects on that band.
            float top = bottom - barHeight;
            MxPointF position = new MxPointF(projector.DateToPoint(date, bottomTimeLine).X, 70);
            gpuGraphics.DrawIcon(image, position, eventColor, 0f, top, true, true);
        }

        public static void DrawCoverage(GpuGraphics gpuGraphics, Date firstDate, Date lastDate, MultiDateProjector projector, string image, MxColor coverageColor)
        {
            // Both ends are clamped to the projector's DateRange, so a coverage longer than the
            // visible range stops at its edges.
            var left = projector.DateToPoint(firstDate < projector.DateRange.First ? projector.DateRange.First : firstDate, TimeType.Hour).X;
            var right = projector.DateToPoint(lastDate > projector.DateRange.Second ? projector.DateRange.Second : lastDate, TimeType.Hour).X;

            // The coverage bar is a thin strip from y 1 to y 6 along the top of the surface.
            var r = MxRectangleF.FromLTRB(left, 1, right, 6);
            gpuGraphics.DrawRectangle(r, coverageColor);
        }

        public static void DrawPinouille(GpuGraphics gpuGraphics, float center, MultiDateProjector projector, TimeType topTimeType, TimeType bottomTimeLine, bool isNow)
        {
            MxColor color = _PinouilleColor;
            float bottom = projector.GetBottom(bottomTimeLine);
            float top = 0;
            // The now indicator uses the down bitmap placed 16 px above the bottom band's bottom.
            // The other case uses the up bitmap at the top of the top band.
            string bitmap = isNow ? "TimeLineDownIndicator" : "TimeLineUpIndicator";
            float blockHeight = 16;
            if (isNow)
            {
                top = bottom - blockHeight;
            }
            else
            {
                top = projector.GetTop(topTimeType);
            }
            MxPointF position = new MxPointF(center, top);
            gpuGraphics.DrawIcon(bitmap, position, color, 0f, -1f, true, false);

            float width = 2.0f;
            // A 2-pixel vertical line runs from the top of the surface down to the bottom band's
            // bottom, centred on `center`.
            var r = new MxRectangleF(center - width / 2, 0, width, bottom);
            gpuGraphics.DrawRectangle(r, color);
        }

        private static void DrawBackground(GpuGraphics gpuGraphics, Date dateNow, MultiDateProjector projector)
        {
            float bottom = projector.GetBottom(TimeType.Hour);
            float top = projector.GetTop(TimeType.Day);
            // The check is on the Day band's top because the fill reaches from there down to the
            // Hour band's bottom.
            if (top < 0 || top >= projector.ClientSize.Height) return;
            MxColor pastColor = _BackgroundPastColor;
            MxColor futureColor = _BackgroundFuturColor;

            MxPointF nowPoint = projector.DateToPoint(dateNow, TimeType.Hour);
            if (nowPoint.X > 0)
            {
                // Widths are clamped to the client area. Example with width 800: now at x 300
                // fills past 0–300 and future 300–800. At x −100 there is no past and future fills
                // 0–800. At x 900 past fills 0–800 and there is no future.
                var width = Math.Min(nowPoint.X, projector.ClientSize.Width);
                var r1 = new MxRectangleF(0, top, width, bottom - top);
                gpuGraphics.DrawRectangle(r1, pastColor);
            }
            if (nowPoint.X < projector.ClientSize.Width)
            {
                var x = Math.Max(nowPoint.X, 0);
                var width = Math.Min(projector.ClientSize.Width - nowPoint.X, projector.ClientSize.Width);
                var r2 = new MxRectangleF(x, top, width, bottom - top);
                gpuGraphics.DrawRectangle(r2, futureColor);
            }
        }
    }
}
