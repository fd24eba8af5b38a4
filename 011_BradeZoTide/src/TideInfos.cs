/*
 * Pairs a tide station item with its tide data and an optional date. TideHeightFormatter uses the
 * date to choose between the item's stored values and values computed at that date.
 */
using System;
using BradeZo.AtomicTypes.Data;
using BradeZo.Tide.BusinessObjects;

namespace BradeZo.Tide
{
  class TideInfos
  {
    CartoTideItem _TideItem = null;
    TideData _TideData = null;
    Date _Date = Date.Empty;

    public Date Date
    {
      get { return _Date; }
      set { _Date = value; }
    }

    public CartoTideItem TideItem
    {
      get { return _TideItem; }
      set { _TideItem = value; }
    }

    public TideData TideData
    {
      get { return _TideData; }
      set { _TideData = value; }
    }

    public TideInfos(CartoTideItem tideItem, TideData tideData) 
    {
      // Both arguments must be non-null. The date starts empty, so the item's own values apply
      // until Date is set.
      if (tideItem == null) throw new ArgumentNullException("tideItem");
      if (tideData == null) throw new ArgumentNullException("tideData");

      _TideItem = tideItem;
      _TideData = tideData;
      _Date = Date.Empty;
    }
  }
}
