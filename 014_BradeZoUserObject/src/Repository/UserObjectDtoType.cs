namespace BradeZo.UserObject.Repository
{
    /// <summary>
    /// Kind of a stored user object row, as the <c>ObjectType</c> column holds it. Stored kinds
    /// take the <see cref="UserObjectDto"/> constants, so a mark (0) is a real kind.
    /// </summary>
    internal enum UserObjectDtoType
    {
        /// <summary>
        /// A row whose kind is unknown; it is never loaded.
        /// </summary>
        Unspecified = -1,
        Mark = UserObjectDto.Mark,
        Annotation = UserObjectDto.AnnotationMark,
        Photo = UserObjectDto.PhotoMark,
        Circle = UserObjectDto.CircleBoundary,
        AnnotationLine = UserObjectDto.PolylineBoundary,
        PlanningRoute = UserObjectDto.Route,
        AnnotationArea = UserObjectDto.ClosedPolylineBoundary,
        Catch = UserObjectDto.CatchMark,
        TripItem = UserObjectDto.TripItem,

        // Kinds this store never writes.
        Route = 100,
        Trace,
        AnnotationIcon
    }
}
