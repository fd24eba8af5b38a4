namespace BradeZo.Model.Weather.Download
{
    /// <summary>
    /// Size of a web file (IWebFileInfo.Size).
    /// </summary>
    public struct Size
    {
    }
}
