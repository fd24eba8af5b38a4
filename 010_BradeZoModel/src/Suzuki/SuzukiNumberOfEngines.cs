/*
 * Each value equals its engine count, and NotSet is 0.
 */
namespace BradeZo.Model.Suzuki
{
    public enum SuzukiNumberOfEngines
    {
        NotSet = 0,
        One = 1,
        Two = 2,
        Three = 3,
        Four = 4
    }
}
