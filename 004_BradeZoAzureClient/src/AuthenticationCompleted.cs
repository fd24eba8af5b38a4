namespace BradeZo.Azure.Client
{
  /// <summary>
  /// Callback delegate to indicate that the authentication workflow  has been completed
  /// </summary>
  public delegate void AuthenticationCompleted();
}
