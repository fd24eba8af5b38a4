/*
 * Builds the display text for a catch mark from its fish species name, appending the mark's own
 * name in parentheses when it has one.
 */
using System;
using System.Globalization;
using BradeZo.Model.UserObject;
using BradeZo.UserObject;
using Xamarin.Forms;

namespace TZCompanion.Converters
{
    public class FishNameValueConverter : IValueConverter
    {
        public static FishNameValueConverter Instance { get; } = new FishNameValueConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is CatchMark catchMark && targetType == typeof(string))
            {
                var fishSpecies = FishSpeciesHelper.Instance.GetFishSpecies(catchMark.FishSpeciesId);
                // An unknown species id returns null, not just the mark's own name.
                if (fishSpecies != null)
                {
                    var name = fishSpecies.Name;
                    // For example, species Bass with mark name Lake gives "Bass (Lake)"; a blank
                    // or whitespace mark name gives just "Bass".
                    if (!string.IsNullOrWhiteSpace(catchMark.Name))
                    {
                        name += $" ({catchMark.Name})";
                    }

                    return name;
                }
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
