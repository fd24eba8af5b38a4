using System.Collections.Generic;

namespace BradeZo.Geometries
{
	/// <summary>
	/// Generic geometry
	/// </summary>
	public interface IMxGeometry
    {
		/// <summary>
		/// This geometry envelope
		/// </summary>
		MxEnvelope Envelope { get; }
		/// <summary>
		/// Returns true if this is an empty geometry
		/// </summary>
		bool IsEmpty { get; }
		/// <summary>
		/// Returns GeometriesValidationErrors.None if the geometry is valid, otherwise returns a <see cref="BradeZo.Geometries.GeometriesValidationErrors"/> depending on the validation error
		/// </summary>
		GeometriesValidationErrors IsValid { get; }
		/// <summary>
		/// This geometry's centroid  in World referential <see cref="MxPoint">MxPoint</see>
		/// </summary>
		MxPoint Centroid { get; }
		/// <summary>
		/// List of valid positions for the geometry
		/// </summary>
		List<GpuEngine.Position2D> Positions { get; }
		/// <summary>
		/// Returns true if geometries are equals
		/// </summary>
		bool IsEquivalent(IMxGeometry value);
	}

    /// <summary>
    /// The members follow the same order as ClipperLib.PolyFillType, so the two enums line up
    /// position by position.
    /// </summary>
    internal enum PolygonFillType
	{
		//Clipper.PolyFillType.pftEvenOdd
		EvenOdd,
		//Clipper.PolyFillType.pftNonZero
		NonZero,
		//Clipper.PolyFillType.pftPositive
		PositiveOnly,
		//Clipper.PolyFillType.pftNegative
		NegativeOnly
	};

	/// <summary>
	/// Family of polygons
	/// </summary>
	public interface IPolygonFamily : IMxGeometry
    {
		/// <summary>
		/// Returns the intersection of this geometry with the other geometry.
		/// If no intersection returns empty polygon.
		/// If one geometry is empty or input, returns empty polygon.
		/// </summary>
		/// <param name="other">Other geometry</param>
		/// <param name="mamelone">True -> nice shape polygon (Default) / False -> square shape polygon (defensive results)</param>
		/// <returns></returns>
		MxMultiPolygon Intersection(IPolygonFamily other, bool mamelone = true);

		/// <summary>
		/// Returns the intersection of this geometry with the other geometry.
		/// If no intersection returns empty polygon.
		/// If one geometry is empty or input, returns empty polygon.
		/// </summary>
		/// <param name="other">Other geometry</param>
		/// <param name="mamelone">True -> nice shape polygon (Default) / False -> square shape polygon (defensive results)</param>
		/// <returns></returns>
		MxMultiPolygon IntersectionAccurateButSlow(IPolygonFamily other, bool mamelone = true);

		/// <summary>
		/// Returns the difference of this geometry with the other geometry.
		/// If no difference returns empty polygon.
		/// If the other geometry is empty, returns double of this geometry for better display
		/// </summary>
		/// <param name="other">Other geometry</param>
		/// <param name="mamelone">True -> nice shape polygon (Default) / False -> square shape polygon (defensive results)</param>
		/// <returns></returns>
		MxMultiPolygon Difference(IPolygonFamily other, bool mamelone = true);

		/// <summary>
		/// Returns the union of this geometry with the other geometry.
		/// If no union returns empty polygon.
		/// If this is empty, returns other geometry.
		/// If the other geometry is empty, returns this geometry.
		/// </summary>
		/// <param name="other">Other geometry</param>
		/// <param name="mamelone">True -> nice shape polygon (Default) / False -> square shape polygon (defensive results)</param>
		/// <returns></returns>
		MxMultiPolygon Union(IPolygonFamily other, bool mamelone = true);

		/// <summary>
		/// returns true if polygons are colinear
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
		bool IsColinearTo(IPolygonFamily other);
    }

	/// <summary>
	/// Family of lines
	/// </summary>
	public interface ILineFamily : IMxGeometry
	{
	}

	/// <summary>
	/// Family of points
	/// </summary>
	public interface IPointFamily : IMxGeometry
	{
	}


}
