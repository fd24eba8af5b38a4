/*
 * Declares a callback that reports whether loading finished successfully.
 */
namespace BradeZo.Azure.Client
{
  public delegate void LoadCompleted(bool successfulyLoaded);
}
