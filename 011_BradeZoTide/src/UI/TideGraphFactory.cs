using System;
using System.Collections.Generic;
using System.Diagnostics;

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
        #region Fields (13)

        /// <summary>
        /// Public and mutable: DrawTideGraph reads it on every call, so reassigning it recolours
        /// every later curve drawn by that method.
        /// </summary>
        public static MxColor GraphTideColor = MxColor.FromArgb(0, 103, 153);
        static MxColor _BackgroundForLegend = MxColor.FromArgb(10, 103, 153);
        static MxColor _TextForLegend = MxColor.White;
        static MxColor _LineColor = MxColor.Black;
        static MxColor _NightRegionColor = MxColor.FromArgb(36, 63, 99);
        /// <summary>
        /// These four ARGB ints share the night colour and differ only in alpha, so a vertical
        /// gradient between them fades from 230 at the top to 150 at the bottom, and a horizontal
        /// one fades to fully transparent at a twilight edge.
        /// </summary>
        static int _TransparentTopColor = MxColor.FromArgb(0, _NightRegionColor).ToArgb();
        static int _DarkTopColor = MxColor.FromArgb(230, _NightRegionColor).ToArgb();
        static int _TransparentBottomColor = MxColor.FromArgb(0, _NightRegionColor).ToArgb();
        static int _DarkBottomColor = MxColor.FromArgb(150, _NightRegionColor).ToArgb();

        static readonly Duration TwoDays = Duration.FromDayHourMinuteSecond(2, 0, 0, 0);
        static readonly Duration OneDay = Duration.FromDayHourMinuteSecond(1, 0, 0, 0);
        static readonly Duration DurationOneHour = Duration.FromHourMinuteSecond(1, 0, 0);

        /// <summary>
        /// Sampling interval for DrawWholeTideGraph: the two-day window it requests gives 48 h / 5
        /// min = 576 intervals.
        /// </summary>
        public static readonly Duration GraphStep = Duration.FromHourMinuteSecond(0, 5, 0);
        #endregion Fields

        #region Methods (5)

        // Public Methods (5) 
        /// <summary>
        /// Créer le projecteur pour une marée avec les altitudes haute et basse traduites du port
        /// </summary>
        /// <param name="projector">Projecteur où positionner les altitudes</param>
        /// <param name="tideItem"> Port pour connaitre les hauteurs d'eau h/b</param>
        /// <param name="tideAndCurrentApi"> Interrogé pour les hauteurs d'eau</param>
        public static void UpdateProjectorAltitudes(TideProjector projector, CartoTideItem tideItem, TideAndCurrentApi tideAndCurrentApi)
        {
            // Timing is only written to the debug output and has no effect on the projector.
            Stopwatch chrono = Stopwatch.StartNew();

            // Both extremes start at zero, not empty, so the range always includes zero: if every
            // tide stays above zero, BottomAltitude still ends at -50 cm.
            Distance maxHeight = Distance.Zero;
            Distance minHeight = Distance.Zero;
            // 168 h is seven days, so the fifteen daily queries below run from CenterDate - 7 d to
            // CenterDate + 7 d, one per day.
            Date baseDate = projector.CenterDate.Subtract(Duration.FromHourMinuteSecond(168, 0, 0));

            for (int count = 0; count < 15; count++)
            {
                // Example: count = 14 gives baseDate + 336 h, which is CenterDate + 168 h.
                Date queryDate = baseDate.Add(Duration.FromHourMinuteSecond(24 * count, 0, 0));

                var tmpTideData = tideAndCurrentApi.GetTideData(tideItem, queryDate);
                if (tmpTideData == null)
                {
                    continue;
                }
                if (tmpTideData.Min < minHeight)
                {
                    minHeight = tmpTideData.Min;
                }
                if (tmpTideData.Max > maxHeight)
                {
                    maxHeight = tmpTideData.Max;
                }
            }

            // A 50 cm margin keeps the highest and lowest tide away from the edges of the chart.
            projector.TopAltitude = maxHeight.Add(Distance.FromCentimeter(50));
            projector.BottomAltitude = minHeight.Subtract(Distance.FromCentimeter(50));

            double ellapsedMs = (double)chrono.ElapsedTicks / Stopwatch.Frequency * 1000.0;
            System.Diagnostics.Debug.WriteLine("UpdateProjectorAltitudes={0}", ellapsedMs);
        }

        /// <summary>
        /// Dessiner la courbe dans sa texture avec sa légende
        /// </summary>
        /// <param name="size">Dimension de la carte du document GPU</param>
        /// <param name="datas"> infos de marée  </param>
        /// <param name="colors"> contient des couleurs </param>
        /// <returns>Texture par GPU</returns>
        public static IGenTexture DrawGraph(MxSize size, DataForDrawGraph datas, ColorsForDrawGraph colors)
        {
            Distance minLevelWater = Distance.Empty;
            Distance maxLevelWater = Distance.Empty;

            int heightText = 20;

            // The current counts as present only when a direction is set and the speed is not
            // exactly zero; it moves the cursor top and chooses between the current arrow and the
            // upper cursor arrow.
            bool hasCurrent = !datas.CurrentDirection.IsEmpty && !datas.CurrentSpeed.Equals(Speed.Zero);
            bool hasTide = datas.tidePoints != null;

            // The span between the first previous tide and the second next tide decides how many
            // days the projector covers: over 23 h gives 6, over 20 h gives 8, over 13 h gives 11,
            // otherwise 15. A longer span therefore gets fewer days per width, and so roughly the
            // same screen share.
            Duration diff = datas.secondNextTideTime - datas.firstPreviousTideTime;

            int nbDays = 15;
            if (diff > Duration.FromHourMinuteSecond(23, 0, 0))
            {
                nbDays = 6;
            }
            else if (diff > Duration.FromHourMinuteSecond(20, 0, 0))
            {
                nbDays = 8;
            }
            else if (diff > Duration.FromHourMinuteSecond(13, 0, 0))
            {
                nbDays = 11;
            }

            MultiDateProjector tmpGraphMultiDateProjector = MultiDateProjector.CreateLightMultiDateProjector(nbDays);
            var projector = new TideProjector(Distance.FromMeter(5), Distance.FromMeter(5), tmpGraphMultiDateProjector);

            var tmpSize = projector.Size;
            tmpSize.Width = size.Width;
            // 50 px are kept back for the text above the curve and the time label below it.
            tmpSize.Height = size.Height - 50;

            projector.Size = tmpSize;

            // Centres the projector between the two outer tides, so the drawn range sits in the
            // middle of the texture.
            projector.CenterDate = datas.firstPreviousTideTime + (datas.secondNextTideTime - datas.firstPreviousTideTime) / 2;

            DateRange dateRangeToDraw = DateRange.FromDates(datas.firstPreviousTideTime, datas.secondNextTideTime);


            IGenTexture tex = GpuGraphics.CreateTexture(size.Width, size.Height, true, "TIDEGRAPH");
            GpuGraphics gpuGraphics = GpuGraphics.Create(tex.Width, tex.Height);

            List<MxPointF> listeOfPts = new List<MxPointF>();

            // The altitudes stay empty when there are no tide points; only the no-station message
            // is drawn then.
            projector.BottomAltitude = Distance.Empty;
            projector.TopAltitude = Distance.Empty;

            if (hasTide)
            {
                // Uses the caller's level range plus 0.5 m each side, not the range computed in
                // the loop below.
                projector.BottomAltitude = datas.minLevelWater - Distance.FromMeter(0.5);
                projector.TopAltitude = datas.maxLevelWater + Distance.FromMeter(0.5);

                foreach (var point in datas.tidePoints)
                {
                    if (!point.Height.IsEmpty)
                    {
                        if (dateRangeToDraw.IsInRange(point.Date))
                        {
                            var pos = projector.DateToPos(point.Date, point.Height);
                            // Every curve point is shifted down by heightText to leave a text band
                            // above the chart.
                            listeOfPts.Add(new MxPointF(pos.X, pos.Y + heightText));

                            // Only points from the first next tide onward feed the min/max labels,
                            // so the earlier part of the curve does not count for them.
                            if (point.Date >= datas.firstNextTideTime)
                            {
                                // Distance.Empty marks "not yet set", so the first qualifying
                                // point always sets the value.
                                if (minLevelWater == Distance.Empty || (point.Height < minLevelWater))
                                {
                                    minLevelWater = point.Height;
                                }
                            }
                            if (point.Date >= datas.firstNextTideTime)
                            {
                                if (maxLevelWater == Distance.Empty || (point.Height > maxLevelWater))
                                {
                                    maxLevelWater = point.Height;
                                }
                            }
                        }
                    }
                }
            }

            // Points with an empty height, or with a date outside the drawn range, are skipped, so
            // the curve can have gaps bridged by one quad.
            if (!hasTide)
            {
                MxRectangle mxRectangleCurve = new MxRectangle(0, 3, projector.Size.Width, 0);
                string label = StringTables.Tides.NoTideStationAvailable;
                gpuGraphics.DrawText(label, GpuGraphics.GpuFontType.Normal, colors.AxisAndTextColor, mxRectangleCurve, GpuGraphics.DrawTextJustification.Center, GpuGraphics.DrawTextJustification.Near, GpuGraphics.Wrap.None);
            }
            else
            {
                int colorARGB = colors.TideColor.ToArgb();

                // Hauteur du trait gris en bas de la courbe (baisser pour aplatir) 
                int yPts = projector.Size.Height + heightText;

                // Courbe de marée pleine 
                for (int numpt = 0; numpt < listeOfPts.Count - 1; numpt++)
                {
                    gpuGraphics.DrawQuadrillatere(listeOfPts[numpt], listeOfPts[numpt + 1], new MxPointF(listeOfPts[numpt + 1].X, yPts), new MxPointF(listeOfPts[numpt].X, yPts), colors.TideColor.ToArgb());
                }

                // Affichage du curseur vertical courbe
                float xMaree = projector.DateToPos(datas.instantDate, Distance.Zero).X;
                // With a current, the cursor stops at heightText to leave room for the current
                // arrow at the top. Without one, it runs almost to the top edge.
                float yMaree = hasCurrent ? heightText : 2;
                float xTidePtNext1 = projector.DateToPos(datas.firstNextTideTime, Distance.Zero).X;
                float yTidePtNext1 = projector.DateToPos(datas.firstNextTideTime, datas.firstNextTideHeight).Y + heightText;
                // The previous and second next tide markers use the first and last curve points
                // for X when there are any, otherwise the projected tide times.
                float xTidePtPrevious = listeOfPts.Count > 0 ? listeOfPts[0].X : projector.DateToPos(datas.firstPreviousTideTime, Distance.Zero).X;
                float yTidePtPrevious = projector.DateToPos(datas.firstPreviousTideTime, datas.firstPreviousTideHeight).Y + heightText;
                float xTidePTNext2 = listeOfPts.Count > 0 ? listeOfPts[listeOfPts.Count - 1].X : projector.DateToPos(datas.secondNextTideTime, Distance.Zero).X;
                float yTidePtNext2 = projector.DateToPos(datas.secondNextTideTime, datas.secondNextTideHeight).Y + heightText;



                float sizeVert = 1;

                gpuGraphics.DrawVerticalSegment(xTidePtNext1, yTidePtNext1, yPts, sizeVert, colors.AxisAndTextColor, @"LINE_Dash");
                gpuGraphics.DrawVerticalSegment(xTidePtPrevious, yTidePtPrevious, yPts, sizeVert, colors.AxisAndTextColor, @"LINE_Dash");
                gpuGraphics.DrawVerticalSegment(xTidePTNext2, yTidePtNext2, yPts, sizeVert, colors.AxisAndTextColor, @"LINE_Dash");
                gpuGraphics.DrawVerticalSegment(xMaree, yMaree, yPts, sizeVert, colors.AxisAndTextColor, @"LINE_Solid");

                MxRectangleF currentPosition = new MxRectangleF(xMaree - 10, yPts, 19, 10);



                // Curseur horizontal bas
                gpuGraphics.DrawIcon(@"fleche_tide_bas", new MxPointF(xMaree, yPts + 6), colors.AxisAndTextColor, 0, 12, true, true);

                // Curseur horizontal haut
                if (!hasCurrent)
                {
                    gpuGraphics.DrawIcon(@"fleche_tide_haut", new MxPointF(xMaree, yMaree + 5), colors.AxisAndTextColor, 0, 12, true, true);
                }

                // Affichage de la date sur l'axe
                // Format de l'heure à afficher: 15/07 08h48
                string timeString = ShortTimeDynamicFormatTypeConverter.Instance.ConvertToString(datas.instantDate);
                // Drawn 33 px below the chart, within the 50 px reserved at line 120.
                gpuGraphics.DrawText(timeString, GpuGraphics.GpuFontType.Normal, colors.AxisAndTextColor, new MxPointF(xMaree, projector.Size.Height + 33), GpuGraphics.DrawTextJustification.Center, GpuGraphics.DrawTextJustification.Near);

                // Affichage des altitudes sur les axes
                // Format de l'altitude à afficher : 12,68
                string usedHeight = HeightDynamicFormatTypeConverter.Instance.ConvertToString(minLevelWater);
                gpuGraphics.DrawText(usedHeight, GpuGraphics.GpuFontType.Normal, colors.AxisAndTextColor, new MxPointF(size.Width - 75, projector.Size.Height + 20), GpuGraphics.DrawTextJustification.Near, GpuGraphics.DrawTextJustification.Near);


                // Format de l'altitude à afficher : 12,68 
                usedHeight = HeightDynamicFormatTypeConverter.Instance.ConvertToString(maxLevelWater);
                gpuGraphics.DrawText(usedHeight, GpuGraphics.GpuFontType.Normal, colors.AxisAndTextColor, new MxPointF(size.Width - 75, 0), GpuGraphics.DrawTextJustification.Near, GpuGraphics.DrawTextJustification.Near);

                // Dessin du trait de fond horizontal gris.
                gpuGraphics.DrawHorizontalSegment(-20, yPts, projector.Size.Width + 10, 2, colors.AxisAndTextColor, @"LINE_Solid");

                if (hasCurrent)
                {
                    var direction = datas.CurrentDirection;
                    if (!direction.IsEmpty && !datas.CurrentSpeed.IsEmpty)
                    {
                        // fixe le van de courant à 0 par defaut pour ne pas faire tourner le van.
                        float angleVan = 0;

                        //que le courant soit significatif ou pas on affiche le van de la direction
                        if (TideAndCurrentHelper.SignifiantCurrent(datas.CurrentSpeed))
                        {
                            // The converted value is treated as radians: it is turned into degrees
                            // when the icon is drawn.
                            angleVan = (float)(DataConverter.ConvertToSpecifiedUnit(direction, AngleUnit.Radian));
                        }

                        // affichage du van.
                        if (!datas.CurrentSpeed.IsEmpty && !datas.CurrentDirection.IsEmpty)
                        {
                            string icon = TideAndCurrentHelper.GetCurrentIconName(datas.CurrentSpeed);


                            MxColor iconColor = TideAndCurrentHelper.GetCurrentColor(datas.CurrentSpeed);

                            gpuGraphics.DrawIcon(icon, new MxPointF(xMaree, yMaree + 1), iconColor, (float)(angleVan * 180.0 / Math.PI), -1, true, true);
                        }
                    }
                }
            }

            // Fully transparent background, so only the drawn shapes show once the texture is
            // composited.
            MxColor transparent = MxColor.FromArgb(0, colors.BackgroundColor);

            // "Render" executé pour faire le rendu dans la texture et non dans le device.
            gpuGraphics.Render(tex, transparent, false);

            return tex;
        }

        /// <summary>
        /// Dessiner entierement la courbe
        /// </summary>
        /// <param name="texture">Texture dans laquelle dessiner</param>
        /// <param name="projector">Projection temporaire utilisé dans la texture</param>
        /// <param name="tideItem"> Port pour accéder aux altitudes pleine et basse</param>
        /// <param name="unitSettings"> Unités utilisés pour l'affichage</param>
        public static void DrawWholeTideGraph(IGenTexture texture, TideProjector projector, CartoTideItem tideItem, TideData tideData, UnitSettings unitSettings)
        {
            // Only tideItem is checked; the sunset computation dereferences its position.
            if (tideItem == null)
            {
                throw new ArgumentNullException(@"tideItem");
            }

            var gpuGraphics = GpuGraphics.Create(texture.Width, texture.Height);


            double ellapsedMs;

            Stopwatch chrono = Stopwatch.StartNew();

            //=====DESSIN DES LIMITES BLANC/NOIR NUIT/JOUR
            List<Duration> before = new List<Duration> { TwoDays, OneDay };
            List<Duration> after = new List<Duration> { OneDay, TwoDays };

            // Night shading is drawn first so the curve, legend and cursor are painted over it.
            DrawSunriseSunset(gpuGraphics, projector, tideItem, before, after);

            ellapsedMs = (double)chrono.ElapsedTicks / Stopwatch.Frequency * 1000.0;
            System.Diagnostics.Debug.WriteLine("1-DrawSunriseSunset={0}", ellapsedMs);

            chrono = Stopwatch.StartNew();
            //=====CALCUL LA COURBE ET LA DESSINE
            List<GraphTidePoint> graphTidePoints = tideData.GetTidePoints(projector.CenterDate.AddDays(-1), projector.CenterDate.AddDays(+1), GraphStep);

            DrawTideGraph(gpuGraphics, graphTidePoints, projector);

            ellapsedMs = (double)chrono.ElapsedTicks / Stopwatch.Frequency * 1000.0;
            System.Diagnostics.Debug.WriteLine("2-DrawTideGraph={0}", ellapsedMs);

            chrono = Stopwatch.StartNew();
            //=======LÉGENDE
            DrawLegend(gpuGraphics, projector, unitSettings);

            ellapsedMs = (double)chrono.ElapsedTicks / Stopwatch.Frequency * 1000.0;
            System.Diagnostics.Debug.WriteLine("3-DrawLegend={0}", ellapsedMs);

            chrono = Stopwatch.StartNew();
            //=========CURSEUR

            Distance height = tideData.GetHeight(projector.CenterDate);
            DrawCursor(gpuGraphics, projector, height);

            ellapsedMs = (double)chrono.ElapsedTicks / Stopwatch.Frequency * 1000.0;
            System.Diagnostics.Debug.WriteLine("4-DrawCursor={0}", ellapsedMs);

            // Unlike DrawGraph, this render uses an opaque white background.
            gpuGraphics.Render(texture, MxColor.White, false);
        }


        /// <summary>
        /// Fonction dans la liste où les marées sont positionnées le long du temps, on trace la courbe
        /// Affiche la marée au format courbe
        /// </summary>
        /// <param name="gpuGraphics">Objet pour dessiner</param>
        /// <param name="graphTidePoints">Contient les points avec les hauteurs aux dates calculés</param>
        /// <param name="projector">Pour projeter les valeurs en pixel</param>
        public static void DrawTideGraph(GpuGraphics gpuGraphics, List<GraphTidePoint> graphTidePoints, TideProjector projector)
        {
            // A null or empty list draws nothing; a single point also gives no quad.
            if ((graphTidePoints == null) || (graphTidePoints.Count == 0))
            {
                return;
            }

            List<MxPointF> listeOfPts = new List<MxPointF>();

            foreach (var point in graphTidePoints)
            {
                if (!point.Height.IsEmpty)
                {
                    var pos = projector.DateToPos(point.Date, point.Height);
                    listeOfPts.Add(new MxPointF(pos.X, pos.Y));
                }
            }

            // Here the fill drops to the bottom of the projector with no text offset, unlike
            // DrawGraph.
            int yPts = projector.Size.Height;
            int colorARGB = GraphTideColor.ToArgb();

            for (int numpt = 0; numpt < listeOfPts.Count - 1; numpt++)
            {
                gpuGraphics.DrawQuadrillatere(listeOfPts[numpt], listeOfPts[numpt + 1], new MxPointF(listeOfPts[numpt + 1].X, yPts), new MxPointF(listeOfPts[numpt].X, yPts), colorARGB);
            }
        }

        /// <summary>
        /// Objet gpu pour dessiner 
        /// </summary>
        /// <param name="text">Texte à dessiner</param>
        /// <param name="gpuFontType">Enum pour connaitre la taille de la police</param>
        /// <param name="position">Position du rectangle d'encadrement dans le référentiel de la texture</param>
        /// <param name="color">Couleur du texte</param>
        /// <param name="horiz">Justification</param>
        /// <param name="verti">Justification</param>
        public static void DrawLabels(GpuGraphics gpuGraphics, string text, GpuGraphics.GpuFontType gpuFontType, MxRectangle position, MxColor color, GpuGraphics.DrawTextJustification horiz, GpuGraphics.DrawTextJustification verti)
        {
            gpuGraphics.DrawText(text, gpuFontType, color, position, horiz, verti);
        }
        #endregion Methods
    }
}
