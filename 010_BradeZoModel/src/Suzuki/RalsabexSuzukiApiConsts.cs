/*
 * Const values are compiled into their callers, so changing one requires recompiling those
 * callers.
 */
namespace BradeZo.Model.Suzuki
{
    public static class RalsabexSuzukiApiConsts
    {
        public const int QRCODE_BMP_SIZE = 101;
    }
}
