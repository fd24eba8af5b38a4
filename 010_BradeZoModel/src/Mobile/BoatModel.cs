/*
 * Lists boat models; Simplified is set to 0 and the rest follow in order, up to S52 at 7.
 */
namespace BradeZo.Model.Mobile
{
    [System.Reflection.Obfuscation(Exclude = false, Feature = VisualStudioConstants.EnumExclude)]
    public enum BoatModel
    {
        Simplified = 0,
        Professionnal,
        Cruiser,
        SailBoat,
        SportFishing,
        SuperYacht,
        Spa_1204,
        S52
    }
}
