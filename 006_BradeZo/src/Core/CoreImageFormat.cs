/*
 * Lists the two image encodings, PNG and JPEG, as enum members.
 */
namespace BradeZo.Core
{
    public enum CoreImageFormat
    {
        Png,
        Jpeg,
    }
}
