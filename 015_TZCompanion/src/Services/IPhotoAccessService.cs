using System.IO;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace TZCompanion.Services
{
    /// <summary>
    /// Photo access service platform specific interface 
    /// </summary>
    public interface IPhotoAccessService
    {
        /// <summary>
        /// Gets stream from image asynchronously
        /// </summary>
        /// <param name="index">item index of PDB's table</param>
        /// <returns>Stream</returns>
        Task<Stream> GetStreamFromImageAsync(int index);

        /// <summary>
        /// Gets bitmap list asynchronously
        /// </summary>
        /// <param name="count">maximum number of photos to fetch</param>
        /// <param name="cancellationToken">cancellation token</param>
        /// <returns>Image list</returns>
        Task<List<Image>> GetPhotosAsync(int count, CancellationToken cancellationToken);
    }
}
