using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model
{
	/// <summary>
	/// The meaning of safe is left to each implementation.
	/// </summary>
	public interface ILegSafetyChecker
	{
		/// <summary>
		/// Checks if the given leg is antigrounding safe according to some logic depending on the caller...
		/// </summary>
		bool IsLegAntigroundingSafe(Position start, Position end);
	}
}
