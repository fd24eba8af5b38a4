/*
 * Request-reply layer between hosts: answer and file-request handlers are registered by id, and
 * the query calls return a string from a named destination host.
 */
namespace BradeZo.Framework
{
    public interface ISynchroApiAwait
    {
        bool RegisterAnswerDelegate(string questionAnswerId, AnswerDelegate answerDelegate);
        string SendQuestionAndWaitAnswer(string destinationHostName, string questionID, string question);
        bool RegisterFileRequestDelegate(string fileRequestId, FileRequestDelegate fileRequestDelegate);
        string RequestAndReceiveFile(string destinationHostName, string fileNameOrFileRequestId, int ExpectedForeignTaskDelay = 0);
    }
}
