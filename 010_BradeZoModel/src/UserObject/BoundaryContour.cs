/*
 * Has the same four names as BoundaryLinePattern, but is int-backed rather than byte-backed.
 */
namespace BradeZo.Model.UserObject
{
	[System.Reflection.Obfuscation]
	public enum BoundaryContour {
		Plain, Dash, Dot, DashDot
	}
}
