/*
 * Groups fleet members under an identifier, name, description, type, creator and creation date,
 * and members can only be added through AddMember.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.Mobile

{

public class FleetGroup
{

    // Properties

    public Guid Id { get; set; }

    public string Name { get; set; }

    public string Description { get; set; }

    public FleetGroupType GroupType { get; set; }

    public Guid Creator { get; set; }

    public Date CreationDate { get; set; }


    // Read Access

    public IReadOnlyList<FleetMember> Members
    {
        // Returns the internal list typed as IReadOnlyList, so callers see later additions but
        // cannot add through it.
        get { return _FleetMembers; }
    }


    // Methods

    public FleetGroup()
    {
        _FleetMembers = new List<FleetMember>();
    }

    /// <summary>
    /// Skips a member whose BoatId and UserId pair is already present, so one user can appear once
    /// for each boat; every call scans the whole list.
    /// </summary>
    public void AddMember(FleetMember member)
    {
        if(!_FleetMembers.Any(m=> m.BoatId ==  member.BoatId && m.UserId == member.UserId))
        {
            _FleetMembers.Add(member);
        }
    }


    // Data

    private List<FleetMember> _FleetMembers;
}

}
