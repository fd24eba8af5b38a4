namespace BradeZo.Geometries
{
}
