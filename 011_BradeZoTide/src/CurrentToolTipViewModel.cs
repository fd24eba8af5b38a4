/*
 * Builds the tooltip values for one current item at a given date. The constructor fetches chart
 * tide information and a vector once, and only for a SelrilixCurrentItem. A CartoCurrentItem is
 * instead read directly by each getter. Speed, TideStatus and DirectionInformation first check the
 * item type and then use either the item itself or the stored values. NextTideTime asks the API
 * for the tide nearest the item's position and works from the present UTC time.
 */
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;
using BradeZo.Globalization;
using BradeZo.Tide.BusinessObjects;
using BradeZo.Tide.Selrilix;
using BradeZo.Tide.StringTables;
using System.ComponentModel;

namespace BradeZo.Tide
{
    public class CurrentToolTipViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public object CurrentTide
        {
            get;
            private set;
        }

        private TideInformation TideInformation
        {
            get;
            set;
        }

        private CurrentVector CurrentBraralioVector
        {
            get;
            set;
        }

        private Date Date
        {
            get;
            set;
        }

        private TideAndCurrentApi TideAndCurrentApi
        {
            get;
            set;
        }

        /// <summary>
        /// Only a SelrilixCurrentItem gets chart tide information and a vector computed here; any other
        /// item keeps TideInformation.Empty and a zero vector.
        /// </summary>
        public CurrentToolTipViewModel(TideAndCurrentApi tideAndCurrentApi, object currentItem,Date date)
        {
            Date = date;
            TideAndCurrentApi = tideAndCurrentApi;
            CurrentTide = currentItem;
            CurrentBraralioVector = CurrentVector.Zero;
            TideInformation = TideInformation.Empty;
            var braralioCurrentItem = CurrentTide as SelrilixCurrentItem;
            if (braralioCurrentItem != null)
            {
                TideInformation = TideAndCurrentApi.GetChartTideInformation(braralioCurrentItem.SelrilixChart, Date);
                // This must follow the fetch above, because the vector is computed from the
                // fetched coefficient and echeance.
                CurrentBraralioVector = braralioCurrentItem.GetVector(TideInformation.Coefficient, TideInformation.Echeance);
            }

            RaisePropertiesChanged();
        }

        /// <summary>
        /// Only the names are announced. Each getter recomputes its value on every read, and
        /// nothing is cached beyond the constructor's tide information and vector.
        /// </summary>
        void RaisePropertiesChanged()
        {
            OnPropertyChanged("Speed");
            OnPropertyChanged("TideStatus");
            OnPropertyChanged("CurrentTide");
            OnPropertyChanged("NextTideTime");
        }

        public Date NextTideTime
        {
            get
            {
                // The item's position is the only input taken from the item; the item type does
                // not matter here.
                IPositioned posItem = CurrentTide as IPositioned;
                var nearestTideItem = TideAndCurrentApi.GetNearestTide(posItem.Position);
                if (nearestTideItem != null)
                {
                    var ephem = new TideEphemeris(TideAndCurrentApi);
                    // The data and the ephemeris use Date.UtcNow rather than the view model's
                    // Date, so the result is the next low or high water after the present moment.
                    ephem.SetTideAndData(Date.UtcNow, TideAndCurrentApi.GetTideData(nearestTideItem, Date.UtcNow), nearestTideItem);
                    return ephem.FirstNextLowHighWater.Date;
                }
                // Date.Empty is returned when the API finds no tide near the position.
                return Date.Empty;
            }
        }

        /// <summary>
        /// Carto items use their own direction and heading at their own date; Selrilix items use the
        /// tide direction and the computed vector bearing at the view model's Date. Any other item
        /// gives an empty string.
        /// </summary>
        public string DirectionInformation
        {
            get
            {
                string directionInformation = string.Empty;
                var cartoCurrentItem = CurrentTide as CartoCurrentItem;
                if (cartoCurrentItem != null)
                {
                    // A direction other than Increasing or Decreasing leaves the text empty, so
                    // the result is a space followed by the heading.
                    switch (cartoCurrentItem.Direction)
                    {
                        case CurrentDirection.Increasing:
                            directionInformation = TidePage.Increasing;
                            break;
                        case CurrentDirection.Decreasing:
                            directionInformation = TidePage.Decreasing;
                            break;
                    }

                    // The heading comes from the item's own heading, position and date, with zero
                    // distance.
                    var headingInformation = HeadingDynamicFormatTypeConverter.Instance.ConvertToString(Heading.FromGeographic(cartoCurrentItem.Heading, cartoCurrentItem.Position, Distance.Zero, cartoCurrentItem.Date));

                    directionInformation = string.Format("{0} {1}", directionInformation, headingInformation);
                }
                else
                {
                    var braralioCurrentItem = CurrentTide as SelrilixCurrentItem;
                    if (braralioCurrentItem != null)
                    {
                        // Slack, like any unlisted value, adds no direction text before the
                        // heading.
                        switch (TideInformation.TideDirection)
                        {
                            case TideDirection.Raising:
                                directionInformation = TidePage.Increasing;
                                break;
                            case TideDirection.Falling:
                                directionInformation = TidePage.Decreasing;
                                break;
                            case TideDirection.Slack:
                                break;
                        }

                        // Unlike the Carto branch, this uses the bearing of the vector computed in
                        // the constructor and the view model's Date, not a date from the item.
                        var headingInformation = HeadingDynamicFormatTypeConverter.Instance.ConvertToString(Heading.FromGeographic(CurrentBraralioVector.Bearing, braralioCurrentItem.Position, Distance.Zero, Date));

                        directionInformation = string.Format("{0} {1}", directionInformation, headingInformation);
                    }


                }

                return directionInformation;
            }
        }

        /// <summary>
        /// Any item that is not a CartoCurrentItem falls back to the computed vector, which is zero
        /// for items other than SelrilixCurrentItem.
        /// </summary>
        public Speed Speed
        {
            get
            {
                Speed speedInformation = Speed.Empty;
                var cartoCurrentItem = CurrentTide as CartoCurrentItem;
                if (cartoCurrentItem != null)
                {
                    speedInformation = cartoCurrentItem.AbsoluteSpeed;
                }
                else
                {
                    // For items that are neither Carto nor Selrilix, this is the speed of
                    // CurrentVector.Zero.
                    speedInformation = CurrentBraralioVector.Speed;
                }
                return speedInformation;
            }
        }

        /// <summary>
        /// Non-Carto items read the stored tide information, which is Slack-or-default from
        /// TideInformation.Empty unless a Selrilix item filled it.
        /// </summary>
        public TideDirection TideStatus
        {
            get
            {
                TideDirection tideStatus = TideDirection.Slack;
                var cartoCurrentItem = CurrentTide as CartoCurrentItem;
                if (cartoCurrentItem != null)
                {
                    // For Carto items the API derives the direction from the item itself, on every
                    // read.
                    tideStatus = TideAndCurrentApi.GetTideDirectionFromCurrent(cartoCurrentItem);
                }
                else
                {
                    tideStatus = TideInformation.TideDirection;
                }
                return tideStatus;
            }
        }

        void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local first, so a subscriber that unsubscribes between
            // the null check and the call cannot leave a null delegate to invoke.
            var handlers = PropertyChanged;
            if (handlers != null)
            {
                handlers(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
