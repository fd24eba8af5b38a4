/*
 * Values are written explicitly, from Generic at 0 to Salmon at 34, so reordering members keeps
 * their numbers; a new species needs the next free value, 35.
 */
namespace BradeZo.Model.UserObject
{
    public enum FishSpeciesIcon
    {
		Generic=0,
		Wahoo=1,
		Swordfish=2,
		Striper=3,
		Sole=4,
		Snapper=5,
		Shark=6,
		SeaBass=7,
		SeaTrout=8,
		Scup=9,
		Sailfish=10,
		Rockfish=11,
		RedFish=12,
		Pollock=13,
		Marlin=14,
		Mackerel=15,
		KingFish=16,
		Jack=17,
		Herring=18,
		Halibut=19,
		Haddock=20,
		Grouper=21,
		Flounder=22,
		DolphinFish=23,
		Catfish=24,
		Bonito=25,
		Bluefish=26,
		Blackfish=27,
		Cod=28,
		Tuna=29,
		Barracuda=30,
		Bass=31,
		Amberjack=32,
		Albacore=33,
		Salmon=34
    }
}
