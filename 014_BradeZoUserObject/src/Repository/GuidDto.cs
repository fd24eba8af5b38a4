using System;
using System.Linq;
using BradeZo.Core;


namespace BradeZo.UserObject.Repository
{
    /// <summary>Dto holding a guid</summary>
    [System.Reflection.Obfuscation]
    public class GuidDto
    {
        public byte[] Guid;

        /// <summary>
        /// Build guid from dto
        /// </summary>
        /// <returns></returns>
        public System.Guid BuildGuid ()
        {
            // Conversion goes through DtoTools both ways, so a stored array is read back with the
            // same byte layout it was written with.
            return BradeZo.Core.DtoTools.ByteArrayToGuid (Guid);
        }

        /// <summary>
        /// Update dto from guid
        /// </summary>
        /// <param name="guid">Guid to update from</param>
        public void UpdateFrom (System.Guid guid)
        {
            // Replaces the array reference rather than writing into the old one.
            Guid = DtoTools.GuidToByteArray (guid);
        }
    }
}
