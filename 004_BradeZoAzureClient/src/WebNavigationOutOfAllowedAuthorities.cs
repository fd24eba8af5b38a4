namespace BradeZo.Azure.Client
{
  /// <summary>
  /// Delegate for raising an event that specifies which authority Url user attempt to navigate to
  /// </summary>
  /// <param name="authority"> Current authority, which Uri the user has attemepted to navigationate to </param>
  public delegate void WebNavigationOutOfAllowedAuthorities(string authority);
}
