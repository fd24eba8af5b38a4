/*
 * Holds the list of dividers and the active one, with a change event for each.
 */
using System;
using System.Collections.Generic;

namespace BradeZo.Model.Plotter
{
    public interface IDividerApi
    {
        event EventHandler ActiveDividerChanged;
        event EventHandler DividersChanged;

        LightDivider ActiveDivider { get; set; }
        IReadOnlyList<LightDivider> Dividers { get; }
    }
}
