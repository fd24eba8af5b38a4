/*
 * Describes a fish species. Its id, name and icon are fixed at construction, while the minimum and
 * maximum lengths start as Empty and can be set later.
 */
using BradeZo.AtomicTypes.Data;


namespace BradeZo.Model.UserObject
{
	public class FishSpecies
    {
		public int Id { get; private set; }
		public string Name { get; private set; }
        public FishSpeciesIcon FishSpeciesIcon { get; private set; }
		public Distance MinimumLength { get; set; }
		public Distance MaximumLength { get; set; }

		public FishSpecies(int id, string name, FishSpeciesIcon fishSpeciesIcon)
		{
			Id = id;
			Name = name;
            FishSpeciesIcon = fishSpeciesIcon;
			MinimumLength = Distance.Empty;
			MaximumLength = Distance.Empty;
        }
	}
}
