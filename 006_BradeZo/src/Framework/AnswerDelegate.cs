/*
 * Callback that turns a received question string into an answer string; ISynchroApiAwait registers
 * these by id.
 */
namespace BradeZo.Framework
{
    public delegate string AnswerDelegate(string question);
}
