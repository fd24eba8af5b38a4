namespace BradeZo.Model.Weather.Download
{
    /// <summary>
    /// Status of the answer to a web file request (IWebFileInfo.ResponseStatus).
    /// </summary>
    public enum ResponseStatus
    {
    }
}
