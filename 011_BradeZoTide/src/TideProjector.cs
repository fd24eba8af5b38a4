using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.Core.Drawing;

namespace BradeZo.Tide
{
    /// <summary>
    /// Maps a date and a water height to a pixel point in a graph, using the inner projector for
    /// time and the top and bottom altitudes for height.
    /// </summary>
    public class TideProjector
    {
        private MultiDateProjector _InnerProjector;
        private MxSize _Size;

        /// <summary>
        /// Gets or sets the top altitude.
        /// </summary>
        /// <value>
        /// The top.
        /// </value>
        public Distance TopAltitude { get; set; }

        /// <summary>
        /// Gets or sets the bottom altitude.
        /// </summary>
        /// <value>
        /// The bottom.
        /// </value>
        public Distance BottomAltitude { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="TideProjector"/> class.
        /// </summary>
        /// <param name="top">The top.</param>
        /// <param name="bottom">The bottom.</param>
        /// <param name="multiDateProjector">The multi date projector.</param>
        public TideProjector(Distance top, Distance bottom, MultiDateProjector multiDateProjector)
        {
            TopAltitude = top;
            BottomAltitude = bottom;
            _InnerProjector = multiDateProjector;
            // The size is set through the property so the inner projector gets the same client
            // size.
            Size = new MxSize(100, 100);
            _InnerProjector.CurrentDate = Date.UtcNow;
        }

        /// <summary>
        /// Gets or sets the size.
        /// </summary>
        /// <value>
        /// The size.
        /// </value>
        public MxSize Size
        {
            get
            {
                return _Size;
            }
            set
            {
                _Size = value;
                _InnerProjector.ClientSize = _Size;
            }
        }

        /// <summary>
        /// Gets or sets the center date.
        /// </summary>
        /// <value>
        /// The center date.
        /// </value>
        public Date CenterDate
        {
            get
            {
                return _InnerProjector.CurrentDate;
            }
            set
            {
                _InnerProjector.CurrentDate = value;
            }
        }

        /// <summary>
        /// Gets the inner projector.
        /// </summary>
        /// <value>
        /// The inner projector.
        /// </value>
        public MultiDateProjector InnerProjector
        {
            get
            {
                return _InnerProjector;
            }
        }

        /// <summary>
        /// Convert dates
        /// </summary>
        /// <param name="date"></param>
        /// <param name="altitude">Distance</param>
        /// <returns></returns>
        public MxPointF DateToPos(Date date, Distance altitude)
        {
            var x = _InnerProjector.DateToPoint(date, TimeType.Hour).X;
            var distanceToBottom = altitude - BottomAltitude;
            var distanceTotalLevel = TopAltitude - BottomAltitude;

            // Y is flipped so that the bottom altitude lands on Size.Height and the top on 0.
            // Example: with bottom 0 m, top 4 m and height 100, 1 m gives 75. Equal top and bottom
            // make the divisor zero.
            var y = Size.Height - (float)distanceToBottom.Divide(distanceTotalLevel) * Size.Height;
            return new MxPointF(x, y);
        }
    }
}
