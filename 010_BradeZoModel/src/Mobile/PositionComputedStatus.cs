using System.Reflection;
namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// Enums matters to 'stored' position, last position, or position of plotted object.
    /// </summary>
    [Obfuscation]
    public enum PositionComputedStatus
    {
        /// <summary>
        /// NotComputed is 0 and is the default for a new position.
        /// </summary>
        NotComputed,
        Computed,
        Dragging
    }
}
