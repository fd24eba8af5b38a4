/*
 * Marks whether a tide extreme is a low or high water.
 */
namespace BradeZo.Tide.BusinessObjects
{
    public enum LowHighType
    {
        Low,

        High
    }
}
