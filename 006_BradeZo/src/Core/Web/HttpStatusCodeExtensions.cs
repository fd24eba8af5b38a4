/*
 * Treats a status code as success only when its number lies within 200 through 299, both ends
 * included.
 */
using System.Net;

namespace BradeZo.Core.Web
{
    public static class HttpStatusCodeExtensions
    {
        public static bool IsSuccessStatusCode(this HttpStatusCode statusCode)
        {
            return ((int)statusCode >= 200) && ((int)statusCode <= 299);
        }
    }
}
