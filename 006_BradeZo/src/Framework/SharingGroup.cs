/*
 * Values are explicit and out of order, and none is 0, the type's default.
 */
namespace BradeZo.Framework
{
    public enum SharingGroup
    {
        Paired = 3,
        Product = 1,
        Global = 2,
        Route = 4
    }
}
