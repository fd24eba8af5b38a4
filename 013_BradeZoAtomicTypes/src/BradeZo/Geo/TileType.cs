namespace BradeZo.Geo
{
  // De QUADTREE
  // De RcTypeDefinitions.h 
  // Dans les classes : 
  //   Le type d'une tuile est défini dans BradeZo.Chart.Rclizator
  //   Le type d'une tuile définit la façon dont sont calculés la taille ainsi que le nombre de tuiles, voir : RxHpQuad::GetTileSize & RxHpQuad::QuadrantDividerForTileScale
  public enum TileType
  {
    /// <summary>
    /// The bracketed indices equal the implicit values. Root is 0 and the four quadrants are 1 to
    /// 4. Undefined is 5 and is not the default.
    /// </summary>
    Root, //[0]
    Northwest, //[1]
    Northeast, //[2]
    Southwest, //[3]
    Southeast, // [4]
    Undefined //[5]
  }
}
