/*
 * Delegate types for refreshing container access asynchronously and looking up container
 * information by an access id.
 */
using System.Threading;
using System.Threading.Tasks;

namespace BradeZo.Azure.Client
{
    delegate Task RefreshCloudContainerAccessDelegate(CancellationToken token);
    delegate ContainerInformation GetContainerInfoDelegate(string cloudFileAccessId);
}
