using System;

namespace BradeZo.Geometries
{
	/// <summary>
	/// Type of geometry expected for validation
	/// </summary>
	public enum GeometryType
    {
		/// <summary>
		/// No geometry type
		/// </summary>
		None,

		/// <summary>
		/// Validate point
		/// </summary>
		Point,

		/// <summary>
		/// Validate area geometry
		/// </summary>
		Area,
		
		/// <summary>
		/// Validate line geometry
		/// </summary>
		Line
	}


	/// <summary>
	/// Geometries selection validation error
	/// </summary>
	public enum GeometriesValidationErrors
	{
		/// <summary>
		/// No error, selection is valid
		/// </summary>
		None,
		/// <summary>
		/// All geometries centroids are too close from each other
		/// </summary>
		HasPointsTooClose,
		/// <summary>
		/// At least one point is too close from the precedent
		/// </summary>
		HasConsecutivePointsTooClose,
		/// <summary>
		/// Selection contains at least one point coincident with another point 
		/// </summary>
		HasRepeatedPoints,
		/// <summary>
		/// Selection is self intersected
		/// </summary>
		IsSelfIntersected,
		/// <summary>
		/// At least one geometry's ring is not closed
		/// </summary>
		RingNotClosed,
		/// <summary>
		/// At least one geometry has a ring intersecting with a Hole
		/// </summary>
		HolesIsOutsideOuterHoles,
		/// <summary>
		/// At least one geometry has an area too small
		/// </summary>
		AreaTooSmall
		}
}
