/*
 * Draws a tidal current graph with the GPU engine. Speed samples are computed over a date range at
 * a fixed step and filled as colored bands between the curve and the zero-speed row. Over them go
 * a grid, a red cursor at the projector's center date, heading arrows every three hours and a
 * speed legend at the right edge. DrawWholeCurrentGraph runs these steps in order. DrawLegendGrid
 * must run before DrawLegend, because it measures the labels and hands the panel width back
 * through a ref parameter. The tiled image generator calls the same public steps one by one.
 */
using GpuEngine;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Core.Drawing;
using BradeZo.Framework;
using BradeZo.Globalization;
using BradeZo.Tide.BusinessObjects;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using static GpuEngine.GpuGraphics;

namespace BradeZo.Tide.UI
{
    public class CurrentGraphFactory
    {
        /// <summary>
        /// Fill for curve segments whose tide direction is Falling; DrawCurves gives every other
        /// direction, Slack included, the raising color.
        /// </summary>
        public static MxColor _GraphFallingColor = MxColor.FromArgb(204, 71, 51);
        public static MxColor _GraphRaisingColor = MxColor.FromArgb(0, 103, 153);

        /// <summary>
        /// Low alpha, because this shading is drawn after the curves and must leave them visible
        /// underneath.
        /// </summary>
        private static MxColor _BackgroundPositiveSpeed = MxColor.FromArgb(15, MxColor.Blue);
        private static MxColor _LineColor = MxColor.Black;
        private static MxColor _CursorColor = MxColor.Red;

        private static MxColor _BackgroundForLegend = MxColor.FromArgb(10, 103, 153);
        private static MxColor _NightRegionColor = MxColor.FromArgb(0, 103, 153);
        private static MxColor _TextForLegend = MxColor.White;

        /// <summary>
        /// Renders the whole graph into the texture in one pass on the calling thread and logs the
        /// milliseconds of each step to debug output. Curve data spans 36 hours either side of the
        /// center date truncated to the hour, sampled every 5 minutes. Arrows span from the
        /// DateOfDay of the projector's first date to its last date, every 3 hours.
        /// </summary>
        public static void DrawWholeCurrentGraph(IGenTexture texture, AnyProjector<Speed> speedProjector, object currentItem, TideAndCurrentApi tideAndCurrentApi, UnitSettings unitSettings)
        {
            double stepTime;

            Stopwatch stopwatch = Stopwatch.StartNew();

            GpuGraphics gpuGraphics = GpuGraphics.Create(texture.Width, texture.Height);

            /* Draw curves */
            Date centerDate = speedProjector.CenterDate;
            // Truncating to the hour puts samples on fixed 5-minute marks; e.g. a center of 14:37
            // gives samples from 02:00 the day before to 02:00 the day after, plus one extra step
            // to 02:05.
            Date centerHour = Date.FromUtcValues(centerDate.Year, centerDate.Month, centerDate.Day, centerDate.Hour, 0, 0);
            Date firstDate = centerHour - Duration.FromDayHourMinuteSecond(1, 12, 0, 0);
            Date secondDate = centerHour + Duration.FromDayHourMinuteSecond(1, 12, 0, 0);
            DateRange dateRange = DateRange.FromDates(firstDate, secondDate);
            stopwatch = Stopwatch.StartNew();

            Duration stepOfCurvePoint = Duration.FromDayHourMinuteSecond(0, 0, 5, 0);
            CurrentUIDataz dataz = CreateRangedDataz(dateRange, stepOfCurvePoint, tideAndCurrentApi, currentItem);
            CurrentUIData lastData = dataz.Dataz[dataz.Dataz.Count - 1];

            // Ticks divided by the Stopwatch frequency give seconds; times 1000 gives
            // milliseconds.
            stepTime = ((double)stopwatch.ElapsedTicks / Stopwatch.Frequency) * 1000;
            Debug.WriteLine("CreateCurrent1Dataz=" + stepTime);

            stopwatch = Stopwatch.StartNew();
            DrawCurves(gpuGraphics, speedProjector, dataz);

            stepTime = ((double)stopwatch.ElapsedTicks / Stopwatch.Frequency) * 1000;
            Debug.WriteLine("DrawCurves=" + stepTime);

            /* Draw legend grid */
            stopwatch = Stopwatch.StartNew();
            SampledDataCollection<Speed, SpeedUnit> sample = HeightSampler(speedProjector.Size, speedProjector, unitSettings);

            // Starting width only; DrawLegendGrid overwrites it with the widest label plus 10
            // pixels.
            int sizeOfHeightTextPanel = 100;
            DrawLegendGrid(gpuGraphics, speedProjector, sample, currentItem, tideAndCurrentApi, ref sizeOfHeightTextPanel);

            stepTime = ((double)stopwatch.ElapsedTicks / Stopwatch.Frequency) * 1000;
            Debug.WriteLine("DrawLegendGrid=" + stepTime);
            /* Draw Arrows */

            stopwatch = Stopwatch.StartNew();
            // Arrow times are counted from the DateOfDay of the first visible date rather than
            // from the scroll position, so the 3-hour marks stay put as the view moves.
            Date firstDateOfDay = speedProjector.InnerProjector.DateRange.First.DateOfDay;

            DateRange arrowDateRange = DateRange.FromDates(firstDateOfDay, speedProjector.InnerProjector.DateRange.Second);

            Duration stepOfArrow = Duration.FromDayHourMinuteSecond(0, 3, 0, 0);
            dataz = CreateRangedDataz(arrowDateRange, stepOfArrow, tideAndCurrentApi, currentItem);

            stepTime = ((double)stopwatch.ElapsedTicks / Stopwatch.Frequency) * 1000;
            Debug.WriteLine("CreateCurrent2Dataz=" + stepTime);

            stopwatch = Stopwatch.StartNew();
            DrawArrows(gpuGraphics, speedProjector, dataz);
            stepTime = ((double)stopwatch.ElapsedTicks / Stopwatch.Frequency) * 1000;
            Debug.WriteLine("DrawArrows=" + stepTime);

            /* Draw legend */
            stopwatch = Stopwatch.StartNew();
            DrawLegend(gpuGraphics, sizeOfHeightTextPanel, sample, speedProjector, currentItem, tideAndCurrentApi);
            stepTime = ((double)stopwatch.ElapsedTicks / Stopwatch.Frequency) * 1000;
            Debug.WriteLine("DrawLegend=" + stepTime);

            gpuGraphics.Render(texture, MxColor.White, false);
        }

        /// <summary>
        /// Fills a panel of width sizeOfHeightTextPanel at the right edge and writes each sampled
        /// speed, formatted by the dynamic speed converter, at that speed's row. Each label box is
        /// 10 pixels high, centered on the row (Y - 5), starts at the panel's left edge and is 3
        /// pixels narrower than the panel.
        /// </summary>
        public static void DrawLegend(GpuGraphics gpuGraphics, int sizeOfHeightTextPanel, SampledDataCollection<Speed, SpeedUnit> sample, AnyProjector<Speed> speedProjector, object currentItem, TideAndCurrentApi tideAndCurrentApi)
        {
            MxRectangleF backgroundRegion = new MxRectangleF(speedProjector.Size.Width - sizeOfHeightTextPanel, 0, speedProjector.Size.Width, speedProjector.Size.Height);
            gpuGraphics.DrawRectangle(backgroundRegion, _BackgroundForLegend);

            /* Draw labels */
            Date nowDate = speedProjector.CenterDate;

            foreach (SampledData<Speed> heightData in sample)
            {
                string resultText = SpeedDynamicFormatTypeConverter.Instance.ConvertToString(heightData.Data);

                // Only Y depends on the speed; X is pinned to the right edge, and the label box is
                // then shifted left by the panel width.
                MxPointF dataPoint = new MxPointF(speedProjector.Size.Width, speedProjector.DateToPos(nowDate, heightData.Data).Y);
                MxPoint dataPixel = new MxPoint((int)dataPoint.X, (int)dataPoint.Y);

                TimeLineFactory.DrawDebug(gpuGraphics, dataPixel);

                int width = sizeOfHeightTextPanel - 3;

                MxRectangle legendRectangle = new MxRectangle(dataPixel.X - sizeOfHeightTextPanel, dataPixel.Y - 5, width, 10);
                TideGraphFactory.DrawLabels(gpuGraphics, resultText, GpuFontType.Small, legendRectangle, _TextForLegend, DrawTextJustification.Near, DrawTextJustification.Center);
            }
        }

        /// <summary>
        /// Draws the grid and returns, through sizeOfHeightTextPanel, the width the legend panel
        /// needs: the widest formatted sample label in the small font plus 10 pixels. Vertical time
        /// lines and horizontal speed lines stop at the panel's left edge. A red 1-pixel cursor
        /// spans the full height at the center date's X.
        /// </summary>
        public static void DrawLegendGrid(GpuGraphics gpuGraphics, AnyProjector<Speed> speedProjector, SampledDataCollection<Speed, SpeedUnit> sample, object currentItem, TideAndCurrentApi tideAndCurrentApi, ref int sizeOfHeightTextPanel)
        {
            /* Draw background at positive speed region */
            int zeroY = (int)speedProjector.DateToPos(Date.UtcNow, Speed.Zero).Y;
            // Shades from the top of the image down to the zero-speed row, the band the color ties
            // to positive speeds.
            MxRectangleF backgroundRegion = new MxRectangle(0, 0, speedProjector.Size.Width, zeroY);
            gpuGraphics.DrawRectangle(backgroundRegion, _BackgroundPositiveSpeed);

            /* Compute width */
            int maxWidth = 0;

            foreach (SampledData<Speed> heightData in sample)
            {
                string resultText = SpeedDynamicFormatTypeConverter.Instance.ConvertToString(heightData.Data);

                MxSizeF strSize = gpuGraphics.MeasureString(GpuFontType.Small, resultText);
                int strWidthInInt = (int)strSize.Width;

                if (strWidthInInt > maxWidth)
                {
                    maxWidth = strWidthInInt;
                }
            }

            // E.g. a widest label of 42 pixels gives a 52-pixel panel; the caller passes it on to
            // DrawLegend so grid and labels line up.
            sizeOfHeightTextPanel = maxWidth + 10;

            /* Draw Vertical Lines */
            TimeLineFactory.DrawVerticalLines(gpuGraphics, speedProjector.InnerProjector, new MxSizeF(speedProjector.Size.Width - sizeOfHeightTextPanel, speedProjector.Size.Height), _LineColor);

            /* Draw labels */
            Date nowDate = Date.UtcNow;

            foreach (SampledData<Speed> heightData in sample)
            {
                MxPointF dataPoint = new MxPointF(speedProjector.Size.Width, speedProjector.DateToPos(nowDate, heightData.Data).Y);
                MxPoint dataPixel = new MxPoint((int)dataPoint.X, (int)dataPoint.Y);

                // One-pixel-high line at the sample's row, from the left edge to the legend panel.
                backgroundRegion = new MxRectangleF(0, dataPixel.Y, dataPoint.X - sizeOfHeightTextPanel, 1);
                gpuGraphics.DrawRectangle(backgroundRegion, _LineColor);

            }

            /* Draw Actual Date */
            float x = speedProjector.DateToPos(speedProjector.CenterDate, Speed.Zero).X;
            backgroundRegion = new MxRectangleF(x, 0, 1, speedProjector.Size.Height);
            gpuGraphics.DrawRectangle(backgroundRegion, _CursorColor);

        }

        /// <summary>
        /// Fills the area between the speed curve and the zero-speed row with one quadrilateral per
        /// pair of adjacent points, colored by tide direction. Points are first thinned by
        /// GetFilteredData and then split into runs of equal direction. A run ends at the point
        /// where the direction changes, and the next run starts with that same point, so adjacent
        /// colors meet without a gap. Empty input draws nothing.
        /// </summary>
        public static void DrawCurves(GpuGraphics gpuGraphics, AnyProjector<Speed> speedProjector, CurrentUIDataz dataz)
        {
            List<CurrentUIData> drawnData = GetFilteredData(dataz);

            float zeroY = speedProjector.DateToPos(Date.UtcNow, Speed.Zero).Y;

            List<MxPointF> currentDataToDraw = new List<MxPointF>();

            TideDirection currentTide = TideDirection.Slack;

            List<Tuple<int, List<MxPointF>>> poligonsToDraw = new List<Tuple<int, List<MxPointF>>>();
            for (int i = 0; i < drawnData.Count; i++)
            {
                bool isLast = i == drawnData.Count - 1;

                CurrentUIData currentData = drawnData[i];
                MxPointF currentPixel = speedProjector.DateToPos(currentData.Date, currentData.Speed);
                currentDataToDraw.Add(currentPixel);

                TideDirection nowTideDirection = currentData.TideDirection;

                if (i == 0)
                {
                    currentTide = nowTideDirection;
                }

                // Example: directions R, R, F, F close run [p0, p1, p2] in the raising color at i
                // = 2 and start [p2]. The last point then closes [p2, p3] in the falling color.
                // The color always comes from currentTide, the direction of the run being closed.
                if (nowTideDirection != currentTide || isLast)
                {
                    MxColor curveZeoColor = currentTide == TideDirection.Falling ? _GraphFallingColor : _GraphRaisingColor;
                    Tuple<int, List<MxPointF>> polygon = new Tuple<int, List<MxPointF>>(curveZeoColor.ToArgb(), currentDataToDraw);
                    poligonsToDraw.Add(polygon);

                    // After the last point nothing more is added, so no new run is opened.
                    if (!isLast)
                    {
                        currentDataToDraw = new List<MxPointF>();
                        currentDataToDraw.Add(currentPixel);
                    }

                    currentTide = nowTideDirection;
                }


            }

            if (poligonsToDraw.Count > 0)
            {
                for (int i = 0; i < poligonsToDraw.Count; i++)
                {
                    Tuple<int, List<MxPointF>> poligon = poligonsToDraw[i];
                    List<MxPointF> currentCurveZeroToDraw = poligon.Item2;
                    int argb = poligon.Item1;

                    // A one-point run occurs only when the filtered data holds a single point; a
                    // neighbor one pixel to the right lets a one-pixel-wide quad still be drawn.
                    if (currentCurveZeroToDraw.Count == 1)
                    {
                        MxPointF onlyPoint = new MxPointF(currentCurveZeroToDraw[0].X + 1, currentCurveZeroToDraw[0].Y);
                        currentCurveZeroToDraw.Add(onlyPoint);
                    }

                    for (int n = 0; n < currentCurveZeroToDraw.Count - 1; n++)
                    {

                        // Each quad joins two consecutive curve points to their drops on the zero
                        // row, so parts below zero are filled up to it.
                        gpuGraphics.DrawQuadrillatere(currentCurveZeroToDraw[n], currentCurveZeroToDraw[n + 1], new MxPointF(currentCurveZeroToDraw[n + 1].X, zeroY), new MxPointF(currentCurveZeroToDraw[n].X, zeroY), argb);
                    }
                }
            }
        }

        /// <summary>
        /// Drops single-sample sign flips. An interior point whose speed has the opposite sign of
        /// both its previous and next points is removed, and the next point is added directly and
        /// skipped. Zero speeds compare as 0, so they never produce a negative product and are
        /// never dropped. With more than two points the first and last are kept; with two or fewer
        /// the input list is returned as is. The number removed is written to debug output.
        /// </summary>
        private static List<CurrentUIData> GetFilteredData(CurrentUIDataz dataz)
        {
            List<CurrentUIData> drawnData = new List<CurrentUIData>(dataz.Dataz.Count);

            if (dataz.Dataz.Count > 2)
            {
                drawnData.Add(dataz.Dataz[0]);

                for (int i = 1; i < dataz.Dataz.Count - 1; i++)
                {
                    /* First test only on current */
                    bool addCurrentDataZero = true;

                    CurrentUIData previous = dataz.Dataz[i - 1];
                    CurrentUIData current = dataz.Dataz[i];

                    if (i + 1 < dataz.Dataz.Count)
                    {
                        int comparePreviousZero = previous.Speed.CompareTo(Speed.Zero);
                        int compareCurrentZero = current.Speed.CompareTo(Speed.Zero);

                        // A negative product means previous and current lie on opposite sides of
                        // zero; e.g. +0.8, -0.1, +0.7 drops the -0.1.
                        if (comparePreviousZero * compareCurrentZero < 0)
                        {
                            CurrentUIData next = dataz.Dataz[i + 1];

                            int compareNextZero = next.Speed.CompareTo(Speed.Zero);

                            if (compareNextZero * compareCurrentZero < 0)
                            {
                                addCurrentDataZero = false;
                                drawnData.Add(next);

                                /* Skip the next so we are not adding it*/
                                i++;
                            }
                        }
                    }

                    if (addCurrentDataZero)
                    {
                        drawnData.Add(current);
                    }
                }

                drawnData.Add(dataz.Dataz[dataz.Dataz.Count - 1]);
            }
            else
            {
                // Same list instance as dataz holds, not a copy.
                drawnData = dataz.Dataz;
            }

            int drawnDataCount = drawnData.Count;
            int totalDataCount = dataz.Dataz.Count;

            if (drawnDataCount != totalDataCount)
            {
                String s = String.Format("{0} Data filtered", totalDataCount - drawnDataCount);
                Debug.WriteLine(s);
            }

            return drawnData;
        }

        /// <summary>
        /// Places one heading arrow per sample at its date and speed position. Samples whose X lies
        /// more than 50 pixels beyond either edge are skipped, so arrows straddling an edge are
        /// still partly drawn.
        /// </summary>
        public static void DrawArrows(GpuGraphics gpuGraphics, AnyProjector<Speed> speedProjector, CurrentUIDataz dataz)
        {
            MxSize projectorSize = speedProjector.Size;
            int outOfRangeMargin = 50;

            foreach (CurrentUIData currentData in dataz.Dataz)
            {
                MxPointF resultPixel = speedProjector.DateToPos(currentData.Date, currentData.Speed);

                /* Speed for arrow is relative to bottom and top and not to 0 */

                if (resultPixel.X >= -outOfRangeMargin && resultPixel.X <= projectorSize.Width + outOfRangeMargin)
                {
                    DrawArrow(gpuGraphics, "CURRENT", currentData.Speed, resultPixel, currentData.Heading);
                }
            }
        }

        /// <summary>
        /// Sizes the icon from current strength as 10 times the absolute percent from
        /// TideAndCurrentHelper over 100, times 2.5, plus 15. E.g. 40 percent gives 4, then 10,
        /// then 25 pixels, and zero speed still gives 15. The icon is colored by the same helper
        /// and rotated by the heading in degrees.
        /// </summary>
        private static void DrawArrow(GpuGraphics gpuGraphics, string iconName, Speed speed, MxPointF pixel, Angle angle)
        {
            float angleInDegree = (float)DataConverter.ConvertToSpecifiedUnit(angle, AngleUnit.Degree);

            Speed absolueValue = Mathematics.Abs(speed);
            float maxSpeed = 10;

            float height = (float)(maxSpeed * Math.Abs(TideAndCurrentHelper.GetCurrentPercent(absolueValue)) / 100);

            //by 15 pixel
            height *= 2.5f;
            height += 15;

            MxColor color = TideAndCurrentHelper.GetCurrentColor(absolueValue);

            float mult = TideAndCurrentHelper.GetCurrentPercent(absolueValue) / 100;
            float mult2 = Math.Abs(mult);

            float width = height;

            /* Bitmap is taken with a mirror effect at X */

            width = height;
            gpuGraphics.DrawIcon(iconName, pixel, color, angleInDegree, height, true, true);
        }

        /// <summary>
        /// Samples from dateRange.First through dateRange.Second plus one step, both ends included,
        /// and fills each sample with CurrentUIData.ComputeData. A 0:00 to 1:00 range with a
        /// 5-minute step yields 14 samples, 0:00 to 1:05. The step must be positive for the loop to
        /// end.
        /// </summary>
        public static CurrentUIDataz CreateRangedDataz(DateRange dateRange, Duration step, TideAndCurrentApi tideAndCurrentApi, object currentItem)
        {

            /* Add one step after*/
            CurrentUIDataz dataz = new CurrentUIDataz();
            for (Date date = dateRange.First, endDate = dateRange.Second + step; date <= endDate; date += step)
            {
                CurrentUIData data = new CurrentUIData();

                data.ComputeData(currentItem, date, tideAndCurrentApi);

                dataz.AddData(data);
            }

            return dataz;
        }

        /// <summary>
        /// Builds the speed values for grid lines and legend labels between the projector's Bottom
        /// and Top in the boat speed unit, with a regular step. It asks for about one value per 50
        /// pixels of height: 300 pixels gives 6, and 320 pixels rounds 6.4 to 6.
        /// </summary>
        public static SampledDataCollection<Speed, SpeedUnit> HeightSampler(MxSize size, AnyProjector<Speed> projector, UnitSettings unitSettings)
        {
            List<double> sampleData = new List<double>(new double[] { 0.2, 0.5, 1, 2, 5 });

            Speed minValue = projector.Bottom;
            Speed maxValue = projector.Top;

            int numberOfSample = (int)Math.Round(size.Height / 50f, 0);

            SampledDataCollection<Speed, SpeedUnit> sample = new SampledDataCollection<Speed, SpeedUnit>(minValue, maxValue, unitSettings.BoatSpeedUnit, sampleData, numberOfSample, AtomicTypes.SampledDataStepType.Regular);

            return sample;
        }
    }
}
