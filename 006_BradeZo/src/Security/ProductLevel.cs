/*
 * Product tiers numbered 0 to 5 in declaration order, with None first.
 */
namespace BradeZo.Security
{
    public enum ProductLevel
    {
        None,
        Nul,
        Planner,
        Base,
        Advanced,
        TZCompanion_Standard
    }
}
