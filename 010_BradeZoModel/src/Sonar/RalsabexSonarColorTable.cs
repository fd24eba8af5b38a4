/*
 * Builds a 32-entry ARGB colour table that, on request, fills each entry from black upward in red
 * and green, with blue always zero.
 */
namespace BradeZo.Model.Sonar
{
    public struct RalsabexSonarColorTable
    {
        public uint[] ColorARGB;
        public int ColorCount;
        /// <summary>
        /// Chaining to this() zero-fills the struct first; with init false, all 32 entries stay 0.
        /// </summary>
        public RalsabexSonarColorTable(bool init): this()
        {
            this.ColorARGB = new uint[32];
            this.ColorCount = this.ColorARGB.Length;

            if (init)
            {
                // step is 255 / 16 = 15.9375, and stepBlueRed is half of that, 7.96875; green
                // grows by 15.9375 per entry and red by 7.96875.
                double step = (double)0xff / (double)(32 / 2);
                double counter = 0;
                double stepBlueRed = step / 2;
                for (int i = 0; i < 32; ++i, counter++)
                {
                    double value = counter;
                    // At i = 16, green is 255; at i = 31 it is 494, which the 0xff mask cuts to
                    // 238, while red reaches 247.
                    uint green = ((uint)0xff & (((uint)(value * 2 * stepBlueRed))));
                    green <<= 8;
                    uint red = ((uint)0xff & (((uint)(value * stepBlueRed))));
                    red <<= 16;


                    // Alpha is always 0xff, so every entry is opaque.
                    this.ColorARGB[i] = 0xff000000 | red | green;
                }
            }
        }
    }
}
