// Stands in for FFImageLoading.Transformations.TintTransformation: tints an image with one colour, given as
// "#RRGGBB", "#AARRGGBB" or red, green, blue and alpha (0-255); with EnableSolidColor every visible pixel takes it.
using System;
using System.Globalization;
using FFImageLoading.Work;

namespace FFImageLoading.Transformations
{
    public class TintTransformation : ITransformation
    {
        public TintTransformation()
        {
        }

        public TintTransformation(string hexColor)
        {
            HexColor = hexColor;
        }

        public TintTransformation(int r, int g, int b, int a)
        {
            HexColor = string.Format(CultureInfo.InvariantCulture, "#{0:X2}{1:X2}{2:X2}{3:X2}", a, r, g, b);
        }

        public string HexColor { get; set; }

        public bool EnableSolidColor { get; set; }
    }
}
