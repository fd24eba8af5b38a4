/*
 * Links a user to a boat, with an optional MMSI number and a FleetDevice, and records when the
 * member was last updated. Everything except LastUpdate is fixed by the constructor.
 */
using System;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.Mobile
{

public class FleetMember
{
    public Guid UserId { get; private set; }

    public string UserName { get; private set; }

    public Guid BoatId { get; private set; }

    public string BoatName { get; private set; }

    public int? BoatMmsi { get; private set; }

    public FleetDevice Device { get; private set; }
    
    /// <summary>
    /// The only value that can be changed after construction.
    /// </summary>
    public Date LastUpdate { get; set; }

    

    public FleetMember(Guid userId, string userName, Guid boatId, string boatName, int? boatMmsi, FleetDevice device, Date lastUpdate)
    {
        UserId = userId;
        UserName = userName;
        BoatId = boatId;
        BoatName = boatName;
        Device = device;

        BoatMmsi = boatMmsi;
        LastUpdate = lastUpdate;
    }
}

}
