/*
 * Keeps a current graph texture up to date without drawing every curve on the UI thread. DrawGraph
 * asks a TiledTexturePool which 12-hour tiles the visible range needs and queues a drawing request
 * for each. It then immediately composes the full texture from the tiles already rendered, plus
 * the grid, arrows and legend. A background task started in the constructor turns requests into
 * curve drawings queued as results. The idle-service callback renders those results into their
 * tiles and raises BitmapUpdated, with the two concurrent queues linking the threads.
 */
using GpuEngine;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Core;
using BradeZo.Core.Drawing;
using BradeZo.Core.Threading;
using BradeZo.Framework;
using BradeZo.Globalization;
using BradeZo.Tide.BusinessObjects;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace BradeZo.Tide.UI
{
    public class CurrentGraphImageGenerator
    {
        /// <summary>
        /// Tile width in time; the constructor converts it to pixels with the projector's hour
        /// size.
        /// </summary>
        private static readonly Duration _TILE_DURATION = Duration.FromSpecifiedUnit(12, DurationUnit.Hour);

        /// <summary>
        /// Curve samples every 5 minutes and arrows every 3 hours, the same spacing
        /// DrawWholeCurrentGraph uses.
        /// </summary>
        private static Duration _STEP_CURVE_POINT = Duration.FromDayHourMinuteSecond(0, 0, 5, 0);
        private static Duration _ARROW_STEP = Duration.FromDayHourMinuteSecond(0, 3, 0, 0);

        private TideAndCurrentApi _TideAndCurrentApi;

        private UnitSettings _UnitSettings;

        public IGenTexture Texture { get; private set; }
        private TiledTexturePool TiledTexturePool { get; set; }

        /// <summary>
        /// Work item passed from DrawGraph to the background task: the pool tile to fill, its date
        /// range and a projector sized to the tile.
        /// </summary>
        private class GraphDrawingRequest
        {
            public DateRange DateRange { get; set; }
            public AnyProjector<Speed> Projector { get; set; }
            public object CurrentItem { get; set; }
            public int TextureId { get; set; }
        }

        private ConcurrentQueue<GraphDrawingRequest> Requests { get; set; }
        private ConcurrentQueue<GraphDrawingResult> Results { get; set; }

        public event EventHandler BitmapUpdated;

        private IIdleService IdleService { get; set; }

        /// <summary>
        /// The background task runs GenerateSpriteItemsInTask repeatedly, with 100 as its interval
        /// argument. Results only reach tiles when an idle service is given, because only then is
        /// DequeueTiledTexture registered. Tiles are as tall as the whole graph; e.g. 20 pixels per
        /// hour makes them 240 pixels wide.
        /// </summary>
        public CurrentGraphImageGenerator(IIdleService service, MxSize wholeGraphSize, AnyProjector<Speed> wholeGraphProjector, TideAndCurrentApi tideAndCurrentApi, UnitSettings unitSettings)
        {
            Requests = new ConcurrentQueue<GraphDrawingRequest>();
            Results = new ConcurrentQueue<GraphDrawingResult>();

            CoreApi.StartWhileTrueTask("CurrentGraphImageGenerator_GenerateSpriteItems", GenerateSpriteItemsInTask, 100);

            IdleService = service;
            if (IdleService != null)
            {
                IdleService.AddTimeStampedClient(DequeueTiledTexture, "CurrentGraphImageGenerator_DequeueTiledTexture");
            }

            Texture = GpuGraphics.CreateTexture(wholeGraphSize.Width, wholeGraphSize.Height, true, "CURRENTGRAPH");

            _TideAndCurrentApi = tideAndCurrentApi;
            _UnitSettings = unitSettings;

            DateRange dateRange = wholeGraphProjector.InnerProjector.DateRange;
            Duration duration = dateRange.Second - dateRange.First;

            double hourPixelSize = wholeGraphProjector.InnerProjector.HourPixelSize;

            /* The width is 12 hours of graph */
            MxSize maxSize = new MxSize((int)(hourPixelSize * _TILE_DURATION.TotalHours), wholeGraphSize.Height);
            TiledTexturePool = new TiledTexturePool(duration, maxSize, "CurrentGraph", TiledTexturePool.DefaultCacheOffset_6Hours, true);
        }

        /// <summary>
        /// Unhooks the idle callback and stops the task first, then releases the pool and the
        /// texture.
        /// </summary>
        public void Dispose()
        {
            if (IdleService != null)
            {
                IdleService.RemoveTimeStampedClient(DequeueTiledTexture);
            }

            CoreApi.StopTask("CurrentGraphImageGenerator_GenerateSpriteItems");

            TiledTexturePool.Dispose();
            if (Texture != null)
            {
                Texture.Dispose();
            }

            Texture = null;
        }

        /// <summary>
        /// Clears cached tiles; each tile's projector copied Top and Bottom at request time, so
        /// tiles from an earlier speed range do not match.
        /// </summary>
        public void NotifyAutoRangeIsUpdated()
        {
            TiledTexturePool.ResetCache();
        }

        /// <summary>
        /// Exceptions in either step are swallowed, so a failure while queuing still lets the
        /// texture be composed and the caller sees no error.
        /// </summary>
        public void DrawGraph(MxSize graphSize, AnyProjector<Speed> wholeProjector, object currentItem)
        {
            try
            {
                IList<Tuple<int, DateRange>> dateRangesAndTextureIds = TiledTexturePool.GetDateRangeAndtextureId(wholeProjector.InnerProjector);

                foreach (Tuple<int, DateRange> dateRangeAndTexture in dateRangesAndTextureIds)
                {
                    DateRange dateRange = dateRangeAndTexture.Item2;
                    int currentTextureId = dateRangeAndTexture.Item1;

                    MultiDateProjector multiDateProjector = MultiDateProjector.CreateLightMultiDateProjector(wholeProjector.InnerProjector.HourPixelSize);

                    // Same Top and Bottom as the whole graph, so a tile's rows match the full
                    // image. The center is the tile's midpoint; e.g. 00:00 to 12:00 centers at
                    // 06:00.
                    AnyProjector<Speed> tileProjector = new AnyProjector<Speed>(wholeProjector.Top, wholeProjector.Bottom, multiDateProjector);
                    tileProjector.Size = TiledTexturePool.TileSize;
                    tileProjector.CenterDate = dateRange.First + dateRange.Second.Subtract(dateRange.First) / 2.0;

                    GraphDrawingRequest graphDrawingRequest = new GraphDrawingRequest()
                    {
                        TextureId = currentTextureId,
                        DateRange = dateRange,
                        Projector = tileProjector,
                        CurrentItem = currentItem,
                    };

                    Requests.Enqueue(graphDrawingRequest);
                }
            }
            catch
            {

            }



            try
            {
                DrawTiledBitmap(wholeProjector, currentItem);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Dequeues at most the number of requests present on entry, so requests added meanwhile
        /// wait for the next run. Each tile's curve samples start at its first date truncated to
        /// the hour. Drawings with nothing on them are discarded.
        /// </summary>
        private void GenerateSpriteItemsInTask()
        {
            int requestCount = Requests.Count;

            if (requestCount > 0)
            {
                for (int i = 0; i < requestCount; i++)
                {
                    GraphDrawingRequest request;
                    Boolean isDequeued = Requests.TryDequeue(out request);

                    if (isDequeued)
                    {
                        /* Draw curves */
                        DateRange requestDateRange = request.DateRange;

                        Date firstDate = Date.FromUtcValues(requestDateRange.First.Year, requestDateRange.First.Month, requestDateRange.First.Day, requestDateRange.First.Hour, 0, 0);
                        DateRange dateRange = DateRange.FromDates(firstDate, requestDateRange.Second);

                        CurrentUIDataz datazBack = CurrentGraphFactory.CreateRangedDataz(dateRange, _STEP_CURVE_POINT, _TideAndCurrentApi, request.CurrentItem);
                        GpuGraphics gpuGraphics = GpuGraphics.Create(request.Projector.Size.Width, request.Projector.Size.Height);

                        CurrentGraphFactory.DrawCurves(gpuGraphics, request.Projector, datazBack);

                        if (gpuGraphics.HasDrawing)
                        {
                            Results.Enqueue(new GraphDrawingResult() { TextureId = request.TextureId, DateRange = request.DateRange, Graphics = gpuGraphics });
                        }
                    }
                }
            }
        }

        public void DequeueTiledTexture(object sender, TimeStampedEventEventArgs args)
        {

            // On Android, results are applied only when the callback reports more than 100 ms
            // elapsed, and its timer is then reset; other platforms apply them on every call.
            if (CoreApi.Platform != CoreApi.PlatformAlternatives.Android || args.ElapsedTimeInMs > 100)
            {
                int requestCount = Results.Count;

                if (requestCount > 0)
                {
                    for (int i = 0; i < requestCount; i++)
                    {
                        GraphDrawingResult result;
                        Boolean isDequeued = Results.TryDequeue(out result);

                        if (isDequeued)
                        {
                            // Each rendered tile raises BitmapUpdated once, so several results in
                            // one call raise it several times.
                            TiledTexturePool.RenderInTiledtexture(result.Graphics, result.TextureId, MxColor.White);

                            if (BitmapUpdated != null)
                            {
                                BitmapUpdated.Invoke(this, EventArgs.Empty);
                            }
                        }
                    }
                }

                if (CoreApi.Platform == CoreApi.PlatformAlternatives.Android)
                {
                    args.Reset();
                }
            }

        }

        /// <summary>
        /// Composes the full texture synchronously: cached tile curves first, then the grid, which
        /// yields the legend width. Arrows follow from the first visible date's DateOfDay onward,
        /// and the legend comes last so its labels lie on top.
        /// </summary>
        private void DrawTiledBitmap(AnyProjector<Speed> projector, object currentItem)
        {
            MxSize textureSize = new MxSize(Texture.Width, Texture.Height);

            GpuGraphics gpuGraphics = GpuGraphics.Create(Texture.Width, Texture.Height);
            TiledTexturePool.RenderTiledtextureInFullGenSprite(gpuGraphics, projector.InnerProjector);

            /* Draw legend grid */
            SampledDataCollection<Speed, SpeedUnit> sample = CurrentGraphFactory.HeightSampler(projector.Size, projector, _UnitSettings);

            int sizeOfHeightTextPanel = 100;
            CurrentGraphFactory.DrawLegendGrid(gpuGraphics, projector, sample, currentItem, _TideAndCurrentApi, ref sizeOfHeightTextPanel);

            /* Draw Arrows */
            Date firstDateOfDay = projector.InnerProjector.DateRange.First.DateOfDay;

            DateRange arrowDateRange = DateRange.FromDates(firstDateOfDay, projector.InnerProjector.DateRange.Second);

            CurrentUIDataz datazBack = CurrentGraphFactory.CreateRangedDataz(arrowDateRange, _ARROW_STEP, _TideAndCurrentApi, currentItem);
            CurrentGraphFactory.DrawArrows(gpuGraphics, projector, datazBack);

            /* Draw legend */
            CurrentGraphFactory.DrawLegend(gpuGraphics, sizeOfHeightTextPanel, sample, projector, currentItem, _TideAndCurrentApi);

            gpuGraphics.Render(Texture, MxColor.White, true);
        }


    }
}
