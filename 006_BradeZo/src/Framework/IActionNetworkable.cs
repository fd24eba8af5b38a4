/*
 * Lets an action turn itself into a NetworkSentence, the type ISynchroApi sends between hosts.
 */
namespace BradeZo.Framework
{
    public interface IActionNetworkable
    {
        NetworkSentence Serialize();
    }
}
