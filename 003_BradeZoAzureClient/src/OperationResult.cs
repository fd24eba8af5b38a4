/*
 * Outcome of an operation: it succeeded, failed, or was cancelled.
 */
namespace BradeZo.Azure.Client
{
    public enum OperationResult
    {
        Succeed,
        Failed,
        Cancelled
    }
}
