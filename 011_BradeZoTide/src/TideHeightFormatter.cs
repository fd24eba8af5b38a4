/*
 * Builds a one-line text of the water height and the tide state (rising, falling or slack) for a
 * TideInfos. When no date is set it takes the state from the item's stored values; otherwise it
 * computes them from the tide data at that date.
 */
using System.Globalization;
using BradeZo.AtomicTypes.Data;
using BradeZo.Globalization;
using BradeZo.Tide.BusinessObjects;
using BradeZo.Tide.StringTables;

namespace BradeZo.Tide
{
  static class TideHeightFormatter
  {
    internal static string Format(TideInfos tideInfos, CultureInfo culture)
    {
      // A null TideInfos yields the empty string.
      var result = string.Empty;

      if (tideInfos != null)
      {
        // Without a date the item's own date is used, but the height is always computed from the
        // tide data.
        var date = tideInfos.Date.IsEmpty ? tideInfos.TideItem.Date : tideInfos.Date;
        var height = tideInfos.TideData.GetHeight(date);

        if (tideInfos.TideItem != null)
        {
          var heightAsString = HeightDynamicFormatTypeConverter.Instance.ConvertToString(height);

          var slackState = CartoTideItem.GetSlackState(tideInfos.Date.IsEmpty ?
            tideInfos.TideItem.Percent : tideInfos.TideData.GetPercent(date));

          var directionAsString = string.Empty;

          // Direction text is produced only for a tide that is not slack. A direction other than
          // Raising or Falling leaves it empty, so the result is the height followed by a space.
          if (slackState == SlackState.NotSlack)
          {
            var direction = tideInfos.Date.IsEmpty ? tideInfos.TideItem.Direction : tideInfos.TideData.GetDirection(date);
            switch (direction)
            {
              case TideDirection.Raising:
                directionAsString = TidePage.Rising;
                break;
              case TideDirection.Falling:
                directionAsString = TidePage.Falling;
                break;
              default:
                break;
            }
          }
          else
          {
            directionAsString = TidePage.Slack;
          }

          result = string.Format(culture, "{0} {1}", heightAsString, directionAsString);
        }
      }

      return result;
    }
  }
}
