/*
 * Immutable record of a marine zone: its UGC code, parent UGC, name, WFO and zone type, all set
 * only by the constructor.
 */
namespace BradeZo.Model.ChartsServer
{
	public class MarineZoneInformation
	{
		public string UGC { get; private set; }
		public string UGCParent { get; private set; }
		public string Name { get; private set; }
		public string WFO { get; private set; }
		public MarineZoneType Type { get; private set; }

		public MarineZoneInformation(string ugc, string ugcParent, string name, string wfo, MarineZoneType type)
		{
			this.UGC = ugc;
			this.UGCParent = ugcParent;
			this.Name = name;
			this.WFO = wfo;
			this.Type = type;
		}
	}
}
