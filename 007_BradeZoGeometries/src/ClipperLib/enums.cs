namespace ClipperLib
{
  /// <summary>
  /// Any other enums converted to these must keep the same member order.
  /// </summary>
  internal enum PolyFillType {pftEvenOdd, pftNonZero, pftPositive, pftNegative};
  internal enum ClipType { ctIntersection, ctUnion, ctDifference, ctXor };
  internal enum PolyType { ptSubject, ptClip };
  //By far the most widely used winding rules for polygon filling are
  //EvenOdd & NonZero (GDI, GDI+, XLib, OpenGL, Cairo, AGG, Quartz, SVG, Gr32)
  //Others rules include Positive, Negative and ABS_GTR_EQ_TWO (only in OpenGL)
  //see http://glprogramming.com/red/chapter11.html
  internal enum JoinType { jtSquare, jtRound, jtMiter };
  /// <summary>
  /// The closed end types treat a path as a loop; the open ones end it with a butt, square or round
  /// cap.
  /// </summary>
  internal enum EndType { etClosedPolygon, etClosedLine, etOpenButt, etOpenSquare, etOpenRound };
  internal enum EdgeSide { esLeft, esRight };
  internal enum Direction { dRightToLeft, dLeftToRight };
}
