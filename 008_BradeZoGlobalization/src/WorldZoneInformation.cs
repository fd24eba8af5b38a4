/*
 * Immutable pairing of a WorldZoneId with a culture name. Instances can be created only within
 * this assembly, through the internal constructor. Id is public while CultureName stays internal,
 * and ToString shows just the id.
 */
using System.Diagnostics;

namespace BradeZo.Globalization
{
    public class WorldZoneInformation
    {
        #region  REGION Fields 
        /// <summary>
        /// Hidden from the debugger so these fields do not appear alongside the Id and CultureName
        /// properties that expose them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly WorldZoneId _Id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string _CultureName;
        #endregion

        #region  REGION Constructor 
        internal WorldZoneInformation(WorldZoneId zone, string cultureName)
        {
            _Id = zone;
            _CultureName = cultureName;
        }
        #endregion

        #region  REGION Instance Properties 
        public WorldZoneId Id
        {
            get
            {
                return (_Id);
            }
        }

        internal string CultureName
        {
            get
            {
                return (_CultureName);
            }
        }
        #endregion

        #region  REGION Instance methods 
        public override string ToString()
        {
            return (Id.ToString());
        }
        #endregion
    }
}
