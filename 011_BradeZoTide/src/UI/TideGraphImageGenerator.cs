/*
 * Builds the tide graph texture from 12-hour tiles drawn off the caller's thread. DrawGraph asks
 * TiledTexturePool which tiles are newly needed for the visible range and queues a drawing request
 * for each. The background task started in the constructor turns each request into a GpuGraphics
 * holding sunrise/sunset shading and the tide curve, then queues a result. DequeueTiledTexture
 * runs as an idle-service client, renders those results into the pool's textures and raises
 * BitmapUpdated. DrawTiledBitmap composites the tiles generated so far, the legend and the cursor
 * into Texture. The two concurrent queues are the only hand-off between the task and the idle
 * callback, and the pool's dictionaries are shared by DrawGraph, the idle callback and the
 * compositing step.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using BradeZo.Core;
using BradeZo.Core.Drawing;
using BradeZo.Core.Threading;
using GpuEngine;
using BradeZo.Globalization;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.Framework;
using BradeZo.Tide.BusinessObjects;

namespace BradeZo.Tide.UI
{
    public class TideGraphImageGenerator : IDisposable
    {
        /// <summary>
        /// Tile length used to size a tile in pixels. With HourPixelSize 10, a tile is 120 pixels
        /// wide.
        /// </summary>
        static readonly Duration _TILE_DURATION = Duration.FromSpecifiedUnit(12, BradeZo.AtomicTypes.Unit.DurationUnit.Hour);
        /// <summary>
        /// A single 24-hour duration, passed as both duration lists to DrawSunriseSunset for every
        /// tile.
        /// </summary>
        static readonly List<Duration> _SUNRISE_SUNSET_DURATIONS = new List<Duration>() { Duration.FromSpecifiedUnit(24, BradeZo.AtomicTypes.Unit.DurationUnit.Hour) };
        private TideAndCurrentApi _TideAndCurrentApi;
        private UnitSettings _UnitSettings;

        /// <summary>
        /// The whole-graph projector fixes the tile width and the pool size for this instance's
        /// lifetime. Later scale changes are not reflected in the pool.
        /// </summary>
        public TideGraphImageGenerator(IIdleService service,
                                       MxSize wholeGraphSize,
                                       TideProjector wholeGraphTideProjector,
                                       TideAndCurrentApi tideAndCurrentApi,
                                       UnitSettings unitSettings)
        {
            Requests = new ConcurrentQueue<GraphDrawingRequest>();
            Results = new ConcurrentQueue<GraphDrawingResult>();

            // The task starts before the API and pool fields are set. Requests come only from
            // DrawGraph, so the queue it reads is empty until construction has finished.
            CoreApi.StartWhileTrueTask("TideGraphImageGenerator_GenerateSpriteItems", GenerateSpriteItemsInTask, 100);

            IdleService = service;
            if (IdleService != null)
            {
                // Tile results are rendered into GPU textures only from this idle-service
                // callback, never from the background task.
                IdleService.AddTimeStampedClient(DequeueTiledTexture, "TideGraphImageGenerator_DequeueTiledTexture");
            }

            Texture = GpuGraphics.CreateTexture(wholeGraphSize.Width, wholeGraphSize.Height, true, "TIDEGRAPH");

            _TideAndCurrentApi = tideAndCurrentApi;
            _UnitSettings = unitSettings;

            // The pool's coverage is the width of the projector's date range. A 48-hour range, for
            // example, becomes a 48-hour coverage.
            var dateRange = wholeGraphTideProjector.InnerProjector.DateRange;            
            var dateRangeDuration = dateRange.Second - dateRange.First;
            double hourPixelSize = wholeGraphTideProjector.InnerProjector.HourPixelSize;            

            // Tile width is the pixels for 12 hours at the current scale, and tile height is the
            // full graph height.
            MxSize tileSize = new MxSize((int)(hourPixelSize * (double)_TILE_DURATION.TotalHours), wholeGraphSize.Height);
            TiledTexturePool = new TiledTexturePool(dateRangeDuration, tileSize, "Tide", TiledTexturePool.DefaultCacheOffset_6Hours, true);
        }       

        /// <summary>
        /// The idle client is removed and the task stopped before the pool and texture are
        /// disposed, so neither can touch disposed textures afterwards.
        /// </summary>
        public void Dispose()
        {
            if (IdleService != null)
            {
                IdleService.RemoveTimeStampedClient(DequeueTiledTexture);
            }

            CoreApi.StopTask("TideGraphImageGenerator_GenerateSpriteItems");

            TiledTexturePool.Dispose();

            if (Texture != null)
            {
                Texture.Dispose();
            }
            Texture = null;
        }

        public event EventHandler BitmapUpdated;

        public IGenTexture Texture { get; private set; }
        private TiledTexturePool TiledTexturePool { get; set; }
        private IIdleService IdleService { get; set; }

        /// <summary>
        /// Forgets every tile assignment, so the next DrawGraph requests the whole visible range
        /// again.
        /// </summary>
        public void NotifyAutoRangeIsUpdated()
        {
            TiledTexturePool.ResetCache();
        }

        /// <summary>
        /// Queues drawing requests only for tiles the pool has just assigned, then immediately
        /// redraws the whole texture from tiles already generated. Tiles requested in this call
        /// show up only after a later redraw that follows their rendering.
        /// </summary>
        public void DrawGraph(MxSize graphSize, TideProjector wholeProjector, CartoTideItem tideItem)
        {
            // Draw the tiles and the the whole texture in parallel.
            try
            {
                // Returns only newly assigned tiles. Tiles still covering the range are kept and
                // not redrawn.
                var spriteIndexesAndDateRanges = TiledTexturePool.GetDateRangeAndtextureId(wholeProjector.InnerProjector);
                foreach (var spriteIndexAndDateRange in spriteIndexesAndDateRanges)
                {
                    DateRange dateRange = spriteIndexAndDateRange.Item2;
                    int textureId = spriteIndexAndDateRange.Item1;

                    // Each tile gets its own projector with the whole graph's hour scale and
                    // altitude bounds but the tile's pixel size.
                    MultiDateProjector multiDateProjector = MultiDateProjector.CreateLightMultiDateProjector(wholeProjector.InnerProjector.HourPixelSize);
                    TideProjector projector = new TideProjector(wholeProjector.TopAltitude, wholeProjector.BottomAltitude, multiDateProjector);
                    projector.Size = TiledTexturePool.TileSize;
                    // Centres the tile projector on the tile midpoint. A 00:00–12:00 tile centres
                    // on 06:00.
                    projector.CenterDate = dateRange.First + dateRange.Second.Subtract(dateRange.First) / 2;

                    GraphDrawingRequest request = new GraphDrawingRequest
                    {
                        TextureId = textureId,
                        DateRange = dateRange,
                        Projector = projector,
                        CartoTideItem = tideItem
                    };
                    // Picked up later by GenerateSpriteItemsInTask.
                    Requests.Enqueue(request);
                }
            }
            catch
            { }


            // Kept in its own try, so a failure while requesting tiles still lets the whole
            // texture be redrawn. Exceptions from either step are swallowed.
            try
            {
                DrawTiledBitmap(wholeProjector, tideItem);
            }
            catch
            { }
        }              

        private ConcurrentQueue<GraphDrawingRequest> Requests { get; set; }
        private ConcurrentQueue<GraphDrawingResult> Results { get; set; }

        /// <summary>
        /// Everything the background task needs to draw one tile: the texture index to fill, the
        /// tile's date range and a projector sized to the tile.
        /// </summary>
        class GraphDrawingRequest
        {
            public DateRange DateRange { get; set; }
            public TideProjector Projector { get; set; }
            public CartoTideItem CartoTideItem { get; set; }
            public int TextureId { get; set; }
        }

        /// <summary>
        /// Handles only the number of requests present on entry. Requests queued while it runs wait
        /// for the next run.
        /// </summary>
        private void GenerateSpriteItemsInTask()
        {
            int count = Requests.Count;
            if (count <= 0)
                return;

            for (int iter = 0; iter < count; ++iter)
            {
                GraphDrawingRequest request;
                if (!Requests.TryDequeue(out request))
                    continue;

                TideData tideData;
                // Tide data is fetched for each tile at its own centre date.
                tideData = _TideAndCurrentApi.GetTideData(request.CartoTideItem, request.Projector.CenterDate);

                GpuGraphics gpuGraphics = GpuGraphics.Create(request.Projector.Size.Width, request.Projector.Size.Height);

                TideGraphFactory.DrawSunriseSunset(gpuGraphics,
                                                    request.Projector, request.CartoTideItem,
                                                    _SUNRISE_SUNSET_DURATIONS,
                                                    _SUNRISE_SUNSET_DURATIONS);

                // Samples heights across the tile's range at TideGraphFactory.GraphStep.
                List<GraphTidePoint> tidePoints = tideData.GetTidePoints(request.DateRange.First, request.DateRange.Second, TideGraphFactory.GraphStep);
                TideGraphFactory.DrawTideGraph(gpuGraphics, tidePoints, request.Projector);

                // When nothing was drawn, no result is queued. The tile keeps its Requested status
                // and is skipped when compositing until its index is reassigned.
                if (gpuGraphics.HasDrawing)
                {
                    var res = new GraphDrawingResult
                    {
                        TextureId = request.TextureId,
                        DateRange = request.DateRange,
                        Graphics = gpuGraphics
                    };
                    Results.Enqueue(res);
                }
            }
        }       

        /// <summary>
        /// Off Xamarin, this runs every time it is called. On Xamarin, it runs only once more than
        /// 100 ms have elapsed, and then resets the elapsed-time args.
        /// </summary>
        public void DequeueTiledTexture(object sender, TimeStampedEventEventArgs args)
        {
            if (!((CoreApi.Platform == CoreApi.PlatformAlternatives.Xamarin)) || args.ElapsedTimeInMs > 100)
            {
                // Like the producer, this drains only the count seen on entry.
                int count = Results.Count;

                if (count > 0)
                {
                    for (int iter = 0; iter < count; ++iter)
                    {
                        GraphDrawingResult result;
                        if (!Results.TryDequeue(out result))
                            continue;

                        // Marks the tile Generated so that RenderTiledtextureInFullGenSprite
                        // starts drawing it.
                        this.TiledTexturePool.RenderInTiledtexture(result.Graphics, result.TextureId, MxColor.White);
                        if (BitmapUpdated != null)
                        {
                            // Raised once for each tile rendered, not once per batch.
                            BitmapUpdated(this, EventArgs.Empty);
                        }
                    }
                }
                if ((CoreApi.Platform == CoreApi.PlatformAlternatives.Xamarin))
                {
                    args.Reset();
                }
            }
        }

        /// <summary>
        /// Draws the generated tiles at their projected x positions, then the legend, then a cursor
        /// at the projector's centre date, and renders the result into Texture on a white
        /// background.
        /// </summary>
        private void DrawTiledBitmap(TideProjector projector, CartoTideItem tideItem)
        {
            GpuGraphics gpuGraphics = GpuGraphics.Create(Texture.Width, Texture.Height);
            TiledTexturePool.RenderTiledtextureInFullGenSprite(gpuGraphics, projector.InnerProjector);

            TideGraphFactory.DrawLegend(gpuGraphics, projector, _UnitSettings);

            var tideData = _TideAndCurrentApi.GetTideData(tideItem, projector.CenterDate);
            Distance height = tideData.GetHeight(projector.CenterDate);
            TideGraphFactory.DrawCursor(gpuGraphics, projector, height);            

            gpuGraphics.Render(Texture, MxColor.White, true);
        }
    }

    /// <summary>
    /// Fixed set of tile textures, each mapped to a date range, plus a queue of free indices.
    /// GetDateRangeAndtextureId assigns tiles to cover a range, RenderInTiledtexture fills a tile,
    /// and RenderTiledtextureInFullGenSprite composites the filled ones.
    /// </summary>
    public class TiledTexturePool : IDisposable
    {
        public MxSize TileSize { get; private set; }

        /// <summary>
        /// Keyed by texture index: the tile's date range, its Requested/Generated status and when
        /// it was last rendered.
        /// </summary>
        private Dictionary<int, DateRange> TextureIndexCache { get; set; }
        private Dictionary<int, TileStatus> TextureStatus { get; set; }
        private Dictionary<int, Date> TextureCreation { get; set; }

        /// <summary>
        /// Allocated once in the constructor and never resized. A tile is identified by its index
        /// in this array.
        /// </summary>
        private IGenTexture[] TextureCache { get; set; }
        /// <summary>
        /// Indices that are not assigned a date range. GetDateRangeAndtextureId takes from this
        /// queue, and ResetCache refills it.
        /// </summary>
        private Queue<int> TextureAvailable { get; set; }

        private string Id { get; set; }
        private Duration OffsetDateRangeCover { get; set; }

        public static readonly Duration TILE_DURATION = Duration.FromSpecifiedUnit(12, BradeZo.AtomicTypes.Unit.DurationUnit.Hour);
        public static readonly Duration DefaultCacheOffset_6Hours = Duration.FromSpecifiedUnit(6, BradeZo.AtomicTypes.Unit.DurationUnit.Hour);
        /// <summary>
        /// 50 ms fade length used by ComputeOpacity.
        /// </summary>
        private static Duration _TileApparitionDelay = Duration.FromDayHourMinuteSecondMillisecond(0, 0, 0, 0, 50);

        public TiledTexturePool(Duration desiredCoverage, MxSize tileSize, string id, Duration offsetForCache, bool ARGBTexture = true)
        {
            this.Id = id;
            this.TileSize = tileSize; 
            this.OffsetDateRangeCover = offsetForCache;

            TextureIndexCache = new Dictionary<int, DateRange>();
            TextureStatus = new Dictionary<int, TileStatus>();
            TextureCreation = new Dictionary<int, Date>();

            // Calculate how many tiles may be drawn in the desiredCoverage.
            int tileCount = (int)Math.Ceiling((desiredCoverage + offsetForCache) / TILE_DURATION);
            // Allocates three times the tiles needed. With a 48-hour coverage and a 6-hour offset,
            // 54 / 12 = 4.5 rounds up to 5 tiles, so 15 textures.
            int textureCount = tileCount * 3;

            TextureCache = new IGenTexture[textureCount];
            TextureAvailable = new Queue<int>();

            for (int iter = 0; iter < textureCount; ++iter)
            {
                // Textures use GetNearestPowerOfTwo of the tile size, so their dimensions can
                // differ from TileSize. Compositing reads back only the TileSize part.
                int nearestPowerOfTwoWidth_IOSRequirement = GpuGraphics.GetNearestPowerOfTwo(tileSize.Width);
                int nearestPowerOfTwoHeight_IOSRequirement = GpuGraphics.GetNearestPowerOfTwo(tileSize.Height);
                IGenTexture texture = GpuGraphics.CreateTexture(nearestPowerOfTwoWidth_IOSRequirement, nearestPowerOfTwoHeight_IOSRequirement, ARGBTexture, Id + "-Tile#" + iter);
                TextureCache[iter] = texture;
                TextureAvailable.Enqueue(iter);
            }
        }      

        /// <summary>
        /// Only changes how far later GetDateRangeAndtextureId calls extend the visible range. The
        /// number of textures is unchanged.
        /// </summary>
        public void SetOffsetDateRangeCover(Duration offset)
        {
            OffsetDateRangeCover = offset;
        }

        #region IDisposable Members

        /// <summary>
        /// Disposes every texture and clears all bookkeeping. TextureCache is null afterwards, so
        /// the pool cannot be used again.
        /// </summary>
        public void Dispose()
        {
            for (int iter = 0; iter < TextureCache.Length; ++iter)
            {
                TextureCache[iter].Dispose();
                TextureCache[iter] = null;
            }
            TextureCache = null;
            TextureAvailable.Clear();

            TextureIndexCache.Clear();
            TextureStatus.Clear();
            TextureCreation.Clear();
        }

        #endregion IDisposable Members

        /// <summary>
        /// Drops every assignment and makes all indices free again. Texture contents are untouched,
        /// and each tile is redrawn when it is next assigned.
        /// </summary>
        public void ResetCache()
        {
            this.TextureIndexCache.Clear();
            this.TextureStatus.Clear();
            this.TextureCreation.Clear();
            this.TextureAvailable.Clear();
            for (int iter = 0; iter < TextureCache.Length; ++iter)
            {
                TextureAvailable.Enqueue(iter);
            }
        }

        /// <summary>
        /// Extends the visible range by OffsetDateRangeCover on both sides and assigns one tile per
        /// pass until assigned tiles cover it. A pass with nothing kept starts a tile at the
        /// extended start. Otherwise, the covered span grows leftwards first, then rightwards. Only
        /// new assignments are returned. Any exception, including Dequeue on an empty free queue,
        /// ends the loop and returns what was assigned so far. With an empty cache and a
        /// 00:00–24:00 extended range, the first pass assigns 00:00–12:00.
        /// </summary>
        public IList<Tuple<int, DateRange>> GetDateRangeAndtextureId(MultiDateProjector multiDateProjector)
        {
            List<Tuple<int, DateRange>> indicesAndDateRanges = new List<Tuple<int, DateRange>>();

            try
            {
                // Compute the date range that will be displayed, extended by the cache offset on both sides.
                DateRange ownerDateRange = DateRange.FromDates(multiDateProjector.DateRange.First - OffsetDateRangeCover, multiDateProjector.DateRange.Second + OffsetDateRangeCover);

                // Initialize an empty date range.
                DateRange finalDateRange = DateRange.Empty;

                // While the final date range does not cover the whole visible date range...
                bool finalDateRangeCoversOwnerDateRange;
                do
                {
                    // Textures to keep and textures to recycle.
                    List<int> textureToKeep = new List<int>();
                    List<int> textureToRemove = new List<int>();

                    // For each texture created so far...
                    foreach (var pair in TextureIndexCache)
                    {
                        // Any overlap with the extended range keeps the tile.
                        if (pair.Value.Intersects(ownerDateRange))
                        {
                            // The date range is displayed, we must keep it.
                            textureToKeep.Add(pair.Key);
                        }
                        else
                        {
                            // An off-range tile is recycled only when no index is free. Its old
                            // status and creation time stay until the index is reassigned.
                            if (TextureAvailable.Count == 0)
                            {
                                // The date range is not anymore displayed and we need a texture, we may recycle it.
                                textureToRemove.Add(pair.Key);
                                TextureAvailable.Enqueue(pair.Key);
                            }
                        }
                    }

                    // We no longer need exstings texture indexes that are in textureToRemove. We remove them from the cache. 
                    foreach (int textId in textureToRemove)
                    {
                        // Removal is deferred until after the enumeration, because changing a
                        // Dictionary during foreach throws.
                        TextureIndexCache.Remove(textId);
                    }

                    // We are going to compute the date ranges that are displayed and that we are going to keep, the sort them chronologically.
                    List<DateRange> displayedDateRanges = new List<DateRange>();
                    foreach (int textId in textureToKeep)
                    {
                        displayedDateRanges.Add(TextureIndexCache[textId]);
                    }

                    if (displayedDateRanges.Count > 1)
                    {
                        // DateRangeComparer orders by start date only.
                        displayedDateRanges.Sort(new DateRangeComparer());

                        // If we detect that dateRange fillin are non contiguous, we clear the cache.
                        // The problem: if we navigate fast, we may fake partially while the gap are not filled
                        for (int iter = 0; iter < displayedDateRanges.Count - 1; ++iter)
                        {
                            Date left = displayedDateRanges[iter].Second;
                            Date right = displayedDateRanges[iter + 1].First;
                            // Only a gap, where one tile ends before the next starts, is treated
                            // as an error. The throw/catch produces a logged exception and then
                            // resets the whole cache. Overlaps, where the end is after the next
                            // start, are ignored.
                            if (left != right)
                            {
                                try
                                {
                                    if (left < right)
                                    {
                                        throw new InvalidOperationException("White Tile Diagnostic");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Logger.Error(string.Empty, ex);
                                    displayedDateRanges.Clear();
                                    ResetCache();
                                }
                            }
                        }
                    }

                    // From this set of date ranges, we compute the actual coverage of the kept date ranges.
                    for (int iter = 0; iter < displayedDateRanges.Count; ++iter)
                    {
                        DateRange temp = displayedDateRanges[iter];
                        // Union of all kept ranges. It is contiguous after the gap check.
                        if (finalDateRange.IsEmpty)
                        {
                            finalDateRange = temp;
                        }
                        else
                        {
                            finalDateRange = temp.GetUnion(finalDateRange);
                        }
                    }

                    // If not, if nothing is displayed, we just need to re-generate the first date range.
                    if (finalDateRange.IsEmpty)
                    {
                        // Nothing is kept, so the first tile starts at the extended range's start.
                        DateRange newDateRange = DateRange.FromDateAndDuration(ownerDateRange.First, TILE_DURATION);
                        int newTextureId = TextureAvailable.Dequeue();
                        TextureIndexCache.Add(newTextureId, newDateRange);
                        TextureStatus[newTextureId] = TileStatus.Requested;
                        indicesAndDateRanges.Add(new Tuple<int, DateRange>(newTextureId, newDateRange));
                    }
                    else
                        // otherwise, as long as we are at the left of the of the visible date range...
                        if (ownerDateRange.First <= finalDateRange.First)
                        {
                            // ...we need to re-generate a texture for the left part of the visible date range.
                            DateRange newDateRange = DateRange.FromDateAndDuration(finalDateRange.First, -TILE_DURATION);
                            // A negative duration gives a range whose start is after its end.
                            // SetChronological reorders it before it is stored.
                            newDateRange = newDateRange.SetChronological();
                            int newTextureId = TextureAvailable.Dequeue();
                            TextureIndexCache.Add(newTextureId, newDateRange);
                            TextureStatus[newTextureId] = TileStatus.Requested;
                            indicesAndDateRanges.Add(new Tuple<int, DateRange>(newTextureId, newDateRange));
                        }
                        else
                            // otherwise, as long as we are at the right of the of the visible date range...
                            if (ownerDateRange.Second >= finalDateRange.Second)
                            {
                                // ...we need to re-generate a texture for the right part of the visible date range.
                                DateRange newDateRange = DateRange.FromDateAndDuration(finalDateRange.Second, TILE_DURATION);
                                int newTextureId = TextureAvailable.Dequeue();
                                TextureIndexCache.Add(newTextureId, newDateRange);
                                TextureStatus[newTextureId] = TileStatus.Requested;
                                indicesAndDateRanges.Add(new Tuple<int, DateRange>(newTextureId, newDateRange));
                            }

                    // When we reached this point, we have modified all the globaL variables that matter for cache management.
                    finalDateRangeCoversOwnerDateRange = ownerDateRange.First >= finalDateRange.First && ownerDateRange.Second <= finalDateRange.Second;
                } while (!finalDateRangeCoversOwnerDateRange); 
            }
            catch
            { }
            return indicesAndDateRanges;
        }

        /// <summary>
        /// Linear search that returns the first tile whose range contains the date, or null when no
        /// tile does.
        /// </summary>
        public Tuple<int, DateRange> GetDateRangeAndTextureIdFromSpecificDate(Date date)
        {
            foreach (var pair in TextureIndexCache)
            {
                if (pair.Value.IsInRange(date))
                {
                    return new Tuple<int, DateRange>(pair.Key, pair.Value);
                }
            }
            return null;
        }

        /// <summary>
        /// Records the tile as Generated and stamps it with the current UTC time before rendering
        /// the drawing into its texture.
        /// </summary>
        public void RenderInTiledtexture(GpuGraphics gpuGraphics, int textureId, MxColor clearColor)
        {
            IGenTexture texture = TextureCache[textureId];
            TextureStatus[textureId] = TileStatus.Generated;
            TextureCreation[textureId] = Date.UtcNow;
            gpuGraphics.Render(texture, clearColor, true);
        }

        public void RenderTiledtextureInFullGenSprite(GpuGraphics gpuGraphics, MultiDateProjector projector)
        {
            foreach (var pair in TextureIndexCache)
            {
                TileStatus status;
                // Indices freed by ResetCache or never rendered have no status and are skipped.
                if (!TextureStatus.TryGetValue(pair.Key, out status))
                    continue;

                // Every tile is drawn at full opacity.
                int opacity = 255;

                // The tile's left edge comes from projecting its start date.
                float x = projector.DateToPoint(pair.Value.First, TimeType.Hour).X;
                IGenTexture texture = null;
                if (status != TileStatus.Requested)
                {
                    texture = TextureCache[pair.Key];
                    if (texture != null)
                    {
                        // Culls tiles entirely left of 0 or right of the client width, using the
                        // texture width.
                        bool isOffClientArea = x + texture.Width < 0 || x > projector.ClientSize.Width;
                        if (isOffClientArea)
                        {
                            texture = null;
                        }
                    }
                }
                if (texture != null)
                {
                    {
                        MxColor modulateColor = MxColor.FromArgb(opacity, MxColor.White);
                        // Source coordinates are fractions of the texture, so only the tile-sized
                        // corner is sampled. A 120-pixel tile in a 128-pixel texture gives 0.9375,
                        // and trimming one texel gives 0.9296875.
                        MxRectangleF sourceRect = new MxRectangleF(0, 0, (float)TileSize.Width / (float)texture.Width, (float)TileSize.Height / (float)texture.Height);
                        sourceRect.Width = sourceRect.Width - 1f / texture.Width;
                        MxRectangleF destinationRect = new MxRectangleF(x, 0, TileSize.Width, TileSize.Height);
                        gpuGraphics.DrawTexture(texture, sourceRect, destinationRect, modulateColor);
                    }
                }
            }
        }

        /// <summary>
        /// Fraction of the 50 ms fade that has elapsed since the tile was rendered, clamped to
        /// 0..1. After 25 ms it returns 0.5, and after 80 ms it returns 1.
        /// </summary>
        private static double ComputeOpacity(Date tileCreationDate)
        {
            var ellapsed = Date.UtcNow.Subtract(tileCreationDate);
            var fade = ellapsed.Divide(_TileApparitionDelay);
            var fadeMax = Math.Min(fade, 1);
            var fadeMin = Math.Max(fadeMax, 0);
            return fadeMin;
        }
    }

    /// <summary>
    /// Filled by the background task and consumed by DequeueTiledTexture, which renders Graphics
    /// into the pool texture at TextureId.
    /// </summary>
    public class GraphDrawingResult
    {
        public DateRange DateRange { get; set; }
        public GpuGraphics Graphics { get; set; }
        public int TextureId { get; set; }
    }

    public class DateRangeComparer : IComparer<DateRange>
    {
        #region IComparer<DateRange> Members

        /// <summary>
        /// Ranges with equal start dates compare as equal whatever their ends.
        /// </summary>
        public int Compare(DateRange x, DateRange y)
        {
            int res = x.First.CompareTo(y.First);
            return res;
        }

        #endregion IComparer<DateRange> Members
    }
}
