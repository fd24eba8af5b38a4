/*
 * Bundles serialized user objects and layers with a current tick, a sync-ticks string and a
 * remaining-to-sync count.
 */
using System.Collections.Generic;
namespace BradeZo.UserObject.DataSynchronization
{
	class UserObjectListDto
	{
		public long CurrentTick { get; set; }
		public string SyncTicks { get; set; }
		public int RemainingToSync { get; set; }
		public List<SerializedUserObject> Objects { get; set; }
		public List<SerializedUserLayer> Layers { get; set; }
	}
}
