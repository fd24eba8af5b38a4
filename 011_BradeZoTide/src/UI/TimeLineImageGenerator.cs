/*
 * Draws the timeline as a set of cached tiles and composes them into one output texture.
 * DrawTimeLine asks the TiledTexturePool which tiles are needed and queues one drawing request per
 * tile, with a projector centred on that tile. It then composes the tiles the pool already holds
 * into Texture. A background loop turns the requests into GpuGraphics drawings through
 * TimeLineFactory and queues the results. An idle-service callback copies those results into the
 * pool and raises BitmapUpdated so the caller can compose again. A second idle callback
 * re-requests the tile that contains now about once a minute. Requests and Results are the only
 * hand-off between the loop and the callbacks.
 */
using System;
using System.Collections.Concurrent;
using BradeZo.Core.Drawing;
using BradeZo.Core.Threading;
using BradeZo.Framework;
using GpuEngine;
using System.Collections.Generic;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.Core;


namespace BradeZo.Tide.UI
{
    /// <summary>
    /// Renders the timeline into a texture
    /// </summary>
    public class TimeLineImageGenerator : IDisposable
    {
        /// <summary>
        /// Raised once for each tile result copied into the pool, from the idle-service callback
        /// and not from the caller of DrawTimeLine.
        /// </summary>
        public event EventHandler BitmapUpdated;

        #region PROPERTIES

        // This is the output resource
        public IGenTexture Texture { get; private set; }
        /// <summary>
        /// Holds one rendered texture per tile of the projector's date range; tile size and
        /// duration come from the pool.
        /// </summary>
        private TiledTexturePool TiledTexturePool { get; set; }

        /// <summary>
        /// Filled by DrawTimeLine and ForceRedrawNowTile, emptied by the background loop, which
        /// fills Results in turn for DequeueTiledTexture.
        /// </summary>
        ConcurrentQueue<GraphDrawingRequest> Requests { get; set; }
        ConcurrentQueue<GraphDrawingResult> Results { get; set; }

        IIdleService IdleService { get; set; }

        public const int HOUR_PIXEL_SIZE = 20;

        /// <summary>
        /// One pending tile: the pool slot to fill, its date range, and a projector sized and
        /// centred for that tile alone.
        /// </summary>
        private class GraphDrawingRequest
        {
            public DateRange DateRange { get; set; }
            public int TextureId { get; set; }
            public MultiDateProjector Projector { get; set; }
        }

        /// <summary>
        /// When not Empty, these ranges add coverage bars and event icons in DrawTiledBitmap;
        /// weather ones are dark blue and radar ones green.
        /// </summary>
        public BradeZo.Framework.TimeCoverage WeatherDatesRange { get; set; }

        public BradeZo.Framework.TimeCoverage RadarDatesRange { get; set; }

        #endregion


        #region CONSTRUCTORS

        public TimeLineImageGenerator(MxSize fullSize, IIdleService service, MultiDateProjector multiDateProjector, Duration offsetForCache)
        {
            // The queues are created before the loop starts, because the loop reads Requests on
            // every pass.
            Requests = new ConcurrentQueue<GraphDrawingRequest>();
            Results = new ConcurrentQueue<GraphDrawingResult>();

            CoreApi.StartWhileTrueTask("TimeLineImageGenerator_GenerateSpriteItems", GenerateSpriteItemsInTask, 100);

            IdleService = service;
            if (IdleService != null)
            {
                // Without an idle service, finished tiles are never copied into the pool and the
                // now tile is never refreshed.
                IdleService.AddTimeStampedClient(DequeueTiledTexture, "TimeLineImageGenerator_DequeueTiledTexture");
                IdleService.AddTimeStampedClient(OnRefreshingNow, "TimeLineImageGenerator_OnRefreshingNow");
            }

            // So height is a power of 2
            FullSize = fullSize;
            // Each dimension is rounded to a power of two with GpuGraphics.GetNearestPowerOfTwo
            // before the output texture is created.
            int sizeX = GpuGraphics.GetNearestPowerOfTwo(fullSize.Width);
            int sizeY = GpuGraphics.GetNearestPowerOfTwo(fullSize.Height);
            Texture = GpuGraphics.CreateTexture(sizeX, sizeY, false, "TIMELINE");

            InternalMultiDateProjector = multiDateProjector;

            DateRange range = multiDateProjector.DateRange;
            Duration span = range.Second - range.First;
            // Hours
            MxSize restrictedSize = new MxSize((int)(multiDateProjector.HourPixelSize * TiledTexturePool.TILE_DURATION.TotalHours), fullSize.Height);
            // A tile is HourPixelSize × TILE_DURATION hours wide, e.g. 20 px per hour over a
            // 24-hour tile gives 480 px, at full height. The pool covers the whole span of the
            // projector's range.
            TiledTexturePool = new TiledTexturePool(span, restrictedSize, "TimeLine", offsetForCache, false);
            WeatherDatesRange = TimeCoverage.Empty;
            RadarDatesRange = TimeCoverage.Empty;

        }

        #endregion


        #region METHODS

        private MxSize FullSize { get; set; }

        /// <summary>
        /// Callbacks are removed and the loop stopped before the pool and texture are disposed, so
        /// neither is drawn into afterwards.
        /// </summary>
        public void Dispose()
        {
            if (IdleService != null)
            {
                IdleService.RemoveTimeStampedClient(DequeueTiledTexture);
                IdleService.RemoveTimeStampedClient(OnRefreshingNow);
            }

            CoreApi.StopTask("TimeLineImageGenerator_GenerateSpriteItems");

            TiledTexturePool.Dispose();

            if (Texture != null)
                Texture.Dispose();

            Texture = null;
        }

        MultiDateProjector InternalMultiDateProjector { get; set; }

        private void ForceRedrawNowTile()
        {
            // Null when no tile contains the current time; then nothing is queued.
            var dateRangeAndTextureIdFromSpecificDate = TiledTexturePool.GetDateRangeAndTextureIdFromSpecificDate(Date.UtcNow);
            if (dateRangeAndTextureIdFromSpecificDate != null)
            {
                DateRange tileRange = dateRangeAndTextureIdFromSpecificDate.Item2;
                int tileTextureId = dateRangeAndTextureIdFromSpecificDate.Item1;

                var projector = MultiDateProjector.CreateLightMultiDateProjector(InternalMultiDateProjector.HourPixelSize);
                projector.ClientSize = TiledTexturePool.TileSize;
                // The projector is centred on the tile's midpoint, e.g. a 00:00–24:00 tile centres
                // on 12:00, so the tile's range fills its ClientSize.
                projector.CurrentDate = tileRange.First + tileRange.Second.Subtract(tileRange.First) / 2d;

                GraphDrawingRequest request = new GraphDrawingRequest() { Projector = projector, TextureId = tileTextureId, DateRange = tileRange };
                Requests.Enqueue(request);
            }
        }

        public void DrawTimeLine(MultiDateProjector multiDateProjector)
        {
            // Generate tiles on UI thread but draw on idle service
            // 1. Generate only needed tiles
            IList<Tuple<int, DateRange>> dateRangesAndtextureIds = TiledTexturePool.GetDateRangeAndtextureId(multiDateProjector);

            // 2. Add queries
            foreach (var dateRangesAndtextureId in dateRangesAndtextureIds)
            {
                DateRange tileRange = dateRangesAndtextureId.Item2;
                int tileTextureId = dateRangesAndtextureId.Item1;

                var projector = MultiDateProjector.CreateLightMultiDateProjector(multiDateProjector.HourPixelSize);
                projector.ClientSize = TiledTexturePool.TileSize;
                // Each tile gets its own light projector that uses the caller's hour scale but the
                // tile's size and centre. Tiles therefore draw independently of the caller's
                // scroll position.
                projector.CurrentDate = tileRange.First + tileRange.Second.Subtract(tileRange.First) / 2d;

                GraphDrawingRequest request = new GraphDrawingRequest() { Projector = projector, TextureId = tileTextureId, DateRange = tileRange };
                Requests.Enqueue(request);
            }

            // Exceptions from composing are caught and dropped; the requests already queued are
            // still drawn and delivered later.
            try
            {
                DrawTiledBitmap(multiDateProjector);
            }
            catch (Exception)
            {
            }
        }

        public void DrawBlankBackground(MultiDateProjector multiDateProjector)
        {
            GpuGraphics gpuGraphics = GpuGraphics.Create(Texture.Width, Texture.Height);
            TiledTexturePool.RenderTiledtextureInFullGenSprite(gpuGraphics, multiDateProjector);

            // The white rectangle covers the whole surface after the tiles are composed, so the
            // rendered texture comes out plain white.
            MxRectangleF rectangle = MxRectangleF.FromLTRB(0, 0, gpuGraphics.Size.Width, gpuGraphics.Size.Height);
            gpuGraphics.DrawRectangle(rectangle, MxColor.White);
            gpuGraphics.Render(Texture, MxColor.White, true);
        }

        private void GenerateSpriteItemsInTask()
        {
            // The count is read once, so a pass handles only the requests present at its start;
            // later ones wait for the next pass.
            int count = Requests.Count;
            if (count > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    GraphDrawingRequest request;
                    if (Requests.TryDequeue(out request))
                    {
                        GpuGraphics gpuGraphics = GpuGraphics.Create(request.Projector.ClientSize.Width, request.Projector.ClientSize.Height);
                        TimeLineFactory.DrawTimeLine(gpuGraphics, request.Projector);
                        // A tile with no drawing produces no result, so its pool slot is left
                        // unchanged.
                        if (gpuGraphics.HasDrawing)
                        {
                            Results.Enqueue(new GraphDrawingResult() { TextureId = request.TextureId, DateRange = request.DateRange, Graphics = gpuGraphics });
                        }
                    }
                }
            }
        }

        private void OnRefreshingNow(object sender, TimeStampedEventEventArgs e)
        {            
            // The elapsed time counts since the last Reset, so the now tile is redrawn about every
            // 60 s and the indicator and background split move forward.
            if (e.ElapsedTimeInMs > 60000)
            {
                ForceRedrawNowTile();
                e.Reset();
            }
        }

        public void DequeueTiledTexture(object sender, TimeStampedEventEventArgs args)
        {
            // Off desktop every idle call drains the results. On desktop they are drained only
            // after more than 10 ms since the last reset, which limits how often texture uploads
            // run.
            if ((CoreApi.Platform != CoreApi.PlatformAlternatives.Desktop) || (args.ElapsedTimeInMs > 10))
            {
                int count = Results.Count;
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        GraphDrawingResult result;
                        if (Results.TryDequeue(out result))
                        {
                            // Update the texture
                            this.TiledTexturePool.RenderInTiledtexture(result.Graphics, result.TextureId, MxColor.White);
                            if (BitmapUpdated != null)
                            {
                                BitmapUpdated(this, EventArgs.Empty);
                            }
                        }
                    }
                }
                // Only the desktop path resets the timer, since the other platforms do not use it
                // for throttling.
                if (CoreApi.Platform == CoreApi.PlatformAlternatives.Desktop)
                {
                    args.Reset();
                }
            }
        }

        private void DrawTiledBitmap(MultiDateProjector multiDateProjector)
        {
            GpuGraphics gpuGraphics = GpuGraphics.Create(Texture.Width, Texture.Height);
            // The pool's tiles are composed first, so the overlays that follow are drawn on top of
            // them.
            this.TiledTexturePool.RenderTiledtextureInFullGenSprite(gpuGraphics, multiDateProjector);

            if (WeatherDatesRange.IsEmpty == false)
            {
                // Coverage bars go under the centre indicator and the event icons, which are drawn
                // after them.
                TimeLineFactory.DrawCoverage(gpuGraphics, WeatherDatesRange.FirstDate, WeatherDatesRange.LastDate, multiDateProjector, "WHITE", MxColor.FromArgb(11, 60, 108));
            }
            if (RadarDatesRange.IsEmpty == false)
            {
                TimeLineFactory.DrawCoverage(gpuGraphics, RadarDatesRange.FirstDate, RadarDatesRange.LastDate, multiDateProjector, "WHITE", MxColor.FromArgb(167, 255, 104));
            }

            // The composed view always shows the indicator at the horizontal centre of the
            // caller's client area.
            float center = multiDateProjector.ClientSize.Width / 2.0f;
            TimeLineFactory.DrawPinouille(gpuGraphics, center, multiDateProjector, TimeType.Day, TimeType.Hour, false);

            if (WeatherDatesRange.IsEmpty == false)
            {
                if (WeatherDatesRange.Events != null)
                {
                    Date firstDate = multiDateProjector.DateRange.First;
                    Date lastDate = multiDateProjector.DateRange.Second;
                    foreach (Date date in WeatherDatesRange.Events)
                    {
                        // Events outside the projector's DateRange are skipped and not drawn off
                        // screen.
                        if (multiDateProjector.DateRange.IsInRange(date))
                        {
                            TimeLineFactory.DrawEvent(gpuGraphics, date, multiDateProjector, TimeType.Day, TimeType.Hour, "MagnetoPinouilleFlat", MxColor.FromArgb(11, 60, 108));
                        }
                    }
                }
            }
            if (RadarDatesRange.IsEmpty == false)
            {
                if (RadarDatesRange.Events != null)
                {
                    Date firstDate = multiDateProjector.DateRange.First;
                    Date lastDate = multiDateProjector.DateRange.Second;
                    foreach (Date date in RadarDatesRange.Events)
                    {
                        if (multiDateProjector.DateRange.IsInRange(date))
                        {
                            TimeLineFactory.DrawEvent(gpuGraphics, date, multiDateProjector, TimeType.Day, TimeType.Hour, "MagnetoPinouilleFlat", MxColor.FromArgb(167, 255, 104));
                        }
                    }
                }
            }

            // This single render updates the output texture that consumers read through Texture.
            gpuGraphics.Render(Texture, MxColor.White, true);
        }



        #endregion


    }
}
