/*
 * Test contract that records an HTTP response for a request with SaveAsync and returns one through
 * LoadAsync.
 */
using System.Net.Http;
using System.Threading.Tasks;

namespace BradeZo.Core.Web.Tests
{
    public interface IMockServer
    {
        Task SaveAsync(HttpRequestMessage request, HttpResponseMessage response);
        Task<HttpResponseMessage> LoadAsync(HttpRequestMessage request);
    }
}
