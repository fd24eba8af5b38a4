using System;
using System.Threading.Tasks;

namespace BradeZo.Core.Web
{
	/// <summary>
	/// Determines whether a request to the specified uri is authorized.
	/// </summary>
	/// <param name="uri">The uri to check.</param>
	/// <returns>A task whose result is true if the uri is authorized.</returns>
	public delegate Task<bool> IsUrlAuthorizedDelegate(Uri uri);
}
