using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.Tide.BusinessObjects;
using BradeZo.Tide.Selrilix;

namespace BradeZo.Tide
{
    /// <summary>
    /// Holds the heading, speed and tide direction of one current station at one date, ready for
    /// display.
    /// </summary>
    public class CurrentUIData
    {
        /// <summary>
        /// Gets or sets the heading.
        /// </summary>
        /// <value>
        /// The heading.
        /// </value>
        public Angle Heading { get; private set; }

        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        /// <value>
        /// The date.
        /// </value>
        public Date Date { get; private set; }

        /// <summary>
        /// Gets or sets the tide direction.
        /// </summary>
        /// <value>
        /// The tide direction.
        /// </value>
        public TideDirection TideDirection { get; private set; }

        /// <summary>
        /// Gets or sets the speed.
        /// </summary>
        /// <value>
        /// The speed.
        /// </value>
        public Speed Speed { get; private set; }

        /// <summary>
        /// Gets the absolute speed.
        /// </summary>
        /// <value>
        /// The absolute speed.
        /// </value>
        public Speed AbsoluteSpeed
        {
            get
            {
                // Speed can be signed, for example from SpeedAndDirection, so the absolute value
                // is taken for display.
                return Speed < Speed.Zero ? Speed.Multiply(-1) : Speed;
            }
        }

        public CurrentUIData()
        {
            Heading = Angle.Empty;
            Speed = Speed.Empty;
            Date = Date.Empty;
        }

        /// <summary>
        /// innerData must be a CartoCurrentItem or a SelrilixCurrentItem; any other object only updates
        /// Date.
        /// </summary>
        public void ComputeData(object innerData, Date date, TideAndCurrentApi api)
        {
            Date = date;
            var carto = innerData as CartoCurrentItem;
            if(carto != null)
            {
				// Filling the item for this date must come before reading its speed and heading.
				api.FillCurrentItem(carto, date);
                this.Speed = carto.SpeedAndDirection;
                this.Heading = carto.Heading;
                this.TideDirection = api.GetTideDirectionFromCurrent(carto);
            }
            else
            {
                var selrilix = innerData as SelrilixCurrentItem;
                if(selrilix != null)
                {
                    var tideInfos = api.GetChartTideInformation(selrilix.SelrilixChart, date);
                    // Unlike ComputeVector, an empty tide information is not checked here before
                    // the vector is computed.
                    var currentVector = selrilix.GetVector(tideInfos.Coefficient, tideInfos.Echeance);
                    this.Heading = currentVector.Bearing;
                    this.Speed = currentVector.Speed;
                    this.TideDirection = tideInfos.TideDirection;
                }
            }
        }
    }
}
