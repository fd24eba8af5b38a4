using System;
using System.Linq;
using BradeZo.Model.UserObject;
using BradeZo.Core;

namespace BradeZo.UserObject.Repository
{
    /// <summary>
    /// Holds UserLayerDto data
    /// </summary>
    [System.Reflection.Obfuscation]
    public class UserLayerDto
    {
        /// <summary>UserLayer Id</summary>
        public byte[] Guid;

        /// <summary>UserLayer Name</summary>
        public string Name;

        /// <summary>If layer is locked</summary>
        public int Locked;

        /// <summary>If layer is disabled</summary>
        public int Disabled;

        /// <summary>Display rank</summary>
        public int Rank;

        /// <summary>Creation date</summary>
        public int CreationDate;

        /// <summary>Last modification date</summary>
        public int LastModificationDate;

        /// <summary>ProtectedWith : no longer used. </summary>
        public string ProtectedWith;

        /// <summary>
        /// Build UserLayer from dto
        /// </summary>
        /// <returns></returns>
        public UserLayer BuildUserLayer ()
        {
            // Uses the Guid(byte[]) constructor directly, which throws unless the array is exactly
            // 16 bytes.
            var result = new UserLayer (new Guid (Guid), Name);
            // Any nonzero value reads as true; UpdateFrom writes only 0 or 1.
            result.Locked = Locked != 0;
            result.Disabled = Disabled != 0;
            result.Rank = Rank;
            // Dates are stored as ints through DtoTools, matching DateToInt in UpdateFrom.
            result.CreationDate = DtoTools.IntToDate (CreationDate);
            result.LastModificationDate = DtoTools.IntToDate (LastModificationDate);
            // Copied both ways so an existing value survives a round trip.
            result.ProtectedWith = ProtectedWith;
            return result;
        }

        /// <summary>
        /// Update dto from an UserLayer.
        /// </summary>
        /// <param name="userLayer"></param>
        public void UpdateFrom (UserLayer userLayer)
        {
            // Written with Guid.ToByteArray, the same layout the Guid(byte[]) constructor reads
            // back.
            Guid = userLayer.Id.ToByteArray ();
            Name = userLayer.Name;
            Locked = userLayer.Locked ? 1 : 0;
            Disabled = userLayer.Disabled ? 1 : 0;
            Rank = userLayer.Rank;
            CreationDate = DtoTools.DateToInt (userLayer.CreationDate);
            LastModificationDate = DtoTools.DateToInt (userLayer.LastModificationDate);
            ProtectedWith = userLayer.ProtectedWith;
        }
    }
}
