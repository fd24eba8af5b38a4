using System.Collections.Generic;

namespace BradeZo.Azure.Client
{
  /// <summary>
  /// Interface, that user to specify the only authority URL in case of redirection, allows to restrart the browser
  /// </summary>
  internal interface IAllowedAuthoritiesRestricted
  {
    /// <summary>
    /// returns collection of the allowed authorities
    /// </summary>
    IEnumerable<string> AllowedAutorities { get; }

    /// <summary>
    /// Restart the browser, opens loginStart page
    /// </summary>
    void Restart();
  }
}
