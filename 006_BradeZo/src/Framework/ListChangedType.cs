/*
 * Kinds of list change, numbered from 0 in declaration order because no values are set.
 */
namespace BradeZo.Framework
{
    public enum ListChangedType
    {
        Reset,
        ItemAdded,
        ItemDeleted,
        ItemMoved,
        ItemChanged,
        PropertyDescriptorAdded,
        PropertyDescriptorDeleted,
        PropertyDescriptorChanged
    }
}
