using System;
using System.Collections.Generic;
using System.Globalization;

using BradeZo.AtomicTypes;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Core.Drawing;
using BradeZo.Globalization;
using BradeZo.Tide.BusinessObjects;

using GpuEngine;

namespace BradeZo.Tide.UI
{
    public partial class TideGraphFactory
    {
        #region Méthodes privées

        /// <summary>
        /// Builds the height scale ticks between BottomAltitude and TopAltitude, with steps taken
        /// from usefulHeights.
        /// </summary>
        private static SampledDataCollection<Distance, DistanceUnit> CreateHeightSampler(TideProjector projector, UnitSettings unitSettings)
        {
            List<double> usefulHeights = new List<double>() { 0.2, 0.5, 1, 2, 5 };

            Distance height1 = projector.BottomAltitude;
            Distance height2 = projector.TopAltitude;

            // Ne sert pas à apporter une précision plus fine (comme pour les heures) mais
            // à afficher un taux de valeur qui permet un effet lisible visuellement (un affichage avec comme pas 0.25m par exemple
            // sur une carte de 30 centimètres de haut serait incohérente).
            int numberOfLines = (int)Math.Round((double)(projector.Size.Height / 50.0), 0);

            SampledDataCollection<Distance, DistanceUnit> heightSampler = new SampledDataCollection<Distance, DistanceUnit>(
                height1, height2, unitSettings.HeightUnit, usefulHeights, numberOfLines, AtomicTypes.SampledDataStepType.Regular);

            return heightSampler;
        }

        public static void DrawLegend(GpuGraphics gpuGraphics, TideProjector projector, UnitSettings unitSettings)
        {
            // Choix de l'unité d'altitude  
            var heightSampler = CreateHeightSampler(projector, unitSettings);

            int maxLegendWidth = 0;
            // First pass only measures labels, so the legend column width fits the widest one plus
            // 10 px.
            foreach (var sampledData in heightSampler)
            {
                double usedHeight = DataConverter.ConvertToSpecifiedUnit(sampledData.Data, unitSettings.HeightUnit);
                var height = usedHeight.ToString(System.Globalization.CultureInfo.InvariantCulture);

                MxSizeF legendStringSize = gpuGraphics.MeasureString(GpuGraphics.GpuFontType.Normal, height);

                int legendWidth = (int)legendStringSize.Width;
                if (legendWidth > maxLegendWidth)
                {
                    maxLegendWidth = legendWidth;
                }
            }

            int legendStackWidth = maxLegendWidth + 10;
            float locationX = projector.Size.Width - legendStackWidth;
            float locationY = 0;

            MxRectangleF mxRectangleF = new MxRectangleF(locationX, locationY, legendStackWidth, projector.Size.Height);
            gpuGraphics.DrawRectangle(mxRectangleF, _BackgroundForLegend);

            // The time lines stop at the left edge of the legend column.
            TimeLineFactory.DrawVerticalLines(gpuGraphics, projector.InnerProjector,
                new MxSizeF(projector.Size.Width - legendStackWidth, projector.Size.Height), _LineColor);

            // On trace l'altitude de l'heure actuelle
            Date utcNow = Date.UtcNow;

            foreach (var sampledData in heightSampler)
            {
                double usedHeight = DataConverter.ConvertToSpecifiedUnit(sampledData.Data, unitSettings.HeightUnit);
                var height = usedHeight.ToString(System.Globalization.CultureInfo.InvariantCulture);

                var pos2 = new MxPointF(projector.Size.Width, projector.DateToPos(utcNow, sampledData.Data).Y);
                MxPoint usedPos2 = new MxPoint((int)pos2.X, (int)pos2.Y);

                // Each line is 1 px thick and centred on the tick Y; it stops where the legend
                // starts.
                mxRectangleF = new MxRectangleF(0, usedPos2.Y - 0.5f, projector.Size.Width - legendStackWidth, 1);
                gpuGraphics.DrawRectangle(mxRectangleF, MxColor.Black);

                TimeLineFactory.DrawDebug(gpuGraphics, usedPos2);

                // On a volontairement enlevé les 3 pixels à cause du tracé des traits noirs qui vont au point (decimal.width, decimal.heigth)
                // (alors que la zone où dessiner est en x [0, decimal.width - 1], y [0, decimal.height - 1]
                int usedWidth = legendStackWidth - 3;
                // The label box is 10 px tall and centred vertically on the tick, so the text
                // lines up with its line.
                var labelRegion = new MxRectangle(usedPos2.X - legendStackWidth, usedPos2.Y - 5, usedWidth, 10);

                DrawLabels(
                   gpuGraphics,
                   height,
                   GpuGraphics.GpuFontType.Normal,
                   labelRegion,
                   _TextForLegend,
                   GpuGraphics.DrawTextJustification.Far,          // Because the y axis in on the right
                   GpuGraphics.DrawTextJustification.Center);
            }
        }

        /// <summary>
        /// Each night runs from one estimate's sunset to the next estimate's sunrise. The ordering
        /// needs `before` listed with the largest offset first and `after` with the smallest first,
        /// otherwise consecutive pairs are not neighbouring days.
        /// </summary>
        public static void DrawSunriseSunset(GpuGraphics gpuGraphics, TideProjector projector, CartoTideItem tideItem, List<Duration> before, List<Duration> after)
        {
            List<RiseSetAndNoon> lastEstimations = new List<RiseSetAndNoon>();

            // On ajoute les estimations du premier et dernier jour
            foreach (Duration value in before)
            {
                lastEstimations.Add(Calculator.EstimateSunriseSunsetAndNoon(tideItem.Position, projector.CenterDate.Subtract(value)));
            }

            lastEstimations.Add(Calculator.EstimateSunriseSunsetAndNoon(tideItem.Position, projector.CenterDate));

            foreach (Duration value in after)
            {
                lastEstimations.Add(Calculator.EstimateSunriseSunsetAndNoon(tideItem.Position, projector.CenterDate.Add(value)));
            }

            for (int count = 1; count < lastEstimations.Count; count++)
            {
                Date timeRise = lastEstimations[count].RiseUtc;

                Date timeSet = lastEstimations[count - 1].SetUtc;

                // Zone transparente au dessus de la nuit
                float xPostBeginNight = projector.DateToPos(timeSet, Distance.Zero).X;
                // The first and last hour of each night are gradient fades; the hours between are
                // a solid dark rectangle.
                float xPosEndBeginNight = projector.DateToPos(timeSet + DurationOneHour, Distance.Zero).X;

                // Zone transparente sous le jour
                float xPostEndNight = projector.DateToPos(timeRise, Distance.Zero).X;
                float xPosBeginEndNight = projector.DateToPos(timeRise - DurationOneHour, Distance.Zero).X;

                // La couleur n'est pas importante comme on est sur un dégradé sur le même axe horizontal... 
                MxColor white = MxColor.White;

                var rectF = new MxRectangleF(xPostBeginNight, 0.0f, xPosEndBeginNight - xPostBeginNight, (float)projector.Size.Height);
                gpuGraphics.DrawRectangle(rectF, _TransparentTopColor, _DarkTopColor, _DarkBottomColor, _TransparentBottomColor);

                // If a night is shorter than two hours, the width of this middle rectangle is
                // negative.
                rectF = new MxRectangleF(xPosEndBeginNight, 0, xPosBeginEndNight - xPosEndBeginNight, (float)projector.Size.Height);
                gpuGraphics.DrawRectangle(rectF, _DarkTopColor, _DarkTopColor, _DarkBottomColor, _DarkBottomColor);

                rectF = new MxRectangleF(xPosBeginEndNight, 0, xPostEndNight - xPosBeginEndNight, (float)projector.Size.Height);
                gpuGraphics.DrawRectangle(rectF, _DarkTopColor, _TransparentTopColor, _TransparentBottomColor, _DarkBottomColor);
            }
        }

        /// <summary>
        /// Graphe qui contient le point correspont au centredate du projector, le projector n'est pas mis en cache.
        /// </summary>
        public static void DrawCursor(GpuGraphics gpuGraphics, TideProjector projector, Distance height)
        {
            // Utilisation du curseur comme un crosshair en forme de lollypop.

            // On récupère le rectangle de dessin de courbes
            MxRectangle gpuGraphRect = new MxRectangle(0, 0, projector.Size.Width, projector.Size.Height);

            // On calcul la position du crosshair
            var cursorPosition = projector.DateToPos(projector.CenterDate, height);

            // A 1 px red vertical and horizontal line cross at the tide height at CenterDate.
            MxRectangleF mxRectangleF = new MxRectangleF(cursorPosition.X, gpuGraphRect.Top, 1, gpuGraphRect.Height);
            gpuGraphics.DrawRectangle(mxRectangleF, MxColor.Red);

            mxRectangleF = new MxRectangleF(gpuGraphRect.X, cursorPosition.Y, gpuGraphRect.Width, 1);
            gpuGraphics.DrawRectangle(mxRectangleF, MxColor.Red);

            int iconSize = 12;
            gpuGraphics.DrawIcon("LOLLYPOP", cursorPosition, MxColor.Red, 0, iconSize, true, true);

        }
        #endregion
    }
}
